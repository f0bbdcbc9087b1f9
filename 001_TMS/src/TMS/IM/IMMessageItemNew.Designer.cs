namespace TMS.IM
{
    partial class IMMessageItemNew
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbName = new System.Windows.Forms.Label();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.picContent = new System.Windows.Forms.PictureBox();
            this.imgVioce = new System.Windows.Forms.PictureBox();
            this.lbFile = new System.Windows.Forms.Label();
            this.imgLoading1 = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemRevoke = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVioce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbName.ForeColor = System.Drawing.Color.Gray;
            this.lbName.Location = new System.Drawing.Point(0, 0);
            this.lbName.Name = "lbName";
            this.lbName.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lbName.Size = new System.Drawing.Size(486, 22);
            this.lbName.TabIndex = 0;
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlContent
            // 
            this.pnlContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlContent.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlContent.Controls.Add(this.picContent);
            this.pnlContent.Controls.Add(this.imgVioce);
            this.pnlContent.Controls.Add(this.lbFile);
            this.pnlContent.Location = new System.Drawing.Point(10, 24);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Padding = new System.Windows.Forms.Padding(8);
            this.pnlContent.Size = new System.Drawing.Size(100, 36);
            this.pnlContent.TabIndex = 1;
            this.pnlContent.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlContent_Paint);
            // 
            // picContent
            // 
            this.picContent.ContextMenuStrip = this.contextMenuStrip1;
            this.picContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picContent.Location = new System.Drawing.Point(8, 8);
            this.picContent.Name = "picContent";
            this.picContent.Size = new System.Drawing.Size(64, 64);
            this.picContent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picContent.TabIndex = 0;
            this.picContent.TabStop = false;
            this.picContent.Visible = false;
            this.picContent.Click += new System.EventHandler(this.picContent_Click);
            // 
            // imgVioce
            // 
            this.imgVioce.ContextMenuStrip = this.contextMenuStrip1;
            this.imgVioce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgVioce.Image = global::TMS.IM.Properties.Resources.我的语音1;
            this.imgVioce.Location = new System.Drawing.Point(8, 8);
            this.imgVioce.Name = "imgVioce";
            this.imgVioce.Size = new System.Drawing.Size(20, 20);
            this.imgVioce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgVioce.TabIndex = 1;
            this.imgVioce.TabStop = false;
            this.imgVioce.Visible = false;
            this.imgVioce.Click += new System.EventHandler(this.imgVioce_Click);
            // 
            // lbFile
            // 
            this.lbFile.AutoSize = true;
            this.lbFile.ContextMenuStrip = this.contextMenuStrip1;
            this.lbFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbFile.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFile.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.lbFile.Location = new System.Drawing.Point(8, 8);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new System.Drawing.Size(0, 20);
            this.lbFile.TabIndex = 2;
            this.lbFile.Visible = false;
            this.lbFile.Click += new System.EventHandler(this.lbFile_Click);
            // 
            // imgLoading1
            // 
            this.imgLoading1.Image = global::TMS.IM.Properties.Resources.loading;
            this.imgLoading1.Location = new System.Drawing.Point(0, 24);
            this.imgLoading1.Name = "imgLoading1";
            this.imgLoading1.Size = new System.Drawing.Size(20, 20);
            this.imgLoading1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgLoading1.TabIndex = 2;
            this.imgLoading1.TabStop = false;
            this.imgLoading1.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRevoke});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItemRevoke
            // 
            this.toolStripMenuItemRevoke.Name = "toolStripMenuItemRevoke";
            this.toolStripMenuItemRevoke.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemRevoke.Text = "撤回";
            this.toolStripMenuItemRevoke.Click += new System.EventHandler(this.toolStripMenuItemRevoke_Click);
            // 
            // IMMessageItemNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.imgLoading1);
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.lbName);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "IMMessageItemNew";
            this.Size = new System.Drawing.Size(486, 70);
            this.Resize += new System.EventHandler(this.IMMessageItemNew_Resize);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgVioce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLoading1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.PictureBox picContent;
        public System.Windows.Forms.PictureBox imgVioce;
        private System.Windows.Forms.Label lbFile;
        public System.Windows.Forms.PictureBox imgLoading1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRevoke;
    }
}
