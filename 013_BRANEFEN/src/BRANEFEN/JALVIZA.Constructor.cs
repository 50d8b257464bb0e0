/*
 * Builds the JALVIZA form by declaring the per-instance state its handlers share, running the
 * designer setup, binding short grid aliases to the inner grids of the wrapper grid controls, and
 * then attaching the form's event handlers. The constructor order matters: InitializeComponent
 * creates the controls, the alias assignments read from those controls, and SetEventHandler
 * subscribes methods defined elsewhere in this partial class. Nothing here reacts to input itself.
 * All behaviour lives in the handlers, which work through the fields declared below.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;

using nsGlobal;

using WinControl;
using WinUtil;

namespace BRANEFEN
{
    /// <summary>
    /// 表忡饋蓮㴵쐆⮩FORM 买芥魅.
    /// </summary>
    public partial class JALVIZA : Form
    {
        #region Window 黸胅ꘔ공

        /// <summary>
        /// Both tables exist from construction, with no columns or rows until something fills them,
        /// so code that reads them before a load finds them empty rather than null.
        /// </summary>
        private System.Data.DataTable dtData1 = new System.Data.DataTable();            //杠긦陋洤軫㪠覤咐걑③잊볖쎨鉦쨔挎꼥廹慿
        private System.Data.DataTable dtData2 = new System.Data.DataTable();            //杠긦陋洤軫㪠覤咐걑③잊볖쎨昆쨔挎꼥廹慿

        private bool bSelectedPrinted = false;
        private bool bFormLoaded = false;
        private int nWorkingButton = 0;
        private ArrayList alBarcode = new ArrayList();
        /// <summary>
        /// A separate Global instance is made for each form, whereas the static Global.workinfo
        /// read further down is shared by the whole program.
        /// </summary>
        private Global @global = new Global();
        private string szCurrentTabControl = "tabWorkReview";
        private SSMMessageBox SSMMessageBox1 = new SSMMessageBox();
        /// <summary>
        /// Five slots, each null until assigned.
        /// </summary>
        private string[] g_PLC_STATE_NM = new string[5];
        private int g_TIMER_STEP = 0;
        private bool bDW22_ALLCHECK = false;
        /// <summary>
        /// Read once when the form is constructed: later reassignments of
        /// Global.workinfo.szProcessCD do not reach this field, and a null Global.workinfo would
        /// make construction itself throw.
        /// </summary>
        private string szStockProcess = Global.workinfo.szProcessCD;
        private float XGab = 0f;
        private float YGab = 0f;
        private int nCurrentIndex = 0;
        /// <summary>
        /// Starts as an empty array rather than null, so Length is 0 and a loop over it does
        /// nothing until it is replaced.
        /// </summary>
        private string[] ArrayColumns = new string[0];
        #endregion

        #region Form 돸唦
        /// <summary>
        /// InitializeComponent must run first, because the alias assignments below read properties
        /// of controls on the form and the handlers are attached to those same controls.
        /// </summary>
        public JALVIZA()
        {
            ////
            //// Windows Form 虚Щ⨿驻모洤 鐲곱벩㡦벳
            ////
            InitializeComponent();

            #region SSMGrid同촉註㪠ꈴ혜
            // Each dg field refers to the same grid object as the wrapper's ssmGrid, so rows or
            // settings changed through either name are visible through the other.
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
            #endregion

            #region 첲씩ঔ昆 狼葫
            // Called exactly once here; every subscription uses +=, so a second call would make
            // each handler run twice per event.
            SetEventHandler();
            #endregion
        }
        #endregion

        #region Event ⠃孻逃쫔
        /// <summary>
        /// Wires each control event to its handler method in this partial class, grouped by screen
        /// area; it adds subscriptions only and removes none.
        /// </summary>
        private void SetEventHandler()
        {
            #region Window Form商한쨔
            // Load fires after the constructor has finished and before the form is first shown, so
            // Form_Load can rely on the grid aliases already being set.
            Load += new System.EventHandler(this.Form_Load);
            // A form's own KeyPress receives keystrokes typed into child controls only when the
            // form's KeyPreview is enabled.
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // FormClosing lets the handler stop the close by setting e.Cancel.
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            #endregion

            #region Frequently Used Button 商한
            ssmtpcTempleate1.Close += new System.Windows.Forms.MouseEventHandler(this.ssmtpcTempleate1_Close);
            ssmtpcTempleate1.MenuOpen += new System.Windows.Forms.MouseEventHandler(this.ssmtpcTempleate1_MenuOpen);
            #endregion

            #region Tab Button 商한
            // Selected fires after a tab page has become the selected one, not before the switch.
            tabActualOupputs.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabActualOupputs_Selected);
            #endregion

            #region 旅剤讯
            txtWRItemCD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtWRItemCD_MouseDown);
            txtWRItemCD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWRItemCD_KeyDown);
            chkItemSort.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkItemSort_MouseDown);
            chkItemSort.CheckedChanged += new System.EventHandler(this.chkItemSort_CheckedChanged);
            // Buttons are wired to MouseDown rather than Click, so their actions run on press
            // instead of on release, and for any mouse button unless the handler checks e.Button.
            btnWRWorkStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRWorkStart_MouseDown);
            btnWRSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRSearch_MouseDown);
            btnWRWorkReview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRWorkReview_MouseDown);
            btnWRFacility1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacility1_MouseDown);
            btnWRFacility2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacility2_MouseDown);
            btnWRFacility3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacility3_MouseDown);
            btnWRFacility4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacility4_MouseDown);
            btnWRFacility5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacility5_MouseDown);
            btnWRFacility6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacility6_MouseDown);
            btnWRFacilitySetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRFacilitySetting_MouseDown);
            gridWRDW11.MouseDown += new MouseEventHandler(this.gridWRDW11_MouseDown);
            // The wrapper exposes the underlying C1FlexGrid row and column events, which is why
            // these subscriptions use the C1 RowColEventHandler delegate type.
            gridWRDW11.AfterResizeRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridWRDW11_AfterResizeRow);
            #endregion

            #region 拯잪讯
            gridWPDW12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridWPDW12_MouseDown);
            gridWPDW13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridWPDW13_MouseDown);
            // StartEdit is raised before a cell editor opens and AfterEdit after the edit is
            // committed, so the two handlers bracket each edit of this grid.
            gridWPDW13.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridWPDW13_AfterEdit);
            gridWPDW13.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.gridWPDW13_StartEdit);
            cboWPOperator.SelectedValueChanged += new System.EventHandler(this.cboWPOperator_SelectedValueChanged);
            txtWPScanData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtWPScanData_MouseDown);
            txtWPScanData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWPScanData_KeyDown);
            txtLotQty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtLotQty_MouseDown);
            txtLotQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotQty_KeyDown);
            txtProdQty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProdQty_MouseDown);
            txtProdQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProdQty_KeyDown);
            btnWPWorkEnd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWPWorkEnd_MouseDown);
            btnWPWorkCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWPWorkCancel_MouseDown);
            btnWPBadProcess.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWPBadProcess_MouseDown);
            btnWPScanDataAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWPScanDataAdd_MouseDown);
            btnWPScanDataDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWPScanDataDel_MouseDown);
            #endregion

            #region 坲핀淚讯
            btnLotConfirmY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLotConfirmY_MouseDown);
            btnLotConfirmN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLotConfirmN_MouseDown);
            btnMaterialConfirmY.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMaterialConfirmY_MouseDown);
            btnMaterialConfirmN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMaterialConfirmN_MouseDown);
            gridFMDW41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFMDW41_MouseDown);
            gridFMDW42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridFMDW42_MouseDown);
            #endregion

            #region 坊讯
            gridLPDW21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridLPDW21_MouseDown);
            gridLPDW22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridLPDW22_MouseDown);
            btnLPRePrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnLPRePrint_MouseDown);
            // PrintDocument raises BeginPrint once, then PrintPage once per page until the handler
            // sets HasMorePages to false, then EndPrint once, including when printing stops early.
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // onSelectedDate is an event of the date picker control and takes a plain
            // EventHandler, so its handler receives no date in its arguments.
            dtpkLPDate.onSelectedDate += new System.EventHandler(this.dtpkLPDate_onSelectedDate);
            #endregion

            #region 끊컊早讯
            gridSRDW31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridSRDW31_MouseDown);
            btnSRReview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSRReview_MouseDown);
            txtSTItemNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSTItemNo_MouseDown);
            txtSTItemNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSTItemNo_KeyDown);
            #endregion
        }
        #endregion
    }
}
