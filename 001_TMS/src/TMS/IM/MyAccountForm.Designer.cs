namespace TMS.IM
{
    partial class MyAccountForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyAccountForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbPayFreePwd = new System.Windows.Forms.Label();
            this.btnFreePwdSet = new CCWin.SkinControl.SkinButton();
            this.lbPayPwdSeted = new System.Windows.Forms.Label();
            this.btnPayPwdSet = new CCWin.SkinControl.SkinButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbBank = new System.Windows.Forms.Label();
            this.lbPwdSeted = new System.Windows.Forms.Label();
            this.btnChangePwd = new CCWin.SkinControl.SkinButton();
            this.btnChangeBankNo = new CCWin.SkinControl.SkinButton();
            this.btnBindBank = new CCWin.SkinControl.SkinButton();
            this.lbBankNo = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnThird = new System.Windows.Forms.PictureBox();
            this.linkLbDetail = new System.Windows.Forms.PictureBox();
            this.lbErrorMsg = new System.Windows.Forms.Label();
            this.btnWithdraw = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbExtractAmount = new System.Windows.Forms.Label();
            this.lbGuardAmount = new System.Windows.Forms.Label();
            this.lbSumAmount = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnThird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLbDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWithdraw)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbPayFreePwd);
            this.panel1.Controls.Add(this.btnFreePwdSet);
            this.panel1.Controls.Add(this.lbPayPwdSeted);
            this.panel1.Controls.Add(this.btnPayPwdSet);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lbBank);
            this.panel1.Controls.Add(this.lbPwdSeted);
            this.panel1.Controls.Add(this.btnChangePwd);
            this.panel1.Controls.Add(this.btnChangeBankNo);
            this.panel1.Controls.Add(this.btnBindBank);
            this.panel1.Controls.Add(this.lbBankNo);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1062, 693);
            this.panel1.TabIndex = 0;
            // 
            // lbPayFreePwd
            // 
            this.lbPayFreePwd.AutoSize = true;
            this.lbPayFreePwd.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPayFreePwd.ForeColor = System.Drawing.Color.OliveDrab;
            this.lbPayFreePwd.Location = new System.Drawing.Point(608, 527);
            this.lbPayFreePwd.Name = "lbPayFreePwd";
            this.lbPayFreePwd.Size = new System.Drawing.Size(145, 26);
            this.lbPayFreePwd.TabIndex = 168;
            this.lbPayFreePwd.Text = "未开启免密支付";
            this.lbPayFreePwd.Visible = false;
            // 
            // btnFreePwdSet
            // 
            this.btnFreePwdSet.BackColor = System.Drawing.Color.Transparent;
            this.btnFreePwdSet.BaseColor = System.Drawing.Color.White;
            this.btnFreePwdSet.BorderColor = System.Drawing.Color.Red;
            this.btnFreePwdSet.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnFreePwdSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFreePwdSet.DownBack = null;
            this.btnFreePwdSet.DownBaseColor = System.Drawing.Color.White;
            this.btnFreePwdSet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFreePwdSet.ForeColor = System.Drawing.Color.Red;
            this.btnFreePwdSet.IsDrawGlass = false;
            this.btnFreePwdSet.Location = new System.Drawing.Point(920, 525);
            this.btnFreePwdSet.MouseBack = null;
            this.btnFreePwdSet.MouseBaseColor = System.Drawing.Color.White;
            this.btnFreePwdSet.Name = "btnFreePwdSet";
            this.btnFreePwdSet.NormlBack = null;
            this.btnFreePwdSet.Radius = 4;
            this.btnFreePwdSet.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnFreePwdSet.Size = new System.Drawing.Size(80, 30);
            this.btnFreePwdSet.TabIndex = 167;
            this.btnFreePwdSet.Text = "开启免密";
            this.btnFreePwdSet.UseVisualStyleBackColor = false;
            this.btnFreePwdSet.Visible = false;
            this.btnFreePwdSet.Click += new System.EventHandler(this.btnFreePwdSet_Click);
            // 
            // lbPayPwdSeted
            // 
            this.lbPayPwdSeted.AutoSize = true;
            this.lbPayPwdSeted.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPayPwdSeted.ForeColor = System.Drawing.Color.OliveDrab;
            this.lbPayPwdSeted.Location = new System.Drawing.Point(608, 484);
            this.lbPayPwdSeted.Name = "lbPayPwdSeted";
            this.lbPayPwdSeted.Size = new System.Drawing.Size(69, 26);
            this.lbPayPwdSeted.TabIndex = 166;
            this.lbPayPwdSeted.Text = "已设置";
            this.lbPayPwdSeted.Visible = false;
            // 
            // btnPayPwdSet
            // 
            this.btnPayPwdSet.BackColor = System.Drawing.Color.Transparent;
            this.btnPayPwdSet.BaseColor = System.Drawing.Color.White;
            this.btnPayPwdSet.BorderColor = System.Drawing.Color.Red;
            this.btnPayPwdSet.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPayPwdSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPayPwdSet.DownBack = null;
            this.btnPayPwdSet.DownBaseColor = System.Drawing.Color.White;
            this.btnPayPwdSet.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPayPwdSet.ForeColor = System.Drawing.Color.Red;
            this.btnPayPwdSet.IsDrawGlass = false;
            this.btnPayPwdSet.Location = new System.Drawing.Point(920, 482);
            this.btnPayPwdSet.MouseBack = null;
            this.btnPayPwdSet.MouseBaseColor = System.Drawing.Color.White;
            this.btnPayPwdSet.Name = "btnPayPwdSet";
            this.btnPayPwdSet.NormlBack = null;
            this.btnPayPwdSet.Radius = 4;
            this.btnPayPwdSet.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPayPwdSet.Size = new System.Drawing.Size(80, 30);
            this.btnPayPwdSet.TabIndex = 165;
            this.btnPayPwdSet.Text = "设 置";
            this.btnPayPwdSet.UseVisualStyleBackColor = false;
            this.btnPayPwdSet.Click += new System.EventHandler(this.btnPayPwdSet_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Image = global::TMS.IM.Properties.Resources.支付密码;
            this.pictureBox1.Location = new System.Drawing.Point(307, 478);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(218, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 164;
            this.pictureBox1.TabStop = false;
            // 
            // lbBank
            // 
            this.lbBank.AutoSize = true;
            this.lbBank.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBank.Location = new System.Drawing.Point(585, 187);
            this.lbBank.Name = "lbBank";
            this.lbBank.Size = new System.Drawing.Size(108, 17);
            this.lbBank.TabIndex = 163;
            this.lbBank.Text = "**** **** **** 8888";
            // 
            // lbPwdSeted
            // 
            this.lbPwdSeted.AutoSize = true;
            this.lbPwdSeted.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPwdSeted.ForeColor = System.Drawing.Color.OliveDrab;
            this.lbPwdSeted.Location = new System.Drawing.Point(608, 326);
            this.lbPwdSeted.Name = "lbPwdSeted";
            this.lbPwdSeted.Size = new System.Drawing.Size(69, 26);
            this.lbPwdSeted.TabIndex = 161;
            this.lbPwdSeted.Text = "已设置";
            this.lbPwdSeted.Visible = false;
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.BackColor = System.Drawing.Color.Transparent;
            this.btnChangePwd.BaseColor = System.Drawing.Color.White;
            this.btnChangePwd.BorderColor = System.Drawing.Color.Red;
            this.btnChangePwd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnChangePwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangePwd.DownBack = null;
            this.btnChangePwd.DownBaseColor = System.Drawing.Color.White;
            this.btnChangePwd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangePwd.ForeColor = System.Drawing.Color.Red;
            this.btnChangePwd.IsDrawGlass = false;
            this.btnChangePwd.Location = new System.Drawing.Point(922, 324);
            this.btnChangePwd.MouseBack = null;
            this.btnChangePwd.MouseBaseColor = System.Drawing.Color.White;
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.NormlBack = null;
            this.btnChangePwd.Radius = 4;
            this.btnChangePwd.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnChangePwd.Size = new System.Drawing.Size(80, 30);
            this.btnChangePwd.TabIndex = 160;
            this.btnChangePwd.Text = "修 改";
            this.btnChangePwd.UseVisualStyleBackColor = false;
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // btnChangeBankNo
            // 
            this.btnChangeBankNo.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeBankNo.BaseColor = System.Drawing.Color.White;
            this.btnChangeBankNo.BorderColor = System.Drawing.Color.Red;
            this.btnChangeBankNo.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnChangeBankNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeBankNo.DownBack = null;
            this.btnChangeBankNo.DownBaseColor = System.Drawing.Color.White;
            this.btnChangeBankNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangeBankNo.ForeColor = System.Drawing.Color.Red;
            this.btnChangeBankNo.IsDrawGlass = false;
            this.btnChangeBankNo.Location = new System.Drawing.Point(922, 147);
            this.btnChangeBankNo.MouseBack = null;
            this.btnChangeBankNo.MouseBaseColor = System.Drawing.Color.White;
            this.btnChangeBankNo.Name = "btnChangeBankNo";
            this.btnChangeBankNo.NormlBack = null;
            this.btnChangeBankNo.Radius = 4;
            this.btnChangeBankNo.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnChangeBankNo.Size = new System.Drawing.Size(80, 30);
            this.btnChangeBankNo.TabIndex = 159;
            this.btnChangeBankNo.Text = "更 换";
            this.btnChangeBankNo.UseVisualStyleBackColor = false;
            this.btnChangeBankNo.Visible = false;
            this.btnChangeBankNo.Click += new System.EventHandler(this.btnChangeBankNo_Click);
            // 
            // btnBindBank
            // 
            this.btnBindBank.BackColor = System.Drawing.Color.Transparent;
            this.btnBindBank.BaseColor = System.Drawing.Color.White;
            this.btnBindBank.BorderColor = System.Drawing.Color.Red;
            this.btnBindBank.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBindBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBindBank.DownBack = null;
            this.btnBindBank.DownBaseColor = System.Drawing.Color.White;
            this.btnBindBank.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBindBank.ForeColor = System.Drawing.Color.Red;
            this.btnBindBank.IsDrawGlass = false;
            this.btnBindBank.Location = new System.Drawing.Point(922, 147);
            this.btnBindBank.MouseBack = null;
            this.btnBindBank.MouseBaseColor = System.Drawing.Color.White;
            this.btnBindBank.Name = "btnBindBank";
            this.btnBindBank.NormlBack = null;
            this.btnBindBank.Radius = 4;
            this.btnBindBank.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnBindBank.Size = new System.Drawing.Size(80, 30);
            this.btnBindBank.TabIndex = 16;
            this.btnBindBank.Text = "去绑卡";
            this.btnBindBank.UseVisualStyleBackColor = false;
            this.btnBindBank.Click += new System.EventHandler(this.btnBindBank_Click);
            // 
            // lbBankNo
            // 
            this.lbBankNo.AutoSize = true;
            this.lbBankNo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBankNo.Location = new System.Drawing.Point(583, 151);
            this.lbBankNo.Name = "lbBankNo";
            this.lbBankNo.Size = new System.Drawing.Size(186, 26);
            this.lbBankNo.TabIndex = 158;
            this.lbBankNo.Text = "**** **** **** 8888";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox3.Image = global::TMS.IM.Properties.Resources.提现密码;
            this.pictureBox3.Location = new System.Drawing.Point(307, 296);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(218, 80);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 157;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Image = global::TMS.IM.Properties.Resources.提现银行卡;
            this.pictureBox2.Location = new System.Drawing.Point(307, 124);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(218, 80);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 156;
            this.pictureBox2.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::TMS.IM.Properties.Resources.我的账户_左;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.btnThird);
            this.panel2.Controls.Add(this.linkLbDetail);
            this.panel2.Controls.Add(this.lbErrorMsg);
            this.panel2.Controls.Add(this.btnWithdraw);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.lbExtractAmount);
            this.panel2.Controls.Add(this.lbGuardAmount);
            this.panel2.Controls.Add(this.lbSumAmount);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(274, 693);
            this.panel2.TabIndex = 155;
            // 
            // btnThird
            // 
            this.btnThird.BackColor = System.Drawing.Color.Transparent;
            this.btnThird.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThird.Image = ((System.Drawing.Image)(resources.GetObject("btnThird.Image")));
            this.btnThird.Location = new System.Drawing.Point(33, 534);
            this.btnThird.Name = "btnThird";
            this.btnThird.Size = new System.Drawing.Size(209, 48);
            this.btnThird.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnThird.TabIndex = 155;
            this.btnThird.TabStop = false;
            this.btnThird.Click += new System.EventHandler(this.btnThird_Click);
            // 
            // linkLbDetail
            // 
            this.linkLbDetail.BackColor = System.Drawing.Color.Transparent;
            this.linkLbDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLbDetail.Image = global::TMS.IM.Properties.Resources.查看账单;
            this.linkLbDetail.Location = new System.Drawing.Point(30, 462);
            this.linkLbDetail.Name = "linkLbDetail";
            this.linkLbDetail.Size = new System.Drawing.Size(209, 48);
            this.linkLbDetail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.linkLbDetail.TabIndex = 19;
            this.linkLbDetail.TabStop = false;
            this.linkLbDetail.Click += new System.EventHandler(this.linkLbDetail_Click);
            // 
            // lbErrorMsg
            // 
            this.lbErrorMsg.AutoSize = true;
            this.lbErrorMsg.BackColor = System.Drawing.Color.Transparent;
            this.lbErrorMsg.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.lbErrorMsg.Location = new System.Drawing.Point(30, 359);
            this.lbErrorMsg.Name = "lbErrorMsg";
            this.lbErrorMsg.Size = new System.Drawing.Size(96, 17);
            this.lbErrorMsg.TabIndex = 154;
            this.lbErrorMsg.Text = "请先绑定银行卡!";
            // 
            // btnWithdraw
            // 
            this.btnWithdraw.BackColor = System.Drawing.Color.Transparent;
            this.btnWithdraw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWithdraw.Image = global::TMS.IM.Properties.Resources.提现_大_;
            this.btnWithdraw.Location = new System.Drawing.Point(30, 390);
            this.btnWithdraw.Name = "btnWithdraw";
            this.btnWithdraw.Size = new System.Drawing.Size(209, 48);
            this.btnWithdraw.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnWithdraw.TabIndex = 18;
            this.btnWithdraw.TabStop = false;
            this.btnWithdraw.Click += new System.EventHandler(this.btnWithdraw_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(102, 331);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(15, 15);
            this.panel3.TabIndex = 9;
            // 
            // lbExtractAmount
            // 
            this.lbExtractAmount.AutoSize = true;
            this.lbExtractAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbExtractAmount.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbExtractAmount.ForeColor = System.Drawing.Color.White;
            this.lbExtractAmount.Location = new System.Drawing.Point(88, 244);
            this.lbExtractAmount.Name = "lbExtractAmount";
            this.lbExtractAmount.Size = new System.Drawing.Size(80, 21);
            this.lbExtractAmount.TabIndex = 5;
            this.lbExtractAmount.Text = "￥0.00";
            // 
            // lbGuardAmount
            // 
            this.lbGuardAmount.AutoSize = true;
            this.lbGuardAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbGuardAmount.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGuardAmount.ForeColor = System.Drawing.Color.White;
            this.lbGuardAmount.Location = new System.Drawing.Point(19, 305);
            this.lbGuardAmount.Name = "lbGuardAmount";
            this.lbGuardAmount.Size = new System.Drawing.Size(57, 21);
            this.lbGuardAmount.TabIndex = 6;
            this.lbGuardAmount.Text = "￥0.00";
            // 
            // lbSumAmount
            // 
            this.lbSumAmount.AutoSize = true;
            this.lbSumAmount.BackColor = System.Drawing.Color.Transparent;
            this.lbSumAmount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbSumAmount.ForeColor = System.Drawing.Color.White;
            this.lbSumAmount.Location = new System.Drawing.Point(172, 305);
            this.lbSumAmount.Name = "lbSumAmount";
            this.lbSumAmount.Size = new System.Drawing.Size(57, 21);
            this.lbSumAmount.TabIndex = 8;
            this.lbSumAmount.Text = "￥0.00";
            // 
            // toolTip1
            // 
            this.toolTip1.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            // 
            // MyAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 724);
            this.ControlBoxOffset = new System.Drawing.Point(6, 6);
            this.Controls.Add(this.panel1);
            this.Name = "MyAccountForm";
            this.ShowDrawIcon = false;
            this.Text = "我的账户";
            this.TitleCenter = false;
            this.TitleOffset = new System.Drawing.Point(5, 2);
            this.Load += new System.EventHandler(this.MyAccountForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnThird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLbDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWithdraw)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbSumAmount;
        private System.Windows.Forms.Label lbGuardAmount;
        private System.Windows.Forms.Label lbExtractAmount;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbErrorMsg;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox btnWithdraw;
        private System.Windows.Forms.PictureBox linkLbDetail;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbBankNo;
        private System.Windows.Forms.PictureBox pictureBox3;
        private CCWin.SkinControl.SkinButton btnChangePwd;
        private CCWin.SkinControl.SkinButton btnChangeBankNo;
        private CCWin.SkinControl.SkinButton btnBindBank;
        private System.Windows.Forms.Label lbPwdSeted;
        private System.Windows.Forms.Label lbBank;
        private CCWin.SkinControl.SkinButton btnFreePwdSet;
        private System.Windows.Forms.Label lbPayPwdSeted;
        private CCWin.SkinControl.SkinButton btnPayPwdSet;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbPayFreePwd;
        private System.Windows.Forms.PictureBox btnThird;
    }
}
