/*
 * Creates each listed popup or screen without showing it and looks at every TableLayoutPanel
 * inside. For any cell that holds more than one control, the test fails with the panel name and
 * that cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // 표 배치(TableLayoutPanel)의 한 칸에 컨트롤 둘을 넣으면 mono 는 둘을 겹치거나 가늘게 줄인다: 팝업마다 칸이 겹치지 않는다
    public class LayoutTests
    {
        /// <summary>
        /// Lists every descendant control depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        [Theory]
        [InlineData(typeof(MES_APP_P01.POP_P0101P1))]
        [InlineData(typeof(MES_APP_P02.POP_P0210P1))]
        [InlineData(typeof(MES_APP_P02.POP_P0210P2))]
        [InlineData(typeof(MES_APP_P02.POP_P0211P1))]
        [InlineData(typeof(MES_APP_P11.APP_P1101M1))]
        public void Each_control_has_its_own_cell(Type screen)
        {
            UiThread.Run(() =>
            {
                // Direct children are grouped by GetCellPosition, and the control is disposed
                // afterwards.
                using (Control c = (Control)Activator.CreateInstance(screen))
                    foreach (TableLayoutPanel t in All(c).OfType<TableLayoutPanel>())
                        Assert.Empty(t.Controls.Cast<Control>().GroupBy(x => t.GetCellPosition(x)).Where(g => g.Count() > 1).Select(g => t.Name + " " + g.Key));
            });
        }
    }
}
