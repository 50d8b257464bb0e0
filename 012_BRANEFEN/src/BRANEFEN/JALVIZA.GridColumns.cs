/*
 * Groups string constants into one nested struct per grid name, each constant holding a column key
 * string; the form class only serves as their container here. Most constants carry the same text
 * as their name, but CHECKFLAG maps to "CHKFLAG" and EMP_NO maps to "WORKER_ID", so code matching
 * column keys must use the value, not the member name. Many keys, such as ITEM_CD, ITEM_NM and
 * WK_ORD_NO, repeat with identical text across structs, so a column sharing a key in two groups
 * compares equal as a string.
 */
namespace BRANEFEN
{
    public class JALVIZA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds constants only; being const, their values are compiled into every place that reads
        /// them, so code in another assembly keeps an old value until it is rebuilt.
        /// </summary>
        public struct gridLPDW21_COLUMN
        {
            /// <summary>
            /// The member name and value differ: the key string is "CHKFLAG", and each struct here
            /// that has a CHECKFLAG uses that same value.
            /// </summary>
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

        /// <summary>
        /// Unlike the group above, this one splits the end into REAL_END_DT and REAL_END_TM and
        /// adds LOT_NO, FACILITY and RESULT_SEQ keys.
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
            public const string RESULT_NO = "RESULT_NO";
            public const string RESULT_SEQ = "RESULT_SEQ";
            
        }

        /// <summary>
        /// One of two groups, with gridWPDW14_COLUMN, that has neither a CHECKFLAG nor a WK_ORD_NO
        /// key.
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
            /// <summary>
            /// REAL_START_TM_B is a separate key from REAL_START_TM; both exist in this group with
            /// their own strings.
            /// </summary>
            public const string REAL_START_TM_B = "REAL_START_TM_B";
            public const string RESULT_NO = "RESULT_NO";
            public const string DIE = "DIE";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
            /// <summary>
            /// The member is named EMP_NO but its value is "WORKER_ID", so a column looked up
            /// through this constant is keyed WORKER_ID.
            /// </summary>
            public const string EMP_NO = "WORKER_ID";
            public const string FACILITY_CD = "FACILITY_CD";
        }

        public struct gridWPDW13_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            public const string LOT_NO = "LOT_NO";
            public const string SEQ_NO = "SEQ_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string INV_QTY = "INV_QTY";
            public const string USE_QTY = "USE_QTY";
            public const string REAL_USED_QTY = "REAL_USED_QTY";
        }

        public struct gridWPDW14_COLUMN
        {
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string LOT_NO = "LOT_NO";
            public const string INV_QTY = "INV_QTY";
            public const string RESV_QTY = "RESV_QTY";
            public const string OUT_QTY = "OUT_QTY";
            public const string STATE_NM = "STATE_NM";
        }

        public struct gridWRDW11_COLUMN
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
            public const string STATUS = "STATUS";
            public const string REAL_START_TM = "REAL_START_TM";
            public const string REAL_END_TM = "REAL_END_TM";
            public const string FACILITY_CD = "FACILITY_CD";
        }
    }
}
