/*
 * Allows only one running copy: a named mutex decides whether this process is the first, and only
 * then calls PririRix.DD.init(), runs the BRANEFEN_A012 form and releases the mutex after the form
 * closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace BRANEFEN_A012
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool bCreatedNew;

            //중복실행 방지
            Mutex mutext = new Mutex(true, "BRANEFEN_A012", out bCreatedNew);

            // bCreatedNew is true only when this call created the mutex, so a second copy gets
            // false and just shows the message.
            if (bCreatedNew == true)
            {
                PririRix.DD.init();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new BRANEFEN_A012());

                mutext.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("중복실행 입니다 프로그램을 종료합니다.");
            }
        }
    }
}
