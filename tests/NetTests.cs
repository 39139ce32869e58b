/*
 * Exercises the networking layer against one live server that every test in the "server"
 * collection shares. ServerFixture starts a ServerManager on the configured SignalR port and polls
 * TestConnection until it answers, and each test connects its own ClientManager to it. Client,
 * Body and Call are public helpers that ScreenTests reuses: Body builds a GeneralDictionary from
 * alternating key/value strings, and Call asserts both a zero return and a resultCode of "0"
 * before it hands back the output body. RecordingScreenManager stands in for the UI so tests can
 * count wait-screen calls. Tests that need a server of their own point Configuration.SignalRPort
 * at a free port and put it back in a finally block.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using BELDEREN.Net.Models;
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
        /// <summary>
        /// Every ShowWaitScreen overload increments WaitShown and CloseWaitScreen increments
        /// WaitClosed, so a test can check that each service call opened and closed the wait screen
        /// exactly once.
        /// </summary>
        public int WaitShown, WaitClosed;
        public string LastErrorMessage { get { return null; } }
        public string ApplicationName { get { return "test"; } }
        public ScreenBase ActiveForm { get; set; }
        /// <summary>
        /// Both Initialize overloads report success (0) and store nothing; the remaining members do
        /// nothing, so the wait-screen counters are the only trace the client leaves here.
        /// </summary>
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
        /// <summary>
        /// Always answers Yes, so any confirmation the client asks for goes ahead without a user.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowMessageBoxYn(string sMsg) { return System.Windows.Forms.DialogResult.Yes; }
        public void ShowSplashScreen() { }
        public void UpdateSplashScreenFooter(string sFooterMsg) { }
        public void CloseSplashScreen() { }
    }

    /// <summary>One real server (ServerManager with a DatabaseManager on the test MariaDB) for the tests that call it.</summary>
    public class ServerFixture : System.IDisposable
    {
        /// <summary>
        /// Created when the fixture is constructed, so Dispose stops the same instance that
        /// RunServer started.
        /// </summary>
        public ServerManager Server { get; } = new ServerManager();
        public string Port { get; }

        public ServerFixture()
        {
            // The settings are applied before Port is read, because Port is copied only once from
            // Configuration.SignalRPort; a later change to that setting by a test does not move
            // the shared server.
            TestSettings.Apply();
            Port = BELDEREN.Common.Application.Configuration.SignalRPort;
            var dbm = new DatabaseManager();
            // Initialize must return 0 here, so a database problem fails the whole collection at
            // setup rather than surfacing separately in every test.
            Assert.Equal(0, dbm.Initialize());
            Server.Initialize(dbm, null);
            Assert.True(Server.RunServer());
            // Polls TestConnection up to 50 times at 100 ms intervals, about five seconds, in case
            // the listener is not yet accepting; if it never answers the loop just ends and the
            // first Connect reports the failure.
            for (int i = 0; i < 50 && !new ClientManager().TestConnection("127.0.0.1", Port); i++) System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// xUnit calls this once, after every test in the collection has finished.
        /// </summary>
        public void Dispose() { Server.StopServer(); }
    }

    /// <summary>
    /// xUnit creates one ServerFixture for all classes marked [Collection("server")] and runs their
    /// tests one at a time, so tests that change Configuration never overlap.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    [Collection("server")]
    public class NetTests
    {
        private readonly ServerFixture _server;
        public NetTests(ServerFixture server) { _server = server; }

        /// <summary>
        /// Fails the test with the client's LastErrorMessage when Connect returns false; the caller
        /// owns the returned connection and ends it with DisConnect.
        /// </summary>
        public static ClientManager Client(RecordingScreenManager scm = null)
        {
            var client = new ClientManager();
            client.Initialize(scm ?? new RecordingScreenManager());
            Assert.True(client.Connect(), client.LastErrorMessage);
            return client;
        }

        /// <summary>
        /// Reads the arguments two at a time, so Body("a", "1", "b", "2") holds a=1 and b=2; with
        /// an odd count, pairs[i + 1] throws IndexOutOfRangeException on the last key.
        /// </summary>
        public static GeneralDictionary Body(params string[] pairs)
        {
            var gd = new GeneralDictionary();
            for (int i = 0; i < pairs.Length; i += 2) gd.Add(pairs[i], pairs[i + 1]);
            return gd;
        }

        /// <summary>
        /// Checks both the transport return and the header resultCode, so a request the server
        /// rejects fails here instead of in the caller's later assertions.
        /// </summary>
        public static GeneralDictionary Call(ClientManager client, string service, GeneralDictionary body)
        {
            Assert.True(client.CallService(service, body, out var header, out var output) == 0, client.LastErrorMessage);
            Assert.Equal("0", header.ValueString("resultCode"));
            return output;
        }

        [Fact]
        public void CustomerServicesRoundTrip()
        {
            var scm = new RecordingScreenManager();
            var client = Client(scm);
            // An eight-hex-digit random suffix keeps the name unique in a database that persists
            // between runs, so the name search below returns exactly one row.
            string name = "넷고객" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            Call(client, "고객정보저장", Body("기업명", name, "사업자번호", "1234567891", "상태", "Y"));

            var output = Call(client, "고객정보목록조회", Body("조회구분", "1", "조회문구", name));
            Assert.Equal("1", output.ValueString("고객정보건수"));
            DataTable dt = DataHelper.getListJSonToDataTable(output.ValueString("고객정보목록"));
            Assert.Equal(name, dt.Rows[0]["기업명"]);
            // A customer that was just saved has no instances, so 인스턴스수 reads "0".
            Assert.Equal("0", dt.Rows[0]["인스턴스수"]);
            string seq = dt.Rows[0]["고객순번"].ToString();

            Assert.Equal(name, Call(client, "고객정보조회", Body("고객순번", seq)).ValueString("기업명"));
            Assert.Equal("0", Call(client, "인스턴스갯수조회", Body("고객순번", seq)).ValueString("인스턴스수"));
            // The test made four service calls (고객정보저장, 고객정보목록조회, 고객정보조회, 인스턴스갯수조회), and each must
            // open and close the wait screen once, so both counters must equal four.
            Assert.Equal(scm.WaitShown, scm.WaitClosed);
            Assert.Equal(4, scm.WaitShown);
            client.DisConnect();
        }

        [Fact]
        public void InstanceAndCodeServicesRoundTrip()
        {
            var client = Client();
            // Two code groups are requested in a single call, joined by a comma. The reply holds a
            // <group>_목록 list and a <group>_건수 count for each group, and the count must match the
            // list's row count.
            var codes = Call(client, "공통코드조회", Body("코드구분", "INSTY,OSKID"));
            Assert.True(DataHelper.getListJSonToDataTable(codes.ValueString("INSTY_목록")).Rows.Count > 0);
            Assert.Equal(DataHelper.getListJSonToDataTable(codes.ValueString("OSKID_목록")).Rows.Count.ToString(), codes.ValueString("OSKID_건수"));

            string tag = System.Guid.NewGuid().ToString("N").Substring(0, 8);
            Call(client, "고객정보저장", Body("기업명", "인스턴스넷" + tag));
            string seq = DataHelper.getListJSonToDataTable(Call(client, "고객정보목록조회", Body("조회구분", "1", "조회문구", "인스턴스넷" + tag)).ValueString("고객정보목록")).Rows[0]["고객순번"].ToString();

            // With 인스턴스순번 "0" the name check returns 정상 before the save and 중복 after it.
            Assert.Equal("정상", Call(client, "인스턴스명중복체크", Body("인스턴스순번", "0", "인스턴스명", "net-" + tag)).ValueString("체크결과"));
            Call(client, "인스턴스정보저장", Body("고객순번", seq, "인스턴스명", "net-" + tag, "인스턴스OS", "01", "운영상태", "01", "운영시작일", "20240301"));
            Assert.Equal("1", Call(client, "인스턴스갯수조회", Body("고객순번", seq)).ValueString("인스턴스수"));
            Assert.Equal("중복", Call(client, "인스턴스명중복체크", Body("인스턴스순번", "0", "인스턴스명", "net-" + tag)).ValueString("체크결과"));

            // 조회구분 "9" is accepted with an empty 조회문구; the instance name together with a two-day
            // start-date window narrows the result to the single row saved above.
            var list = Call(client, "인스턴스정보목록조회", Body("조회구분", "9", "조회문구", "", "인스턴스명", "net-" + tag, "운영시작일From", "20240301", "운영시작일To", "20240302"));
            Assert.Equal("1", list.ValueString("인스턴스정보건수"));
            string code = DataHelper.getListJSonToDataTable(list.ValueString("인스턴스정보목록")).Rows[0]["인스턴스순번"].ToString();
            var one = Call(client, "인스턴스정보조회", Body("인스턴스순번", code));
            Assert.Equal("인스턴스넷" + tag, one.ValueString("기업명"));
            Assert.Equal("20240301", one.ValueString("운영시작일"));
            // When the check runs with the instance's own 인스턴스순번, its current name returns 정상
            // again, so an instance is never counted against itself.
            Assert.Equal("정상", Call(client, "인스턴스명중복체크", Body("인스턴스순번", code, "인스턴스명", "net-" + tag)).ValueString("체크결과"));
            client.DisConnect();
        }

        [Fact]
        public void HeaderAndServiceChecksAnswerWithTheirCodes()
        {
            var client = Client();
            // Each rejected call returns a negative code and sets LastErrorMessage: -800 for an
            // unknown service, -11 when 조회구분 "1" comes without 조회문구, -10 when 고객순번 is missing, and
            // -500 for an empty service name.
            Assert.Equal(-800, client.CallService("없는서비스", new GeneralDictionary(), out var header, out var output));
            Assert.Contains("정의되지 않은 서비스", client.LastErrorMessage);
            Assert.Equal(-11, client.CallService("고객정보목록조회", Body("조회구분", "1"), out header, out output));
            Assert.Contains("조회문구는 필수", client.LastErrorMessage);
            Assert.Equal(-10, client.CallService("고객정보조회", new GeneralDictionary(), out header, out output));
            Assert.Equal(-500, client.CallService("", new GeneralDictionary(), out header, out output));

            // client.SC sends a raw Service so the header can be built by hand: an appVersion of
            // "0.01" gets resultCode -950, and a header with no serviceCode gets -930.
            client.SC.CallService(new Service { dataHeader = new Dictionary<string, string> { { "serviceCode", "공통코드조회" }, { "appVersion", "0.01" } }, dataBody = new Dictionary<string, object>() }, out Service response);
            Assert.Equal("-950", response.dataHeader["resultCode"]);
            client.SC.CallService(new Service { dataHeader = new Dictionary<string, string> { { "appVersion", "1.00" } } }, out response);
            Assert.Equal("-930", response.dataHeader["resultCode"]);
            client.DisConnect();
        }

        [Fact]
        public void TestConnectionSeesOnlyARunningServer()
        {
            var client = new ClientManager();
            Assert.True(client.TestConnection("127.0.0.1", _server.Port));
            // Nothing listens on a port that FreePort returns, so TestConnection returns false and
            // leaves a reason in LastErrorMessage.
            Assert.False(client.TestConnection("127.0.0.1", TestSettings.FreePort().ToString()));
            Assert.False(string.IsNullOrEmpty(client.LastErrorMessage));
        }

        [Fact]
        public void AStoppedServerAnswersNoMore()
        {
            string port = BELDEREN.Common.Application.Configuration.SignalRPort;
            // Stopping the shared fixture server would break the other tests, so this test runs a
            // server of its own on a free port. The original port is restored in finally so that
            // later tests reach the shared server again.
            BELDEREN.Common.Application.Configuration.SignalRPort = TestSettings.FreePort().ToString();
            try
            {
                var dbm = new DatabaseManager();
                dbm.Initialize();
                var server = new ServerManager();
                server.Initialize(dbm, null);
                Assert.True(server.RunServer());
                var client = new ClientManager();
                client.Initialize(new RecordingScreenManager());
                // Connect is retried up to 50 times at 100 ms intervals because the new server may
                // not be listening yet.
                for (int i = 0; i < 50 && !client.Connect(); i++) System.Threading.Thread.Sleep(100);
                Assert.Equal(0, client.CallService("공통코드조회", Body("코드구분", "SUBNT"), out var header, out var output));

                server.StopServer();
                // After StopServer, the same connected client must get a negative return code for
                // the call it made successfully a moment earlier.
                Assert.True(client.CallService("공통코드조회", Body("코드구분", "SUBNT"), out header, out output) < 0);
            }
            finally
            {
                BELDEREN.Common.Application.Configuration.SignalRPort = port;
            }
        }

        [Fact]
        public void WebServerServesWebRootWithCorsAndWebApi()
        {
            // The files are written into WebRoot under the application directory, which the server
            // serves as static content on the same port.
            string root = BELDEREN.Common.Application.Configuration.AppDirectory + "/WebRoot/";
            File.WriteAllText(root + "hello.txt", "안녕");
            // A file with an unknown extension tests the content-type fallback, which is expected
            // to be application/octet-stream.
            File.WriteAllText(root + "data.qqq", "x");
            using (var http = new HttpClient())
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "http://127.0.0.1:" + _server.Port + "/hello.txt");
                // Sends an Origin header so the reply must echo it back in
                // Access-Control-Allow-Origin.
                request.Headers.Add("Origin", "http://elsewhere.example");
                var response = http.SendAsync(request).Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("text/plain", response.Content.Headers.ContentType.MediaType);
                Assert.Equal("안녕", System.Text.Encoding.UTF8.GetString(response.Content.ReadAsByteArrayAsync().Result));
                Assert.Equal("http://elsewhere.example", response.Headers.GetValues("Access-Control-Allow-Origin").Single());
                // GetValues throws if the header is absent, so this requires a Server header that
                // is present but empty.
                Assert.Equal("", string.Join("", response.Headers.GetValues("Server")));

                response = http.GetAsync("http://127.0.0.1:" + _server.Port + "/data.qqq").Result;
                Assert.Equal("application/octet-stream", response.Content.Headers.ContentType.MediaType);
                Assert.Equal(HttpStatusCode.NotFound, http.GetAsync("http://127.0.0.1:" + _server.Port + "/missing.txt").Result.StatusCode);

                // index.html is written only at this point, so the root request that follows must
                // serve it as the default document.
                File.WriteAllText(root + "index.html", "<p>home</p>");
                response = http.GetAsync("http://127.0.0.1:" + _server.Port + "/").Result;
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
                Assert.Equal("text/html", response.Content.Headers.ContentType.MediaType);
                Assert.Equal("<p>home</p>", response.Content.ReadAsStringAsync().Result);

                // Paths under /api go to Web API routing rather than to the file server, so an
                // unknown path returns Web API's own not-found message.
                response = http.GetAsync("http://127.0.0.1:" + _server.Port + "/api/x").Result;
                Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
                Assert.Contains("No HTTP resource was found", response.Content.ReadAsStringAsync().Result);
            }
        }
    }
}
