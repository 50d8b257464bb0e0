/*
 * Holds process-wide shared values. One method builds a fixed-position string array that mixes
 * settings read from nsGlobal.Global with literal constants. Static properties carry the logged-in
 * user's details.
 */
namespace PririRix
{
    public static class CommonVariable
    {
        /// <summary>
        /// A new 37-entry array is built on every call, so each call reads the current
        /// nsGlobal.Global values, and a caller that edits its copy does not change what later
        /// calls return. Positions are fixed: the numbered inline comments count from 1, so
        /// inserting or removing an entry shifts every later position.
        /// </summary>
        public static string[] gStrGlobalCollection()
        {
            // If CO_CD is null, entry 32 becomes just "_Default", because C# string concatenation
            // treats null as empty.
            string[] gStrGlobalCollection = new string[]
            {
                nsGlobal.Global.UNIERP.DB_NM,                          //--1 DBName
                nsGlobal.Global.UNIERP.AP_IP,                          //--2 ERP IP
                "2",                                                   //--3 Flag(2)
                nsGlobal.Global.UNIERP.DB_IP3,                         //--4 DB IP3
                nsGlobal.Global.UNIERP.CO_CD,                          //--5 CO_CD
                nsGlobal.Global.UNIERP.CUR_CD,                         //--6 CUR_CD
                nsGlobal.Global.UNIERP.DB_NM,                          //--7 DBName
                nsGlobal.Global.UNIERP.DB_IP,                          //--8 DBIP
                "a",
                "b",
                nsGlobal.Global.LANG_CD,                               //--11 Language
                "324000000000",
                "d",
                "e",
                "yyyy-MM-dd",
                "-",
                "1900-01-01",
                "f",
                nsGlobal.Global.UNIERP.USER_ID,                        //--19 User_ID
                "g",
                "h",
                "",
                "'",
                "3600",
                "U",
                "k",
                "l",
                "DD",
                "V27AdminDB",
                "20090207",
                nsGlobal.Global.UNIERP.CO_NM,                          //--31 COMPANY_NM
                nsGlobal.Global.UNIERP.CO_CD + "_Default",             //--32
                "F",
                "3600",
                nsGlobal.Global.UNIERP.LOCAL_CD,                       //--35 LOCAL_CODE
                "en-US",
                nsGlobal.Global.UNIERP.CO_CD                           //--37 CO_CD
            };

            return gStrGlobalCollection;
        }

        /// <summary>
        /// These static auto-properties are shared across the whole process and start as null. The
        /// class never assigns them, so they stay null until outside code sets them.
        /// </summary>
        public static string LoginUserID
        { get; set; }

        public static string LoginUserName
        { get; set; }

        public static string LoginPlantCD
        { get; set; }

        public static string LoginDept
        { get; set; }

        public static string LoginBpCD
        { get; set; }
    }
}
