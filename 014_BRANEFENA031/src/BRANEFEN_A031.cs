namespace BRANEFEN_A031
{
    // A031 의 주 화면 = 015 의 "30" 성형 셸
    public class BRANEFEN_A031 : BRANEFEN_A034.BRANEFEN_A034 { }
}
