/*
 * Standalone host that opens one MES screen, named by the first command-line argument, in a plain
 * 1024×705 window. CreateForm loads the configuration, fetches the DB connection string into
 * Global, and creates the screen by reflection from the assembly that defines Global. When the
 * form loads, it injects MainForm and the work-info codes through SetValue, then calls Start.
 * Screens share no interface, so every call goes through reflection by name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PririRix;
using PririRix.nsGlobal;

namespace MES_ScreenHost
{
    static class Program
    {
        /// <summary>
        /// 명령줄의 PROGRAM_ID 화면(예: MES_APP_P40.APP_P4000M1)을 창 하나에 띄운다.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            DD.init();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateForm(args.Length > 0 ? args[0] : "MES_APP_P40.APP_P4000M1"));
        }

        // 환경 설정 읽기, DB 접속 정보(CM97), 창 + 화면 (Load 에서 MainForm, SetValue, Start)
        public static Form CreateForm(string sPROGRAM_ID)
        {
            // The configuration set depends on the ID prefix: "MES_APP_P40.APP_P4000M1" gives
            // "40", and "MES_APP_P00.APP_P1001M1" gives "10".
            new Global().ConfigFileReadAll(sPROGRAM_ID.StartsWith("MES_APP_P40.") ? "40" : "10");
            Form frm = new Form();
            // The connection string is stored globally before the screen exists, so the screen's
            // own queries can use it.
            Global.szDBConnectStr = DBQuery_GetDBConnect(frm);
            frm.Text = sPROGRAM_ID + " - " + Global.workinfo.szProcessNM;
            frm.ClientSize = new Size(1024, 705);
            // Passing true to GetType makes it throw when no type has that full name, instead of
            // returning null.
            Control screen = (Control)Activator.CreateInstance(typeof(Global).Assembly.GetType(sPROGRAM_ID, true));
            screen.Dock = DockStyle.Fill;
            frm.Controls.Add(screen);
            // The injection order matters: the screens' Start fills only codes that are still
            // empty from workinfo, so SetValue has to run before Start.
            frm.Load += delegate
            {
                screen.GetType().GetProperty("MainForm").SetValue(screen, frm);
                Call(screen, "SetValue", "PLANT_CD", Global.workinfo.szFactoryCD);
                Call(screen, "SetValue", "FACILITY_CD", Global.workinfo.szFacilityCD);
                Call(screen, "SetValue", "WC_MGR", Global.workinfo.szProcessCD);
                Call(screen, "SetValue", "WC_CD", Global.workinfo.szWorkSpaceCD);
                Call(screen, "SetValue", "UNIT_CD", Global.workinfo.szUNIT_CD);
                Call(screen, "Start");
            };
            return frm;
        }

        // 화면의 공개 메서드 호출 (화면마다 공통 인터페이스가 없다)
        private static void Call(object o, string name, params object[] a)
        {
            // The method is matched by the runtime types of the arguments, so SetValue with two
            // strings finds (string, string), and Start with no arguments finds the parameterless
            // overload.
            o.GetType().GetMethod(name, Type.GetTypeArray(a)).Invoke(o, a);
        }

        // DB 접속 정보 (CM97). 실패하면 ""
        private static string DBQuery_GetDBConnect(Form frm)
        {
            DataTable dataTable = new DataTable();
            int getRowCount = 0;
            string sResult = nsFuncUtil.FuncUtil.GetDataSql(frm, "CM97" + Global.workinfo.szServerIP, ref dataTable, ref getRowCount, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
            // The first row's DB_CONNECT_STR is used only when the reply is "OK" and at least one
            // row came back.
            return sResult.Equals("OK") && dataTable != null && dataTable.Rows.Count > 0 ? dataTable.Rows[0]["DB_CONNECT_STR"].ToString() : "";
        }
    }
}
