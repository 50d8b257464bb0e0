namespace MES_APP_P02
{
    /// <summary>
    /// 숙성실재고: 숙성실 창고에 있는 롯트별 재고
    /// </summary>
    public class APP_P0205M1 : APP_P0202M1
    {
        public APP_P0205M1() : base("XUSP_MES_P0205M1_GET", "숙성실재고")
        {
        }
    }
}
