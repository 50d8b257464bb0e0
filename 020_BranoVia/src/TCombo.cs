/*
 * Shows the selected row of a DataTable as read-only text and lets the user pick another row from
 * a modal list. Every selection change passes through SetIndex. It clamps the index, refreshes the
 * shown text from DisplayMember and raises SelectedValueChanged only when the ValueMember text
 * differs. frmPickList shows the value and display columns and passes the clicked row index back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 터치 콤보: 누르면 DataSource 의 코드/코드명 목록(frmPickList)을 띄우고 고른 행을 선택합니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("SelectedValueChanged")]
    public class TCombo : TBoxControl
    {
        DataTable s_DataSource = null;
        string s_ValueMember = "";
        string s_DisplayMember = "";
        string s_ValueCaption = "";
        string s_DisplayCaption = "";
        string s_Caption = "";
        int s_Index = -1;

        public event EventHandler SelectedValueChanged;

        public TCombo()
        {
            // Text can't be typed. Clicking the text opens the list, as the button does.
            m_Text.ReadOnly = true;
            m_Text.Click += delegate { OpenClick(); };
        }

        public DataTable DataSource
        {
            get { return s_DataSource; }
            // The index is reset while the old table is still set, so the event compares against
            // the old value. A new table starts with nothing selected.
            set { SetIndex(-1); s_DataSource = value; }
        }
        /// <summary>
        /// Changing either member refreshes the shown text for the current row.
        /// </summary>
        public string ValueMember { get { return s_ValueMember; } set { s_ValueMember = value; m_Text.Text = Cell(s_DisplayMember); } }
        public string DisplayMember { get { return s_DisplayMember; } set { s_DisplayMember = value; m_Text.Text = Cell(s_DisplayMember); } }
        public string ValueCaption { get { return s_ValueCaption; } set { s_ValueCaption = value; } }
        public string DisplayCaption { get { return s_DisplayCaption; } set { s_DisplayCaption = value; } }
        // 목록 창의 제목입니다.
        public string Caption { get { return s_Caption; } set { s_Caption = value; } }
        public int SelectedIndex { get { return s_Index; } set { SetIndex(value); } }
        /// <summary>
        /// Sets only the shown text. The selection and Value stay as they were.
        /// </summary>
        public string ValueName { get { return m_Text.Text; } set { m_Text.Text = value; } }

        // 선택된 행의 ValueMember 값. 설정하면 그 값의 행을 고르고, 없으면 SelectedIndex 가 -1 이 됩니다.
        public string Value
        {
            get { return Cell(s_ValueMember); }
            set
            {
                // The first row whose value text matches wins. No match, an unknown ValueMember or
                // no table gives -1.
                int idx = -1;
                if (s_DataSource != null && s_DataSource.Columns.Contains(s_ValueMember))
                    for (int i = 0; i < s_DataSource.Rows.Count && idx < 0; i++)
                        if (s_DataSource.Rows[i][s_ValueMember].ToString() == value)
                            idx = i;
                SetIndex(idx);
            }
        }

        public void Clear()
        {
            DataSource = null;
        }

        string Cell(string pColumn)
        {
            // A missing table or column, or an out-of-range index, gives an empty string. Value
            // reads empty when nothing is selected.
            if (s_DataSource == null || s_Index < 0 || s_Index >= s_DataSource.Rows.Count || !s_DataSource.Columns.Contains(pColumn))
                return "";
            return s_DataSource.Rows[s_Index][pColumn].ToString();
        }

        void SetIndex(int pIndex)
        {
            string old = Value;
            // Indexes outside the table become -1. With three rows, 5 becomes -1.
            s_Index = (s_DataSource != null && pIndex >= 0 && pIndex < s_DataSource.Rows.Count) ? pIndex : -1;
            m_Text.Text = Cell(s_DisplayMember);
            // The event follows the value text, not the index. Moving between two rows with the
            // same value raises nothing.
            if (old != Value && SelectedValueChanged != null)
                SelectedValueChanged(this, EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            OpenClick();
        }

        protected override void OpenClick()
        {
            // No list opens without a table or while the control is disabled.
            if (s_DataSource == null || !Enabled)
                return;
            // The selection changes only when the list closes with OK.
            using (frmPickList f = new frmPickList(s_Caption, s_DataSource, s_ValueMember, s_DisplayMember, s_ValueCaption, s_DisplayCaption, Font))
                if (f.ShowDialog(FindForm()) == DialogResult.OK)
                    SetIndex(f.Index);
        }
    }

    /// <summary>
    /// TCombo 의 목록 창: 코드/코드명 두 칸, 행을 누르면 그 행으로 닫힙니다.
    /// </summary>
    internal class frmPickList : Form
    {
        /// <summary>
        /// Stays -1 unless a row is clicked.
        /// </summary>
        internal int Index = -1;

        internal frmPickList(string pCaption, DataTable pTable, string pValueMember, string pDisplayMember, string pValueCaption, string pDisplayCaption, Font pFont)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(520, 480);
            Font = pFont;

            WindowsForm frame = new WindowsForm();
            frame.Dock = DockStyle.Fill;
            frame.Caption = pCaption;
            // When the frame raises CloseClick, the dialog returns Cancel and the combo's
            // selection is left as it was.
            frame.CloseClick += delegate { DialogResult = DialogResult.Cancel; };

            DataGridView grid = new DataGridView();
            grid.SetBounds(8, 58, 504, 414);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.RowTemplate.Height = 40;
            grid.DefaultCellStyle.Font = pFont;
            grid.ColumnHeadersDefaultCellStyle.Font = pFont;
            grid.ColumnHeadersHeight = 40;
            grid.Columns.Add("VALUE", pValueCaption);
            grid.Columns.Add("NAME", pDisplayCaption);
            // A member column missing from the table shows as an empty cell instead of failing.
            foreach (DataRow r in pTable.Rows)
                grid.Rows.Add(pTable.Columns.Contains(pValueMember) ? r[pValueMember].ToString() : "", pTable.Columns.Contains(pDisplayMember) ? r[pDisplayMember].ToString() : "");
            grid.CellClick += delegate (object s, DataGridViewCellEventArgs e)
            {
                // Header clicks have a row index of -1 and are ignored.
                if (e.RowIndex < 0)
                    return;
                Index = e.RowIndex;
                // Setting DialogResult closes the modal form with OK.
                DialogResult = DialogResult.OK;
            };

            // The grid is added first, so it sits in front of the frame that fills the form.
            Controls.Add(grid);
            Controls.Add(frame);
        }
    }
}
