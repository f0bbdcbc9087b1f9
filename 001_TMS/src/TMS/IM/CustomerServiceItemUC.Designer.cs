namespace TMS.IM
{
    partial class CustomerServiceItemUC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerServiceItemUC));
            this.lbName = new System.Windows.Forms.Label();
            this.btnContact = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbName.Location = new System.Drawing.Point(5, 0);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(98, 23);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "武汉客服客服";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnContact
            // 
            this.btnContact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnContact.Image = ((System.Drawing.Image)(resources.GetObject("btnContact.Image")));
            this.btnContact.Location = new System.Drawing.Point(109, 7);
            this.btnContact.Name = "btnContact";
            this.btnContact.Size = new System.Drawing.Size(54, 11);
            this.btnContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnContact.TabIndex = 1;
            this.btnContact.TabStop = false;
            this.btnContact.Click += new System.EventHandler(this.btnContact_Click);
            // 
            // CustomerServiceItemUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnContact);
            this.Controls.Add(this.lbName);
            this.Name = "CustomerServiceItemUC";
            this.Size = new System.Drawing.Size(173, 23);
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox btnContact;
        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label lbName;
    }
}
