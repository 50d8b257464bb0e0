/*
 * Fixed text keys for the columns of several C1FlexGrid grids, held as nested structs of the
 * JALVIZA form with one struct per grid, plus one struct of fixed integer positions for the
 * gridFMDW41 grid. The structs hold only constants, so they are never instantiated, and code in
 * the partial class reads them as JALVIZA.gridXXX_COLUMN.NAME. C# copies const values into each
 * place that uses them at compile time, so a changed string takes effect in a caller only after
 * that caller is rebuilt. Where a constant's name and its text differ, the text is the key that
 * counts.
 */
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        #region[자동 생성 자재리스트 관련]
        /// <summary>
        /// Column keys for gridWRDW11. Each member is a compile-time string, so editing its text
        /// changes the key, while renaming the constant alone leaves the key as it was.
        /// </summary>
        public struct gridWRDW11_COLUMN
        {
            /// <summary>
            /// Key of the check column. gridFMDW44 uses different text for its check column, so
            /// this key is not shared by every grid here.
            /// </summary>
            public const string CHECKFLAG = "CHKFLAG";
            public const string SEQ = "SEQ";
            public const string PRODT_ORDER_NO = "PRODT_ORDER_NO";
            public const string OPR_NO = "OPR_NO";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string EMP_DESC = "EMP_DESC";
            public const string STATUS = "STATUS";
            public const string REAL_START_TM = "REAL_START_TM";
            public const string REAL_END_TM = "REAL_END_TM";
        }
        #endregion

        #region[샷트 작업실적]

        /// <summary>
        /// Column keys for gridWPDW13, which holds lot, inventory and usage quantities side by
        /// side.
        /// </summary>
        public struct gridWPDW13_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            public const string LOT_NO = "LOT_NO";
            public const string SEQ_NO = "SEQ_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string INV_QTY = "INV_QTY";

            /// <summary>
            /// USE_QTY and REAL_USED_QTY are separate keys, so the two quantities sit in different
            /// columns and one is never read in place of the other.
            /// </summary>
            public const string USE_QTY = "USE_QTY";
            public const string REAL_USED_QTY = "REAL_USED_QTY"; // 실 사용량
        }
        #endregion
        #region[자동투입 재고list]

        /// <summary>
        /// Column keys for gridWPDW14. Unlike most grids here, it has no check column key.
        /// </summary>
        public struct gridWPDW14_COLUMN
        {
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string LOT_NO = "LOT_NO";
            public const string INV_QTY = "INV_QTY";
            public const string RESV_QTY = "RESV_QTY";
            /// <summary>
            /// The existing note says the difference between this quantity and the inventory
            /// quantity is what matters, so both must stay separate columns for that comparison.
            /// </summary>
            public const string OUT_QTY = "OUT_QTY";				// 출고수량 (라벨발행  후 남은량) >> 차이가 핵심
            public const string STATE_NM = "STATE_NM";

        }
        #endregion


        #region[샷트 생산 실적 리스트 관련]
        /// <summary>
        /// Column keys for gridFMDW41, addressed by name. gridFMDW41_COLUMN_INDEX gives the same
        /// columns as fixed positions.
        /// </summary>
        public struct gridFMDW41_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string GOAL_QTY = "GOAL_QTY";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";		// 금회실적
            public const string RESULT_QTY = "RESULT_QTY";		// 누적실적
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string PRODT_ORDER_QTY = "PRODT_ORDER_QTY";
            public const string PROD_GOOD_QTY = "PROD_GOOD_QTY";
            public const string PLAN_START_TIME = "PLAN_START_TIME";
            public const string PLAN_END_TIME = "PLAN_END_TIME";
            public const string REAL_START_TM = "REAL_START_TM";
            public const string RESULT_NO = "RESULT_NO";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string WORKER_ID = "WORKER_ID";
            public const string CAST_CD = "CAST_CD";
            public const string ST = "ST";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";				// 금회 실적 숏트수
            public const string NOW_SHOT_REV_CNT = "NOW_SHOT_REV_CNT";		// 01 개별 직수 
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";				// 지시 수량
            public const string TOT_SHOT_CNT = "TOT_SHOT_CNT";				// 누적 작업 실적
            public const string TOT_SHOT_REV_CNT = "TOT_SHOT_REV_CNT";		// 누적 기준 정보
        }

        /// <summary>
        /// Fixed positions 0 through 24, one for each of the 25 columns named in gridFMDW41_COLUMN.
        /// These positions are numbered on their own, apart from the order of the name constants:
        /// RESULT_QTY is 5 and NOW_RESULT_QTY is 6, while the name struct declares NOW_RESULT_QTY
        /// first. Adding, removing or reordering a grid column means updating both structs, so that
        /// a name and its index keep pointing at the same column.
        /// </summary>
        public struct gridFMDW41_COLUMN_INDEX
        {
            /// <summary>
            /// Position 0 is the check column, so data columns start at 1.
            /// </summary>
            public const int CHECKFLAG = 0;
            public const int WK_ORD_NO = 1;
            public const int ITEM_CD = 2;
            public const int ITEM_NM = 3;
            public const int GOAL_QTY = 4;
            public const int RESULT_QTY = 5;
            public const int NOW_RESULT_QTY = 6;
            public const int WK_ORD_QTY = 7;
            public const int PROD_QTY = 8;
            public const int PRODT_ORDER_QTY = 9;
            public const int PROD_GOOD_QTY = 10;
            public const int PLAN_START_TIME = 11;
            public const int PLAN_END_TIME = 12;
            public const int REAL_START_TM = 13;
            public const int RESULT_NO = 14;
            public const int CAVITY = 15;
            public const int LOT_DEEP = 16;
            public const int WORKER_ID = 17;
            public const int CAST_CD = 18;
            public const int ST = 19;
            public const int NOW_SHOT_CNT = 20;
            public const int NOW_SHOT_REV_CNT = 21;
            public const int NOW_WORK_QTY = 22;
            public const int TOT_SHOT_CNT = 23;
            /// <summary>
            /// The highest position is 24, so the grid needs at least 25 columns for every index
            /// here to exist.
            /// </summary>
            public const int TOT_SHOT_REV_CNT = 24;
        }
        #endregion
        #region[샷트 작업 이력]
        /// <summary>
        /// Column keys for gridFMDW42.
        /// </summary>
        public struct gridFMDW42_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            /// <summary>
            /// The constant is named WORK_TM but its key is "REAL_START_DT", so code using WORK_TM
            /// reads and writes the column keyed REAL_START_DT.
            /// </summary>
            public const string WORK_TM = "REAL_START_DT";
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string EMP_DESC = "EMP_DESC";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string PROD_QTY = "PROD_QTY";
            public const string CAVITY = "CAVITY";

            // 2020-05-26 추가
            public const string RESULT_NO = "RESULT_NO";
            /// <summary>
            /// RESULT_NO and RESULT_SEQ appear together here and in gridLPDW22, so both grids
            /// expose the same pair of keys.
            /// </summary>
            public const string RESULT_SEQ = "RESULT_SEQ";
        }
        #endregion
        #region[샷트 금형 리스트 그리드 전용]
        /// <summary>
        /// Column keys for gridFMDW43. CAVITY uses the same key text as in gridFMDW41, gridFMDW42
        /// and gridWPDW12.
        /// </summary>
        public struct gridFMDW43_COLUMN
        {
            public const string CAST_CD = "CAST_CD";
            public const string CAST_NM = "CAST_NM";
            public const string CAVITY = "CAVITY";

            public const string USE_FACILITY_NM = "USE_FACILITY_NM";
        }
        #endregion
        #region[라벨발행 그리드 컬럼]
        /// <summary>
        /// Column keys for gridFMDW44, the only grid here whose check column key is "CHECKFLAG"
        /// rather than "CHKFLAG".
        /// </summary>
        public struct gridFMDW44_COLUMN
        {
            public const string CHECKFLAG = "CHECKFLAG"; //체크 여부
            public const string ITEM_CD = "ITEM_CD"; //품목코드
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY"; //금회실적수량
            /// <summary>
            /// The per-box quantity and the box count have their own keys, apart from
            /// NOW_RESULT_QTY, so each can be read on its own.
            /// </summary>
            public const string NOW_LOTDEEP_QTY = "NOW_LOTDEEP_QTY"; //N개씩	
            public const string NOW_BOX_CNT = "NOW_BOX_CNT"; //N BOX
        }
        #endregion

        #region[샷트 발주 리스트 관련]
        /// <summary>
        /// Column keys for gridLPDW21. It shares RESULT_NO, WK_ORD_NO and the REAL_START_DT and
        /// REAL_END_DT key texts with other grids here.
        /// </summary>
        public struct gridLPDW21_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            public const string RESULT_NO = "RESULT_NO";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string REAL_START_DT = "REAL_START_DT";
            public const string REAL_END_DT = "REAL_END_DT";
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string EMP_DESC = "EMP_DESC";
        }
        #endregion
        #region[샷트 작업실적 리스트 컬럼]
        /// <summary>
        /// Column keys for gridLPDW22, which keeps the end date and the end time in separate keys,
        /// REAL_END_DT and REAL_END_TM.
        /// </summary>
        public struct gridLPDW22_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            public const string REAL_END_DT = "REAL_END_DT";
            public const string REAL_END_TM = "REAL_END_TM";
            public const string LOT_NO = "LOT_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string FACILITY_NM = "FACILITY_NM";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string EMP_DESC = "EMP_DESC";
            public const string PROD_QTY = "PROD_QTY";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";

            //2021-01-08 LOT 번호 생성 수정 
            public const string RESULT_NO = "RESULT_NO";
            public const string RESULT_SEQ = "RESULT_SEQ";
        }
        #endregion

        #region[샷트 자재재고 조회 관련]
        /// <summary>
        /// Column keys for gridSRDW31, which has no check column key.
        /// </summary>
        public struct gridSRDW31_COLUMN
        {
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string INV_GB = "INV_GB";
            public const string INV_DT = "INV_DT";
            public const string LOC_NO = "LOC_NO";
            public const string LOT_NO = "LOT_NO";
            public const string RESV_QTY = "RESV_QTY";
            public const string INV_QTY = "INV_QTY";

        }
        #endregion

        #region[숏트 힐용 컬럼]
        /// <summary>
        /// Column keys for gridWPDW12. It repeats the keys of gridWRDW11 except STATUS, and adds
        /// REAL_START_TM_B, RESULT_NO, DIE, CAVITY, LOT_DEEP and a worker key.
        /// </summary>
        public struct gridWPDW12_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            public const string SEQ = "SEQ";
            public const string PRODT_ORDER_NO = "PRODT_ORDER_NO";
            public const string OPR_NO = "OPR_NO";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string EMP_DESC = "EMP_DESC";
            public const string REAL_START_TM = "REAL_START_TM";
            public const string REAL_END_TM = "REAL_END_TM";
            public const string REAL_START_TM_B = "REAL_START_TM_B";
            public const string RESULT_NO = "RESULT_NO";
            public const string DIE = "DIE";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
            /// <summary>
            /// The constant is named EMP_NO but its key is "WORKER_ID", the same text as
            /// gridFMDW41's WORKER_ID, so both constants address a column keyed WORKER_ID.
            /// </summary>
            public const string EMP_NO = "WORKER_ID";
        }
        #endregion
    }
}
