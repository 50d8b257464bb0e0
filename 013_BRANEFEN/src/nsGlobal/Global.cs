using System;
using System.Windows.Forms;

namespace nsGlobal
{
	/// <summary>
	/// 전역변수 선언 ( 구조체, PUBLIC 변수 )
	/// </summary>
	internal class Global
	{
		/// <summary>
		/// Every field and helper data member is static. Instances exist only to call the
		/// read/write methods.
		/// </summary>
		public Global()
		{
		}

		/// <summary>
		/// 구조체 선언
		/// </summary>
		public struct ConfigContent
		{
			/// <summary>
			/// These fields start out null. They change only when ConfigFileReadAll runs, which
			/// puts "" in any key that is missing.
			/// </summary>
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
		}
		
		/// <summary>
		/// Public 변수 선언 - Config.ini
		/// </summary>
		public static nsConfig.Config   config		= new nsConfig.Config();
		/// <summary>
		/// A second Config instance kept apart from config, so Working30.ini never overwrites the
		/// station settings.
		/// </summary>
		public static nsConfig.Config   working		= new nsConfig.Config();
		// SOCKET SERVER 선언
		public static nsSocketServer.SocketServer socketSvr = new nsSocketServer.SocketServer();
		/// <summary>
		/// A struct held in a static field. Assign through Global.workinfo; a copy held in a local
		/// variable will not update it.
		/// </summary>
		public static ConfigContent		workinfo;
		/// <summary>
		/// 사출기계에 IP등의 설비 정보를 저장하는 HASHTABLEG
		/// </summary>
		public static System.Collections.Hashtable htFacilitys =	new System.Collections.Hashtable();
		/// <summary>
		/// 확장호기별 작업상태를 저장하는 ARRAYLIST
		/// </summary>
		public static System.Collections.ArrayList	  alWorking	 =	new System.Collections.ArrayList();

		/// <summary>
		/// Param Config File Info
		/// </summary>
		public static string szConfigFile	= "Config30.ini";
		/// <summary>
		/// The file name is appended straight to szHomeDir, so szHomeDir needs its trailing
		/// separator. With "" the path is relative to the current directory.
		/// </summary>
		public static string szWorkingFile	= "Working30.ini";
		// 버젼관리 프로그램 명을 불러온다.
		public const string szMainPgmName	= "jalviZa.exe";
		// 버젼관리 파일명을 불러온다.
		public const string szVersionFile	= "JaltetorFiles.ini";
		// Version Manager명을 불러온다.
		public const string szVersionManager= "JaltetorFilesDownload.exe";

		// Execute Home Directory
		public static string szHomeDir		= "";

		// SQL 날리고 Return 할 때 Column 구분자
		public static string COLUMNS_DIV	= "|";
		/// <summary>
		/// 전역 Char 변수 선언
		/// </summary>
		public const char  cDivChar		= '~';
		// 서버 전문 필드 구분자(0x04), 레코드 구분자(0x06)
		public const char  gbDELIMITER	= (char)0x04;
		public const char  gbFILE_SPLIT	= (char)0x06;
		
		/// <summary>
		/// Database에 전송 시 변수 Type 선언
		/// </summary>
		public struct DBVarType
		{
			// 문자형
			public const string VarChar		= "V";
			// 정수형
			public const string Integer		= "I";
			// 실수형
			public const string Numeric		= "N";
			// DateTime 형
			public const string Datetime	= "D";
		}

		/// <summary>
		/// 공정별 Local Value
		/// </summary>
		public struct Process
		{
			/// <summary>
			/// Process codes are two-digit strings in steps of ten, from "10" to "50".
			/// </summary>
			public const string PREPARE		= "10";
			public const string MIXING		= "20";
			public const string FORMING		= "30";
			public const string ASSEMBLY	= "40";
			public const string COMPLETE	= "50";
		}

