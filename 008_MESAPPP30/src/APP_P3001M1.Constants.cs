/*
 * Holds only string constants, grouped into public nested structs inside one part of the partial
 * user control APP_P3001M1. Code elsewhere can name a key by a member instead of repeating a
 * literal. No type here has instance fields or methods, so each struct serves only as a container
 * for its const members. C# copies const values into the code that references them at compile
 * time, so changing a value here requires rebuilding every assembly that uses it. Several strings
 * repeat across structs, and each copy is independent.
 */
using System.Windows.Forms;
using MES_APP_P00;
using MES_APP_P30;
using BranoVia;
using System.IO.Ports;
using System.Data.SqlClient;

namespace MES_APP_P30
{
    public partial class APP_P3001M1 : UserControl
    {
        #region GetValueName
        /// <summary>
        /// Four keys. PLANT_CD, ITEM_CD and WORKER_CD hold the same strings as members of other
        /// structs, so editing one struct's copy leaves the others unchanged.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string WORKER_CD = "WORKER_CD";
        }
        #endregion

        #region SetValueName
        /// <summary>
        /// Nine keys, each value equal to its member name. Renaming a member without changing its
        /// value keeps the string that comparisons see the same.
        /// </summary>
        public struct SetValueName
        {
            public const string UNIT_CD = "UNIT_CD"; 
            public const string PLANT_CD = "PLANT_CD";                              
            public const string FACILITY_CD = "FACILITY_CD";                                  
            public const string WC_CD = "WC_CD";                                
            public const string WC_NM = "WC_NM";                                
            public const string WC_MGR_NM = "WC_MGR_NM";                                
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            public const string AUTO_SAVE = "AUTO_SAVE";
        }
        #endregion

        #region barcode_COLUMN
        /// <summary>
        /// Each value equals its member name. LOT_NO, ITEM_CD, PROD_QTY and EMP_DESC also appear in
        /// grid3_COLUMN with identical strings, so both members yield the same key.
        /// </summary>
        public struct barcode_COLUMN
        {
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string PROD_QTY = "PROD_QTY";
            public const string REAL_END_DT = "REAL_END_DT";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string FACILITY_NM = "FACILITY_NM";
            public const string EMP_DESC = "EMP_DESC";
            public const string LIMIT_DT = "LIMIT_DT";
        }
        #endregion

        #region grid1_COLUMN
        /// <summary>
        /// The largest set, thirty-four constants. Every value matches its member name, so the
        /// member name and the string can be read interchangeably here.
        /// </summary>
        public struct grid1_COLUMN
        {            
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string FACILITY_NM = "FACILITY_NM";
            public const string WC_CD = "WC_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string PRODT_ORDER_QTY = "PRODT_ORDER_QTY";
            public const string PROD_GOOD_QTY = "PROD_GOOD_QTY";
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string GOAL_QTY = "GOAL_QTY";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";
            public const string RESULT_QTY = "RESULT_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string GOOD_QTY = "GOOD_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string PLAN_START_TIME = "PLAN_START_TIME";
            public const string PLAN_END_TIME = "PLAN_END_TIME";
            public const string REAL_START_TM = "REAL_START_TM";
            public const string REAL_START_DT = "REAL_START_DT";
            public const string RESULT_NO = "RESULT_NO";
            public const string CAVITY = "CAVITY";
            public const string LOT_QTY = "LOT_QTY";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string WORKER_ID = "WORKER_ID";
            public const string CAST_CD = "CAST_CD";
            /// <summary>
            /// ST is used as it stands, and its value is the same two-letter string.
            /// </summary>
            public const string ST = "ST";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            public const string NOW_SHOT_REV_CNT = "NOW_SHOT_REV_CNT";
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            public const string TOT_SHOT_CNT = "TOT_SHOT_CNT";
            public const string TOT_SHOT_REV_CNT = "TOT_SHOT_REV_CNT";
            public const string AUTO_FLAG = "AUTO_FLAG";
            public const string MESSAGE = "MESSAGE";
            public const string BOX_NM = "BOX_NM";        
        }
        #endregion

        #region grid2_COLUMN
        /// <summary>
        /// Seventeen constants, each value identical to its member name.
        /// </summary>
        public struct grid2_COLUMN
        {
            public const string WK_START_TIME = "WK_START_TIME";
            public const string WK_END_TIME = "WK_END_TIME";
            public const string JOBSTATE = "JOBSTATE";  
            public const string TIME_SC = "TIME_SC";
            public const string TIME_GW = "TIME_GW";  
            public const string TIME_GP = "TIME_GP";           
            public const string CYCLE_TIME_1 = "CYCLE_TIME_1";
            public const string CYCLE_TIME_2 = "CYCLE_TIME_2";
            public const string WORK_FLAG = "WORK_FLAG";
            public const string WK_CNT = "WK_CNT";
            public const string TEMP_UPPER = "TEMP_UPPER";
            public const string TEMP_UNDER = "TEMP_UNDER";
            public const string TEMP_CRB = "TEMP_CRB"; 
            public const string YYMM = "YYMM";
            public const string DDHH = "DDHH";
            public const string MMSS = "MMSS";
            public const string LAST_DT = "LAST_DT";   
        }
        #endregion

        #region grid3_COLUMN
        /// <summary>
        /// Unlike every other struct in this part, two members here hold a value that differs from
        /// their name, so searching the code for the string will not turn up the member name.
        /// </summary>
        public struct grid3_COLUMN
        {
            /// <summary>
            /// The member is CHECKFLAG but the string is "CHKFLAG", so anything matched through
            /// this constant uses the shorter spelling.
            /// </summary>
            public const string CHECKFLAG  = "CHKFLAG";
            /// <summary>
            /// WORK_TM resolves to "REAL_START_DT", the same string as grid1_COLUMN.REAL_START_DT,
            /// so both members produce one key.
            /// </summary>
            public const string WORK_TM = "REAL_START_DT";
            public const string LOT_NO = "LOT_NO"; 
            public const string ITEM_CD = "ITEM_CD"; 
            public const string EMP_DESC = "EMP_DESC";            
            public const string LOT_DEEP = "LOT_DEEP"; 
            public const string PROD_QTY = "PROD_QTY"; 
            public const string CAVITY = "CAVITY";                      
            public const string RESULT_NO = "RESULT_NO"; 
            public const string RESULT_SEQ = "RESULT_SEQ";  
        }
        #endregion
    }
}
