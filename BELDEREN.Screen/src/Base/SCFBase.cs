namespace BELDEREN.Screen.CommonLibrary
{
    /// <summary>
    /// Base of the SCF screens, which open as MDI children; the button strip is SCPBase's.
    /// </summary>
    public class SCFBase : Base.SCPBase
    {
        public SCFBase()
        {
            // The SCF designers place their buttons at the top of the screen (y = 3), so the strip goes there.
            Controls["pnlBottom"].Dock = System.Windows.Forms.DockStyle.Top;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
    }
}
