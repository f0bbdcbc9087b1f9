namespace TMS.IM
{
    partial class CustomerServiceForm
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
            this.lbTitle = new System.Windows.Forms.Label();
            this.pnlList = new System.Windows.Forms.FlowLayoutPanel();
            this.lbEmpty = new System.Windows.Forms.Label();
            this.pnlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(180, 26);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "联系客服";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlList
            // 
            this.pnlList.AutoScroll = true;
            this.pnlList.Controls.Add(this.lbEmpty);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlList.Location = new System.Drawing.Point(0, 26);
            this.pnlList.Name = "pnlList";
            this.pnlList.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlList.Size = new System.Drawing.Size(180, 60);
            this.pnlList.TabIndex = 1;
            this.pnlList.WrapContents = false;
            // 
            // lbEmpty
            // 
            this.lbEmpty.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbEmpty.ForeColor = System.Drawing.Color.Gray;
            this.lbEmpty.Location = new System.Drawing.Point(3, 3);
            this.lbEmpty.Name = "lbEmpty";
            this.lbEmpty.Size = new System.Drawing.Size(170, 23);
            this.lbEmpty.TabIndex = 0;
            this.lbEmpty.Text = "暂无客服";
            this.lbEmpty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomerServiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(180, 86);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.lbTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CustomerServiceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "联系客服";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.CustomerServiceForm_Deactivate);
            this.Load += new System.EventHandler(this.CustomerServiceForm_Load);
            this.pnlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.FlowLayoutPanel pnlList;
        private System.Windows.Forms.Label lbEmpty;
    }
}
