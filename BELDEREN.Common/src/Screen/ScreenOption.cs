/*
 * Carries options into a screen: an owner screen, null by default, and a data dictionary that only
 * this class or subclasses can replace.
 */
using BELDEREN.Common.Data;
using BELDEREN.Common.Interface;

namespace BELDEREN.Common.Screen
{
    public class ScreenOption
    {
        public IScreenBase Owner { get; set; }
        public GeneralDictionary Data { get; protected set; }

        public ScreenOption()
        {
            this.Owner = null;
            this.Data = new GeneralDictionary();
        }
    }
}
