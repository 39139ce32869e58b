// Stand-in for DevExpress WinForms (DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.Data.Mask),
// which is not served: only the members i-Server Manager calls, over plain WinForms.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }

        /// <summary>Custom formats go through Format, as string.Format(Format, "{0:FormatString}", value).</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (FormatType == FormatType.Custom && Format != null)
                return string.Format(Format, "{0:" + FormatString + "}", value);
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class TextOptions { public HorzAlignment HAlignment { get; set; } }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>
    /// These values are only stored here and nothing in this stub paints with them, unlike
    /// DevExpress controls, which draw with their appearance.
    /// </summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; private set; }
        /// <summary>
        /// Only records the name in this stub, while DevExpress SetSkinStyle also applies that skin
        /// to skinnable controls.
        /// </summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }

    public static class SkinSvgPalette
    {
        public static class Bezier
        {
            public const string VS2019Blue = "VS2019Blue";
        }
    }
}

namespace DevExpress.Data.Mask
{
    public class RegExpMaskManager { }
}
