/*
 * Panel that paints optional borders after its normal background. It can draw a full outline in
 * BorderColor and separate top and bottom strips, whose colours come from BaseHelper.BorderColor
 * through ToColor. Each border setter calls Invalidate, and ResizeRedraw repaints the panel on
 * resize, so a change shows at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 面板。BorderColor 不为空时画边框；BorderTop/BorderBottom 在上/下边画一条线，线宽 BorderWidth。
    /// </summary>
    public class ZGPanel : Panel
    {
        private Color _BorderColor = Color.Empty;
        private BaseHelper.BorderColor _BorderTop = BaseHelper.BorderColor.None;
        private BaseHelper.BorderColor _BorderBottom = BaseHelper.BorderColor.None;
        private int _BorderWidth = 1;

        public ZGPanel()
        {
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
        }

        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; Invalidate(); }
        }

        [DefaultValue(BaseHelper.BorderColor.None)]
        public BaseHelper.BorderColor BorderTop
        {
            get { return _BorderTop; }
            set { _BorderTop = value; Invalidate(); }
        }

        [DefaultValue(BaseHelper.BorderColor.None)]
        public BaseHelper.BorderColor BorderBottom
        {
            get { return _BorderBottom; }
            set { _BorderBottom = value; Invalidate(); }
        }

        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return _BorderWidth; }
            set { _BorderWidth = value; Invalidate(); }
        }

        /// <summary>
        /// 边线颜色（界面只用 Gray 和 Medium）
        /// </summary>
        private static Color ToColor(BaseHelper.BorderColor color)
        {
            switch (color)
            {
                case BaseHelper.BorderColor.Gray: return Color.FromArgb(204, 204, 204);
                case BaseHelper.BorderColor.Medium: return Color.FromArgb(230, 230, 230);
                // Every other value, None included, maps to Color.Empty. OnPaint never asks for
                // None, because it skips those edges first.
                default: return Color.Empty;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A width of zero or less is drawn as 1 pixel; the stored value is left as it is.
            int w = _BorderWidth > 0 ? _BorderWidth : 1;
            // A colour with alpha 0 skips the outline, just as Color.Empty does.
            if (_BorderColor != Color.Empty && _BorderColor.A > 0)
            {
                using (Pen pen = new Pen(_BorderColor, w))
                {
                    // Inset alignment keeps the pen inside the Width - 1 by Height - 1 rectangle,
                    // so a thicker outline grows inward instead of being cut off at the edges.
                    pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
            if (_BorderTop != BaseHelper.BorderColor.None)
            {
                using (SolidBrush b = new SolidBrush(ToColor(_BorderTop)))
                {
                    e.Graphics.FillRectangle(b, 0, 0, Width, w);
                }
            }
            if (_BorderBottom != BaseHelper.BorderColor.None)
            {
                using (SolidBrush b = new SolidBrush(ToColor(_BorderBottom)))
                {
                    // The bottom strip starts at Height - w. With BorderWidth 2 and Height 30, it
                    // covers pixel rows 28 and 29.
                    e.Graphics.FillRectangle(b, 0, Height - w, Width, w);
                }
            }
        }
    }
}
