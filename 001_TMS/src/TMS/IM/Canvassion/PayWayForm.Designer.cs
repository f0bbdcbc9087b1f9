namespace TMS.IM.Canvassion
{
    partial class PayWayForm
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
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnPay = new System.Windows.Forms.Button();
            this.btnLater = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbInfo
            // 
            this.lbInfo.Location = new System.Drawing.Point(20, 20);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(320, 80);
            this.lbInfo.TabIndex = 0;
            // 
            // btnPay
            // 
            this.btnPay.Location = new System.Drawing.Point(150, 120);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(95, 32);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "扫码支付";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnLater
            // 
            this.btnLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnLater.Location = new System.Drawing.Point(255, 120);
            this.btnLater.Name = "btnLater";
            this.btnLater.Size = new System.Drawing.Size(85, 32);
            this.btnLater.TabIndex = 2;
            this.btnLater.Text = "稍后支付";
            // 
            // PayWayForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnLater;
            this.ClientSize = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.btnLater);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Name = "PayWayForm";
            this.Text = "支付取货费";
            this.Load += new System.EventHandler(this.PayWayForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.Button btnPay;
        private System.Windows.Forms.Button btnLater;
    }
}
