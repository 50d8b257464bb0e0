using PririRix.nsGlobal;

namespace PririRix
{
    /// <summary>
    /// 다국어 사전 (DataBaseClient 의 Client.mdb 사전으로 화면 문구를 바꾼다)
    /// </summary>
    public static class DD
    {
        public static void init()
        {
            if (Global.LANG_CD == "") Global.LANG_CD = "KO";
        }

        public static string PrgChange_String(string pText)
        {
            return DataBaseClient.getLANG_NM_PRG(pText);
        }
    }
}
