namespace TMS.IM
{
    partial class IMTalk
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CCWin.SkinControl.ChatListItem chatListItem3 = new CCWin.SkinControl.ChatListItem();
            this.chatListMembers = new CCWin.SkinControl.ChatListBox();
            this.pnlmain = new System.Windows.Forms.FlowLayoutPanel();
            this.zgPanel3 = new TMS.Control.Control.ZGPanel();
            this.linkLabelMore = new System.Windows.Forms.LinkLabel();
            this.zgPanel2 = new TMS.Control.Control.ZGPanel();
            this.zgPanel6 = new TMS.Control.Control.ZGPanel();
            this.txtmsg = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem复制 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem粘贴 = new System.Windows.Forms.ToolStripMenuItem();
            this.zgPanel5 = new TMS.Control.Control.ZGPanel();
            this.vlcControl1 = new Vlc.DotNet.Forms.VlcControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.zgPanel4 = new TMS.Control.Control.ZGPanel();
            this.imgCutScreen = new TMS.Control.Control.ZGImage();
            this.imgfile = new TMS.Control.Control.ZGImage();
            this.imgpic = new TMS.Control.Control.ZGImage();
            this.imgface = new TMS.Control.Control.ZGImage();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlGroupInfo = new System.Windows.Forms.Panel();
            this.groupBoxGroupMembers = new System.Windows.Forms.GroupBox();
            this.groupBoxGroupInfo = new System.Windows.Forms.GroupBox();
            this.lbGroupInfo = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.zgPanel1 = new TMS.Control.Control.ZGPanel();
            this.pnlmain.SuspendLayout();
            this.zgPanel3.SuspendLayout();
            this.zgPanel2.SuspendLayout();
            this.zgPanel6.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.zgPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vlcControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            this.zgPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgCutScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgpic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgface)).BeginInit();
            this.pnlGroupInfo.SuspendLayout();
            this.groupBoxGroupMembers.SuspendLayout();
            this.groupBoxGroupInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // chatListMembers
            // 
            this.chatListMembers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chatListMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatListMembers.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chatListMembers.ForeColor = System.Drawing.Color.Black;
            this.chatListMembers.FriendsMobile = false;
            chatListItem3.Bounds = new System.Drawing.Rectangle(0, 1, 204, 25);
            chatListItem3.IsOpen = true;
            chatListItem3.IsTwinkleHide = false;
            chatListItem3.OwnerChatListBox = this.chatListMembers;
            chatListItem3.Tag = null;
            chatListItem3.Text = "群成员";
            chatListItem3.TwinkleSubItemNumber = 0;
            this.chatListMembers.Items.AddRange(new CCWin.SkinControl.ChatListItem[] {
            chatListItem3});
            this.chatListMembers.ListSubItemMenu = null;
            this.chatListMembers.Location = new System.Drawing.Point(10, 22);
            this.chatListMembers.Name = "chatListMembers";
            this.chatListMembers.SelectSubItem = null;
            this.chatListMembers.Size = new System.Drawing.Size(204, 450);
            this.chatListMembers.SubItemMenu = null;
            this.chatListMembers.SubItemMouseOnColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(236)))));
            this.chatListMembers.SubItemSelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(236)))));
            this.chatListMembers.TabIndex = 1;
            this.chatListMembers.Text = "chatListBox1";
            this.chatListMembers.DoubleClickSubItem += new CCWin.SkinControl.ChatListBox.ChatListEventHandler(this.chatListMembers_DoubleClickSubItem); 
            // 
            // pnlmain
            // 
            this.pnlmain.AutoScroll = true;
            this.pnlmain.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.pnlmain.BackColor = System.Drawing.Color.White;
            this.pnlmain.Controls.Add(this.zgPanel3);
            this.pnlmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlmain.Location = new System.Drawing.Point(0, 50);
            this.pnlmain.Name = "pnlmain";
            this.pnlmain.Size = new System.Drawing.Size(546, 461);
            this.pnlmain.TabIndex = 2;
            // 
            // zgPanel3
            // 
            this.zgPanel3.BackColor = System.Drawing.Color.White;
            this.zgPanel3.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel3.Controls.Add(this.linkLabelMore);
            this.zgPanel3.Location = new System.Drawing.Point(3, 3);
            this.zgPanel3.Name = "zgPanel3";
            this.zgPanel3.Size = new System.Drawing.Size(540, 20);
            this.zgPanel3.TabIndex = 3;
            // 
            // linkLabelMore
            // 
            this.linkLabelMore.AutoSize = true;
            this.linkLabelMore.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabelMore.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelMore.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(145)))), ((int)(((byte)(255)))));
            this.linkLabelMore.Location = new System.Drawing.Point(352, 2);
            this.linkLabelMore.Name = "linkLabelMore";
            this.linkLabelMore.Size = new System.Drawing.Size(56, 17);
            this.linkLabelMore.TabIndex = 0;
            this.linkLabelMore.TabStop = true;
            this.linkLabelMore.Text = "查看更多";
            this.linkLabelMore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelMore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMore_LinkClicked);
            // 
            // zgPanel2
            // 
            this.zgPanel2.BackColor = System.Drawing.Color.White;
            this.zgPanel2.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel2.Controls.Add(this.zgPanel6);
            this.zgPanel2.Controls.Add(this.zgPanel5);
            this.zgPanel2.Controls.Add(this.zgPanel4);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel2.Location = new System.Drawing.Point(0, 514);
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(546, 111);
            this.zgPanel2.TabIndex = 1;
            // 
            // zgPanel6
            // 
            this.zgPanel6.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel6.Controls.Add(this.txtmsg);
            this.zgPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel6.Location = new System.Drawing.Point(0, 26);
            this.zgPanel6.Name = "zgPanel6";
            this.zgPanel6.Size = new System.Drawing.Size(546, 53);
            this.zgPanel6.TabIndex = 2;
            // 
            // txtmsg
            // 
            this.txtmsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtmsg.ContextMenuStrip = this.contextMenuStrip1;
            this.txtmsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtmsg.Location = new System.Drawing.Point(0, 0);
            this.txtmsg.Name = "txtmsg";
            this.txtmsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtmsg.Size = new System.Drawing.Size(546, 53);
            this.txtmsg.TabIndex = 0;
            this.txtmsg.Text = "";
            this.txtmsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmsg_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem复制,
            this.toolStripMenuItem粘贴});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem复制
            // 
            this.toolStripMenuItem复制.Name = "toolStripMenuItem复制";
            this.toolStripMenuItem复制.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem复制.Text = "复制";
            this.toolStripMenuItem复制.Click += new System.EventHandler(this.toolStripMenuItem复制_Click);
            // 
            // toolStripMenuItem粘贴
            // 
            this.toolStripMenuItem粘贴.Name = "toolStripMenuItem粘贴";
            this.toolStripMenuItem粘贴.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem粘贴.Text = "粘贴";
            this.toolStripMenuItem粘贴.Click += new System.EventHandler(this.toolStripMenuItem粘贴_Click);
            // 
            // zgPanel5
            // 
            this.zgPanel5.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel5.Controls.Add(this.vlcControl1);
            this.zgPanel5.Controls.Add(this.label2);
            this.zgPanel5.Controls.Add(this.btnSend);
            this.zgPanel5.Controls.Add(this.label1);
            this.zgPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel5.Location = new System.Drawing.Point(0, 79);
            this.zgPanel5.Name = "zgPanel5";
            this.zgPanel5.Size = new System.Drawing.Size(546, 32);
            this.zgPanel5.TabIndex = 1;
            // 
            // vlcControl1
            // 
            this.vlcControl1.BackColor = System.Drawing.Color.Black;
            this.vlcControl1.Location = new System.Drawing.Point(358, 3);
            this.vlcControl1.Name = "vlcControl1";
            this.vlcControl1.Size = new System.Drawing.Size(75, 23);
            this.vlcControl1.Spu = -1;
            this.vlcControl1.TabIndex = 3;
            this.vlcControl1.Text = "vlcControl1";
            this.vlcControl1.Visible = false;
            this.vlcControl1.VlcLibDirectory = null;
            this.vlcControl1.VlcMediaplayerOptions = new string[0];
            this.vlcControl1.VlcLibDirectoryNeeded += new System.EventHandler<Vlc.DotNet.Forms.VlcLibDirectoryNeededEventArgs>(this.vlcControl1_VlcLibDirectoryNeeded);
            this.vlcControl1.EndReached += new System.EventHandler<Vlc.DotNet.Core.VlcMediaPlayerEndReachedEventArgs>(this.vlcControl1_EndReached);
            this.vlcControl1.Stopped += new System.EventHandler<Vlc.DotNet.Core.VlcMediaPlayerStoppedEventArgs>(this.vlcControl1_Stopped);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(11, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "提示：Enter发送，Ctrl+Enter换行";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Image = global::TMS.IM.Properties.Resources.发送_Enter_1;
            this.btnSend.Location = new System.Drawing.Point(443, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(84, 26);
            this.btnSend.TabIndex = 0;
            this.btnSend.TabStop = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSend.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
            this.btnSend.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnSend_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(242, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称";
            this.label1.Visible = false;
            // 
            // zgPanel4
            // 
            this.zgPanel4.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel4.BorderTop = TMS.Control.BaseHelper.BorderColor.Medium;
            this.zgPanel4.BorderWidth = 1;
            this.zgPanel4.Controls.Add(this.imgCutScreen);
            this.zgPanel4.Controls.Add(this.imgfile);
            this.zgPanel4.Controls.Add(this.imgpic);
            this.zgPanel4.Controls.Add(this.imgface);
            this.zgPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel4.Location = new System.Drawing.Point(0, 0);
            this.zgPanel4.Name = "zgPanel4";
            this.zgPanel4.Size = new System.Drawing.Size(546, 26);
            this.zgPanel4.TabIndex = 0;
            // 
            // imgCutScreen
            // 
            this.imgCutScreen.ConfirmText = null;
            this.imgCutScreen.Image = global::TMS.IM.Properties.Resources.截图;
            this.imgCutScreen.Location = new System.Drawing.Point(86, 2);
            this.imgCutScreen.Name = "imgCutScreen";
            this.imgCutScreen.Size = new System.Drawing.Size(20, 20);
            this.imgCutScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCutScreen.TabIndex = 3;
            this.imgCutScreen.TabStop = false;
            this.imgCutScreen.Click += new System.EventHandler(this.zgImage1_Click);
            this.imgCutScreen.MouseLeave += new System.EventHandler(this.imgCutScreen_MouseLeave);
            this.imgCutScreen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgCutScreen_MouseMove);
            // 
            // imgfile
            // 
            this.imgfile.ConfirmText = null;
            this.imgfile.Image = global::TMS.IM.Properties.Resources.文件夹;
            this.imgfile.Location = new System.Drawing.Point(122, 2);
            this.imgfile.Name = "imgfile";
            this.imgfile.Size = new System.Drawing.Size(20, 20);
            this.imgfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgfile.TabIndex = 2;
            this.imgfile.TabStop = false;
            this.imgfile.Visible = false;
            this.imgfile.Click += new System.EventHandler(this.imgfile_Click);
            this.imgfile.MouseLeave += new System.EventHandler(this.imgfile_MouseLeave);
            this.imgfile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgfile_MouseMove);
            // 
            // imgpic
            // 
            this.imgpic.ConfirmText = null;
            this.imgpic.Image = global::TMS.IM.Properties.Resources.图片;
            this.imgpic.Location = new System.Drawing.Point(50, 2);
            this.imgpic.Name = "imgpic";
            this.imgpic.Size = new System.Drawing.Size(20, 20);
            this.imgpic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgpic.TabIndex = 1;
            this.imgpic.TabStop = false;
            this.imgpic.Click += new System.EventHandler(this.imgpic_Click);
            this.imgpic.MouseLeave += new System.EventHandler(this.imgpic_MouseLeave);
            this.imgpic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgpic_MouseMove);
            // 
            // imgface
            // 
            this.imgface.ConfirmText = null;
            this.imgface.Image = global::TMS.IM.Properties.Resources.表情;
            this.imgface.Location = new System.Drawing.Point(14, 2);
            this.imgface.Name = "imgface";
            this.imgface.Size = new System.Drawing.Size(20, 20);
            this.imgface.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgface.TabIndex = 0;
            this.imgface.TabStop = false;
            this.imgface.Click += new System.EventHandler(this.imgface_Click);
            this.imgface.MouseLeave += new System.EventHandler(this.imgface_MouseLeave);
            this.imgface.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgface_MouseMove);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 511);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(546, 3);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // pnlGroupInfo
            // 
            this.pnlGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroupInfo.Controls.Add(this.groupBoxGroupMembers);
            this.pnlGroupInfo.Controls.Add(this.groupBoxGroupInfo);
            this.pnlGroupInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGroupInfo.Location = new System.Drawing.Point(546, 50);
            this.pnlGroupInfo.Name = "pnlGroupInfo";
            this.pnlGroupInfo.Size = new System.Drawing.Size(224, 575);
            this.pnlGroupInfo.TabIndex = 5;
            // 
            // groupBoxGroupMembers
            // 
            this.groupBoxGroupMembers.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGroupMembers.Controls.Add(this.chatListMembers);
            this.groupBoxGroupMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGroupMembers.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxGroupMembers.Location = new System.Drawing.Point(0, 100);
            this.groupBoxGroupMembers.Name = "groupBoxGroupMembers";
            this.groupBoxGroupMembers.Padding = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.groupBoxGroupMembers.Size = new System.Drawing.Size(224, 475);
            this.groupBoxGroupMembers.TabIndex = 1;
            this.groupBoxGroupMembers.TabStop = false;
            // 
            // groupBoxGroupInfo
            // 
            this.groupBoxGroupInfo.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGroupInfo.Controls.Add(this.lbGroupInfo);
            this.groupBoxGroupInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxGroupInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBoxGroupInfo.Location = new System.Drawing.Point(0, 0);
            this.groupBoxGroupInfo.Name = "groupBoxGroupInfo";
            this.groupBoxGroupInfo.Size = new System.Drawing.Size(224, 100);
            this.groupBoxGroupInfo.TabIndex = 0;
            this.groupBoxGroupInfo.TabStop = false;
            this.groupBoxGroupInfo.Text = "简介";
            // 
            // lbGroupInfo
            // 
            this.lbGroupInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGroupInfo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroupInfo.Location = new System.Drawing.Point(3, 22);
            this.lbGroupInfo.Name = "lbGroupInfo";
            this.lbGroupInfo.Size = new System.Drawing.Size(218, 75);
            this.lbGroupInfo.TabIndex = 0;
            this.lbGroupInfo.Text = "群简介";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.White;
            this.zgPanel1.BackgroundImage = global::TMS.IM.Properties.Resources.广告;
            this.zgPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zgPanel1.BorderBottom = TMS.Control.BaseHelper.BorderColor.Medium;
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.BorderWidth = 1;
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(770, 50);
            this.zgPanel1.TabIndex = 0;
            // 
            // IMTalk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlmain);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.zgPanel2);
            this.Controls.Add(this.pnlGroupInfo);
            this.Controls.Add(this.zgPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Name = "IMTalk";
            this.Size = new System.Drawing.Size(770, 625);
            this.Load += new System.EventHandler(this.IMTalk_Load);
            this.pnlmain.ResumeLayout(false);
            this.zgPanel3.ResumeLayout(false);
            this.zgPanel3.PerformLayout();
            this.zgPanel2.ResumeLayout(false);
            this.zgPanel6.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.zgPanel5.ResumeLayout(false);
            this.zgPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vlcControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            this.zgPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgCutScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgpic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgface)).EndInit();
            this.pnlGroupInfo.ResumeLayout(false);
            this.groupBoxGroupMembers.ResumeLayout(false);
            this.groupBoxGroupInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Control.Control.ZGPanel zgPanel2;
        private Control.Control.ZGPanel zgPanel4;
        private Control.Control.ZGPanel zgPanel5;
        private Control.Control.ZGPanel zgPanel6;
        private Control.Control.ZGImage imgface;
        private Control.Control.ZGImage imgpic;
        private Control.Control.ZGImage imgfile;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel pnlmain;
        public System.Windows.Forms.RichTextBox txtmsg;
        private Control.Control.ZGPanel zgPanel3;
        private System.Windows.Forms.PictureBox btnSend;
        public System.Windows.Forms.LinkLabel linkLabelMore;
       private   Control.Control.ZGPanel zgPanel1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem复制;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem粘贴;
        private System.Windows.Forms.GroupBox groupBoxGroupMembers;
        private System.Windows.Forms.GroupBox groupBoxGroupInfo;
        private System.Windows.Forms.Label lbGroupInfo;
        private System.Windows.Forms.ImageList imageList1;      
        public System.Windows.Forms.Panel pnlGroupInfo;
        private CCWin.SkinControl.ChatListBox chatListMembers;
        private Control.Control.ZGImage imgCutScreen;
        public Vlc.DotNet.Forms.VlcControl vlcControl1;
    }
}
