using System;
using System.Windows.Forms;

namespace BELDEREN.Updater
{
    static class Program
    {
        /// <summary>
        /// Arguments are handed to the form: /ExecuteApp:name, /NoWindowExcuteApp, and the one that
        /// is passed on to the program it starts.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BELDERENUpdater(args));
        }
    }

    public static class ControlExtensions
    {
        /// <summary>
        /// Sets a control's protected DoubleBuffered property.
        /// </summary>
        public static void DoubleBuffered(this Control control, bool setting)
        {
            typeof(Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(control, setting, null);
        }
    }
}
