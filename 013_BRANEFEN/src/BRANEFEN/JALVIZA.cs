/*
 * Declares the controls of a Windows Forms screen as private fields and releases them when the
 * form is disposed. The fields fall into groups for separate tab pages: stock review, work
 * standard and label print, forming, work review, work process and move. Each group holds its
 * panels, grids, labels and buttons. A set of SSMGrid fields follows the controls, and the Dispose
 * override frees the component container before handing off to the base Form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using BRANEFEN;


namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Compile-time constant fixed at 10; because it is const, every use inside the class gets
        /// the literal value, so changing it means rebuilding.
        /// </summary>
        private const int MAX_CHECK_ROW = 10;

        #region 디자인러 메뉴!!!
        /// <summary>
        /// All control fields in this region are reference types and start as null, so any code
        /// that reads one before the control is created and assigned will throw a
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private WinControl.SSMTPCTempleate ssmtpcTempleate1;
        private System.Windows.Forms.Label lblProcessNm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private WinControl.SSMFlexGrid ssmFlexGrid1;
        private System.Windows.Forms.Panel panel3;
        private WinControl.SSMComboBox ssmComboBox1;
        private WinControl.SSMLabelForTitle ssmLabelForTitle2;
        private System.Windows.Forms.Panel panel4;
        private WinControl.SSMFlexGrid ssmFlexGrid2;
        private System.Windows.Forms.Panel panel5;
        private WinControl.SSMButtonText ssmButtonText1;
        private WinControl.SSMButtonText ssmButtonText2;
        private WinControl.SSMButtonText ssmButtonText3;
        private WinControl.SSMButtonText ssmButtonText4;
        private WinControl.SSMLabelTable ssmLabelTable1;
        private WinControl.SSMLabelTable ssmLabelTable2;
        private WinControl.SSMComboBox ssmComboBox2;
        private System.Windows.Forms.Panel panel6;
        private WinControl.SSMLoading ssmLoading1;
        private WinControl.SSMFlexGrid ssmFlexGrid3;
        private System.Windows.Forms.Panel panel7;
        private WinControl.SSMButtonText ssmButtonText5;
        private WinControl.SSMButtonText ssmButtonText6;
        private WinControl.SSMButtonText ssmButtonText7;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// The page setup, preview and print dialogs act only on a PrintDocument given to them
        /// through their Document property; printDocument1 is the one document declared in this
        /// class.
        /// </summary>
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Label lblProgramName;
        private WinControl.SSMLabelTable ssmLabelTable6;
        private WinControl.SSMTextBox ssmTextBox2;
        private WinControl.SSMLabelTable ssmLabelTable4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox picBoxClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        private WinControl.SSMVirtualKeyBoard ssmVirtualKeyBoard1;
        private WinControl.SSMTextBox ssmTextBox1;

        /// <summary>
        /// Stock review tab group: the tab page, the panel that holds gridSRDW31, a label showing
        /// the work space, and the review button.
        /// </summary>
        private System.Windows.Forms.TabPage tabStockReview;            //탭컨트롤 실제창
        private System.Windows.Forms.Panel pnlSRDW31;                   //그리드2 판넬
        private WinControl.SSMFlexGrid gridSRDW31;                      //그리드
        private System.Windows.Forms.Panel panel17;
        private WinControl.SSMLabelTable ssmLabelTable15;
        private WinControl.SSMLabelTable lblSRWorkSpace;                //공정명
        private WinControl.SSMButtonText btnSRReview;                   //조회버튼

        private WinControl.SSMLabelTable ssmLabelTable12;

        /// <summary>
        /// Work standard and label print tabs: gridLPDW21 and gridLPDW22 each sit in their own
        /// panel, with dtpkLPDate as the date picker and btnLPRePrint next to the work space label.
        /// </summary>
        private System.Windows.Forms.TabPage tabWorkStandard;            //탭컨트롤 실제창
        private System.Windows.Forms.TabPage tabLabelPrint;             //탭컨트롤 라벨발행실제창
        private System.Windows.Forms.Panel pnlLPDW21;                   //그리드1 판넬
        private WinControl.SSMFlexGrid gridLPDW21;                      //그리드1
        private System.Windows.Forms.Panel pnlLPDW22;                   //그리드2 판넬
        private WinControl.SSMFlexGrid gridLPDW22;                      //그리드2
        private System.Windows.Forms.Panel panel19;
        private WinControl.SSMButtonText btnWPBadProcess;
        private WinControl.SSMLabelTable ssmLabelTable3;                 //일자
        private WinControl.SSMDatePicker dtpkLPDate;                    //일자 달력
        private WinControl.SSMButtonText btnLPRePrint;                  //일일생산보고서 출력버튼
        private WinControl.SSMLabelTable lblLPWorkSpace;                //공정명
        private WinControl.SSMLabelTable ssmLabelTable9;

        /// <summary>
        /// Forming tab group: gridWPDW12 and gridWPDW13 sit in their own panels. pnlWPScan holds
        /// the scan add and delete buttons and the total quantity label, and the facility and work
        /// space labels sit in panel13.
        /// </summary>
        private System.Windows.Forms.TabPage tabForming;            //탭컨트롤 실제창
        private System.Windows.Forms.Panel pnlMainT1;                   //그리드1 판넬
        private System.Windows.Forms.Panel pnlDW12;                     //그리드2 판넬
        private WinControl.SSMFlexGrid gridWPDW12;                        //그리드2
        private System.Windows.Forms.Panel pnlWPScan;                   //생산수량,생산입력,생산삭제 판넬
        private WinControl.SSMLabelTable ssmLabelTable13;               //일자
        private WinControl.SSMButtonText btnWPScanDataAdd;              //바코드 버튼
        private System.Windows.Forms.Label lblWPTotalQty;               //생산수량 라벨
        private WinControl.SSMButtonText btnWPScanDataDel;              //바코드 버튼
        private System.Windows.Forms.Panel pnlDW13;                     //그리드2 판넬
        private WinControl.SSMFlexGrid gridWPDW13;                       //그리드2
        private System.Windows.Forms.Panel panel13;                     //일자,공정 판넬
        private WinControl.SSMLabelTable ssmLabelTable8;                
        private WinControl.SSMLabelTable ssmLabelTable7;                
        private WinControl.SSMLabelTable lblWPFacilityNM;               //설비명
        private WinControl.SSMLabelTable lblWPWorkSpace;                //공정명
        private System.Windows.Forms.Panel panel16;                     //일자 판넬

        /// <summary>
        /// Work review tab group: a title panel with work space and facility labels, a button panel
        /// with start, stop, review and search buttons, and gridWRDW11 inside pnGrid.
        /// </summary>
        private System.Windows.Forms.TabPage tabWorkReview;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTitle;
        private WinControl.SSMLabelTable lblWRWorkSpace;
        private WinControl.SSMLabelTable lblWRFacilityNM;
        private WinControl.SSMLabelTable ssmLabelTable19;
        private WinControl.SSMLabelTable ssmLabelTable5;
        private System.Windows.Forms.Panel pnButton;
        private WinControl.SSMLabelTable ssmLabelTable14;
        private WinControl.SSMButtonText btnWRWorkStop;
        private WinControl.SSMButtonText btnWRWorkReview;
        private WinControl.SSMButtonText btnWRSearch;
        private WinControl.SSMButtonText btnWRWorkStart;
        private System.Windows.Forms.Label lblWROrderCount;
        private System.Windows.Forms.Panel pnGrid;
        private WinControl.SSMFlexGrid gridWRDW11;
        private System.Windows.Forms.Panel pnlSpace1;
        /// <summary>
        /// The only TabControl field in the class; it keeps the name tabActualOupputs as written.
        /// </summary>
        private System.Windows.Forms.TabControl tabActualOupputs;
        private System.Windows.Forms.Panel panel_2_find;
        private WinControl.SSMLabelTable ssmLabelTable17;
        private WinControl.SSMLabelTable lblFMFacilityNM;
        private WinControl.SSMFlexGrid gridFMDW41;
        private WinControl.SSMFlexGrid gridFMDW42;
        private WinControl.SSMLabelTable lblFMOperatorNM;
        private System.Windows.Forms.Panel panel_Forming_1;
        private WinControl.SSMLabelTable lblFMTotalPanQty;
        private WinControl.SSMLabelTable ssmLabelTable20;
        private WinControl.SSMLabelTable lblFMTotalWorkQty;
        private WinControl.SSMLabelTable ssmLabelTable24;
        private WinControl.SSMLabelTable lblFMItem_Cd;
        private WinControl.SSMLabelTable ssmLabelTable23;
        private WinControl.SSMLabelTable ssmLabelTable22;
        private WinControl.SSMLabelTable ssmLabelTable16;
        private WinControl.SSMRadioButton rdoFMManual;
        private WinControl.SSMRadioButton rdoFMAuto;
        private WinControl.SSMLabelTable lblFMCurrLotDeep;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so a tick handler can touch
        /// these controls directly without marshalling, but a long handler blocks the screen.
        /// </summary>
        private System.Windows.Forms.Timer tmAutoWorking;
        private WinControl.SSMTextBox1 txtWRItemCD;
        private WinControl.SSMTextBox1 txtWPScanData;
        private WinControl.SSMTextBox1 txtSTItemNo;
        private WinControl.SSMTextBox1 txtFMLotDeepQty;
        private WinControl.SSMTextBox1 txtFMCavity;
        private WinControl.SSMComboBox cboWPOperator;
        private System.Windows.Forms.Panel pnlFacility;
        /// <summary>
        /// Six facility buttons numbered 1 to 6, declared out of order; their order here has no
        /// effect on layout, which depends on how they are added to pnlFacility.
        /// </summary>
        private WinControl.SSMButtonText btnWRFacility1;
        private WinControl.SSMButtonText btnWRFacility6;
        private WinControl.SSMButtonText btnWRFacility3;
        private WinControl.SSMButtonText btnWRFacility5;
        private WinControl.SSMButtonText btnWRFacility4;
        private WinControl.SSMButtonText btnWRFacility2;
        private System.Windows.Forms.Panel pnlFacilitySetting;
        private WinControl.SSMButtonText btnWRFacilitySetting;
        private WinControl.SSMButtonText btnWPWorkCancel;
        private WinControl.SSMButtonText btnWPWorkEnd;
        private WinControl.SSMLabelTable ssmLabelTable25;
        private WinControl.SSMLabelTable lblFMWorkSpace;
        private WinControl.SSMButtonText btnWPWorkStop;
        private System.Windows.Forms.Label lblSRWorkPlaceCD;
        private System.Windows.Forms.Label lblLPFacilityCD;
        /// <summary>
        /// Lot confirm group: a quantity text box, two labels, and Y and N buttons inside
        /// pnlLotConfirm.
        /// </summary>
        private System.Windows.Forms.Panel pnlLotConfirm;
        private WinControl.SSMTextBox1 txtLotQty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private WinControl.SSMButtonText btnLotConfirmN;
        private WinControl.SSMButtonText btnLotConfirmY;
        private WinControl.SSMLabelTable ssmLabelTable10;
        private WinControl.SSMLabelTable ssmLabelTable11;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private WinControl.SSMTextBox1 txtProdQty;
        private WinControl.SSMCheckBox chkItemSort;
        /// <summary>
        /// Standard WinForms WebBrowser control; it wraps a native browser component and must be
        /// created and used on an STA UI thread.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        private WinControl.SSMCheckBox chkSRAllReview;
        private System.Windows.Forms.TabPage tabWorkProcess;
        /// <summary>
        /// Material confirm group: gridWPDW14 inside panel11, with Y and N confirm buttons and a
        /// title panel.
        /// </summary>
        private System.Windows.Forms.Panel pnlMaterialConfirm;
        private System.Windows.Forms.Panel panel11;
        private WinControl.SSMFlexGrid gridWPDW14;
        private System.Windows.Forms.Label label3;
        private WinControl.SSMButtonText btnMaterialConfirmN;
        private WinControl.SSMButtonText btnMaterialConfirmY;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TableLayoutPanel tabLPanel_MainForming;
        private System.Windows.Forms.TableLayoutPanel tabLPanel_DWForming1;
        private System.Windows.Forms.TableLayoutPanel tabLPanel_DWForming2;
        private System.Windows.Forms.TableLayoutPanel tabLPanel_DWForming3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private WinControl.SSMLabelTable ssmLabelTable28;
        private WinControl.SSMLabelTable ssmLabelTable26;
        private WinControl.SSMLabelTable ssmLabelTable29;
        private WinControl.SSMLabelTable ssmLabelTable30;
        private WinControl.SSMLabelTable ssmLabelTable31;
        private WinControl.SSMLabelTable ssmLabelTable32;
        private WinControl.SSMLabelTable ssmLabelTable33;
        /// <summary>
        /// Status labels for the automatic state area. The labFMFacStatus_ prefix continues with
        /// the TD, TJ, SD, SC and Time labels declared further down.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_State_Auto;
        private WinControl.SSMLabelTable ssmLabelTable34;
        private WinControl.SSMLabelTable labFMFacStatus;
        private WinControl.SSMLabelTable ssmLabelTable35;
        private WinControl.SSMLabelTable labFMFacStatus_TU;
        private WinControl.SSMLabelTable labFMFacStatus_SU;
        private WinControl.SSMLabelTable ssmLabelTable36;
        private WinControl.SSMLabelTable ssmLabelTable37;
        private WinControl.SSMLabelTable ssmLabelTable38;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_Submenu;
        private WinControl.SSMLabelTable lblFMItem_Nm;
        private WinControl.SSMLabelTable lblFMGoalWorkQty;
        private WinControl.SSMLabelTable lblFMGoalCnt;
        private WinControl.SSMLabelTable lblFMLotUnitQty;
        /// <summary>
        /// Work edit group: the current pan quantity and current quantity labels, an edit text box
        /// for each, a plus and a minus button for each, and submit and cancel buttons inside
        /// pnlFM41_WEDIT.
        /// </summary>
        private WinControl.SSMTextBox1 txtFM_WEDIT_EditPanQty;
        private WinControl.SSMTextBox1 txtFM_WEDIT_EditQty;
        private WinControl.SSMLoading waitLoading;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT_MAIN;
        private System.Windows.Forms.Panel pnlFM41_WEDIT;
        private System.Windows.Forms.Panel pnlFM41_WEDIT_TITLE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT3;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT2;
        private WinControl.SSMLabelTable ssmLabelTable21;
        private WinControl.SSMLabelTable ssmLabelTable18;
        private WinControl.SSMLabelTable ssmLabelTable27;
        private WinControl.SSMLabelTable ssmLabelTable40;
        private WinControl.SSMLabelTable lblFM_WEDIT_CurrPanQty;
        private WinControl.SSMLabelTable lblFM_WEDIT_CurrQty;
        private System.Windows.Forms.Button btnFM04_Submit;
        private System.Windows.Forms.Button btnFM04_Cancel;
        private System.Windows.Forms.Button btnlFM_WEDIT_PanQty_Add;
        private System.Windows.Forms.Button btnlFM_WEDIT_PanQty_Minus;
        private System.Windows.Forms.Button btnlFM_WEDIT_Qty_Add;
        private System.Windows.Forms.Button btnlFM_WEDIT_Qty_Minus;
        private WinControl.SSMLabelTable lblFMLotRevQty;
        private WinControl.SSMLabelTable lblFMCurr_Work_Qty;
        private WinControl.SSMLabelTable lblFMCastCD;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_DeepLot;
        private WinControl.SSMLabelTable lblFMLotRevTotQty;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_PLC_INFO;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_PLC_TEMP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private WinControl.SSMLabelTable labFMFacStatus_Time;
        private WinControl.SSMLabelTable ssmLabelTable45;
        private WinControl.SSMLabelTable ssmLabelTable44;
        private WinControl.SSMLabelTable ssmLabelTable43;
        private WinControl.SSMLabelTable ssmLabelTable42;
        private WinControl.SSMLabelTable labFMFacStatus_TD;
        private WinControl.SSMLabelTable labFMFacStatus_TJ;
        private WinControl.SSMLabelTable labFMFacStatus_SD;
        private WinControl.SSMLabelTable labFMFacStatus_SC;
        private System.Windows.Forms.Panel pnlFM41_WORK_INSERT;
        /// <summary>
        /// Work insert panel content: a BranoVia.WindowsForm field, gridFMDW44, two radio buttons,
        /// and submit and cancel buttons.
        /// </summary>
        private BranoVia.WindowsForm wfFM_WORK_INSERT;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnFM_WORK_IN_Submit;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM44_WORK_INSERT_cmd;
        private System.Windows.Forms.Button btnFM_WORK_IN_Cancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private WinControl.SSMRadioButton rdoFM_WORK_IN_Select;
        private WinControl.SSMFlexGrid gridFMDW44;
        private WinControl.SSMRadioButton rdoFM_WORK_IN_qty;
        private System.Windows.Forms.TabPage tabMove;
        /// <summary>
        /// The move tab hosts a single control of type MES_APP_P00.APP_P1004M1 rather than separate
        /// grids and buttons.
        /// </summary>
        private MES_APP_P00.APP_P1004M1 cP10_Move1;
        /// <summary>
        /// These forming command buttons are BranoVia.TButton, a different control type from the
        /// SSM buttons.
        /// </summary>
        private BranoVia.TButton btnFMCast;
        private BranoVia.TButton btnFMWorkStop;
        private BranoVia.TButton btnFMWorkEdit;
        private BranoVia.TButton btnFMLotAdd;
        private BranoVia.TButton btnFMWorkEnd;
        private BranoVia.TButton btnFMWorkResult;
        /// <summary>
        /// Cast selection group: unlike the other grids, it uses a plain DataGridView. It has four
        /// text columns, CAST_CD, CAST_NM, CAVITY and USE_FACILITY_NM, plus submit and cancel
        /// buttons.
        /// </summary>
        private System.Windows.Forms.Panel pnlFM43_CAST;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM43_CAST_MAIN;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM43_CAST_Cmd;
        private System.Windows.Forms.Button btnFM43_CAST_Cancel;
        private System.Windows.Forms.Button btnFM43_CAST_Submit;
        private System.Windows.Forms.Panel panelFM43_CAST_TITLE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.DataGridView gridFMDW43_CAST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAST_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAST_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn CAVITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn USE_FACILITY_NM;

        //그리드를 class화 해서..... 관리 조금 편하게...ㅎㅎ
        private WinControl.SSMGrid dgWorkOrder;
        /// <summary>
        /// These SSMGrid fields are a separate type from the SSMFlexGrid controls above, and no
        /// field here links a wrapper to a particular grid control.
        /// </summary>
        private WinControl.SSMGrid dgWorking;
        private WinControl.SSMGrid dgScanning;
        private WinControl.SSMGrid dgFormingWorkOrder;
        private WinControl.SSMGrid dgFormingWorkLot;
        private WinControl.SSMGrid dgFormingWorkInsert;

        private WinControl.SSMGrid dgMaterial;
        private WinControl.SSMGrid dgLabelPrintWork;
        private WinControl.SSMGrid dgLabelPrintLot;
        private WinControl.SSMGrid dgStockReview;
        #endregion

        /// <summary>
        /// Container for non-control components registered with it; it stays null unless something
        /// assigns it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Dispose
        /// <summary>
        /// disposing is true when called through Dispose() and false when called from a finalizer.
        /// Managed objects such as the container may only be touched in the true case.
        /// </summary>
        protected override void Dispose(bool disposing) {
           // The null check skips disposal when no container was ever created, avoiding a
           // NullReferenceException during form shutdown.
           if(disposing && components != null) {
               components.Dispose();
           }
           // Runs in both the true and false cases so Form and Control can release the window
           // handle and, when disposing, the child controls in their Controls collection.
           base.Dispose(disposing);
        }
        #endregion
    }
}
