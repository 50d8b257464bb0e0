using System.Windows.Forms;

namespace PririRix
{
    public static class Util
    {
        /// <summary>
        /// 보이는 컬럼을 그리드 넓이에 맞게 비율로 늘린다
        /// </summary>
        public static void Grid_Resize(DataGridView pGrid)
        {
            if (pGrid.Columns.Count == 0) return;

            int iWidth = pGrid.Width - 20;

            int iColWidth = 0;
            if (pGrid.RowHeadersVisible == true)
            {
                iWidth = iWidth - pGrid.RowHeadersWidth;
            }

            for (int iCol = 0; iCol < pGrid.Columns.Count; iCol++)
            {
                if (pGrid.Columns[iCol].Visible == true)
                {
                    iColWidth += pGrid.Columns[iCol].Width;
                }
            }
            for (int iCol = 0; iCol < pGrid.Columns.Count; iCol++)
            {
                if (pGrid.Columns[iCol].Visible == true)
                {
                    pGrid.Columns[iCol].Width = System.Math.Max(pGrid.Columns[iCol].MinimumWidth, System.Convert.ToInt32(iWidth * (System.Convert.ToDecimal(pGrid.Columns[iCol].Width) / iColWidth)));
                }
            }
        }

        /// <summary>
        /// 한글 입력 상태에서 스캔된 바코드 글자를 되돌린다
        /// </summary>
        public static string ScanLotReplace(string sVal)
        {
            sVal = sVal.Replace("ㅔ", "P"); // 바코드에서 P가 ㅔ로 바뀜
            sVal = sVal.Replace("ㅖ", "P"); // 바코드에서 P가 ㅖ로 바뀜
            sVal = sVal.Replace("ㅁ", "A"); // 바코드에서 A가 ㅁ로 바뀜
            sVal = sVal.Replace("ㅠ", "B"); // 바코드에서 B가 ㅠ로 바뀜
            sVal = sVal.Replace("ㅡ", "M"); // 바코드에서 M가 ㅡ로 바뀜
            return sVal;
        }
    }
}
