/*
 * Keeps process-wide settings and working state in static fields: two INI-backed config objects,
 * the workinfo settings struct, the six-slot alWorking list and several connection and session
 * strings. ConfigFileReadAll builds a file path from szHomeDir, szConfigFile and an optional
 * suffix, loads it into config and copies keys into workinfo; ConfigFileWriteAll copies workinfo
 * back into config and saves it. WorkingFileReadAll and WorkingFileWriteAll do the same between
 * the working object and the Hashtables in alWorking, sections BT1 to BT6 matching slots 0 to 5.
 * Neither write method sets a file path, so each saves to the path its read method last set.
 */
using System;
using System.Collections;

namespace PririRix.nsGlobal
{
    /// <summary>
    /// Holds the shared config and working-state INI objects and the settings struct; methods are
    /// instance methods but every field they touch is static, so any Global instance reads and
    /// writes the same state.
    /// </summary>
    public class Global
    {
        /// <summary>
        /// Given the resolved config path and loaded by ConfigFileReadAll, and saved by
        /// ConfigFileWriteAll.
        /// </summary>
        public static nsConfig.Config config = new nsConfig.Config();
        /// <summary>
        /// Counterpart of config for the working file, used by the WorkingFile methods below.
        /// </summary>
        public static nsConfig.Config working = new nsConfig.Config();
        public static nsSocketServer.SocketServer socketSvr = new nsSocketServer.SocketServer();

        #region Config
        /// <summary>
        /// A struct, so workinfo is a value: assigning through Global.workinfo.szX edits the shared
        /// field in place, while copying workinfo into a local and editing that copy leaves the
        /// shared settings unchanged.
        /// </summary>
        public struct ConfigContent
        {
            public string szServerIP;
            public string szPortNo;
            public string szFactoryCD;
            public string szFactoryNM;
            public string szOperatorCD;
            public string szOperatorNM;
            public string szProcessCD;
            public string szProcessNM;
            public string szWorkSpaceCD;
            public string szWorkSpaceNM;
            public string szFacilityCD;
            public string szFacilityNM;
            public string szPrinterName;

            public string szUNIT_CD;
            public string szUNIT_NM;
            /// <summary>
            /// Read from SYS OPTION with "Y" passed where the other keys pass "", and, like
            /// szUNIT_CD and szUNIT_NM, not written back by ConfigFileWriteAll, so in-memory
            /// changes to these three are not saved.
            /// </summary>
            public string zSysOption_ITEM_GROUP;
        }

        /// <summary>
        /// The single shared settings value; ConfigFileReadAll fills it field by field and
        /// ConfigFileWriteAll reads from it.
        /// </summary>
        public static Global.ConfigContent workinfo = new Global.ConfigContent();
        #endregion

        #region Working
        /// <summary>
        /// BT1 to BT6 have values 0 to 5, the same numbers as the alWorking slots that the
        /// working-file methods fill from INI sections BT1 to BT6; NOTHING is 6, one past the last
        /// slot.
        /// </summary>
        public enum alWorkings_ITEMS
        {
            BT1,
            BT2,
            BT3,
            BT4,
            BT5,
            BT6,
            NOTHING,
        }

        /// <summary>
        /// Not filled by any method in this class; its key names are listed in htFacilitys_ITEMS
        /// below.
        /// </summary>
        public static Hashtable htFacilitys = new Hashtable();
        /// <summary>
        /// These key strings match the literals the working-file methods store in each alWorking
        /// Hashtable, but those methods do not use the constants, so renaming a value here does not
        /// change the stored keys.
        /// </summary>
        public struct htFacilitys_ITEMS
        {
            public const string WORKING = "WORKING";
            public const string FACILITYCD = "FACILITYCD";
            public const string FACILITYNM = "FACILITYNM";
            public const string OPERATOR = "OPERATOR";
        }

        /// <summary>
        /// Each slot the working-file methods touch is a Hashtable keyed WORKING, FACILITYCD,
        /// FACILITYNM, OPERATOR, WC_CD and WC_NM, holding the values read for that slot's section.
        /// </summary>
        public static ArrayList alWorking = new ArrayList();
        #endregion

