/*
 * Appends lines to one log file per day under the application directory, each tagged with a
 * timestamp and a level; Info, Debug and Error all go through one private writer. Initialize<T>
 * sets a single logger name that every caller shares, so the last call wins, and lines written
 * before any call carry an empty name. A process-wide lock serialises directory creation and
 * appends. Any failure goes to Trace instead of being thrown, so logging never breaks the caller.
 */
using System;
using System.IO;
using System.Text;

namespace BELDEREN.Common.Log
{
    /// <summary>
    /// Writes a plain daily file, Log\yyyyMMdd.log under the application folder.
    /// </summary>
    public static class LogManager
    {
        private static readonly object _sync = new object();
        private static string _loggerName = string.Empty;

        public static void Initialize<T>()
        {
            _loggerName = typeof(T).Name;
        }

        public static void Info(string szLog) { Write("INFO", szLog); }
        public static void Debug(string szLog) { Write("DEBUG", szLog); }
        public static void Error(string szLog) { Write("ERROR", szLog); }

        private static void Write(string szLevel, string szLog)
        {
            try
            {
                string szDirectory = Application.Configuration.AppDirectory + "\\Log";
                lock (_sync)
                {
                    // Called on every write inside the lock; it does nothing when the folder
                    // already exists.
                    Directory.CreateDirectory(szDirectory);
                    // Each line holds the time to milliseconds, the level in brackets, the shared
                    // logger name, the message and a newline.
                    File.AppendAllText(szDirectory + "\\" + Utility.DateHelper.CurrentDate() + ".log",
                        string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3}{4}", DateTime.Now, szLevel, _loggerName, szLog, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
    }
}
