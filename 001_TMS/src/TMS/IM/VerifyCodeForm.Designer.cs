namespace TMS.IM
{
    partial class VerifyCodeForm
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
            this.components = new System.ComponentModel.Container();
            this.pnlBank = new System.Windows.Forms.Panel();
            this.lbBankUserName = new System.Windows.Forms.Label();
            this.txtBankUserName = new System.Windows.Forms.TextBox();
            this.lbBankOwned = new System.Windows.Forms.Label();
            this.txtBankOwned = new System.Windows.Forms.TextBox();
            this.lbBankNoTitle = new System.Windows.Forms.Label();
            this.txtBankNo = new System.Windows.Forms.TextBox();
            this.pnlCode = new System.Windows.Forms.Panel();
            this.lbPhoneTitle = new System.Windows.Forms.Label();
            this.lbPhone = new System.Windows.Forms.Label();
            this.lbCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.btnSendCode = new CCWin.SkinControl.SkinButton();
            this.lbErrorMsg = new System.Windows.Forms.Label();
            this.btnNext = new CCWin.SkinControl.SkinButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlBank.SuspendLayout();
            this.pnlCode.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBank
            // 
            this.pnlBank.Controls.Add(this.txtBankNo);
            this.pnlBank.Controls.Add(this.lbBankNoTitle);
            this.pnlBank.Controls.Add(this.txtBankOwned);
            this.pnlBank.Controls.Add(this.lbBankOwned);
            this.pnlBank.Controls.Add(this.txtBankUserName);
            this.pnlBank.Controls.Add(this.lbBankUserName);
            this.pnlBank.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBank.Location = new System.Drawing.Point(0, 0);
            this.pnlBank.Name = "pnlBank";
            this.pnlBank.Size = new System.Drawing.Size(400, 120);
            this.pnlBank.TabIndex = 0;
            // 
            // lbBankUserName
            // 
            this.lbBankUserName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBankUserName.Location = new System.Drawing.Point(30, 17);
            this.lbBankUserName.Name = "lbBankUserName";
            this.lbBankUserName.Size = new System.Drawing.Size(85, 25);
            this.lbBankUserName.Text = "持卡人";
            this.lbBankUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankUserName
            // 
            this.txtBankUserName.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBankUserName.Location = new System.Drawing.Point(120, 15);
            this.txtBankUserName.MaxLength = 20;
            this.txtBankUserName.Name = "txtBankUserName";
            this.txtBankUserName.Size = new System.Drawing.Size(230, 27);
            this.txtBankUserName.TabIndex = 0;
            // 
            // lbBankOwned
            // 
            this.lbBankOwned.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBankOwned.Location = new System.Drawing.Point(30, 52);
            this.lbBankOwned.Name = "lbBankOwned";
            this.lbBankOwned.Size = new System.Drawing.Size(85, 25);
            this.lbBankOwned.Text = "开户银行";
            this.lbBankOwned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankOwned
            // 
            this.txtBankOwned.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBankOwned.Location = new System.Drawing.Point(120, 50);
            this.txtBankOwned.MaxLength = 30;
            this.txtBankOwned.Name = "txtBankOwned";
            this.txtBankOwned.Size = new System.Drawing.Size(230, 27);
            this.txtBankOwned.TabIndex = 1;
            // 
            // lbBankNoTitle
            // 
            this.lbBankNoTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBankNoTitle.Location = new System.Drawing.Point(30, 87);
            this.lbBankNoTitle.Name = "lbBankNoTitle";
            this.lbBankNoTitle.Size = new System.Drawing.Size(85, 25);
            this.lbBankNoTitle.Text = "银行卡号";
            this.lbBankNoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBankNo
            // 
            this.txtBankNo.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtBankNo.Location = new System.Drawing.Point(120, 85);
            this.txtBankNo.MaxLength = 19;
            this.txtBankNo.Name = "txtBankNo";
            this.txtBankNo.Size = new System.Drawing.Size(230, 27);
            this.txtBankNo.TabIndex = 2;
            // 
            // pnlCode
            // 
            this.pnlCode.Controls.Add(this.btnNext);
            this.pnlCode.Controls.Add(this.lbErrorMsg);
            this.pnlCode.Controls.Add(this.btnSendCode);
            this.pnlCode.Controls.Add(this.txtCode);
            this.pnlCode.Controls.Add(this.lbCode);
            this.pnlCode.Controls.Add(this.lbPhone);
            this.pnlCode.Controls.Add(this.lbPhoneTitle);
            this.pnlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCode.Location = new System.Drawing.Point(0, 120);
            this.pnlCode.Name = "pnlCode";
            this.pnlCode.Size = new System.Drawing.Size(400, 170);
            this.pnlCode.TabIndex = 1;
            // 
            // lbPhoneTitle
            // 
            this.lbPhoneTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbPhoneTitle.Location = new System.Drawing.Point(30, 15);
            this.lbPhoneTitle.Name = "lbPhoneTitle";
            this.lbPhoneTitle.Size = new System.Drawing.Size(85, 25);
            this.lbPhoneTitle.Text = "手机号码";
            this.lbPhoneTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPhone
            // 
            this.lbPhone.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbPhone.Location = new System.Drawing.Point(120, 15);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(230, 25);
            this.lbPhone.Text = "";
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCode
            // 
            this.lbCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbCode.Location = new System.Drawing.Point(30, 52);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(85, 25);
            this.lbCode.Text = "验证码";
            this.lbCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtCode.Location = new System.Drawing.Point(120, 50);
            this.txtCode.MaxLength = 6;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(120, 27);
            this.txtCode.TabIndex = 0;
            // 
            // btnSendCode
            // 
            this.btnSendCode.BackColor = System.Drawing.Color.Transparent;
            this.btnSendCode.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnSendCode.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnSendCode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSendCode.DownBack = null;
            this.btnSendCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnSendCode.ForeColor = System.Drawing.Color.White;
            this.btnSendCode.IsDrawGlass = false;
            this.btnSendCode.Location = new System.Drawing.Point(250, 49);
            this.btnSendCode.MouseBack = null;
            this.btnSendCode.Name = "btnSendCode";
            this.btnSendCode.NormlBack = null;
            this.btnSendCode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSendCode.Size = new System.Drawing.Size(100, 29);
            this.btnSendCode.TabIndex = 1;
            this.btnSendCode.Text = "获取验证码";
            this.btnSendCode.UseVisualStyleBackColor = false;
            this.btnSendCode.Click += new System.EventHandler(this.btnSendCode_Click);
            // 
            // lbErrorMsg
            // 
            this.lbErrorMsg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lbErrorMsg.Location = new System.Drawing.Point(120, 85);
            this.lbErrorMsg.Name = "lbErrorMsg";
            this.lbErrorMsg.Size = new System.Drawing.Size(250, 25);
            this.lbErrorMsg.Text = "";
            this.lbErrorMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnNext.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(129)))), ((int)(((byte)(255)))));
            this.btnNext.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnNext.DownBack = null;
            this.btnNext.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.IsDrawGlass = false;
            this.btnNext.Location = new System.Drawing.Point(120, 115);
            this.btnNext.MouseBack = null;
            this.btnNext.Name = "btnNext";
            this.btnNext.NormlBack = null;
            this.btnNext.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnNext.Size = new System.Drawing.Size(230, 36);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // VerifyCodeForm
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.pnlCode);
            this.Controls.Add(this.pnlBank);
            this.Name = "VerifyCodeForm";
            this.Text = "短信验证";
            this.pnlBank.ResumeLayout(false);
            this.pnlBank.PerformLayout();
            this.pnlCode.ResumeLayout(false);
            this.pnlCode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBank;
        private System.Windows.Forms.Label lbBankUserName;
        private System.Windows.Forms.TextBox txtBankUserName;
        private System.Windows.Forms.Label lbBankOwned;
        private System.Windows.Forms.TextBox txtBankOwned;
        private System.Windows.Forms.Label lbBankNoTitle;
        private System.Windows.Forms.TextBox txtBankNo;
        private System.Windows.Forms.Panel pnlCode;
        private System.Windows.Forms.Label lbPhoneTitle;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.TextBox txtCode;
        private CCWin.SkinControl.SkinButton btnSendCode;
        private System.Windows.Forms.Label lbErrorMsg;
        private CCWin.SkinControl.SkinButton btnNext;
        private System.Windows.Forms.Timer timer1;
    }
}
