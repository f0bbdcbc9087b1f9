namespace TMS.IM
{
    partial class BusinessAreaQuery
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flpBrandCount = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRelease = new CCWin.SkinControl.SkinButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbBrandClass = new TMS.Control.Control.ZGComboBox();
            this.lbOther = new System.Windows.Forms.Label();
            this.lbSell = new System.Windows.Forms.Label();
            this.lbBuy = new System.Windows.Forms.Label();
            this.lbAll = new System.Windows.Forms.Label();
            this.cbCity = new TMS.Control.Control.ZGComboBox();
            this.cbBrand = new TMS.Control.Control.ZGComboBoxSuper();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.flpData = new System.Windows.Forms.FlowLayoutPanel();
            this.zgPager1 = new TMS.Control.Control.ZGPager();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.flpBrandCount);
            this.panel1.Controls.Add(this.btnRelease);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1035, 54);
            this.panel1.TabIndex = 0;
            // 
            // flpBrandCount
            // 
            this.flpBrandCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.flpBrandCount.Location = new System.Drawing.Point(602, 0);
            this.flpBrandCount.Name = "flpBrandCount";
            this.flpBrandCount.Size = new System.Drawing.Size(319, 54);
            this.flpBrandCount.TabIndex = 3;
            this.flpBrandCount.WrapContents = false;
            // 
            // btnRelease
            // 
            this.btnRelease.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRelease.BackColor = System.Drawing.Color.Transparent;
            this.btnRelease.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnRelease.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnRelease.ControlState = CCWin.SkinClass.ControlState.Default;
            this.btnRelease.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRelease.DownBack = null;
            this.btnRelease.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnRelease.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRelease.ForeColor = System.Drawing.Color.White;
            this.btnRelease.IsDrawBorder = false;
            this.btnRelease.IsDrawGlass = false;
            this.btnRelease.Location = new System.Drawing.Point(948, 7);
            this.btnRelease.MouseBack = null;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.NormlBack = null;
            this.btnRelease.Radius = 4;
            this.btnRelease.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnRelease.Size = new System.Drawing.Size(80, 40);
            this.btnRelease.TabIndex = 2;
            this.btnRelease.Text = "发布";
            this.btnRelease.UseVisualStyleBackColor = false;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::TMS.IM.Properties.Resources.商圈广告位;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(602, 54);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbBrandClass);
            this.panel2.Controls.Add(this.lbOther);
            this.panel2.Controls.Add(this.lbSell);
            this.panel2.Controls.Add(this.lbBuy);
            this.panel2.Controls.Add(this.lbAll);
            this.panel2.Controls.Add(this.cbCity);
            this.panel2.Controls.Add(this.cbBrand);
            this.panel2.Controls.Add(this.skinLine2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1035, 47);
            this.panel2.TabIndex = 1;
            // 
            // cbBrandClass
            // 
            this.cbBrandClass.BorderColor = System.Drawing.Color.Black;
            this.cbBrandClass.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbBrandClass.HotColor = System.Drawing.Color.DodgerBlue;
            this.cbBrandClass.Location = new System.Drawing.Point(812, 18);
            this.cbBrandClass.MinimumSize = new System.Drawing.Size(4, 0);
            this.cbBrandClass.Name = "cbBrandClass";
            this.cbBrandClass.Size = new System.Drawing.Size(105, 20);
            this.cbBrandClass.TabIndex = 21;
            // 
            // lbOther
            // 
            this.lbOther.AutoSize = true;
            this.lbOther.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOther.Location = new System.Drawing.Point(608, 17);
            this.lbOther.Name = "lbOther";
            this.lbOther.Size = new System.Drawing.Size(42, 21);
            this.lbOther.TabIndex = 20;
            this.lbOther.Tag = "99";
            this.lbOther.Text = "其它";
            this.lbOther.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuy_MouseClick);
            // 
            // lbSell
            // 
            this.lbSell.AutoSize = true;
            this.lbSell.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSell.Location = new System.Drawing.Point(522, 17);
            this.lbSell.Name = "lbSell";
            this.lbSell.Size = new System.Drawing.Size(58, 21);
            this.lbSell.TabIndex = 19;
            this.lbSell.Tag = "2";
            this.lbSell.Text = "出售类";
            this.lbSell.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuy_MouseClick);
            // 
            // lbBuy
            // 
            this.lbBuy.AutoSize = true;
            this.lbBuy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBuy.Location = new System.Drawing.Point(436, 17);
            this.lbBuy.Name = "lbBuy";
            this.lbBuy.Size = new System.Drawing.Size(58, 21);
            this.lbBuy.TabIndex = 18;
            this.lbBuy.Tag = "1";
            this.lbBuy.Text = "求购类";
            this.lbBuy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuy_MouseClick);
            // 
            // lbAll
            // 
            this.lbAll.AutoSize = true;
            this.lbAll.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAll.ForeColor = System.Drawing.Color.Blue;
            this.lbAll.Location = new System.Drawing.Point(366, 17);
            this.lbAll.Name = "lbAll";
            this.lbAll.Size = new System.Drawing.Size(42, 21);
            this.lbAll.TabIndex = 17;
            this.lbAll.Tag = "0";
            this.lbAll.Text = "综合";
            this.lbAll.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuy_MouseClick);
            // 
            // cbCity
            // 
            this.cbCity.BorderColor = System.Drawing.Color.Black;
            this.cbCity.HotColor = System.Drawing.Color.Black;
            this.cbCity.HotTrack = false;
            this.cbCity.Location = new System.Drawing.Point(10, 18);
            this.cbCity.Name = "cbCity";
            this.cbCity.Size = new System.Drawing.Size(100, 20);
            this.cbCity.TabIndex = 16;
            // 
            // cbBrand
            // 
            this.cbBrand.AborderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbBrand.AutoAllData = false;
            this.cbBrand.AutoEnter = false;
            this.cbBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cbBrand.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbBrand.DataSource = null;
            this.cbBrand.GridWidth = 0;
            this.cbBrand.InputText = null;
            this.cbBrand.Location = new System.Drawing.Point(923, 18);
            this.cbBrand.MinimumSize = new System.Drawing.Size(2, 20);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.PageIndex = 0;
            this.cbBrand.PageSize = 0;
            this.cbBrand.SelectText = null;
            this.cbBrand.SelectValue = null;
            this.cbBrand.ShowPic = true;
            this.cbBrand.Size = new System.Drawing.Size(105, 20);
            this.cbBrand.TabIndex = 15;
            this.cbBrand.TempText = null;
            this.cbBrand.TextMember = null;
            this.cbBrand.ValueMember = null;
            // 
            // skinLine2
            // 
            this.skinLine2.BackColor = System.Drawing.Color.LightGray;
            this.skinLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinLine2.LineColor = System.Drawing.Color.LightGray;
            this.skinLine2.LineHeight = 1;
            this.skinLine2.Location = new System.Drawing.Point(0, 0);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(1035, 1);
            this.skinLine2.TabIndex = 6;
            this.skinLine2.Text = "skinLine2";
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.LightGray;
            this.skinLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this.skinLine1.LineColor = System.Drawing.Color.LightGray;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(0, 101);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(1035, 1);
            this.skinLine1.TabIndex = 2;
            this.skinLine1.Text = "skinLine1";
            // 
            // flpData
            // 
            this.flpData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpData.AutoScroll = true;
            this.flpData.Location = new System.Drawing.Point(10, 104);
            this.flpData.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.flpData.Name = "flpData";
            this.flpData.Size = new System.Drawing.Size(1015, 449);
            this.flpData.TabIndex = 3;
            // 
            // zgPager1
            // 
            this.zgPager1.AutoSize = true;
            this.zgPager1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.zgPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPager1.Location = new System.Drawing.Point(0, 556);
            this.zgPager1.Name = "zgPager1";
            this.zgPager1.PageIndex = 1;
            this.zgPager1.RecordCount = 0;
            this.zgPager1.Size = new System.Drawing.Size(1035, 33);
            this.zgPager1.TabIndex = 4;
            this.zgPager1.OnPageIndexChanged += new TMS.Control.Control.ZGPager.ItemPageIndexChanged(this.zgPager1_OnPageIndexChanged);
            // 
            // BusinessAreaQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.zgPager1);
            this.Controls.Add(this.flpData);
            this.Controls.Add(this.skinLine1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "BusinessAreaQuery";
            this.Size = new System.Drawing.Size(1035, 589);
            this.Load += new System.EventHandler(this.BusinessAreaQuery_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CCWin.SkinControl.SkinLine skinLine1;
        private System.Windows.Forms.FlowLayoutPanel flpData;
        private TMS.Control.Control.ZGPager zgPager1;
        private CCWin.SkinControl.SkinButton btnRelease;
        private CCWin.SkinControl.SkinLine skinLine2;
        private TMS.Control.Control.ZGComboBoxSuper cbBrand;
        private TMS.Control.Control.ZGComboBox cbCity;
        private System.Windows.Forms.Label lbOther;
        private System.Windows.Forms.Label lbSell;
        private System.Windows.Forms.Label lbBuy;
        private System.Windows.Forms.Label lbAll;
        private System.Windows.Forms.FlowLayoutPanel flpBrandCount;
        private TMS.Control.Control.ZGComboBox cbBrandClass;


    }
}
