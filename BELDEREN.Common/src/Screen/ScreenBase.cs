/*
 * Gives every screen form the manager references, identity and result properties that a screen
 * manager fills in, with Initialize and CloseScreen as virtual hooks.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.ToolbarForm;
using BELDEREN.Common.Interface;

namespace BELDEREN.Common.Screen
{
    /// <summary>
    /// The form every screen derives from; the screen manager binds these members before Initialize.
    /// </summary>
    public class ScreenBase : Form, IScreenBase
    {
        /// <summary>
        /// Stays null until it is bound; OnActivated checks for null, so a form shown without a
        /// manager still works.
        /// </summary>
        public IScreenManager I_SCM { get; set; }
        public IClientManager I_CLM { get; set; }
        public IServerManager I_SVM { get; set; }
        public IDatabaseManager I_DBM { get; set; }
        public ScreenTypeInfo ScreenType { get; set; }
        public string ScreenCode { get; set; }
        public string ScreenName { get; set; }
        public string CallerScreenCode { get; set; }
        public ScreenOption Option { get; set; }
        public ScreenResult Result { get; set; }
        public string ApplicationName { get; set; }
        public ToolbarForm ApplicationMainForm { get; set; }

        /// <summary>
        /// Does no work and returns 0; an override supplies the screen's own setup.
        /// </summary>
        public virtual int Initialize()
        {
            return 0;
        }

        public virtual void CloseScreen()
        {
            Close();
        }

        protected override void OnActivated(EventArgs e)
        {
            // Records this form as the manager's active screen before the base method raises
            // Activated, so handlers of that event already see it as active.
            if (I_SCM != null) I_SCM.ActiveForm = this;
            base.OnActivated(e);
        }
    }
}
