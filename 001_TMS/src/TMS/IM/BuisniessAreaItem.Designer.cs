namespace TMS.IM
{
    partial class BuisniessAreaItem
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
            this.lbType = new System.Windows.Forms.Label();
            this.lbUserName = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbContent = new System.Windows.Forms.Label();
            this.lbCity = new System.Windows.Forms.Label();
            this.lbReadCount = new System.Windows.Forms.Label();
            this.lbRelayCount = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.btnChart = new CCWin.SkinControl.SkinButton();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbBrand = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTag1 = new System.Windows.Forms.Button();
            this.lbTag2 = new System.Windows.Forms.Button();
            this.lbTag3 = new System.Windows.Forms.Button();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.pBhaveImage = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBhaveImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.BackColor = System.Drawing.Color.DodgerBlue;
            this.lbType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbType.ForeColor = System.Drawing.Color.White;
            this.lbType.Location = new System.Drawing.Point(3, 0);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(37, 20);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "求购";
            this.lbType.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbUserName.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbUserName.Location = new System.Drawing.Point(3, 0);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(79, 20);
            this.lbUserName.TabIndex = 1;
            this.lbUserName.Text = "测试经销商";
            this.lbUserName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTime.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbTime.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbTime.Location = new System.Drawing.Point(88, 0);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(67, 20);
            this.lbTime.TabIndex = 2;
            this.lbTime.Text = "16分钟前";
            this.lbTime.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbContent
            // 
            this.lbContent.AutoEllipsis = true;
            this.lbContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbContent.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbContent.Location = new System.Drawing.Point(46, 0);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(689, 23);
            this.lbContent.TabIndex = 3;
            this.lbContent.Text = "郑州 示例商行 主营克莱斯勒 道奇 吉普 广汽菲克系列车型全车配件，因为专注所以专业！！！大师傅大师傅";
            this.lbContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbCity
            // 
            this.lbCity.AutoSize = true;
            this.lbCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbCity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCity.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbCity.Location = new System.Drawing.Point(920, 1);
            this.lbCity.Name = "lbCity";
            this.lbCity.Size = new System.Drawing.Size(51, 20);
            this.lbCity.TabIndex = 4;
            this.lbCity.Text = "武汉市";
            this.lbCity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbReadCount
            // 
            this.lbReadCount.AutoSize = true;
            this.lbReadCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbReadCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReadCount.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbReadCount.Location = new System.Drawing.Point(45, 0);
            this.lbReadCount.Name = "lbReadCount";
            this.lbReadCount.Size = new System.Drawing.Size(73, 20);
            this.lbReadCount.TabIndex = 6;
            this.lbReadCount.Text = "1000 浏览";
            this.lbReadCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbRelayCount
            // 
            this.lbRelayCount.AutoSize = true;
            this.lbRelayCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbRelayCount.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRelayCount.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbRelayCount.Location = new System.Drawing.Point(124, 0);
            this.lbRelayCount.Name = "lbRelayCount";
            this.lbRelayCount.Size = new System.Drawing.Size(73, 20);
            this.lbRelayCount.TabIndex = 7;
            this.lbRelayCount.Text = "1000 热度";
            this.lbRelayCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStatus.ForeColor = System.Drawing.Color.Red;
            this.lbStatus.Location = new System.Drawing.Point(767, 0);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(51, 20);
            this.lbStatus.TabIndex = 12;
            this.lbStatus.Text = "已下架";
            this.lbStatus.Visible = false;
            this.lbStatus.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // btnChart
            // 
            this.btnChart.BackColor = System.Drawing.Color.Transparent;
            this.btnChart.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnChart.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnChart.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnChart.DownBack = null;
            this.btnChart.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnChart.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChart.ForeColor = System.Drawing.Color.White;
            this.btnChart.IsDrawBorder = false;
            this.btnChart.IsDrawGlass = false;
            this.btnChart.Location = new System.Drawing.Point(896, 51);
            this.btnChart.MouseBack = null;
            this.btnChart.Name = "btnChart";
            this.btnChart.NormlBack = null;
            this.btnChart.Radius = 4;
            this.btnChart.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnChart.Size = new System.Drawing.Size(75, 30);
            this.btnChart.TabIndex = 15;
            this.btnChart.Text = "聊一聊";
            this.btnChart.UseVisualStyleBackColor = false;
            this.btnChart.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.LightGray;
            this.skinLine1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.skinLine1.LineColor = System.Drawing.Color.LightGray;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(0, 87);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(983, 1);
            this.skinLine1.TabIndex = 16;
            this.skinLine1.Text = "skinLine1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbUserName);
            this.flowLayoutPanel1.Controls.Add(this.lbTime);
            this.flowLayoutPanel1.Controls.Add(this.lbBrand);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(17, 61);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(662, 26);
            this.flowLayoutPanel1.TabIndex = 17;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // lbBrand
            // 
            this.lbBrand.AutoEllipsis = true;
            this.lbBrand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBrand.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lbBrand.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbBrand.Location = new System.Drawing.Point(161, 0);
            this.lbBrand.Name = "lbBrand";
            this.lbBrand.Size = new System.Drawing.Size(481, 21);
            this.lbBrand.TabIndex = 5;
            this.lbBrand.Text = "品牌:丰田丰田,本田丰田,奥迪丰田,大众丰田,宝马丰田丰田丰田撒旦发射点";
            this.lbBrand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.lbRelayCount);
            this.flowLayoutPanel2.Controls.Add(this.lbReadCount);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(685, 61);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(200, 26);
            this.flowLayoutPanel2.TabIndex = 18;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lbTag1);
            this.flowLayoutPanel3.Controls.Add(this.lbTag2);
            this.flowLayoutPanel3.Controls.Add(this.lbTag3);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(17, 26);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(388, 29);
            this.flowLayoutPanel3.TabIndex = 19;
            // 
            // lbTag1
            // 
            this.lbTag1.AutoSize = true;
            this.lbTag1.BackgroundImage = global::TMS.IM.Properties.Resources.标签图;
            this.lbTag1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbTag1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTag1.FlatAppearance.BorderSize = 0;
            this.lbTag1.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.lbTag1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.lbTag1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.lbTag1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTag1.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbTag1.Location = new System.Drawing.Point(3, 3);
            this.lbTag1.Name = "lbTag1";
            this.lbTag1.Size = new System.Drawing.Size(47, 26);
            this.lbTag1.TabIndex = 9;
            this.lbTag1.Text = "#轮胎";
            this.lbTag1.UseVisualStyleBackColor = true;
            this.lbTag1.Visible = false;
            this.lbTag1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbTag2
            // 
            this.lbTag2.AutoSize = true;
            this.lbTag2.BackgroundImage = global::TMS.IM.Properties.Resources.标签图;
            this.lbTag2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbTag2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTag2.FlatAppearance.BorderSize = 0;
            this.lbTag2.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.lbTag2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.lbTag2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.lbTag2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTag2.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbTag2.Location = new System.Drawing.Point(56, 3);
            this.lbTag2.Name = "lbTag2";
            this.lbTag2.Size = new System.Drawing.Size(47, 26);
            this.lbTag2.TabIndex = 10;
            this.lbTag2.Text = "#机油";
            this.lbTag2.UseVisualStyleBackColor = true;
            this.lbTag2.Visible = false;
            this.lbTag2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // lbTag3
            // 
            this.lbTag3.AutoSize = true;
            this.lbTag3.BackgroundImage = global::TMS.IM.Properties.Resources.标签图;
            this.lbTag3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbTag3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbTag3.FlatAppearance.BorderSize = 0;
            this.lbTag3.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.lbTag3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.lbTag3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.lbTag3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbTag3.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Bold);
            this.lbTag3.Location = new System.Drawing.Point(109, 3);
            this.lbTag3.Name = "lbTag3";
            this.lbTag3.Size = new System.Drawing.Size(47, 26);
            this.lbTag3.TabIndex = 11;
            this.lbTag3.Text = "#配件";
            this.lbTag3.UseVisualStyleBackColor = true;
            this.lbTag3.Visible = false;
            this.lbTag3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lbType);
            this.flowLayoutPanel4.Controls.Add(this.lbContent);
            this.flowLayoutPanel4.Controls.Add(this.pBhaveImage);
            this.flowLayoutPanel4.Controls.Add(this.lbStatus);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(17, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(881, 25);
            this.flowLayoutPanel4.TabIndex = 20;
            // 
            // pBhaveImage
            // 
            this.pBhaveImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBhaveImage.Image = global::TMS.IM.Properties.Resources.商圈图片;
            this.pBhaveImage.Location = new System.Drawing.Point(741, 3);
            this.pBhaveImage.Name = "pBhaveImage";
            this.pBhaveImage.Size = new System.Drawing.Size(20, 16);
            this.pBhaveImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBhaveImage.TabIndex = 13;
            this.pBhaveImage.TabStop = false;
            this.pBhaveImage.Visible = false;
            this.pBhaveImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::TMS.IM.Properties.Resources.定位;
            this.pictureBox2.Location = new System.Drawing.Point(904, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(15, 19);
            this.pictureBox2.TabIndex = 14;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            // 
            // BuisniessAreaItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnChart);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lbCity);
            this.Controls.Add(this.skinLine1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "BuisniessAreaItem";
            this.Size = new System.Drawing.Size(983, 88);
            this.Load += new System.EventHandler(this.BuisniessAreaItem_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BuisniessAreaItem_MouseClick);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBhaveImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Label lbTime;
        private System.Windows.Forms.Label lbContent;
        private System.Windows.Forms.Label lbCity;
        private System.Windows.Forms.Button lbTag1;
        private System.Windows.Forms.Button lbTag2;
        private System.Windows.Forms.Button lbTag3;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.PictureBox pBhaveImage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private CCWin.SkinControl.SkinLine skinLine1;
        public System.Windows.Forms.Label lbReadCount;
        public System.Windows.Forms.Label lbRelayCount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbBrand;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private CCWin.SkinControl.SkinButton btnChart;
    }
}