		/// <summary>
		/// alWorkings를 이용할 때 사용되는 ITEM(배열 INDEX)
		/// </summary>
		public enum alWorkings_ITEMS
		{
			/// <summary>
			/// Each value doubles as an index into alWorking and as a section name in
			/// Working30.ini. BT1 is index 0 and section "BT1".
			/// </summary>
			BT1,
			BT2,
			BT3,
			BT4,
			BT5,
			BT6,
			/// <summary>
			/// NOTHING equals 6, so it marks the end of the loops. Any machine added must come
			/// before it.
			/// </summary>
			NOTHING
		};

		/// <summary>
		/// 설비관리 HASTTABLE ITEM
		/// </summary>
		public struct htFacilitys_ITEMS
		{
			/// <summary>
			/// These strings serve as both the Hashtable keys and the INI key names in every BTn
			/// section.
			/// </summary>
			public const string WORKING			= "WORKING";
			public const string FACILITYCD		= "FACILITYCD";
			public const string FACILITYNM		= "FACILITYNM";
			public const string OPERATOR		= "OPERATOR";
		}

		/// <summary>
		/// Config 파일의 설정값을 모두 읽는다.
		/// </summary>
		public void ConfigFileReadAll()
		{
			// Section names must match the INI file exactly. ConfigFileWriteAll uses the same
			// strings.
			string szServer	= "SERVER";
			string szWork	= "WORK INFORMATION";

			// Sets the path before ConfigFileRead, so the read uses the home directory plus
			// Config30.ini.
			config.strConfigFile = szHomeDir + szConfigFile;
			config.ConfigFileRead();

			// The third argument is the value used when the key is missing. Every field here falls
			// back to "".
			workinfo.szServerIP		= config.ConfigReadData(szServer, "ServerIP", "");
			workinfo.szPortNo		= config.ConfigReadData(szServer, "PortNo", "");
			workinfo.szFactoryCD	= config.ConfigReadData(szWork, "FactoryCD", "");
			workinfo.szFactoryNM	= config.ConfigReadData(szWork, "FactoryNM", "");
			workinfo.szProcessCD	= config.ConfigReadData(szWork, "ProcessCD", "");
			workinfo.szProcessNM	= config.ConfigReadData(szWork, "ProcessNM", "");
			workinfo.szWorkSpaceCD	= config.ConfigReadData(szWork, "WorkSpaceCD", "");
			workinfo.szWorkSpaceNM	= config.ConfigReadData(szWork, "WorkSpaceNM", "");
			workinfo.szOperatorCD	= config.ConfigReadData(szWork, "OperatorCD", "");
			workinfo.szOperatorNM	= config.ConfigReadData(szWork, "OperatorNM", "");
			workinfo.szFacilityCD	= config.ConfigReadData(szWork, "FacilityCD", "");
			workinfo.szFacilityNM	= config.ConfigReadData(szWork, "FacilityNM", "");
			// The printer setting has its own section and a key that contains a space.
			workinfo.szPrinterName	= config.ConfigReadData("PRINTER", "PRINTER NAME", "");
		}

		/// <summary>
		/// Config 파일에 설정값을 모두 쓴다.
		/// </summary>
		public void ConfigFileWriteAll()
		{
			// Must match the section names used in ConfigFileReadAll, or values written here will
			// not be read back.
			string szServer	= "SERVER";
			string szWork	= "WORK INFORMATION";

			// Writes every field of workinfo, including any still null if ConfigFileReadAll never
			// ran.
			config.ConfigWriteData(szServer, "ServerIP", workinfo.szServerIP);
			config.ConfigWriteData(szServer, "PortNo", workinfo.szPortNo);
			config.ConfigWriteData(szWork, "FactoryCD", workinfo.szFactoryCD);
			config.ConfigWriteData(szWork, "FactoryNM", workinfo.szFactoryNM);
			config.ConfigWriteData(szWork, "ProcessCD", workinfo.szProcessCD);
			config.ConfigWriteData(szWork, "ProcessNM", workinfo.szProcessNM);
			config.ConfigWriteData(szWork, "WorkSpaceCD", workinfo.szWorkSpaceCD);
			config.ConfigWriteData(szWork, "WorkSpaceNM", workinfo.szWorkSpaceNM);
			config.ConfigWriteData(szWork, "OperatorCD", workinfo.szOperatorCD);
			config.ConfigWriteData(szWork, "OperatorNM", workinfo.szOperatorNM);
			config.ConfigWriteData(szWork, "FacilityCD", workinfo.szFacilityCD);
			config.ConfigWriteData(szWork, "FacilityNM", workinfo.szFacilityNM);
			config.ConfigWriteData("PRINTER", "PRINTER NAME", workinfo.szPrinterName);

			// Data is written only through the ConfigFileWrite call. The ConfigWriteData calls
			// above only stage values.
			config.ConfigFileWrite();
		}

