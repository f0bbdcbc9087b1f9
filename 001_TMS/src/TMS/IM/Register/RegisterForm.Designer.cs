namespace TMS.IM.Register
{
    partial class RegisterForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTab1 = new System.Windows.Forms.Panel();
            this.lbTitle1 = new System.Windows.Forms.Label();
            this.lbusername = new System.Windows.Forms.Label();
            this.txtusername = new TMS.Control.ZGTextBox();
            this.lbcode = new System.Windows.Forms.Label();
            this.txtcode = new TMS.Control.ZGTextBox();
            this.btnSendCode = new CCWin.SkinControl.SkinButton();
            this.lbpassword = new System.Windows.Forms.Label();
            this.txtpassword = new TMS.Control.ZGTextBox();
            this.lbpassword2 = new System.Windows.Forms.Label();
            this.txtpassword2 = new TMS.Control.ZGTextBox();
            this.lbmsg = new System.Windows.Forms.Label();
            this.btnNext = new CCWin.SkinControl.SkinButton();
            this.tab2UC1 = new TMS.IM.Register.Tab2UC();
            this.pnlTab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTab1
            // 
            this.pnlTab1.BackColor = System.Drawing.Color.White;
            this.pnlTab1.Controls.Add(this.lbmsg);
            this.pnlTab1.Controls.Add(this.btnNext);
            this.pnlTab1.Controls.Add(this.btnSendCode);
            this.pnlTab1.Controls.Add(this.txtpassword2);
            this.pnlTab1.Controls.Add(this.txtpassword);
            this.pnlTab1.Controls.Add(this.txtcode);
            this.pnlTab1.Controls.Add(this.txtusername);
            this.pnlTab1.Controls.Add(this.lbpassword2);
            this.pnlTab1.Controls.Add(this.lbpassword);
            this.pnlTab1.Controls.Add(this.lbcode);
            this.pnlTab1.Controls.Add(this.lbusername);
            this.pnlTab1.Controls.Add(this.lbTitle1);
            this.pnlTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab1.Location = new System.Drawing.Point(0, 0);
            this.pnlTab1.Name = "pnlTab1";
            this.pnlTab1.Size = new System.Drawing.Size(700, 420);
            this.pnlTab1.TabIndex = 0;
            // 
            // lbTitle1
            // 
            this.lbTitle1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lbTitle1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbTitle1.Location = new System.Drawing.Point(0, 40);
            this.lbTitle1.Name = "lbTitle1";
            this.lbTitle1.Size = new System.Drawing.Size(700, 35);
            this.lbTitle1.TabIndex = 0;
            this.lbTitle1.Text = "填写账号信息";
            this.lbTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbusername
            // 
            this.lbusername.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbusername.Location = new System.Drawing.Point(130, 110);
            this.lbusername.Name = "lbusername";
            this.lbusername.Size = new System.Drawing.Size(80, 27);
            this.lbusername.TabIndex = 1;
            this.lbusername.Text = "手机号码";
            this.lbusername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtusername
            // 
            this.txtusername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtusername.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtusername.Location = new System.Drawing.Point(220, 109);
            this.txtusername.MaxLength = 11;
            this.txtusername.Name = "txtusername";
            this.txtusername.NullText = "请输入手机号码";
            this.txtusername.Size = new System.Drawing.Size(307, 29);
            this.txtusername.TabIndex = 2;
            // 
            // lbcode
            // 
            this.lbcode.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbcode.Location = new System.Drawing.Point(130, 160);
            this.lbcode.Name = "lbcode";
            this.lbcode.Size = new System.Drawing.Size(80, 27);
            this.lbcode.TabIndex = 3;
            this.lbcode.Text = "验证码";
            this.lbcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcode
            // 
            this.txtcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtcode.Location = new System.Drawing.Point(220, 159);
            this.txtcode.MaxLength = 6;
            this.txtcode.Name = "txtcode";
            this.txtcode.NullText = "请输入验证码";
            this.txtcode.Size = new System.Drawing.Size(190, 29);
            this.txtcode.TabIndex = 4;
            // 
            // btnSendCode
            // 
            this.btnSendCode.BackColor = System.Drawing.Color.Transparent;
            this.btnSendCode.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnSendCode.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnSendCode.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSendCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendCode.DownBack = null;
            this.btnSendCode.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnSendCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSendCode.ForeColor = System.Drawing.Color.White;
            this.btnSendCode.IsDrawBorder = false;
            this.btnSendCode.IsDrawGlass = false;
            this.btnSendCode.Location = new System.Drawing.Point(417, 158);
            this.btnSendCode.MouseBack = null;
            this.btnSendCode.Name = "btnSendCode";
            this.btnSendCode.NormlBack = null;
            this.btnSendCode.Radius = 4;
            this.btnSendCode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSendCode.Size = new System.Drawing.Size(110, 31);
            this.btnSendCode.TabIndex = 5;
            this.btnSendCode.Text = "获取验证码";
            this.btnSendCode.UseVisualStyleBackColor = false;
            this.btnSendCode.Click += new System.EventHandler(this.btnSendCode_Click);
            // 
            // lbpassword
            // 
            this.lbpassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbpassword.Location = new System.Drawing.Point(130, 210);
            this.lbpassword.Name = "lbpassword";
            this.lbpassword.Size = new System.Drawing.Size(80, 27);
            this.lbpassword.TabIndex = 6;
            this.lbpassword.Text = "密码";
            this.lbpassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpassword
            // 
            this.txtpassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpassword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtpassword.Location = new System.Drawing.Point(220, 209);
            this.txtpassword.MaxLength = 20;
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.NullText = "请输入密码";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(307, 29);
            this.txtpassword.TabIndex = 7;
            // 
            // lbpassword2
            // 
            this.lbpassword2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbpassword2.Location = new System.Drawing.Point(130, 260);
            this.lbpassword2.Name = "lbpassword2";
            this.lbpassword2.Size = new System.Drawing.Size(80, 27);
            this.lbpassword2.TabIndex = 8;
            this.lbpassword2.Text = "确认密码";
            this.lbpassword2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpassword2
            // 
            this.txtpassword2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpassword2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtpassword2.Location = new System.Drawing.Point(220, 259);
            this.txtpassword2.MaxLength = 20;
            this.txtpassword2.Name = "txtpassword2";
            this.txtpassword2.NullText = "请再次输入密码";
            this.txtpassword2.PasswordChar = '*';
            this.txtpassword2.Size = new System.Drawing.Size(307, 29);
            this.txtpassword2.TabIndex = 9;
            // 
            // lbmsg
            // 
            this.lbmsg.AutoSize = true;
            this.lbmsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbmsg.ForeColor = System.Drawing.Color.Red;
            this.lbmsg.Location = new System.Drawing.Point(218, 305);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(0, 21);
            this.lbmsg.TabIndex = 12;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnNext.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnNext.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.DownBack = null;
            this.btnNext.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnNext.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNext.ForeColor = System.Drawing.Color.White;
            this.btnNext.IsDrawBorder = false;
            this.btnNext.IsDrawGlass = false;
            this.btnNext.Location = new System.Drawing.Point(312, 375);
            this.btnNext.MouseBack = null;
            this.btnNext.Name = "btnNext";
            this.btnNext.NormlBack = null;
            this.btnNext.Radius = 4;
            this.btnNext.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnNext.Size = new System.Drawing.Size(75, 30);
            this.btnNext.TabIndex = 11;
            this.btnNext.Text = "下一步";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // tab2UC1
            // 
            this.tab2UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab2UC1.Location = new System.Drawing.Point(0, 0);
            this.tab2UC1.Name = "tab2UC1";
            this.tab2UC1.Size = new System.Drawing.Size(700, 420);
            this.tab2UC1.TabIndex = 1;
            this.tab2UC1.Visible = false;
            // 
            // RegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.pnlTab1);
            this.Controls.Add(this.tab2UC1);
            this.Name = "RegisterForm";
            this.Text = "注册";
            this.Load += new System.EventHandler(this.RegisterForm_Load);
            this.pnlTab1.ResumeLayout(false);
            this.pnlTab1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTab1;
        private System.Windows.Forms.Label lbTitle1;
        private System.Windows.Forms.Label lbusername;
        private TMS.Control.ZGTextBox txtusername;
        private System.Windows.Forms.Label lbcode;
        private TMS.Control.ZGTextBox txtcode;
        private CCWin.SkinControl.SkinButton btnSendCode;
        private System.Windows.Forms.Label lbpassword;
        private TMS.Control.ZGTextBox txtpassword;
        private System.Windows.Forms.Label lbpassword2;
        private TMS.Control.ZGTextBox txtpassword2;
        private System.Windows.Forms.Label lbmsg;
        private CCWin.SkinControl.SkinButton btnNext;
        private TMS.IM.Register.Tab2UC tab2UC1;
    }
}
