/*
 * Grid cell that draws a horizontal bar and a rounded percentage in place of the cell's text. The
 * value is parsed as a double and scaled between Mimimum and Maximum. Values that are null, DBNull
 * or not numeric leave only the background and borders.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// 进度条单元格：按 (值-Mimimum)/(Maximum-Mimimum) 画进度条和百分比
    /// </summary>
    public class ZGDataGridViewProgressBarCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 最大值
        /// </summary>
        public int Maximum = 100;
        /// <summary>
        /// 最小值
        /// </summary>
        public int Mimimum = 0;

        public override object Clone()
        {
            // Maximum and Mimimum are copied explicitly, because the base clone does not carry
            // fields added in this subclass.
            ZGDataGridViewProgressBarCell cell = (ZGDataGridViewProgressBarCell)base.Clone();
            cell.Maximum = this.Maximum;
            cell.Mimimum = this.Mimimum;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // 背景和边框照常画，文字由下面画在进度条上
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText,
                cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);

            double v;
            if (value == null || value == DBNull.Value || !double.TryParse(value.ToString(), out v))
            {
                return;
            }
            double range = Maximum - Mimimum;
            // Example with Mimimum 0 and Maximum 100: a value of 37.6 gives a ratio of 0.376, and
            // a value of 150 is clamped to 1. A range of zero or less draws an empty bar.
            double ratio = range > 0 ? (v - Mimimum) / range : 0;
            ratio = Math.Max(0, Math.Min(1, ratio));

            // The bar is inset 2 px from the left and 3 px from the top, and it is 5 px narrower
            // and 7 px shorter than the cell. A 105 px cell gives a 100 px bar, of which 37 px are
            // filled at 0.376.
            Rectangle rc = new Rectangle(cellBounds.X + 2, cellBounds.Y + 3, cellBounds.Width - 5, cellBounds.Height - 7);
            if (rc.Width <= 0 || rc.Height <= 0)
            {
                return;
            }
            int barWidth = (int)(rc.Width * ratio);
            if (barWidth > 0)
            {
                using (SolidBrush b = new SolidBrush(Color.FromArgb(92, 184, 92)))
                {
                    graphics.FillRectangle(b, rc.X, rc.Y, barWidth, rc.Height);
                }
            }
            using (Pen p = new Pen(Color.FromArgb(204, 204, 204)))
            {
                graphics.DrawRectangle(p, rc);
            }
            if ((paintParts & DataGridViewPaintParts.ContentForeground) != 0)
            {
                // The text is the rounded ratio, so 0.376 shows as 38% even though the filled
                // width is truncated to 37 px.
                TextRenderer.DrawText(graphics, ((int)Math.Round(ratio * 100)).ToString() + "%", cellStyle.Font, rc,
                    cellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
