namespace TMS.IM
{
    partial class SetSavePwdForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.tb2P6 = new System.Windows.Forms.TextBox();
            this.tb2P5 = new System.Windows.Forms.TextBox();
            this.tb2P4 = new System.Windows.Forms.TextBox();
            this.tb2P3 = new System.Windows.Forms.TextBox();
            this.tb2P2 = new System.Windows.Forms.TextBox();
            this.tb2P1 = new System.Windows.Forms.TextBox();
            this.lb2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbP6 = new System.Windows.Forms.TextBox();
            this.tbP5 = new System.Windows.Forms.TextBox();
            this.tbP4 = new System.Windows.Forms.TextBox();
            this.tbP3 = new System.Windows.Forms.TextBox();
            this.tbP2 = new System.Windows.Forms.TextBox();
            this.tbP1 = new System.Windows.Forms.TextBox();
            this.lb1 = new System.Windows.Forms.Label();
            this.btnSubmit = new CCWin.SkinControl.SkinButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb2P6);
            this.panel1.Controls.Add(this.tb2P5);
            this.panel1.Controls.Add(this.tb2P4);
            this.panel1.Controls.Add(this.tb2P3);
            this.panel1.Controls.Add(this.tb2P2);
            this.panel1.Controls.Add(this.tb2P1);
            this.panel1.Controls.Add(this.lb2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.tbP6);
            this.panel1.Controls.Add(this.tbP5);
            this.panel1.Controls.Add(this.tbP4);
            this.panel1.Controls.Add(this.tbP3);
            this.panel1.Controls.Add(this.tbP2);
            this.panel1.Controls.Add(this.tbP1);
            this.panel1.Controls.Add(this.lb1);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 31);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(415, 259);
            this.panel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(346, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 169;
            this.label3.Text = "*";
            // 
            // tb2P6
            // 
            this.tb2P6.Location = new System.Drawing.Point(317, 114);
            this.tb2P6.MaxLength = 1;
            this.tb2P6.Name = "tb2P6";
            this.tb2P6.PasswordChar = '*';
            this.tb2P6.Size = new System.Drawing.Size(23, 21);
            this.tb2P6.TabIndex = 168;
            this.tb2P6.TextChanged += new System.EventHandler(this.tb2P6_TextChanged);
            // 
            // tb2P5
            // 
            this.tb2P5.Location = new System.Drawing.Point(288, 114);
            this.tb2P5.MaxLength = 1;
            this.tb2P5.Name = "tb2P5";
            this.tb2P5.PasswordChar = '*';
            this.tb2P5.Size = new System.Drawing.Size(23, 21);
            this.tb2P5.TabIndex = 167;
            this.tb2P5.TextChanged += new System.EventHandler(this.tb2P5_TextChanged);
            // 
            // tb2P4
            // 
            this.tb2P4.Location = new System.Drawing.Point(259, 114);
            this.tb2P4.MaxLength = 1;
            this.tb2P4.Name = "tb2P4";
            this.tb2P4.PasswordChar = '*';
            this.tb2P4.Size = new System.Drawing.Size(23, 21);
            this.tb2P4.TabIndex = 166;
            this.tb2P4.TextChanged += new System.EventHandler(this.tb2P4_TextChanged);
            // 
            // tb2P3
            // 
            this.tb2P3.Location = new System.Drawing.Point(230, 114);
            this.tb2P3.MaxLength = 1;
            this.tb2P3.Name = "tb2P3";
            this.tb2P3.PasswordChar = '*';
            this.tb2P3.Size = new System.Drawing.Size(23, 21);
            this.tb2P3.TabIndex = 165;
            this.tb2P3.TextChanged += new System.EventHandler(this.tb2P3_TextChanged);
            // 
            // tb2P2
            // 
            this.tb2P2.Location = new System.Drawing.Point(201, 114);
            this.tb2P2.MaxLength = 1;
            this.tb2P2.Name = "tb2P2";
            this.tb2P2.PasswordChar = '*';
            this.tb2P2.Size = new System.Drawing.Size(23, 21);
            this.tb2P2.TabIndex = 164;
            this.tb2P2.TextChanged += new System.EventHandler(this.tb2P2_TextChanged);
            // 
            // tb2P1
            // 
            this.tb2P1.Location = new System.Drawing.Point(172, 114);
            this.tb2P1.MaxLength = 1;
            this.tb2P1.Name = "tb2P1";
            this.tb2P1.PasswordChar = '*';
            this.tb2P1.Size = new System.Drawing.Size(23, 21);
            this.tb2P1.TabIndex = 163;
            this.tb2P1.TextChanged += new System.EventHandler(this.tb2P1_TextChanged);
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb2.Location = new System.Drawing.Point(39, 117);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(127, 14);
            this.lb2.TabIndex = 162;
            this.lb2.Text = "重复新安全密码：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(346, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 161;
            this.label14.Text = "*";
            // 
            // tbP6
            // 
            this.tbP6.Location = new System.Drawing.Point(317, 71);
            this.tbP6.MaxLength = 1;
            this.tbP6.Name = "tbP6";
            this.tbP6.PasswordChar = '*';
            this.tbP6.Size = new System.Drawing.Size(23, 21);
            this.tbP6.TabIndex = 5;
            this.tbP6.TextChanged += new System.EventHandler(this.tbP6_TextChanged);
            // 
            // tbP5
            // 
            this.tbP5.Location = new System.Drawing.Point(288, 71);
            this.tbP5.MaxLength = 1;
            this.tbP5.Name = "tbP5";
            this.tbP5.PasswordChar = '*';
            this.tbP5.Size = new System.Drawing.Size(23, 21);
            this.tbP5.TabIndex = 4;
            this.tbP5.TextChanged += new System.EventHandler(this.tbP5_TextChanged);
            // 
            // tbP4
            // 
            this.tbP4.Location = new System.Drawing.Point(259, 71);
            this.tbP4.MaxLength = 1;
            this.tbP4.Name = "tbP4";
            this.tbP4.PasswordChar = '*';
            this.tbP4.Size = new System.Drawing.Size(23, 21);
            this.tbP4.TabIndex = 3;
            this.tbP4.TextChanged += new System.EventHandler(this.tbP4_TextChanged);
            // 
            // tbP3
            // 
            this.tbP3.Location = new System.Drawing.Point(230, 71);
            this.tbP3.MaxLength = 1;
            this.tbP3.Name = "tbP3";
            this.tbP3.PasswordChar = '*';
            this.tbP3.Size = new System.Drawing.Size(23, 21);
            this.tbP3.TabIndex = 2;
            this.tbP3.TextChanged += new System.EventHandler(this.tbP3_TextChanged);
            // 
            // tbP2
            // 
            this.tbP2.Location = new System.Drawing.Point(201, 71);
            this.tbP2.MaxLength = 1;
            this.tbP2.Name = "tbP2";
            this.tbP2.PasswordChar = '*';
            this.tbP2.Size = new System.Drawing.Size(23, 21);
            this.tbP2.TabIndex = 1;
            this.tbP2.TextChanged += new System.EventHandler(this.tbP2_TextChanged);
            // 
            // tbP1
            // 
            this.tbP1.Location = new System.Drawing.Point(172, 71);
            this.tbP1.MaxLength = 1;
            this.tbP1.Name = "tbP1";
            this.tbP1.PasswordChar = '*';
            this.tbP1.Size = new System.Drawing.Size(23, 21);
            this.tbP1.TabIndex = 0;
            this.tbP1.TextChanged += new System.EventHandler(this.tbP1_TextChanged);
            // 
            // lb1
            // 
            this.lb1.AutoSize = true;
            this.lb1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb1.Location = new System.Drawing.Point(69, 74);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(97, 14);
            this.lb1.TabIndex = 154;
            this.lb1.Text = "新安全密码：";
            // 
            // btnSubmit
            // 
            this.btnSubmit.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmit.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnSubmit.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnSubmit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSubmit.DownBack = null;
            this.btnSubmit.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnSubmit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.IsDrawBorder = false;
            this.btnSubmit.IsDrawGlass = false;
            this.btnSubmit.Location = new System.Drawing.Point(168, 196);
            this.btnSubmit.MouseBack = null;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.NormlBack = null;
            this.btnSubmit.Radius = 4;
            this.btnSubmit.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnSubmit.Size = new System.Drawing.Size(75, 30);
            this.btnSubmit.TabIndex = 16;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.UseVisualStyleBackColor = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(98, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 17);
            this.label2.TabIndex = 9;
            this.label2.Text = "安全密码用于提现，请妥善保管，以确保账户安全";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label7.Location = new System.Drawing.Point(98, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(212, 17);
            this.label7.TabIndex = 7;
            this.label7.Text = "为了您的账户安全，请您设置安全密码";
            // 
            // SetSavePwdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 290);
            this.ControlBoxOffset = new System.Drawing.Point(6, 6);
            this.Controls.Add(this.panel1);
            this.Name = "SetSavePwdForm";
            this.ShowDrawIcon = false;
            this.Text = "设置安全密码";
            this.TitleOffset = new System.Drawing.Point(5, 2);
            this.Load += new System.EventHandler(this.SetSavePwdForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private CCWin.SkinControl.SkinButton btnSubmit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb2P6;
        private System.Windows.Forms.TextBox tb2P5;
        private System.Windows.Forms.TextBox tb2P4;
        private System.Windows.Forms.TextBox tb2P3;
        private System.Windows.Forms.TextBox tb2P2;
        private System.Windows.Forms.TextBox tb2P1;
        private System.Windows.Forms.Label lb2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbP6;
        private System.Windows.Forms.TextBox tbP5;
        private System.Windows.Forms.TextBox tbP4;
        private System.Windows.Forms.TextBox tbP3;
        private System.Windows.Forms.TextBox tbP2;
        private System.Windows.Forms.TextBox tbP1;
        private System.Windows.Forms.Label lb1;
    }
}
