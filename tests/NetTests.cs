using System.Data;
using BELDEREN.Common.Data;
using BELDEREN.Common.Interface;
using BELDEREN.Common.Screen;
using BELDEREN.Common.Utility;
using BELDEREN.Database;
using BELDEREN.Net;
using Xunit;

namespace BELDEREN.Tests
{
    /// <summary>Records the wait screen calls the client manager makes.</summary>
    public class RecordingScreenManager : IScreenManager
    {
        public int WaitShown, WaitClosed;
        public string LastErrorMessage { get { return null; } }
        public string ApplicationName { get { return "test"; } }
        public ScreenBase ActiveForm { get; set; }
        public int Initialize(IApplication iAPP, IClientManager iCLM) { return 0; }
        public int Initialize(IApplication iAPP, IServerManager iSVM, IDatabaseManager iDBM) { return 0; }
        public void Execute() { }
        public int RunScreen(string sScreenCode) { return 0; }
        public int RunScreen(string sScreenCode, ScreenOption screenOption) { return 0; }
        public int RunScreen(string sScreenCode, ScreenOption screenOption, out ScreenResult screenResult) { screenResult = null; return 0; }
        public int RunScreen(IScreenBase sbCaller, string sScreenCode) { return 0; }
        public int RunScreen(IScreenBase sbCaller, string sScreenCode, ScreenOption screenOption) { return 0; }
        public int RunScreen(IScreenBase sbCaller, string sScreenCode, ScreenOption screenOption, out ScreenResult screenResult) { screenResult = null; return 0; }
        public void ShowWaitScreen() { WaitShown++; }
        public void ShowWaitScreen(string Caption) { WaitShown++; }
        public void ShowWaitScreen(string Caption, string Description) { WaitShown++; }
        public void CloseWaitScreen() { WaitClosed++; }
        public void ShowMessageBox(string sMsg) { }
        public void ShowMessageBox(string sMsg, string sAppName) { }
        public System.Windows.Forms.DialogResult ShowMessageBoxYn(string sMsg) { return System.Windows.Forms.DialogResult.Yes; }
        public void ShowSplashScreen() { }
        public void UpdateSplashScreenFooter(string sFooterMsg) { }
        public void CloseSplashScreen() { }
    }

    public class NetTests
    {
        [Fact]
        public void CustomerSavedThroughTheHubShowsInTheList()
        {
            TestSettings.Apply();
            var dbm = new DatabaseManager();
            Assert.Equal(0, dbm.Initialize());
            var server = new ServerManager();
            server.Initialize(dbm, null);
            Assert.True(server.RunServer());
            System.Threading.Thread.Sleep(1000);
            var client = new ClientManager();
            var scm = new RecordingScreenManager();
            client.Initialize(scm);
            Assert.True(client.Connect(), client.LastErrorMessage);

            var body = new GeneralDictionary();
            body.Add("기업명", "넷테스트기업");
            body.Add("사업자번호", "1234567890");
            Assert.Equal(0, client.CallService("고객정보저장", body, out var header, out var output));

            var search = new GeneralDictionary();
            search.Add("조회구분", "1");
            search.Add("조회문구", "넷테스트기업");
            Assert.Equal(0, client.CallService("고객정보목록조회", search, out header, out output));
            DataTable dt = DataHelper.getListJSonToDataTable(output.ValueString("고객정보목록"));
            Assert.True(dt.Rows.Count >= 1);
            Assert.Equal("0", dt.Rows[0]["인스턴스수"]);
            server.StopServer();
        }
    }
}
