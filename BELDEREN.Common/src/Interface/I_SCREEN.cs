/*
 * Declares the two screen contracts. IScreenBase is what every screen exposes: references to the
 * screen, client, server and database managers, and its identity as type, code, name and the code
 * of the screen that called it. It also carries the option it was opened with, the result it hands
 * back, and its own Initialize and CloseScreen. IScreenManager opens screens by code and owns the
 * shared wait, message and splash windows.
 */
using System.Windows.Forms;

using DevExpress.XtraBars.ToolbarForm;

using BELDEREN.Common.Screen;

namespace BELDEREN.Common.Interface
{
	public interface IScreenBase
	{
        Interface.IScreenManager I_SCM { get; set; }
        Interface.IClientManager I_CLM { get; set; }
        Interface.IServerManager I_SVM { get; set; }
        Interface.IDatabaseManager I_DBM { get; set; }
        //ScreenType
        ScreenTypeInfo ScreenType { get; set; }
        //ScreenCode
        string ScreenCode { get; set; }
		//ScreenName
		string ScreenName { get; set; }
        //CallerScreenCode
        string CallerScreenCode { get; set; }
		
        //Screen option
        ScreenOption Option { get; set; }
		
		//Screen Result
		ScreenResult Result { get; set; }
		
		int Initialize();
		void CloseScreen();
        
        string ApplicationName {get;set;}
        ToolbarForm ApplicationMainForm { get; set; }
	}

    //ScreenManager
    public interface IScreenManager
    {
        string LastErrorMessage { get; }
        string ApplicationName { get; }
        ScreenBase ActiveForm { get; set; }

        /// <summary>
        /// Two setups: a client setup with a client manager, and a server setup with server and
        /// database managers.
        /// </summary>
        int Initialize(Interface.IApplication iAPP, Interface.IClientManager iCLM);
		int Initialize(Interface.IApplication iAPP, Interface.IServerManager iSVM, Interface.IDatabaseManager iDBM);
		
        void Execute();

        //Run Screen
        int RunScreen(string sScreenCode);
        int RunScreen(string sScreenCode, ScreenOption screenOption);
        /// <summary>
        /// Only the overloads with an out parameter pass a ScreenResult back to the caller.
        /// </summary>
        int RunScreen(string sScreenCode, ScreenOption screenOption, out ScreenResult screenResult);

        /// <summary>
        /// These overloads take the calling screen as well as the code of the screen to open.
        /// </summary>
        int RunScreen(IScreenBase sbCaller, string sScreenCode);
        int RunScreen(IScreenBase sbCaller, string sScreenCode, ScreenOption screenOption);
        int RunScreen(IScreenBase sbCaller, string sScreenCode, ScreenOption screenOption, out ScreenResult screenResult);

        //WaitScreen
        void ShowWaitScreen();
        void ShowWaitScreen(string Caption);
        void ShowWaitScreen(string Caption, string Description);
        void CloseWaitScreen();
        
        void ShowMessageBox(string sMsg);
        void ShowMessageBox(string sMsg, string sAppName);
        DialogResult ShowMessageBoxYn(string sMsg);
        
        //Splash Screen
        void ShowSplashScreen();
		void UpdateSplashScreenFooter(string sFooterMsg);
        void CloseSplashScreen();
	}
}
