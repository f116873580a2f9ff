// Stands in for BSE.Windows.Forms.XPanderPanel of the outside BSE.Windows.Forms library:
// a panel with a caption bar showing its Text above its child controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    public class XPanderPanel : Panel
    {
        /// <summary>
        /// Height of the caption bar; child controls are placed below it.
        /// </summary>
        public const int CaptionHeight = 25;

        public XPanderPanel()
        {
            BackColor = SystemColors.Window;
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Text, bold, new Rectangle(6, 0, Width - 6, CaptionHeight), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}
