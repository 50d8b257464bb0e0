/*
 * Runs SQL Server work in two styles. The instance members keep one SqlConnection that DBOpen
 * opens, QueryOpen reuses and DBClose closes, and they report failure as false with the text in
 * szErrMgs. The static members open a new connection from the global connection string on every
 * call. They take either plain SQL or a packet built by Packet, return "OK" or "NO" followed by
 * the error text, and pass back the result table and its row count through ref arguments. AddParam
 * turns the parameter types and values, carried as text in the packet, into typed SqlParameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace PririRix
{
    /// <summary>
    /// SQL Server 접속 (nsGlobal.Global.szDBConnectStr). 정적 조회는 "OK" 또는 2자리 코드 + 메시지를 돌려준다
    /// (연결 실패는 "NO서버 연결오류..."). 인스턴스 쪽은 nsOLEDB.OLEDB 와 같은 모양: 실패하면 false, 내용은 szErrMgs.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// Each DBOpen call creates a new one. QueryOpen needs it to exist, so DBOpen must run
        /// first.
        /// </summary>
        SqlConnection sCon;
        private string szConnStr = "";
        /// <summary>
        /// Holds the message of the most recent failure. A later success does not clear it.
        /// </summary>
        public string szErrMgs = "";

        public DataBase(string ConnStr)
        {
            szConnStr = ConnStr;
        }

        public bool DBOpen()
        {
            try
            {
                sCon = new SqlConnection(szConnStr);
                sCon.Open();
                return true;
            }
            catch (Exception e)
            {
                szErrMgs = e.Message;
            }
            return false;
        }

        public bool DBClose()
        {
            try
            {
                // If there is no open connection, nothing is closed and the call still counts as a
                // success.
                if (sCon != null && sCon.State == ConnectionState.Open)
                    sCon.Close();
                return true;
            }
            catch (Exception e)
            {
                szErrMgs = e.Message;
            }
            return false;
        }

        public bool QueryOpen(string szSQLTmp, ref DataSet dsTmp)
        {
            try
            {
                // Both the tables and the data are cleared so the caller's DataSet holds only this
                // query's results, not tables from an earlier call.
                dsTmp.Tables.Clear();
                dsTmp.Clear();
                new SqlDataAdapter(new SqlCommand(szSQLTmp, sCon)).Fill(dsTmp);
                return true;
            }
            catch (Exception e)
            {
                szErrMgs = e.Message;
            }
            return false;
        }

        /// <summary>SQL 문 (EXEC DBO.프로시저 @P='v',... 포함)을 실행하여 결과 표를 dt 에 담는다.</summary>
        public static string GetDataSql(Form frm, string strSql, ref DataTable dt, ref int nCnt)
        {
            return Execute(frm, new SqlCommand(strSql), true, ref dt, ref nCnt);
        }

        /// <summary>
        /// GetDataSqlProcedur 의 프로시저 전문을 만든다. p 는 (이름, 형식, 값) 세 개씩.
        /// </summary>
        public static string Packet(string proc, string mode, params string[] p)
        {
            // Arguments are read in groups of three. One or two leftover strings that don't make a
            // full group are dropped, so four strings give one parameter.
            string[] n = new string[p.Length / 3], t = new string[n.Length], v = new string[n.Length];
            for (int i = 0; i < n.Length; i++)
            {
                n[i] = p[3 * i];
                t[i] = p[3 * i + 1];
                v[i] = p[3 * i + 2];
            }
            return Packet(proc, mode, n, t, v);
        }

        /// <summary>이름, 형식, 값 배열로 프로시저 전문을 만든다.</summary>
        public static string Packet(string proc, string mode, string[] names, string[] types, string[] values)
        {
            // Example: Packet("P_X", "Q", "@A", "V(10)", "1") gives P_X, char 8, Q, char 4, @A,
            // char 4, V(10), char 4, 1 and three more char 4. The empty group after the values
            // splits into one blank output name, which GetDataSqlProcedur skips.
            return proc + "\b" + mode + "\x04" + string.Join("\b", names) + "\x04" + string.Join("\b", types) + "\x04" + string.Join("\b", values) + "\x04\x04\x04";
        }

        /// <summary>
        /// 프로시저 전문: 이름 (char)8 모드(Q/N) (char)4 @이름들 (char)4 형식들 (char)4 값들 (char)4 [출력이름들 (char)4 출력형식들 (char)4]
        /// (항목은 (char)8 로 구분, 형식 V(n) / N(p,s) / D, 뒤에 " OUTPUT"). 모드 Q 는 결과 표, 출력 매개변수는 "@이름" 열로 돌려준다.
        /// </summary>
        public static string GetDataSqlProcedur(Form frm, string strPacket, ref DataTable dt, ref int nCnt)
        {
            // Groups missing from the end of the packet become empty arrays. A packet with only a
            // procedure name runs it with no parameters.
            string[] grp = strPacket.Split('\x04');
            string[] head = grp[0].Split('\x08');
            SqlCommand cmd = new SqlCommand(head[0]);
            cmd.CommandType = CommandType.StoredProcedure;
            string[] names = grp.Length > 1 ? grp[1].Split('\x08') : new string[0];
            string[] types = grp.Length > 2 ? grp[2].Split('\x08') : new string[0];
            string[] values = grp.Length > 3 ? grp[3].Split('\x08') : new string[0];
            string[] outNames = grp.Length > 4 ? grp[4].Split('\x08') : new string[0];
            string[] outTypes = grp.Length > 5 ? grp[5].Split('\x08') : new string[0];
            try
            {
                // A missing type falls back to V(200) and a missing value to empty text. Blank
                // names are skipped.
                for (int i = 0; i < names.Length; i++)
                {
                    if (names[i].Trim() != "")
                        AddParam(cmd, names[i].Trim(), i < types.Length ? types[i] : "V(200)", i < values.Length ? values[i] : "", false);
                }
                for (int i = 0; i < outNames.Length; i++)
                {
                    if (outNames[i].Trim() != "")
                        AddParam(cmd, outNames[i].Trim(), i < outTypes.Length ? outTypes[i] : "V(200)", "", true);
                }
            }
            catch (Exception e)
            {
                // A type or value that fails to parse, such as text in an N field, returns here
                // before any connection opens or any button is disabled.
                return "NO" + e.Message;
            }
            // Only a mode of Q, in upper or lower case, fills a result table. Any other mode, or
            // none, runs ExecuteNonQuery.
            return Execute(frm, cmd, head.Length > 1 && head[1].ToUpper() == "Q", ref dt, ref nCnt);
        }

        private static void AddParam(SqlCommand cmd, string name, string type, string value, bool output)
        {
            string t = type.Trim().ToUpper();
            if (t.EndsWith(" OUTPUT"))
            {
                output = true;
                // Seven characters is the length of " OUTPUT", so "V(50) OUTPUT" becomes "V(50)"
                // with output set.
                t = t.Substring(0, t.Length - 7).Trim();
            }
            // The sizes are the text between the brackets, split on commas: "N(10,2)" gives
            // precision 10 and scale 2. Without a bracket the list is empty, and the defaults of
            // 18, 0 or 4000 apply.
            string[] size = t.IndexOf('(') > 0 ? t.Substring(t.IndexOf('(') + 1).TrimEnd(')').Split(',') : new string[0];
            string v = value.Trim();
            // Only numeric and date values turn empty or NULL into DBNull. Text values are sent as
            // given.
            bool isNull = v == "" || v.ToUpper() == "NULL";
            SqlParameter p;
            if (t.StartsWith("N"))
            {
                p = new SqlParameter(name, SqlDbType.Decimal);
                p.Precision = (byte)(size.Length > 0 ? int.Parse(size[0]) : 18);
                p.Scale = (byte)(size.Length > 1 ? int.Parse(size[1]) : 0);
                // Numbers and dates are parsed with the current culture, so the packet text must
                // use that culture's separators and formats.
                p.Value = isNull ? (object)DBNull.Value : decimal.Parse(v, NumberStyles.Any, CultureInfo.CurrentCulture);
            }
            else if (t.StartsWith("D"))
            {
                p = new SqlParameter(name, SqlDbType.DateTime);
                p.Value = isNull ? (object)DBNull.Value : DateTime.Parse(v, CultureInfo.CurrentCulture);
            }
            else
            {
                // The untrimmed value is sent. Only an empty output value becomes DBNull.
                p = new SqlParameter(name, SqlDbType.NVarChar, size.Length > 0 ? int.Parse(size[0]) : 4000);
                p.Value = output && value == "" ? (object)DBNull.Value : value;
            }
            if (output)
                p.Direction = ParameterDirection.InputOutput;
            cmd.Parameters.Add(p);
        }

        private static string Execute(Form frm, SqlCommand cmd, bool bQuery, ref DataTable dt, ref int nCnt)
        {
            // The buttons stay disabled and the wait cursor stays on for the whole call. The
            // finally block restores both on every path, including a failed connect.
            if (frm != null)
                nsFuncUtil.FuncUtil.fncEnableBtn(frm, false);
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection con = new SqlConnection(nsGlobal.Global.szDBConnectStr);
            try
            {
                try
                {
                    con.Open();
                }
                catch (Exception e)
                {
                    // If the connection fails, the call returns early with NO and the exception
                    // text. dt and nCnt are left untouched here, as on every failure.
                    return "NO서버 연결오류\n" + e.Message;
                }
                cmd.Connection = con;
                DataTable tbl = new DataTable();
                if (bQuery)
                    new SqlDataAdapter(cmd).Fill(tbl);
                else
                    cmd.ExecuteNonQuery();

                // 출력 매개변수는 "@이름" 열로 붙인다.
                foreach (SqlParameter p in cmd.Parameters)
                {
                    // Only non-input parameters, here the InputOutput ones from AddParam, become
                    // columns.
                    if (p.Direction == ParameterDirection.Input)
                        continue;
                    // An empty result, or a non-query, gets one blank row so the output values
                    // have a row to sit in. When output parameters exist, nCnt is therefore at
                    // least 1.
                    if (tbl.Rows.Count == 0)
                        tbl.Rows.Add(tbl.NewRow());
                    // An output parameter named RTN and one named @RTN both give the column @RTN.
                    string col = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                    tbl.Columns.Add(col);
                    foreach (DataRow r in tbl.Rows)
                        r[col] = p.Value;
                }
                dt = tbl;
                nCnt = tbl.Rows.Count;
                return "OK";
            }
            catch (SqlException e)
            {
                // mono 의 SqlException.Message 는 서버 오류 글을 두 번 싣는다: 서버가 보낸 오류만 한 번씩 쓴다
                string msg = "";
                foreach (SqlError x in e.Errors)
                    msg += (msg == "" ? "" : "\n") + x.Message;
                return "NO" + msg;
            }
            catch (Exception e)
            {
                return "NO" + e.Message;
            }
            finally
            {
                // Each static call closes its own connection here, whatever the outcome.
                con.Close();
                if (frm != null)
                    nsFuncUtil.FuncUtil.fncEnableBtn(frm, true);
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
