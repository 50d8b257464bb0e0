using System;
using System.Windows.Forms;

namespace BRANEFEN
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 환경파일 읽기와 버전체크는 JALVIZA 의 Form_Load 에서 한다
            Application.Run(new JALVIZA());
        }
    }
}
