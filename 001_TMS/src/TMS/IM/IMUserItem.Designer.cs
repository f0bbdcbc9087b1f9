namespace TMS.IM
{
    partial class IMUserItem
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnluser = new CCWin.SkinControl.SkinPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.labelUnReadCount = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lbLastMsg = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            this.pnluser.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnluser
            // 
            this.pnluser.BackColor = System.Drawing.Color.Transparent;
            this.pnluser.BorderColor = System.Drawing.Color.Empty;
            this.pnluser.ContextMenuStrip = this.contextMenuStrip1;
            this.pnluser.Controls.Add(this.labelUnReadCount);
            this.pnluser.Controls.Add(this.lbName);
            this.pnluser.Controls.Add(this.lbLastMsg);
            this.pnluser.Controls.Add(this.lbTime);
            this.pnluser.Controls.Add(this.zgImage1);
            this.pnluser.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.pnluser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnluser.DownBack = null;
            this.pnluser.Location = new System.Drawing.Point(0, 0);
            this.pnluser.Margin = new System.Windows.Forms.Padding(0);
            this.pnluser.MouseBack = null;
            this.pnluser.Name = "pnluser";
            this.pnluser.NormlBack = null;
            this.pnluser.Size = new System.Drawing.Size(237, 60);
            this.pnluser.TabIndex = 0;
            this.pnluser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserMouseClick);
            this.pnluser.MouseEnter += new System.EventHandler(this.pnluser_MouseEnter);
            this.pnluser.MouseLeave += new System.EventHandler(this.pnluser_MouseLeave);
            this.pnluser.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnluser_MouseMove);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "删除会话";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // labelUnReadCount
            // 
            this.labelUnReadCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUnReadCount.AutoSize = true;
            this.labelUnReadCount.BackColor = System.Drawing.Color.Red;
            this.labelUnReadCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnReadCount.ForeColor = System.Drawing.Color.White;
            this.labelUnReadCount.Location = new System.Drawing.Point(214, 36);
            this.labelUnReadCount.Name = "labelUnReadCount";
            this.labelUnReadCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelUnReadCount.Size = new System.Drawing.Size(14, 15);
            this.labelUnReadCount.TabIndex = 5;
            this.labelUnReadCount.Text = "0";
            this.labelUnReadCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelUnReadCount.Visible = false;
            this.labelUnReadCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserMouseClick);
            this.labelUnReadCount.MouseEnter += new System.EventHandler(this.pnluser_MouseEnter);
            this.labelUnReadCount.MouseLeave += new System.EventHandler(this.pnluser_MouseLeave);
            // 
            // lbName
            // 
            this.lbName.AutoEllipsis = true;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.lbName.Location = new System.Drawing.Point(55, 9);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(124, 20);
            this.lbName.TabIndex = 4;
            this.lbName.Text = "测试修理厂4";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserMouseClick);
            this.lbName.MouseEnter += new System.EventHandler(this.pnluser_MouseEnter);
            this.lbName.MouseLeave += new System.EventHandler(this.pnluser_MouseLeave);
            // 
            // lbLastMsg
            // 
            this.lbLastMsg.AutoEllipsis = true;
            this.lbLastMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbLastMsg.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbLastMsg.Location = new System.Drawing.Point(55, 34);
            this.lbLastMsg.Name = "lbLastMsg";
            this.lbLastMsg.Size = new System.Drawing.Size(134, 17);
            this.lbLastMsg.TabIndex = 3;
            this.lbLastMsg.Text = "在吗？";
            this.lbLastMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLastMsg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserMouseClick);
            this.lbLastMsg.MouseEnter += new System.EventHandler(this.pnluser_MouseEnter);
            this.lbLastMsg.MouseLeave += new System.EventHandler(this.pnluser_MouseLeave);
            // 
            // lbTime
            // 
            this.lbTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTime.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbTime.Location = new System.Drawing.Point(190, 13);
            this.lbTime.Name = "lbTime";
            this.lbTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbTime.Size = new System.Drawing.Size(35, 12);
            this.lbTime.TabIndex = 2;
            this.lbTime.Text = "15:33";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserMouseClick);
            this.lbTime.MouseEnter += new System.EventHandler(this.pnluser_MouseEnter);
            this.lbTime.MouseLeave += new System.EventHandler(this.pnluser_MouseLeave);
            // 
            // zgImage1
            // 
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Image = global::TMS.IM.Properties.Resources.默认头像;
            this.zgImage1.Location = new System.Drawing.Point(7, 11);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(38, 38);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zgImage1.TabIndex = 1;
            this.zgImage1.TabStop = false;
            this.zgImage1.Click += new System.EventHandler(this.zgImage1_Click);
            this.zgImage1.MouseEnter += new System.EventHandler(this.pnluser_MouseEnter);
            this.zgImage1.MouseLeave += new System.EventHandler(this.pnluser_MouseLeave);
            // 
            // IMUserItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnluser);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IMUserItem";
            this.Size = new System.Drawing.Size(237, 60);
            this.pnluser.ResumeLayout(false);
            this.pnluser.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel pnluser;
        public System.Windows.Forms.Label lbName;
        public System.Windows.Forms.Label lbTime;
        public System.Windows.Forms.Label lbLastMsg;
        public System.Windows.Forms.Label labelUnReadCount;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public TMS.Control.Control.ZGImage zgImage1;
    }
}
