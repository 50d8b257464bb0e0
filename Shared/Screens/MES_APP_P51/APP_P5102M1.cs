namespace MES_APP_P51
{
    /// <summary>
    /// 포장실적조회(창고입고조회): 일자 / 설비별로 저장된 포장(입고) 실적 목록
    /// </summary>
    public class APP_P5102M1 : MES_APP_P51.APP_P5101M1
    {
        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이)
        /// </summary>
        private static readonly string[,] grid1_COLUMN = {
            { "REAL_END_DT", "입고일시", "150" },
            { "RESULT_NO", "실적번호", "160" },
            { "ITEM_CD", "품번", "150" },
            { "ITEM_NM", "품명", "170" },
            { "PACKING_QTY", "입고수량", "90" },
            { "BOX_CNT", "용기수", "70" },
            { "BP_NM", "납품처", "110" },
            { "EMP_DESC", "작업자", "90" }
        };

        public APP_P5102M1() : base("XUSP_MES_P5102M1_GET", "포장실적", grid1_COLUMN)
        {
        }
    }
}
