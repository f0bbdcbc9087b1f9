namespace TMS.IM
{
    partial class BusinessAreaEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessAreaEdit));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbMyItems = new System.Windows.Forms.Label();
            this.btnBack = new CCWin.SkinControl.SkinButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rbtnBuy = new System.Windows.Forms.RadioButton();
            this.rbtnSell = new System.Windows.Forms.RadioButton();
            this.rbtnOther = new System.Windows.Forms.RadioButton();
            this.txtTag3 = new TMS.Control.ZGTextBox();
            this.txtTag2 = new TMS.Control.ZGTextBox();
            this.txtTag1 = new TMS.Control.ZGTextBox();
            this.btnRelease = new CCWin.SkinControl.SkinButton();
            this.txtContent = new TMS.Control.ZGTextBox();
            this.flpImages = new System.Windows.Forms.FlowLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.lbAddImage = new System.Windows.Forms.Label();
            this.btnAddImage = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lbGroup2 = new System.Windows.Forms.Label();
            this.lbGroup3 = new System.Windows.Forms.Label();
            this.lbGroup4 = new System.Windows.Forms.Label();
            this.flpClass2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpClass3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpClass4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpBrand = new System.Windows.Forms.FlowLayoutPanel();
            this.flpClass1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbGroup1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddImage)).BeginInit();
            this.flpClass2.SuspendLayout();
            this.flpClass3.SuspendLayout();
            this.flpClass4.SuspendLayout();
            this.flpBrand.SuspendLayout();
            this.flpClass1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lbMyItems);
            this.panel1.Controls.Add(this.btnBack);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(963, 54);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(17, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "发布商圈";
            // 
            // lbMyItems
            // 
            this.lbMyItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMyItems.AutoSize = true;
            this.lbMyItems.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbMyItems.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMyItems.Location = new System.Drawing.Point(773, 22);
            this.lbMyItems.Name = "lbMyItems";
            this.lbMyItems.Size = new System.Drawing.Size(74, 21);
            this.lbMyItems.TabIndex = 3;
            this.lbMyItems.Text = "我的发布";
            this.lbMyItems.Click += new System.EventHandler(this.lbMyItems_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnBack.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnBack.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.DownBack = null;
            this.btnBack.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnBack.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.IsDrawBorder = false;
            this.btnBack.IsDrawGlass = false;
            this.btnBack.Location = new System.Drawing.Point(877, 9);
            this.btnBack.MouseBack = null;
            this.btnBack.Name = "btnBack";
            this.btnBack.NormlBack = null;
            this.btnBack.Radius = 4;
            this.btnBack.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnBack.Size = new System.Drawing.Size(75, 38);
            this.btnBack.TabIndex = 2;
            this.btnBack.Text = "返回";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(82, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "分类:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(73, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "标签1:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(366, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "标签2:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(82, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 21);
            this.label6.TabIndex = 5;
            this.label6.Text = "品牌:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(651, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 21);
            this.label7.TabIndex = 6;
            this.label7.Text = "标签3:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(82, 301);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 21);
            this.label8.TabIndex = 7;
            this.label8.Text = "正文:";
            // 
            // rbtnBuy
            // 
            this.rbtnBuy.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnBuy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnBuy.BackgroundImage")));
            this.rbtnBuy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rbtnBuy.FlatAppearance.BorderSize = 0;
            this.rbtnBuy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnBuy.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rbtnBuy.Location = new System.Drawing.Point(153, 60);
            this.rbtnBuy.Name = "rbtnBuy";
            this.rbtnBuy.Size = new System.Drawing.Size(68, 31);
            this.rbtnBuy.TabIndex = 0;
            this.rbtnBuy.TabStop = true;
            this.rbtnBuy.Text = "求购类";
            this.rbtnBuy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnBuy.UseVisualStyleBackColor = false;
            this.rbtnBuy.CheckedChanged += new System.EventHandler(this.rbtnType_CheckedChanged);
            // 
            // rbtnSell
            // 
            this.rbtnSell.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnSell.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnSell.BackgroundImage")));
            this.rbtnSell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rbtnSell.FlatAppearance.BorderSize = 0;
            this.rbtnSell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnSell.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rbtnSell.Location = new System.Drawing.Point(238, 60);
            this.rbtnSell.Name = "rbtnSell";
            this.rbtnSell.Size = new System.Drawing.Size(68, 31);
            this.rbtnSell.TabIndex = 9;
            this.rbtnSell.Text = "出售类";
            this.rbtnSell.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnSell.UseVisualStyleBackColor = false;
            this.rbtnSell.CheckedChanged += new System.EventHandler(this.rbtnType_CheckedChanged);
            // 
            // rbtnOther
            // 
            this.rbtnOther.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtnOther.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbtnOther.BackgroundImage")));
            this.rbtnOther.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rbtnOther.FlatAppearance.BorderSize = 0;
            this.rbtnOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnOther.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rbtnOther.Location = new System.Drawing.Point(323, 60);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new System.Drawing.Size(68, 31);
            this.rbtnOther.TabIndex = 10;
            this.rbtnOther.Text = "其它";
            this.rbtnOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbtnOther.UseVisualStyleBackColor = false;
            this.rbtnOther.CheckedChanged += new System.EventHandler(this.rbtnType_CheckedChanged);
            // 
            // txtTag3
            // 
            this.txtTag3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtTag3.FilterChars = null;
            this.txtTag3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTag3.FormatString = "########0.####";
            this.txtTag3.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtTag3.HotTrack = false;
            this.txtTag3.Location = new System.Drawing.Point(723, 97);
            this.txtTag3.MaxLength = 6;
            this.txtTag3.MeasureName = "";
            this.txtTag3.Name = "txtTag3";
            this.txtTag3.NullText = "请输入6字以内的关键字";
            this.txtTag3.Size = new System.Drawing.Size(196, 26);
            this.txtTag3.TabIndex = 3;
            this.txtTag3.TextStyle = TMS.Control.BaseHelper.TextStyle.String;
            this.txtTag3.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
            // 
            // txtTag2
            // 
            this.txtTag2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtTag2.FilterChars = null;
            this.txtTag2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTag2.FormatString = "########0.####";
            this.txtTag2.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtTag2.HotTrack = false;
            this.txtTag2.Location = new System.Drawing.Point(438, 97);
            this.txtTag2.MaxLength = 6;
            this.txtTag2.MeasureName = "";
            this.txtTag2.Name = "txtTag2";
            this.txtTag2.NullText = "请输入6字以内的关键字";
            this.txtTag2.Size = new System.Drawing.Size(196, 26);
            this.txtTag2.TabIndex = 2;
            this.txtTag2.TextStyle = TMS.Control.BaseHelper.TextStyle.String;
            this.txtTag2.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
            // 
            // txtTag1
            // 
            this.txtTag1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtTag1.FilterChars = null;
            this.txtTag1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTag1.FormatString = "########0.####";
            this.txtTag1.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtTag1.HotTrack = false;
            this.txtTag1.Location = new System.Drawing.Point(153, 97);
            this.txtTag1.MaxLength = 6;
            this.txtTag1.MeasureName = "";
            this.txtTag1.Name = "txtTag1";
            this.txtTag1.NullText = "请输入6字以内的关键字";
            this.txtTag1.Size = new System.Drawing.Size(196, 26);
            this.txtTag1.TabIndex = 1;
            this.txtTag1.TextStyle = TMS.Control.BaseHelper.TextStyle.String;
            this.txtTag1.TextChanged += new System.EventHandler(this.txtTag_TextChanged);
            // 
            // btnRelease
            // 
            this.btnRelease.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelease.BackColor = System.Drawing.Color.Transparent;
            this.btnRelease.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnRelease.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnRelease.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnRelease.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelease.DownBack = null;
            this.btnRelease.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnRelease.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRelease.ForeColor = System.Drawing.Color.White;
            this.btnRelease.IsDrawBorder = false;
            this.btnRelease.IsDrawGlass = false;
            this.btnRelease.Location = new System.Drawing.Point(401, 570);
            this.btnRelease.MouseBack = null;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.NormlBack = null;
            this.btnRelease.Radius = 4;
            this.btnRelease.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnRelease.Size = new System.Drawing.Size(157, 44);
            this.btnRelease.TabIndex = 27;
            this.btnRelease.Text = "发布";
            this.btnRelease.UseVisualStyleBackColor = false;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // txtContent
            // 
            this.txtContent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtContent.FilterChars = null;
            this.txtContent.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent.FormatString = "########0.####";
            this.txtContent.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtContent.Location = new System.Drawing.Point(153, 301);
            this.txtContent.MeasureName = "";
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.NullText = "请描述您的需求，限制200字";
            this.txtContent.Size = new System.Drawing.Size(749, 137);
            this.txtContent.TabIndex = 5;
            this.txtContent.TextStyle = TMS.Control.BaseHelper.TextStyle.String;
            // 
            // flpImages
            // 
            this.flpImages.Location = new System.Drawing.Point(153, 466);
            this.flpImages.Name = "flpImages";
            this.flpImages.Size = new System.Drawing.Size(747, 98);
            this.flpImages.TabIndex = 33;
            this.flpImages.WrapContents = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label11.Location = new System.Drawing.Point(79, 542);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 32;
            this.label11.Text = "最多6张";
            // 
            // lbAddImage
            // 
            this.lbAddImage.AutoSize = true;
            this.lbAddImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbAddImage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAddImage.Location = new System.Drawing.Point(67, 512);
            this.lbAddImage.Name = "lbAddImage";
            this.lbAddImage.Size = new System.Drawing.Size(74, 21);
            this.lbAddImage.TabIndex = 31;
            this.lbAddImage.Text = "添加图片";
            this.lbAddImage.Click += new System.EventHandler(this.lbAddImage_Click);
            // 
            // btnAddImage
            // 
            this.btnAddImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddImage.Image = global::TMS.IM.Properties.Resources.添加图片;
            this.btnAddImage.Location = new System.Drawing.Point(77, 466);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(48, 43);
            this.btnAddImage.TabIndex = 30;
            this.btnAddImage.TabStop = false;
            this.btnAddImage.Click += new System.EventHandler(this.lbAddImage_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label9.Location = new System.Drawing.Point(150, 441);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(750, 17);
            this.label9.TabIndex = 29;
            this.label9.Text = "我们将尽一切努力杜绝色情、反动等违规信息在本平台出现，对于违法违规的内容、现象，我们都将予以严肃处理，举报电话：4000000000";
            // 
            // lbGroup2
            // 
            this.lbGroup2.AutoSize = true;
            this.lbGroup2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroup2.Location = new System.Drawing.Point(3, 8);
            this.lbGroup2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbGroup2.Name = "lbGroup2";
            this.lbGroup2.Size = new System.Drawing.Size(78, 21);
            this.lbGroup2.TabIndex = 35;
            this.lbGroup2.Tag = "1";
            this.lbGroup2.Text = "重汽轻卡:";
            // 
            // lbGroup3
            // 
            this.lbGroup3.AutoSize = true;
            this.lbGroup3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroup3.Location = new System.Drawing.Point(3, 8);
            this.lbGroup3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbGroup3.Name = "lbGroup3";
            this.lbGroup3.Size = new System.Drawing.Size(78, 21);
            this.lbGroup3.TabIndex = 36;
            this.lbGroup3.Tag = "2";
            this.lbGroup3.Text = "单项易损:";
            // 
            // lbGroup4
            // 
            this.lbGroup4.AutoSize = true;
            this.lbGroup4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroup4.Location = new System.Drawing.Point(3, 8);
            this.lbGroup4.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbGroup4.Name = "lbGroup4";
            this.lbGroup4.Size = new System.Drawing.Size(78, 21);
            this.lbGroup4.TabIndex = 37;
            this.lbGroup4.Tag = "3";
            this.lbGroup4.Text = "汽车用品:";
            // 
            // flpClass2
            // 
            this.flpClass2.Controls.Add(this.lbGroup2);
            this.flpClass2.Location = new System.Drawing.Point(3, 45);
            this.flpClass2.Name = "flpClass2";
            this.flpClass2.Size = new System.Drawing.Size(691, 36);
            this.flpClass2.TabIndex = 54;
            // 
            // flpClass3
            // 
            this.flpClass3.Controls.Add(this.lbGroup3);
            this.flpClass3.Location = new System.Drawing.Point(3, 87);
            this.flpClass3.Name = "flpClass3";
            this.flpClass3.Size = new System.Drawing.Size(691, 36);
            this.flpClass3.TabIndex = 55;
            // 
            // flpClass4
            // 
            this.flpClass4.Controls.Add(this.lbGroup4);
            this.flpClass4.Location = new System.Drawing.Point(3, 129);
            this.flpClass4.Name = "flpClass4";
            this.flpClass4.Size = new System.Drawing.Size(691, 36);
            this.flpClass4.TabIndex = 55;
            // 
            // flpBrand
            // 
            this.flpBrand.Controls.Add(this.flpClass1);
            this.flpBrand.Controls.Add(this.flpClass2);
            this.flpBrand.Controls.Add(this.flpClass3);
            this.flpBrand.Controls.Add(this.flpClass4);
            this.flpBrand.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpBrand.Location = new System.Drawing.Point(153, 129);
            this.flpBrand.Name = "flpBrand";
            this.flpBrand.Size = new System.Drawing.Size(766, 166);
            this.flpBrand.TabIndex = 56;
            this.flpBrand.WrapContents = false;
            // 
            // flpClass1
            // 
            this.flpClass1.Controls.Add(this.lbGroup1);
            this.flpClass1.Location = new System.Drawing.Point(3, 3);
            this.flpClass1.Name = "flpClass1";
            this.flpClass1.Size = new System.Drawing.Size(691, 36);
            this.flpClass1.TabIndex = 53;
            // 
            // lbGroup1
            // 
            this.lbGroup1.AutoSize = true;
            this.lbGroup1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGroup1.Location = new System.Drawing.Point(3, 8);
            this.lbGroup1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lbGroup1.Name = "lbGroup1";
            this.lbGroup1.Size = new System.Drawing.Size(78, 21);
            this.lbGroup1.TabIndex = 34;
            this.lbGroup1.Tag = "0";
            this.lbGroup1.Text = "轿车客车:";
            // 
            // BusinessAreaEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.flpBrand);
            this.Controls.Add(this.flpImages);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbAddImage);
            this.Controls.Add(this.btnAddImage);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtTag3);
            this.Controls.Add(this.rbtnBuy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rbtnOther);
            this.Controls.Add(this.txtTag2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.rbtnSell);
            this.Controls.Add(this.txtTag1);
            this.Controls.Add(this.btnRelease);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtContent);
            this.Name = "BusinessAreaEdit";
            this.Size = new System.Drawing.Size(963, 620);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddImage)).EndInit();
            this.flpClass2.ResumeLayout(false);
            this.flpClass2.PerformLayout();
            this.flpClass3.ResumeLayout(false);
            this.flpClass3.PerformLayout();
            this.flpClass4.ResumeLayout(false);
            this.flpClass4.PerformLayout();
            this.flpBrand.ResumeLayout(false);
            this.flpClass1.ResumeLayout(false);
            this.flpClass1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private CCWin.SkinControl.SkinButton btnBack;
        private System.Windows.Forms.Label lbMyItems;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rbtnBuy;
        private System.Windows.Forms.RadioButton rbtnSell;
        private System.Windows.Forms.RadioButton rbtnOther;
        private TMS.Control.ZGTextBox txtTag1;
        private TMS.Control.ZGTextBox txtTag2;
        private TMS.Control.ZGTextBox txtTag3;
        private TMS.Control.ZGTextBox txtContent;
        private CCWin.SkinControl.SkinButton btnRelease;
        private System.Windows.Forms.FlowLayoutPanel flpImages;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbAddImage;
        private System.Windows.Forms.PictureBox btnAddImage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbGroup2;
        private System.Windows.Forms.Label lbGroup3;
        private System.Windows.Forms.Label lbGroup4;
        private System.Windows.Forms.FlowLayoutPanel flpClass2;
        private System.Windows.Forms.FlowLayoutPanel flpClass3;
        private System.Windows.Forms.FlowLayoutPanel flpClass4;
        private System.Windows.Forms.FlowLayoutPanel flpBrand;
        private System.Windows.Forms.FlowLayoutPanel flpClass1;
        private System.Windows.Forms.Label lbGroup1;
    }
}
