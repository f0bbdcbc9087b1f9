/*
 * A transparent strip control holding one rounded, borderless skinned button; Notice reads and
 * writes the button's caption, and the Load handler centres the button horizontally.
 */
using CCWin.SkinControl;
using CCWin.SkinClass;

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Text;


namespace TMS.IM
{
    public class IMSystemItem : UserControl
    {
        private SkinButton btnNotice;
        private IContainer components = null;

        public IMSystemItem()
        {
            InitializeComponent();
        }

        public string Notice
        {
            get
            {
                return btnNotice.Text;
            }
            set { btnNotice.Text = value; }
        }

        private void IMSystemItem_Load(object sender, EventArgs e)
        {
            // Centring uses the widths at Load time, so with AutoSize on, a caption set later is
            // not recentred; for example, width 559 and button 75 give x = (559 - 75) / 2 = 242.
            btnNotice.Location = new Point((this.Width - btnNotice.Width) / 2, btnNotice.Location.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnNotice = new SkinButton();
            this.SuspendLayout();
            // 
            // btnNotice
            // 
            this.btnNotice.AutoSize = true;
            this.btnNotice.BackColor = Color.Transparent;
            this.btnNotice.BaseColor = Color.LightGray;
            this.btnNotice.BorderColor = Color.LightGray;
            this.btnNotice.ControlState = ControlState.Normal;
            this.btnNotice.DownBack = null;
            this.btnNotice.DownBaseColor = Color.LightGray;
            this.btnNotice.FadeGlow = false;
            this.btnNotice.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnNotice.ForeColor = Color.DimGray;
            this.btnNotice.IsDrawBorder = false;
            this.btnNotice.IsDrawGlass = false;
            this.btnNotice.Location = new Point(243, 0);
            this.btnNotice.MouseBack = null;
            this.btnNotice.MouseBaseColor = Color.LightGray;
            this.btnNotice.Name = "btnNotice";
            this.btnNotice.NormlBack = null;
            this.btnNotice.RoundStyle = RoundStyle.All;
            this.btnNotice.Size = new Size(75, 27);
            this.btnNotice.TabIndex = 28;
            this.btnNotice.Text = "确定";
            this.btnNotice.UseVisualStyleBackColor = false;
            // 
            // IMSystemItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.btnNotice);
            this.Name = "IMSystemItem";
            this.Size = new Size(559, 27);
            this.Load += new EventHandler(this.IMSystemItem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
