namespace TMS.IM.Canvassion
{
    partial class PrintSetForm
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
            this.btnSave = new TMS.Control.Control.ZGImage();
            this.txt1 = new TMS.Control.ZGTextBox();
            this.txt2 = new TMS.Control.ZGTextBox();
            this.txt5 = new TMS.Control.ZGTextBox();
            this.txt6 = new TMS.Control.ZGTextBox();
            this.cbPrinter = new TMS.Control.Control.ZGComboBox();
            this.btnDesign = new TMS.Control.Control.ZGImage();
            this.rbSize80 = new System.Windows.Forms.RadioButton();
            this.rbSize100 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ConfirmText = null;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = global::TMS.IM.Properties.Resources.保存按钮;
            this.btnSave.Location = new System.Drawing.Point(415, 646);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(192, 53);
            this.btnSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSave.TabIndex = 10039;
            this.btnSave.TabStop = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txt1
            // 
            this.txt1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txt1.FilterChars = null;
            this.txt1.Font = new System.Drawing.Font("宋体", 12F);
            this.txt1.FormatString = "########0.####";
            this.txt1.HotColor = System.Drawing.Color.DodgerBlue;
            this.txt1.Location = new System.Drawing.Point(587, 111);
            this.txt1.MeasureName = "";
            this.txt1.Name = "txt1";
            this.txt1.NullText = "";
            this.txt1.Size = new System.Drawing.Size(393, 26);
            this.txt1.TabIndex = 10040;
            // 
            // txt2
            // 
            this.txt2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txt2.FilterChars = null;
            this.txt2.Font = new System.Drawing.Font("宋体", 12F);
            this.txt2.FormatString = "########0.####";
            this.txt2.HotColor = System.Drawing.Color.DodgerBlue;
            this.txt2.Location = new System.Drawing.Point(587, 150);
            this.txt2.MeasureName = "";
            this.txt2.Name = "txt2";
            this.txt2.NullText = "";
            this.txt2.Size = new System.Drawing.Size(393, 26);
            this.txt2.TabIndex = 10041;
            // 
            // txt5
            // 
            this.txt5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txt5.FilterChars = null;
            this.txt5.Font = new System.Drawing.Font("宋体", 12F);
            this.txt5.FormatString = "########0.####";
            this.txt5.HotColor = System.Drawing.Color.DodgerBlue;
            this.txt5.Location = new System.Drawing.Point(587, 189);
            this.txt5.MeasureName = "";
            this.txt5.Name = "txt5";
            this.txt5.NullText = "";
            this.txt5.Size = new System.Drawing.Size(393, 26);
            this.txt5.TabIndex = 10044;
            // 
            // txt6
            // 
            this.txt6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txt6.FilterChars = null;
            this.txt6.Font = new System.Drawing.Font("宋体", 12F);
            this.txt6.FormatString = "########0.####";
            this.txt6.HotColor = System.Drawing.Color.DodgerBlue;
            this.txt6.Location = new System.Drawing.Point(587, 228);
            this.txt6.MeasureName = "";
            this.txt6.Name = "txt6";
            this.txt6.NullText = "";
            this.txt6.Size = new System.Drawing.Size(393, 26);
            this.txt6.TabIndex = 10045;
            // 
            // cbPrinter
            // 
            this.cbPrinter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.cbPrinter.Font = new System.Drawing.Font("宋体", 12F);
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HotColor = System.Drawing.Color.DodgerBlue;
            this.cbPrinter.Location = new System.Drawing.Point(50, 602);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(461, 24);
            this.cbPrinter.TabIndex = 10047;
            // 
            // btnDesign
            // 
            this.btnDesign.BackColor = System.Drawing.Color.Transparent;
            this.btnDesign.ConfirmText = null;
            this.btnDesign.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesign.Image = global::TMS.IM.Properties.Resources.打印设计;
            this.btnDesign.Location = new System.Drawing.Point(886, 36);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(91, 31);
            this.btnDesign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnDesign.TabIndex = 10048;
            this.btnDesign.TabStop = false;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // rbSize80
            // 
            this.rbSize80.AutoSize = true;
            this.rbSize80.Font = new System.Drawing.Font("宋体", 12F);
            this.rbSize80.Location = new System.Drawing.Point(592, 277);
            this.rbSize80.Name = "rbSize80";
            this.rbSize80.Size = new System.Drawing.Size(146, 20);
            this.rbSize80.TabIndex = 10049;
            this.rbSize80.TabStop = true;
            this.rbSize80.Tag = "80";
            this.rbSize80.Text = "长80mm * 高60mm";
            this.rbSize80.UseVisualStyleBackColor = true;
            this.rbSize80.Click += new System.EventHandler(this.rbSize80_Click);
            // 
            // rbSize100
            // 
            this.rbSize100.AutoSize = true;
            this.rbSize100.Font = new System.Drawing.Font("宋体", 12F);
            this.rbSize100.Location = new System.Drawing.Point(769, 277);
            this.rbSize100.Name = "rbSize100";
            this.rbSize100.Size = new System.Drawing.Size(162, 20);
            this.rbSize100.TabIndex = 10050;
            this.rbSize100.TabStop = true;
            this.rbSize100.Tag = "100";
            this.rbSize100.Text = "长100mm * 高100mm";
            this.rbSize100.UseVisualStyleBackColor = true;
            this.rbSize100.Click += new System.EventHandler(this.rbSize80_Click);
            // 
            // PrintSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::TMS.IM.Properties.Resources.货贴设置小;
            this.ClientSize = new System.Drawing.Size(1016, 711);
            this.Controls.Add(this.rbSize100);
            this.Controls.Add(this.rbSize80);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.cbPrinter);
            this.Controls.Add(this.txt6);
            this.Controls.Add(this.txt5);
            this.Controls.Add(this.txt2);
            this.Controls.Add(this.txt1);
            this.Controls.Add(this.btnSave);
            this.Name = "PrintSetForm";
            this.Load += new System.EventHandler(this.PrintSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDesign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TMS.Control.Control.ZGImage btnSave;
        private TMS.Control.ZGTextBox txt1;
        private TMS.Control.ZGTextBox txt2;
        private TMS.Control.ZGTextBox txt5;
        private TMS.Control.ZGTextBox txt6;
        private TMS.Control.Control.ZGComboBox cbPrinter;
        private TMS.Control.Control.ZGImage btnDesign;
        private System.Windows.Forms.RadioButton rbSize80;
        private System.Windows.Forms.RadioButton rbSize100;
    }
}
