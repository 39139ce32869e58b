/*
 * A single-instance launcher that brings a staged updater executable into place and runs it.
 * Outside update mode it refuses to start while iServerManager is running. With /UPDATE it waits
 * for the application's mutex to free up, and failing that closes or kills the manager processes.
 * It then copies BELDEREN.Updater.new over BELDEREN.Updater.exe when the staged copy is newer or a
 * different size. Finally it starts the updater with /UPDATE and blocks until that process exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;

namespace BELDEREN.App.Starter
{
    class Program
    {
        static readonly string AppStarterMutexName = "Global\\BELDEREN.Manager.Starter.SingleInstance";
        static readonly string AppMutexName = "Global\\BELDEREN.Manager.Application.SingleInstance";
        /// <summary>
        /// Holds whichever mutex IsAlreadyRunning created last; each call overwrites it.
        /// </summary>
        static Mutex _hMutex = null;

        /// <summary>
        /// Process names, without extension, that KillToUpdate first asks to close and then kills.
        /// </summary>
        static string[] _arKillProcessName = new string[] { "iServerManager", "iServerManagerUpdater" };

        /// <summary>
        /// 해당 응용프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A second starter quits silently here, since the named mutex is system-wide under the
            // Global prefix.
            if (IsAlreadyRunning(AppStarterMutexName))
                return;

            bool bUpdateMode = false;
            if (args.Length > 0)
            {
                string szArg = args[0];
                // Only the first argument is checked, case-insensitively; any other value leaves
                // normal mode.
                if (szArg.Equals("/UPDATE", StringComparison.CurrentCultureIgnoreCase))
                    bUpdateMode = true;
            }

            if (!bUpdateMode)
            {
                Process[] arProcess = Process.GetProcessesByName("iServerManager");
                if (arProcess.Length > 0)
                {
                    MessageBox.Show("i-Server Manager가 실행 중 입니다. 종료 후 실행하여 주십시오.", "i-Server Manager 업데이트");

                    return;
                }
            }
            else
            {
                bool bIsRunning = true;

                // Polls the application mutex up to 10 times, 500 ms apart, so the application
                // gets about 5 seconds to exit on its own.
                for(int i=0; i < 10; ++i)
                {
                    if (IsAlreadyRunning(AppMutexName))
                        Thread.Sleep(500);
                    else
                    {
                        bIsRunning = false;
                        break;
                    }
                }
                    

                // KillToUpdate runs only if the application still held its mutex after the wait; a
                // negative result means some process could not be stopped.
                if (bIsRunning && KillToUpdate() < 0)
                {
                    MessageBox.Show("i-Server Manager가 실행 중 입니다. 종료 후 실행하여 주십시오.", "i-Server Manager 업데이트");

                    return;
                }
            }

            string codeBase = Assembly.GetEntryAssembly().CodeBase;
            UriBuilder uri = new UriBuilder(codeBase);
            // CodeBase is a file URI, so the path is taken from it and unescaped (for example %20
            // becomes a space) before its directory is used.
            string szAppPath = Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));

            string szUpdateFile = szAppPath + "\\BELDEREN.Updater.new";
            string szUpdater = szAppPath + "\\BELDEREN.Updater.exe";
            
            // 업데이트 파일이 있으면 파일 변경(Copy)
            if (File.Exists(szUpdateFile))
            {
                FileInfo fiSrc = new FileInfo(szUpdateFile);
                // If the updater does not exist yet, its LastWriteTime reports the earliest file
                // time, so the first comparison is true and Length is never read on the missing
                // file.
                FileInfo fiDst = new FileInfo(szUpdater);

                // 업데이트 파일에 날짜 혹은 사이즈가 다르면 파일 업데이트
                if (fiDst.LastWriteTime < fiSrc.LastWriteTime || fiDst.Length != fiSrc.Length)
                {
                    // 업데이터가 있으면 삭제.
                    if (File.Exists(szUpdater))
                    {
                        File.Delete(szUpdater);
                    }

                    // 파일 업데이트
                    File.Copy(szUpdateFile, szUpdater, true);
                }
            }

            // 업데이터 파일이 있으면 실행
            if (File.Exists(szUpdater))
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo();
                    psi.CreateNoWindow = false;
                    psi.UseShellExecute = false;
                    psi.FileName = szUpdater;
                    psi.WindowStyle = ProcessWindowStyle.Normal;
                    psi.Arguments = "/UPDATE";

                    // Waits for the updater to finish so this starter does not exit while the
                    // update is in progress.
                    Process proc = Process.Start(psi);
                    proc.WaitForExit();
                }
                catch
                {
                    // A failure to start the updater asks the user whether to continue; answering
                    // No returns at once.
                    DialogResult dr = MessageBox.Show("파일업데이트 도중 오류가 발생하였습니다.\n계속 진행하시겠습니까?", "i-Server Manager 업데이트", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr != DialogResult.Yes)
                        return;
                }

            }
        }

        /// <summary>
        /// Returns true when another holder already owns the named mutex. A newly created mutex is
        /// released straight away, so it only marks presence. Any exception reports false.
        /// </summary>
        public static bool IsAlreadyRunning(string szMutexName)
        {
            try
            {
                bool bCreatedNew;
                _hMutex = new Mutex(true, szMutexName, out bCreatedNew);

                if (bCreatedNew)
                    _hMutex.ReleaseMutex();
                
                return bCreatedNew == false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());

                return false;
            }
        }
        
        /// <summary>
        /// Returns 0 when every listed process was stopped or had already exited, and -1 otherwise.
        /// </summary>
        private static int KillToUpdate()
        {
            try
            { 
                foreach (string szProcess in _arKillProcessName)
                {
                    Process[] arProcess = Process.GetProcessesByName(szProcess);
                    foreach (Process proc in arProcess)
                    {
                        // The first pass only asks each main window to close, then releases this
                        // Process object; it does not end the process.
                        proc.CloseMainWindow();
                        proc.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // Gives the processes one second to close normally before the forced Kill pass.
            Thread.Sleep(1000);

            int nRet = 0;
            try
            {
                foreach (string szProcess in _arKillProcessName)
                {
                    Process[] arProcess = Process.GetProcessesByName(szProcess);
                    foreach (Process proc in arProcess)
                    {
                        // A process that fails to die does not stop the pass; one that has
                        // exited by itself meanwhile is not a failure.
                        try
                        {
                            proc.Kill();
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex.ToString());
                            if (!proc.HasExited) nRet = -1;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return -1;
            }

            return nRet;
        }
    }
}
