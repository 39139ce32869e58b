/*
 * Runs the OWIN host for SignalR, Web API and static files on a background thread. Callers
 * construct it, call Initialize to store the database manager, start ExcuteService and wire
 * logging, then call RunServer and StopServer; the thread's IsAlive state is the only running flag
 * both check.
 */
using BELDEREN.Common.Interface;
using BELDEREN.Net.Server.Services;
using Microsoft.AspNet.SignalR;
using Microsoft.Owin.Hosting;
using System;
using System.Threading;
namespace BELDEREN.Net
{
    public class ServerManager : IServerManager
    {
        /// <summary>
        /// Static, so all instances share one value and the last Initialize wins.
        /// </summary>
        public static IDatabaseManager I_DBM { get; set; }
        public string LastErrorMessage { get; set; }



        public IDisposable webApp { get; set; }
        private Thread TServer { get; set; }

        public static ExcuteService EXService { get; set; }



        public ServerManager()
        {
            // Every construction replaces the shared static EXService.
            EXService = new ExcuteService();
        }


        public int Initialize(IDatabaseManager idbm, D_WRITELOG LogWriteFunc)
        {
            I_DBM = idbm;
            EXService.Initialize();
            Common.Log.LogManager.Initialize<ServerManager>();
            Server.ServerLog.D_WriteLog = LogWriteFunc;
            return 0;
        }


        public bool RunServer()
        {
            try
            {
                if (TServer != null && TServer.IsAlive == true)
                {
                    Server.ServerLog.Info("이미 서버가 동작중입니다.");
                    return false;
                }

                TServer = new Thread(new ThreadStart(T_RunServer));
                TServer.IsBackground = true;
                TServer.Start();
            }
            catch (Exception ex)
            {
                Server.ServerLog.Error("WDChatServer Server 시작 에러\n" + ex.ToString());
                return false;
            }

            return true;
        }

        void T_RunServer()
        {
            try
            {
                GlobalHost.Configuration.DefaultMessageBufferSize = 100;

                StartOptions startOptions = new StartOptions();
                startOptions.Urls.Add("http://*:" + Common.Application.Configuration.SignalRPort);
                webApp = WebApp.Start<Startup>(startOptions);

                foreach (string url in startOptions.Urls)
                {
                    Server.ServerLog.Info("Manager Server running on " + url);
                }


                // Parks the thread forever so IsAlive stays true while hosting; failures above,
                // such as a busy port, are only logged, after RunServer already returned true.
                Thread.Sleep(Timeout.Infinite);
            }
            catch (Exception ex)
            {
                Server.ServerLog.Error(ex.ToString());
            }
        }

        public void StopServer()
        {
            try
            {
                if (TServer == null) return;
                if (TServer.IsAlive == false) return;

                // Disposing the host stops listening and frees the port before the thread is
                // ended.
                if (webApp != null) webApp.Dispose();


                // Ends the sleeping thread so IsAlive turns false and RunServer can start again.
                TServer.Abort();

                Server.ServerLog.Info("Manager Server Cloes");
            }
            catch (Exception ex)
            {
                Server.ServerLog.Error("Manager Server 중지 에러\n" + ex.ToString());
            }
        }
    }
}
