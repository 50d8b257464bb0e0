// MesServer 의 SQL Server 대역: mono System.Data.SqlClient 가 쓰는 만큼의 TDS 7.x
// (pre-login 암호화 없음, login7, SQL batch, RPC(문자/숫자/날짜, OUTPUT), NVARCHAR 결과, DONE, ERROR 토큰)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MesServer
{
    class Tds
    {
        Store store; int port;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public Tds(Store s, int p) { store = s; port = p; }

        public void Start()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            l.Start();
            new Thread(() => { while (true) { Socket s = l.AcceptSocket(); new Thread(() => Session(s)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        }

        static byte[] ReadExact(Stream s, int n)
        {
            byte[] b = new byte[n]; int o = 0;
            while (o < n) { int r = s.Read(b, o, n - o); if (r <= 0) return null; o += r; }
            return b;
        }

        static byte[] ReadMessage(Stream s, out byte type)
        {
            MemoryStream ms = new MemoryStream(); type = 0;
            while (true)
            {
                byte[] h = ReadExact(s, 8);
                if (h == null) return null;
                type = h[0];
                byte[] d = ReadExact(s, ((h[2] << 8) | h[3]) - 8);
                if (d == null) return null;
                ms.Write(d, 0, d.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        static void WriteMessage(Stream s, byte[] data)
        {
            int off = 0; byte id = 1;
            do
            {
                int n = Math.Min(4096 - 8, data.Length - off);
                bool last = off + n >= data.Length;
                byte[] h = { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
                s.Write(h, 0, 8); s.Write(data, off, n); off += n;
            } while (off < data.Length);
            s.Flush();
        }

        void Session(Socket sock)
        {
            try
            {
                using (NetworkStream s = new NetworkStream(sock, true))
                {
                    while (true)
                    {
                        byte type;
                        byte[] m = ReadMessage(s, out type);
                        if (m == null) return;
                        Out o = new Out();
                        if (type == 0x12) PreLogin(o);
                        else if (type == 0x10) Login(o, m);
                        else if (type == 0x01) Batch(o, m);
                        else if (type == 0x03) Rpc(o, m);
                        else if (type == 0x06) o.Done(0xFD, 0x20, 0, 0);
                        else { o.Error("지원하지 않는 TDS 요청: " + type); o.Done(0xFD, 2, 0, 0); }
                        WriteMessage(s, o.ToArray());
                    }
                }
            }
            catch (Exception e) { Console.WriteLine("tds: " + e.Message); }
        }

        static void PreLogin(Out o)
        {
            // VERSION, ENCRYPTION(2 = 지원 안 함), INSTOPT, MARS, 끝
            byte[] hdr = { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF };
            o.Bytes(hdr); o.Bytes(new byte[] { 15, 0, 7, 208, 0, 0 }); o.B(2); o.B(0); o.B(0);
        }

        static void Login(Out o, byte[] m)
        {
            // The login packet is never read except for its TDS version bytes, so any user name
            // and password is accepted; SQL Server checks the credentials and answers a failed
            // login with an error token.
            EnvChange(o, 1, "MES", "master");
            Out c = new Out(); c.B(7); c.B(5); c.Bytes(Collation); c.B(0);
            o.B(0xE3); o.U16(c.Length); o.Bytes(c.ToArray());
            EnvChange(o, 2, "us_english", "");
            Out a = new Out();
            a.B(1); a.B(m[7]); a.B(m[6]); a.B(m[5]); a.B(m[4]); a.BVarChar("Microsoft SQL Server"); a.Bytes(new byte[] { 15, 0, 7, 208 });
            o.B(0xAD); o.U16(a.Length); o.Bytes(a.ToArray());
            EnvChange(o, 4, "4096", "4096");
            o.Done(0xFD, 0, 0, 0);
        }

        static void EnvChange(Out o, byte type, string nv, string ov)
        {
            Out e = new Out(); e.B(type); e.BVarChar(nv); e.BVarChar(ov);
            o.B(0xE3); o.U16(e.Length); o.Bytes(e.ToArray());
        }

        static int SkipHeaders(byte[] m) { return BitConverter.ToInt32(m, 0); }

        void Batch(Out o, byte[] m)
        {
            int p = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, p, m.Length - p);
            Console.WriteLine("TDS " + sql.Trim());
            try
            {
                Table t = store.RunText(sql);
                if (t != null) { Rows(o, t); o.Done(0xFD, 0x10, 0xC1, t.Rows.Count); }
                else o.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Console.WriteLine("  -> " + e.Message); o.Error(e.Message); o.Done(0xFD, 2, 0, 0); }
        }

        void Rpc(Out o, byte[] m)
        {
            int p = SkipHeaders(m);
            int len = BitConverter.ToUInt16(m, p); p += 2;
            string name;
            if (len == 0xFFFF) { name = "#" + BitConverter.ToUInt16(m, p); p += 2; }
            else { name = Encoding.Unicode.GetString(m, p, len * 2); p += len * 2; }
            p += 2;
            List<Param> ps = new List<Param>();
            Dictionary<string, object> args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            while (p < m.Length)
            {
                int nl = m[p++];
                Param x = new Param { Name = Encoding.Unicode.GetString(m, p, nl * 2) };
                p += nl * 2;
                x.Output = (m[p++] & 1) != 0;
                x.Value = ReadValue(m, ref p);
                ps.Add(x); args[x.Name] = x.Value;
            }
            Console.WriteLine("TDS RPC " + name);
            try
            {
                Table t = store.Call(name, args);
                if (t != null) { Rows(o, t); o.Done(0xFF, 0x11, 0xC1, t.Rows.Count); }
                // The RETURNSTATUS token always carries 0, whereas SQL Server sends the value the
                // procedure returned.
                o.B(0x79); o.U32(0);
                for (int i = 0; i < ps.Count; i++)
                {
                    if (!ps[i].Output) continue;
                    object v; args.TryGetValue(ps[i].Name, out v);
                    o.B(0xAC); o.U16(i); o.BVarChar(ps[i].Name); o.B(1); o.U32(0); o.U16(1);
                    o.B(0xE7); o.U16(8000); o.Bytes(Collation); o.NVarChar(v == null ? null : Store.Text(v));
                }
                o.Done(0xFE, 0, 0, 0);
            }
            catch (Exception e) { Console.WriteLine("  -> " + e.Message); o.Error(e.Message); o.Done(0xFE, 2, 0, 0); }
        }

        static object ReadValue(byte[] m, ref int p)
        {
            byte t = m[p++];
            switch (t)
            {
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                    {
                        int max = BitConverter.ToUInt16(m, p); p += 2 + 5;
                        Encoding enc = (t == 0xE7 || t == 0xEF) ? Encoding.Unicode : Encoding.Default;
                        if (max == 0xFFFF)
                        {
                            ulong total = BitConverter.ToUInt64(m, p); p += 8;
                            if (total == ulong.MaxValue) return null;
                            MemoryStream ms = new MemoryStream();
                            while (true) { int cl = BitConverter.ToInt32(m, p); p += 4; if (cl == 0) break; ms.Write(m, p, cl); p += cl; }
                            return enc.GetString(ms.ToArray());
                        }
                        int l = BitConverter.ToUInt16(m, p); p += 2;
                        if (l == 0xFFFF) return null;
                        string s = enc.GetString(m, p, l); p += l; return s;
                    }
                case 0x6A: case 0x6C:
                    {
                        p++; p++; int scale = m[p++];
                        int l = m[p++];
                        if (l == 0) return null;
                        bool pos = m[p] == 1;
                        decimal v = 0;
                        for (int i = l - 1; i >= 1; i--) v = v * 256 + m[p + i];
                        p += l;
                        for (int i = 0; i < scale; i++) v /= 10;
                        return pos ? v : -v;
                    }
                case 0x6F:
                    {
                        p++; int l = m[p++];
                        if (l == 0) return null;
                        DateTime d;
                        if (l == 8) d = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p)).AddMilliseconds(BitConverter.ToUInt32(m, p + 4) * 10.0 / 3);
                        else d = new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, p)).AddMinutes(BitConverter.ToUInt16(m, p + 2));
                        p += l; return d;
                    }
                case 0x26: case 0x68: case 0x6D:
                    {
                        p++; int l = m[p++];
                        if (l == 0) return null;
                        object v;
                        if (t == 0x6D) v = l == 8 ? BitConverter.ToDouble(m, p) : BitConverter.ToSingle(m, p);
                        else if (l == 8) v = BitConverter.ToInt64(m, p);
                        else if (l == 4) v = BitConverter.ToInt32(m, p);
                        else if (l == 2) v = BitConverter.ToInt16(m, p);
                        else v = (long)m[p];
                        p += l; return v;
                    }
            }
            throw new MesError("지원하지 않는 TDS 매개변수 형식: 0x" + t.ToString("X2"));
        }

        static void Rows(Out o, Table t)
        {
            o.B(0x81); o.U16(t.Cols.Count);
            // Every result column is described as NVARCHAR with an 8000-byte limit, and every
            // value is sent as text, whereas SQL Server describes and sends each column with its
            // real type.
            foreach (string c in t.Cols) { o.U32(0); o.U16(5); o.B(0xE7); o.U16(8000); o.Bytes(Collation); o.BVarChar(c); }
            foreach (object[] r in t.Rows)
            {
                o.B(0xD1);
                foreach (object v in r) o.NVarChar(v == null ? null : Store.Text(v));
            }
        }

        class Out
        {
            MemoryStream ms = new MemoryStream();
            public int Length { get { return (int)ms.Length; } }
            public byte[] ToArray() { return ms.ToArray(); }
            public void B(int b) { ms.WriteByte((byte)b); }
            public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
            public void U16(int v) { B(v); B(v >> 8); }
            public void U32(int v) { Bytes(BitConverter.GetBytes(v)); }
            public void BVarChar(string s) { B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
            public void NVarChar(string s)
            {
                if (s == null) { U16(0xFFFF); return; }
                // Text longer than 4000 characters is cut to its first 4000, whereas SQL Server
                // returns the whole value.
                if (s.Length > 4000) s = s.Substring(0, 4000);
                U16(s.Length * 2); Bytes(Encoding.Unicode.GetBytes(s));
            }
            public void Done(int token, int status, int cmd, long count) { B(token); U16(status); U16(cmd); Bytes(BitConverter.GetBytes(count)); }
            public void Error(string msg)
            {
                Out e = new Out();
                e.U32(50000); e.B(1); e.B(16);
                e.U16(msg.Length); e.Bytes(Encoding.Unicode.GetBytes(msg));
                e.BVarChar("MesServer"); e.BVarChar(""); e.U32(1);
                B(0xAA); U16(e.Length); Bytes(e.ToArray());
            }
        }
    }
}
