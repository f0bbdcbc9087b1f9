namespace TMS.IM.Canvassion
{
    partial class ServiceAgreementForm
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
            this.pnlText = new System.Windows.Forms.Panel();
            this.picAgreement = new System.Windows.Forms.PictureBox();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.pnlText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAgreement)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlText
            // 
            this.pnlText.AutoScroll = true;
            this.pnlText.BackColor = System.Drawing.Color.White;
            this.pnlText.Controls.Add(this.picAgreement);
            this.pnlText.Location = new System.Drawing.Point(10, 10);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(620, 490);
            this.pnlText.TabIndex = 0;
            // 
            // picAgreement
            // 
            this.picAgreement.Image = TMS.IM.Properties.Resources.货物运输协议;
            this.picAgreement.Location = new System.Drawing.Point(0, 0);
            this.picAgreement.Name = "picAgreement";
            this.picAgreement.Size = new System.Drawing.Size(88, 30);
            this.picAgreement.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAgreement.TabIndex = 0;
            this.picAgreement.TabStop = false;
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(440, 515);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(90, 32);
            this.btnYes.TabIndex = 1;
            this.btnYes.Text = "同意";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(540, 515);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(90, 32);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "不同意";
            // 
            // ServiceAgreementForm
            // 
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Name = "ServiceAgreementForm";
            this.Text = "货物运输协议";
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAgreement)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.PictureBox picAgreement;
        private System.Windows.Forms.Button btnYes;
        private System.Windows.Forms.Button btnNo;
    }
}
