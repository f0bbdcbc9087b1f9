namespace TMS.IM
{
    partial class WithdrawForm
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
            this.lbBankTitle = new System.Windows.Forms.Label();
            this.lbBank = new System.Windows.Forms.Label();
            this.lbAmountTitle = new System.Windows.Forms.Label();
            this.lbAmount = new System.Windows.Forms.Label();
            this.lbMoney = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.lbPayPwd = new System.Windows.Forms.Label();
            this.txtPayPwd = new System.Windows.Forms.TextBox();
            this.lbErrorMsg = new System.Windows.Forms.Label();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.SuspendLayout();
            // 
            // lbBankTitle
            // 
            this.lbBankTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBankTitle.Location = new System.Drawing.Point(30, 20);
            this.lbBankTitle.Name = "lbBankTitle";
            this.lbBankTitle.Size = new System.Drawing.Size(85, 25);
            this.lbBankTitle.Text = "提现到";
            this.lbBankTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBank
            // 
            this.lbBank.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBank.Location = new System.Drawing.Point(120, 20);
            this.lbBank.Name = "lbBank";
            this.lbBank.Size = new System.Drawing.Size(230, 25);
            this.lbBank.Text = "";
            this.lbBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAmountTitle
            // 
            this.lbAmountTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbAmountTitle.Location = new System.Drawing.Point(30, 55);
            this.lbAmountTitle.Name = "lbAmountTitle";
            this.lbAmountTitle.Size = new System.Drawing.Size(85, 25);
            this.lbAmountTitle.Text = "可提现金额";
            this.lbAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAmount
            // 
            this.lbAmount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.lbAmount.Location = new System.Drawing.Point(120, 55);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(230, 25);
            this.lbAmount.Text = "";
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMoney
            // 
            this.lbMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbMoney.Location = new System.Drawing.Point(30, 92);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(85, 25);
            this.lbMoney.Text = "提现金额";
            this.lbMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMoney
            // 
            this.txtMoney.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtMoney.Location = new System.Drawing.Point(120, 90);
            this.txtMoney.MaxLength = 12;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(230, 27);
            this.txtMoney.TabIndex = 0;
            // 
            // lbPayPwd
            // 
            this.lbPayPwd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbPayPwd.Location = new System.Drawing.Point(30, 132);
            this.lbPayPwd.Name = "lbPayPwd";
            this.lbPayPwd.Size = new System.Drawing.Size(85, 25);
            this.lbPayPwd.Text = "提现密码";
            this.lbPayPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPayPwd
            // 
            this.txtPayPwd.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtPayPwd.Location = new System.Drawing.Point(120, 130);
            this.txtPayPwd.MaxLength = 6;
            this.txtPayPwd.Name = "txtPayPwd";
            this.txtPayPwd.PasswordChar = '*';
            this.txtPayPwd.Size = new System.Drawing.Size(230, 27);
            this.txtPayPwd.TabIndex = 1;
            // 
            // lbErrorMsg
            // 
            this.lbErrorMsg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lbErrorMsg.Location = new System.Drawing.Point(120, 165);
            this.lbErrorMsg.Name = "lbErrorMsg";
            this.lbErrorMsg.Size = new System.Drawing.Size(250, 25);
            this.lbErrorMsg.Text = "";
            this.lbErrorMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnOK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnOK.DownBack = null;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsDrawGlass = false;
            this.btnOK.Location = new System.Drawing.Point(120, 195);
            this.btnOK.MouseBack = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.NormlBack = null;
            this.btnOK.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnOK.Size = new System.Drawing.Size(230, 36);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确认提现";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // WithdrawForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 255);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbErrorMsg);
            this.Controls.Add(this.txtPayPwd);
            this.Controls.Add(this.lbPayPwd);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.lbAmount);
            this.Controls.Add(this.lbAmountTitle);
            this.Controls.Add(this.lbBank);
            this.Controls.Add(this.lbBankTitle);
            this.Name = "WithdrawForm";
            this.Text = "提现";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbBankTitle;
        private System.Windows.Forms.Label lbBank;
        private System.Windows.Forms.Label lbAmountTitle;
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Label lbMoney;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Label lbPayPwd;
        private System.Windows.Forms.TextBox txtPayPwd;
        private System.Windows.Forms.Label lbErrorMsg;
        private CCWin.SkinControl.SkinButton btnOK;
    }
}
