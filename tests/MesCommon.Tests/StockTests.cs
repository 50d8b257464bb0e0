/*
 * Runs the stock screens end to end on a WinForms UI thread against the shared Process50Server
 * fixture, checking both what the grids show and what the database holds afterwards. Each test
 * sets the static station settings, builds a screen, hosts it in a shown form, starts it, then
 * drives private controls and handlers through reflection. Modal popups block the handler that
 * opens them, so a WinForms timer is started before that call; on each tick it answers message
 * boxes and runs the test's action once on the expected popup. Printed labels are checked both as
 * rows in MES_LABEL_LOG and as PDF files appearing under HOME/PDF.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// 화면 시험들은 같은 정적 설정(Global.workinfo, 접속 문자열)을 쓰므로 시험 클래스를 차례로 돌린다
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MesCommon.Tests
{
    // 재고 화면 (issue 7): 002 반납입고, 003 재고현황/재고조정/롯트생성, 004 롯트분할 을 대역 서버에 대고
    public class StockTests : IClassFixture<Process50Server>
    {
        /// <summary>
        /// One fixture instance is shared by all tests of the class; its Query runs SQL and returns
        /// a DataTable.
        /// </summary>
        readonly Process50Server srv;
        /// <summary>
        /// The folder where label PDFs are expected to appear; it falls back to /root when HOME is
        /// unset.
        /// </summary>
        static readonly string PdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");

        public StockTests(Process50Server s) { srv = s; }

        internal static T Field<T>(object o, string name)
        {
            // Reads a private instance field by name; with a wrong name GetField returns null and
            // this call throws.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        // 화면의 처리기를 부른다 (그리드 셀 처리기는 현재 행을 쓰므로 인자 없이)
        internal static void Call(object o, string handler)
        {
            MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // Only handlers whose second parameter is exactly EventArgs get EventArgs.Empty; cell
            // handlers get null, so they have to work from the grid's current cell.
            m.Invoke(o, new object[] { null, m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
        }

        internal static Form Host(Control c)
        {
            // The fixed size gives the grids room to lay out, and DoEvents lets the form finish
            // showing before the screen is started.
            Form f = new Form { Width = 1024, Height = 700 };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return f;
        }

        // UI 스레드에서 body 를 돌린다. 그동안 뜨는 메시지 창은 닫고 글을 모으며, 끝나면 열린 창을 닫는다.
        static void Ui(Action<List<string>> body)
        {
            UiThread.Run(() =>
            {
                List<string> messages = new List<string>();
                // The action does nothing and matches any Form, so in practice this timer only
                // dismisses message boxes and collects their text.
                Timer t = OnPopup<Form>(p => { }, messages);
                try { body(messages); }
                finally
                {
                    t.Stop();
                    // Each form still open is closed so the next test starts with no leftover
                    // windows; the array copy keeps OpenForms from changing while it is being
                    // walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close();
                }
            });
        }

        // 모달 팝업이 뜨면 act 를 한 번 부른다. 메시지 창은 닫고 글을 messages 에 모은다.
        internal static Timer OnPopup<T>(Action<T> act, List<string> messages) where T : Form
        {
            // done makes act run for the first matching popup only, even though later ticks still
            // see that popup.
            bool done = false;
            // A WinForms timer ticks on the UI thread's message loop, which keeps running inside a
            // modal dialog, so it can reach a popup while the handler that opened it is still
            // blocked.
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f is BELNEZAManage.frmMessage && f.Visible)
                    {
                        messages.Add(((BELNEZAManage.frmMessage)f).Message);
                        // YesOrNo boxes are answered Yes and every other box OK, so confirmations
                        // go ahead.
                        f.DialogResult = ((BELNEZAManage.frmMessage)f).Type == BELNEZAManage.MessageBoxType.YesOrNo ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (!done && f is T && f.Visible && f.Modal)
                    {
                        // Only a visible modal form of type T triggers the action, which skips the
                        // hosting form and non-modal windows.
                        done = true;
                        act((T)f);
                    }
                }
            };
            t.Start();
            return t;
        }

        static void Station(string wcMgr, string wcCd, string facility, string worker)
        {
            // Sets the plant, process, work centre, facility and worker that the screens read from
            // the static work info, and sends labels to the PDF printer.
            PririRix.nsGlobal.Global.workinfo.szFactoryCD = "P100";
            PririRix.nsGlobal.Global.workinfo.szProcessCD = wcMgr;
            PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD = wcCd;
            PririRix.nsGlobal.Global.workinfo.szFacilityCD = facility;
            PririRix.nsGlobal.Global.workinfo.szOperatorCD = worker;
            PririRix.nsGlobal.Global.workinfo.szPrinterName = "PDF";
        }

        static int PdfCount() { return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Length : 0; }

        static void WaitPdf(int before, int count)
        {
            // Waits up to 30 seconds, in half-second steps, for count new files beyond the number
            // seen before the action.
            for (int i = 0; i < 60 && PdfCount() < before + count; i++) System.Threading.Thread.Sleep(500);
            Assert.True(PdfCount() >= before + count, "라벨 PDF 가 " + PdfDir + " 에 생기지 않음");
        }

        int Labels(string lot)
        {
            // LIKE lets a pattern such as % count every label.
            return int.Parse(srv.Query("SELECT COUNT(*) AS N FROM MES_LABEL_LOG WHERE LOT_NO LIKE '" + lot + "'").Rows[0][0].ToString());
        }

        static string[] Column(DataGridView g, string col)
        {
            // Hidden rows are skipped, so rows removed by a filter do not appear in the result.
            return g.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => Convert.ToString(r.Cells[col].Value)).ToArray();
        }

        // 창고별재고 (조립 공정 창고 L400 을 고른 상태)
        static MES_APP_P02.APP_P0203M1 WarehouseStock()
        {
            MES_APP_P02.APP_P0203M1 s = new MES_APP_P02.APP_P0203M1();
            s.MainForm = Host(s);
            s.SetValue("PLANT_CD", "P100");
            s.SetValue("WC_MGR", "40");
            s.SetValue("WC_CD", "W400");
            s.SetValue("FACILITY_CD", "M401");
            s.Start();
            // Setting the warehouse after Start loads that warehouse, which is why a test can read
            // Grid2 before any query call.
            Field<BranoVia.TCombo>(s, "cbo_LOC_NO").Value = "L400";
            return s;
        }

        [Fact]
        public void Warehouse_stock_shows_items_and_lots_of_the_chosen_warehouse()
        {
            Ui(messages =>
            {
                Station("40", "W400", "M401", "U4001");
                MES_APP_P02.APP_P0203M1 s = WarehouseStock();
                BranoVia.TCombo loc = Field<BranoVia.TCombo>(s, "cbo_LOC_NO");
                s.OnFncQuery();
                DataGridView items = Field<DataGridView>(s, "Grid1"), lots = Field<DataGridView>(s, "Grid2");
                Assert.Equal(new[] { "A4001", "S3001" }, Column(items, "ITEM_CD"));
                // Row 1 is S3001, whose summed quantity is 195.
                Assert.Equal("195", Column(items, "SUM_QTY")[1]);
                items.CurrentCell = items.Rows[1].Cells["ITEM_CD"];
                // The click handler reads the current cell, so the row is chosen first; the
                // handler then loads that item's lots into Grid2.
                Call(s, "Grid1_CellClick");
                Assert.Equal(new[] { "L2401160001", "L2401160002" }, Column(lots, "LOT_NO"));
                Assert.Equal("5", Column(lots, "BAD_QTY")[1]);
                Field<BranoVia.TOpenPopup>(s, "opn_ITEM_CD").Value = "A4";    // 품번 거르기로 마지막 줄을 숨기고 다음
                Call(s, "opn_ITEM_CD_EnterKeyDown");
                Assert.Equal(new[] { "A4001" }, Column(items, "ITEM_CD"));
                Call(s, "btn_Next_ButtonClick");
                // With one visible row left, Next leaves the first displayed row at index 0.
                Assert.Equal(0, items.FirstDisplayedScrollingRowIndex);
                Field<BranoVia.TOpenPopup>(s, "opn_ITEM_CD").Value = "";
                loc.Value = "L500";                            // 창고를 바꾸면 다시 조회
                Assert.Equal(new[] { "F5001" }, Column(items, "ITEM_CD"));
            });
        }

        [Fact]
        public void Lot_scan_in_the_item_box_finds_its_item()
        {
            Ui(messages =>
            {
                Station("40", "W400", "M401", "U4001");
                MES_APP_P02.APP_P0203M1 s = WarehouseStock();
                s.OnFncQuery();
                BranoVia.TOpenPopup item = Field<BranoVia.TOpenPopup>(s, "opn_ITEM_CD");
                // A lot number typed into the item box is resolved to the lot's item, which then
                // narrows both grids.
                item.Value = "L2401180001";
                Call(s, "opn_ITEM_CD_EnterKeyDown");
                Assert.Equal("A4001", item.Value);
                Assert.Equal(new[] { "A4001" }, Column(Field<DataGridView>(s, "Grid1"), "ITEM_CD"));
                Assert.Equal(new[] { "L2401180001" }, Column(Field<DataGridView>(s, "Grid2"), "LOT_NO"));
            });
        }

        [Fact]
        public void Item_picker_fills_the_item_box()
        {
            Ui(messages =>
            {
                Station("40", "W400", "M401", "U4001");
                MES_APP_P02.APP_P0203M1 s = WarehouseStock();
                // The timer starts before btnFind because the picker opens modally and Call does
                // not return until the picker closes.
                Timer t = OnPopup<MES_SYS_B00.POP_ITEM>(p =>
                {
                    BranoVia.TOpenCombo name = Field<BranoVia.TOpenCombo>(p, "opn_ITEM_NM");
                    name.Value = "브라켓";
                    Call(p, "btnQuery_ButtonClick");
                    DataGridView g = Field<DataGridView>(p, "Grid1");
                    Assert.Equal(new[] { "A4001" }, Column(g, "ITEM_CD"));
                    g.CurrentCell = g.Rows[0].Cells[0];
                    Call(p, "btn_Submit_ButtonClick");
                }, messages);
                Call(s, "btnFind_ButtonClick");
                t.Stop();
                BranoVia.TOpenPopup item = Field<BranoVia.TOpenPopup>(s, "opn_ITEM_CD");
                Assert.Equal("A4001", item.Value);
                // The picked row fills ValueName as well as the code.
                Assert.Equal("마운트 브라켓 조립품", item.ValueName);
                // No message box appeared during the whole flow.
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void Barcode_reprint_prints_the_lot_label_and_records_it()
        {
            Ui(messages =>
            {
                Station("40", "W400", "M401", "U4001");
                MES_APP_P02.APP_P0203M1 s = WarehouseStock();
                s.OnFncQuery();
                DataGridView lots = Field<DataGridView>(s, "Grid2");
                // The label button prints the lot of the current row.
                lots.CurrentCell = lots.Rows[0].Cells["LOT_NO"];
                string lot = lots.Rows[0].Cells["LOT_NO"].Value.ToString();
                int pdf = PdfCount(), before = Labels(lot);
                Call(s, "btn_Label_Print_ButtonClick");
                // One print adds one label log row; WaitPdf then checks that a file was produced.
                Assert.Equal(before + 1, Labels(lot));
                WaitPdf(pdf, 1);
            });
        }

        [Fact]
        public void Parts_for_order_lists_the_order_parts_with_stock()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P02.APP_P0204M1 s = new MES_APP_P02.APP_P0204M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "30"); s.SetValue("WC_CD", "W300"); s.SetValue("FACILITY_CD", "M301");
                s.MainForm = Host(s);
                s.Start();
                s.OnFncQuery();
                Assert.Equal("W30-0001", Field<BranoVia.TOpenCombo>(s, "opn_WK_ORD_NO").Value);
                DataGridView parts = Field<DataGridView>(s, "Grid1");
                Assert.Equal(new[] { "R1001" }, Column(parts, "ITEM_CD"));
                // RESV_QTY is numeric, so it is formatted without decimals before comparing.
                Assert.Equal("120", Convert.ToDecimal(parts.Rows[0].Cells["RESV_QTY"].Value).ToString("0"));
                parts.CurrentCell = parts.Rows[0].Cells["ITEM_CD"];
                // Clicking a part fills the per-warehouse stock grid.
                Call(s, "Grid1_CellClick");
                DataGridView byWarehouse = Field<DataGridView>(s, "Grid3");
                Assert.Contains("원료창고", Column(byWarehouse, "LOC_NM"));
                Call(s, "btn_Query1_ButtonClick");
                Assert.Contains("L2401150002", Column(Field<DataGridView>(s, "Grid2"), "LOT_NO"));
            });
        }

        [Fact]
        public void Stock_correction_by_lot_scan_is_saved_and_shown_again()
        {
            Ui(messages =>
            {
                Station("10", "W100", "M101", "U1001");
                MES_APP_P02.APP_P0210M1 s = new MES_APP_P02.APP_P0210M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "10");
                s.MainForm = Host(s);
                s.Start();
                Field<BranoVia.TOpenCombo>(s, "opn_LOT_SCAN").Value = "L2401200003";
                Call(s, "opn_LOT_SCAN_EnterKeyDown");
                DataGridView g = Field<DataGridView>(s, "Grid1");
                // The grid shows quantities with two decimals, while MES_STOCK holds the plain
                // number, as the last check shows.
                Assert.Equal("60.00", g.Rows[0].Cells["INV_QTY"].Value);
                Timer t = OnPopup<MES_APP_P02.POP_P0210P1>(p =>
                {
                    DataGridView pg = Field<DataGridView>(p, "Grid1");
                    pg.CurrentCell = pg.Rows[0].Cells["LOT_NO"];
                    // Selecting the popup row and entering the real quantity turns the row's save
                    // flag into the edit marker before OK saves it.
                    Call(p, "Grid1_CellClick");
                    Field<BranoVia.TOpenCombo>(p, "opn_REAL_RETURN_QTY").Value = "55";
                    Assert.Equal("수정", pg.Rows[0].Cells["SAVE_FLAG"].Value);
                    Call(p, "but_OK_Click");
                }, messages);
                Call(s, "btn_Edit_ButtonClick");
                t.Stop();
                Assert.Equal("55.00", g.Rows[0].Cells["INV_QTY"].Value);
                Assert.Equal("55", srv.Query("SELECT GOOD_QTY FROM MES_STOCK WHERE LOT_NO = 'L2401200003'").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void Manual_lot_create_edit_delete_are_saved_and_shown_again()
        {
            Ui(messages =>
            {
                Station("10", "W100", "M101", "U1001");
                MES_APP_P02.APP_P0211M1 s = new MES_APP_P02.APP_P0211M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "10"); s.SetValue("WC_CD", "W100");
                s.MainForm = Host(s);
                s.Start();
                DataGridView g = Field<DataGridView>(s, "Grid1");
                // A snapshot is taken before creating, so the new lot can be found by set
                // difference.
                string[] before = Column(g, "LOT_NO");
                int pdf = PdfCount();
                Timer t = OnPopup<MES_APP_P02.POP_P0211P1>(p =>
                {
                    BranoVia.TOpenPopup item = Field<BranoVia.TOpenPopup>(p, "opn_ITEM_CD");
                    item.Value = "R1002";
                    Call(p, "opn_ITEM_CD_EnterKeyDown");
                    Field<BranoVia.TCombo>(p, "cbo_LOC_NO").Value = "L130";
                    Field<BranoVia.TOpenCombo>(p, "opn_LOT_QTY").Value = "40";
                    Field<BranoVia.TOpenCombo>(p, "opn_TOTAL_QTY").Value = "40";
                    Call(p, "btn_Submit_ButtonClick");
                }, messages);
                Call(s, "btn_New_ButtonClick");
                t.Stop();
                // Single throws if the create added no lot or more than one.
                string lot = Column(g, "LOT_NO").Except(before).Single();
                // The row index is looked up again after each save rather than reused, since the
                // order of the grid's rows after a save is not assumed.
                int row = Array.IndexOf(Column(g, "LOT_NO"), lot);
                Assert.Equal("40.00", g.Rows[row].Cells["LOT_QTY"].Value);
                Assert.Equal("원료용기 보관", g.Rows[row].Cells["SL_NM"].Value);
                // Creating a lot also prints its label.
                WaitPdf(pdf, 1);

                // With this row current, the edit button opens the same popup for that lot; here
                // only the quantity changes.
                g.CurrentCell = g.Rows[row].Cells["LOT_NO"];
                t = OnPopup<MES_APP_P02.POP_P0211P1>(p =>
                {
                    Field<BranoVia.TOpenCombo>(p, "opn_LOT_QTY").Value = "35";
                    Call(p, "btn_Submit_ButtonClick");
                }, messages);
                Call(s, "btn_Edit_ButtonClick");
                t.Stop();
                row = Array.IndexOf(Column(g, "LOT_NO"), lot);
                Assert.Equal("35.00", g.Rows[row].Cells["LOT_QTY"].Value);

                g.CurrentCell = g.Rows[row].Cells["LOT_NO"];
                // Deleting goes through the same popup; afterwards the lot is gone from both the
                // grid and MES_STOCK.
                t = OnPopup<MES_APP_P02.POP_P0211P1>(p => Call(p, "btn_Delete_ButtonClick"), messages);
                Call(s, "btn_Edit_ButtonClick");
                t.Stop();
                Assert.DoesNotContain(lot, Column(g, "LOT_NO"));
                Assert.Empty(srv.Query("SELECT LOT_NO FROM MES_STOCK WHERE LOT_NO = '" + lot + "'").Rows);
            });
        }

        [Fact]
        public void Lot_split_gives_a_new_lot_and_prints_both_labels()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P06.APP_P0601M1 s = new MES_APP_P06.APP_P0601M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "30");
                s.MainForm = Host(s);
                s.Start();
                // Counts are taken before the split: the parent's own labels and, through %, all
                // labels.
                int pdf = PdfCount(), parentLabels = Labels("L2401170001"), allLabels = Labels("%");
                Timer t = OnPopup<MES_APP_P06.POP_P0601P1>(p =>
                {
                    Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = "L2401170001";
                    Call(p, "opn_LOT_SCAN_EnterKeyDown");
                    DataGridView pg = Field<DataGridView>(p, "Grid1");
                    pg.CurrentCell = pg.Rows[0].Cells["LOT_NO"];
                    Call(p, "Grid1_CellClick");
                    Field<BranoVia.TOpenCombo>(p, "opn_SPLIT_QTY").Value = "30";
                    Call(p, "but_OK_Click");
                    // Setting DialogResult closes the modal popup, so btn_Split_ButtonClick can
                    // carry on.
                    p.DialogResult = DialogResult.OK;
                }, messages);
                Call(s, "btn_Split_ButtonClick");
                t.Stop();
                DataGridView g = Field<DataGridView>(s, "Grid1");
                // Row 0 holds the new lot, which points back to its parent.
                Assert.Equal("L2401170001", g.Rows[0].Cells["PRNT_LOT_NO"].Value);
                string newLot = g.Rows[0].Cells["LOT_NO"].Value.ToString();
                Assert.Equal("30.00", g.Rows[0].Cells["INV_QTY"].Value);
                // 30 went to the new lot, and the parent row in MES_STOCK now holds 70.
                Assert.Equal("70", srv.Query("SELECT GOOD_QTY FROM MES_STOCK WHERE LOT_NO = 'L2401170001'").Rows[0][0].ToString());
                Assert.Equal(parentLabels + 1, Labels("L2401170001"));
                Assert.Equal(allLabels + 2, Labels("%"));       // 원롯트와 새 롯트 라벨
                WaitPdf(pdf, 2);
            });
        }

        [Fact]
        public void Material_return_moves_the_lot_and_prints()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P01.APP_P0101M1 s = new MES_APP_P01.APP_P0101M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "30");
                s.MainForm = Host(s);
                s.Start();
                int pdf = PdfCount();
                Timer t = OnPopup<MES_APP_P01.POP_P0101P1>(p =>
                {
                    // The target warehouse is chosen before the lot is scanned.
                    Field<BranoVia.TCombo>(p, "cboSL_CD_TO").Value = "L100";
                    Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = "L2401200001";
                    Call(p, "opn_LOT_SCAN_EnterKeyDown");
                    Call(p, "but_OK_Click");
                }, messages);
                Call(s, "btn_Return_ButtonClick");
                t.Stop();
                // Switching the main screen to the target warehouse reloads it, so the returned
                // lot should be listed.
                Field<BranoVia.TCombo>(s, "cbo_LOC_NO").Value = "L100";
                Assert.Contains("L2401200001", Column(Field<DataGridView>(s, "Grid1"), "LOT_NO"));
                // The collected message texts serve as the assertion message, so a failed move
                // shows what the screen said.
                Assert.True("L100" == srv.Query("SELECT LOC_NO FROM MES_STOCK WHERE LOT_NO = 'L2401200001' AND GOOD_QTY > 0").Rows[0][0].ToString(), string.Join(" | ", messages));
                // Exactly one label row exists for this lot, counted absolutely rather than
                // against an earlier count.
                Assert.Equal(1, Labels("L2401200001"));
                WaitPdf(pdf, 1);
            });
        }

        [Fact]
        public void Unknown_lot_is_refused_with_the_screen_message()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P01.POP_P0101P1 p = new MES_APP_P01.POP_P0101P1();
                DataTable pass = new DataTable("PassData");
                pass.Columns.Add("PLANT_CD"); pass.Columns.Add("WC_MGR"); pass.Columns.Add("WORKER_CD");
                pass.Rows.Add("P100", "30", "U3001");
                p.ResultData.Tables.Add(pass);
                // The popup gets the PassData table in ResultData and is shown non-modally, so the
                // test keeps control and can call its handlers directly.
                p.Show();
                p.Start();
                Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = "NO-SUCH-LOT";
                Call(p, "opn_LOT_SCAN_EnterKeyDown");
                // An unknown lot leaves the grid empty and shows its message in the label rather
                // than in a message box.
                Assert.Equal("롯트 재고 및 정보가 없습니다.", Field<BranoVia.TLabel>(p, "lbl_Message").Value);
                Assert.Equal(0, Field<DataGridView>(p, "Grid1").Rows.Count);
            });
        }

        [Fact]
        public void Material_issue_moves_a_scanned_lot_to_the_line()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P01.APP_P0102M1 s = new MES_APP_P01.APP_P0102M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "30"); s.SetValue("WC_CD", "W300");
                s.MainForm = Host(s);
                s.Start();
                Field<BranoVia.TOpenCombo>(s, "opn_LOT_SCAN").Value = "L2401100001";
                Call(s, "opn_LOT_SCAN_EnterKeyDown");
                Assert.Contains("L2401100001", Column(Field<DataGridView>(s, "Grid1"), "LOT_NO"));
                // The screen's message label is the assertion text, so a refusal explains itself;
                // the lot must end up in L300 with good stock.
                Assert.True("L300" == srv.Query("SELECT LOC_NO FROM MES_STOCK WHERE LOT_NO = 'L2401100001' AND GOOD_QTY > 0").Rows[0][0].ToString(), Field<BranoVia.TLabel>(s, "lbl_Message").Value);
            });
        }

        [Fact]
        public void Stock_container_shows_the_process_tabs_stock()
        {
            Ui(messages =>
            {
                Station("10", "W100", "M101", "U1001");
                MES_APP_P02.APP_P0201M1 s = new MES_APP_P02.APP_P0201M1();
                s.MainForm = Host(s);
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "10"); s.SetValue("WC_CD", "W100"); s.SetValue("FACILITY_CD", "M101");
                s.Start();
                TabControl tabs = Field<TabControl>(s, "tabMenu");
                Assert.Null(tabs.TabPages["숙성실재고"]);       // 공정 10 은 숙성실 탭을 뺀다
                tabs.SelectedTab = tabs.TabPages["준비공정재고"];
                // Selecting a tab shows its child screen, whose Grid1 is read through the
                // container's private field.
                Assert.Contains("L2401200003", Column(Field<DataGridView>(Field<MES_APP_P02.APP_P0202M1>(s, "apP_P0201M21"), "Grid1"), "LOT_NO"));
                tabs.SelectedTab = tabs.TabPages["재공재고"];
                Assert.Contains("L2401200003", Column(Field<DataGridView>(Field<MES_APP_P02.APP_P0207M1>(s, "apP_P0207M11"), "Grid1"), "LOT_NO"));
            });
        }

        [Fact]
        public void Stock_defect_books_good_stock_as_bad()
        {
            Ui(messages =>
            {
                Station("40", "W400", "M401", "U4001");
                MES_APP_P02.APP_P0203M1 s = WarehouseStock();
                DataGridView lots = Field<DataGridView>(s, "Grid2");
                // Grid2 is already filled because WarehouseStock set the warehouse; no query call
                // is made here.
                Assert.Equal("L2401180001", lots.Rows[0].Cells["LOT_NO"].Value);
                lots.CurrentCell = lots.Rows[0].Cells["LOT_NO"];
                Timer t = OnPopup<MES_APP_P02.POP_P0213P1>(p =>
                {
                    Field<BranoVia.TOpenCombo>(p, "opn_BAD_QTY").Value = "4";
                    Call(p, "btn_Submit_ButtonClick");
                }, messages);
                Call(s, "btn_BAD_MOVE_ButtonClick");
                t.Stop();
                // After the move the row shows 46 good and 4 bad, as text without decimals.
                Assert.Equal("46", lots.Rows[0].Cells["GOOD_QTY"].Value);
                Assert.Equal("4", lots.Rows[0].Cells["BAD_QTY"].Value);
                Assert.Empty(messages);
            });
        }

        [Fact]
        public void Order_picker_chooses_the_order_whose_parts_are_listed()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P02.APP_P0204M1 s = new MES_APP_P02.APP_P0204M1();
                s.SetValue("PLANT_CD", "P100"); s.SetValue("WC_MGR", "30"); s.SetValue("WC_CD", "W300"); s.SetValue("FACILITY_CD", "M301");
                s.MainForm = Host(s);
                s.Start();
                Timer t = OnPopup<MES_APP_P02.POP_P0204P1>(p =>
                {
                    DataGridView g = Field<DataGridView>(p, "Grid1");
                    // The picker lists both orders of the work centre, and row 1 is chosen.
                    Assert.Equal(new[] { "W30-0001", "W30-0002" }, Column(g, "WK_ORD_NO"));
                    g.CurrentCell = g.Rows[1].Cells[0];
                    Call(p, "btn_Submit_ButtonClick");
                }, messages);
                Call(s, "opn_WK_ORD_NO_OpenPopup");
                t.Stop();
                Assert.Equal("W30-0002", Field<BranoVia.TOpenCombo>(s, "opn_WK_ORD_NO").Value);
                DataGridView parts = Field<DataGridView>(s, "Grid1");
                Assert.Equal(new[] { "R1001" }, Column(parts, "ITEM_CD"));
                // The part list follows the chosen order, so its reserved quantity differs from
                // the 120 of the first order.
                Assert.Equal("72", Convert.ToDecimal(parts.Rows[0].Cells["RESV_QTY"].Value).ToString("0"));
            });
        }

        [Fact]
        public void Return_popup_releases_a_process_input_scan()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P01.POP_P0101P1 p = new MES_APP_P01.POP_P0101P1();
                DataTable pass = new DataTable("PassData");
                pass.Columns.Add("PLANT_CD"); pass.Columns.Add("WC_MGR"); pass.Columns.Add("WORKER_CD");
                pass.Rows.Add("P100", "30", "U3001");
                p.ResultData.Tables.Add(pass);
                // With no hosting screen, MainForm points at the popup itself.
                p.MainForm = p;
                p.Show();
                p.Start();
                Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = "L2401150001";
                Call(p, "opn_LOT_SCAN_EnterKeyDown");
                // DoEvents lets queued UI work finish before the grid is read.
                Application.DoEvents();
                DataGridView g = Field<DataGridView>(p, "Grid1");
                Assert.Equal("Y", g.Rows[0].Cells["LOT_SCAN_FLAG"].Value);
                g.CurrentCell = g.Rows[0].Cells["LOT_NO"];
                // The release popup shows the scan flag as Y, release turns it to N, and cancel
                // closes the popup; the return popup's row must then show N too.
                Timer t = OnPopup<MES_APP_P02.POP_P0206P1>(r =>
                {
                    Assert.Equal(new[] { "Y" }, Column(Field<DataGridView>(r, "Grid1"), "LOT_SCAN_FLAG"));
                    Call(r, "btn_Release_ButtonClick");
                    Assert.Equal(new[] { "N" }, Column(Field<DataGridView>(r, "Grid1"), "LOT_SCAN_FLAG"));
                    Call(r, "btn_Cencel_ButtonClick");
                }, messages);
                Call(p, "btn_ScanCancel_ButtonClick");
                t.Stop();
                Assert.Equal("N", g.Rows[0].Cells["LOT_SCAN_FLAG"].Value);
            });
        }

        // 두 롯트를 스캔하고 두 번째 행을 취소해도 남은 행의 반납수량은 그대로다
        [Fact]
        public void Return_popup_row_cancel_keeps_the_other_rows_return_quantity()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P01.POP_P0101P1 p = new MES_APP_P01.POP_P0101P1();
                DataTable pass = new DataTable("PassData");
                pass.Columns.Add("PLANT_CD"); pass.Columns.Add("WC_MGR"); pass.Columns.Add("WORKER_CD");
                pass.Rows.Add("P100", "30", "U3001");
                p.ResultData.Tables.Add(pass);
                p.MainForm = p;
                p.Show();
                p.Start();
                foreach (string lot in new[] { "L2401150001", "L2401200001" })
                {
                    Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = lot;
                    Call(p, "opn_LOT_SCAN_EnterKeyDown");
                }
                DataGridView g = Field<DataGridView>(p, "Grid1");
                string keptLot = g.Rows[0].Cells["LOT_NO"].Value.ToString();
                // The first row's return quantity is kept as the cell object itself, so the later
                // check compares the exact cell value.
                object kept = g.Rows[0].Cells["INV_RETURN_QTY"].Value;
                Assert.NotEqual("0", kept.ToString());
                g.CurrentCell = g.Rows[1].Cells["LOT_NO"];
                Call(p, "Grid1_CellClick");
                // Cancelling the selected second row removes it and must leave the first row's
                // quantity untouched.
                Call(p, "btn_RowCancel_ButtonClick");
                Assert.Equal(new[] { keptLot }, Column(g, "LOT_NO"));
                Assert.Equal(kept, g.Rows[0].Cells["INV_RETURN_QTY"].Value);
            });
        }

        [Fact]
        public void Old_system_lot_is_registered_into_its_own_warehouse()
        {
            Ui(messages =>
            {
                Station("30", "W300", "M301", "U3001");
                MES_APP_P02.POP_P0210P1 p = new MES_APP_P02.POP_P0210P1();
                DataTable pass = new DataTable("PassData");
                pass.Columns.Add("PLANT_CD"); pass.Columns.Add("WC_MGR"); pass.Columns.Add("LOT_NO");
                pass.Rows.Add("P100", "30", "");
                p.ResultData.Tables.Add(pass);
                p.MainForm = p;
                p.Show();
                p.Start();
                // The registration popup opens modally from the scan handler, so its timer starts
                // before the scan.
                Timer t = OnPopup<MES_APP_P02.POP_P0210P2>(r =>
                {
                    // For process 30 the warehouse defaults to L300.
                    Assert.Equal("L300", Field<BranoVia.TCombo>(r, "cbo_LOC_NO").Value);
                    Call(r, "btn_Submit_ButtonClick");
                }, messages);
                Field<BranoVia.TOpenCombo>(p, "opn_LOT_SCAN").Value = "OLD-0001";
                Call(p, "opn_LOT_SCAN_EnterKeyDown");
                t.Stop();
                Assert.Equal(new[] { "OLD-0001" }, Column(Field<DataGridView>(p, "Grid1"), "LOT_NO"));
                // The registered lot appears in the grid with that warehouse.
                Assert.Equal("L300", Field<DataGridView>(p, "Grid1").Rows[0].Cells["LOC_NO"].Value);
            });
        }
    }
}
