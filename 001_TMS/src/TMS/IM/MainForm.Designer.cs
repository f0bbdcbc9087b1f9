namespace TMS.IM
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lbUser = new System.Windows.Forms.Label();
            this.btnCustomerService = new CCWin.SkinControl.SkinButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlNav = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.pnlTalk = new System.Windows.Forms.Panel();
            this.pnlUserList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.pnlTop.Controls.Add(this.lbUser);
            this.pnlTop.Controls.Add(this.btnCustomerService);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1140, 50);
            this.pnlTop.TabIndex = 0;
            // 
            // lbUser
            // 
            this.lbUser.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUser.ForeColor = System.Drawing.Color.White;
            this.lbUser.Location = new System.Drawing.Point(12, 12);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(500, 26);
            this.lbUser.TabIndex = 0;
            this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCustomerService
            // 
            this.btnCustomerService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCustomerService.BackColor = System.Drawing.Color.Transparent;
            this.btnCustomerService.BaseColor = System.Drawing.Color.White;
            this.btnCustomerService.BorderColor = System.Drawing.Color.White;
            this.btnCustomerService.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnCustomerService.DownBack = null;
            this.btnCustomerService.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCustomerService.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnCustomerService.IsDrawGlass = false;
            this.btnCustomerService.Location = new System.Drawing.Point(1030, 11);
            this.btnCustomerService.MouseBack = null;
            this.btnCustomerService.Name = "btnCustomerService";
            this.btnCustomerService.NormlBack = null;
            this.btnCustomerService.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnCustomerService.Size = new System.Drawing.Size(95, 28);
            this.btnCustomerService.TabIndex = 1;
            this.btnCustomerService.Text = "联系客服";
            this.btnCustomerService.UseVisualStyleBackColor = false;
            this.btnCustomerService.Visible = false;
            this.btnCustomerService.Click += new System.EventHandler(this.btnCustomerService_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pnlNav);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlMessage);
            this.splitContainer1.Size = new System.Drawing.Size(1140, 630);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // pnlNav
            // 
            this.pnlNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(62)))), ((int)(((byte)(80)))));
            this.pnlNav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNav.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlNav.Location = new System.Drawing.Point(0, 0);
            this.pnlNav.Margin = new System.Windows.Forms.Padding(0);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlNav.Size = new System.Drawing.Size(100, 630);
            this.pnlNav.TabIndex = 0;
            this.pnlNav.WrapContents = false;
            // 
            // pnlMessage
            // 
            this.pnlMessage.Controls.Add(this.pnlTalk);
            this.pnlMessage.Controls.Add(this.pnlUserList);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.Location = new System.Drawing.Point(0, 0);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(1039, 630);
            this.pnlMessage.TabIndex = 0;
            // 
            // pnlTalk
            // 
            this.pnlTalk.BackColor = System.Drawing.Color.White;
            this.pnlTalk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTalk.Location = new System.Drawing.Point(257, 0);
            this.pnlTalk.Name = "pnlTalk";
            this.pnlTalk.Size = new System.Drawing.Size(782, 630);
            this.pnlTalk.TabIndex = 1;
            // 
            // pnlUserList
            // 
            this.pnlUserList.AutoScroll = true;
            this.pnlUserList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.pnlUserList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUserList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlUserList.Location = new System.Drawing.Point(0, 0);
            this.pnlUserList.Name = "pnlUserList";
            this.pnlUserList.Size = new System.Drawing.Size(257, 630);
            this.pnlUserList.TabIndex = 0;
            this.pnlUserList.WrapContents = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1140, 680);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.pnlTop);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TMS";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlTop.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbUser;
        private CCWin.SkinControl.SkinButton btnCustomerService;
        public System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.FlowLayoutPanel pnlNav;
        private System.Windows.Forms.Panel pnlMessage;
        public System.Windows.Forms.Panel pnlTalk;
        private System.Windows.Forms.FlowLayoutPanel pnlUserList;
    }
}
