/*
 * Drives the WinForms screens end to end against the shared server fixture. Each UiDriver chain
 * lists, in order, the windows and message boxes a user action is expected to raise and what to do
 * in each one; ui.Messages is then read back by position. Data is seeded or checked directly
 * through NetTests.Client and NetTests.Call, so each test can confirm what a screen actually sent
 * to the server. Names carry a random suffix so searches by name match a single row in a database
 * that is reused across runs. Tests that change Configuration (port, IP, restart hour) restore it
 * so that later tests still reach the shared server.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELDEREN.Common.Application;
using BELDEREN.Common.Data;
using BELDEREN.Common.Screen;
using BELDEREN.Common.Utility;
using BELDEREN.Controls.Grid;
using BELDEREN.Controls.Grid.Views;
using BELDEREN.Database;
using BELDEREN.Net;
using BELDEREN.Screen;
using BELDEREN.Screen.Main;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Xunit;
using static BELDEREN.Tests.UiDriver;

namespace BELDEREN.Tests
{
    /// <summary>
    /// Shares the server fixture with NetTests, so these tests also run one at a time and never
    /// alongside NetTests.
    /// </summary>
    [Collection("server")]
    public class ScreenTests
    {
        private readonly ServerFixture _server;
        public ScreenTests(ServerFixture server) { _server = server; }

        /// <summary>The client as iServerManager.exe /UPDATE joins it, its main window shown.</summary>
        private static ScreenManager StartClient()
        {
            // Initialize with a ClientManager must return 0, and MainForm must be initialised
            // before it is shown; no message loop runs here, and every caller closes scm.MainForm
            // at the end of its test.
            var scm = new ScreenManager();
            Assert.Equal(0, scm.Initialize(null, new ClientManager()));
            Assert.Equal(0, scm.MainForm.Initialize());
            scm.MainForm.Show();
            return scm;
        }

        private static string NewCustomer(string prefix)
        {
            // Saves the customer over a separate connection so the screen under test starts from
            // data that is already on the server; 기업번호 is "K" plus the name, which the
            // choice-screen test later checks.
            string name = prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
            var client = NetTests.Client();
            NetTests.Call(client, "고객정보저장", NetTests.Body("기업명", name, "기업번호", "K" + name, "사업자번호", "1234567891", "대표자명", "대표", "상태", "Y"));
            client.DisConnect();
            return name;
        }

        [Fact]
        public void ClientStartsWithSplashConnectsAndOpensScreensFromTheMenu()
        {
            var scm = new ScreenManager();
            Assert.Equal(0, scm.Initialize(null, new ClientManager()));
            bool splashWasShown = false;
            new UiDriver().On<AppMainForm>(main =>
            {
                // Set when the main window appears, and true only if no splash form is still
                // active at that point.
                splashWasShown = SplashScreenManager.ActiveSplashForm == null;
                // Collects the items of every top-level menu and keys them by their text, so a
                // duplicate caption makes ToDictionary throw.
                var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).ToDictionary(i => i.Text);
                Assert.Equal(new[] { "고객정보관리", "인스턴스정보관리", "클라이언트환경설정" }, menu.Keys.ToArray());
                // 고객정보관리 is clicked twice, yet only two MDI children may remain, so clicking the
                // menu for a screen that is already open must not open a second copy.
                menu["고객정보관리"].PerformClick();
                menu["인스턴스정보관리"].PerformClick();
                menu["고객정보관리"].PerformClick();
                Assert.Equal(new[] { "SCFC_CropInfoList", "SCFI_InstanceInfoList" }, main.MdiChildren.Cast<ScreenBase>().Select(s => s.ScreenCode).ToArray());
                main.Close();
            }).Run(scm.Execute);
            Assert.True(splashWasShown);
        }

        [Fact]
        public void ClientThatCannotConnectShowsWhyAndLetsTheAddressBeMended()
        {
            string port = Configuration.SignalRPort;
            // With the client pointed at a free port its first connection fails. The config screen
            // then types the real port back in, and the test expects the saved setting to equal
            // it.
            Configuration.SignalRPort = TestSettings.FreePort().ToString();
            var scm = new ScreenManager();
            scm.Initialize(null, new ClientManager());
            // The expected order is a failure message, the client config screen, the
            // connection-test message, the save message, and then the main window, which is closed
            // so that Execute returns.
            var ui = new UiDriver().Message().On<SCPO_ClientConfig>(config =>
            {
                Field<TextEdit>(config, "txt서버포트").Text = port;
                Click(config, "btn연결테스트");
                Click(config, "btn저장");
            }).Message().Message().On<AppMainForm>(main => main.Close());
            ui.Run(scm.Execute);
            Assert.StartsWith("서버에 연결할 수 없습니다.", ui.Messages[0]);
            // Skip(1) drops the failure message, leaving the connection-test and save messages in
            // the order they were shown.
            Assert.Equal(new[] { "서버에 연결되었습니다.", "저장되었습니다." }, ui.Messages.Skip(1));
            Assert.Equal(port, Configuration.SignalRPort);
        }

        [Fact]
        public void ClientConfigTestsTheConnectionAndSaves()
        {
            var scm = StartClient();
            string port = Configuration.SignalRPort;
            // The first pass tests a dead port and must raise one message. The screen stays open,
            // so the second On handles the same window again: it restores the port, switches the
            // IP to localhost and saves.
            var ui = new UiDriver().On<SCPO_ClientConfig>(config =>
            {
                Assert.Equal(port, Field<TextEdit>(config, "txt서버포트").Text);
                Field<TextEdit>(config, "txt서버포트").Text = TestSettings.FreePort().ToString();
                Click(config, "btn연결테스트");
            }).Message().On<SCPO_ClientConfig>(config =>
            {
                Field<TextEdit>(config, "txt서버포트").Text = port;
                Field<TextEdit>(config, "txt서버IP").Text = "localhost";
                Click(config, "btn저장");
            }).Message();
            ui.Run(() => scm.RunScreen("SCPO_ClientConfig"));
            Assert.StartsWith("서버에 연결할 수 없습니다.", ui.Messages[0]);
            Assert.Equal("localhost", Configuration.SignalRIp);
            Configuration.SignalRIp = "127.0.0.1";
            scm.MainForm.Close();
        }

        [Fact]
        public void CustomerListSearchesCountsOpensAndExports()
        {
            string name = NewCustomer("목록고객");
            var scm = StartClient();
            scm.RunScreen("SCFC_CropInfoList");
            var screen = (SCFC_CropInfoList)scm.MainForm.MdiChildren.Single();
            var field = Field<LookUpEdit>(screen, "lue검색조건");
            var text = Field<TextEdit>(screen, "txt검색조건");
            var grid = Field<BELDERENGeneralGrid>(screen, "belderenGeneralGrid1");

            // With index 1 selected and the search text still empty, 조회 must raise exactly one
            // message.
            field.ItemIndex = 1;
            var ui = new UiDriver().Message();
            ui.Run(() => Click(screen, "btn조회"));
            Assert.Equal("검색조건이 전체가 아닌 경우 조회문구를 입력해주세요.", ui.Messages.Single());

            text.Text = name;
            Click(screen, "btn조회");
            Assert.Equal("총 1건", Field<DevExpress.XtraLayout.SimpleLabelItem>(screen, "slb총건수").Text);
            // The grid formats the ten-digit 사업자번호 1234567891 in groups of three, two and five
            // digits, giving 123-45-67891.
            Assert.Equal("123-45-67891", grid.Grid.Rows[0].Cells["사업자번호"].FormattedValue);

            // Index 2 searches by the business number, which many test customers share, so the new
            // name only has to appear among the rows.
            field.ItemIndex = 2;
            text.Text = "1234567891";
            Click(screen, "btn조회");
            Assert.Contains(name, Enumerable.Range(0, grid.Grid.Rows.Count).Select(i => (string)grid.Grid.Rows[i].Cells["기업명"].FormattedValue));

            // Index 0 is expected to list customers whatever text is left in the box, so the
            // result holds at least one row.
            field.ItemIndex = 0;
            Click(screen, "btn조회");
            Assert.True(Field<GeneralGridView>(screen, "generalGridView1").DataRowCount >= 1);

            // Searches by name again so that row 0 is the new customer before the cell click and
            // the export.
            field.ItemIndex = 1;
            text.Text = name;
            Click(screen, "btn조회");
            string opened = null;
            // Clicking the 기업명 cell of row 0 opens SCPC_CropInfo loaded with that customer; the
            // handler reads the name and closes the dialog so that Run returns.
            new UiDriver().On<SCPC_CropInfo>(info => { opened = Field<TextEdit>(info, "txt기업명").Text; info.Close(); }).Run(() => ClickCell(grid, 0, "기업명"));
            Assert.Equal(name, opened);

            // btn등록 opens the same screen with an empty 기업명, ready for a new customer.
            new UiDriver().On<SCPC_CropInfo>(info => { opened = Field<TextEdit>(info, "txt기업명").Text; info.Close(); }).Run(() => Click(screen, "btn등록"));
            Assert.Equal("", opened);

            // Export must write exactly the one row the grid currently shows.
            Assert.Equal(name, Export(screen).Single()["기업명"]);
            scm.MainForm.Close();
        }

        /// <summary>
        /// Presses 엑셀 and reads back the saved rows. After saving, the screen opens the file with
        /// Process.Start, which Mono refuses for a document ("Access denied").
        /// </summary>
        private static System.Collections.Generic.List<System.Collections.Generic.IDictionary<string, object>> Export(Form screen)
        {
            // A new GUID file name in the temp folder keeps each export separate from the files of
            // earlier runs.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            new UiDriver().On<Form>(dialog => SaveAs(dialog, file)).Run(() =>
            {
                try { Click(screen, "btn엑셀"); }
                catch (System.ComponentModel.Win32Exception) { }
            });
            // useHeaderRow makes the first sheet row supply the keys, so each row is keyed by the
            // exported column captions, such as 기업명.
            return MiniExcelLibs.MiniExcel.Query(file, useHeaderRow: true).Cast<System.Collections.Generic.IDictionary<string, object>>().ToList();
        }

        /// <summary>Types the file name into the save dialog and presses its save button.</summary>
        private static void SaveAs(Form dialog, string file)
        {
            var all = Descendants(dialog).ToList();
            // The file-name box is the first ComboBox in DropDown style. The Save button is
            // matched by its text with the & mnemonic removed, so the match relies on the dialog's
            // English caption.
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
        }

        /// <summary>
        /// Walks the tree depth first and yields each control before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var inner in Descendants(child)) yield return inner;
            }
        }

        [Fact]
        public void CustomerScreenRefusesNoNameThenSavesAndEdits()
        {
            var scm = StartClient();
            string name = "새고객" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The first save, with no 기업명, must be refused with one message; the second pass fills
            // in the name and the representative and saves.
            var ui = new UiDriver().On<SCPC_CropInfo>(info => Click(info, "btn저장")).Message().On<SCPC_CropInfo>(info =>
            {
                Field<TextEdit>(info, "txt기업명").Text = name;
                Field<TextEdit>(info, "txt대표자명").Text = "홍길동";
                Click(info, "btn저장");
            }).Message();
            // A null ScreenOption opens the screen with no customer loaded, so the save creates a
            // new customer.
            ui.Run(() => Assert.Equal(0, scm.RunScreen("SCPC_CropInfo", null, out var result)));
            Assert.Equal(new[] { "기업명을 입력해주세요.", "저장되었습니다." }, ui.Messages);

            var client = NetTests.Client();
            var list = DataHelper.getListJSonToDataTable(NetTests.Call(client, "고객정보목록조회", NetTests.Body("조회구분", "1", "조회문구", name)).ValueString("고객정보목록"));
            string seq = list.Rows[0]["고객순번"].ToString();
            // One instance is attached so that the reopened screen has an instance count of one to
            // show.
            NetTests.Call(client, "인스턴스정보저장", NetTests.Body("고객순번", seq, "인스턴스명", "cropinst-" + seq));

            var option = new ScreenOption();
            // Putting 고객순번 in the option's Data opens that existing customer, so the saved
            // representative name is shown and the next save updates that customer.
            option.Data["고객순번"] = seq;
            string count = null;
            ui = new UiDriver().On<SCPC_CropInfo>(info =>
            {
                count = Field<DevExpress.XtraLayout.SimpleLabelItem>(info, "slb인스턴스수").Text;
                Assert.Equal("홍길동", Field<TextEdit>(info, "txt대표자명").Text);
                Field<TextEdit>(info, "txt대표자명").Text = "김철수";
                Click(info, "btn저장");
            }).Message();
            ui.Run(() => scm.RunScreen("SCPC_CropInfo", option, out var result));
            Assert.Equal("1", count);
            var saved = NetTests.Call(client, "고객정보조회", NetTests.Body("고객순번", seq));
            Assert.Equal("김철수", saved.ValueString("대표자명"));
            // 기업명 is checked as well, so the edit must keep the fields it did not touch.
            Assert.Equal(name, saved.ValueString("기업명"));
            client.DisConnect();
            scm.MainForm.Close();
        }

        [Fact]
        public void CustomerChoiceSearchesAndReturnsTheFocusedRow()
        {
            string name = NewCustomer("선택고객");
            var scm = StartClient();
            var ui = new UiDriver().On<SCPC_CropChoice>(choice =>
            {
                // No customer has a GUID-suffixed name, so the grid stays empty and 선택 must warn
                // instead of returning.
                Field<TextEdit>(choice, "txt기업명").Text = "없는기업" + Guid.NewGuid().ToString("N");
                Click(choice, "btn검색");
                Click(choice, "btn선택");
            }).Message().On<SCPC_CropChoice>(choice =>
            {
                Field<TextEdit>(choice, "txt기업명").Text = name;
                Click(choice, "btn검색");
                // Row 0 is focused explicitly before 선택; the result then carries that row's 기업명,
                // 기업번호 and 고객순번 with DialogResult.OK.
                Field<GeneralGridView>(choice, "generalGridView1").FocusedRowHandle = 0;
                Click(choice, "btn선택");
            });
            ScreenResult result = null;
            ui.Run(() => scm.RunScreen("SCPC_CropChoice", null, out result));
            Assert.Equal("기업을 선택해주세요.", ui.Messages.Single());
            Assert.Equal(DialogResult.OK, result.DialogResult);
            Assert.Equal(name, result.Data.ValueString("기업명"));
            Assert.Equal("K" + name, result.Data.ValueString("기업번호"));
            Assert.False(string.IsNullOrEmpty(result.Data.ValueString("고객순번")));
            scm.MainForm.Close();
        }

        [Fact]
        public void InstanceScreenChoosesACustomerChecksTheNameAndSaves()
        {
            string customer = NewCustomer("인스고객");
            string name = "inst-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var scm = StartClient();
            // One visit to the instance screen: a save with no customer (message), choosing the
            // customer through SCPC_CropChoice, a save with no name (message), then filling in the
            // name, OS and start date and saving.
            var ui = new UiDriver()
                .On<SCPI_InstanceInfo>(info => Click(info, "btn저장")).Message()
                .On<SCPI_InstanceInfo>(info => Click(info, "btn고객선택"))
                .On<SCPC_CropChoice>(choice =>
                {
                    Field<TextEdit>(choice, "txt기업명").Text = customer;
                    Click(choice, "btn검색");
                    Click(choice, "btn선택");
                })
                .On<SCPI_InstanceInfo>(info =>
                {
                    Assert.Equal(customer, Field<TextEdit>(info, "txt기업명").Text);
                    Click(info, "btn저장");
                }).Message()
                .On<SCPI_InstanceInfo>(info =>
                {
                    Field<TextEdit>(info, "txt인스턴스명").Text = name;
                    // Index 1 of lueOS comes back from the server as code "02", as checked after
                    // the save.
                    Field<LookUpEdit>(info, "lueOS").ItemIndex = 1;
                    // The date typed with dashes is stored on the server as an eight-digit string
                    // without them.
                    Field<DateEdit>(info, "dte운영시작일").Text = "2024-05-01";
                    Click(info, "btn저장");
                }).Message();
            ui.Run(() => scm.RunScreen("SCPI_InstanceInfo"));
            Assert.Equal(new[] { "고객을 선택해주세요.", "인스턴스명을 입력해주세요.", "저장되었습니다." }, ui.Messages);

            // A second visit saves the same name for the same customer, which must be refused with
            // one message; the screen is then closed by hand, since no save closed it.
            ui = new UiDriver().On<SCPI_InstanceInfo>(info =>
            {
                Click(info, "btn고객선택");
            }).On<SCPC_CropChoice>(choice =>
            {
                Field<TextEdit>(choice, "txt기업명").Text = customer;
                Click(choice, "btn검색");
                Click(choice, "btn선택");
            }).On<SCPI_InstanceInfo>(info =>
            {
                Field<TextEdit>(info, "txt인스턴스명").Text = name;
                Click(info, "btn저장");
            }).Message().On<SCPI_InstanceInfo>(info => info.Close());
            ui.Run(() => scm.RunScreen("SCPI_InstanceInfo"));
            Assert.Equal("이미 등록된 인스턴스명입니다.", ui.Messages.Single());

            var client = NetTests.Client();
            // 조회구분 "9" with only 인스턴스명 set finds the row saved through the screen, so its stored
            // columns can be compared with what was entered.
            var list = NetTests.Call(client, "인스턴스정보목록조회", NetTests.Body("조회구분", "9", "인스턴스명", name));
            var row = DataHelper.getListJSonToDataTable(list.ValueString("인스턴스정보목록")).Rows[0];
            Assert.Equal(customer, row["기업명"]);
            Assert.Equal("20240501", row["운영시작일"]);
            // 운영상태 was never set on the screen, so "01" is the value the screen saved without it.
            Assert.Equal("01", row["운영상태"]);
            Assert.Equal("02", row["인스턴스OS"]);

            var option = new ScreenOption();
            // Opening with 인스턴스순번 loads the saved instance; changing 운영상태 to "02" and saving must
            // update that same row.
            option.Data["인스턴스순번"] = row["인스턴스순번"].ToString();
            ui = new UiDriver().On<SCPI_InstanceInfo>(info =>
            {
                Assert.Equal(name, Field<TextEdit>(info, "txt인스턴스명").Text);
                Assert.Equal("2024-05-01", Field<DateEdit>(info, "dte운영시작일").Text);
                Field<LookUpEdit>(info, "lue운영상태").EditValue = "02";
                Click(info, "btn저장");
            }).Message();
            ui.Run(() => scm.RunScreen("SCPI_InstanceInfo", option));
            Assert.Equal("02", NetTests.Call(client, "인스턴스정보조회", NetTests.Body("인스턴스순번", row["인스턴스순번"].ToString())).ValueString("운영상태"));
            client.DisConnect();
            scm.MainForm.Close();
        }

        [Fact]
        public void InstanceListLoadsCodesFiltersAndOpensTheInstance()
        {
            string customer = NewCustomer("목록인스");
            var client = NetTests.Client();
            string seq = DataHelper.getListJSonToDataTable(NetTests.Call(client, "고객정보목록조회", NetTests.Body("조회구분", "1", "조회문구", customer)).ValueString("고객정보목록")).Rows[0]["고객순번"].ToString();
            string name = "list-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            NetTests.Call(client, "인스턴스정보저장", NetTests.Body("고객순번", seq, "인스턴스명", name, "인스턴스OS", "02", "운영상태", "03", "운영시작일", "20240610"));
            client.DisConnect();

            var scm = StartClient();
            scm.RunScreen("SCFI_InstanceInfoList");
            var screen = (SCFI_InstanceInfoList)scm.MainForm.MdiChildren.Single();
            var os = Field<LookUpEdit>(screen, "lueOS");
            // lueOS has an all-items entry at index 0, followed by the OS codes loaded from the
            // server, so it holds more than two items.
            Assert.Equal("- 전체 -", os.Items[0]);
            Assert.True(os.Items.Count > 2);

            Field<LookUpEdit>(screen, "lue검색조건").ItemIndex = 1;
            var ui = new UiDriver().Message();
            ui.Run(() => Click(screen, "btn조회"));
            Assert.Equal("검색조건이 전체가 아닌 경우 조회문구를 입력해주세요.", ui.Messages.Single());

            Field<TextEdit>(screen, "txt검색조건").Text = customer;
            Field<TextEdit>(screen, "txt인스턴스명").Text = name;
            // All the filters together narrow the list to the one seeded instance, which was
            // stored with OS "02" and 운영상태 "03".
            os.EditValue = "02";
            Field<DateEdit>(screen, "dte운영시작일From").Text = "2024-06-01";
            Field<DateEdit>(screen, "dte운영시작일To").Text = "2024-06-30";
            Click(screen, "btn조회");
            Assert.Equal("총 1건", Field<DevExpress.XtraLayout.SimpleLabelItem>(screen, "slb총건수").Text);
            var grid = Field<BELDERENGeneralGrid>(screen, "belderenGeneralGrid1");
            // The grid shows code names rather than codes, so 운영상태 "03" appears as 종료, and the
            // stored eight-digit start date appears as yyyy-MM-dd.
            Assert.Equal("종료", grid.Grid.Rows[0].Cells["운영상태"].FormattedValue);
            Assert.Equal("2024-06-10", grid.Grid.Rows[0].Cells["운영시작일"].FormattedValue);

            // OS "01" excludes the instance and gives zero rows; an empty EditValue then removes
            // the OS filter, so the row is back for the clicks below.
            os.EditValue = "01";
            Click(screen, "btn조회");
            Assert.Equal("총 0건", Field<DevExpress.XtraLayout.SimpleLabelItem>(screen, "slb총건수").Text);
            os.EditValue = "";
            Click(screen, "btn조회");

            string opened = null;
            new UiDriver().On<SCPI_InstanceInfo>(info => { opened = Field<TextEdit>(info, "txt인스턴스명").Text; info.Close(); }).Run(() => ClickCell(grid, 0, "인스턴스명"));
            Assert.Equal(name, opened);
            new UiDriver().On<SCPI_InstanceInfo>(info => { opened = Field<TextEdit>(info, "txt인스턴스명").Text; info.Close(); }).Run(() => Click(screen, "btn등록"));
            Assert.Equal("", opened);

            Assert.Equal(name, Export(screen).Single()["인스턴스명"]);
            scm.MainForm.Close();
        }

        /// <summary>The server starts on its own thread: true once the check passes, within five seconds.</summary>
        private static bool Eventually(Func<bool> check)
        {
            // Makes 50 checks 100 ms apart and returns false instead of throwing, so the caller's
            // Assert reports the timeout.
            for (int i = 0; i < 50; i++)
            {
                if (check()) return true;
                System.Threading.Thread.Sleep(100);
            }
            return false;
        }

        [Fact]
        public void ServerWindowLogsStartsStopsAndConfigures()
        {
            string port = Configuration.SignalRPort;
            // The server window starts a server of its own, so it gets a free port here to keep
            // clear of the shared fixture's listener; the port and the restart hour are restored
            // in finally.
            Configuration.SignalRPort = TestSettings.FreePort().ToString();
            try
            {
                var scm = new ScreenManager();
                // The three-argument Initialize, with a ServerManager and a DatabaseManager,
                // brings up the server window rather than the client.
                Assert.Equal(0, scm.Initialize(null, new ServerManager(), new DatabaseManager()));
                string log = null;
                var ui = new UiDriver().On<ServerMainForm>(main =>
                {
                    // Waits until the server started by the window answers before its menu is
                    // used.
                    Assert.True(Eventually(() => new ClientManager().TestConnection("127.0.0.1", Configuration.SignalRPort)));
                    var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single().DropDownItems.Cast<ToolStripItem>().ToDictionary(i => i.Text);
                    // The check after 서버중지 is not retried, so stopping must close the listener at
                    // once; 서버시작 then restarts it before the config screen opens.
                    menu["서버중지"].PerformClick();
                    Assert.False(new ClientManager().TestConnection("127.0.0.1", Configuration.SignalRPort));
                    menu["서버시작"].PerformClick();
                    menu["서버환경설정"].PerformClick();
                }).On<SCPO_ServerConfig>(config =>
                {
                    Assert.Equal("CMANAGER", Field<TextEdit>(config, "txtDB명").Text);
                    Assert.Equal("belderen", Field<TextEdit>(config, "txtDB비밀번호").Text);
                    // The flow: a database test with the stored settings succeeds, a wrong
                    // password fails with an error message, and then the correct password and
                    // restart hour "03" are saved.
                    Click(config, "btnDB연결테스트");
                }).Message().On<SCPO_ServerConfig>(config =>
                {
                    Field<TextEdit>(config, "txtDB비밀번호").Text = "wrong";
                    Click(config, "btnDB연결테스트");
                }).Message().On<SCPO_ServerConfig>(config =>
                {
                    Field<TextEdit>(config, "txtDB비밀번호").Text = "belderen";
                    Field<TextEdit>(config, "txt재시작시").Text = "03";
                    Click(config, "btn저장");
                }).Message().On<ServerMainForm>(main =>
                {
                    // Waits, then pumps pending window messages so that log lines queued to the
                    // window are shown before txtLog is read.
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                    log = Field<TextBox>(main, "txtLog").Text;
                    main.Close();
                });
                ui.Run(scm.Execute);
                Assert.Equal("데이터베이스에 연결되었습니다.", ui.Messages[0]);
                Assert.Contains("데이터베이스 연결 중 오류", ui.Messages[1]);
                Assert.Equal("03", Configuration.ServerRestartHour);
                // The log must hold both the start line with this test's port and the stop line.
                Assert.Contains("Manager Server running on http://*:" + Configuration.SignalRPort, log);
                Assert.Contains("Manager Server Cloes", log);
                // The server started from the window is still running after the window closes, so
                // it is stopped here.
                scm.I_SVM.StopServer();
            }
            finally
            {
                Configuration.SignalRPort = port;
                // The restart hour is reset to "01" whatever it was before the test.
                Configuration.ServerRestartHour = "01";
            }
        }
    }
}
