/*
 * Runs OleDb queries against a local Access database through one static connection, and uses them
 * to read and write translated text in the CD_DD_NAME tables and a date in CD_DD_CHECK. Reads flow
 * from the getLANG_NM methods through GetDataSqlParam to QueryOpen. Writes flow from the
 * setLANG_NM methods through ExecDataSqlParam to QueryExec. Before any lookup, the get methods
 * check once that Client.mdb exists beside the executable; if it is missing, they return the key
 * unchanged. An OleDbException is caught per call, logged through Log.LogWrite, and its message
 * kept in the static s_ErrMgs, which the string-returning wrappers append after "99". All state is
 * static: sCon, s_ErrMgs and s_DataBase_Check.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using PririRix.nsGlobal;
using nsServerLog;

namespace PririRix
{
    class DataBaseClient
    {
        /// <summary>
        /// Cached file check: 0 means not yet confirmed and 1 means Client.mdb was found. A failed
        /// check leaves it at 0, so the next call looks for the file again, while 1 is never reset.
        /// </summary>
        static int s_DataBase_Check = 0;

        // 처리결과 Message 저장
        public static string s_ErrMgs = "";
        /// <summary>
        /// Shared by every query and command. DBOpen assigns a new instance each time it runs.
        /// </summary>
        public static OleDbConnection sCon;         //접속에 사용하는 connection 객체
        OleDbTransaction sTrans;      //트랜잭션에 사용하는 transaction 객체

        public DataBaseClient()
        {

        }

        /// <summary>
        /// A connection string already set in Global.szDBUserConnectStr is used as is. Only an
        /// empty one is replaced by the default, which is then stored back so later opens reuse it.
        /// Returns true once the connection is open. An OleDbException is logged and gives false;
        /// any other exception type propagates to the caller.
        /// </summary>
        public static bool DBOpen()
        {
            sCon = new OleDbConnection();

            try
            {
                if (Global.szDBUserConnectStr == "")
                {
                    // Default: the ACE 12.0 OLE DB provider on Client.mdb, with empty User ID and
                    // Password values.
                    Global.szDBUserConnectStr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=Client.mdb"
                                + "; User ID=" + ";Password=" + ";";
                }

                sCon.ConnectionString = Global.szDBUserConnectStr;
                sCon.Open();
                return true;
            }
            catch (OleDbException ex)
            {
                ShowErrors(ex);
            }

            return false;
        }

        /// <summary>
        /// Requires sCon to have been assigned by DBOpen first. A connection that is not open is
        /// left alone and the method still returns true.
        /// </summary>
        public static bool DBClose()
        {
            try
            {
                if (sCon.State == ConnectionState.Open)
                {
                    sCon.Close();
                }
                return true;
            }
            catch (OleDbException ex)
            {
                ShowErrors(ex);
            }

            return false;
        }

        // 데이터 Fetching시 Error Handling
        private static void ShowErrors(OleDbException e)
        {
            // Passing an empty query makes the overload below use the two-argument LogWrite form.
            ShowErrors(e, "");
        }

        // 데이터 Fetching시 Error Handling
        private static void ShowErrors(OleDbException e, string szQuery)
        {
            // Overwritten on each error and never cleared on success, so it holds the text of the
            // most recent OleDb error, or "" if none has occurred.
            s_ErrMgs = e.Message;
            // ErrorCode is the HRESULT shown in hex with its two's-complement bits. For example,
            // -2147217865 prints as 80040E37.
            string szErr = " Msg : " + e.Message + " | Code : " + e.ErrorCode.ToString("X") + " | Source : " + e.Source;

            // A non-empty query selects the three-argument LogWrite overload, so the failing SQL
            // is logged with the error.
            if (szQuery.Length <= 0)
            {
                Log.LogWrite("DB", szErr);
            }
            else
            {
                Log.LogWrite("DB", szErr, szQuery);
            }
        }

        /// <summary>
        /// OleDb binds "?" placeholders by position, so the array order must match the order of "?"
        /// in the SQL. A null array adds no parameters. A null element is sent as "" rather than
        /// DBNull.
        /// </summary>
        private static void AddParameters(OleDbCommand pComm, object[] pParams)
        {
            if (pParams == null)
            {
                return;
            }
            foreach (object oParam in pParams)
            {
                pComm.Parameters.AddWithValue("?", oParam ?? "");
            }
        }

        /// <summary>
        /// Select 커리를 실행
        /// </summary>
        /// <param name="szSQLTmp">실행할 Query</param>
        /// <param name="dsTmp">결과를 리턴할 DataSet</param>
        /// <returns></returns>
        public static bool QueryOpen(string szSQLTmp, ref DataSet dsTmp)
        {
            // Runs the SQL with no parameters bound.
            return QueryOpen(szSQLTmp, ref dsTmp, null);
        }

        /// <summary>
        /// dsTmp must be non-null. Its tables and rows are cleared first, so it holds only this
        /// query's result. If sCon is missing, DBOpen is tried but its result is not checked. Fill
        /// opens a closed connection for the duration of the call and closes it again, so a
        /// connection that exists but is closed still works.
        /// </summary>
        private static bool QueryOpen(string szSQLTmp, ref DataSet dsTmp, object[] pParams)
        {

            try
            {
                if (sCon == null)
                {
                    DBOpen();
                }
                dsTmp.Tables.Clear();
                dsTmp.Clear();

                OleDbDataAdapter objAdapter = new OleDbDataAdapter();
                objAdapter.SelectCommand = new OleDbCommand(szSQLTmp, sCon);
                AddParameters(objAdapter.SelectCommand, pParams);
                // Fill names the first result table "Table". GetDataSqlParam reads it as
                // Tables[0].
                objAdapter.Fill(dsTmp);

                return true;
            }
            catch (OleDbException e)
            {

                ShowErrors(e, szSQLTmp);
            }

            return false;
        }

        /// <summary>
        /// Select 외의 커리를 실행
        /// </summary>
        /// <param name="szSQLTmp">실행할 Query</param>
        /// <returns></returns>
        public static bool QueryExec(string szSQLTmp)
        {
            // Runs the SQL with no parameters bound.
            return QueryExec(szSQLTmp, null);
        }

        /// <summary>
        /// Returns true only when at least one row is affected. An UPDATE that matches 0 rows
        /// returns false without changing s_ErrMgs.
        /// </summary>
        private static bool QueryExec(string szSQLTmp, object[] pParams)
        {
            try
            {
                // Opens the connection when it is missing or not open, so ExecuteNonQuery always
                // runs on an open sCon; a failed open is reported through s_ErrMgs.
                if (sCon == null || sCon.State != ConnectionState.Open)
                {
                    if (!DBOpen())
                    {
                        return false;
                    }
                }
                OleDbCommand sComm = new OleDbCommand(szSQLTmp, sCon);
                AddParameters(sComm, pParams);
                int nTmp = sComm.ExecuteNonQuery();

                if (nTmp > 0)
                {
                    return true;
                }
                return false;


            }
            catch (OleDbException e)
            {
                ShowErrors(e, szSQLTmp);
            }

            return false;
        }

        /// <summary>
        /// Returns the key itself when the database file is missing, when the key or Global.LANG_CD
        /// is empty, or when the lookup does not return exactly one row. Zero rows or duplicate
        /// rows both keep the key. A failed query leaves dt as the empty table created here, so the
        /// key is returned.
        /// </summary>
        public static String getLANG_NM_SYS(String pLANG_NO)
        {
            if (!GetDataBase_UseCheck())
            {
                return pLANG_NO;
            }
            String strLANG_NM = pLANG_NO;
            DataTable dt = new DataTable();
            if (pLANG_NO == "" || Global.LANG_CD == "") { return strLANG_NM; }

            GetDataSqlParam("Select LANG_NM FROM CD_DD_NAME_SYS WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, Global.LANG_CD, pLANG_NO);
            if (dt != null && dt.Rows.Count == 1)
            {
                strLANG_NM = dt.Rows[0][0].ToString();
            }

            return strLANG_NM;
        }

        /// <summary>
        /// Same rules as getLANG_NM_SYS, but reads CD_DD_NAME.
        /// </summary>
        public static String getLANG_NM(String pLANG_NO)
        {
            if (!GetDataBase_UseCheck())
            {
                return pLANG_NO;
            }
            String strLANG_NM = pLANG_NO;
            DataTable dt = new DataTable();
            if (pLANG_NO == "" || Global.LANG_CD == "") { return strLANG_NM; }

            GetDataSqlParam("Select LANG_NM FROM CD_DD_NAME WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, Global.LANG_CD, pLANG_NO);
            if (dt != null && dt.Rows.Count == 1)
            {
                strLANG_NM = dt.Rows[0][0].ToString();
            }

            return strLANG_NM;
        }

        /// <summary>
        /// pLANG_NO is the input text, not a filter: every row for the language and REPLACE_TYPE is
        /// loaded. Each row is then applied as a substring replacement of column 0 by column 1, in
        /// row order.
        /// </summary>
        public static String getLANG_NM_REPLACE(String pREPLACE_TYPE, String pLANG_NO)
        {
            if (!GetDataBase_UseCheck())
            {
                return pLANG_NO;
            }
            String strLANG_NM = pLANG_NO;
            DataTable dt = new DataTable();
            if (pLANG_NO == "" || Global.LANG_CD == "") { return strLANG_NM; }

            GetDataSqlParam("Select LANG_NO, LANG_NM FROM CD_DD_NAME_REPLACE WHERE LANG_CD = ? AND REPLACE_TYPE = ? ", ref dt, Global.LANG_CD, pREPLACE_TYPE);
            if (dt != null)
            {
                for (int Row = 0; Row < dt.Rows.Count; Row++) {
                    // Replacements chain on the previous output. For example, "A-B" with rows (A,
                    // X) and (X, Y) becomes "X-B" and then "Y-B". A row whose first column is
                    // empty makes String.Replace throw ArgumentException.
                    strLANG_NM = strLANG_NM.Replace(dt.Rows[Row][0].ToString(), dt.Rows[Row][1].ToString());
                }
            }

            return strLANG_NM;
        }

        public static String getLANG_NM_PRG(String pLANG_NO)
        {
            return getLANG_NM_PRG(pLANG_NO, "");
        }

        /// <summary>
        /// With a program ID, the program-specific row is tried first, then the general CD_DD_NAME
        /// row. Without one, only CD_DD_NAME is read. Unlike the other getters, any row count of
        /// one or more is accepted, and the first row wins.
        /// </summary>
        public static String getLANG_NM_PRG(String pLANG_NO, String pPROGRAM_ID)
        {
            if (!GetDataBase_UseCheck())
            {
                return pLANG_NO;
            }
            String strLANG_NM = pLANG_NO;
            DataTable dt = new DataTable();
            if (pLANG_NO == "" || Global.LANG_CD == "") { return strLANG_NM; }
            
            if (pPROGRAM_ID != "")
            {
                GetDataSqlParam("Select LANG_NM FROM CD_DD_NAME_PRG WHERE LANG_CD = ? AND PROGRAM_ID = ? AND LANG_NO = ? ", ref dt, Global.LANG_CD, pPROGRAM_ID, pLANG_NO);
                if (dt != null)
                {
                    if (dt.Rows.Count >= 1)
                    {
                        strLANG_NM = dt.Rows[0][0].ToString();
                    }
                    else
                    {
                        // dt is replaced only when this query succeeds and returns a table. After
                        // a failure, it still holds the earlier empty result, so the key is kept.
                        GetDataSqlParam("Select LANG_NM FROM CD_DD_NAME WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, Global.LANG_CD, pLANG_NO);
                        if (dt != null && dt.Rows.Count >= 1)
                        {
                            strLANG_NM = dt.Rows[0][0].ToString();
                        }
                    }
                }
            }
            else
            {
                GetDataSqlParam("Select LANG_NM FROM CD_DD_NAME WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, Global.LANG_CD, pLANG_NO);
                if (dt != null && dt.Rows.Count >= 1)
                {
                    strLANG_NM = dt.Rows[0][0].ToString();
                }
            }
            return strLANG_NM;
        }

        /// <summary>
        /// Same rules as getLANG_NM_SYS, but reads CD_DD_NAME_MSG.
        /// </summary>
        public static String getLANG_NM_MSG(String pLANG_NO)
        {
            if (!GetDataBase_UseCheck())
            {
                return pLANG_NO;
            }
            String strLANG_NM = pLANG_NO;
            DataTable dt = new DataTable();
            if (pLANG_NO == "" || Global.LANG_CD == "") { return strLANG_NM; }

            GetDataSqlParam("Select LANG_NM FROM CD_DD_NAME_MSG WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, Global.LANG_CD, pLANG_NO);
            if (dt != null && dt.Rows.Count == 1)
            {
                strLANG_NM = dt.Rows[0][0].ToString();
            }
            return strLANG_NM;
        }

        /// <summary>
        /// Writes in two steps, with no transaction: a select checks whether the key exists, then
        /// an UPDATE or INSERT follows. The file check is not run here. A failed select leaves dt
        /// empty, which leads to the INSERT. The write result is discarded.
        /// </summary>
        public static void setLANG_NM(String pLANG_CD, String pLANG_NO, String pLANG_NM)
        {
            DataTable dt = new DataTable();

            GetDataSqlParam("SELECT 'Y' AS Y FROM CD_DD_NAME WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, pLANG_CD, pLANG_NO);
            if (dt != null)
            {
                if (dt.Rows.Count >= 1)
                {
                    // LANG_NM is passed first because its "?" comes before the WHERE placeholders.
                    ExecDataSqlParam("UPDATE CD_DD_NAME SET LANG_NM = ?" +
                                " WHERE LANG_CD = ? AND LANG_NO = ? ", pLANG_NM, pLANG_CD, pLANG_NO);
                }
                else
                {
                    ExecDataSqlParam("INSERT INTO CD_DD_NAME (LANG_CD, LANG_NO, LANG_NM) VALUES (?,?,?)", pLANG_CD, pLANG_NO, pLANG_NM);
                }
            }
        }

        /// <summary>
        /// Same select-then-update-or-insert pattern, keyed by language, program ID and key.
        /// </summary>
        public static void setLANG_NM_PRG(String pLANG_CD, String pProgram_ID, String pLANG_NO, String pLANG_NM)
        {
            DataTable dt = new DataTable();

            GetDataSqlParam("SELECT 'Y' AS Y FROM CD_DD_NAME_PRG WHERE LANG_CD = ? AND PROGRAM_ID = ? AND LANG_NO = ? ", ref dt, pLANG_CD, pProgram_ID, pLANG_NO);
            if (dt != null)
            {
                if (dt.Rows.Count >= 1)
                {
                    ExecDataSqlParam("UPDATE CD_DD_NAME_PRG SET LANG_NM = ?" +
                                " WHERE LANG_CD = ? AND PROGRAM_ID = ? AND LANG_NO = ? ", pLANG_NM, pLANG_CD, pProgram_ID, pLANG_NO);
                }
                else
                {
                    ExecDataSqlParam("INSERT INTO CD_DD_NAME_PRG (LANG_CD, PROGRAM_ID, LANG_NO, LANG_NM) VALUES (?,?,?,?)", pLANG_CD, pProgram_ID, pLANG_NO, pLANG_NM);
                }
            }
        }

        /// <summary>
        /// Same pattern against CD_DD_NAME_SYS.
        /// </summary>
        public static void setLANG_NM_SYS(String pLANG_CD, String pLANG_NO, String pLANG_NM)
        {
            DataTable dt = new DataTable();

            GetDataSqlParam("SELECT 'Y' AS Y FROM CD_DD_NAME_SYS WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, pLANG_CD, pLANG_NO);
            if (dt != null)
            {
                if (dt.Rows.Count >= 1)
                {
                    ExecDataSqlParam("UPDATE CD_DD_NAME_SYS SET LANG_NM = ?" +
                                " WHERE LANG_CD = ? AND LANG_NO = ? ", pLANG_NM, pLANG_CD, pLANG_NO);
                }
                else
                {
                    ExecDataSqlParam("INSERT INTO CD_DD_NAME_SYS (LANG_CD, LANG_NO, LANG_NM) VALUES (?,?,?)", pLANG_CD, pLANG_NO, pLANG_NM);
                }
            }
        }

        /// <summary>
        /// Same pattern against CD_DD_NAME_MSG.
        /// </summary>
        public static void setLANG_NM_MSG(String pLANG_CD, String pLANG_NO, String pLANG_NM)
        {
            DataTable dt = new DataTable();

            GetDataSqlParam("SELECT 'Y' AS Y FROM CD_DD_NAME_MSG WHERE LANG_CD = ? AND LANG_NO = ? ", ref dt, pLANG_CD, pLANG_NO);
            if (dt != null)
            {
                if (dt.Rows.Count >= 1)
                {
                    ExecDataSqlParam("UPDATE CD_DD_NAME_MSG SET LANG_NM = ?" +
                                " WHERE LANG_CD = ? AND LANG_NO = ? ", pLANG_NM, pLANG_CD, pLANG_NO);
                }
                else
                {
                    ExecDataSqlParam("INSERT INTO CD_DD_NAME_MSG (LANG_CD, LANG_NO, LANG_NM) VALUES (?,?,?)", pLANG_CD, pLANG_NO, pLANG_NM);
                }
            }
        }

        /// <summary>
        /// Same pattern, keyed by language, REPLACE_TYPE and key.
        /// </summary>
        public static void setLANG_NM_REPLACE(String pLANG_CD, String pREPLACE_TYPE, String pLANG_NO, String pLANG_NM)
        {
            DataTable dt = new DataTable();

            GetDataSqlParam("SELECT 'Y' AS Y FROM CD_DD_NAME_REPLACE WHERE LANG_CD = ? AND REPLACE_TYPE = ? AND LANG_NO = ? ", ref dt, pLANG_CD, pREPLACE_TYPE, pLANG_NO);
            if (dt != null)
            {
                if (dt.Rows.Count >= 1)
                {
                    ExecDataSqlParam("UPDATE CD_DD_NAME_REPLACE SET LANG_NM = ?" +
                                " WHERE LANG_CD = ? AND REPLACE_TYPE = ? AND LANG_NO = ? ", pLANG_NM, pLANG_CD, pREPLACE_TYPE, pLANG_NO);
                }
                else
                {
                    ExecDataSqlParam("INSERT INTO CD_DD_NAME_REPLACE (LANG_CD, REPLACE_TYPE, LANG_NO, LANG_NM) VALUES (?,?,?,?)", pLANG_CD, pREPLACE_TYPE, pLANG_NO, pLANG_NM);
                }
            }
        }

        /// <summary>
        /// Returns "1900-01-01 00:00:00" unless exactly one CD_DD_CHECK row matches; otherwise it
        /// returns that row's value as text.
        /// </summary>
        public static String getLANG_CHECK_DT(String pUPDT_CD)
        {
            String pUPDT_DT = "1900-01-01 00:00:00";
            DataTable dt = new DataTable();

            GetDataSqlParam("SELECT UPDT_DT FROM CD_DD_CHECK WHERE UPDT_CD = ? ", ref dt, pUPDT_CD);
            if (dt != null && dt.Rows.Count == 1)
            {
                pUPDT_DT = dt.Rows[0][0].ToString();
            }
            return pUPDT_DT;
        }

        /// <summary>
        /// Only updates existing rows. If no row has this UPDT_CD, 0 rows are affected, nothing is
        /// inserted, and the result is discarded.
        /// </summary>
        public static void setLANG_CHECK_DT(String pUPDT_CD, String pUPDT_DT)
        {
            ExecDataSqlParam("UPDATE CD_DD_CHECK SET UPDT_DT = ? WHERE UPDT_CD = ? ", pUPDT_DT, pUPDT_CD);
        }

        /// <summary>
        /// Runs the SQL with no parameters bound. nCnt is not assigned.
        /// </summary>
        public static String GetDataSql(String p_SQL, ref DataTable p_DataTable, ref int nCnt)
        {
            return GetDataSqlParam(p_SQL, ref p_DataTable, null);
        }

        /// <summary>
        /// The caller's table is replaced only on success with at least one result table; otherwise
        /// it is left as passed in. Returns "OK", or "99" followed by s_ErrMgs, so an error text
        /// "X" gives "99X".
        /// </summary>
        private static String GetDataSqlParam(String p_SQL, ref DataTable p_DataTable, params object[] pParams)
        {
            String p_return = "";
            DataSet dsTmp = new DataSet();

            if (DataBaseClient.QueryOpen(p_SQL, ref dsTmp, pParams))
            {
                if (dsTmp.Tables.Count > 0)
                {
                    p_DataTable = dsTmp.Tables[0];
                }
                p_return = "OK";
            }
            else
            {
                p_return = "99" + DataBaseClient.s_ErrMgs.ToString();
            }
            return p_return;
        }

        /// <summary>
        /// Despite its name, this runs a non-query through QueryExec. It returns "OK" only when at
        /// least one row is affected.
        /// </summary>
        public static String GetDataSql(String p_SQL)
        {
            return ExecDataSqlParam(p_SQL, null);
        }

        private static String ExecDataSqlParam(String p_SQL, params object[] pParams)
        {
            String p_return = "";

            if (DataBaseClient.QueryExec(p_SQL, pParams))
            {
                p_return = "OK";
            }
            else
            {
                // When QueryExec returns false because no rows were affected, s_ErrMgs still holds
                // the last earlier error text, or "".
                p_return = "99" + DataBaseClient.s_ErrMgs.ToString();
            }
            return p_return;
        }

        /// <summary>
        /// A missing file is checked again on every call. A found file is cached through
        /// s_DataBase_Check, so File.Exists runs only until the first success.
        /// </summary>
        private static Boolean GetDataBase_UseCheck()
        {
            if (s_DataBase_Check == 0)
            {
                if (FileCheck())
                {
                    s_DataBase_Check = 1;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (s_DataBase_Check == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks for Client.mdb in the application base directory, not the current directory.
        /// Writes the path and the result to the console.
        /// </summary>
        private static bool FileCheck()
        {
            bool bRtn = false;

            String strDatabaseFileNm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Client.mdb");
            Console.WriteLine(strDatabaseFileNm);

            bRtn = File.Exists(strDatabaseFileNm);
            Console.WriteLine(bRtn.ToString());

            return bRtn;
        }
    }
}
