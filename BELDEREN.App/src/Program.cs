/*
 * Chooses between launching a separate starter and running the application, based on the first
 * command-line argument. Without "/UPDATE", Main starts the Starter executable beside the entry
 * assembly, elevating it when needed, and ends. With "/UPDATE", Main takes a machine-wide named
 * mutex to block a second copy, then initializes and executes BELDERENApplicationProvider; any
 * negative initialization code stops start-up.
 */
using BELDEREN.Common.Interface;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace BELDEREN.App
{
    public class BELDERENApplicationProvider : Common.App.Provider.ApplicationProvider
    {

        public BELDERENApplicationProvider()
        {

        }

        public override int Initialize()
        {
            int nRet = 0;

            try
            {
                // Base setup runs first, and a negative code is returned at once so the screen
                // manager is never built on a failed base.
                nRet = base.Initialize();

                if (nRet < 0) return nRet;
                base.I_SCM = new Screen.ScreenManager();
                nRet = base.I_SCM.Initialize(this, new Net.ClientManager());

            }
            catch (Exception ex)
            {
                MessageBox.Show("어플리케이션 초기화 도중 오류가 발생했습니다.\r\n" + ex.ToString());
                // -99 marks an exception; any negative result makes Main return without calling
                // Execute.
                nRet = -99;
            }
            return nRet;
        }

    }
    public class Program
    {
        /// <summary>
        /// The Global\ prefix places the mutex in the Windows namespace shared by all sessions, so
        /// a copy in another session also counts.
        /// </summary>
        static string MutexName = "Global\\BELDEREN.Manager.Application.SingleInstance";
        /// <summary>
        /// Held in a static field so the named mutex stays alive for the whole process and keeps
        /// blocking later instances.
        /// </summary>
        static Mutex _hMutex = null;

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                string strArgs = "";
                if (args.Length > 0)
                {
                    strArgs = args[0];
                }
                // With no arguments strArgs stays empty, so a plain launch takes the starter path.
                if (strArgs.Equals("/UPDATE", StringComparison.CurrentCultureIgnoreCase) == false)
                {
                    RunStarter();
                    Application.Exit();
                    return;
                }

                if (IsAlreadyRunning()) return;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                var oApp = new BELDERENApplicationProvider();

                if (oApp.Initialize() < 0) return;

                oApp.Execute();
            }
            catch (Exception ex)
            {
                MessageBox.Show("어플리케이션 실행 도중 오류가 발생했습니다.\r\n" + ex.ToString());
            }
        }

        private static void RunStarter()
        {
            string strEntry = Assembly.GetEntryAssembly().CodeBase;
            UriBuilder oBld = new UriBuilder(strEntry);
            string path = Uri.UnescapeDataString(oBld.Path);
            string strRootPath = System.IO.Path.GetDirectoryName(path);
            string strFile = strRootPath + "\\iServerManager.Starter.exe";

            if (IsAdministrator())
            {
                ProcessStartInfo procInfo = new ProcessStartInfo();
                procInfo.Arguments = "/RunStarter";
                procInfo.FileName = strFile;
                Process.Start(procInfo);
            }
            else
            {
                ProcessStartInfo procInfoRunAs = new ProcessStartInfo();
                // runas requests elevation through a UAC prompt; if it is declined, Process.Start
                // throws and Main's catch reports it.
                procInfoRunAs.Verb = "runas";
                procInfoRunAs.FileName = strFile;
                procInfoRunAs.Arguments = "/RunStarter";
                Process.Start(procInfoRunAs);
            }
        }

        public static bool IsAlreadyRunning()
        {
            try
            {
                bool fInited;

                // fInited is true only when this call created the mutex; ownership is released at
                // once because only its existence matters.
                _hMutex = new Mutex(true, MutexName, out fInited);
                if (fInited)
                    _hMutex.ReleaseMutex();
                else

                    return true;


            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }
            return false;
        }


        public static bool IsAdministrator()
        {
            var identity = WindowsIdentity.GetCurrent();
            var windowsPrincipal = new WindowsPrincipal(identity);

            return windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
        }

    }
}
