/*
 * Drives several screens and controls through reflection and simulated input to check specific
 * faults: a facility setup popup that must reject one facility in two slots, a single click that
 * must tick the stock move check cell, popup grids that must show readable headers, the P1101 item
 * picker that must narrow both queries to one item, and the numeric keypad that must keep digits
 * typed after a tap to the right of a zero. The UI work runs inside UiThread.Run. Most assertions
 * run after it returns, using lists or locals the UI code filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MesCommon.Tests.StockTests;

namespace MesCommon.Tests
{
    // issue 17: 새로 쓴 화면 / 컨트롤의 잘못 (설비 중복, 이동출고 선택, 팝업 열 제목, P1101 품목 찾기)
    public class ScreenFaultTests : IClassFixture<UnhostedServer>
    {
        /// <summary>
        /// Shared through IClassFixture, so every test in this class uses the same server instance.
        /// </summary>
        readonly UnhostedServer srv;
        public ScreenFaultTests(UnhostedServer s) { srv = s; }

        [Fact]
        public void Facility_setup_refuses_the_same_facility_in_two_slots()
        {
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                srv.Open("MES_APP_P40.APP_P4000M1").Hide();
                MES_SYS_B00.POP_FAC_SET p = new MES_SYS_B00.POP_FAC_SET { PLANT_CD = "P100", WC_MGR = "40" };
                p.Show();
                ComboBox[] cbo = Field<ComboBox[]>(p, "cboSlot");
                // Copies slot 0's selection into slot 2, so two slots hold the same facility.
                cbo[2].SelectedIndex = cbo[0].SelectedIndex;
                // If submit shows a modal message, PerformClick does not return until that message
                // closes, so the watcher must already be running; its empty action only lets the
                // message land in msgs.
                Timer t = OnPopup<Form>(f => { }, msgs);
                Field<Button>(p, "btn_Submit").PerformClick();
                t.Stop();
                // Entry 2 of alWorking matches the slot changed above, and its FACILITYCD must
                // still be empty. This means the rejected selection was not stored.
                Assert.Equal("", ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"]);
                p.Close();
            });
            // Checked outside the UI block, after the watcher has collected the duplicate-facility
            // message.
            Assert.Contains("중복된 설비가 있습니다.", msgs);
        }

        [Fact]
        public void Stock_move_one_click_on_the_check_cell_ticks_the_row()
        {
            UiThread.Run(() =>
            {
                MES_APP_P00.APP_P1004M1 m = new MES_APP_P00.APP_P1004M1();
                // The control is hosted on a real, shown 1024x700 form so the grid gets a layout
                // and GetCellDisplayRectangle returns a usable area.
                Form f = new Form { Width = 1024, Height = 700 };
                m.Dock = DockStyle.Fill;
                f.Controls.Add(m);
                f.Show();
                m.MainForm = f;
                // PLANT_CD and WC_CD are set before Start, which loads the grid.
                m.SetValue("PLANT_CD", "P100"); m.SetValue("WC_CD", "W500");
                m.Start();
                // Lets pending layout and painting run so rows and cell rectangles exist before
                // they are measured.
                Application.DoEvents();
                DataGridView g = Field<DataGridView>(m, "Grid1");
                Rectangle r = g.GetCellDisplayRectangle(0, 0, false);
                // Clicks the centre of column 0, row 0. For example, a rectangle at (41,23) of
                // size 20x22 gives the point (41+10, 23+11) = (51,34).
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                // The protected handlers are raised in the order a real WinForms click raises
                // them: down, click, mouse-click, up. Any logic split across them therefore runs
                // as for one click. OnClick takes plain EventArgs and the others take
                // MouseEventArgs, hence the signature switch.
                foreach (string on in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                    g.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { on == "OnClick" ? typeof(EventArgs) : typeof(MouseEventArgs) }, null).Invoke(g, new object[] { e });
                g.EndEdit();    // 이동출고 단추를 누르면 편집이 끝난다
                // Convert.ToBoolean reads the committed cell value as the ticked state.
                Assert.True(Convert.ToBoolean(g.Rows[0].Cells["CHK"].Value));
                f.Hide();
            });
        }

        [Fact]
        public void Popups_show_korean_headers_and_no_output_parameter_column()
        {
            // Each key=value pair becomes a column of PassData and a value in its single row.
            // ITEM_NM and WK_ORD_NO2 split to empty strings.
            string[] pass = { "PLANT_CD=P100", "WC_MGR=30", "WC_CD=W300", "FACILITY_CD=M301", "FACILITY_NM=성형기 1호", "WORKER_CD=U3001", "ITEM_CD=S3001", "ITEM_NM=", "CAST_CD=C301",
                "WK_ORD_NO=W30-0001", "WK_ORD_QTY=1", "PROD_QTY=0", "BAD_QTY=0", "WK_ORD_NO1=W30-0001", "WK_ORD_NO2=" };
            List<string> headers = new List<string>();
            UiThread.Run(() =>
            {
                foreach (Form p in new Form[] { new MES_APP_P00.POP_P0013P1(), new MES_APP_P30.POP_P3001P1(), new MES_APP_P04.POP_P0401P1(), new MES_APP_P30.POP_P3001P5() })
                {
                    // A new table is built per popup because a DataTable can belong to only one
                    // DataSet.
                    DataTable dt = new DataTable("PassData");
                    foreach (string kv in pass) dt.Columns.Add(kv.Split('=')[0]);
                    dt.Rows.Add(pass.Select(kv => (object)kv.Split('=')[1]).ToArray());
                    ((DataSet)p.GetType().GetProperty("ResultData").GetValue(p)).Tables.Add(dt);
                    // PassData is added to ResultData before Start runs, so it is in place when
                    // Start executes.
                    p.GetType().GetMethod("Start").Invoke(p, null);
                    // Only POP_P3001P5 is queried explicitly before its headers are read.
                    if (p is MES_APP_P30.POP_P3001P5) ((MES_APP_P30.POP_P3001P5)p).OnFncQuery();
                    p.Show();
                    Application.DoEvents();
                    // Only visible columns count. The headers of all four grids are pooled and
                    // checked together below.
                    headers.AddRange(Field<DataGridView>(p, "Grid1").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText));
                    p.Close();
                }
            });
            Assert.Contains("불량 유형", headers);
            Assert.Contains("금형번호", headers);
            Assert.Contains("비가동 사유", headers);
            Assert.Contains("지시번호", headers);
            // No visible header may be a raw parameter name starting with @ or a code or name
            // column ending in _CD or _NM.
            Assert.DoesNotContain(headers, h => h.StartsWith("@") || h.EndsWith("_CD") || h.EndsWith("_NM"));
        }

        [Fact]
        public void P1101_item_button_picks_an_item_and_the_queries_list_only_it()
        {
            UiThread.Run(() =>
            {
                Form f = srv.Open("MES_APP_P11.APP_P1101M1");
                Control p11 = f.Controls[0];
                // Selection happens from this 300 ms timer because the item popup is expected to
                // be open while the click below is still running.
                Timer t = new Timer { Interval = 300 };
                t.Tick += (s, e) =>
                {
                    MES_SYS_B00.POP_ITEM pop = Application.OpenForms.OfType<MES_SYS_B00.POP_ITEM>().FirstOrDefault(x => x.Visible);
                    if (pop == null) return;
                    // Stopped on the first hit so the selection and submit run once.
                    t.Stop();
                    DataGridView pg = Field<DataGridView>(pop, "Grid1");
                    // First throws if R1002 is not listed, which fails the test. Setting
                    // CurrentCell selects that row for submit.
                    pg.CurrentCell = pg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ITEM_CD"].Value.ToString() == "R1002").Cells[0];
                    pop.GetType().GetMethod("btn_Submit_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pop, new object[] { null, EventArgs.Empty });
                };
                t.Start();
                BranoVia.TOpenPopup opn = Field<BranoVia.TOpenPopup>(p11, "opn_ITEM_CD");
                // The open button is TBoxControl's private m_Open field, read from the TOpenPopup
                // instance; its OnClick is raised directly.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(typeof(BranoVia.TBoxControl).GetField("m_Open", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(opn), new object[] { EventArgs.Empty });
                t.Stop();
                DataGridView grid = Field<DataGridView>(p11, "Grid1");
                // The main query and the sub query must each return at least one row, and only
                // R1002 rows.
                foreach (string q in new[] { "btnQuery_ButtonClick", "btnQuerySub_ButtonClick" })
                {
                    p11.GetType().GetMethod(q, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p11, new object[] { null, EventArgs.Empty });
                    Assert.NotEmpty(grid.Rows.Cast<DataGridViewRow>());
                    Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("R1002", r.Cells["ITEM_CD"].Value.ToString()));
                }
                f.Hide();
            });
        }

        [Fact]
        public void Keypad_box_after_a_tap_behind_the_zero_shows_the_value_used()
        {
            UiThread.Run(() =>
            {
                // The form starts at 50. Pressing C below clears it, leaving the 0 that the tap
                // lands behind.
                BranoVia.frmEditNumeric f = new BranoVia.frmEditNumeric { Value = "50" };
                f.Show();
                BranoVia.TEditNumeric pad = f.Controls.OfType<BranoVia.TEditNumeric>().Single();
                // Each key is a TButton whose Tag is its label, and raising its OnClick acts as a
                // tap.
                Action<string> key = k => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pad.Controls.OfType<BranoVia.TButton>().Single(b => (string)b.Tag == k), new object[] { EventArgs.Empty });
                key("C");
                TextBox box = Field<TextBox>(pad, "m_View");
                box.Select(1, 0);   // "0" 의 오른쪽을 누름
                // The caret is placed first and the mouse-up is raised after it, so the pad sees
                // the caret behind the 0.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                // Typing 1, 2, 0 must replace the lone 0, giving 120 rather than 0120. The form's
                // Value must match the box.
                key("1"); key("2"); key("0");
                Assert.Equal("120", box.Text);
                Assert.Equal("120", f.Value);
                f.Close();
            });
        }
    }
}
