/*
 * Runs screens against fixture databases and checks both the messages shown and the rows written.
 * It covers a result save that tags new lots with the chosen delivery customer, a material return
 * split into a moved quantity and an adjusted quantity, and a packing tab switching to another
 * work centre's facility. In the forming class it covers work completion with a waiting order and
 * the per-piece time in the order list. Global workinfo values changed by a test are set back
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MesCommon.Tests.StockTests;

namespace MesCommon.Tests
{
    // 대역 서버의 답이 요청과 저장소에서 나오는지 (issue 16): 화면 코드로 요청하고 화면과 저장소를 본다
    public class StandInAnswerTests : IClassFixture<Process50Server>
    {
        readonly Process50Server srv;
        public StandInAnswerTests(Process50Server s) { srv = s; }

        /// <summary>
        /// Returns the first column of the first row as text. It throws if the query returns no
        /// rows.
        /// </summary>
        string One(string sql) { return srv.Query(sql).Rows[0][0].ToString(); }

        // 1. 납품처를 골라 실적 저장: 이번 저장의 롯트만 납품처와 라벨, 이미 있던 롯트는 그대로
        [Fact]
        public void Result_save_tags_and_labels_only_the_lots_it_made()
        {
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                PririRix.nsGlobal.Global.workinfo.szPrinterName = "PDF";
                MES_APP_P50.APP_P5001M1 r = new MES_APP_P50.APP_P5001M1();
                Form f = Host(r);
                r.MainForm = f;
                r.Start();
                // A COMMAND row APP_RUN and a PassData row carrying W50-0001 are sent through
                // CommandRun before the result button is pressed.
                DataSet ds = new DataSet();
                ds.Tables.Add("COMMAND").Columns.Add("CMD");
                ds.Tables["COMMAND"].Rows.Add("APP_RUN");
                ds.Tables.Add("PassData").Columns.Add("WK_ORD_NO");
                ds.Tables["PassData"].Rows.Add("W50-0001");
                r.CommandRun(ds);
                Timer t = OnPopup<MES_APP_P50.POP_P5001P3>(p =>
                {
                    // A work quantity of 80 is entered and Calc_BOXCnt rerun before customer C002
                    // is picked and confirmed.
                    Field<BranoVia.TLabel>(p, "lbl_WORK_QTY").Caption = "80";
                    p.GetType().GetMethod("Calc_BOXCnt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, null);
                    Field<BranoVia.TOpenCombo>(p, "opn_BP_CD").Value = "C002";
                    Call(p, "btn_OK_ButtonClick");
                }, msgs);
                Call(r, "btn_Result_ButtonClick");
                t.Stop();
                f.Hide();
            });
            Assert.Empty(msgs);
            // The lot that already existed keeps customer C001 and its single label entry.
            Assert.Equal("C001", One("SELECT ISSUED_CD FROM MES_LOT WHERE LOT_NO = 'L2401190001'"));
            Assert.Equal("1", One("SELECT COUNT(*) FROM MES_LABEL_LOG WHERE LOT_NO = 'L2401190001'"));
            // Lots of R50-0001 with RESULT_SEQ above 1 are the ones this save made. The left join
            // pairs each with its label row.
            DataTable made = srv.Query("SELECT L.ISSUED_CD, G.USER_ID FROM MES_LOT L LEFT JOIN MES_LABEL_LOG G ON G.LOT_NO = L.LOT_NO WHERE L.RESULT_NO = 'R50-0001' AND L.RESULT_SEQ > 1");
            // Exactly two new lots, each with C002 and a label logged by the expected user.
            Assert.Equal(new[] { "C002/정수진", "C002/정수진" }, made.Rows.Cast<DataRow>().Select(x => x[0] + "/" + x[1]).ToArray());
        }

        // 3. 60 KG 롯트에서 50 반납: 50 은 받는 창고로, 나머지 10 은 조정수량으로 재고에서 빠진다
        [Fact]
        public void Material_return_moves_the_returned_quantity_and_adjusts_the_rest_away()
        {
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                // workinfo is global, so operator U1001 is set for the return and U5001 is
                // restored at the end.
                PririRix.nsGlobal.Global.workinfo.szOperatorCD = "U1001";
                MES_APP_P01.APP_P0101M1 s = new MES_APP_P01.APP_P0101M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "10");
                Form f = Host(s);
                s.MainForm = f;
                s.Start();
                Timer t = OnPopup<MES_APP_P01.POP_P0101P1>(p =>
                {
                    // Return to L100, scan lot L2401200003, then return 50 of it.
                    Field<BranoVia.TCombo>(p, "cboSL_CD_TO").Value = "L100";
                    Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = "L2401200003";
                    Call(p, "opn_LOT_SCAN_EnterKeyDown");
                    Field<BranoVia.TOpenCombo>(p, "opn_REAL_RETURN_QTY").Value = "50";
                    Call(p, "but_OK_Click");
                }, msgs);
                Call(s, "btn_Return_ButtonClick");
                t.Stop();
                f.Hide();
                PririRix.nsGlobal.Global.workinfo.szOperatorCD = "U5001";
            });
            // Worked example: the lot held 60 at L110. 50 moves to L100 and the remaining 10 is
            // written off, so L110 ends at 0.
            Assert.Equal("0", One("SELECT GOOD_QTY FROM MES_STOCK WHERE LOT_NO = 'L2401200003' AND LOC_NO = 'L110'"));
            Assert.Equal("50", One("SELECT GOOD_QTY FROM MES_STOCK WHERE LOT_NO = 'L2401200003' AND LOC_NO = 'L100'"));
            // Joins the IO rows as type, quantity formatted with %g (50, not 50.0), and
            // source>target. The adjustment has no target, hence nothing after its '>'.
            Assert.Equal("반납 50 L110>L100, 재고조정 -10 L110>", One("SELECT group_concat(IO_TYPE || ' ' || printf('%g', IO_QTY) || ' ' || LOC_NO || '>' || TRNS_LOC_NO, ', ') FROM MES_INV_IO WHERE LOT_NO = 'L2401200003' AND IO_TYPE IN ('반납', '재고조정')"));
        }

        // 6. 단말의 작업장 밖 설비(M502, W530)를 고르면 포장 탭이 그 작업장의 설비 목록으로 바뀐다
        [Fact]
        public void Packing_tab_takes_a_facility_of_another_work_centre()
        {
            List<string> msgs = new List<string>();
            string fac = null, wc = null;
            UiThread.Run(() =>
            {
                MES_APP_P50.APP_P5002M1 p = new MES_APP_P50.APP_P5002M1();
                Form f = Host(p);
                p.MainForm = f;
                p.Start();
                p.OnFncQuery();
                // Armed before InitData so any message shown during it is recorded; the test
                // requires none.
                Timer t = OnPopup<Form>(x => { }, msgs);
                p.SetValue("WC_CD", "W530"); p.SetValue("WC_NM", "검사작업장"); p.SetValue("FACILITY_CD", "M502");
                // InitData rereads the work centre and facility set just above.
                p.InitData();
                Application.DoEvents();
                t.Stop();
                fac = Field<BranoVia.TCombo>(p, "cboFacility").Value;
                // The global work centre follows the selection, so it is read here and then reset
                // to W500 and M501.
                wc = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
                f.Hide();
                PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD = "W500";
                PririRix.nsGlobal.Global.workinfo.szFacilityCD = "M501";
            });
            Assert.Equal("", string.Join(" / ", msgs));
            Assert.Equal("M502", fac);
            Assert.Equal("W530", wc);
        }
    }

    public class StandInFormingTests : IClassFixture<FormingServer>
    {
        readonly FormingServer srv;
        public StandInFormingTests(FormingServer s) { srv = s; }

        // 성형 화면 (셸처럼 SetValue, Start), 자동 타이머는 끈다
        static MES_APP_P30.APP_P3001M1 Screen(out Form main)
        {
            main = new Form { Width = 1024, Height = 760 };
            MES_APP_P30.APP_P3001M1 s = new MES_APP_P30.APP_P3001M1 { Dock = DockStyle.Fill };
            main.Controls.Add(s);
            main.Show();
            s.MainForm = main;
            s.SetValue("PLANT_CD", "P100"); s.SetValue("FACILITY_CD", "M301"); s.SetValue("WC_MGR", "30");
            s.SetValue("WC_CD", "W300"); s.SetValue("UNIT_CD", "U30");
            s.Start();
            // Disabled right after Start so the timer cannot fire while the test runs.
            Field<Timer>(s, "tmAutoWorking").Enabled = false;
            Application.DoEvents();
            return s;
        }

        /// <summary>
        /// Template for R30-0001: started one hour ago, not ended, 300 produced, {0} in progress.
        /// Tests insert 0 or 60 and restore 100 afterwards.
        /// </summary>
        const string Started = "UPDATE MES_P_WORK_RESULT SET REAL_START_DT = datetime('now','localtime','-1 hours'), REAL_END_DT = NULL, RESULT_FLAG = NULL, PROD_QTY = 300, NOW_WORK_QTY = {0} WHERE RESULT_NO = 'R30-0001'";

        // 2. 작업완료: 실적 없는 대기 지시(W30-0002)가 있어도 완료된다
        [Fact]
        public void Work_complete_passes_a_waiting_order_without_result()
        {
            // Nothing is in progress here. The watcher presses the confirmation popup's submit.
            srv.Query(string.Format(Started, 0));
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnPopup<MES_APP_P30.POP_P3001P5>(f => ((Button)f.Controls.Find("btn_Submit", true)[0]).PerformClick(), msgs);
                Call(s, "btnFMWorkEnd_ButtonClick");
                t.Stop();
                main.Close();
            });
            string flag = srv.Query("SELECT RESULT_FLAG FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'").Rows[0][0].ToString();
            srv.Query(string.Format(Started, 100));
            // Restores the order status together with the result row so later tests start from the
            // same state.
            srv.Query("UPDATE P_WORK_ORDER SET ORD_STATUS = 'S' WHERE WK_ORD_NO = 'W30-0001'");
            Assert.Equal("완료처리 되었습니다.", string.Join(" / ", msgs));
            Assert.Equal("Y", flag);
        }

        // 4. 개당시간(초) = 시작 후 시간 / 만든 수량 (1시간, 300 + 60 → 10초), 만든 것이 없으면 0
        [Fact]
        public void Order_list_shows_seconds_per_piece_from_the_store()
        {
            // Example: 3600 s since start divided by (300 + 60) pieces gives 10 s per piece.
            srv.Query(string.Format(Started, 60));
            Dictionary<string, string> st = new Dictionary<string, string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                foreach (DataGridViewRow r in Field<DataGridView>(s, "Grid1").Rows)
                    st[r.Cells["WK_ORD_NO"].Value.ToString()] = r.Cells["ST"].Value.ToString();
                main.Close();
            });
            srv.Query(string.Format(Started, 100));
            Assert.Equal("10", st["W30-0001"]);
            // W30-0002 has made nothing, so its time per piece is 0.
            Assert.Equal("0", st["W30-0002"]);
        }
    }
}
