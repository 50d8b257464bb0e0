/*
 * Appends timestamped lines to per-day log files named by a flag, under a Log folder next to the
 * executing module. Both LogWrite overloads repeat the same path building and write steps; the
 * three-argument form adds bracketed SQL text.
 */
using System;
using System.Reflection;
using System.IO;

namespace nsServerLog
{
    public class Log
    {
        public Log()
        {
        }
        /// <summary>
        /// Appends one line to today's file for szFlg, e.g. "&lt;short date&gt;ERR.log" (a '/' in
        /// the short date becomes '-'), in a Log folder beside the module. Any failure is
        /// swallowed, so logging never throws.
        /// </summary>
        public static void LogWrite(string szFlg, string szStr)
        {
            try
            {
                String szPath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;

                // Keeps the module's directory with its trailing separator, e.g. C:\app\svc.dll
                // becomes C:\app\; the short date in the file name follows the current culture.
                szPath = szPath.Substring( 0, szPath.LastIndexOf( Path.DirectorySeparatorChar) + 1 );
                String szFile = szPath + "\\Log\\" + System.DateTime.Now.ToShortDateString().Replace('/', '-') + szFlg + ".log";
                // The directory is cut back out of the full file name so the Log folder is created
                // on first use.
                DirectoryInfo o_directoryinfo = new DirectoryInfo( szFile.Substring( 0, szFile.LastIndexOf("\\") + 1 ) );
                if( !o_directoryinfo.Exists ) o_directoryinfo.Create();

                // OpenOrCreate keeps existing content, and ReadWrite sharing lets other writers
                // hold the same file open at once.
                FileStream sw = new FileStream(szFile, 
                                                FileMode.OpenOrCreate, 
                                                FileAccess.ReadWrite, 
                                                FileShare.ReadWrite);
                StreamWriter stw = new StreamWriter(sw);
                // OpenOrCreate starts at position 0, so seeking to the end makes each call append
                // instead of overwriting earlier lines.
                stw.BaseStream.Seek(0, SeekOrigin.End);
                // Each line is the timestamp, a space and szStr, ended with CRLF; in a custom
                // format '/' becomes the culture's date separator.
                stw.Write("{0}", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                stw.Write(" " + szStr);
                stw.Write("\r\n");

                stw.Flush();
                stw.Close();
            }
            catch { }
        }

        public static void LogWrite(string szFlg, string szStr, string szSql)
        {
            try
            {
                String szPath = Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;

                szPath = szPath.Substring(0, szPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                String szFile = szPath + "\\Log\\" + System.DateTime.Now.ToShortDateString().Replace('/', '-') + szFlg + ".log";
                DirectoryInfo o_directoryinfo = new DirectoryInfo(szFile.Substring(0, szFile.LastIndexOf("\\") + 1));
                if (!o_directoryinfo.Exists) o_directoryinfo.Create();

                FileStream sw = new FileStream(szFile,
                                                FileMode.OpenOrCreate,
                                                FileAccess.ReadWrite,
                                                FileShare.ReadWrite);
                StreamWriter stw = new StreamWriter(sw);
                stw.BaseStream.Seek(0, SeekOrigin.End);
                stw.Write("{0}", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                stw.Write(" " + szStr);
                // Resulting line is timestamp, szStr, then the SQL in brackets, e.g. "<timestamp>
                // load failed [select 1]".
                stw.Write(" [" + szSql + "]");
                stw.Write("\r\n");

                stw.Flush();
                stw.Close();
            }
            catch { }
        }
    }
}
