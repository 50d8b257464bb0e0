/*
 * Moves serial-port settings for the "PLC", "PLC CNET" and "INDIGATOR" sections between an
 * INI-style file and the static struct workinfo, through the shared static config object.
 * ConfigFileReadAll builds the file path, loads the file, then copies 21 keys into workinfo.
 * ConfigFileWriteAll copies the same 21 keys back and saves. The save targets whatever path the
 * last read set, so a read must come first. The methods are instance methods, but all the state
 * they touch is static, so every Local instance shares one set of settings.
 */
using System;

namespace nsLocal
{
    class Local
    {
        public static nsConfig.Config config = new nsConfig.Config();
        public static nsConfig.Config working = new nsConfig.Config();

        /// <summary>
        /// Static field of struct type: assignments such as workinfo.szPLC_Port = ... change the
        /// stored field itself, so values read here are visible to any code that later reads
        /// Local.workinfo.
        /// </summary>
        public static ConfigContent workinfo = new ConfigContent();

        public static string szConfigFile = "Config.ini";
        public static string szWorkingFile = "Working.ini";
        /// <summary>
        /// Prepended to the file name with no separator added, so a non-empty value needs its own
        /// trailing separator; left empty, the path is relative to the current directory.
        /// </summary>
        public static string szHomeDir    = "";

        /// <summary>
        /// Each field keeps the raw text returned for one key; nothing is parsed or checked here,
        /// so ports, baud rates and flags stay strings until the caller converts them.
        /// </summary>
        public struct ConfigContent
        {
            public string szPLC_USEYN;
            public string szPLC_Model;
            public string szPLC_Port;
            public string szPLC_Paritybit;
            public string szPLC_Baudrate;
            public string szPLC_Databit;
            public string szPLC_Stopbit;

            public string szPLC_Cnet_USEYN;
            public string szPLC_Cnet_Model;
            public string szPLC_Cnet_Port;
            public string szPLC_Cnet_Paritybit;
            public string szPLC_Cnet_Baudrate;
            public string szPLC_Cnet_Databit;
            public string szPLC_Cnet_Stopbit;
            public string szPLC_Cnet_LOG;

            public string szINDIGATOR_USEYN;
            public string szINDIGATOR_Port;
            public string szINDIGATOR_Paritybit;
            public string szINDIGATOR_Baudrate;
            public string szINDIGATOR_Databit;
            public string szINDIGATOR_Stopbit;
        }
        public struct PLCAddress
        {
            public const string Temperature = "D0000";
            public const string Humidity    = "D0001";
            public const string Door_Open = "M0001";
            public const string Beep      = "M0002";
            public const string Lamp      = "M0003";
        }
        public const char cDivChar = (char)126;

