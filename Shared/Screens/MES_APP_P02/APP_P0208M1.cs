namespace MES_APP_P02
{
    /// <summary>
    /// 원료용기재고: 원료용기 창고에 있는 롯트별 재고
    /// </summary>
    public class APP_P0208M1 : APP_P0202M1
    {
        public APP_P0208M1() : base("XUSP_MES_P0208M1_GET", "원료용기재고")
        {
        }
    }
}
