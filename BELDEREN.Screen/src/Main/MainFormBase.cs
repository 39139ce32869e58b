using System.Windows.Forms;
using BELDEREN.Common.Interface;
using DevExpress.XtraBars.ToolbarForm;

namespace BELDEREN.Screen.Main
{
    /// <summary>
    /// Main window of the client and the server: the managers the screen manager hands on, a menu
    /// and a status line that shows the wait message.
    /// </summary>
    public class MainFormBase : ToolbarForm
    {
        public IApplication I_APP { get; set; }
        public IClientManager I_CLM { get; set; }
        public IServerManager I_SVM { get; set; }
        public IDatabaseManager I_DBM { get; set; }
        public IScreenManager I_SCM { get; set; }

        protected MenuStrip MainMenu { get; } = new MenuStrip();
        protected ToolStripStatusLabel StatusLabel { get; } = new ToolStripStatusLabel();

        public MainFormBase()
        {
            var statusStrip = new StatusStrip();
            statusStrip.Items.Add(StatusLabel);
            Controls.Add(statusStrip);
            Controls.Add(MainMenu);
            MainMenuStrip = MainMenu;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(1280, 860);
        }

        public virtual int Initialize()
        {
            Text = I_SCM.ApplicationName;
            return 0;
        }

        /// <summary>
        /// Adds a menu item that runs a screen by its code.
        /// </summary>
        protected ToolStripMenuItem AddMenu(ToolStripMenuItem menu, string sText, System.EventHandler onClick)
        {
            var item = new ToolStripMenuItem(sText, null, onClick) { Name = sText };
            menu.DropDownItems.Add(item);
            return item;
        }

        public void ShowWaitScreen(string Caption, string Description)
        {
            UseWaitCursor = true;
            StatusLabel.Text = string.IsNullOrEmpty(Caption) ? "처리 중입니다..." : Caption + " " + Description;
            Refresh();
        }

        public void CloswWaitScreen()
        {
            UseWaitCursor = false;
            StatusLabel.Text = string.Empty;
        }
    }
}
