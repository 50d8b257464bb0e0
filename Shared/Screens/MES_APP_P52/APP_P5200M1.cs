namespace MES_APP_P52
{
    /// <summary>
    /// 부품불량: 일자 / 설비별 부품 불량 목록
    /// </summary>
    public class APP_P5200M1 : MES_APP_P51.APP_P5101M1
    {
        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이)
        /// </summary>
        private static readonly string[,] grid1_COLUMN = {
            { "WK_DT", "일자", "110" },
            { "LOT_NO", "롯트", "180" },
            { "ITEM_CD", "품번", "150" },
            { "ITEM_NM", "품명", "170" },
            { "BAD_QTY", "불량수량", "90" },
            { "BAD_NM", "불량유형", "120" },
            { "EMP_DESC", "작업자", "90" }
        };

        public APP_P5200M1() : base("XUSP_MES_P5200M1_GET", "부품불량", grid1_COLUMN)
        {
        }
    }
}
