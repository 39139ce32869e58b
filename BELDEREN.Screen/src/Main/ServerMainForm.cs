using System;
using System.Windows.Forms;
using BELDEREN.Common.Application;
using BELDEREN.Common.Code;

namespace BELDEREN.Screen.Main
{
    /// <summary>
    /// The server's main window: the log that ServerLog writes, 서버시작, 서버중지 and
    /// 서버환경설정, and the daily restart at ServerRestartHour:ServerRestartMinute.
    /// </summary>
    public class ServerMainForm : MainFormBase
    {
        private readonly TextBox txtLog = new TextBox { Name = "txtLog", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly Timer tmrRestart = new Timer { Interval = 20000 };
        private string _lastRestartDate = string.Empty;

        public ServerMainForm()
        {
            Controls.Add(txtLog);
            txtLog.BringToFront();
            var server = new ToolStripMenuItem("서버") { Name = "서버" };
            MainMenu.Items.Add(server);
            AddMenu(server, "서버시작", (s, e) => I_SVM.RunServer());
            AddMenu(server, "서버중지", (s, e) => I_SVM.StopServer());
            AddMenu(server, BELDERENCode.화면.이름.서버환경설정, (s, e) => I_SCM.RunScreen(BELDERENCode.화면.코드.서버환경설정));
            tmrRestart.Tick += TmrRestart_Tick;
        }

        public override int Initialize()
        {
            base.Initialize();
            if (I_DBM.Initialize() < 0) WriteLog(I_DBM.LastErrorMessage, true);
            I_SVM.Initialize(I_DBM, WriteLog);
            I_SVM.RunServer();
            tmrRestart.Start();
            return 0;
        }

        /// <summary>
        /// Appends a line to the log; ServerLog calls it from the server's threads too.
        /// </summary>
        public void WriteLog(string strLog, bool bWriteDate)
        {
            string line = (bWriteDate ? DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") : string.Empty) + strLog + Environment.NewLine;
            if (InvokeRequired && IsHandleCreated) BeginInvoke(new Action(() => txtLog.AppendText(line)));
            else txtLog.AppendText(line);
        }

        /// <summary>
        /// Restarts the server once a day when the clock reaches the configured hour and minute.
        /// </summary>
        private void TmrRestart_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            int nHour, nMinute;
            if (!int.TryParse(Configuration.ServerRestartHour, out nHour) || !int.TryParse(Configuration.ServerRestartMinute, out nMinute)) return;
            if (_lastRestartDate == now.ToString("yyyyMMdd") || now.Hour != nHour || now.Minute != nMinute) return;
            _lastRestartDate = now.ToString("yyyyMMdd");
            WriteLog("서버를 재시작합니다.", true);
            I_SVM.StopServer();
            System.Threading.Thread.Sleep(500);
            I_SVM.RunServer();
        }
    }
}
