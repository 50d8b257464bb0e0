namespace MES_APP_P02
{
    /// <summary>
    /// 공정진행중 재고: 대공정 작업장에 있는 재공 롯트
    /// </summary>
    public class APP_P0207M1 : APP_P0202M1
    {
        public APP_P0207M1() : base("XUSP_MES_P0207M1_GET", "재공재고")
        {
        }
    }
}
