/*
 * Makes sure one copy of this starter runs per machine, using a named mutex, and starts the
 * monitor only when no process named BELDEREN.Monitor exists. Before starting, it replaces the
 * updater executable with a staged ".new" copy if that copy differs. It then runs the updater with
 * fixed arguments and waits for it to exit. If the monitor is already running, it prints a message
 * and pauses.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace BELDEREN.Server.Starter
{
    class Program
    {
        //singleinstance
        static string MutexName = @"Global\" + "BELDEREN.Server.Starter" + ".SingleInstance";
        /// <summary>
        /// Kept in a static field so the handle stays open while the process lives; the named mutex
        /// exists while any handle is open, which is what later instances detect.
        /// </summary>
        private static Mutex _hMutex = null;

        static void Main(string[] args)
        {
            //싱글인스턴스 체크
            //SingleInstance 실행
            if (IsAlreadyRunning())
                return;

            Assembly curAssembly = Assembly.GetEntryAssembly();
            string strPath = curAssembly.CodeBase;

            UriBuilder uri = new UriBuilder(strPath);
            // CodeBase is a file URI, so its path comes back escaped; a folder "My App" shows as
            // "My%20App" until it is unescaped.
            string strCompletePath = Uri.UnescapeDataString(uri.Path);

            string strFilePath = Path.GetDirectoryName(strCompletePath);

            //Monitor.exe 되어있지 않으면 
            Process[] procMonitor = Process.GetProcessesByName("BELDEREN.Monitor");

            if (procMonitor.Length < 1)
            {
                // 실행..Monitor
                System.Console.WriteLine("프로그램 실행");
                string NewUpdaterExeFile = strFilePath + "\\BELDEREN.Updater.new";
                string UpdaterExeFile = strFilePath + "\\BELDEREN.Updater.exe";

                if (System.IO.File.Exists(NewUpdaterExeFile))
                {
                    FileInfo fiNew = new FileInfo(NewUpdaterExeFile);
                    FileInfo fiOld = new FileInfo(UpdaterExeFile);
                    // The staged copy replaces the current updater if it is newer or its size
                    // differs.
                    if (fiOld.LastWriteTime < fiNew.LastWriteTime || fiOld.Length != fiNew.Length)
                    {
                        if (System.IO.File.Exists(UpdaterExeFile))
                        {
                            System.IO.File.Delete(UpdaterExeFile);
                        }
                        System.IO.File.Copy(NewUpdaterExeFile, UpdaterExeFile, true);
                    }
                }
                ProcessStartInfo psInfo = new ProcessStartInfo();
                psInfo.FileName = UpdaterExeFile;
                psInfo.UseShellExecute = false;
                psInfo.CreateNoWindow = true;
                psInfo.WindowStyle = ProcessWindowStyle.Normal;
                psInfo.Arguments = @"/UPDATE /ExecuteApp:BELDEREN.Monitor.exe /NoWindowExcuteApp";
                Process pUpdater = Process.Start(psInfo);
                pUpdater.WaitForExit();
                Thread.Sleep(10000);
            }
            else
            {
                // Monitor 프로그램이 이미 실행중..
                System.Console.WriteLine("프로그램 실행중");
                Thread.Sleep(3000);
            }
        }


        public static bool IsAlreadyRunning()
        {
            try
            {
                bool isNew;
                _hMutex = new System.Threading.Mutex(true, MutexName, out isNew);

                if (isNew)
                    _hMutex.ReleaseMutex();

                // Releasing ownership keeps the handle, so the mutex still exists; only the isNew
                // flag matters here.
                return !isNew;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                // On any exception the method reports that no other copy is running, so startup
                // goes on.
                return false;
            }
        }
    }
}
