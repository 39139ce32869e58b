/*
 * Sends each message both to LogManager at the matching level and to an optional host callback,
 * always with the date flag set.
 */
using BELDEREN.Common.Interface;
using BELDEREN.Common.Log;

namespace BELDEREN.Net.Server
{
    public static class ServerLog
    {
        /// <summary>
        /// Set by ServerManager.Initialize; while null, messages reach only LogManager.
        /// </summary>
        public static D_WRITELOG D_WriteLog = null;

        public static void Write(string szLog, bool bShowDate)
        {
            if (D_WriteLog != null) D_WriteLog(szLog, bShowDate);
        }

        public static void Info(string szLog)
        {
            LogManager.Info(szLog);
            Write(szLog, true);
        }

        public static void Debug(string szLog)
        {
           LogManager.Debug(szLog);
            Write(szLog, true);
        }

        public static void Error(string szLog)
        {
            LogManager.Error(szLog);
            Write(szLog, true);
        }
    }
}
