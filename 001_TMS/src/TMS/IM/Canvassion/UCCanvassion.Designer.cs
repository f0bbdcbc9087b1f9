namespace TMS.IM.Canvassion {
    partial class UCCanvassion {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent() {
            this.txtno = new System.Windows.Forms.TextBox();
            this.linkClean = new System.Windows.Forms.LinkLabel();
            this.rbpayType2 = new System.Windows.Forms.RadioButton();
            this.rbpayType1 = new System.Windows.Forms.RadioButton();
            this.txtsenderAreaName = new TMS.Control.Control.ZGComboBox();
            this.txtsenderCityName = new TMS.Control.Control.ZGComboBox();
            this.txtsenderProvinceName = new TMS.Control.Control.ZGComboBox();
            this.zgImage2 = new TMS.Control.Control.ZGImage();
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            this.imgCheckFlag = new TMS.Control.Control.ZGImage();
            this.btnSave = new TMS.Control.Control.ZGImage();
            this.btnNew = new TMS.Control.Control.ZGImage();
            this.btngoodsSelect = new TMS.Control.Control.ZGImage();
            this.btnSendRecord = new TMS.Control.Control.ZGImage();
            this.btnPrintSet = new TMS.Control.Control.ZGImage();
            this.btnPrint = new TMS.Control.Control.ZGImage();
            this.txtgoodsAmount = new TMS.Control.ZGTextBox();
            this.txtgoodsName = new TMS.Control.ZGTextBox();
            this.cmbreceiverAreaId = new TMS.Control.Control.ZGComboBox();
            this.txtgoodsQuantity = new TMS.Control.ZGTextBox();
            this.cmbreceiverCityId = new TMS.Control.Control.ZGComboBox();
            this.cmbreceiverProvinceId = new TMS.Control.Control.ZGComboBox();
            this.txtreceiverAddress = new TMS.Control.ZGTextBox();
            this.txtreceiverLinkman = new TMS.Control.ZGTextBox();
            this.txtreceiverName = new TMS.Control.ZGTextBox();
            this.btnReceivers = new TMS.Control.Control.ZGImage();
            this.txtreceiverMobile = new TMS.Control.ZGTextBox();
            this.txtsenderAddress = new TMS.Control.ZGTextBox();
            this.txtsenderLinkman = new TMS.Control.ZGTextBox();
            this.txtsenderName = new TMS.Control.ZGTextBox();
            this.btnSenders = new TMS.Control.Control.ZGImage();
            this.txtsenderMobile = new TMS.Control.ZGTextBox();
            this.zgImage4 = new TMS.Control.Control.ZGImage();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckFlag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btngoodsSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReceivers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSenders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage4)).BeginInit();
            this.SuspendLayout();
            // 
            // txtno
            // 
            this.txtno.BackColor = System.Drawing.Color.White;
            this.txtno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtno.Font = new System.Drawing.Font("宋体", 12F);
            this.txtno.Location = new System.Drawing.Point(116, 42);
            this.txtno.Name = "txtno";
            this.txtno.ReadOnly = true;
            this.txtno.Size = new System.Drawing.Size(180, 19);
            this.txtno.TabIndex = 10032;
            // 
            // linkClean
            // 
            this.linkClean.AutoSize = true;
            this.linkClean.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkClean.LinkColor = System.Drawing.Color.CornflowerBlue;
            this.linkClean.Location = new System.Drawing.Point(910, 300);
            this.linkClean.Name = "linkClean";
            this.linkClean.Size = new System.Drawing.Size(53, 12);
            this.linkClean.TabIndex = 10014;
            this.linkClean.TabStop = true;
            this.linkClean.Text = "清空信息";
            this.linkClean.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClean_LinkClicked);
            // 
            // rbpayType2
            // 
            this.rbpayType2.AutoSize = true;
            this.rbpayType2.Font = new System.Drawing.Font("宋体", 12F);
            this.rbpayType2.Location = new System.Drawing.Point(716, 434);
            this.rbpayType2.Name = "rbpayType2";
            this.rbpayType2.Size = new System.Drawing.Size(74, 20);
            this.rbpayType2.TabIndex = 120;
            this.rbpayType2.TabStop = true;
            this.rbpayType2.Text = "收方付";
            this.rbpayType2.UseVisualStyleBackColor = true;
            // 
            // rbpayType1
            // 
            this.rbpayType1.AutoSize = true;
            this.rbpayType1.Font = new System.Drawing.Font("宋体", 12F);
            this.rbpayType1.Location = new System.Drawing.Point(618, 434);
            this.rbpayType1.Name = "rbpayType1";
            this.rbpayType1.Size = new System.Drawing.Size(74, 20);
            this.rbpayType1.TabIndex = 110;
            this.rbpayType1.TabStop = true;
            this.rbpayType1.Text = "寄方付";
            this.rbpayType1.UseVisualStyleBackColor = true;
            // 
            // txtsenderAreaName
            // 
            this.txtsenderAreaName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderAreaName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderAreaName.FormattingEnabled = true;
            this.txtsenderAreaName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderAreaName.Location = new System.Drawing.Point(303, 221);
            this.txtsenderAreaName.Name = "txtsenderAreaName";
            this.txtsenderAreaName.Size = new System.Drawing.Size(115, 24);
            this.txtsenderAreaName.TabIndex = 10028;
            // 
            // txtsenderCityName
            // 
            this.txtsenderCityName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderCityName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderCityName.FormattingEnabled = true;
            this.txtsenderCityName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderCityName.Location = new System.Drawing.Point(187, 221);
            this.txtsenderCityName.Name = "txtsenderCityName";
            this.txtsenderCityName.Size = new System.Drawing.Size(115, 24);
            this.txtsenderCityName.TabIndex = 10027;
            this.txtsenderCityName.SelectedValueChanged += new System.EventHandler(this.txtsenderCityName_SelectedValueChanged);
            // 
            // txtsenderProvinceName
            // 
            this.txtsenderProvinceName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderProvinceName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderProvinceName.FormattingEnabled = true;
            this.txtsenderProvinceName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderProvinceName.Location = new System.Drawing.Point(71, 221);
            this.txtsenderProvinceName.Name = "txtsenderProvinceName";
            this.txtsenderProvinceName.Size = new System.Drawing.Size(115, 24);
            this.txtsenderProvinceName.TabIndex = 10026;
            this.txtsenderProvinceName.SelectedValueChanged += new System.EventHandler(this.txtsenderProvinceName_SelectedValueChanged);
            // 
            // zgImage2
            // 
            this.zgImage2.ConfirmText = null;
            this.zgImage2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zgImage2.Image = TMS.IM.Properties.Resources.货物运输协议;
            this.zgImage2.Location = new System.Drawing.Point(157, 520);
            this.zgImage2.Name = "zgImage2";
            this.zgImage2.Size = new System.Drawing.Size(144, 24);
            this.zgImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.zgImage2.TabIndex = 10042;
            this.zgImage2.TabStop = false;
            this.zgImage2.Click += new System.EventHandler(this.label8_Click);
            // 
            // zgImage1
            // 
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zgImage1.Image = TMS.IM.Properties.Resources.选中协议;
            this.zgImage1.Location = new System.Drawing.Point(69, 516);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(88, 30);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.zgImage1.TabIndex = 10041;
            this.zgImage1.TabStop = false;
            this.zgImage1.Click += new System.EventHandler(this.zgImage1_Click);
            // 
            // imgCheckFlag
            // 
            this.imgCheckFlag.BackColor = System.Drawing.Color.Transparent;
            this.imgCheckFlag.ConfirmText = null;
            this.imgCheckFlag.Location = new System.Drawing.Point(302, 35);
            this.imgCheckFlag.Name = "imgCheckFlag";
            this.imgCheckFlag.Size = new System.Drawing.Size(69, 26);
            this.imgCheckFlag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgCheckFlag.TabIndex = 10039;
            this.imgCheckFlag.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ConfirmText = null;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Image = TMS.IM.Properties.Resources.提交按钮;
            this.btnSave.Location = new System.Drawing.Point(415, 513);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(192, 53);
            this.btnSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSave.TabIndex = 10038;
            this.btnSave.TabStop = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.ConfirmText = null;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Image = TMS.IM.Properties.Resources.开下一单按钮;
            this.btnNew.Location = new System.Drawing.Point(831, 520);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(131, 40);
            this.btnNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnNew.TabIndex = 10037;
            this.btnNew.TabStop = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btngoodsSelect
            // 
            this.btngoodsSelect.ConfirmText = null;
            this.btngoodsSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btngoodsSelect.Image = TMS.IM.Properties.Resources.选择按钮;
            this.btngoodsSelect.Location = new System.Drawing.Point(678, 353);
            this.btngoodsSelect.Name = "btngoodsSelect";
            this.btngoodsSelect.Size = new System.Drawing.Size(79, 25);
            this.btngoodsSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btngoodsSelect.TabIndex = 10036;
            this.btngoodsSelect.TabStop = false;
            this.btngoodsSelect.Click += new System.EventHandler(this.txtgoods_name_SelectClick);
            // 
            // btnSendRecord
            // 
            this.btnSendRecord.ConfirmText = null;
            this.btnSendRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendRecord.Image = TMS.IM.Properties.Resources.发货记录按钮;
            this.btnSendRecord.Location = new System.Drawing.Point(875, 30);
            this.btnSendRecord.Name = "btnSendRecord";
            this.btnSendRecord.Size = new System.Drawing.Size(87, 31);
            this.btnSendRecord.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnSendRecord.TabIndex = 10035;
            this.btnSendRecord.TabStop = false;
            this.btnSendRecord.Click += new System.EventHandler(this.btnSendRecord_Click);
            // 
            // btnPrintSet
            // 
            this.btnPrintSet.ConfirmText = null;
            this.btnPrintSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintSet.Image = TMS.IM.Properties.Resources.打印设置按钮;
            this.btnPrintSet.Location = new System.Drawing.Point(782, 30);
            this.btnPrintSet.Name = "btnPrintSet";
            this.btnPrintSet.Size = new System.Drawing.Size(87, 31);
            this.btnPrintSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnPrintSet.TabIndex = 10034;
            this.btnPrintSet.TabStop = false;
            this.btnPrintSet.Click += new System.EventHandler(this.btnPrintSet_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ConfirmText = null;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Image = TMS.IM.Properties.Resources.打印按钮不可用;
            this.btnPrint.Location = new System.Drawing.Point(685, 30);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 31);
            this.btnPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnPrint.TabIndex = 10033;
            this.btnPrint.TabStop = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtgoodsAmount
            // 
            this.txtgoodsAmount.BackColor = System.Drawing.SystemColors.Window;
            this.txtgoodsAmount.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtgoodsAmount.FilterChars = null;
            this.txtgoodsAmount.Font = new System.Drawing.Font("宋体", 12F);
            this.txtgoodsAmount.FormatString = "########0.####";
            this.txtgoodsAmount.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtgoodsAmount.InputType = TMS.Control.BaseHelper.InputType.Decimal;
            this.txtgoodsAmount.Location = new System.Drawing.Point(72, 438);
            this.txtgoodsAmount.MeasureName = "";
            this.txtgoodsAmount.Name = "txtgoodsAmount";
            this.txtgoodsAmount.NullText = "请输入金额";
            this.txtgoodsAmount.Size = new System.Drawing.Size(145, 26);
            this.txtgoodsAmount.TabIndex = 100;
            this.txtgoodsAmount.Text = "0";
            this.txtgoodsAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtgoodsName
            // 
            this.txtgoodsName.BackColor = System.Drawing.SystemColors.Window;
            this.txtgoodsName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtgoodsName.FilterChars = null;
            this.txtgoodsName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtgoodsName.FormatString = "########0.####";
            this.txtgoodsName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtgoodsName.Location = new System.Drawing.Point(72, 353);
            this.txtgoodsName.MeasureName = "";
            this.txtgoodsName.Name = "txtgoodsName";
            this.txtgoodsName.NullText = "";
            this.txtgoodsName.Size = new System.Drawing.Size(604, 26);
            this.txtgoodsName.TabIndex = 80;
            // 
            // cmbreceiverAreaId
            // 
            this.cmbreceiverAreaId.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbreceiverAreaId.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbreceiverAreaId.FormattingEnabled = true;
            this.cmbreceiverAreaId.HotColor = System.Drawing.Color.DodgerBlue;
            this.cmbreceiverAreaId.Location = new System.Drawing.Point(848, 221);
            this.cmbreceiverAreaId.Name = "cmbreceiverAreaId";
            this.cmbreceiverAreaId.Size = new System.Drawing.Size(115, 24);
            this.cmbreceiverAreaId.TabIndex = 60;
            // 
            // txtgoodsQuantity
            // 
            this.txtgoodsQuantity.BackColor = System.Drawing.SystemColors.Window;
            this.txtgoodsQuantity.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtgoodsQuantity.FilterChars = null;
            this.txtgoodsQuantity.Font = new System.Drawing.Font("宋体", 12F);
            this.txtgoodsQuantity.FormatString = "########0.####";
            this.txtgoodsQuantity.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtgoodsQuantity.InputType = TMS.Control.BaseHelper.InputType.Integer;
            this.txtgoodsQuantity.Location = new System.Drawing.Point(792, 353);
            this.txtgoodsQuantity.MeasureName = "";
            this.txtgoodsQuantity.Name = "txtgoodsQuantity";
            this.txtgoodsQuantity.NullText = "请输入件数";
            this.txtgoodsQuantity.Size = new System.Drawing.Size(149, 26);
            this.txtgoodsQuantity.TabIndex = 90;
            this.txtgoodsQuantity.Text = "1";
            this.txtgoodsQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbreceiverCityId
            // 
            this.cmbreceiverCityId.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbreceiverCityId.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbreceiverCityId.FormattingEnabled = true;
            this.cmbreceiverCityId.HotColor = System.Drawing.Color.DodgerBlue;
            this.cmbreceiverCityId.Location = new System.Drawing.Point(731, 221);
            this.cmbreceiverCityId.Name = "cmbreceiverCityId";
            this.cmbreceiverCityId.Size = new System.Drawing.Size(115, 24);
            this.cmbreceiverCityId.TabIndex = 50;
            this.cmbreceiverCityId.SelectedValueChanged += new System.EventHandler(this.cmbreceiverCityId_SelectedValueChanged);
            // 
            // cmbreceiverProvinceId
            // 
            this.cmbreceiverProvinceId.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.cmbreceiverProvinceId.Font = new System.Drawing.Font("宋体", 12F);
            this.cmbreceiverProvinceId.FormattingEnabled = true;
            this.cmbreceiverProvinceId.HotColor = System.Drawing.Color.DodgerBlue;
            this.cmbreceiverProvinceId.Location = new System.Drawing.Point(615, 221);
            this.cmbreceiverProvinceId.Name = "cmbreceiverProvinceId";
            this.cmbreceiverProvinceId.Size = new System.Drawing.Size(115, 24);
            this.cmbreceiverProvinceId.TabIndex = 40;
            this.cmbreceiverProvinceId.SelectedValueChanged += new System.EventHandler(this.cmbreceiverProvinceId_SelectedValueChanged);
            // 
            // txtreceiverAddress
            // 
            this.txtreceiverAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtreceiverAddress.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtreceiverAddress.FilterChars = null;
            this.txtreceiverAddress.Font = new System.Drawing.Font("宋体", 12F);
            this.txtreceiverAddress.FormatString = "########0.####";
            this.txtreceiverAddress.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtreceiverAddress.Location = new System.Drawing.Point(616, 273);
            this.txtreceiverAddress.MeasureName = "";
            this.txtreceiverAddress.Name = "txtreceiverAddress";
            this.txtreceiverAddress.NullText = "精确到门牌号";
            this.txtreceiverAddress.Size = new System.Drawing.Size(347, 26);
            this.txtreceiverAddress.TabIndex = 70;
            // 
            // txtreceiverLinkman
            // 
            this.txtreceiverLinkman.BackColor = System.Drawing.SystemColors.Window;
            this.txtreceiverLinkman.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtreceiverLinkman.FilterChars = null;
            this.txtreceiverLinkman.Font = new System.Drawing.Font("宋体", 12F);
            this.txtreceiverLinkman.FormatString = "########0.####";
            this.txtreceiverLinkman.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtreceiverLinkman.Location = new System.Drawing.Point(818, 120);
            this.txtreceiverLinkman.MeasureName = "";
            this.txtreceiverLinkman.Name = "txtreceiverLinkman";
            this.txtreceiverLinkman.NullText = "";
            this.txtreceiverLinkman.Size = new System.Drawing.Size(144, 26);
            this.txtreceiverLinkman.TabIndex = 20;
            // 
            // txtreceiverName
            // 
            this.txtreceiverName.BackColor = System.Drawing.SystemColors.Window;
            this.txtreceiverName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtreceiverName.FilterChars = null;
            this.txtreceiverName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtreceiverName.FormatString = "########0.####";
            this.txtreceiverName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtreceiverName.Location = new System.Drawing.Point(616, 174);
            this.txtreceiverName.MeasureName = "";
            this.txtreceiverName.Name = "txtreceiverName";
            this.txtreceiverName.NullText = "";
            this.txtreceiverName.Size = new System.Drawing.Size(347, 26);
            this.txtreceiverName.TabIndex = 30;
            // 
            // btnReceivers
            // 
            this.btnReceivers.ConfirmText = null;
            this.btnReceivers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReceivers.Image = TMS.IM.Properties.Resources.地址簿按钮;
            this.btnReceivers.Location = new System.Drawing.Point(762, 120);
            this.btnReceivers.Name = "btnReceivers";
            this.btnReceivers.Size = new System.Drawing.Size(25, 25);
            this.btnReceivers.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnReceivers.TabIndex = 10012;
            this.btnReceivers.TabStop = false;
            this.btnReceivers.Click += new System.EventHandler(this.btnReceivers_Click);
            // 
            // txtreceiverMobile
            // 
            this.txtreceiverMobile.BackColor = System.Drawing.SystemColors.Window;
            this.txtreceiverMobile.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtreceiverMobile.FilterChars = null;
            this.txtreceiverMobile.Font = new System.Drawing.Font("宋体", 12F);
            this.txtreceiverMobile.FormatString = "########0.####";
            this.txtreceiverMobile.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtreceiverMobile.Location = new System.Drawing.Point(616, 120);
            this.txtreceiverMobile.MeasureName = "";
            this.txtreceiverMobile.Name = "txtreceiverMobile";
            this.txtreceiverMobile.NullText = "自动检索(Enter)";
            this.txtreceiverMobile.Size = new System.Drawing.Size(144, 26);
            this.txtreceiverMobile.TabIndex = 10;
            this.txtreceiverMobile.TextChanged += new System.EventHandler(this.txtreceiverMobile_TextChanged);
            // 
            // txtsenderAddress
            // 
            this.txtsenderAddress.BackColor = System.Drawing.SystemColors.Window;
            this.txtsenderAddress.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderAddress.FilterChars = null;
            this.txtsenderAddress.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderAddress.FormatString = "########0.####";
            this.txtsenderAddress.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderAddress.Location = new System.Drawing.Point(72, 268);
            this.txtsenderAddress.MeasureName = "";
            this.txtsenderAddress.Name = "txtsenderAddress";
            this.txtsenderAddress.NullText = "";
            this.txtsenderAddress.Size = new System.Drawing.Size(345, 26);
            this.txtsenderAddress.TabIndex = 10029;
            // 
            // txtsenderLinkman
            // 
            this.txtsenderLinkman.BackColor = System.Drawing.SystemColors.Window;
            this.txtsenderLinkman.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderLinkman.FilterChars = null;
            this.txtsenderLinkman.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderLinkman.FormatString = "########0.####";
            this.txtsenderLinkman.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderLinkman.Location = new System.Drawing.Point(269, 120);
            this.txtsenderLinkman.MeasureName = "";
            this.txtsenderLinkman.Name = "txtsenderLinkman";
            this.txtsenderLinkman.NullText = "";
            this.txtsenderLinkman.Size = new System.Drawing.Size(149, 26);
            this.txtsenderLinkman.TabIndex = 10024;
            // 
            // txtsenderName
            // 
            this.txtsenderName.BackColor = System.Drawing.SystemColors.Window;
            this.txtsenderName.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderName.FilterChars = null;
            this.txtsenderName.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderName.FormatString = "########0.####";
            this.txtsenderName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderName.Location = new System.Drawing.Point(72, 170);
            this.txtsenderName.MeasureName = "";
            this.txtsenderName.Name = "txtsenderName";
            this.txtsenderName.NullText = "";
            this.txtsenderName.Size = new System.Drawing.Size(344, 26);
            this.txtsenderName.TabIndex = 10025;
            // 
            // btnSenders
            // 
            this.btnSenders.ConfirmText = null;
            this.btnSenders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSenders.Image = TMS.IM.Properties.Resources.地址簿按钮;
            this.btnSenders.Location = new System.Drawing.Point(217, 120);
            this.btnSenders.Name = "btnSenders";
            this.btnSenders.Size = new System.Drawing.Size(25, 25);
            this.btnSenders.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSenders.TabIndex = 10008;
            this.btnSenders.TabStop = false;
            this.btnSenders.Click += new System.EventHandler(this.btnSenders_Click);
            // 
            // txtsenderMobile
            // 
            this.txtsenderMobile.BackColor = System.Drawing.SystemColors.Window;
            this.txtsenderMobile.BorderColor = System.Drawing.Color.FromArgb(219, 219, 219);
            this.txtsenderMobile.FilterChars = null;
            this.txtsenderMobile.Font = new System.Drawing.Font("宋体", 12F);
            this.txtsenderMobile.FormatString = "########0.####";
            this.txtsenderMobile.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtsenderMobile.Location = new System.Drawing.Point(72, 120);
            this.txtsenderMobile.MeasureName = "";
            this.txtsenderMobile.Name = "txtsenderMobile";
            this.txtsenderMobile.NullText = "";
            this.txtsenderMobile.Size = new System.Drawing.Size(144, 26);
            this.txtsenderMobile.TabIndex = 10023;
            // 
            // zgImage4
            // 
            this.zgImage4.ConfirmText = null;
            this.zgImage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgImage4.Image = TMS.IM.Properties.Resources.开单背景;
            this.zgImage4.Location = new System.Drawing.Point(0, 0);
            this.zgImage4.Name = "zgImage4";
            this.zgImage4.Size = new System.Drawing.Size(1035, 589);
            this.zgImage4.TabIndex = 10007;
            this.zgImage4.TabStop = false;
            // 
            // UCCanvassion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.txtsenderAreaName);
            this.Controls.Add(this.txtsenderCityName);
            this.Controls.Add(this.txtsenderProvinceName);
            this.Controls.Add(this.zgImage2);
            this.Controls.Add(this.zgImage1);
            this.Controls.Add(this.imgCheckFlag);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btngoodsSelect);
            this.Controls.Add(this.btnSendRecord);
            this.Controls.Add(this.btnPrintSet);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtgoodsAmount);
            this.Controls.Add(this.txtgoodsName);
            this.Controls.Add(this.cmbreceiverAreaId);
            this.Controls.Add(this.txtno);
            this.Controls.Add(this.txtgoodsQuantity);
            this.Controls.Add(this.cmbreceiverCityId);
            this.Controls.Add(this.cmbreceiverProvinceId);
            this.Controls.Add(this.linkClean);
            this.Controls.Add(this.rbpayType2);
            this.Controls.Add(this.rbpayType1);
            this.Controls.Add(this.txtreceiverAddress);
            this.Controls.Add(this.txtreceiverLinkman);
            this.Controls.Add(this.txtreceiverName);
            this.Controls.Add(this.btnReceivers);
            this.Controls.Add(this.txtreceiverMobile);
            this.Controls.Add(this.txtsenderAddress);
            this.Controls.Add(this.txtsenderLinkman);
            this.Controls.Add(this.txtsenderName);
            this.Controls.Add(this.btnSenders);
            this.Controls.Add(this.txtsenderMobile);
            this.Controls.Add(this.zgImage4);
            this.DoubleBuffered = true;
            this.Name = "UCCanvassion";
            this.Size = new System.Drawing.Size(1035, 589);
            this.Load += new System.EventHandler(this.UCCanvassion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.zgImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheckFlag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btngoodsSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReceivers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSenders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TMS.Control.Control.ZGImage zgImage4;
        private TMS.Control.Control.ZGImage btnSave;
        private TMS.Control.Control.ZGImage btnNew;
        private TMS.Control.Control.ZGImage btngoodsSelect;
        private TMS.Control.Control.ZGImage btnSendRecord;
        private TMS.Control.Control.ZGImage btnPrintSet;
        private TMS.Control.Control.ZGImage btnPrint;
        private TMS.Control.ZGTextBox txtgoodsAmount;
        private TMS.Control.ZGTextBox txtgoodsName;
        private TMS.Control.Control.ZGComboBox cmbreceiverAreaId;
        private System.Windows.Forms.TextBox txtno;
        private TMS.Control.ZGTextBox txtgoodsQuantity;
        private TMS.Control.Control.ZGComboBox cmbreceiverCityId;
        private TMS.Control.Control.ZGComboBox cmbreceiverProvinceId;
        private System.Windows.Forms.LinkLabel linkClean;
        private System.Windows.Forms.RadioButton rbpayType2;
        private System.Windows.Forms.RadioButton rbpayType1;
        private TMS.Control.ZGTextBox txtreceiverAddress;
        private TMS.Control.ZGTextBox txtreceiverLinkman;
        private TMS.Control.ZGTextBox txtreceiverName;
        private TMS.Control.Control.ZGImage btnReceivers;
        private TMS.Control.ZGTextBox txtreceiverMobile;
        private TMS.Control.ZGTextBox txtsenderAddress;
        private TMS.Control.ZGTextBox txtsenderLinkman;
        private TMS.Control.ZGTextBox txtsenderName;
        private TMS.Control.Control.ZGImage btnSenders;
        private TMS.Control.ZGTextBox txtsenderMobile;
        private TMS.Control.Control.ZGImage imgCheckFlag;
        private TMS.Control.Control.ZGImage zgImage1;
        private TMS.Control.Control.ZGImage zgImage2;
        private TMS.Control.Control.ZGComboBox txtsenderAreaName;
        private TMS.Control.Control.ZGComboBox txtsenderCityName;
        private TMS.Control.Control.ZGComboBox txtsenderProvinceName;
    }
}
