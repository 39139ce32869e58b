// Stand-in for DevExpress.XtraEditors (not served): editors, panels, buttons, message box and
// global settings over plain WinForms, with only the members i-Server Manager calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }
    public enum WindowsFormsFontBehavior { Default, UseTahoma, UseSegoeUI, UseWindowsFont }

    public static class WindowsFormsSettings
    {
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static WindowsFormsFontBehavior FontBehavior { get; set; }
        public static Font DefaultFont { get; set; }
        public static DevExpress.LookAndFeel.UserLookAndFeel DefaultLookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public static bool FormSkinsEnabled { get; private set; }
        public static bool DirectXPaint { get; private set; }
        /// <summary>
        /// EnableFormSkins and ForceDirectXPaint only set flags in this stub, while in DevExpress
        /// they turn on skinned form title bars and DirectX rendering.
        /// </summary>
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void ForceDirectXPaint() { DirectXPaint = true; }
    }

    /// <summary>A plain modal message form, so it can be found in Application.OpenForms.</summary>
    public class XtraMessageBoxForm : Form
    {
        public string MessageText { get; }

        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons)
        {
            MessageText = text ?? string.Empty;
            Text = caption ?? string.Empty;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            var label = new Label { Text = MessageText, AutoSize = true, MaximumSize = new Size(560, 0), Location = new Point(16, 16) };
            Controls.Add(label);
            var strip = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            Controls.Add(strip);
            foreach (var result in buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes } : new[] { DialogResult.OK })
            {
                var button = new Button { Text = result == DialogResult.OK ? "확인" : result == DialogResult.Yes ? "예" : "아니요", DialogResult = result };
                strip.Controls.Add(button);
                if (result != DialogResult.No) AcceptButton = button;
            }
            var size = label.GetPreferredSize(new Size(560, 0));
            ClientSize = new Size(Math.Max(280, size.Width + 40), size.Height + 80);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons); }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            using (var form = new XtraMessageBoxForm(text, caption, buttons))
            {
                var ownerForm = owner as Form;
                if (ownerForm == null || ownerForm.IsDisposed || !ownerForm.Visible)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    return form.ShowDialog();
                }
                return form.ShowDialog(owner);
            }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Only stored, and it hides Panel.BorderStyle: this stub draws no border from it, while a
        /// DevExpress PanelControl draws its border in this style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        /// <summary>
        /// Stored but never applied to the button in this stub, unlike DevExpress SimpleButton,
        /// which draws with its appearance font and colors.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public object StyleController { get; set; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.PasswordCharChanged = c => PasswordChar = c;
        }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }
        public RepositoryItemTextEdit Properties { get; }
        public object StyleController { get; set; }

        public virtual object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }
    }

    /// <summary>Text is yyyy-MM-dd, or empty when no date is set.</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// A plain text box here with no calendar drop-down, unlike DevExpress DateEdit, so dates
        /// are only typed and parsed in EditValue.
        /// </summary>
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public override object EditValue
        {
            get
            {
                DateTime d;
                if (DateTime.TryParseExact(Text.Replace("-", ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d)) return d;
                return null;
            }
            set
            {
                if (value is DateTime d) Text = d.ToString("yyyy-MM-dd");
                else if (value == null || value is DBNull) Text = string.Empty;
                else Text = value.ToString();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // A typed date is shown back in the editor's own form, or cleared when it is no date.
            EditValue = EditValue;
            base.OnLeave(e);
        }
    }

    /// <summary>Lists the DataSource's DisplayMember; EditValue is the ValueMember of the selected row.</summary>
    public class LookUpEdit : ComboBox
    {
        private object _editValue;
        private bool _filling;

        public LookUpEdit()
        {
            // A plain drop-down list of DisplayMember texts here, and Columns, ShowHeader,
            // DropDownRows, PopupFormMinSize and BestFitMode are ignored, while a DevExpress
            // LookUpEdit shows a popup grid of the listed columns.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit();
            Properties.Changed += (s, e) => FillItems();
        }

        public RepositoryItemLookUpEdit Properties { get; }
        public object StyleController { get; set; }

        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value >= -1 && value < Items.Count ? value : -1; }
        }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                int index = Properties.FindRowIndex(value);
                if (SelectedIndex != index)
                {
                    _filling = true;
                    SelectedIndex = index;
                    _filling = false;
                }
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!_filling) _editValue = Properties.GetRowValue(SelectedIndex);
            base.OnSelectedIndexChanged(e);
        }

        private void FillItems()
        {
            _filling = true;
            Items.Clear();
            var table = Properties.DataSource as DataTable;
            if (table != null)
                foreach (DataRow row in table.Rows)
                    Items.Add(Properties.GetDisplayText(row));
            SelectedIndex = Properties.FindRowIndex(_editValue);
            _filling = false;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Close, Delete, OK, Search, Clear }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : System.Collections.Generic.List<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCollection : System.Collections.Generic.List<RepositoryItem> { }

    public class MaskProperties
    {
        private readonly System.Collections.Generic.Dictionary<string, object> _values = new System.Collections.Generic.Dictionary<string, object>();
        /// <summary>
        /// Values are only stored and no mask is applied to input in this stub, unlike DevExpress,
        /// where MaskSettings.Set sets up the editor's input mask.
        /// </summary>
        public void Set(string name, object value) { _values[name] = value; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties MaskSettings { get; } = new MaskProperties();
        public bool UseMaskAsDisplayFormat { get; set; }
        private char _passwordChar;
        internal Action<char> PasswordCharChanged;
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; PasswordCharChanged?.Invoke(value); } }
        public string NullText { get; set; } = string.Empty;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public event EventHandler Click;
        /// <summary>Raised by the grid when a cell of a column using this item is clicked.</summary>
        public void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;

        public event EventHandler Changed;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool ShowHeader { get; set; } = true;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public Size PopupFormMinSize { get; set; }
        public BestFitMode BestFitMode { get; set; }

        private DataTable Table { get { return _dataSource as DataTable; } }

        public int FindRowIndex(object value)
        {
            var table = Table;
            if (table == null || value == null || !table.Columns.Contains(_valueMember)) return -1;
            for (int i = 0; i < table.Rows.Count; i++)
                if (string.Equals(table.Rows[i][_valueMember].ToString(), value.ToString())) return i;
            return -1;
        }

        public object GetRowValue(int index)
        {
            var table = Table;
            if (table == null || index < 0 || index >= table.Rows.Count || !table.Columns.Contains(_valueMember)) return null;
            return table.Rows[index][_valueMember];
        }

        public string GetDisplayText(DataRow row)
        {
            return row.Table.Columns.Contains(_displayMember) ? row[_displayMember].ToString() : string.Empty;
        }

        /// <summary>The display text of the row whose ValueMember equals value; NullText when none does.</summary>
        public string GetDisplayText(object value)
        {
            int index = FindRowIndex(value);
            return index < 0 ? NullText : GetDisplayText(Table.Rows[index]);
        }
    }
}
