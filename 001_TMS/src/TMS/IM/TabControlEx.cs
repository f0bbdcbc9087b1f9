/*
 * A TabControl that widens its page area over the standard border and fills its surface with a
 * fixed light blue.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;


namespace TMS.IM
{
    public class TabControlEx : TabControl
    {
        private System.ComponentModel.IContainer components = null;
        public TabControlEx()
        {

            InitializeComponent();
        }

        public override System.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                Rectangle rect = base.DisplayRectangle;
                // Extends the base rectangle 4 px left and right, 5 px up and 4 px down; a base of
                // (4, 25, 192, 71) becomes (0, 20, 200, 80).
                return new System.Drawing.Rectangle(rect.Left - 4, rect.Top - 5, rect.Width + 8, rect.Height + 9);
            }
        }
        /// <summary>
        /// 重绘背景色
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // Clear runs after base.OnPaint, so the fill covers whatever the base drew in this
            // pass.
            e.Graphics.Clear(Color.FromArgb(128, 208, 255));
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