        /// <summary>
        /// Must contain exactly one dot; the read methods split on '.' and insert SUB_CD before the
        /// extension, e.g. "Config.ini" with "10" becomes "Config10.ini".
        /// </summary>
        public static string szConfigFile = "Config.ini";
        /// <summary>
        /// Follows the same one-dot rule as szConfigFile: with an empty suffix the path is
        /// szHomeDir + "Working.ini", with "2" it is szHomeDir + "Working2.ini".
        /// </summary>
        public static string szWorkingFile = "Working.ini";
        /// <summary>
        /// 실행 프로그램의 폴더 (끝에 경로 구분자 포함)
        /// </summary>
        public static string szHomeDir = AppDomain.CurrentDomain.BaseDirectory;
        // SQL Server 접속 문자열 (서버의 CM97 응답), 로컬 사전(Client.mdb) 접속 문자열
        public static string szDBConnectStr = "";
        public static string szDBUserConnectStr = "";
        public static string LANG_CD = "";
        public static string USER_ID = "";

        // ERP 세션 값
        public static class UNIERP
        {
            public static string DB_NM = "", AP_IP = "", DB_IP = "", DB_IP3 = "", CO_CD = "", CO_NM = "", CUR_CD = "", USER_ID = "", LOCAL_CD = "";
        }
        public static string COLUMNS_DIV = "|";

        /// <summary>
        /// Single-letter codes; each of the four values is distinct, so one letter identifies one
        /// type.
        /// </summary>
        public struct DBVarType
        {
            public const string VarChar = "V";
            public const string Integer = "I";
            public const string Numeric = "N";
            public const string Datetime = "D";
        }

        #region Process

        /// <summary>
        /// Codes rise by ten from "10" to "50"; all are two digits, so ordinal string comparison
        /// orders them the same as numeric comparison would.
        /// </summary>
        public struct Process
        {
            public const string PREPARE = "10";
            public const string MIXING = "20";
            public const string FORMING = "30";
            public const string ASSEMBLY = "40";
            public const string COMPLETE = "50";
        }
        #endregion

        #region Global Function
        public const string szMainPgmName = "branefen_A011.exe";
        public const string szVersionFile = "JaltetorFiles.ini";
        public const string szVersionManager = "JaltetorFilesDownload.exe";
        public const char cDivChar = '~';

        /// <summary>
        /// Reads the file with no suffix, so the path is szHomeDir + "Config.ini" as the field
        /// stands.
        /// </summary>
        public void ConfigFileReadAll()     //끝에 숫자는 공장번호로 해주세요.
        {
            this.ConfigFileReadAll("");
        }

        public void ConfigFileReadAll(string SUB_CD)     //끝에 숫자는 공장번호로 해주세요.
        {
            // Only parts 0 and 1 are used: with no dot, indexing part 1 throws
            // IndexOutOfRangeException, and with "a.b.ini" the result is "a" + SUB_CD + ".b",
            // dropping ".ini".
            string[] strFile = szConfigFile.Split('.');
            string strFileName = strFile[0].ToString();
            string strExt = strFile[1].ToString();
            // szHomeDir already ends in a separator, so plain concatenation gives a full path;
            // SUB_CD "10" yields szHomeDir + "Config10.ini".
            config.strConfigFile = szHomeDir + strFileName + SUB_CD + "." + strExt;
            config.ConfigFileRead();

            // workinfo is a static struct field, so each assignment below writes straight into the
            // shared settings rather than into a copy.
            workinfo.szServerIP = config.ConfigReadData("SERVER", "ServerIP", "");
            workinfo.szPortNo = config.ConfigReadData("SERVER", "PortNo", "");
            workinfo.szUNIT_CD = config.ConfigReadData("WORK INFORMATION", "UNIT_CD", "");
            workinfo.szUNIT_NM = config.ConfigReadData("WORK INFORMATION", "UNIT_NM", "");
            workinfo.szFactoryCD = config.ConfigReadData("WORK INFORMATION", "FactoryCD", "");
            workinfo.szFactoryNM = config.ConfigReadData("WORK INFORMATION", "FactoryNM", "");
            workinfo.szProcessCD = config.ConfigReadData("WORK INFORMATION", "ProcessCD", "");
            workinfo.szProcessNM = config.ConfigReadData("WORK INFORMATION", "ProcessNM", "");
            workinfo.szWorkSpaceCD = config.ConfigReadData("WORK INFORMATION", "WorkSpaceCD", "");
            workinfo.szWorkSpaceNM = config.ConfigReadData("WORK INFORMATION", "WorkSpaceNM", "");
            workinfo.szOperatorCD = config.ConfigReadData("WORK INFORMATION", "OperatorCD", "");
            workinfo.szOperatorNM = config.ConfigReadData("WORK INFORMATION", "OperatorNM", "");
            workinfo.szFacilityCD = config.ConfigReadData("WORK INFORMATION", "FacilityCD", "");
            workinfo.szFacilityNM = config.ConfigReadData("WORK INFORMATION", "FacilityNM", "");
            // The INI key contains a space, "PRINTER NAME", and ConfigFileWriteAll uses the same
            // spelling when writing it back.
            workinfo.szPrinterName = config.ConfigReadData("PRINTER", "PRINTER NAME", "");
            
            workinfo.zSysOption_ITEM_GROUP = config.ConfigReadData("SYS OPTION", "ITEM_GROUP_FLAG", "Y");
        }

