namespace TMS.IM
{
    partial class UserCardForm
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
            this.picHead = new System.Windows.Forms.PictureBox();
            this.lbCompany = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.lbContact = new System.Windows.Forms.Label();
            this.lbTel = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.SuspendLayout();
            // 
            // picHead
            // 
            this.picHead.Location = new System.Drawing.Point(20, 20);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(64, 64);
            this.picHead.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHead.TabIndex = 0;
            this.picHead.TabStop = false;
            // 
            // lbCompany
            // 
            this.lbCompany.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCompany.Location = new System.Drawing.Point(96, 24);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(250, 25);
            this.lbCompany.TabIndex = 1;
            // 
            // lbType
            // 
            this.lbType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbType.ForeColor = System.Drawing.Color.White;
            this.lbType.Location = new System.Drawing.Point(98, 56);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(56, 20);
            this.lbType.TabIndex = 2;
            this.lbType.Text = "修理厂";
            this.lbType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbContact
            // 
            this.lbContact.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbContact.Location = new System.Drawing.Point(20, 100);
            this.lbContact.Name = "lbContact";
            this.lbContact.Size = new System.Drawing.Size(326, 24);
            this.lbContact.TabIndex = 3;
            // 
            // lbTel
            // 
            this.lbTel.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTel.Location = new System.Drawing.Point(20, 128);
            this.lbTel.Name = "lbTel";
            this.lbTel.Size = new System.Drawing.Size(326, 24);
            this.lbTel.TabIndex = 4;
            // 
            // lbAddress
            // 
            this.lbAddress.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbAddress.Location = new System.Drawing.Point(20, 156);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(326, 44);
            this.lbAddress.TabIndex = 5;
            // 
            // UserCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 215);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.lbTel);
            this.Controls.Add(this.lbContact);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.lbCompany);
            this.Controls.Add(this.picHead);
            this.Name = "UserCardForm";
            this.ShowIcon = false;
            this.Text = "名片";
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picHead;
        private System.Windows.Forms.Label lbCompany;
        protected System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbContact;
        private System.Windows.Forms.Label lbTel;
        private System.Windows.Forms.Label lbAddress;
    }
}
