// WinControl 라이브러리 대체(stand-in): SSMFlexGrid 는 그리드에 글꼴 크기·기본 행 높이를 더한 것.
// ssmGrid 는 자기 자신이라 dg* 별칭과 grid* 컨트롤이 같은 데이터를 가리킨다.
using System.Drawing;

namespace WinControl
{
    public class SSMFlexGrid : SSMGrid
    {
        public SSMGrid ssmGrid { get { return this; } }

        public float FontSize
        {
            get { return Font.Size; }
            set { Font = new Font(Font.FontFamily, value, Font.Style); }
        }

        public int RowsDefaultSize
        {
            get { return Rows.DefaultSize; }
            set { Rows.DefaultSize = value; }
        }
    }
}
