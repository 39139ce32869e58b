/*
 * Draws a DevExpress SimpleButton itself. The colour type sets BackColor, OnPaint fills the face
 * with it and centres the text, and a clip region rounds the corners. The region is rebuilt
 * whenever Radius or the size changes, so it follows the current bounds.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BELDEREN.Controls
{
    /// <summary>
    /// The project's button: a flat button in the colour of its ButtonColorType, with corners
    /// rounded by Radius.
    /// </summary>
    public class BELDERENSimpleButton : DevExpress.XtraEditors.SimpleButton
    {
        public enum ButtonColorTypeEnum
        {
            Default,
            Teal,
            Excel,
        }

        private int _radius;
        private ButtonColorTypeEnum _buttonColorType;

        public BELDERENSimpleButton()
        {
            // Removes the flat border, and the text is white on every colour; setting
            // ButtonColorType here applies the default colour at once.
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            ForeColor = Color.White;
            ButtonColorType = ButtonColorTypeEnum.Default;
        }

        public int Radius
        {
            get { return _radius; }
            set { _radius = value; UpdateRegion(); }
        }

        public ButtonColorTypeEnum ButtonColorType
        {
            get { return _buttonColorType; }
            set
            {
                _buttonColorType = value;
                // Any other value, including an undefined cast, gets the default colour; assigning
                // BackColor directly later overrides this choice.
                switch (value)
                {
                    case ButtonColorTypeEnum.Teal: BackColor = Color.FromArgb(0, 128, 128); break;
                    case ButtonColorTypeEnum.Excel: BackColor = Color.FromArgb(33, 115, 70); break;
                    default: BackColor = Color.FromArgb(46, 89, 152); break;
                }
            }
        }

        /// <summary>
        /// Paints the face in its colour and the text centred on it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called, so the face is only this fill plus the text; a disabled
            // button uses a lightened BackColor.
            e.Graphics.Clear(Enabled ? BackColor : ControlPaint.Light(BackColor));
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        private void UpdateRegion()
        {
            // Does nothing when the radius is zero or less, or while the control has no size.
            if (_radius <= 0 || Width <= 0 || Height <= 0) return;
            // Each corner arc sits in a d-by-d square. For example, Radius 8 on a 100x30 button
            // gives d = 16, with the right squares at x = 83 and the bottom ones at y = 13, one
            // pixel in from the edge.
            int d = _radius * 2;
            using (var path = new GraphicsPath())
            {
                path.AddArc(0, 0, d, d, 180, 90);
                path.AddArc(Width - d - 1, 0, d, d, 270, 90);
                path.AddArc(Width - d - 1, Height - d - 1, d, d, 0, 90);
                path.AddArc(0, Height - d - 1, d, d, 90, 90);
                path.CloseFigure();
                // The path is disposed once the Region has been built from it.
                Region = new Region(path);
            }
        }
    }
}
