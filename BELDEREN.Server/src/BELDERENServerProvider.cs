/*
 * Adds a startup step on top of ApplicationProvider: the base initialization runs first, then a
 * ScreenManager is created and initialized with this provider and new network and database
 * managers. Negative codes signal failure.
 */
using System;
using BELDEREN.Common;
using BELDEREN.Common.Interface;
using BELDEREN.Common.App.Provider;

namespace BELDEREN.Server
{
    public class BELDERENServerProvider : ApplicationProvider
    {
        public BELDERENServerProvider()
            : base()
        {
        }

        public override int Initialize()
        {
            int nRet = 0;
            try
            {
                nRet = base.Initialize();
                // A failed base setup skips screen manager creation and passes its code on.
                if (nRet < 0) return nRet;

                this.I_SCM = new BELDEREN.Screen.ScreenManager();
                nRet = this.I_SCM.Initialize(this, new BELDEREN.Net.ServerManager(), new BELDEREN.Database.DatabaseManager());
            }
            catch (Exception excpt)
            {
                System.Windows.Forms.MessageBox.Show("어플리케이션 초기화 도중 오류가 발생했습니다.\r\n" + excpt.ToString());
                // Exceptions are shown in a message box and mapped to -99.
                nRet = -99;
            }

            return nRet;
        }
    }
}
