namespace TMS.IM
{
    partial class BusinessAreaView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lbRelayCount;
        private System.Windows.Forms.Label lbReadCount;
        private System.Windows.Forms.Label lbBrand;
        private System.Windows.Forms.Label lbCity;
        private System.Windows.Forms.Label lbContent;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbUserName;
        private CCWin.SkinControl.SkinButton btnReturn;
        private System.Windows.Forms.PictureBox pBHeadImage;
        private CCWin.SkinControl.SkinButton btnChartOrDel;
        private System.Windows.Forms.FlowLayoutPanel flpImages;
        private CCWin.SkinControl.SkinButton btnDown;
        private CCWin.SkinControl.SkinButton btnReSend;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbRelayCount = new System.Windows.Forms.Label();
            this.lbReadCount = new System.Windows.Forms.Label();
            this.lbBrand = new System.Windows.Forms.Label();
            this.lbCity = new System.Windows.Forms.Label();
            this.lbContent = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flpBtns = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReturn = new CCWin.SkinControl.SkinButton();
            this.btnChartOrDel = new CCWin.SkinControl.SkinButton();
            this.btnDown = new CCWin.SkinControl.SkinButton();
            this.btnReSend = new CCWin.SkinControl.SkinButton();
            this.pBHeadImage = new System.Windows.Forms.PictureBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.flpImages = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTag1 = new System.Windows.Forms.Button();
            this.lbTag2 = new System.Windows.Forms.Button();
            this.lbTag3 = new System.Windows.Forms.Button();
            this.lbStatus = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            this.flpBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBHeadImage)).BeginInit();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbRelayCount
            // 
            this.lbRelayCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRelayCount.AutoSize = true;
            this.lbRelayCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRelayCount.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbRelayCount.Location = new System.Drawing.Point(755, 7);
            this.lbRelayCount.Name = "lbRelayCount";
            this.lbRelayCount.Size = new System.Drawing.Size(69, 20);
            this.lbRelayCount.TabIndex = 21;
            this.lbRelayCount.Text = "1000热度";
            // 
            // lbReadCount
            // 
            this.lbReadCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbReadCount.AutoSize = true;
            this.lbReadCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReadCount.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbReadCount.Location = new System.Drawing.Point(686, 7);
            this.lbReadCount.Name = "lbReadCount";
            this.lbReadCount.Size = new System.Drawing.Size(69, 20);
            this.lbReadCount.TabIndex = 20;
            this.lbReadCount.Text = "1000浏览";
            // 
            // lbBrand
            // 
            this.lbBrand.AutoEllipsis = true;
            this.lbBrand.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBrand.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbBrand.Location = new System.Drawing.Point(206, 0);
            this.lbBrand.Name = "lbBrand";
            this.lbBrand.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lbBrand.Size = new System.Drawing.Size(389, 32);
            this.lbBrand.TabIndex = 19;
            this.lbBrand.Text = "品牌:丰田丰田,本田本田,奥迪奥迪,大众大众,宝马宝马";
            // 
            // lbCity
            // 
            this.lbCity.AutoSize = true;
            this.lbCity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCity.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbCity.Location = new System.Drawing.Point(868, 78);
            this.lbCity.Name = "lbCity";
            this.lbCity.Size = new System.Drawing.Size(51, 20);
            this.lbCity.TabIndex = 18;
            this.lbCity.Text = "武汉市";
            // 
            // lbContent
            // 
            this.lbContent.AutoEllipsis = true;
            this.lbContent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbContent.Location = new System.Drawing.Point(92, 78);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(702, 108);
            this.lbContent.TabIndex = 17;
            this.lbContent.Text = "的是法国士大夫撒地方烦烦烦烦烦烦烦烦烦士大夫大师傅似的发士大夫大师傅双敌法大师傅士大夫大师傅似的发大师阀手动阀第三方稍等发大师大师傅大撒打算大苏打撒旦阿斯顿撒的撒旦撒旦阿萨大厦大撒大撒的撒的撒大撒大撒的撒大撒大撒大师大撒大撒的撒的撒旦阿萨大师的撒旦阿松大阿萨的撒的撒大师的撒的撒的撒大师打算大苏打傅士大夫大师傅似的发大师阀手动阀第三方稍等发大师大师傅大撒打算大苏打撒旦阿斯顿撒的撒大苏打撒旦阿斯顿撒";
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbTime.Location = new System.Drawing.Point(91, 36);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(76, 21);
            this.lbTime.TabIndex = 16;
            this.lbTime.Text = "16分钟前";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TMS.IM.Properties.Resources.定位;
            this.pictureBox2.Location = new System.Drawing.Point(852, 78);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 19);
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flpBtns);
            this.panel1.Controls.Add(this.pBHeadImage);
            this.panel1.Controls.Add(this.lbUserName);
            this.panel1.Controls.Add(this.lbTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(963, 66);
            this.panel1.TabIndex = 26;
            // 
            // flpBtns
            // 
            this.flpBtns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpBtns.Controls.Add(this.btnReturn);
            this.flpBtns.Controls.Add(this.btnChartOrDel);
            this.flpBtns.Controls.Add(this.btnDown);
            this.flpBtns.Controls.Add(this.btnReSend);
            this.flpBtns.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBtns.Location = new System.Drawing.Point(500, 6);
            this.flpBtns.Name = "flpBtns";
            this.flpBtns.Size = new System.Drawing.Size(455, 43);
            this.flpBtns.TabIndex = 22;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.BackColor = System.Drawing.Color.Transparent;
            this.btnReturn.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnReturn.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnReturn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DownBack = null;
            this.btnReturn.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnReturn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReturn.ForeColor = System.Drawing.Color.White;
            this.btnReturn.IsDrawBorder = false;
            this.btnReturn.IsDrawGlass = false;
            this.btnReturn.Location = new System.Drawing.Point(377, 3);
            this.btnReturn.MouseBack = null;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.NormlBack = null;
            this.btnReturn.Radius = 4;
            this.btnReturn.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnReturn.Size = new System.Drawing.Size(75, 38);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnChartOrDel
            // 
            this.btnChartOrDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartOrDel.BackColor = System.Drawing.Color.Transparent;
            this.btnChartOrDel.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnChartOrDel.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnChartOrDel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnChartOrDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChartOrDel.DownBack = null;
            this.btnChartOrDel.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnChartOrDel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChartOrDel.ForeColor = System.Drawing.Color.White;
            this.btnChartOrDel.IsDrawBorder = false;
            this.btnChartOrDel.IsDrawGlass = false;
            this.btnChartOrDel.Location = new System.Drawing.Point(296, 3);
            this.btnChartOrDel.MouseBack = null;
            this.btnChartOrDel.Name = "btnChartOrDel";
            this.btnChartOrDel.NormlBack = null;
            this.btnChartOrDel.Radius = 4;
            this.btnChartOrDel.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnChartOrDel.Size = new System.Drawing.Size(75, 38);
            this.btnChartOrDel.TabIndex = 19;
            this.btnChartOrDel.Text = "聊一聊";
            this.btnChartOrDel.UseVisualStyleBackColor = false;
            this.btnChartOrDel.Click += new System.EventHandler(this.btnChartOrDel_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnDown.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnDown.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDown.DownBack = null;
            this.btnDown.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnDown.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDown.ForeColor = System.Drawing.Color.White;
            this.btnDown.IsDrawBorder = false;
            this.btnDown.IsDrawGlass = false;
            this.btnDown.Location = new System.Drawing.Point(215, 3);
            this.btnDown.MouseBack = null;
            this.btnDown.Name = "btnDown";
            this.btnDown.NormlBack = null;
            this.btnDown.Radius = 4;
            this.btnDown.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnDown.Size = new System.Drawing.Size(75, 38);
            this.btnDown.TabIndex = 21;
            this.btnDown.Text = "下架";
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnReSend
            // 
            this.btnReSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReSend.BackColor = System.Drawing.Color.Transparent;
            this.btnReSend.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnReSend.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnReSend.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnReSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReSend.DownBack = null;
            this.btnReSend.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnReSend.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnReSend.ForeColor = System.Drawing.Color.White;
            this.btnReSend.IsDrawBorder = false;
            this.btnReSend.IsDrawGlass = false;
            this.btnReSend.Location = new System.Drawing.Point(134, 3);
            this.btnReSend.MouseBack = null;
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.NormlBack = null;
            this.btnReSend.Radius = 4;
            this.btnReSend.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnReSend.Size = new System.Drawing.Size(75, 38);
            this.btnReSend.TabIndex = 20;
            this.btnReSend.Text = "重发";
            this.btnReSend.UseVisualStyleBackColor = false;
            this.btnReSend.Click += new System.EventHandler(this.btnReSend_Click);
            // 
            // pBHeadImage
            // 
            this.pBHeadImage.BackColor = System.Drawing.Color.Transparent;
            this.pBHeadImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBHeadImage.Image = global::TMS.IM.Properties.Resources.默认头像;
            this.pBHeadImage.Location = new System.Drawing.Point(28, 8);
            this.pBHeadImage.Name = "pBHeadImage";
            this.pBHeadImage.Size = new System.Drawing.Size(50, 50);
            this.pBHeadImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBHeadImage.TabIndex = 18;
            this.pBHeadImage.TabStop = false;
            this.pBHeadImage.Click += new System.EventHandler(this.pBHeadImage_Click);
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUserName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbUserName.Location = new System.Drawing.Point(92, 8);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(90, 21);
            this.lbUserName.TabIndex = 4;
            this.lbUserName.Text = "测试经销商";
            // 
            // flpImages
            // 
            this.flpImages.AutoScroll = true;
            this.flpImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpImages.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpImages.Location = new System.Drawing.Point(0, 0);
            this.flpImages.Name = "flpImages";
            this.flpImages.Size = new System.Drawing.Size(833, 407);
            this.flpImages.TabIndex = 27;
            this.flpImages.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.lbReadCount);
            this.panel2.Controls.Add(this.lbRelayCount);
            this.panel2.Location = new System.Drawing.Point(95, 189);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(833, 36);
            this.panel2.TabIndex = 28;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbTag1);
            this.flowLayoutPanel1.Controls.Add(this.lbTag2);
            this.flowLayoutPanel1.Controls.Add(this.lbTag3);
            this.flowLayoutPanel1.Controls.Add(this.lbBrand);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(680, 36);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // lbTag1
            // 
            this.lbTag1.AutoSize = true;
            this.lbTag1.BackgroundImage = global::TMS.IM.Properties.Resources.标签图;
            this.lbTag1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbTag1.FlatAppearance.BorderSize = 0;
            this.lbTag1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.lbTag1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.lbTag1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.lbTag1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTag1.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbTag1.Location = new System.Drawing.Point(3, 3);
            this.lbTag1.Name = "lbTag1";
            this.lbTag1.Size = new System.Drawing.Size(47, 29);
            this.lbTag1.TabIndex = 22;
            this.lbTag1.Text = "#轮胎";
            this.lbTag1.UseVisualStyleBackColor = true;
            this.lbTag1.Visible = false;
            // 
            // lbTag2
            // 
            this.lbTag2.AutoSize = true;
            this.lbTag2.BackgroundImage = global::TMS.IM.Properties.Resources.标签图;
            this.lbTag2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbTag2.FlatAppearance.BorderSize = 0;
            this.lbTag2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.lbTag2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.lbTag2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.lbTag2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTag2.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbTag2.Location = new System.Drawing.Point(56, 3);
            this.lbTag2.Name = "lbTag2";
            this.lbTag2.Size = new System.Drawing.Size(47, 29);
            this.lbTag2.TabIndex = 23;
            this.lbTag2.Text = "#机油";
            this.lbTag2.UseVisualStyleBackColor = true;
            this.lbTag2.Visible = false;
            // 
            // lbTag3
            // 
            this.lbTag3.AutoSize = true;
            this.lbTag3.BackgroundImage = global::TMS.IM.Properties.Resources.标签图;
            this.lbTag3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbTag3.FlatAppearance.BorderSize = 0;
            this.lbTag3.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.lbTag3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.lbTag3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.lbTag3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTag3.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbTag3.Location = new System.Drawing.Point(109, 3);
            this.lbTag3.Name = "lbTag3";
            this.lbTag3.Size = new System.Drawing.Size(91, 29);
            this.lbTag3.TabIndex = 24;
            this.lbTag3.Text = "#配件配件配件";
            this.lbTag3.UseVisualStyleBackColor = true;
            this.lbTag3.Visible = false;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStatus.ForeColor = System.Drawing.Color.Red;
            this.lbStatus.Location = new System.Drawing.Point(800, 79);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(51, 20);
            this.lbStatus.TabIndex = 22;
            this.lbStatus.Text = "已下架";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.flpImages);
            this.panel3.Location = new System.Drawing.Point(95, 231);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(833, 407);
            this.panel3.TabIndex = 29;
            // 
            // BusinessAreaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbStatus);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbCity);
            this.Controls.Add(this.lbContent);
            this.Name = "BusinessAreaView";
            this.Size = new System.Drawing.Size(963, 641);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flpBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBHeadImage)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.FlowLayoutPanel flpBtns;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button lbTag1;
        private System.Windows.Forms.Button lbTag2;
        private System.Windows.Forms.Button lbTag3;
    }
}
