/*
 * The form builds several work screens: work-order review, production work, forming work, label
 * reprint and stock review. The constructor first creates the designer controls, then stores the
 * inner ssmGrid of each grid wrapper in a dg field, then calls SetEventHandler to attach every
 * form, control, grid and print handler. The two DataTables, the flags and the counters are shared
 * form state that starts empty, false or zero for each new instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        #region 글로벌 변수 선언

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both tables are created empty with the form, so they are never null, even before any
        /// data is loaded.
        /// </summary>
        private DataTable dtData1 = new DataTable();    // 라벨 정보 저장용
        private DataTable dtData2 = new DataTable();    // 불량 공정 전송 정보 저장용

        private bool bSelectedPrinted = false;    //체크된 그리드가 1개 이상 있는지의 여부
        private bool bFormLoaded = false;

        int nWorkingButton = 0;
        /// <summary>
        /// An untyped ArrayList stores items as object, so any code that reads an element back must
        /// cast it.
        /// </summary>
        ArrayList alBarcode = new ArrayList();

        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
        /// <summary>
        /// The tracked tab name starts as "tabWorkReview", the value held before any tab selection
        /// has been handled.
        /// </summary>
        string szCurrentTabControl = "tabWorkReview";
        #endregion

        #region 메시지 박스 선언

        WinControl.SSMMessageBox SSMMessageBox1 = new WinControl.SSMMessageBox();

        #endregion

        /// <summary>
        /// The five elements are null until assigned, so reading one before it is set yields null
        /// rather than an empty string.
        /// </summary>
        string[] g_PLC_STATE_NM = new string[5];
        int g_TIMER_STEP = 0;
        bool bDW22_ALLCHECK = false;
        /// <summary>
        /// This value is read from the static workinfo once, when the field initializers run before
        /// the constructor body. A later change to workinfo.szProcessCD is not reflected in this
        /// field.
        /// </summary>
        string szStockProcess = PririRix.nsGlobal.Global.workinfo.szProcessCD;
        float XGab = 0f;
        float YGab = 0f;
        int nCurrentIndex = 0;
        /// <summary>
        /// Starts as a zero-length array rather than null, so reading Length or looping over it
        /// before assignment is harmless.
        /// </summary>
        string[] ArrayColumns = new string[0];

        public JALVIZA()
        {
            // Must run first because it creates gridWRDW11 and the other controls. Without it, the
            // ssmGrid reads below would hit null fields.
            InitializeComponent();
            // Each dg field refers to the same grid object held inside its wrapper control, so
            // changes made through either reference affect the same grid.
            dgWorkOrder = gridWRDW11.ssmGrid;
            dgWorking = gridWPDW12.ssmGrid;
            dgScanning = gridWPDW13.ssmGrid;
            dgFormingWorkOrder = gridFMDW41.ssmGrid;
            dgFormingWorkLot = gridFMDW42.ssmGrid;            
            dgFormingWorkInsert = gridFMDW44.ssmGrid;
            dgMaterial = gridWPDW14.ssmGrid;            
            dgStockReview = gridSRDW31.ssmGrid;
            dgLabelPrintWork = gridLPDW21.ssmGrid;
            dgLabelPrintLot = gridLPDW22.ssmGrid;
            // Called last, after the dg aliases are set. It must run only once per instance,
            // because a second call would attach every handler again and each event would fire
            // twice.
            SetEventHandler();
        }

        /// <summary>
        /// 이벤트 핸들러 설정 함수
        /// </summary>
        private void SetEventHandler()
        {
            //폼 이벤트
            this.Load += new EventHandler(Form_Load);
            this.KeyPress += new KeyPressEventHandler(Form_KeyPress);
            this.FormClosing += new FormClosingEventHandler(Form_FormClosing);
            //템플릿 이벤트
            ssmtpcTempleate1.Close += new MouseEventHandler(ssmtpcTempleate1_Close);
            ssmtpcTempleate1.MenuOpen += new MouseEventHandler(ssmtpcTempleate1_MenuOpen);
            // Fires when the user switches tabs in the main tab control.
            tabActualOupputs.Selected += new TabControlEventHandler(tabActualOupputs_Selected);

            
            
            //작업지시검토 - 작업지시정보 이벤트    
            txtWRItemCD.MouseDown += new MouseEventHandler(txtWRItemCD_MouseDown);
            txtWRItemCD.KeyDown += new KeyEventHandler(txtWRItemCD_KeyDown);
            //작업지시검토 - 작업리스트 정보 이벤트
            chkItemSort.MouseDown += new MouseEventHandler(chkItemSort_MouseDown);
            // Both events are hooked, so a single click on the checkbox can raise MouseDown and
            // then CheckedChanged.
            chkItemSort.CheckedChanged += new EventHandler(chkItemSort_CheckedChanged);
            // Buttons are wired to MouseDown instead of Click, so the handlers run on mouse press.
            // Activating a button from the keyboard raises Click but not MouseDown, so it does not
            // reach these handlers.
            btnWRWorkStart.MouseDown += new MouseEventHandler(btnWRWorkStart_MouseDown);
            btnWRSearch.MouseDown += new MouseEventHandler(btnWRSearch_MouseDown);
            btnWRWorkReview.MouseDown += new MouseEventHandler(btnWRWorkReview_MouseDown);
            //작업지시검토 - 설비 선택 버튼 이벤트
            btnWRFacility1.MouseDown += new MouseEventHandler(btnWRFacility1_MouseDown);
            btnWRFacility2.MouseDown += new MouseEventHandler(btnWRFacility2_MouseDown);
            btnWRFacility3.MouseDown += new MouseEventHandler(btnWRFacility3_MouseDown);
            btnWRFacility4.MouseDown += new MouseEventHandler(btnWRFacility4_MouseDown);
            btnWRFacility5.MouseDown += new MouseEventHandler(btnWRFacility5_MouseDown);
            btnWRFacility6.MouseDown += new MouseEventHandler(btnWRFacility6_MouseDown);
            btnWRFacilitySetting.MouseDown += new MouseEventHandler(btnWRFacilitySetting_MouseDown);
            //작업지시검토 - 작업지시정보 그리드 이벤트
            gridWRDW11.MouseDown += new MouseEventHandler(gridWRDW11_MouseDown);
            // Raised after the user changes a row's height in the work-order grid.
            gridWRDW11.AfterResizeRow += new RowColEventHandler(gridWRDW11_AfterResizeRow);

            //생산작업- 작업지시정보 그리드 이벤트
            gridWPDW12.MouseDown += new MouseEventHandler(gridWPDW12_MouseDown);

            //생산작업 - 스캔자재 정보 이벤트
            gridWPDW13.MouseDown += new MouseEventHandler(gridWPDW13_MouseDown);
            // StartEdit fires before a cell enters edit mode and AfterEdit after the edit is
            // committed, so the two handlers bracket each cell edit in the scan grid.
            gridWPDW13.AfterEdit += new RowColEventHandler(gridWPDW13_AfterEdit);
            gridWPDW13.StartEdit += new RowColEventHandler(gridWPDW13_StartEdit);
            cboWPOperator.SelectedValueChanged += new EventHandler(cboWPOperator_SelectedValueChanged);
            txtWPScanData.MouseDown += new MouseEventHandler(txtWPScanData_MouseDown);
            // The scan text box handles both a mouse press and key input, such as a scanner
            // sending keystrokes.
            txtWPScanData.KeyDown += new KeyEventHandler(txtWPScanData_KeyDown);
            //생산작업 - 롯트정보 이벤트
            txtLotQty.MouseDown += new MouseEventHandler(txtLotQty_MouseDown);
            txtLotQty.KeyDown += new KeyEventHandler(txtLotQty_KeyDown);

            //생산작업 - 생산정보 이벤트
            txtProdQty.MouseDown += new MouseEventHandler(txtProdQty_MouseDown);
            txtProdQty.KeyDown += new KeyEventHandler(txtProdQty_KeyDown);
            //생산작업 - 생산정보 버튼 이벤트
            btnWPWorkEnd.MouseDown += new MouseEventHandler(btnWPWorkEnd_MouseDown);
            btnWPWorkCancel.MouseDown += new MouseEventHandler(btnWPWorkCancel_MouseDown);
            btnWPBadProcess.MouseDown += new MouseEventHandler(btnWPBadProcess_MouseDown);
            btnWPScanDataAdd.MouseDown += new MouseEventHandler(btnWPScanDataAdd_MouseDown);
            btnWPScanDataDel.MouseDown += new MouseEventHandler(btnWPScanDataDel_MouseDown);

            //성형작업 - 롯트유무확인 버튼 이벤트
            btnLotConfirmY.MouseDown += new MouseEventHandler(btnLotConfirmY_MouseDown);
            btnLotConfirmN.MouseDown += new MouseEventHandler(btnLotConfirmN_MouseDown);
            //성형작업 - 외부자재유무확인 버튼 이벤트
            btnMaterialConfirmY.MouseDown += new MouseEventHandler(btnMaterialConfirmY_MouseDown);
            btnMaterialConfirmN.MouseDown += new MouseEventHandler(btnMaterialConfirmN_MouseDown);
            //성형작업 - 작업지시정보 그리드 이벤트
            gridFMDW41.MouseDown += new MouseEventHandler(gridFMDW41_MouseDown);
            //성형작업 - 이력정보 그리드 이벤트
            gridFMDW42.MouseDown += new MouseEventHandler(gridFMDW42_MouseDown);

            //라벨재발행 - 그리드 이벤트
            gridLPDW21.MouseDown += new MouseEventHandler(gridLPDW21_MouseDown);
            gridLPDW22.MouseDown += new MouseEventHandler(gridLPDW22_MouseDown);
            //라벨재발행 - 버튼 이벤트
            btnLPRePrint.MouseDown += new MouseEventHandler(btnLPRePrint_MouseDown);
            //라벨재발행 - 프린트
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // During Print, BeginPrint runs once, then PrintPage runs for each page until
            // HasMorePages is false, and EndPrint runs once at the end.
            this.printDocument1.EndPrint += new PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // onSelectedDate is the date picker's own event, raised when a date is chosen.
            dtpkLPDate.onSelectedDate += new EventHandler(dtpkLPDate_onSelectedDate);
            
            //재고조사
            gridSRDW31.MouseDown += new MouseEventHandler(gridSRDW31_MouseDown);
            // The stock-review grid, its review button and the item number box make up the stock
            // screen's inputs.
            btnSRReview.MouseDown += new MouseEventHandler(btnSRReview_MouseDown);
            txtSTItemNo.MouseDown += new MouseEventHandler(txtSTItemNo_MouseDown);
            txtSTItemNo.KeyDown += new KeyEventHandler(txtSTItemNo_KeyDown);
        }
    }
}
