/*
 * Shows a row or column of buttons built from a DataTable and tracks which row is selected.
 * AddItem adds rows to a table that is created on first use, with six text columns named by the
 * member properties. DataBind then replaces the child buttons with one per row, or ButtonCount
 * cells, each tagged with its row index. A click goes through ClickButton, which sets the selected
 * row, highlights the matching button and raises ButtonClick. Value, ValueName and Reference1–3
 * read the selected row by column position.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 설비 선택 단추 줄: AddItem 으로 쌓은 행마다 단추 하나를 긴 변 방향으로 나란히 놓습니다.
    /// 단추를 누르면(또는 ClickButton) 그 행이 선택되고 ButtonClick 을 냅니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ButtonClick")]
    public class TMatrixButtonV : TBaseControl
    {
        DataTable s_DataSource = null;
        string s_ValueMember = "VALUE";
        string s_DisplayMember = "NAME";
        string s_Ref1 = "REF1";
        string s_Ref2 = "REF2";
        string s_Ref3 = "REF3";
        string s_Ref4 = "REF4";
        int s_ButtonCount = 0;
        int s_Row = -1;
        ContentAlignment s_TextAlign = ContentAlignment.MiddleCenter;

        public event EventHandler ButtonClick;

        public TMatrixButtonV()
        {
            BorderBottom = BorderTop = BorderLeft = BorderRight = false;
        }

        public string ValueMember { get { return s_ValueMember; } set { s_ValueMember = value; } }
        public string DisplayMember { get { return s_DisplayMember; } set { s_DisplayMember = value; } }
        public string ReferenceMember1 { get { return s_Ref1; } set { s_Ref1 = value; } }
        public string ReferenceMember2 { get { return s_Ref2; } set { s_Ref2 = value; } }
        public string ReferenceMember3 { get { return s_Ref3; } set { s_Ref3 = value; } }
        public string ReferenceMember4 { get { return s_Ref4; } set { s_Ref4 = value; } }
        // 단추 칸 수 (0 이면 행 수만큼).
        public int ButtonCount { get { return s_ButtonCount; } set { s_ButtonCount = value; } }
        // 선택된 행 (-1 이면 없음).
        public int RowTopIndex { get { return s_Row; } set { s_Row = value; MarkSelected(); } }
        public ContentAlignment TextAlign { get { return s_TextAlign; } set { s_TextAlign = value; } }

        // 열: ValueMember, DisplayMember, ReferenceMember1..4 (Clear 할 때의 이름).
        public DataTable DataSource
        {
            get
            {
                // The column names are read only when the table is created, so renaming members
                // afterwards takes effect only after Clear.
                if (s_DataSource == null)
                {
                    s_DataSource = new DataTable();
                    foreach (string col in new string[] { s_ValueMember, s_DisplayMember, s_Ref1, s_Ref2, s_Ref3, s_Ref4 })
                        s_DataSource.Columns.Add(col);
                }
                return s_DataSource;
            }
        }

        public string Value
        {
            get { return Cell(0); }
            set
            {
                s_Row = -1;
                // Compares column 0 as text and picks the first matching row. No match leaves -1,
                // and no button is highlighted.
                for (int i = 0; i < DataSource.Rows.Count && s_Row < 0; i++)
                    if (DataSource.Rows[i][0].ToString() == value)
                        s_Row = i;
                MarkSelected();
            }
        }

        /// <summary>
        /// Cell reads by column position, not by the member names, so these follow the AddItem
        /// argument order.
        /// </summary>
        public string ValueName { get { return Cell(1); } }
        public string Reference1 { get { return Cell(2); } }
        public string Reference2 { get { return Cell(3); } }
        public string Reference3 { get { return Cell(4); } }

        public void Clear()
        {
            // Dropping the table makes the next DataSource access build a fresh one with the
            // current member names.
            s_DataSource = null;
            s_Row = -1;
            // Disposing a child removes it from Controls, so the loop ends when all buttons are
            // gone.
            while (Controls.Count > 0)
                Controls[0].Dispose();
        }

        public void AddItem(string value, string name, string ref1, string ref2, string ref3)
        {
            // The sixth column gets an empty string, so REF4 is always empty for rows added here.
            DataSource.Rows.Add(value, name, ref1, ref2, ref3, "");
        }

        // 행마다 단추를 새로 만듭니다.
        public void DataBind()
        {
            while (Controls.Count > 0)
                Controls[0].Dispose();
            int rows = DataSource.Rows.Count;
            // For example, ButtonCount 5 with 3 rows makes 5 buttons, the last two blank and
            // disabled.
            int count = s_ButtonCount > 0 ? s_ButtonCount : rows;
            for (int i = 0; i < count; i++)
            {
                TButton btn = new TButton();
                btn.Tag = i;
                btn.Caption = i < rows ? DataSource.Rows[i][1].ToString() : "";
                btn.Enabled = i < rows;
                btn.Font = Font;
                btn.TextAlign = s_TextAlign;
                btn.BackColor = SystemColors.Control;
                // The index comes from the clicked button's Tag, not from the loop variable.
                btn.ButtonClick += delegate (object s, EventArgs e) { ClickButton((int)((Control)s).Tag); };
                Controls.Add(btn);
            }
            // Re-applies the current selection to the new buttons. Layout follows, because the
            // buttons were created without bounds.
            MarkSelected();
            PerformLayout();
        }

        public void ClickButton(int index)
        {
            // The index isn't range-checked. An index outside the rows makes Cell return "" and
            // highlights no button.
            s_Row = index;
            MarkSelected();
            if (ButtonClick != null)
                ButtonClick(this, EventArgs.Empty);
        }

        string Cell(int pColumn)
        {
            // Returns "" when nothing is selected or the row index is past the end of the table.
            if (s_Row < 0 || s_Row >= DataSource.Rows.Count)
                return "";
            return DataSource.Rows[s_Row][pColumn].ToString();
        }

        void MarkSelected()
        {
            // Every child is treated as a TButton tagged with an int index, as DataBind creates
            // them.
            foreach (Control c in Controls)
                ((TButton)c).ButtonSelected = (int)c.Tag == s_Row;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (Control c in Controls)
                c.Font = Font;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count;
            // Buttons run along the longer side; a square control lays them out across.
            bool across = Width >= Height;
            for (int i = 0; i < n; i++)
            {
                // Edges are computed as Width*i/n, so rounding leftovers spread out and the last
                // button ends exactly at the edge. Width 100 with 3 buttons gives widths 33, 33
                // and 34.
                if (across)
                    Controls[i].SetBounds(Width * i / n, 0, Width * (i + 1) / n - Width * i / n, Height);
                else
                    Controls[i].SetBounds(0, Height * i / n, Width, Height * (i + 1) / n - Height * i / n);
            }
        }
    }
}