        /// <summary>
        /// Copies thirteen workinfo fields into config and then saves once; no path is set here, so
        /// the file written is the one config.strConfigFile names, normally from the last
        /// ConfigFileReadAll.
        /// </summary>
        public void ConfigFileWriteAll()
        {
            config.ConfigWriteData("SERVER", "ServerIP", workinfo.szServerIP);
            config.ConfigWriteData("SERVER", "PortNo", workinfo.szPortNo);
            config.ConfigWriteData("WORK INFORMATION", "FactoryCD", workinfo.szFactoryCD);
            config.ConfigWriteData("WORK INFORMATION", "FactoryNM", workinfo.szFactoryNM);
            config.ConfigWriteData("WORK INFORMATION", "ProcessCD", workinfo.szProcessCD);
            config.ConfigWriteData("WORK INFORMATION", "ProcessNM", workinfo.szProcessNM);
            config.ConfigWriteData("WORK INFORMATION", "WorkSpaceCD", workinfo.szWorkSpaceCD);
            config.ConfigWriteData("WORK INFORMATION", "WorkSpaceNM", workinfo.szWorkSpaceNM);
            config.ConfigWriteData("WORK INFORMATION", "OperatorCD", workinfo.szOperatorCD);
            config.ConfigWriteData("WORK INFORMATION", "OperatorNM", workinfo.szOperatorNM);
            config.ConfigWriteData("WORK INFORMATION", "FacilityCD", workinfo.szFacilityCD);
            config.ConfigWriteData("WORK INFORMATION", "FacilityNM", workinfo.szFacilityNM);
            config.ConfigWriteData("PRINTER", "PRINTER NAME", workinfo.szPrinterName);
      
            config.ConfigFileWrite();
        }

        /// <summary>
        /// Reads the working file with no suffix, i.e. szHomeDir + "Working.ini".
        /// </summary>
        public void WorkingFileReadAll()     //끝에 숫자는 공장번호로 해주세요.
        {
            this.WorkingFileReadAll("");
        }

        /// <summary>
        /// Fills slots 0 to 5 of alWorking, so that list must already hold six Hashtables or the
        /// index or cast fails.
        /// </summary>
        public void WorkingFileReadAll(string SUB_CD)     //끝에 숫자는 공장번호로 해주세요.
        {
            // Same split as in ConfigFileReadAll: szWorkingFile needs a dot or indexing part 1
            // throws.
            string[] strFile = szWorkingFile.Split('.');
            string strFileName = strFile[0].ToString();
            string strExt = strFile[1].ToString();
            // Stores the resolved path on working, which WorkingFileWriteAll relies on since it
            // sets no path of its own.
            working.strConfigFile = szHomeDir + strFileName + SUB_CD + "." + strExt;
            working.ConfigFileRead();

            ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["WORKING"] = working.ConfigReadData("BT1", "WORKING", "N");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYCD"] = working.ConfigReadData("BT1", "FACILITYCD", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYNM"] = working.ConfigReadData("BT1", "FACILITYNM", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["OPERATOR"] = working.ConfigReadData("BT1", "OPERATOR", "");

            ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["WORKING"] = working.ConfigReadData("BT2", "WORKING", "N");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYCD"] = working.ConfigReadData("BT2", "FACILITYCD", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYNM"] = working.ConfigReadData("BT2", "FACILITYNM", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["OPERATOR"] = working.ConfigReadData("BT2", "OPERATOR", "");

            ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["WORKING"] = working.ConfigReadData("BT3", "WORKING", "N");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"] = working.ConfigReadData("BT3", "FACILITYCD", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYNM"] = working.ConfigReadData("BT3", "FACILITYNM", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["OPERATOR"] = working.ConfigReadData("BT3", "OPERATOR", "");

            ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["WORKING"] = working.ConfigReadData("BT4", "WORKING", "N");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYCD"] = working.ConfigReadData("BT4", "FACILITYCD", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYNM"] = working.ConfigReadData("BT4", "FACILITYNM", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["OPERATOR"] = working.ConfigReadData("BT4", "OPERATOR", "");

            ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["WORKING"] = working.ConfigReadData("BT5", "WORKING", "N");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYCD"] = working.ConfigReadData("BT5", "FACILITYCD", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYNM"] = working.ConfigReadData("BT5", "FACILITYNM", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["OPERATOR"] = working.ConfigReadData("BT5", "OPERATOR", "");

            ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["WORKING"] = working.ConfigReadData("BT6", "WORKING", "N");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYCD"] = working.ConfigReadData("BT6", "FACILITYCD", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYNM"] = working.ConfigReadData("BT6", "FACILITYNM", "");
            ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["OPERATOR"] = working.ConfigReadData("BT6", "OPERATOR", "");

