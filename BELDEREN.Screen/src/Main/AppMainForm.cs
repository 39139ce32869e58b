/*
 * Builds the client's main MDI window, with three menus that each open one screen by its code, and
 * handles start-up. Initialize shows a progress note on the splash screen and keeps trying to
 * connect to the server. After each failure it shows the error and the client settings screen. It
 * ends start-up with -1 if that screen is not confirmed with OK, and returns 0 once a connection
 * succeeds.
 */
using System.Windows.Forms;
using BELDEREN.Common.Code;
using BELDEREN.Common.Screen;

namespace BELDEREN.Screen.Main
{
    /// <summary>
    /// The client's MDI main window. Initialize connects to the server; while that fails it shows
    /// the reason and 클라이언트환경설정, so the address can be mended.
    /// </summary>
    public class AppMainForm : MainFormBase
    {
        public AppMainForm()
        {
            IsMdiContainer = true;
            var customer = new ToolStripMenuItem("고객관리") { Name = "고객관리" };
            var instance = new ToolStripMenuItem("인스턴스관리") { Name = "인스턴스관리" };
            var config = new ToolStripMenuItem("환경설정") { Name = "환경설정" };
            MainMenu.Items.AddRange(new ToolStripItem[] { customer, instance, config });
            // Each AddMenu call hangs one entry under a top-level menu; the click handler passes
            // only a screen code to I_SCM.RunScreen.
            AddMenu(customer, BELDERENCode.화면.이름.고객정보관리, (s, e) => I_SCM.RunScreen(BELDERENCode.화면.코드.고객정보관리));
            AddMenu(instance, BELDERENCode.화면.이름.인스턴스정보관리, (s, e) => I_SCM.RunScreen(BELDERENCode.화면.코드.인스턴스정보관리));
            AddMenu(config, BELDERENCode.화면.이름.클라이언트환경설정, (s, e) => I_SCM.RunScreen(BELDERENCode.화면.코드.클라이언트환경설정));
        }

        public override int Initialize()
        {
            base.Initialize();
            I_SCM.UpdateSplashScreenFooter("서버에 연결하는 중입니다...");
            I_CLM.Initialize(I_SCM);
            // I_CLM.Initialize must run before the first Connect, and again before every retry, so
            // each attempt uses what the settings screen left.
            while (!I_CLM.Connect())
            {
                I_SCM.CloseSplashScreen();
                I_SCM.ShowMessageBox("서버에 연결할 수 없습니다.\n\n" + I_CLM.LastErrorMessage);

                ScreenResult result;
                I_SCM.RunScreen(BELDERENCode.화면.코드.클라이언트환경설정, null, out result);
                // Any result other than OK returns -1 and ends start-up without connecting.
                if (result.DialogResult != DialogResult.OK) return -1;
                I_CLM.Initialize(I_SCM);
            }
            // Reached only after Connect succeeds, so the splash screen is closed on both the
            // failure and success paths.
            I_SCM.CloseSplashScreen();
            WindowState = FormWindowState.Maximized;
            return 0;
        }
    }
}
