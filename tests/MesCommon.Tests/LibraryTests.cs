/*
 * Tests the configuration reader and writer, the INI reader, the self-closing info box, the Code
 * 128 encoder and the parameter encoders. Each file test writes its INI files into a fresh temp
 * folder and points the static home directory at it, so the static settings objects read and write
 * only that folder. The parameter tests encode a value set to text and decode it into a new
 * object, proving that the round trip keeps each field the test checks.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MesCommon.Tests
{
    // L2 설정 파일, L3 메시지 박스, L5 Code 128, L6 파라미터
    public class LibraryTests
    {
        /// <summary>
        /// Each call returns a new folder ending in a separator, because callers join file names
        /// onto it by plain concatenation.
        /// </summary>
        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mes_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void Global_reads_and_writes_ConfigNN_and_WorkingNN()
        {
            string dir = TempDir();
            File.WriteAllText(dir + "Config50.ini", "[SERVER]\nServerIP=127.0.0.1\nPortNo=9010\n[WORK INFORMATION]\nFactoryCD=P100\nWorkSpaceNM=조립1\n[PRINTER]\nPRINTER NAME=PDF\n");
            File.WriteAllText(dir + "Working50.ini", "[BT2]\nWORKING=Y\nFACILITYCD=F02\nWC_CD=W50\n");
            // The home directory is static and read by Global, so it has to be set before reading;
            // the two digits passed below pick Config50.ini and Working50.ini.
            PririRix.nsGlobal.Global.szHomeDir = dir;
            PririRix.nsGlobal.Global g = new PririRix.nsGlobal.Global();

            g.ConfigFileReadAll("50");
            Assert.Equal("127.0.0.1", PririRix.nsGlobal.Global.workinfo.szServerIP);
            Assert.Equal("조립1", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
            PririRix.nsGlobal.Global.workinfo.szFacilityCD = "F01";
            // The facility code was changed only in the static work info, so finding
            // FacilityCD=F01 in the file shows that writing saves the values held in memory.
            g.ConfigFileWriteAll();
            Assert.Contains("FacilityCD=F01", File.ReadAllText(dir + "Config50.ini"));

            // The list is reset to six empty tables before reading; the BT2 section then ends up
            // in entry 1.
            PririRix.nsGlobal.Global.alWorking.Clear();
            for (int i = 0; i < 6; i++) PririRix.nsGlobal.Global.alWorking.Add(new Hashtable());
            g.WorkingFileReadAll("50");
            Hashtable bt2 = (Hashtable)PririRix.nsGlobal.Global.alWorking[1];
            Assert.Equal("Y", bt2["WORKING"]);
            Assert.Equal("W50", bt2["WC_CD"]);
            // A key added only in memory must show up after writing, so the writer saves the whole
            // table and not just the keys it read.
            bt2["OPERATOR"] = "OP1";
            g.WorkingFileWriteAll();
            Assert.Contains("OPERATOR=OP1", File.ReadAllText(dir + "Working50.ini"));
        }

        [Fact]
        public void IniFile_and_Local_read_sections()
        {
            string dir = TempDir();
            // The spaces around the equals sign and the lowercase key are part of the case: USE
            // still reads as Y, and stopbit fills the stop bit field.
            File.WriteAllText(dir + "Config30.ini", "[PLC]\nUSE = Y\nPort=COM3\nstopbit=1\n");
            nsLocal.Local.szHomeDir = dir;
            new nsLocal.Local().ConfigFileReadAll("30");
            Assert.Equal("Y", nsLocal.Local.workinfo.szPLC_USEYN);
            Assert.Equal("1", nsLocal.Local.workinfo.szPLC_Stopbit);

            nsIniFiles.IniFile ini = new nsIniFiles.IniFile(dir + "Config30.ini");
            ini.IniFileRead();
            Assert.Equal("COM3", ini.IniFileReadData("PLC", "Port", ""));
            // A key missing from the section returns the default passed in.
            Assert.Equal("없음", ini.IniFileReadData("PLC", "MODEL", "없음"));
        }

        [Fact]
        public void Info_message_box_closes_itself_after_its_timeout()
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The last argument is the timeout; the call must return without user input, no sooner
            // than half a second, with a wide upper bound for slow machines.
            nsUsrFunction.UsrFunction.MessageBoxInfo("저장되었습니다", "확인", 1);
            Assert.InRange(sw.Elapsed.TotalSeconds, 0.5, 10);

            sw.Restart();
            // The second library has its own copy of this call and must behave the same way.
            BranoVia.UsrFunction.MessageBoxInfo("저장되었습니다", "확인", 1);
            Assert.InRange(sw.Elapsed.TotalSeconds, 0.5, 10);
        }

        [Fact]
        public void Code128_wraps_text_with_start_check_and_stop()
        {
            string code = "";
            // ASCII input succeeds and comes back with the start, check and stop characters around
            // the text.
            Assert.True(new nsCode128.Code128().Get_Code128("AB12", ref code));
            Assert.Equal("ÑAB123Ó", code);
            // Korean text cannot be encoded, so the call returns false.
            Assert.False(new nsCode128.Code128().Get_Code128("롯트", ref code));
        }

        [Fact]
        public void Params_round_trip_through_their_code()
        {
            nsEpParams.Params p = new nsEpParams.Params();
            p.Add(nsEpParams.ParamCodeType.FactoryCD, "P100");
            p.Add(nsEpParams.ParamCodeType.LOT_NO, "L-0001");
            nsEpParams.Params q = new nsEpParams.Params();
            // ChangeToCode turns the pairs into one string; decoding it into a fresh object must
            // give back each value under its key.
            q.ChangeCodeToItem(p.ChangeToCode());
            Assert.Equal("L-0001", q.GetValue(nsEpParams.ParamCodeType.LOT_NO));

            nsEpParams.MultiParam m = new nsEpParams.MultiParam();
            m.Add(p);
            m.Add(q);
            nsEpParams.MultiParam m2 = new nsEpParams.MultiParam();
            // The multi form joins both sets; decoding restores two entries, and entry 1 is q,
            // which carries P100 because q was decoded from p.
            m2.ChangeCodeToItems(m.ChangeToCode());
            Assert.Equal(2, m2.GetCount());
            Assert.Equal("P100", m2.GetValue(1, nsEpParams.ParamCodeType.FactoryCD));
        }

        [Fact]
        public void DataParams_DataFilter_and_DataColsSet_build_tables()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("QTY");
            dt.Rows.Add("A1", "10");
            dt.Rows.Add("B2", "20");

            nsDataParams.DataParams dp = new nsDataParams.DataParams();
            Assert.Equal("A1\u000410\u0006B2\u000420\u0006", dp.ChangeToDataCode(dt));
            dp.SetCols(new string[] { "ITEM_CD", "QTY" });
            // The decoder also accepts text without the closing row separator, and it names the
            // columns in SetCols order.
            DataTable back = dp.ChangeCodeToDataTable("A1\u000410\u0006B2\u000420");
            Assert.Equal("20", back.Rows[1]["QTY"]);

            // Only the row whose QTY is 20 survives the filter expression.
            DataTable filtered = new nsDataFilter.DataFilter(dt, "QTY = '20'").getFilterTable;
            Assert.Single(filtered.Rows);
            Assert.Equal("B2", filtered.Rows[0]["ITEM_CD"]);

            string args = "A\u0004B\u0004\u00061\u00062\u00063\u00064";
            DataTable cols = new nsDataColsSet.DataColsSet(args).getColsModify;
            Assert.Equal(2, cols.Rows.Count);
            Assert.Equal("4", cols.Rows[1]["B"]);
        }
    }
}
