/*
 * Shared helpers for WinForms screens: loading a form type from a module assembly, sending
 * requests through nsSocketClient.SocketClient and turning replies into a DataTable, slicing
 * strings, checking and formatting numbers, and reading or setting SSMComboBox selections through
 * the DataTable bound as their DataSource. The socket methods turn off every Button on the form
 * before the call and turn them back on before each return. Each reply loses its first two
 * characters. Table replies are \x06-separated records of \x04-separated fields, and the first
 * record names the columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;

using System.Xml;
using System.Xml.Xsl;
using System.IO;


using nsIFormInterface;

using System.Security.Cryptography;
using WinControl;

namespace nsFuncUtil
{
    public class FuncUtil
    {
        public FuncUtil()
        {

        }

        /// <summary>
        /// Loads the assembly file named by the lowercased module name plus ".dll" and creates the
        /// type whose full name is strFormName. Any exception, such as a missing file or a type
        /// that doesn't implement IFormInterface, returns null. A name that matches no type also
        /// ends as null, because CreateInstance then returns null.
        /// </summary>
        public IFormInterface CallOtherForm(string strModuleName, string strFormName)
        {
            try
            {
                Assembly asm = Assembly.LoadFrom(strModuleName.ToLower()+".dll");

                Type[] types = asm.GetTypes();

                for (int i = 0; i < types.Length; i++)
                {
                    string strTypeName = types[i].FullName;
                }

                IFormInterface iframe = (IFormInterface)asm.CreateInstance(strFormName);
				
                return iframe;
            }
            catch (Exception e)
            {
                return null;
            }
        }



        /// <summary>
        /// The first element's fields become column names and each later element becomes one row.
        /// Example: {"ID\x04CODE", "1\x04AB"} gives columns ID and CODE with one row (1, AB). An
        /// empty array gives a table with no columns.
        /// </summary>
        public static DataTable ChangeOriginalTable(string[] arrayGetData)
        {
            DataTable reTable = new DataTable();
            string[] Data = { };
            if (arrayGetData.Length > 0)
            {
                string temp = arrayGetData[0].Substring(0, arrayGetData[0].Length);
                Data = temp.Split('\x04');        //구분자

                foreach (string sp in Data)
                {
                    reTable.Columns.Add(sp);
                }                       //재설정
                for (int f = 1; f < arrayGetData.Length; f++)
                {
                    string temp1 = arrayGetData[f].Substring(0, arrayGetData[f].Length);
                    Data = temp1.Split('\x04');        //구분자

                    DataRow new_row;
                    new_row = reTable.NewRow();
                    // Fields fill columns by position. A record with fewer fields leaves the
                    // remaining columns as DBNull, and a record with more fields than columns
                    // throws.
                    for (int col = 0; col < Data.Length; col++)   //row값 입력
                    {
                        new_row[col] = Data[col];
                    }
                    reTable.Rows.Add(new_row);
                }
            }
            return reTable;
        }

        /// <summary>
        /// Parses the text as XML first, so malformed input fails there. DataSet.ReadXml then
        /// infers tables from it, and a detached copy of the first table is returned. Any failure,
        /// including XML that yields no table, returns null.
        /// </summary>
        public static DataTable XmlChangeOriginalTable(string strXml)
        {
            System.Xml.XmlDocument xDoc = new XmlDocument();
            System.IO.StringReader objStringReader = null;
            DataSet objDataSet = new DataSet();

            try
            {
                xDoc.LoadXml(strXml);

                objStringReader = new System.IO.StringReader(xDoc.InnerXml);

                // Get the Data into the Data Set
                objDataSet.ReadXml(objStringReader);

                DataTable dt = objDataSet.Tables[0].Copy();
                return dt;
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// On send failure, dt becomes null, nCnt becomes 0 and the result is false. When the first
        /// record is empty, it also returns false but leaves dt and nCnt unchanged.
        /// </summary>
        public static bool GetDataSql1(Form frm, string strParamData, ref DataTable dt, ref int nCnt, string szServerIP, string szPortNo)
        {
            string[] arrayGetData = { };
            fncEnableBtn(frm, false);

            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
            if (client.SocketSendRecv1(szServerIP, szPortNo, strParamData) == false)
            {
                fncEnableBtn(frm, true);
                Cursor.Current = Cursors.Default;
                dt = null;
                nCnt = 0;
                return false;
            }

            string temp = client.szRecvData.Substring(2, client.szRecvData.Length - 2);
            arrayGetData = temp.Split('\x06');               //끊어진 데이터



            if (arrayGetData[0].Equals(string.Empty))
            {
                fncEnableBtn(frm, true);
                Cursor.Current = Cursors.Default;
                return false;
            }

            dt = FuncUtil.ChangeOriginalTable(arrayGetData);

            if (dt != null)
                nCnt = dt.Rows.Count;

            fncEnableBtn(frm, true);
            Cursor.Current = Cursors.Default;
            return true;
        }

        /// <summary>
        /// Same flow as GetDataSql1, but the result is a string: "NO" plus the client's error
        /// message on send failure, "" when the first record is empty (dt and nCnt untouched), and
        /// "OK" once dt is filled.
        /// </summary>
        public static string GetDataSql(Form frm, string strParamData, ref DataTable dt, ref int nCnt, string szServerIP, string szPortNo)
        {
            string[] arrayGetData = { };
            fncEnableBtn(frm, false);

            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
            if (client.SocketSendRecv1(szServerIP, szPortNo, strParamData) == false)
            {
                fncEnableBtn(frm, true);
                Cursor.Current = Cursors.Default;
                dt = null;
                nCnt = 0;
                return "NO" + client.szErrMsg;
            }

            string temp = client.szRecvData.Substring(2, client.szRecvData.Length - 2);
            arrayGetData = temp.Split('\x06');               //끊어진 데이터



            if (arrayGetData[0].Equals(string.Empty))
            {
                fncEnableBtn(frm, true);
                Cursor.Current = Cursors.Default;
                return "";
            }

            dt = FuncUtil.ChangeOriginalTable(arrayGetData);

            if (dt != null)
                nCnt = dt.Rows.Count;

            fncEnableBtn(frm, true);
            Cursor.Current = Cursors.Default;
            return "OK";
        }

        /// <summary>
        /// For replies without a table. It returns the first \x04-separated field after the two
        /// leading characters. String.Split always yields at least one element, so index 0 exists
        /// even without a separator.
        /// </summary>
        public static string ExcuteSql(Form frm, string strParamData, string szServerIP, string szPortNo)
        {
            string[] arrayGetData = { };
            fncEnableBtn(frm, false);

            Cursor.Current = Cursors.WaitCursor;

            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();
            if (client.SocketSendRecv1(szServerIP, szPortNo, strParamData) == false)
            {
                fncEnableBtn(frm, true);
                Cursor.Current = Cursors.Default;
                return "NO" + client.szErrMsg;
            }

            string temp = client.szRecvData.Substring(2, client.szRecvData.Length - 2);
            arrayGetData = temp.Split('\x04');               //끊어진 데이터

            fncEnableBtn(frm, true);
            Cursor.Current = Cursors.Default;

            return arrayGetData[0];
        }

        public static void fncEnableBtn(Form frm, bool value)
        {
            fncSetEnable(frm.Controls, value);
        }

        /// <summary>
        /// A control that has children is only descended into and never toggled itself. The exact
        /// type-name test also skips classes derived from Button under another name.
        /// </summary>
        private static void fncSetEnable(Control.ControlCollection ctls, bool value)
        {
            foreach (Control ctl in ctls)
            {
                if (ctl.Controls.Count > 0)
                {
                    fncSetEnable(ctl.Controls, value);
                    continue;
                }

                if (ctl.GetType().Name.Equals("Button"))
                    ctl.Enabled = value;
            }
        }

        #region 문자열함수
        /// <summary>
        /// A length larger than the string is clamped, so Left("abc", 5) is "abc". A negative
        /// length still throws from Substring.
        /// </summary>
        public string Left(string sString, int nLength)
        {
            if (nLength > sString.Length)
                nLength = sString.Length;

            string sLeft = sString.Substring(0, nLength);

            return sLeft;
        }

        /// <summary>
        /// Mid("abcde", 3, 5) runs past the end and yields "de". An nStart equal to the length
        /// yields "", and negative arguments throw from Substring.
        /// </summary>
        public string Mid(string sString, int nStart, int nLength)
        {
            string sMid;

            if (nStart <= sString.Length)
            {
                if (nStart + nLength <= sString.Length)
                    sMid = sString.Substring(nStart, nLength);
                else
                    sMid = sString.Substring(nStart);
            }
            else
            {
                sMid = string.Empty;
            }
            return sMid;
        }

        /// <summary>
        /// Right("abcde", 2) becomes Substring(3, 2), which is "de". A length larger than the
        /// string is clamped to the whole string.
        /// </summary>
        public string Right(string sString, int nLength)
        {
            if (nLength > sString.Length)
                nLength = sString.Length;

            string sRight = sString.Substring(sString.Length - nLength, nLength);


            return sRight;
        }
        #endregion

        #region Grid 함수


        /// <summary>
        /// Keeps row 0 and removes all rows after it. A grid with one row or none is left as is.
        /// </summary>
        public static void GridRowsRemove(C1.Win.C1FlexGrid.C1FlexGrid dsGrid)
        {
            if (dsGrid.Rows.Count > 1)
                dsGrid.Rows.RemoveRange(1, dsGrid.Rows.Count - 1);
        }

        #endregion

        /// <summary>
        /// Tests double.Parse under the current culture. "" counts as numeric without parsing, and
        /// null makes Parse throw, which is caught as false.
        /// </summary>
        public static bool ChkNum(string str)
        {

            double d = 0;

            try
            {

                if (str != "")
                    d = double.Parse(str);

                return true;
            }
            catch
            {

                return false;
            }
        }
        
        #region 형변환
        public static double SetNum(string str)
        {
            double d = 0;

            try
            {
                if (ChkNum(str))
                    d = double.Parse(str);

                return d;
            }
            catch
            {

                return 0;
            }
        }

        /// <summary>
        /// "1.5" passes ChkNum, but int.Parse throws on it, so the result is 0. "" also gives 0.
        /// </summary>
        public static int SetInt(string str)
        {
            int n = 0;

            try
            {
                if (ChkNum(str))
                    n = int.Parse(str);

                return n;

            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region  문자 포맷함수
        /// <summary>
        /// Uses thousands separators and rounds to at most three decimals: "1234.5678" gives
        /// "1,234.568". Every digit placeholder is #, so zero formats as "".
        /// </summary>
        public static string FormatNum(string value)
        {
            return String.Format("{0:#,###.###}", SetNum(value));
        }

        /// <summary>
        /// formatStr goes inside the placeholder and formatStrChar is appended as literal text. For
        /// example, "12.3" with "#,##0" and "%" gives "12%".
        /// </summary>
        public static string FormatNum(string value, string formatStr, string formatStrChar)
        {
            return String.Format("{0:" + formatStr + "}" + formatStrChar, SetNum(value));
        }
        #endregion

        #region UnFormat, OnlyNumber 함수
        /// <summary>
        /// Adds a character only if the kept text plus that character still passes IsNumeric. The
        /// kept text is always all digits, so only digits survive: "1,234.5" gives "12345". zeroYn
        /// matters only for empty input; non-empty input with no digits gives "".
        /// </summary>
        public static string UnFormatNum(string numStr, bool zeroYn)
        {

            string returnStr = "";
            string strTemp = "";

            if (numStr.Length == 0)
                if (zeroYn == true)
                    return "0";
                else
                    return "";
            else
                for (int i = 0; i < numStr.Length; i++)
                {

                    strTemp = numStr.Substring(i, 1);

                    if (IsNumeric(returnStr + strTemp) == true)
                        returnStr = returnStr + strTemp;
                }
            return returnStr;
        }

        /// <summary>
        /// Tests each character alone and keeps the ASCII digits, so "-12.5" gives "125".
        /// </summary>
        public static string OnlyNum(string numStr, bool zeroYn)
        {

            string returnStr = "";
            string strTemp = "";

            if (numStr.Length == 0)
                if (zeroYn == true)
                    return "0";
                else
                    return "";
            else
                for (int i = 0; i < numStr.Length; i++)
                {

                    strTemp = numStr.Substring(i, 1);

                    if (IsNumeric(strTemp) == true)
                        returnStr = returnStr + strTemp;
                }
            return returnStr;
        }

        /// <summary>
        /// True only for non-blank text made entirely of ASCII digits. Signs, points, separators
        /// and any space, even a trailing one, give false.
        /// </summary>
        public static bool IsNumeric(string checkStr)
        {
            if (checkStr.Trim() == "") return false;

            for (int i = 0; i < checkStr.Length; i++)
            {
                if (checkStr[i] < '0' || checkStr[i] > '9')
                {
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// The first character may also be '+' or '-', and any later character may be '.'. The
        /// number of points isn't limited, so "1.2.3" and a lone "-" return true, while a leading
        /// "." returns false.
        /// </summary>
        public static bool IsNumeric2(string checkStr)
        {
            if (checkStr.Trim() == "") return false;

            for (int i = 0; i < checkStr.Length; i++)
            {
                if (checkStr[i] < '0' || checkStr[i] > '9')
                {
                    if (i == 0)
                    {
                        if (checkStr[i] != '-' && checkStr[i] != '+')
                            return false;
                    }
                    else
                        if (checkStr[i] != '.')
                            return false;
                }
            }

            return true;
        }
        #endregion

        #region ComboBox
        /// <summary>
        /// Compares the valueMember column of each DataSource row with valueStr as strings and
        /// selects the first match, assuming row indexes equal item indexes. No match leaves the
        /// selection unchanged, and a DataSource that isn't a DataTable makes the cast throw.
        /// </summary>
        public static void SetComboValueByBinding(SSMComboBox cmbCtl, string valueStr, string valueMember)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return;

            DataTable _dt = (DataTable)cmbCtl.DataSource;
            int _selectIndex = -1;
            if (_dt == null) return;

            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i][valueMember].ToString() == valueStr)
                {
                    _selectIndex = i;
                    break;
                }
            }
            if (_selectIndex > -1)
                cmbCtl.setSelectedIndex(_selectIndex);
        }
        /// <summary>
        /// Same lookup as the overload above, using the combo's own ValueMember as the column.
        /// </summary>
        public static void SetComboValueByBinding(SSMComboBox cmbCtl, string valueStr)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return;
            DataTable _dt = (DataTable)cmbCtl.DataSource;
            string _valueMember = ((SSMComboBox)cmbCtl).ValueMember;
            int _selectIndex = -1;
            if (_dt == null) return;

            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i][_valueMember].ToString() == valueStr)
                {
                    _selectIndex = i;
                    break;
                }
            }
            if (_selectIndex > -1)
                cmbCtl.setSelectedIndex(_selectIndex);
        }
        /// <summary>
        /// Reads any column of the row at the selected index. If nothing is selected or there is no
        /// table, it returns "".
        /// </summary>
        public static string GetComboValueByBinding(SSMComboBox cmbCtl, string returnMember)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return "";

            
            DataTable _dt = (DataTable)cmbCtl.DataSource;
            int _selectIndex = ((SSMComboBox)cmbCtl).getSelectedItemIndex();
            if (_dt == null || _selectIndex <0) return "";

            
            return _dt.Rows[_selectIndex][returnMember].ToString();
        }

        /// <summary>
        /// Finds the first row whose value column matches the selected value as text and returns
        /// its display column, or "" if no row matches.
        /// </summary>
        public static string GetComboText(SSMComboBox cmbCtl)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return "";

            DataTable _dt = (DataTable)cmbCtl.DataSource;
            string _valueMember = ((SSMComboBox)cmbCtl).ValueMember;
            string _displayMember = ((SSMComboBox)cmbCtl).DisplayMember;
            string _selectValue = ((SSMComboBox)cmbCtl).getSelectedItemValue().ToString();

            if (_dt == null) return "";
            
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i][_valueMember].ToString() == _selectValue)
                {
                    return _dt.Rows[i][_displayMember].ToString();
                }
            }

            return "";
        }

        /// <summary>
        /// Returns the selected value only if some row of the bound table holds it; otherwise it
        /// returns "".
        /// </summary>
        public static string GetComboValue(SSMComboBox cmbCtl)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return "";

            DataTable _dt = (DataTable)cmbCtl.DataSource;
            string _valueMember = ((SSMComboBox)cmbCtl).ValueMember;
            string _displayMember = ((SSMComboBox)cmbCtl).DisplayMember;
            string _selectValue = ((SSMComboBox)cmbCtl).getSelectedItemValue().ToString();

            if (_dt == null) return "";

            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i][_valueMember].ToString() == _selectValue)
                {
                    return _dt.Rows[i][_valueMember].ToString();
                }
            }

            return "";
        }

        /// <summary>
        /// Looks up display text for any value without changing the selection.
        /// </summary>
        public static string GetComboTextByValue(SSMComboBox cmbCtl, string valueStr)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return "";

            DataTable _dt = (DataTable)cmbCtl.DataSource;
            string _valueMember = ((SSMComboBox)cmbCtl).ValueMember;
            string _displayMember = ((SSMComboBox)cmbCtl).DisplayMember;

            if (_dt == null) return "";

            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i][_valueMember].ToString() == valueStr)
                {
                    return _dt.Rows[i][_displayMember].ToString();
                }
            }
            return "";
            
        }

        /// <summary>
        /// The loop doesn't stop at the first match. Delete marks rows for removal, so rows that
        /// aren't newly added stay in the table until changes are accepted.
        /// </summary>
        public static void DelComboItemByValue(SSMComboBox cmbCtl, string valueStr)
        {
            if (cmbCtl.getItemLenth() <= 0)
                return;

            DataTable _dt = (DataTable)cmbCtl.DataSource;
            string _valueMember = ((SSMComboBox)cmbCtl).ValueMember;
            string _displayMember = ((SSMComboBox)cmbCtl).DisplayMember;

            if (_dt == null) return;

            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                if (_dt.Rows[i][_valueMember].ToString() == valueStr)
                {
                    _dt.Rows[i].Delete();
                }
            }
        }
        #endregion

        

    }
}
