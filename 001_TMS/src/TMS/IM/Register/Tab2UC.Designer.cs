namespace TMS.IM.Register
{
    partial class Tab2UC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tab2UC));
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.btnPrevious = new CCWin.SkinControl.SkinButton();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.piclincenseUrl = new System.Windows.Forms.PictureBox();
            this.cmbreceiverAreaId = new TMS.Control.Control.ZGComboBox();
            this.cmbreceiverCityId = new TMS.Control.Control.ZGComboBox();
            this.cmbreceiverProvinceId = new TMS.Control.Control.ZGComboBox();
            this.txtdetailed = new TMS.Control.ZGTextBox();
            this.txtconcatPhone = new TMS.Control.ZGTextBox();
            this.txtconcat = new TMS.Control.ZGTextBox();
            this.txtcompany = new TMS.Control.ZGTextBox();
            this.lbmsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.piclincenseUrl)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnOK.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DownBack = null;
            this.btnOK.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsDrawBorder = false;
            this.btnOK.IsDrawGlass = false;
            this.btnOK.Location = new System.Drawing.Point(312, 375);
            this.btnOK.MouseBack = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.NormlBack = null;
            this.btnOK.Radius = 4;
            this.btnOK.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 93;
            this.btnOK.Text = "提  交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrevious.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevious.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnPrevious.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnPrevious.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.DownBack = null;
            this.btnPrevious.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnPrevious.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPrevious.ForeColor = System.Drawing.Color.White;
            this.btnPrevious.IsDrawBorder = false;
            this.btnPrevious.IsDrawGlass = false;
            this.btnPrevious.Location = new System.Drawing.Point(128, 375);
            this.btnPrevious.MouseBack = null;
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.NormlBack = null;
            this.btnPrevious.Radius = 4;
            this.btnPrevious.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnPrevious.Size = new System.Drawing.Size(75, 30);
            this.btnPrevious.TabIndex = 92;
            this.btnPrevious.Text = "上一步";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // skinLabel4
            // 
            this.skinLabel4.AutoSize = true;
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinLabel4.Location = new System.Drawing.Point(514, 231);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(80, 17);
            this.skinLabel4.TabIndex = 80;
            this.skinLabel4.Text = "上传营业执照";
            // 
            // piclincenseUrl
            // 
            this.piclincenseUrl.BackColor = System.Drawing.Color.Transparent;
            this.piclincenseUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.piclincenseUrl.Image = ((System.Drawing.Image)(resources.GetObject("piclincenseUrl.Image")));
            this.piclincenseUrl.Location = new System.Drawing.Point(503, 125);
            this.piclincenseUrl.Name = "piclincenseUrl";
            this.piclincenseUrl.Size = new System.Drawing.Size(100, 100);
            this.piclincenseUrl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.piclincenseUrl.TabIndex = 79;
            this.piclincenseUrl.TabStop = false;
            this.piclincenseUrl.Click += new System.EventHandler(this.piclincenseUrl_Click);
            // 
            // cmbreceiverAreaId
            // 
            this.cmbreceiverAreaId.BorderColor = System.Drawing.Color.White;
            this.cmbreceiverAreaId.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cmbreceiverAreaId.FormattingEnabled = true;
            this.cmbreceiverAreaId.HotColor = System.Drawing.Color.White;
            this.cmbreceiverAreaId.Location = new System.Drawing.Point(460, 258);
            this.cmbreceiverAreaId.Name = "cmbreceiverAreaId";
            this.cmbreceiverAreaId.Size = new System.Drawing.Size(116, 33);
            this.cmbreceiverAreaId.TabIndex = 83;
            this.cmbreceiverAreaId.SelectedIndexChanged += new System.EventHandler(this.cmbreceiverAreaId_SelectedIndexChanged);
            // 
            // cmbreceiverCityId
            // 
            this.cmbreceiverCityId.BorderColor = System.Drawing.Color.White;
            this.cmbreceiverCityId.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cmbreceiverCityId.FormattingEnabled = true;
            this.cmbreceiverCityId.HotColor = System.Drawing.Color.White;
            this.cmbreceiverCityId.Location = new System.Drawing.Point(312, 258);
            this.cmbreceiverCityId.Name = "cmbreceiverCityId";
            this.cmbreceiverCityId.Size = new System.Drawing.Size(99, 33);
            this.cmbreceiverCityId.TabIndex = 82;
            this.cmbreceiverCityId.SelectedIndexChanged += new System.EventHandler(this.cmbreceiverCityId_SelectedIndexChanged);
            // 
            // cmbreceiverProvinceId
            // 
            this.cmbreceiverProvinceId.BorderColor = System.Drawing.Color.White;
            this.cmbreceiverProvinceId.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbreceiverProvinceId.FormattingEnabled = true;
            this.cmbreceiverProvinceId.HotColor = System.Drawing.Color.White;
            this.cmbreceiverProvinceId.Location = new System.Drawing.Point(158, 258);
            this.cmbreceiverProvinceId.Name = "cmbreceiverProvinceId";
            this.cmbreceiverProvinceId.Size = new System.Drawing.Size(90, 33);
            this.cmbreceiverProvinceId.TabIndex = 81;
            this.cmbreceiverProvinceId.SelectedIndexChanged += new System.EventHandler(this.cmbreceiverProvinceId_SelectedIndexChanged);
            // 
            // txtdetailed
            // 
            this.txtdetailed.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtdetailed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtdetailed.FilterChars = "%";
            this.txtdetailed.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtdetailed.FormatString = "########0.####";
            this.txtdetailed.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtdetailed.Location = new System.Drawing.Point(158, 314);
            this.txtdetailed.MeasureName = "";
            this.txtdetailed.Name = "txtdetailed";
            this.txtdetailed.NullText = "请输入详细地址";
            this.txtdetailed.Size = new System.Drawing.Size(307, 27);
            this.txtdetailed.TabIndex = 78;
            this.txtdetailed.TextChanged += new System.EventHandler(this.txtcompany_TextChanged);
            // 
            // txtconcatPhone
            // 
            this.txtconcatPhone.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtconcatPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtconcatPhone.FilterChars = "%";
            this.txtconcatPhone.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtconcatPhone.FormatString = "########0.####";
            this.txtconcatPhone.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtconcatPhone.Location = new System.Drawing.Point(158, 211);
            this.txtconcatPhone.MeasureName = "";
            this.txtconcatPhone.Name = "txtconcatPhone";
            this.txtconcatPhone.NullText = "请输入联系方式";
            this.txtconcatPhone.Size = new System.Drawing.Size(307, 27);
            this.txtconcatPhone.TabIndex = 77;
            this.txtconcatPhone.TextChanged += new System.EventHandler(this.txtcompany_TextChanged);
            // 
            // txtconcat
            // 
            this.txtconcat.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtconcat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtconcat.FilterChars = "%";
            this.txtconcat.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtconcat.FormatString = "########0.####";
            this.txtconcat.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtconcat.Location = new System.Drawing.Point(158, 160);
            this.txtconcat.MeasureName = "";
            this.txtconcat.Name = "txtconcat";
            this.txtconcat.NullText = "请输入联系人姓名";
            this.txtconcat.Size = new System.Drawing.Size(307, 27);
            this.txtconcat.TabIndex = 76;
            this.txtconcat.TextChanged += new System.EventHandler(this.txtcompany_TextChanged);
            // 
            // txtcompany
            // 
            this.txtcompany.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtcompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtcompany.FilterChars = "%";
            this.txtcompany.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcompany.FormatString = "########0.####";
            this.txtcompany.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtcompany.Location = new System.Drawing.Point(158, 109);
            this.txtcompany.MeasureName = "";
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.NullText = "请输入公司名称";
            this.txtcompany.Size = new System.Drawing.Size(307, 27);
            this.txtcompany.TabIndex = 75;
            this.txtcompany.TextChanged += new System.EventHandler(this.txtcompany_TextChanged);
            // 
            // lbmsg
            // 
            this.lbmsg.AutoSize = true;
            this.lbmsg.BackColor = System.Drawing.Color.Transparent;
            this.lbmsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbmsg.ForeColor = System.Drawing.Color.Red;
            this.lbmsg.Location = new System.Drawing.Point(156, 350);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(0, 21);
            this.lbmsg.TabIndex = 94;
            // 
            // Tab2UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TMS.IM.Properties.Resources.填写商户信息;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.lbmsg);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.cmbreceiverAreaId);
            this.Controls.Add(this.cmbreceiverCityId);
            this.Controls.Add(this.cmbreceiverProvinceId);
            this.Controls.Add(this.skinLabel4);
            this.Controls.Add(this.piclincenseUrl);
            this.Controls.Add(this.txtdetailed);
            this.Controls.Add(this.txtconcatPhone);
            this.Controls.Add(this.txtconcat);
            this.Controls.Add(this.txtcompany);
            this.DoubleBuffered = true;
            this.Name = "Tab2UC";
            this.Size = new System.Drawing.Size(700, 420);
            this.Load += new System.EventHandler(this.Tab2UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.piclincenseUrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinButton btnPrevious;
        private TMS.Control.Control.ZGComboBox cmbreceiverAreaId;
        private TMS.Control.Control.ZGComboBox cmbreceiverCityId;
        private TMS.Control.Control.ZGComboBox cmbreceiverProvinceId;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private System.Windows.Forms.PictureBox piclincenseUrl;
        private TMS.Control.ZGTextBox txtdetailed;
        private TMS.Control.ZGTextBox txtconcatPhone;
        private TMS.Control.ZGTextBox txtconcat;
        private TMS.Control.ZGTextBox txtcompany;
        private System.Windows.Forms.Label lbmsg;
    }
}