        public void ConfigFileReadAll()
        {
            // Uses an empty suffix, so the file read is szHomeDir + "Config.ini".
            ConfigFileReadAll("");
        }
        public void ConfigFileReadAll(string SUB_CD)
        {
            // Only the parts before and after the first dot are used. "Config.ini" gives "Config"
            // and "ini". A name with no dot has no second part, so indexing [1] throws; any extra
            // dotted parts are dropped.
            string[] szConfigs = szConfigFile.Split('.');
            string szPre = szConfigs[0].ToString();
            string szPoast = szConfigs[1].ToString();

            // The suffix goes before the extension. With szHomeDir empty and SUB_CD "_2", the path
            // becomes "Config_2.ini". The path stays on config for the later write.
            config.strConfigFile = szHomeDir + szPre + SUB_CD + "." + szPoast;
            // Must run before the reads below so that they come from the file just named.
            config.ConfigFileRead();

            /////////////////////////////////////////////////////////////////////////////////////////////
            //Config
            workinfo.szPLC_USEYN      = config.ConfigReadData("PLC", "USE", "");
            workinfo.szPLC_Model      = config.ConfigReadData("PLC", "MODEL", "");
            workinfo.szPLC_Port       = config.ConfigReadData("PLC", "Port", "");
            workinfo.szPLC_Baudrate   = config.ConfigReadData("PLC", "Baudrate", "");
            workinfo.szPLC_Paritybit  = config.ConfigReadData("PLC", "Paritybit", "");
            workinfo.szPLC_Databit    = config.ConfigReadData("PLC", "Databit", "");
            // The key is spelled "stopbit" in lower case in all three sections, and the write
            // method uses the same spelling, so values round-trip to the same key.
            workinfo.szPLC_Stopbit    = config.ConfigReadData("PLC", "stopbit", "");

            workinfo.szPLC_Cnet_USEYN      = config.ConfigReadData("PLC CNET", "USE", "");
            workinfo.szPLC_Cnet_Model      = config.ConfigReadData("PLC CNET", "MODEL", "");
            workinfo.szPLC_Cnet_Port       = config.ConfigReadData("PLC CNET", "Port", "");
            workinfo.szPLC_Cnet_Baudrate   = config.ConfigReadData("PLC CNET", "Baudrate", "");
            workinfo.szPLC_Cnet_Paritybit  = config.ConfigReadData("PLC CNET", "Paritybit", "");
            workinfo.szPLC_Cnet_Databit    = config.ConfigReadData("PLC CNET", "Databit", "");
            workinfo.szPLC_Cnet_Stopbit    = config.ConfigReadData("PLC CNET", "stopbit", "");
            workinfo.szPLC_Cnet_LOG        = config.ConfigReadData("PLC CNET", "LOG", "");

            workinfo.szINDIGATOR_USEYN      = config.ConfigReadData("INDIGATOR", "USE", "");
            workinfo.szINDIGATOR_Port       = config.ConfigReadData("INDIGATOR", "Port", "");
            workinfo.szINDIGATOR_Baudrate   = config.ConfigReadData("INDIGATOR", "Baudrate", "");
            workinfo.szINDIGATOR_Paritybit  = config.ConfigReadData("INDIGATOR", "Paritybit", "");
            workinfo.szINDIGATOR_Databit    = config.ConfigReadData("INDIGATOR", "Databit", "");
            workinfo.szINDIGATOR_Stopbit    = config.ConfigReadData("INDIGATOR", "stopbit", "");
        }
        /// <summary>
        /// Writes the current workinfo values in the same section and key order as the read. The
        /// target file is config.strConfigFile, as the last ConfigFileReadAll set it.
        /// </summary>
        public void ConfigFileWriteAll()
        {
            config.ConfigWriteData("PLC", "USE", workinfo.szPLC_USEYN);
            config.ConfigWriteData("PLC", "MODEL", workinfo.szPLC_Model);
            config.ConfigWriteData("PLC", "Port", workinfo.szPLC_Port);
            config.ConfigWriteData("PLC", "Baudrate", workinfo.szPLC_Baudrate);
            config.ConfigWriteData("PLC", "Paritybit", workinfo.szPLC_Paritybit);
            config.ConfigWriteData("PLC", "Databit", workinfo.szPLC_Databit);
            config.ConfigWriteData("PLC", "stopbit", workinfo.szPLC_Stopbit);

            config.ConfigWriteData("PLC CNET", "USE", workinfo.szPLC_Cnet_USEYN);
            config.ConfigWriteData("PLC CNET", "MODEL", workinfo.szPLC_Cnet_Model);
            config.ConfigWriteData("PLC CNET", "Port", workinfo.szPLC_Cnet_Port);
            config.ConfigWriteData("PLC CNET", "Baudrate", workinfo.szPLC_Cnet_Baudrate);
            config.ConfigWriteData("PLC CNET", "Paritybit", workinfo.szPLC_Cnet_Paritybit);
            config.ConfigWriteData("PLC CNET", "Databit", workinfo.szPLC_Cnet_Databit);
            config.ConfigWriteData("PLC CNET", "stopbit", workinfo.szPLC_Cnet_Stopbit);
            config.ConfigWriteData("PLC CNET", "LOG", workinfo.szPLC_Cnet_LOG);

            config.ConfigWriteData("INDIGATOR", "USE", workinfo.szINDIGATOR_USEYN);
            config.ConfigWriteData("INDIGATOR", "Port", workinfo.szINDIGATOR_Port);
            config.ConfigWriteData("INDIGATOR", "Baudrate", workinfo.szINDIGATOR_Baudrate);
            config.ConfigWriteData("INDIGATOR", "Paritybit", workinfo.szINDIGATOR_Paritybit);
            config.ConfigWriteData("INDIGATOR", "Databit", workinfo.szINDIGATOR_Databit);
            config.ConfigWriteData("INDIGATOR", "stopbit", workinfo.szINDIGATOR_Stopbit);

            // Called once, after all 21 keys have been handed to config, so the save includes
            // every value set above.
            config.ConfigFileWrite();

        }
    }
}
