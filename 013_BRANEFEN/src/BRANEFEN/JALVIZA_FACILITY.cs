/*
 * Lets the user assign a facility to each of six slots kept as Hashtables in the shared
 * Global.alWorking list, each read through its FACILITYCD, FACILITYNM and WORKING keys. On load it
 * disables the combo of any slot whose WORKING is "Y". It then fetches the facility list from the
 * server through FuncUtil.GetDataSql and binds one table to all six combos, preselecting each
 * slot's stored code. Saving writes every combo's code and name straight into the matching slot.
 * If a non-empty code appears twice, the earlier values are restored and the form stays open;
 * otherwise it closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using System.Resources;

using nsFuncUtil;
using nsUsrFunction;

using nsGlobal;

using WinControl;

using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace BRANEFEN
    {
    public partial class JALVIZA_FACILITY : Form
        {
        /// <summary>
        /// Single facility table shared as DataSource by all six combos; Retrive_Facility replaces
        /// it with a new instance on each query.
        /// </summary>
        DataTable dtData1 = new DataTable();

        /// <summary>
        /// Stays false until Form_Load has finished every step, so the combo SelectedValueChanged
        /// handlers return at once for selection changes raised while Retrive_Facility binds and
        /// preselects.
        /// </summary>
        bool bFormLoaded = false;

        public JALVIZA_FACILITY()
            {
            InitializeComponent();
            // Runs after InitializeComponent because the handlers attach to controls that only
            // exist once the designer code has created them.
            this.SetEventHandler();
            }

        #region 환경설정

        private void SetEventHandler()
            {
            this.Load += new EventHandler(this.Form_Load);
            this.picBoxClose.MouseDown += new MouseEventHandler(this.btnClose_MouseDown);
            this.btnSave.MouseDown += new MouseEventHandler(this.btnSave_MouseDown);

            this.cboFacility1.SelectedValueChanged += new EventHandler(this.cboFacility1_SelectedValueChanged);
            this.cboFacility2.SelectedValueChanged += new EventHandler(this.cboFacility2_SelectedValueChanged);
            this.cboFacility3.SelectedValueChanged += new EventHandler(this.cboFacility3_SelectedValueChanged);
            this.cboFacility4.SelectedValueChanged += new EventHandler(this.cboFacility4_SelectedValueChanged);
            this.cboFacility5.SelectedValueChanged += new EventHandler(this.cboFacility5_SelectedValueChanged);
            this.cboFacility6.SelectedValueChanged += new EventHandler(this.cboFacility6_SelectedValueChanged);

            }

        private void Form_Load(object sender, System.EventArgs e)
            {

            // InitControl runs before binding, so a slot locked by WORKING "Y" still gets its list
            // and stored value but cannot be changed by the user.
            this.InitControl();

            this.Get_Basic_Data();

            this.SetControl();

            // Set last, after binding has finished, so later selection changes are treated as user
            // input.
            this.bFormLoaded = true;
            }

        /// <summary>
        /// Closes without touching Global.alWorking, so the slots keep whatever they held when the
        /// form opened.
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
            {
            this.Close();
            }

        /// <summary>
        /// Each combo is read in turn and written into the slot with the same index (cboFacility1
        /// into slot 0 through cboFacility6 into slot 5); only then does validation run. Requires
        /// Global.alWorking to hold at least six Hashtables.
        /// </summary>
        private void btnSave_MouseDown(object sender, MouseEventArgs e)
            {

            string szFacilityCD = FuncUtil.GetComboValue(cboFacility1);
            string szFacilityNM = FuncUtil.GetComboText(cboFacility1);


            // "NO" is the code of the blank placeholder row added in Retrive_Facility; it is
            // stored as an empty code and name, meaning the slot has no facility.
            if (szFacilityCD == "NO")
                {
                szFacilityCD = "";
                szFacilityNM = "";
                }

            // Snapshot of all six slots taken before any write, so a rejected save can put every
            // slot back exactly as it was.
            object[] aoOldCD = new object[6];
            object[] aoOldNM = new object[6];
            for (int i = 0; i < 6; i++)
                {
                aoOldCD[i] = ((Hashtable)Global.alWorking[i])["FACILITYCD"];
                aoOldNM[i] = ((Hashtable)Global.alWorking[i])["FACILITYNM"];
                }

            // The cast yields the Hashtable held in the global list itself, so these assignments
            // change shared state immediately rather than a local copy.
            Hashtable alData = (Hashtable)Global.alWorking[0];

            alData["FACILITYCD"] = szFacilityCD;
            alData["FACILITYNM"] = szFacilityNM;


            szFacilityCD = FuncUtil.GetComboValue(cboFacility2);
            szFacilityNM = FuncUtil.GetComboText(cboFacility2);


            if (szFacilityCD == "NO")
                {
                szFacilityCD = "";
                szFacilityNM = "";
                }

            alData = (Hashtable)Global.alWorking[1];

            alData["FACILITYCD"] = szFacilityCD;
            alData["FACILITYNM"] = szFacilityNM;


            szFacilityCD = FuncUtil.GetComboValue(cboFacility3);
            szFacilityNM = FuncUtil.GetComboText(cboFacility3);


            if (szFacilityCD == "NO")
                {
                szFacilityCD = "";
                szFacilityNM = "";
                }

            alData = (Hashtable)Global.alWorking[2];

            alData["FACILITYCD"] = szFacilityCD;
            alData["FACILITYNM"] = szFacilityNM;


            szFacilityCD = FuncUtil.GetComboValue(cboFacility4);
            szFacilityNM = FuncUtil.GetComboText(cboFacility4);


            if (szFacilityCD == "NO")
                {
                szFacilityCD = "";
                szFacilityNM = "";
                }

            alData = (Hashtable)Global.alWorking[3];

            alData["FACILITYCD"] = szFacilityCD;
            alData["FACILITYNM"] = szFacilityNM;


            szFacilityCD = FuncUtil.GetComboValue(cboFacility5);
            szFacilityNM = FuncUtil.GetComboText(cboFacility5);


            if (szFacilityCD == "NO")
                {
                szFacilityCD = "";
                szFacilityNM = "";
                }

            alData = (Hashtable)Global.alWorking[4];

            alData["FACILITYCD"] = szFacilityCD;
            alData["FACILITYNM"] = szFacilityNM;

            szFacilityCD = FuncUtil.GetComboValue(cboFacility6);
            szFacilityNM = FuncUtil.GetComboText(cboFacility6);


            if (szFacilityCD == "NO")
                {
                szFacilityCD = "";
                szFacilityNM = "";
                }

            alData = (Hashtable)Global.alWorking[5];

            alData["FACILITYCD"] = szFacilityCD;
            alData["FACILITYNM"] = szFacilityNM;
            
            
            // The duplicate check reads the codes just written to Global.alWorking, so it must run
            // after all six writes. If it rejects the picks, the earlier values are put back while
            // the dialog stays open.
            foreach (Hashtable d1 in Global.alWorking)
                {
                // Slots with an empty code are skipped here and in the inner loop, so any number
                // of unassigned slots never count as duplicates. Every slot needs a non-null
                // FACILITYCD, or ToString throws.
                if (d1["FACILITYCD"].ToString().Length == 0)
                    {
                    }
                else
                    {
                    int iCnt1 = 0;
                    int iCnt2 = 0;

                    foreach (Hashtable d2 in Global.alWorking)
                        {
                        iCnt1++;
                        if (d2["FACILITYCD"].ToString().Length == 0)
                            {
                            }
                        else
                            {
                            // Each slot's code is compared with every slot, itself included, so
                            // one match is normal and a second means a repeat. Example: codes A,
                            // "", A, B, "", "" give, for the first A, a count of 1 at slot 0 and 2
                            // at slot 2, which triggers the error.
                            if (d1["FACILITYCD"].ToString() == d2["FACILITYCD"].ToString()) iCnt2++;

                            if (iCnt2 > 1)
                                {
                                UsrFunction.MessageBoxErr("중복된 설비가 있습니다.", "설비설정");
                                for (int i = 0; i < 6; i++)
                                    {
                                    ((Hashtable)Global.alWorking[i])["FACILITYCD"] = aoOldCD[i];
                                    ((Hashtable)Global.alWorking[i])["FACILITYNM"] = aoOldNM[i];
                                    }
                                return;
                                }
                            }

                        }
                    }
                }
                

            // Reached only when every non-empty code occurs in exactly one slot.
            this.Close();

            }


        private void cboFacility1_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }
            }

        private void cboFacility2_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }

            }

        private void cboFacility3_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }

            }

        private void cboFacility4_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }

            }

        private void cboFacility5_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }

            }

        private void cboFacility6_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }

            }

        #endregion


        #region 기초 데이터 취득

        /// <summary>
        /// The return value of Retrive_Facility is ignored; failures have already been shown to the
        /// user in a message box.
        /// </summary>
        private void Get_Basic_Data()
            {
            this.Retrive_Facility();
            } 
                      
        #endregion


        #region 설비조회

        /// <summary>
        /// Returns 0 only when the server returned at least one row and all six combos were bound.
        /// It returns -1 on a non-OK result, on an exception, or on an empty result, in which case
        /// the combos keep their emptied lists.
        /// </summary>
        private int Retrive_Facility()
            {
            String sQeury = string.Empty;
            int iSkipCnt = 0;

            try
                {
                this.LoadingForm(true);

                // On a repeated call all six DataSources are the same previous dtData1, so each
                // Clear empties that one shared table.
                if (this.cboFacility1.DataSource != null)
                    {
                    ((DataTable)this.cboFacility1.DataSource).Clear();
                    }

                if (this.cboFacility2.DataSource != null)
                    {
                    ((DataTable)this.cboFacility2.DataSource).Clear();
                    }

                if (this.cboFacility3.DataSource != null)
                    {
                    ((DataTable)this.cboFacility3.DataSource).Clear();
                    }

                if (this.cboFacility4.DataSource != null)
                    {
                    ((DataTable)this.cboFacility4.DataSource).Clear();
                    }

                if (this.cboFacility5.DataSource != null)
                    {
                    ((DataTable)this.cboFacility5.DataSource).Clear();
                    }

                if (this.cboFacility6.DataSource != null)
                    {
                    ((DataTable)this.cboFacility6.DataSource).Clear();
                    }

                 sQeury = "";

                sQeury = "CM03";
                sQeury += Global.workinfo.szFactoryCD + "\u0004";
                sQeury += Global.workinfo.szProcessCD + "\u0004";
                sQeury += Global.workinfo.szWorkSpaceCD + "\u0004";


                sQeury = sQeury ?? "";

                this.dtData1 = null;
                this.dtData1 = new DataTable();

                // GetDataSql fills dtData1 through the ref argument and returns "OK" on success.
                // Any other result is shown from its third character onward.
                string Result = FuncUtil.GetDataSql(this, sQeury, ref this.dtData1, ref iSkipCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                if (!Result.Equals("OK"))
                    {
                    UsrFunction.MessageBoxErr(Result.Substring(2), "설비정보조회");
                    return -1;
                    }

                this.cboFacility1.Caption = "";
                this.cboFacility2.Caption = "";
                this.cboFacility3.Caption = "";
                this.cboFacility4.Caption = "";
                this.cboFacility5.Caption = "";
                this.cboFacility6.Caption = "";

                if ((this.dtData1 != null) && (this.dtData1.Rows.Count > 0))
                    {

                    // The placeholder row with code "NO" and an empty name goes to index 0, so
                    // selecting index 0 means "no facility"; btnSave_MouseDown turns "NO" back
                    // into empty strings. The result table must contain FACILITY_CD and
                    // FACILITY_NM columns.
                    DataRow dr = this.dtData1.NewRow();

                    dr["FACILITY_CD"] = "NO";
                    dr["FACILITY_NM"] = "";

                    this.dtData1.Rows.InsertAt(dr, 0);

                    this.cboFacility1.DataMode = SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility1.DataSource = this.dtData1;
                    this.cboFacility1.DisplayMember = "FACILITY_NM";
                    this.cboFacility1.ValueMember = "FACILITY_CD";
                    // The blank row is selected first, so a slot with an empty stored code shows
                    // blank. A non-empty code then moves the selection to the matching row.
                    this.cboFacility1.setSelectedIndex(0);

                    Hashtable alData = (Hashtable)Global.alWorking[0];

                    if (alData["FACILITYCD"].ToString() != "") FuncUtil.SetComboValueByBinding(this.cboFacility1, alData["FACILITYCD"].ToString());


                    this.cboFacility2.DataMode = SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility2.DataSource = this.dtData1;
                    this.cboFacility2.DisplayMember = "FACILITY_NM";
                    this.cboFacility2.ValueMember = "FACILITY_CD";
                    this.cboFacility2.setSelectedIndex(0);

                    alData = (Hashtable)Global.alWorking[1];

                    if (alData["FACILITYCD"].ToString() != "") FuncUtil.SetComboValueByBinding(this.cboFacility2, alData["FACILITYCD"].ToString());


                    this.cboFacility3.DataMode = SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility3.DataSource = this.dtData1;
                    this.cboFacility3.DisplayMember = "FACILITY_NM";
                    this.cboFacility3.ValueMember = "FACILITY_CD";
                    this.cboFacility3.setSelectedIndex(0);

                    alData = (Hashtable)Global.alWorking[2];

                    if (alData["FACILITYCD"].ToString() != "") FuncUtil.SetComboValueByBinding(this.cboFacility3, alData["FACILITYCD"].ToString());


                    this.cboFacility4.DataMode = SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility4.DataSource = this.dtData1;
                    this.cboFacility4.DisplayMember = "FACILITY_NM";
                    this.cboFacility4.ValueMember = "FACILITY_CD";
                    this.cboFacility4.setSelectedIndex(0);

                    alData = (Hashtable)Global.alWorking[3];

                    if (alData["FACILITYCD"].ToString() != "") FuncUtil.SetComboValueByBinding(this.cboFacility4, alData["FACILITYCD"].ToString());


                    this.cboFacility5.DataMode = SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility5.DataSource = this.dtData1;
                    this.cboFacility5.DisplayMember = "FACILITY_NM";
                    this.cboFacility5.ValueMember = "FACILITY_CD";
                    this.cboFacility5.setSelectedIndex(0);

                    alData = (Hashtable)Global.alWorking[4];

                    if (alData["FACILITYCD"].ToString() != "") FuncUtil.SetComboValueByBinding(this.cboFacility5, alData["FACILITYCD"].ToString());
                    

                    this.cboFacility6.DataMode = SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility6.DataSource = this.dtData1;
                    this.cboFacility6.DisplayMember = "FACILITY_NM";
                    this.cboFacility6.ValueMember = "FACILITY_CD";
                    this.cboFacility6.setSelectedIndex(0);

                    alData = (Hashtable)Global.alWorking[5];

                    if (alData["FACILITYCD"].ToString() != "") FuncUtil.SetComboValueByBinding(this.cboFacility6, alData["FACILITYCD"].ToString());
                    

                    this.LoadingForm(false);
                    return 0;
                    }

                }
            catch (Exception exp)
                {
                // After the message is shown, execution continues to the finally block and then
                // returns -1.
                UsrFunction.MessageBoxErr(exp.Message, "설지정보조회");
                }
            finally
                {
                this.LoadingForm(false);
                }

            return -1;
            }

        #endregion

        #region 컨트롤 초기화

        private void SetControl()
            {
            // With KeyPreview set, key events reach the form before the focused control.
            this.KeyPreview = true;
            }

        /// <summary>
        /// Walks every entry of Global.alWorking, but the switch acts only on indexes 0 to 5;
        /// further entries are ignored. Each entry needs a non-null WORKING value for ToString.
        /// Combos start enabled, so only slots marked "Y" are disabled.
        /// </summary>
        private void InitControl()
            {
            for (int i = 0; i < Global.alWorking.Count; i++)
                {
                Hashtable alData = (Hashtable)Global.alWorking[i];

                switch (i)
                    {
                    case 0:
                        if (alData["WORKING"].ToString() == "Y") this.cboFacility1.Enabled = false;
                        break;

                    case 1:
                        if (alData["WORKING"].ToString() == "Y") this.cboFacility2.Enabled = false;
                        break;

                    case 2:
                        if (alData["WORKING"].ToString() == "Y") this.cboFacility3.Enabled = false;
                        break;

                    case 3:
                        if (alData["WORKING"].ToString() == "Y") this.cboFacility4.Enabled = false;
                        break;

                    case 4:
                        if (alData["WORKING"].ToString() == "Y") this.cboFacility5.Enabled = false;
                        break;

                    case 5:
                        if (alData["WORKING"].ToString() == "Y") this.cboFacility6.Enabled = false;
                        break;
                    }
                }
            }

        #endregion
        
        #region 로딩폼

        /// <summary>
        /// Shows or hides the waitLoading overlay together with the wait cursor.
        /// </summary>
        private void LoadingForm(Boolean bVisible)
            {
            if (bVisible) Cursor.Current = Cursors.WaitCursor;
            else Cursor.Current = Cursors.Default;

            this.waitLoading.Visible = bVisible;
            // Pumps pending messages so the overlay and cursor are painted before the query that
            // follows runs on the same thread.
            Application.DoEvents();
            }
        #endregion 로딩폼
        }
    }
