/*
 * A user control that shows one image with a small close label. Clicking the label takes the
 * control out of any parent container and disposes it, so it cannot be reused afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 发布商圈的图片项：显示图片，右上角“×”移除；Tag 为上传后的文件路径
    /// </summary>
    public partial class PictrueBoxEx : UserControl
    {
        public PictrueBoxEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示的图片
        /// </summary>
        public Image CurImage
        {
            get { return pbImage.Image; }
            set { pbImage.Image = value; }
        }

        /// <summary>
        /// 移除图片
        /// </summary>
        private void lbDelete_Click(object sender, EventArgs e)
        {
            // The null check covers a control that was never added to a container.
            if (Parent != null)
                Parent.Controls.Remove(this);
            Dispose();
        }
    }
}