            // 작업대별 작업장
            for (int i = 0; i < 6; i++)
            {
                ((Hashtable)alWorking[i])["WC_CD"] = working.ConfigReadData("BT" + (i + 1), "WC_CD", "");
                ((Hashtable)alWorking[i])["WC_NM"] = working.ConfigReadData("BT" + (i + 1), "WC_NM", "");
            }
        }

        /// <summary>
        /// Each of slots 0 to 5 must hold a Hashtable with WORKING, FACILITYCD, FACILITYNM and
        /// OPERATOR set, as WorkingFileReadAll leaves them; a missing key gives null from the
        /// Hashtable indexer and ToString then throws NullReferenceException.
        /// </summary>
        public void WorkingFileWriteAll()
        {
            // Section BTn takes its values from slot n - 1, so BT1 reads alWorking[0] and BT6
            // reads alWorking[5].
            working.ConfigWriteData("BT1", "WORKING", ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["WORKING"].ToString());
            working.ConfigWriteData("BT1", "FACILITYCD", ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYCD"].ToString());
            working.ConfigWriteData("BT1", "FACILITYNM", ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYNM"].ToString());
            working.ConfigWriteData("BT1", "OPERATOR", ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["OPERATOR"].ToString());

            working.ConfigWriteData("BT2", "WORKING", ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["WORKING"].ToString());
            working.ConfigWriteData("BT2", "FACILITYCD", ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYCD"].ToString());
            working.ConfigWriteData("BT2", "FACILITYNM", ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYNM"].ToString());
            working.ConfigWriteData("BT2", "OPERATOR", ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["OPERATOR"].ToString());

            working.ConfigWriteData("BT3", "WORKING", ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["WORKING"].ToString());
            working.ConfigWriteData("BT3", "FACILITYCD", ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"].ToString());
            working.ConfigWriteData("BT3", "FACILITYNM", ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYNM"].ToString());
            working.ConfigWriteData("BT3", "OPERATOR", ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["OPERATOR"].ToString());

            working.ConfigWriteData("BT4", "WORKING", ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["WORKING"].ToString());
            working.ConfigWriteData("BT4", "FACILITYCD", ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYCD"].ToString());
            working.ConfigWriteData("BT4", "FACILITYNM", ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYNM"].ToString());
            working.ConfigWriteData("BT4", "OPERATOR", ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["OPERATOR"].ToString());

            working.ConfigWriteData("BT5", "WORKING", ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["WORKING"].ToString());
            working.ConfigWriteData("BT5", "FACILITYCD", ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYCD"].ToString());
            working.ConfigWriteData("BT5", "FACILITYNM", ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYNM"].ToString());
            working.ConfigWriteData("BT5", "OPERATOR", ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["OPERATOR"].ToString());

            working.ConfigWriteData("BT6", "WORKING", ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["WORKING"].ToString());
            working.ConfigWriteData("BT6", "FACILITYCD", ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYCD"].ToString());
            working.ConfigWriteData("BT6", "FACILITYNM", ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYNM"].ToString());
            working.ConfigWriteData("BT6", "OPERATOR", ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["OPERATOR"].ToString());

            // WC_CD and WC_NM are null-checked, unlike the four keys above, so a slot lacking them
            // is skipped for those keys instead of throwing; for i = 2 the section is "BT3".
            for (int i = 0; i < 6; i++)
            {
                Hashtable ht = (Hashtable)alWorking[i];
                if (ht["WC_CD"] != null) working.ConfigWriteData("BT" + (i + 1), "WC_CD", ht["WC_CD"].ToString());
                if (ht["WC_NM"] != null) working.ConfigWriteData("BT" + (i + 1), "WC_NM", ht["WC_NM"].ToString());
            }

            // Saves once, after all six sections are set, to the path from the last
            // WorkingFileReadAll.
            working.ConfigFileWrite();
        }
        #endregion
    }
}
