// Stand-in for DevExpress.XtraBars and DevExpress.XtraSplashScreen (not served): a ToolbarForm is a
// plain Form, and the fluent splash screen is a plain borderless form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToolbarForm
{
    /// <summary>
    /// A plain Form here, without the toolbar in the title bar that a DevExpress ToolbarForm has.
    /// </summary>
    public class ToolbarForm : Form { }
}

namespace DevExpress.XtraSplashScreen
{
    public enum FluentLoadingIndicatorType { Dots, Ring, Spinner, Bar }
    public enum FluentSplashScreenCommand { UpdateOptions }

    public class FluentSplashScreenOptions
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string RightFooter { get; set; }
        public string LeftFooter { get; set; }
        public FluentLoadingIndicatorType LoadingIndicatorType { get; set; }
        public Color OpacityColor { get; set; }
        public int Opacity { get; set; }
    }

    public class SplashScreenManager
    {
        private static SplashForm _form;
        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        /// <summary>The splash form showing now, or null.</summary>
        public static Form ActiveSplashForm { get { return _form; } }

        /// <summary>
        /// Shows the form on the calling thread and ignores parentForm, both fade flags,
        /// LoadingIndicatorType and Opacity, unlike DevExpress, which runs the splash screen on its
        /// own thread.
        /// </summary>
        public static void ShowFluentSplashScreen(FluentSplashScreenOptions options, Form parentForm = null, bool useFadeIn = false, bool useFadeOut = false)
        {
            CloseForm();
            _form = new SplashForm();
            _form.Apply(options);
            _form.Show();
            _form.Refresh();
        }

        /// <summary>UpdateOptions takes the options' non-null texts into the showing splash form.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            if (_form == null || _form.IsDisposed) return;
            if (cmd is FluentSplashScreenCommand c && c == FluentSplashScreenCommand.UpdateOptions && arg is FluentSplashScreenOptions options)
            {
                _form.Apply(options);
                _form.Refresh();
            }
        }

        public static void CloseForm()
        {
            if (_form != null && !_form.IsDisposed) _form.Close();
            _form = null;
        }

        private class SplashForm : Form
        {
            private readonly Label _title = new Label { Font = new Font(FontFamily.GenericSansSerif, 20F), ForeColor = Color.White, Location = new Point(24, 40), AutoSize = true };
            private readonly Label _subtitle = new Label { ForeColor = Color.White, Location = new Point(26, 90), AutoSize = true };
            private readonly Label _leftFooter = new Label { ForeColor = Color.White, Location = new Point(26, 230), Size = new Size(300, 40) };
            private readonly Label _rightFooter = new Label { ForeColor = Color.White, Location = new Point(330, 230), Size = new Size(220, 40), TextAlign = ContentAlignment.TopRight };

            public SplashForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.CenterScreen;
                ShowInTaskbar = false;
                ClientSize = new Size(570, 290);
                Controls.AddRange(new Control[] { _title, _subtitle, _leftFooter, _rightFooter });
            }

            public void Apply(FluentSplashScreenOptions options)
            {
                if (options.Title != null) _title.Text = options.Title;
                if (options.Subtitle != null) _subtitle.Text = options.Subtitle;
                if (options.LeftFooter != null) _leftFooter.Text = options.LeftFooter;
                if (options.RightFooter != null) _rightFooter.Text = options.RightFooter;
                if (options.OpacityColor != Color.Empty) BackColor = options.OpacityColor;
            }
        }
    }
}
