/*
 * Converts between a DataTable and a delimited string. ChangeToDataCode ends each cell with
 * ParamCodeType.SUB_PARAM_TYPE and each row with PARAM_DELIM, and ChangeCodeToDataTable reads that
 * back into string columns named by SetCols or AddCol. Columns listed by SetDateTypeIndexes have
 * values of eight or more characters split up with the stored delimiter while decoding. The static
 * ChangeOriginalTable takes column names from its first string and one row from each later one.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WinUtil;

namespace nsDataParams
{
    public class DataParams : IDisposable
    {
        /// <summary>
        /// Null until SetCols or AddCol runs, and set back to null by ClearCols and Dispose;
        /// ChangeCodeToDataTable returns null while it is null or empty.
        /// </summary>
        private List<string> lstColNames = null;
        private List<int> lstDateTypes = null;
        private string strDateDeli = string.Empty;
        public DataParams()
        {
            
            lstDateTypes = new List<int>();
        }

        /// <summary>
        /// Only the column names are released; the date indexes and the delimiter stay.
        /// </summary>
        public void Dispose()
        {
            if (lstColNames != null)
                lstColNames.Clear();
            lstColNames = null;
        }

        public string ChangeToDataCode(DataTable dt)
        {
            if (dt == null)
                return "";

            string strCodeItem = string.Empty;

            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {
                for (int jj = 0; jj < dt.Columns.Count - 1; jj++)
                {
                    // Two rows a, b and c, d give a SUB b DELIM c SUB d DELIM, each delimiter one
                    // character. Every row, the last one too, ends with PARAM_DELIM, and a table
                    // without rows gives an empty string.
                    strCodeItem += dt.Rows[ii][jj].ToString() + (char)ParamCodeType.SUB_PARAM_TYPE; ;
                }

                strCodeItem += (dt.Rows[ii][dt.Columns.Count - 1].ToString() + (char)ParamCodeType.PARAM_DELIM);
            }

            return strCodeItem;
        }

        public static DataTable ChangeOriginalTable(string[] arrayGetData)
        {
          
            DataTable datatable = new DataTable();
            string[] column = new string[0];

            if (arrayGetData.Length > 0)
            {
                // Substring(0, Length) keeps the whole string. An empty array skips this block and
                // gives a table with no columns.
                column = arrayGetData[0].Substring(0, arrayGetData[0].Length).Split((char)ParamCodeType.SUB_PARAM_TYPE);
                foreach (string Colname in column)
                {
                    datatable.Columns.Add(Colname);
                }

                for (int i = 1; i < arrayGetData.Length; i++)
                {
                    column = arrayGetData[i].Substring(0, arrayGetData[i].Length).Split((char)ParamCodeType.SUB_PARAM_TYPE);

                    DataRow drow = datatable.NewRow();

                    // Fields fill columns by position. A row with fewer fields than the header
                    // leaves the rest DBNull, and a row needs no more fields than the header has
                    // names.
                    for (int j = 0; j < column.Length; j++)
                    {

                       drow[j] = column[j];
                        
                    }

                    datatable.Rows.Add(drow);
                }
            }
            return datatable;
        }

        public void SetCols(string[] colNames)
        {
            if (lstColNames == null)
                lstColNames = new List<string>();

            lstColNames.Clear();

            foreach (string item in colNames)
            {
                lstColNames.Add(item);
            }
        }
        public void AddCol(string colName)
        {
            if (lstColNames == null)
                lstColNames = new List<string>();

            lstColNames.Add(colName);
        }

        public void ClearCols()
        {
            if (lstColNames != null)
                lstColNames.Clear();
            lstColNames = null;
        }

        /// <summary>
        /// inds are zero-based column positions and replace the earlier list; the one delimiter
        /// serves all of them.
        /// </summary>
        public void SetDateTypeIndexes(int[] inds, string strDelimeter)
        {
            if (lstDateTypes == null)
                lstDateTypes = new List<int>();
            lstDateTypes.Clear();

            strDateDeli = strDelimeter;

            foreach (int i in inds)
            {
                lstDateTypes.Add(i);
            }
        }

        public DataTable ChangeCodeToDataTable(string strData)
        {
            if (string.IsNullOrEmpty(strData))
                return null;
            if (lstColNames == null || lstColNames.Count == 0)
                return null;
            
            // A trailing PARAM_DELIM, as ChangeToDataCode writes, leaves an empty last record,
            // which is skipped below.
            string[] datas = strData.Split((char)ParamCodeType.PARAM_DELIM);
            DataTable dt = new DataTable();

            for (int i = 0; i < lstColNames.Count; i++)
            {
                DataColumn dc = new DataColumn(lstColNames[i].ToString(), typeof(string));
                dt.Columns.Add(dc);
            }

            for (int i = 0; i < datas.Length; i++)
            {
                if (i == datas.Length - 1 && datas[i].Length == 0)
                    continue;
                DataRow dr = dt.NewRow();
                string item = datas[i];
            
                string[] items = item.Split((char)ParamCodeType.SUB_PARAM_TYPE);
                // Only the first lstColNames.Count fields are used, so extra fields are ignored,
                // while each record needs at least that many.
                for (int j = 0; j < lstColNames.Count; j++)
                {
                    if (IsDateTypeFields(j))
                    {
					    string strOrigin = items[j];

					    // A value of eight or more characters is cut into parts of 4, 2 and 2
					    // characters, so 12345678 with '-' becomes 1234-56-78 and anything past
					    // the eighth character is dropped. Blank or shorter values stay unchanged.
					    if (!string.IsNullOrEmpty(strOrigin.Trim()) && strOrigin.Length > 7)
					    {
                            string strSet = strOrigin.Substring(0,4) + strDateDeli + strOrigin.Substring(4,2) + strDateDeli +
                                                   strOrigin.Substring(6,2);
                            dr[j] = strSet;
					    } 
					    else
					    {
                            dr[j] = items[j];
					    }
                    }
                    else
                        dr[j] = items[j];
                }

                dt.Rows.Add(dr);
            }

            return dt;
        }


        private bool IsDateTypeFields(int ind)
        {
            for (int i = 0; i < lstDateTypes.Count; i++)
            {
                if (ind == lstDateTypes[i])
                    return true;
            }

            return false;
        }
    }
}
