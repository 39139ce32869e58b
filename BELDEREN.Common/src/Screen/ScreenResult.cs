/*
 * Carries a screen's outcome back to its caller, starting as DialogResult.None with an empty name,
 * no screen object and an empty data dictionary.
 */
using BELDEREN.Common.Data;
using BELDEREN.Common.Interface;
using System.Windows.Forms;

namespace BELDEREN.Common.Screen
{
    public class ScreenResult
    {
        public DialogResult DialogResult { get; set; }
        public string ScreenName { get; set; }
        public IScreenBase ScreenBase { get; set; }
        public GeneralDictionary Data { get; set; }

        public ScreenResult()
        {
            this.DialogResult = DialogResult.None;
            this.ScreenName = string.Empty;
            this.ScreenBase = null;
            this.Data = new GeneralDictionary();
        }
    }
}