		/// <summary>
		/// Working 파일에서 호기별 작업상태를 모두 읽는다.
		/// </summary>
		public void WorkingFileReadAll()
		{
			// Runs before the loop, so every section is read from the freshly loaded
			// Working30.ini.
			working.strConfigFile = szHomeDir + szWorkingFile;
			working.ConfigFileRead();

			// Runs from index 0 to 5. alWorking must already hold six Hashtables, or the cast
			// throws.
			for( int i = (int)alWorkings_ITEMS.BT1; i < (int)alWorkings_ITEMS.NOTHING; i++ )
			{
				// Turns the enum into its name, so index 2 becomes section "BT3".
				string szSection = ((alWorkings_ITEMS)i).ToString();
				// The Hashtable stays in alWorking, so the assignments below update it where it is
				// stored.
				System.Collections.Hashtable htWork = (System.Collections.Hashtable)alWorking[i];

				// A missing WORKING key defaults to "N". The other keys default to "".
				htWork[htFacilitys_ITEMS.WORKING]		= working.ConfigReadData(szSection, htFacilitys_ITEMS.WORKING, "N");
				htWork[htFacilitys_ITEMS.FACILITYCD]	= working.ConfigReadData(szSection, htFacilitys_ITEMS.FACILITYCD, "");
				htWork[htFacilitys_ITEMS.FACILITYNM]	= working.ConfigReadData(szSection, htFacilitys_ITEMS.FACILITYNM, "");
				htWork[htFacilitys_ITEMS.OPERATOR]		= working.ConfigReadData(szSection, htFacilitys_ITEMS.OPERATOR, "");
			}
		}

		/// <summary>
		/// Working 파일에 호기별 작업상태를 모두 쓴다.
		/// </summary>
		public void WorkingFileWriteAll()
		{
			// Uses the same 0 to 5 range as the read. alWorking must hold six Hashtables.
			for( int i = (int)alWorkings_ITEMS.BT1; i < (int)alWorkings_ITEMS.NOTHING; i++ )
			{
				string szSection = ((alWorkings_ITEMS)i).ToString();
				System.Collections.Hashtable htWork = (System.Collections.Hashtable)alWorking[i];

				// Each of these ToString calls throws if the key is missing. Call
				// WorkingFileReadAll first so all four keys exist.
				working.ConfigWriteData(szSection, htFacilitys_ITEMS.WORKING, htWork[htFacilitys_ITEMS.WORKING].ToString());
				working.ConfigWriteData(szSection, htFacilitys_ITEMS.FACILITYCD, htWork[htFacilitys_ITEMS.FACILITYCD].ToString());
				working.ConfigWriteData(szSection, htFacilitys_ITEMS.FACILITYNM, htWork[htFacilitys_ITEMS.FACILITYNM].ToString());
				working.ConfigWriteData(szSection, htFacilitys_ITEMS.OPERATOR, htWork[htFacilitys_ITEMS.OPERATOR].ToString());
			}

			// Uses working's strConfigFile as set by WorkingFileReadAll. Without that read first,
			// the target path is never set here.
			working.ConfigFileWrite();
		}
	}
}
