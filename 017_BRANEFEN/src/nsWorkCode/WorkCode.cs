/*
 * Defines the four-character code strings for master data (CM), production work (PO) and downtime
 * (WS) actions as string constants nested in an internal class. The class holds no state, so
 * callers read the codes straight from the nested struct by name.
 */
namespace nsWorkCode
{
    class WorkCode
    {
        public WorkCode()
        {

        }
        /// <summary>
        /// Constants are reached through the type name, for example WorkCode.WorkCd.PO_REVIEW gives
        /// "PO01", so the struct need not be instantiated; C# copies const values into referencing
        /// code at compile time, so changing one requires rebuilding its users.
        /// </summary>
        public struct WorkCd
        {
            public const string PROCESS = "CM01"; //공정
            public const string WORKSPACE = "CM02"; //작업장
            public const string FACILITY = "CM03"; //설비
            public const string OPERTOR = "CM04"; //작업자
            
            /// <summary>
            /// PO codes are grouped by the tens digit per area (0x, 1x, 2x, 3x, 4x), and every
            /// value here is distinct.
            /// </summary>
            public const string PO_REVIEW = "PO01"; // 작업지시조회            
            public const string PO_WORK_START = "PO02";  //(기준정보)작업시작
            public const string PO_WORK_END = "PO03";  //(기준정보)작업완료
            public const string PO_WORK_CANCEL = "PO04"; // (기준정보)작업취소
            public const string BARCODE_LABEL = "PO05"; //바코드 라벨

            public const string PO_LOT_REVIEW = "PO11"; // 생산LOT조회            
            public const string PO_LOT_START = "PO12";  //(기준정보)생산LOT시작
            public const string PO_LOT_END = "PO13";  //(기준정보)생산LOT완료
            public const string PO_LOT_CANCEL = "PO14"; // (기준정보)생산LOT취소
            
            public const string PO_SCAN_REVIEW = "PO21"; // 재고스캔 조회           
            public const string PO_SCAN_SAVE = "PO22"; // 재고스캔 저장 
            public const string PO_SCAN_CANCEL = "PO23"; // 재고스캔 취소 
            
            public const string PO_STOCK_REVIEW = "PO31"; // 가용재고조회 
            public const string PO_BAD_REVIEW = "PO41"; //불량조회 
            public const string PO_BAD_SAVE = "PO42"; //불량저장 
            public const string PO_BAD_CANCEL = "PO43"; //불량취소               

            /// <summary>
            /// The WS block starts at 41 like PO41, but the different prefix keeps the strings
            /// distinct.
            /// </summary>
            public const string STOPWORK_REVIEW = "WS41"; //비가동조회 
            public const string STOPWORK_M_REVIEW = "WS42"; //대비가동조회 
            public const string STOPWORK_S_REVIEW = "WS43"; //소비가동조회 
            public const string STOPWORK_START = "WS44"; //비가동시작 
            public const string STOPWORK_END = "WS45"; //비가동종료 
            public const string STOPWORK_CANCEL = "WS46"; //비가동취소 
        }
    }
}
