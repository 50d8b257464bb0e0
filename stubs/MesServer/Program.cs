// MesServer: 시험용 대역(stand-in) 서버. 현장 단말 프로그램이 쓰는 두 서버를 대신한다.
//  1) MES 데이터 서버 (nsFuncUtil.FuncUtil / nsSocketClient.SocketClient 가 [SERVER] ServerIP/PortNo 로 접속,
//     STX + 4자리 코드 + 필드(0x04) / 레코드(0x06) + ETX, 응답 STX + "00" + 본문 + ETX)
//  2) PririRix.DataBase 가 Global.szDBConnectStr 로 접속하는 SQL Server (TDS, Tds.cs)
// 둘 다 시작할 때 seed.sql (+ *.seed.sql) 로 만든 SQLite 저장소 하나에서 mappings.sql (+ *.mappings.sql) 의 SQL 로 답한다.
// 실행: mono out/MesServer.exe [데이터포트 9010] [TDS포트 14330]   (127.0.0.1 에서만 받음)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace MesServer
{
    class MesError : Exception { public MesError(string m) : base(m) { } }

    class Table
    {
        public List<string> Cols = new List<string>();
        public List<object[]> Rows = new List<object[]>();
    }

    class Param
    {
        public string Name, Type; public object Value; public bool Output;
    }

    // 저장소와 매핑 실행
    class Store
    {
        SqliteConnection db;
        Dictionary<string, string> map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public int TdsPort;

        public Store(string dir, int tdsPort)
        {
            TdsPort = tdsPort;
            // The store is an in-memory SQLite database built from the seed files on every start,
            // so rows written by requests are lost when the process ends, unlike a SQL Server
            // database.
            db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            foreach (string f in Files(dir, "seed.sql"))
                using (SqliteCommand c = new SqliteCommand(File.ReadAllText(f), db)) c.ExecuteNonQuery();
            foreach (string f in Files(dir, "mappings.sql"))
            {
                string key = null; StringBuilder sb = new StringBuilder();
                foreach (string line in File.ReadAllLines(f))
                {
                    Match m = Regex.Match(line, @"^\[([A-Za-z0-9_]+)\]\s*$");
                    if (m.Success) { if (key != null) map[key] = sb.ToString(); key = m.Groups[1].Value; sb.Length = 0; }
                    else if (key != null) sb.AppendLine(line);
                }
                if (key != null) map[key] = sb.ToString();
            }
        }

        // seed.sql / mappings.sql 다음에 <이름>.seed.sql / <이름>.mappings.sql 을 이름 순으로 (같은 블록은 나중 것)
        static List<string> Files(string dir, string main)
        {
            List<string> l = new List<string>(Directory.GetFiles(dir, "*." + main));
            l.Sort(StringComparer.Ordinal);
            l.Insert(0, Path.Combine(dir, main));
            return l;
        }

        public static string Key(string name) { return Regex.Replace(name.Replace("[", "").Replace("]", "").Trim(), @"^dbo\.", "", RegexOptions.IgnoreCase); }

        public bool Has(string name) { return map.ContainsKey(Key(name)); }

        // 요청 코드 또는 프로시저 이름의 블록을 실행. p 에는 출력 값(@이름)이 채워진다.
        public Table Call(string name, Dictionary<string, object> p)
        {
            string body;
            if (!map.TryGetValue(Key(name), out body))
                throw new MesError(name.Length == 4 ? "등록되지 않은 요청 코드입니다: " + name : "Could not find stored procedure '" + name + "'.");
            // A block is split into statements only at a semicolon that ends a line, not by a
            // T-SQL parser; for example "A;\nB;" runs A then B, while a semicolon followed by more
            // text on the same line stays inside its statement.
            return Run(Regex.Split(body, @";[ \t]*(?:\r?\n|$)"), p, null);
        }

        // SQL 문 (CM99, TDS batch): EXEC 는 프로시저 호출, 나머지는 T-SQL 단어를 바꿔 저장소에서 실행
        public Table RunText(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*EXEC(?:UTE)?\s+([\w\.\[\]]+)(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            Dictionary<string, object> p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (m.Success)
            {
                foreach (Match a in Regex.Matches(m.Groups[2].Value, @"(@\w+)\s*=\s*(?:N?'((?:[^']|'')*)'|([^,\s]+))"))
                    p[a.Groups[1].Value] = a.Groups[2].Success ? a.Groups[2].Value.Replace("''", "'") : (a.Groups[3].Value.ToUpper() == "NULL" ? null : a.Groups[3].Value);
                return Call(m.Groups[1].Value, p);
            }
            return Run(new string[] { Rewrite(sql) }, p, null);
        }

        public static string Rewrite(string sql)
        {
            string s = Regex.Replace(sql, @"(WITH\s*)?\(\s*NOLOCK\s*\)", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bLEN\s*\(", "LENGTH(", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"(?<![\w'])N'", "'");
            // Only CONVERT to VARCHAR(n) or NVARCHAR(n) is translated, into a substr of the value
            // cast to text; any style number is dropped, so dates keep SQLite's text form instead
            // of the format SQL Server would choose for that style.
            s = Regex.Replace(s, @"\bCONVERT\s*\(\s*N?VARCHAR\s*\(\s*(\d+)\s*\)\s*,\s*([^,()]+(?:\([^()]*\))?)\s*(?:,\s*\d+\s*)?\)", "substr(CAST($2 AS TEXT),1,$1)", RegexOptions.IgnoreCase);
            // SELECT TOP n becomes a LIMIT appended to the end of the whole text: SELECT TOP 5 a
            // FROM t becomes SELECT a FROM t LIMIT 5; only the first TOP in the text is handled.
            Match top = Regex.Match(s, @"\bSELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
            if (top.Success)
                s = s.Remove(top.Index, top.Length).Insert(top.Index, "SELECT " + top.Groups[1].Value).TrimEnd(' ', '\t', '\r', '\n', ';') + " LIMIT " + top.Groups[2].Value;
            return s;
        }

        // tx 가 null 이면 이 호출이 트랜잭션을 열고 닫는다 (블록 안의 EXEC 는 같은 트랜잭션에서 실행)
        Table Run(string[] stmts, Dictionary<string, object> p, SqliteTransaction tx)
        {
            // Every request goes through this one lock on a single connection, so calls run one at
            // a time, where SQL Server would run separate sessions concurrently.
            lock (db)
            {
                bool own = tx == null;
                if (own) tx = db.BeginTransaction();
                try
                {
                    Table result = null;
                    foreach (string st in stmts)
                    {
                        string code = Regex.Replace(st, @"--[^\n]*", "").Trim();
                        if (code.Length == 0) continue;
                        Table t;
                        Match ex = Regex.Match(code, @"^EXEC\s+(\w+)(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                        if (ex.Success)
                        {
                            string body;
                            if (!map.TryGetValue(Key(ex.Groups[1].Value), out body)) throw new MesError("Could not find stored procedure '" + ex.Groups[1].Value + "'.");
                            Dictionary<string, object> q = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            foreach (Match a in Regex.Matches(ex.Groups[2].Value, @"(@\w+)\s*=\s*(?:'((?:[^']|'')*)'|(@\w+)|([^,\s]+))"))
                            {
                                object v = null;
                                if (a.Groups[2].Success) v = a.Groups[2].Value.Replace("''", "'");
                                else if (a.Groups[3].Success) p.TryGetValue(a.Groups[3].Value, out v);
                                else if (a.Groups[4].Value.ToUpper() != "NULL") v = a.Groups[4].Value;
                                q[a.Groups[1].Value] = v;
                            }
                            t = Run(Regex.Split(body, @";[ \t]*(?:\r?\n|$)"), q, tx);
                            if (t != null) result = t;
                            continue;
                        }
                        t = Exec(st, p, tx);
                        if (t == null) continue;
                        // A result whose columns are all @names stands in for T-SQL variable
                        // assignment: the first row's values go into p, and a non-empty @RTN_MSG
                        // ends the call with MesError, which rolls back the transaction when this
                        // call opened it.
                        if (t.Cols.TrueForAll(c => c.StartsWith("@")))
                        {
                            // @열 SELECT: 값 설정. @RTN_MSG 가 채워지면 오류로 끝낸다.
                            if (t.Rows.Count > 0) for (int i = 0; i < t.Cols.Count; i++) p[t.Cols[i]] = t.Rows[0][i];
                            object msg; if (t.Cols.Contains("@RTN_MSG") && p.TryGetValue("@RTN_MSG", out msg) && msg != null && msg.ToString() != "") throw new MesError(msg.ToString());
                        }
                        else result = t;
                    }
                    if (own) tx.Commit();
                    return result;
                }
                catch (SqliteException e) { if (own) tx.Rollback(); throw new MesError(e.Message.Replace("\r", "").Replace("\n", " ")); }
                catch { if (own) tx.Rollback(); throw; }
            }
        }

        Table Exec(string sql, Dictionary<string, object> p, SqliteTransaction tx)
        {
            using (SqliteCommand c = new SqliteCommand(sql, db, tx))
            {
                HashSet<string> seen = new HashSet<string>();
                foreach (Match m in Regex.Matches(Regex.Replace(sql, @"'(?:[^']|'')*'|""[^""]*""", "''"), @"@\w+"))
                {
                    if (!seen.Add(m.Value)) continue;
                    object v; p.TryGetValue(m.Value, out v);
                    if (m.Value.Equals("@TDS_PORT", StringComparison.OrdinalIgnoreCase)) v = TdsPort.ToString();
                    // SQLite has no decimal or datetime type, so decimals are bound as double and
                    // dates as yyyy-MM-dd HH:mm:ss text, unlike SQL Server, which keeps decimals
                    // exact.
                    if (v is decimal) v = (double)(decimal)v;
                    else if (v is DateTime) v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
                    c.Parameters.Add(new SqliteParameter(m.Value, v ?? DBNull.Value));
                }
                using (SqliteDataReader r = c.ExecuteReader())
                {
                    if (r.FieldCount == 0) return null;
                    Table t = new Table();
                    for (int i = 0; i < r.FieldCount; i++) t.Cols.Add(r.GetName(i));
                    while (r.Read())
                    {
                        object[] row = new object[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                        t.Rows.Add(row);
                    }
                    return t;
                }
            }
        }

        public static string Text(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is double || v is float || v is decimal)
            {
                double d = Convert.ToDouble(v);
                return d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString(CultureInfo.InvariantCulture) : d.ToString("0.##########", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        // CM98 / GetDataSqlProcedur 전문: 이름 0x08 모드 0x04 이름들 0x04 형식들 0x04 값들 0x04 [출력이름들 0x04 출력형식들 0x04]
        public static List<Param> ParsePacket(string packet, out string name, out string mode, out bool outSection)
        {
            string[] g = packet.Split('\x04');
            string[] head = g[0].Split('\x08');
            name = head[0]; mode = head.Length > 1 ? head[1] : "N";
            List<Param> ps = new List<Param>();
            string[] names = g.Length > 1 ? g[1].Split('\x08') : new string[0];
            string[] types = g.Length > 2 ? g[2].Split('\x08') : new string[0];
            string[] vals = g.Length > 3 ? g[3].Split('\x08') : new string[0];
            for (int i = 0; i < names.Length; i++)
            {
                if (names[i].Trim() == "") continue;
                string t = i < types.Length ? types[i].Trim() : "V(200)";
                bool o = t.ToUpper().EndsWith(" OUTPUT");
                if (o) t = t.Substring(0, t.Length - 7).Trim();
                ps.Add(new Param { Name = names[i].Trim(), Type = t, Output = o, Value = Typed(t, i < vals.Length ? vals[i] : "") });
            }
            string[] onames = g.Length > 4 ? g[4].Split('\x08') : new string[0];
            string[] otypes = g.Length > 5 ? g[5].Split('\x08') : new string[0];
            outSection = false;
            for (int i = 0; i < onames.Length; i++)
            {
                if (onames[i].Trim() == "") continue;
                outSection = true;
                ps.Add(new Param { Name = onames[i].Trim(), Type = i < otypes.Length ? otypes[i].Trim() : "V(200)", Output = true });
            }
            return ps;
        }

        public static object Typed(string type, string v)
        {
            string t = type.ToUpper();
            if (t.StartsWith("N"))
            {
                if (v.Trim() == "" || v.Trim().ToUpper() == "NULL") return null;
                return decimal.Parse(v.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture);
            }
            if (t.StartsWith("D"))
            {
                if (v.Trim() == "" || v.Trim().ToUpper() == "NULL") return null;
                return DateTime.Parse(v.Trim(), CultureInfo.CurrentCulture);
            }
            return v;
        }
    }

    class Program
    {
        static Store store;
        static string fileDir;

        static void Main(string[] args)
        {
            int dataPort = args.Length > 0 ? int.Parse(args[0]) : 9010;
            int tdsPort = args.Length > 1 ? int.Parse(args[1]) : 14330;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MesServer");
            fileDir = Path.Combine(dir, "files");
            store = new Store(dir, tdsPort);
            TcpListener data = new TcpListener(IPAddress.Loopback, dataPort);
            data.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            data.Start();
            new Tds(store, tdsPort).Start();
            Console.WriteLine("MesServer: data 127.0.0.1:" + dataPort + ", TDS 127.0.0.1:" + tdsPort);
            while (true)
            {
                Socket s = data.AcceptSocket();
                new Thread(() => Serve(s)) { IsBackground = true }.Start();
            }
        }

        static byte[] Frame(string text) { return Encoding.Default.GetBytes("\x02" + text + "\x03"); }

        static void Serve(Socket s)
        {
            try
            {
                using (NetworkStream ns = new NetworkStream(s, true))
                {
                    MemoryStream buf = new MemoryStream();
                    byte[] b = new byte[65536];
                    int n;
                    while ((n = ns.Read(b, 0, b.Length)) > 0)
                    {
                        buf.Write(b, 0, n);
                        if (b[n - 1] == 3) break;
                    }
                    byte[] req = buf.ToArray();
                    if (req.Length < 2) return;
                    string payload = Encoding.Default.GetString(req, 1, req.Length - 2);
                    string code = payload.Length >= 4 ? payload.Substring(0, 4) : payload;
                    string body = payload.Length > 4 ? payload.Substring(4) : "";
                    Console.WriteLine(code + " " + body.Replace('\x04', '|').Replace('\x06', '/').Replace('\x08', ','));
                    if (code == "VS04") { Download(ns, body); return; }
                    string reply;
                    try { reply = "00" + Answer(code, body); }
                    catch (Exception e) { reply = "99" + e.Message; Console.WriteLine("  -> " + e.Message); }
                    byte[] o = Frame(reply);
                    ns.Write(o, 0, o.Length);
                    // 응답을 다 보낸 뒤 상대가 닫을 때까지 기다려 RST 로 응답이 버려지지 않게 한다
                    s.Shutdown(SocketShutdown.Send);
                    s.ReceiveTimeout = 2000;
                    try { while (ns.Read(b, 0, b.Length) > 0) { } } catch (IOException) { }
                }
            }
            catch (Exception e) { Console.WriteLine("data: " + e.Message); }
        }

        static string Answer(string code, string body)
        {
            Table t;
            Dictionary<string, object> p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (code == "CM99")
                return TableText(store.RunText(body), true);
            if (code == "CM98")
            {
                string name, mode; bool outSection;
                List<Param> ps = Store.ParsePacket(body, out name, out mode, out outSection);
                foreach (Param x in ps) p[x.Name] = x.Value;
                t = store.Call(name, p);
                if (mode.ToUpper() == "Q" && t != null) return TableText(t, true);
                if (!outSection) return "OK";
                Table o = new Table(); List<object> row = new List<object>();
                foreach (Param x in ps) if (x.Output) { o.Cols.Add(x.Name); object v; p.TryGetValue(x.Name, out v); row.Add(v); }
                o.Rows.Add(row.ToArray());
                return TableText(o, true);
            }
            // 그 밖의 코드: 레코드(0x06)마다 필드(0x04)를 @p0, @p1 .. 로 매핑 블록 실행
            Table all = null;
            foreach (string rec in body.Split('\x06'))
            {
                p.Clear();
                p["@BODY"] = body;
                string[] f = rec.Split('\x04');
                for (int i = 0; i < f.Length; i++) p["@p" + i] = f[i];
                t = store.Call(code, p);
                if (t == null) continue;
                if (all == null) all = t; else all.Rows.AddRange(t.Rows);
            }
            return TableText(all, code != "VS01");
        }

        // 표: 머리 레코드(열 이름) + 행들, 끝에 0x06 없음. 표가 없으면 "OK"
        static string TableText(Table t, bool header)
        {
            if (t == null) return "OK";
            List<string> recs = new List<string>();
            if (header) recs.Add(string.Join("\x04", t.Cols));
            foreach (object[] r in t.Rows)
            {
                string[] f = new string[r.Length];
                for (int i = 0; i < r.Length; i++) f[i] = Store.Text(r[i]).Replace('\x04', ' ').Replace('\x06', ' ').Replace('\x03', ' ');
                recs.Add(string.Join("\x04", f));
            }
            return string.Join("\x06", recs);
        }

        // VS04: 응답1 = STX "VS04" "00" 크기 0x04 ETX, 응답2 = STX "VS04" "00" 파일바이트 ETX (files 폴더)
        static void Download(NetworkStream ns, string name)
        {
            string path = Path.Combine(fileDir, Path.GetFileName(name));
            if (!File.Exists(path)) { byte[] e = Frame("VS0499파일이 없습니다: " + name); ns.Write(e, 0, e.Length); return; }
            byte[] data = File.ReadAllBytes(path);
            byte[] r1 = Frame("VS0400" + data.Length + "\x04");
            ns.Write(r1, 0, r1.Length);
            Thread.Sleep(500);
            MemoryStream ms = new MemoryStream();
            byte[] h = Encoding.ASCII.GetBytes("\x02VS0400");
            ms.Write(h, 0, h.Length); ms.Write(data, 0, data.Length); ms.WriteByte(3);
            ns.Write(ms.ToArray(), 0, (int)ms.Length);
            Thread.Sleep(200);
        }
    }
}
