// Stand-in for DevExpress.XtraLayout (not served). The designers already place every control, so a
// LayoutControl is a panel; its SimpleLabelItems are shown as labels at their item positions.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, Fixed }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = string.Empty;
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public virtual string Text { get { return _text; } set { _text = value ?? string.Empty; OnTextChanged(); } }
        protected virtual void OnTextChanged() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }

    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label Label { get; set; }
        protected override void OnTextChanged() { if (Label != null) Label.Text = Text; }
    }

    public class LayoutItemCollection : List<BaseLayoutItem> { }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;

        public IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (var item in Items)
            {
                yield return item;
                if (item is LayoutControlGroup group)
                    foreach (var inner in group.AllItems()) yield return inner;
            }
        }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }

        /// <summary>Adds a label for each SimpleLabelItem, offset like the items that hold controls.</summary>
        public void EndInit()
        {
            if (Root == null) return;
            var items = Root.AllItems().ToList();
            var placed = items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control != null);
            var offset = placed == null ? new Size(12, 12) : new Size(placed.Control.Left - placed.Location.X, placed.Control.Top - placed.Location.Y);
            foreach (var item in items.OfType<SimpleLabelItem>())
            {
                if (item.Label != null) continue;
                var align = item.AppearanceItemCaption.TextOptions.HAlignment;
                item.Label = new Label
                {
                    Name = item.Name,
                    Text = item.Text,
                    Location = item.Location + offset,
                    Size = new Size(item.Size.Width, item.Size.Height - 4),
                    TextAlign = align == HorzAlignment.Far ? ContentAlignment.MiddleRight : align == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft,
                };
                if (item.AppearanceItemCaption.Font != null) item.Label.Font = item.AppearanceItemCaption.Font;
                Controls.Add(item.Label);
            }
        }
    }
}
