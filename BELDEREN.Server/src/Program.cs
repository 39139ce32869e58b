/*
 * Entry point that exits when the named global mutex already exists. Otherwise it sets up Windows
 * Forms rendering, initializes the server provider and runs it only on success, and shows
 * unexpected errors in a message box.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace BELDEREN.Server
{
    // <class name = "Program" >
    // <summary>
    // 프로그램 최상위 모듈
    // </summary>
    // <remarks>
    // BELDERENServerProvider 모듈 실행하며 객체를 통해 초기화 및 실행
    // </remarks>
    // </ class >

    public class Program
    {
        private static string MutexName = @"Global\BELDEREN.Manager.Server.SingleInstance";
        private static Mutex _hMutex = null;

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                if (IsAlreadyRunning()) return;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                BELDERENServerProvider oApp = new BELDERENServerProvider();
                // A negative code from Initialize ends the program without calling Execute.
                if (oApp.Initialize() < 0) return;
                oApp.Execute();
            }
            catch(Exception e)
            {
                System.Windows.Forms.MessageBox.Show("어플리케이션 실행 도중 오류가 발생했습니다.\r\n" + e.ToString());
            }
        }

        public static bool IsAlreadyRunning()
        {
            try
            {
                bool bAquired = false;
                // bAquired is true only when this call created the machine-wide named mutex,
                // meaning no other open handle to it exists.
                _hMutex = new Mutex(true, MutexName, out bAquired);

                // Ownership is released at once, but the static _hMutex keeps the handle open so
                // later launches find the mutex already existing.
                if (bAquired) _hMutex.ReleaseMutex();
                return !bAquired;
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }

            // When an exception occurs, the check reports not running, so startup goes ahead.
            return false;
        }
    }
}
