/*
 * Builds and drives the DevExpress-based user interface for either a client or a server process.
 * One of the two public Initialize overloads must run first. Each applies global skin and font
 * settings, records the mode in Configuration.APP_MODE, binds the service interfaces and creates
 * the matching main form. Execute then shows a splash screen in client mode and starts the message
 * loop on that form. RunScreen maps a screen code to a concrete screen, hands it the same bound
 * interfaces and opens it as an MDI child or a modal popup, while the wait-screen and message-box
 * helpers work through MainForm.
 */
using System;
using System.Windows.Forms;

using BELDEREN.Common.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Drawing;

using BELDEREN.Common.Screen;
using BELDEREN.Screen.Main;
using BELDEREN.Common.Application;

namespace BELDEREN.Screen
{
    /// <summary>
    /// Holds the single main form and the interfaces every screen receives. Integer results follow
    /// one convention: 0 for success and a distinct negative code for each kind of failure.
    /// </summary>
    public class ScreenManager : IScreenManager
    {
        #region Public Properties
        public IApplication I_APP { get; protected set; }           // Application Instance
        public IClientManager I_CLM { get; protected set; }         // Client Manager Instance
        public IServerManager I_SVM { get; protected set; }         // Server Manager Instance
        public IDatabaseManager I_DBM { get; protected set; }       // Database Manager Instance
        public MainFormBase MainForm { get; protected set; }        // Main Form Instance
        public string ApplicationName { get; protected set; }       // Name Of App
        /// <summary>
        /// In this class it is only read, by the wait-screen methods, to decide whether the main
        /// form or an open popup gets disabled.
        /// </summary>
        public ScreenBase ActiveForm { get; set; }                  // Active Screen
        public string LastErrorMessage { get; set; }                // Last Error Message
        #endregion
        #region Constructors
        public ScreenManager()
        {
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// 초기화
        /// </summary>
        private int Initialize()
        {
            // Global DevExpress settings must be in place before any form is constructed, which is
            // why both public overloads call this before creating MainForm. Any exception is
            // reported and turned into -99.
            try
            {
                // Skin 활성화
                WindowsFormsSettings.EnableFormSkins();

                #region // Windows Form Settings 초기화
                WindowsFormsSettings.ForceDirectXPaint();
                WindowsFormsSettings.ScrollUIMode = DevExpress.XtraEditors.ScrollUIMode.Fluent;
                WindowsFormsSettings.FontBehavior = WindowsFormsFontBehavior.UseSegoeUI;
                WindowsFormsSettings.DefaultFont = new Font("맑은 고딕", 9);

                // Svg 스킨 사용
                WindowsFormsSettings.DefaultLookAndFeel.SetSkinStyle(DevExpress.LookAndFeel.SkinSvgPalette.Bezier.VS2019Blue);
                #endregion
            }
            catch (Exception e)
            {
                ShowMessageBox(e.ToString());
                return -99;
            }

            return 0;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// 초기화 : 클라이언트 앱
        /// </summary>
        public int Initialize(IApplication iAPP, IClientManager iCLM)
        {
            // Method Fields
            int nRet = 0;

            // A negative result from the shared setup is passed straight back, so no mode, binding
            // or main form is set up after a settings failure.
            nRet = this.Initialize();
            if (nRet < 0) return nRet;

            // Execute reads this value to decide whether to show the splash screen.
            Configuration.APP_MODE = "CLIENT";

            // Bind Fields
            ApplicationName = "i-Server Manager";
            I_APP = iAPP;
            I_CLM = iCLM;

            // Create Main Form Instance
            MainForm = new AppMainForm();
            // The main form receives the same interfaces plus a back reference to this manager. In
            // client mode I_SVM and I_DBM are left unset by this class.
            MainForm.I_APP = I_APP;
            MainForm.I_CLM = I_CLM;
            MainForm.I_SCM = this;

            return nRet;
        }
        /// <summary>
        /// 초기화 : 서버 앱
        /// </summary>
        public int Initialize(IApplication iAPP, IServerManager iSVM, IDatabaseManager iDBM)
        {
            // Method Fields
            int nRet = 0;

            nRet = this.Initialize();
            if (nRet < 0) return nRet;

            // Server mode makes Execute skip the splash screen.
            Configuration.APP_MODE = "SERVER";

            // Bind Fields
            ApplicationName = "i-Server Manager Server";
            I_APP = iAPP;
            I_SVM = iSVM;
            I_DBM = iDBM;

            // Create Main Form Instance
            MainForm = new ServerMainForm();
            // Unlike the client path, I_CLM is not bound here, so screens opened later receive a
            // null I_CLM from this class.
            MainForm.I_APP = I_APP;
            MainForm.I_SVM = I_SVM;
            MainForm.I_DBM = I_DBM;
            MainForm.I_SCM = this;

            return nRet;
        }
        /// <summary>
        /// 실행
        /// </summary>
        public void Execute()
        {
            // Must follow a public Initialize; otherwise MainForm is still null and the call on it
            // below throws.
            if (BELDEREN.Common.Application.Configuration.APP_MODE.Equals("CLIENT"))
                this.ShowSplashScreen();

            // If the main form's own setup fails, Run is never reached and Execute returns without
            // starting a message loop.
            if (MainForm.Initialize() < 0) return;
            // Application.Run blocks until the main form closes.
            System.Windows.Forms.Application.Run(MainForm);
        }
        /// <summary>
        /// 화면 실행
        /// </summary>
        public int RunScreen(string sScreenCode)
        {
            ScreenResult screenResult;
            // The shorter overloads all funnel into the four-argument version, passing null for a
            // missing caller or option and discarding the result when it is not asked for.
            return RunScreen(null, sScreenCode, null, out screenResult);
        }
        public int RunScreen(string sScreenCode, ScreenOption screenOption)
        {
            ScreenResult screenResult;
            return RunScreen(null, sScreenCode, screenOption, out screenResult);
        }
        public int RunScreen(string sScreenCode, ScreenOption screenOption, out ScreenResult screenResult)
        {
            return RunScreen(null, sScreenCode, screenOption, out screenResult);
        }
        public int RunScreen(IScreenBase sbCaller, string sScreenCode)
        {
            ScreenResult screenResult;
            return RunScreen(sbCaller, sScreenCode, null, out screenResult);
        }
        public int RunScreen(IScreenBase sbCaller, string sScreenCode, ScreenOption screenOption)
        {
            ScreenResult screenResult;
            return RunScreen(sbCaller, sScreenCode, screenOption, out screenResult);
        }
        public int RunScreen(IScreenBase sbCaller, string sScreenCode, ScreenOption screenOption, out ScreenResult screenResult)
        {
            // Method Fields
            ScreenBase sb = null;
            ScreenTypeInfo scType = ScreenTypeInfo.SCF;

            // The result object is created up front so the out parameter is assigned on every
            // return path, including the error returns.
            screenResult = new ScreenResult();

            try
            {
                #region Check Screen
                // Codes are dispatched by prefix first: SCF codes become MDI sub forms and SCP
                // codes become modal popups. A null code makes StartsWith throw, which lands in
                // the catch and returns -999.
                if (sScreenCode.StartsWith("SCF"))
                {
                    switch (sScreenCode)
                    {
                        case "SCFC_CropInfoList":
                            sb = new SCFC_CropInfoList();
                            break;
                        case "SCFI_InstanceInfoList":
                            sb = new SCFI_InstanceInfoList();
                            break;
                    }
                    // scType is set by prefix even when no case matched, but such a screen never
                    // gets past the null check below.
                    scType = ScreenTypeInfo.SCF;
                }
                else if (sScreenCode.StartsWith("SCP"))
                {
                    switch (sScreenCode)
                    {
                        case "SCPO_ServerConfig":
                            sb = new SCPO_ServerConfig();
                            break;
                        case "SCPO_ClientConfig":
                            sb = new SCPO_ClientConfig();
                            break;
                        case "SCPC_CropInfo":
                            sb = new SCPC_CropInfo();
                            break;
                        case "SCPC_CropChoice":
                            sb = new SCPC_CropChoice();
                            break;
                        case "SCPI_InstanceInfo":
                            sb = new SCPI_InstanceInfo();
                            break;
                    }
                    scType = ScreenTypeInfo.SCP;
                }

                // Examples: "SCFC_CropInfoList" yields a sub form. "SCF_Other" passes the prefix
                // test but matches no case, and "ABC" matches no prefix, so both leave sb null and
                // return -9.
                if (sb == null)
                {
                    ShowMessageBox("유효하지 않은 화면코드 입니다.");
                    return -9;
                }
                #endregion

                #region Binding Fields
                // Every field is bound before sb.Initialize, so the screen's own setup can rely on
                // its code, type, option, result and back references.
                sb.ApplicationName = ApplicationName;
                sb.ApplicationMainForm = MainForm;
                sb.ScreenCode = sScreenCode;
                sb.ScreenType = scType;
                sb.I_CLM = I_CLM;
                sb.I_DBM = I_DBM;
                sb.I_SCM = this;
                // ScreenName is read from the new instance. If an already open screen is focused
                // below, ScreenBase is replaced but this ScreenName is kept.
                screenResult.ScreenName = sb.ScreenName;
                screenResult.ScreenBase = sb;
                sb.Text = sb.ScreenName;
                sb.Option = screenOption;
                sb.Result = screenResult;
                // Only the caller's screen code is kept, not the caller object itself.
                if (sbCaller != null) sb.CallerScreenCode = sbCaller.ScreenCode;
                #endregion

                // A screen whose own setup fails is disposed before it is ever shown, and the call
                // returns -1.
                if (sb.Initialize() < 0)
                {
                    sb.Dispose();
                    return -1;
                }

                #region Screen Mode Check
                if (scType == ScreenTypeInfo.SCF)          // Sub Form
                {
                    #region  이미 열린 화면이 있으면 새 화면 Dispose 후 기존 화면 포커싱
                    ScreenBase sbOpened = null;
                    bool bFocused = false;
                    // Duplicate check: an open MDI child with the same code is looked for first,
                    // and only if none is found are the main form's owned forms searched. The
                    // first match stops the search.
                    foreach (Form oForm in MainForm.MdiChildren)
                    {
                        sbOpened = oForm as ScreenBase;
                        if (sbOpened == null) continue;
                        if (sbOpened.ScreenCode == sb.ScreenCode)
                        {
                            bFocused = true;
                            break;
                        }
                    }
                    if (!bFocused)
                    {
                        // modal 창으로 떠있는 화면이 있는지 확인.
                        foreach (Form oForm in MainForm.OwnedForms)
                        {
                            sbOpened = oForm as ScreenBase;
                            if (sbOpened == null) continue;
                            if (sbOpened.ScreenCode == sb.ScreenCode)
                            {
                                bFocused = true;
                                break;
                            }
                        }
                    }
                    if (bFocused)
                    {
                        // 새로 생성한 화면 dispose.
                        sb.Dispose();
                        // The out result then points at the existing instance, which is brought
                        // forward instead of opening a second copy.
                        sb = sbOpened;
                        screenResult.ScreenBase = sb;
                        sb.Show();
                        sb.Focus();
                    }
                    #endregion
                    else
                    {
                        // New sub forms become MDI children of the main form and Show returns at
                        // once, so screenResult.DialogResult is never set for sub forms.
                        sb.MdiParent = MainForm;
                        sb.Show();
                    }
                }
                else if (scType == ScreenTypeInfo.SCP)     // Pop Up Form
                {
                    // Popups are shown modally. When MainForm is null or disposed they are centred
                    // on the screen with no owner argument; otherwise they are centred over the
                    // main form.
                    sb.Owner = MainForm;
                    if (sb.Owner == null || sb.Owner.IsDisposed)
                    {
                        sb.StartPosition = FormStartPosition.CenterScreen;
                        screenResult.DialogResult = sb.ShowDialog();
                    }
                    else
                    {
                        sb.StartPosition = FormStartPosition.CenterParent;
                        screenResult.DialogResult = sb.ShowDialog(sb.Owner);
                    }
                    // ShowDialog blocks until the popup closes. Its DialogResult is captured first
                    // and the popup is disposed afterwards, so for popups the ScreenBase in the
                    // result refers to a disposed form.
                    sb.Dispose();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // A screen created here that never came up is released.
                if (sb != null && !sb.Visible) sb.Dispose();
                // Any other exception is reported with its full text and mapped to -999.
                ShowMessageBox(string.Concat("화면로드중 오류가 발생했습니다.", "\n", ex.ToString()));
                return -999;
            }

            return 0;
        }
        public void ShowWaitScreen()
        {
            // Both shorter overloads pass empty strings for the missing caption and description.
            this.ShowWaitScreen(string.Empty, string.Empty);
        }
        public void ShowWaitScreen(string Caption)
        {
            this.ShowWaitScreen(Caption, string.Empty);
        }
        public void ShowWaitScreen(string Caption, string Description)
        {
            // When no live popup is active (ActiveForm null, disposed or a sub form), the whole
            // main form is disabled; otherwise only the active popup is disabled.
            if (ActiveForm == null || ActiveForm.IsDisposed || ActiveForm.ScreenType == ScreenTypeInfo.SCF)
            {
                MainForm.Enabled = false;
            }
            else ActiveForm.Enabled = false;

            MainForm.ShowWaitScreen(Caption, Description);
        }
        public void CloseWaitScreen()
        {
            // Pending window messages are processed before the wait screen is closed.
            System.Windows.Forms.Application.DoEvents();
            MainForm.CloswWaitScreen();

            // Re-enables the same target that ShowWaitScreen disabled, provided ActiveForm has not
            // changed between the two calls.
            if (ActiveForm == null || ActiveForm.IsDisposed || ActiveForm.ScreenType == ScreenTypeInfo.SCF)
                MainForm.Enabled = true;
            else ActiveForm.Enabled = true;
        }
        /// <summary>
        /// 표준 메실지 처리.
        /// </summary>
        /// <param name="sMsg"></param>
        public virtual void ShowMessageBox(string sMsg)
        {
            // Uses ApplicationName as the caption, which is null until a public Initialize sets
            // it.
            ShowMessageBox(sMsg, ApplicationName);
        }
        public virtual void ShowMessageBox(string sMsg, string sAppName)
        {
            // MainForm is passed as the owner of the message box.
            XtraMessageBox.Show(MainForm, sMsg, sAppName);
        }
        public virtual DialogResult ShowMessageBoxYn(string sMsg)
        {
            // Unlike ShowMessageBox, this takes its caption from Configuration.AppName and passes
            // no owner form.
            return XtraMessageBox.Show(sMsg, Configuration.AppName, MessageBoxButtons.YesNo);
        }
        public void ShowSplashScreen()
        {
            // Splash Screen
            FluentSplashScreenOptions loScreen = new FluentSplashScreenOptions();
            loScreen.Title = "i-Server Manager";
            loScreen.Subtitle = "프로그램 초기화 중입니다.";
            loScreen.RightFooter = "Starting...";
            loScreen.LeftFooter = "Copyright (C) Northwind,inc." + Environment.NewLine + "All Rights reserved.";
            loScreen.LoadingIndicatorType = (FluentLoadingIndicatorType)3;
            loScreen.OpacityColor = Color.FromArgb(93, 107, 153);
            loScreen.Opacity = 100;

            // Execute calls this before MainForm.Initialize, so the splash is up while the main
            // form prepares. MainForm is handed over as the parent form.
            SplashScreenManager.ShowFluentSplashScreen(loScreen, parentForm: MainForm, useFadeIn: true, useFadeOut: true);
        }
        /// <summary>
        /// StartScreen 푸터 Text 갱신
        /// </summary>
        /// <param name="sFooterMsg"></param>
        public void UpdateSplashScreenFooter(string sFooterMsg)
        {
            // Only RightFooter is filled in on a fresh options object, and the update is sent
            // through the default manager to the splash shown by ShowSplashScreen.
            FluentSplashScreenOptions loScreen = new FluentSplashScreenOptions();

            loScreen.RightFooter = sFooterMsg;

            SplashScreenManager.Default.SendCommand(FluentSplashScreenCommand.UpdateOptions, loScreen);
        }
        /// <summary>
        /// StartScreen Close
        /// </summary>
        public void CloseSplashScreen()
        {
            // Closes the splash opened by ShowSplashScreen. This class never calls it itself, so
            // the splash shown in Execute stays up until a caller does.
            SplashScreenManager.CloseForm();
        }
        #endregion
    }
}
