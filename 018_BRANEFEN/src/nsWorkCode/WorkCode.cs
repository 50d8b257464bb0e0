/*
 * Defines fixed string codes, each a two-letter prefix plus two digits, nested in a container
 * class, together with a small enum of parameter kinds. Since the codes are constants, any
 * comparison against them uses their literal values.
 */
using System;

namespace nsWorkCode
{
    /// <summary>
    /// The class has default internal access, so the nested public struct is reachable only from
    /// within this assembly.
    /// </summary>
    class WorkCode
    {
        /// <summary>
        /// Holds only const strings, so it serves as a namespace and its instances carry no data.
        /// Changing a value requires rebuilding every assembly that references it, because
        /// constants are compiled into callers.
        /// </summary>
        public struct WorkCd
        {
            //CM
            public const String PROCESS = "CM01";                       //공정이동
            public const String WORKSPACE = "CM02";                     //작업장이동
            public const String FACILITY = "CM03";                      //설비변경
            public const String OPERTOR = "CM04";                       //사원변경

            //PO
            public const String PO_REVIEW = "PO01";                     //지시서조회
            public const String PO_WORK_START = "PO02";                 //작업시작
            public const String PO_WORK_END = "PO03";                   //작업종료
            public const String PO_WORK_CANCEL = "PO04";                //작업취소
            public const String BARCODE_LABEL = "PO05";                 //BarCode조회

            /// <summary>
            /// Each PO family has its own tens digit: lot 1x, scan 2x, stock 3x, defect 4x.
            /// </summary>
            public const String PO_LOT_REVIEW = "PO11";                 //Lot조회
            public const String PO_LOT_START = "PO12";                  //시작등록
            public const String PO_LOT_END = "PO13";                    //종료등록
            public const String PO_LOT_CANCEL = "PO14";                 //Lot취소

            public const String PO_SCAN_REVIEW = "PO21";                //PO스캔조회
            public const String PO_SCAN_SAVE = "PO22";                  //PO스캔저장
            public const String PO_SCAN_CANCEL = "PO23";                //PO스캔취소

            public const String PO_STOCK_REVIEW = "PO31";               // 재고조회

            public const String PO_BAD_REVIEW = "PO41";                 //불량내역
            public const String PO_BAD_INSERT = "PO42";                 //불량등록
            public const String PO_BAD_UPDATE = "PO43";                 //불량수정

            //STOP WORK
            public const String STOPWORK_REVIEW = "WS41";               //비가동조회
            public const String STOPWORK_M_REVIEW = "WS42";             //대공정조회
            public const String STOPWORK_S_REVIEW = "WS43";             //중공정조회
            public const String STOPWORK_START = "WS44";                //비가동시작
            public const String STOPWORK_END = "WS45";                  //비가동종료
            public const String STOPWORK_CANCEL = "WS46";               //비가동취소

        }
    }

    /// <summary>
    /// Members take values 0 to 3 in declaration order, so reordering changes their numeric values.
    /// </summary>
    public enum ParamCodeType
    {
        WorkCode,
        LoginID,
        Password,
        NOTHING
    }
}
