namespace MES_APP_P02
{
    /// <summary>
    /// 투입(롯트스캔)재고: 공정에 투입 스캔되어 아직 소진되지 않은 롯트
    /// </summary>
    public class APP_P0206M1 : APP_P0202M1
    {
        public APP_P0206M1() : base("XUSP_MES_P0206M1_GET", "투입재고")
        {
        }
    }
}
