/*
 * Shows one image at full size inside a scrolling panel, in a window sized to the image but kept
 * within the screen. Pressing Escape or double-clicking the picture closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 查看大图：原尺寸显示一张图片，超出屏幕时可滚动
    /// </summary>
    public partial class ShowImageForm : Form
    {
        public ShowImageForm(Image image)
        {
            InitializeComponent();
            // With a null image the form keeps its designer size and an empty picture.
            if (image == null) return;
            // 显示一份 Bitmap 副本：Mono 下 JPEG 为 0 dpi，原图在 AutoSize 的 PictureBox 里画不出
            picImage.Image = new Bitmap(image);
            // 窗体按图片大小，最大为屏幕工作区
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // For a 3000×500 image on a 1920×1040 working area, the client becomes 1880×500 and
            // the panel scrolls horizontally.
            this.ClientSize = new Size(Math.Min(image.Width, area.Width - 40), Math.Min(image.Height, area.Height - 40));
        }

        private void ShowImageForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void picImage_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
