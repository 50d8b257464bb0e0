// WinControl 라이브러리 대체(stand-in): CALDAVIOGrid 는 SSMGrid 의 옛 접두어(CALDAVIO) 이름으로,
// 같은 그리드다. SSMGrid 가 이 클래스를 상속하므로 SSM 그리드를 그대로 넘길 수 있다.
namespace WinControl
{
    public class CALDAVIOGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
    }
}
