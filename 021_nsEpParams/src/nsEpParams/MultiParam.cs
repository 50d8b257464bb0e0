/*
 * Holds an ordered list of Params and converts it to and from one string, with each Params' own
 * code separated by ParamCodeType.PARAM_DELIM. It also decodes a PARAM_DELIM-separated string
 * straight into a DataTable whose columns come from SetCols, and it rewrites the columns named by
 * SetDateTypeIndexes. GetParam and GetValue read single entries by index; for an out-of-range
 * index they return null and an empty string.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace nsEpParams
{
    public class MultiParam : IDisposable
    {
        /// <summary>
        /// Created in the constructor and set to null by Dispose. Add, GetParam, GetValue and
        /// ChangeToCode expect it to exist, while GetCount, Clear and ChangeCodeToItems handle
        /// null.
        /// </summary>
        private List<Params> lstMulParams = null;
        private List<string> lstColNames = null;
        /// <summary>
        /// Stays null until SetDateTypeIndexes runs, so IsDateTypeFields checks for null.
        /// </summary>
        private List<int> lstDateTypes = null;
        private string strDateDeli = string.Empty;
       public MultiParam()
        {
            lstMulParams = new List<Params>(); 
        }

       public void Dispose()
       {
           if (lstMulParams != null)
           {
               lstMulParams.Clear();
               lstMulParams = null;

           }
       }

       public void Add(Params param)
        {
            // A null param is ignored, so indexes count only the items actually added.
            if(param != null)
                lstMulParams.Add(param);
        }

        public void Clear()
        {
            if (lstMulParams != null)
            {
                lstMulParams.Clear();
            }
        }

        public Params GetParam(int nIndex)
        {
            if (lstMulParams.Count < 1) return null;
            if (nIndex > lstMulParams.Count - 1 || nIndex < 0) return null;

            return lstMulParams[nIndex];
        }

        public string GetValue(int paramIndex, ParamCodeType type)
        {
            if (paramIndex < 0 || paramIndex > lstMulParams.Count-1)
                return "";

            return lstMulParams[paramIndex].GetValue(type);
        }

        /// <summary>
        /// A PARAM_DELIM goes between the Params, so two items give "A&lt;delim&gt;B", which
        /// ChangeCodeToItems reads back as the same two items.
        /// </summary>
        public string ChangeToCode()
        {
            string strRes = "";
            for (int i = 0; i < lstMulParams.Count; i++)
            {
                Params param = lstMulParams[i];
                string strTemp = param.ChangeToCode();
                // An empty list gives an empty string, and a single item gives its code alone with
                // no delimiter.
                if (i < lstMulParams.Count - 1)
                    strTemp += (char)Convert.ToInt16(ParamCodeType.PARAM_DELIM);

                strRes += strTemp;
            }

            return strRes;
        }

        public int GetCount()
        {
            if (lstMulParams == null) return 0;
            return lstMulParams.Count;
        }

        /// <summary>
        /// Replaces the whole list with the items parsed from strval, one Params per
        /// PARAM_DELIM-separated part.
        /// </summary>
        public void ChangeCodeToItems(string strval)
        {
            if (lstMulParams == null)
                lstMulParams = new List<Params>();

            lstMulParams.Clear();

            // Split never returns an empty array for a string, so an empty strval still yields one
            // Params built from an empty part; a null strval throws.
            string[] splits = strval.Split((char)Convert.ToInt16(ParamCodeType.PARAM_DELIM));
            if (splits.Length > 0)
            {
                foreach(string item in splits)
                {
                    Params param = new Params();
                    param.ChangeCodeToItem(item);
                    lstMulParams.Add(param);
                }
            }        
        }

        public void SetCols(string[] colNames)
        {
            if (lstColNames == null)
                lstColNames = new List<string>();

            lstColNames.Clear();

            foreach(string item in colNames)
            {
                lstColNames.Add(item);
            }
        }

        public DataTable ChangeCodeToDataTable(string strData)
        {
            if (string.IsNullOrEmpty(strData))
                return null;
            if (lstColNames == null || lstColNames.Count == 0)
                return null;

            // Every part becomes a row, so an empty record, such as the one after a trailing
            // PARAM_DELIM, adds a row whose first column is empty and whose other columns are
            // DBNull.
            string[] datas = strData.Split((char)Convert.ToInt16(ParamCodeType.PARAM_DELIM));  
            DataTable dt = new DataTable();

            for (int i = 0; i < lstColNames.Count; i++)
            {
                DataColumn dc = new DataColumn(lstColNames[i].ToString(), typeof(string));
                dt.Columns.Add(dc);
            }
          

            for (int i = 0; i < datas.Length; i++)
            {
                DataRow dr = dt.NewRow();
                string item = datas[i];

                // Fields are split on the character 0x05 and placed by position. Fewer fields than
                // columns leave the rest DBNull, and each record needs no more fields than there
                // are columns.
                string[] items = item.Split((char)0x05);
                for (int j = 0; j < items.Length; j++)
                {
				    string strOrigin = items[j];
                          if (IsDateTypeFields(j))
                          {
					        // A field of eight or more characters becomes characters 0-3, 4-5 and
					        // 6-7 joined by strDateDeli, so 12345678 with '/' gives 1234/56/78.
					        // Blank or shorter fields are copied unchanged.
					        if (!string.IsNullOrEmpty(strOrigin.Trim()) && strOrigin.Length > 7)
					        {
                               string strSet = strOrigin.Substring(0,4) + strDateDeli + strOrigin.Substring(4,2) + strDateDeli +
                                                      strOrigin.Substring(6,2);
                               dr[j] = strSet;
					        }
					        else
                            {
                                dr[j] = strOrigin;
                            }
                          }
                          else
                            dr[j] = strOrigin;
                   
                }
             
                dt.Rows.Add(dr);
            }


            return dt;
        }

        /// <summary>
        /// Replaces the date column indexes and the delimiter that ChangeCodeToDataTable puts
        /// between their parts.
        /// </summary>
        public void SetDateTypeIndexes(int[] inds, string strDelimeter)
        {
            if (lstDateTypes == null)
                lstDateTypes = new List<int>();
            lstDateTypes.Clear();
            strDateDeli = strDelimeter;

            foreach(int i in inds)
            {
                lstDateTypes.Add(i);
            }
        }

        private bool IsDateTypeFields(int ind)
        {
            if (lstDateTypes == null)
                return false;

            for (int i = 0; i < lstDateTypes.Count; i++)
            {
                if (ind == lstDateTypes[i])
                    return true;
            }

            return false;
        }
    }
}
