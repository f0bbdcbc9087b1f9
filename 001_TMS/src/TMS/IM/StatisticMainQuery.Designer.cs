using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    partial class StatisticMainQuery
    {
        /// <summary>
        /// 设计器变量。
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.skinToolStrip1 = new CCWin.SkinControl.SkinToolStrip();
            this.btnGoodsAmount = new System.Windows.Forms.ToolStripLabel();
            this.btnReleaseRegionQuery = new System.Windows.Forms.ToolStripLabel();
            this.btnTakeGoodsAmountQuery = new System.Windows.Forms.ToolStripLabel();
            this.btnCapitalAccount = new System.Windows.Forms.ToolStripLabel();
            this.tabControl = new TMS.IM.TabControlEx();
            this.tabPageGoodsAmount = new System.Windows.Forms.TabPage();
            this.tabControlGoodsAmount = new TMS.IM.TabControlEx();
            this.tabPageGoodsAmountQuery = new System.Windows.Forms.TabPage();
            this.goodsAmountQuery1 = new TMS.IM.GoodsAmountQuery();
            this.tabPageGoodsAmountNeedModify = new System.Windows.Forms.TabPage();
            this.goodsAmountNeedModifyQuery1 = new TMS.IM.GoodsAmountNeedModifyQuery();
            this.tabPageGoodsAmountModify = new System.Windows.Forms.TabPage();
            this.goodsAmountModifyQuery1 = new TMS.IM.GoodsAmountModifyQuery();
            this.tabPageReleaseRegion = new System.Windows.Forms.TabPage();
            this.releaseRegionQuery1 = new TMS.IM.ReleaseRegionQuery();
            this.tabCapitalAccount = new System.Windows.Forms.TabPage();
            this.capitalAccountQuery1 = new TMS.IM.CapitalAccountQuery();
            this.tabPageTakeGoodsAmountQuery = new System.Windows.Forms.TabPage();
            this.takeGoodsAmountQuery1 = new TMS.IM.TakeGoodsAmountQuery();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.skinToolStrip1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGoodsAmount.SuspendLayout();
            this.tabControlGoodsAmount.SuspendLayout();
            this.tabPageGoodsAmountQuery.SuspendLayout();
            this.tabPageGoodsAmountNeedModify.SuspendLayout();
            this.tabPageGoodsAmountModify.SuspendLayout();
            this.tabPageReleaseRegion.SuspendLayout();
            this.tabCapitalAccount.SuspendLayout();
            this.tabPageTakeGoodsAmountQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.skinToolStrip1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.tabControl);
            this.splitContainer1.Size = new System.Drawing.Size(1348, 744);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 4;
            // 
            // skinToolStrip1
            // 
            this.skinToolStrip1.Arrow = System.Drawing.Color.Black;
            this.skinToolStrip1.Back = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.BackRadius = 4;
            this.skinToolStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinToolStrip1.Base = System.Drawing.Color.Transparent;
            this.skinToolStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinToolStrip1.BaseForeAnamorphosis = true;
            this.skinToolStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinToolStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinToolStrip1.BaseForeOffset = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.BaseHoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.BaseItemAnamorphosis = false;
            this.skinToolStrip1.BaseItemBorder = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.BaseItemBorderShow = true;
            this.skinToolStrip1.BaseItemDown = null;
            this.skinToolStrip1.BaseItemHover = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.BaseItemMouse = null;
            this.skinToolStrip1.BaseItemNorml = null;
            this.skinToolStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.skinToolStrip1.BaseItemRadius = 4;
            this.skinToolStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.skinToolStrip1.BindTabControl = null;
            this.skinToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinToolStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinToolStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.skinToolStrip1.Fore = System.Drawing.Color.White;
            this.skinToolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.skinToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.skinToolStrip1.HoverFore = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.skinToolStrip1.ItemAnamorphosis = true;
            this.skinToolStrip1.ItemBorder = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.ItemBorderShow = true;
            this.skinToolStrip1.ItemHover = System.Drawing.SystemColors.Control;
            this.skinToolStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.skinToolStrip1.ItemRadius = 4;
            this.skinToolStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGoodsAmount,
            this.btnReleaseRegionQuery,
            this.btnTakeGoodsAmountQuery,
            this.btnCapitalAccount});
            this.skinToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.skinToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.skinToolStrip1.Margin = new System.Windows.Forms.Padding(5);
            this.skinToolStrip1.Name = "skinToolStrip1";
            this.skinToolStrip1.Padding = new System.Windows.Forms.Padding(5);
            this.skinToolStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.skinToolStrip1.Size = new System.Drawing.Size(180, 744);
            this.skinToolStrip1.SkinAllColor = true;
            this.skinToolStrip1.TabIndex = 4;
            this.skinToolStrip1.Text = "skinToolStrip1";
            this.skinToolStrip1.TitleAnamorphosis = true;
            this.skinToolStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinToolStrip1.TitleRadius = 4;
            this.skinToolStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinToolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.skinToolStrip1_ItemClicked);
            // 
            // btnGoodsAmount
            // 
            this.btnGoodsAmount.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.btnGoodsAmount.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.btnGoodsAmount.ForeColor = System.Drawing.Color.White;
            this.btnGoodsAmount.Image = global::TMS.IM.Properties.Resources.代收货款查询;
            this.btnGoodsAmount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGoodsAmount.IsLink = true;
            this.btnGoodsAmount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnGoodsAmount.LinkColor = System.Drawing.Color.Black;
            this.btnGoodsAmount.LinkVisited = true;
            this.btnGoodsAmount.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.btnGoodsAmount.Name = "btnGoodsAmount";
            this.btnGoodsAmount.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.btnGoodsAmount.Size = new System.Drawing.Size(169, 34);
            this.btnGoodsAmount.Text = "代收货款查询";
            this.btnGoodsAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGoodsAmount.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.btnGoodsAmount.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnGoodsAmount.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btnReleaseRegionQuery
            // 
            this.btnReleaseRegionQuery.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btnReleaseRegionQuery.ForeColor = System.Drawing.Color.White;
            this.btnReleaseRegionQuery.Image = global::TMS.IM.Properties.Resources.发布分布统计_灰;
            this.btnReleaseRegionQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReleaseRegionQuery.IsLink = true;
            this.btnReleaseRegionQuery.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnReleaseRegionQuery.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btnReleaseRegionQuery.LinkVisited = true;
            this.btnReleaseRegionQuery.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.btnReleaseRegionQuery.Name = "btnReleaseRegionQuery";
            this.btnReleaseRegionQuery.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnReleaseRegionQuery.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.btnReleaseRegionQuery.Size = new System.Drawing.Size(169, 34);
            this.btnReleaseRegionQuery.Text = "发货分布统计";
            this.btnReleaseRegionQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReleaseRegionQuery.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnReleaseRegionQuery.VisitedLinkColor = System.Drawing.Color.Black;
            this.btnReleaseRegionQuery.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnReleaseRegionQuery.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btnTakeGoodsAmountQuery
            // 
            this.btnTakeGoodsAmountQuery.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btnTakeGoodsAmountQuery.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTakeGoodsAmountQuery.ForeColor = System.Drawing.Color.White;
            this.btnTakeGoodsAmountQuery.Image = global::TMS.IM.Properties.Resources.上门取货_灰;
            this.btnTakeGoodsAmountQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTakeGoodsAmountQuery.IsLink = true;
            this.btnTakeGoodsAmountQuery.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnTakeGoodsAmountQuery.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btnTakeGoodsAmountQuery.LinkVisited = true;
            this.btnTakeGoodsAmountQuery.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.btnTakeGoodsAmountQuery.Name = "btnTakeGoodsAmountQuery";
            this.btnTakeGoodsAmountQuery.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnTakeGoodsAmountQuery.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.btnTakeGoodsAmountQuery.Size = new System.Drawing.Size(169, 34);
            this.btnTakeGoodsAmountQuery.Text = "取货费月结查询";
            this.btnTakeGoodsAmountQuery.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTakeGoodsAmountQuery.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnTakeGoodsAmountQuery.VisitedLinkColor = System.Drawing.Color.Black;
            this.btnTakeGoodsAmountQuery.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnTakeGoodsAmountQuery.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // btnCapitalAccount
            // 
            this.btnCapitalAccount.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btnCapitalAccount.ForeColor = System.Drawing.Color.White;
            this.btnCapitalAccount.Image = global::TMS.IM.Properties.Resources.资金账户查询_灰;
            this.btnCapitalAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCapitalAccount.IsLink = true;
            this.btnCapitalAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnCapitalAccount.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.btnCapitalAccount.LinkVisited = true;
            this.btnCapitalAccount.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.btnCapitalAccount.Name = "btnCapitalAccount";
            this.btnCapitalAccount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btnCapitalAccount.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.btnCapitalAccount.Size = new System.Drawing.Size(169, 34);
            this.btnCapitalAccount.Text = "资金账户查询";
            this.btnCapitalAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapitalAccount.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnCapitalAccount.VisitedLinkColor = System.Drawing.Color.Black;
            this.btnCapitalAccount.MouseEnter += new System.EventHandler(this.btn_MouseEnter);
            this.btnCapitalAccount.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabPageGoodsAmount);
            this.tabControl.Controls.Add(this.tabPageReleaseRegion);
            this.tabControl.Controls.Add(this.tabCapitalAccount);
            this.tabControl.Controls.Add(this.tabPageTakeGoodsAmountQuery);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1167, 744);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageGoodsAmount
            // 
            this.tabPageGoodsAmount.BackColor = System.Drawing.Color.White;
            this.tabPageGoodsAmount.Controls.Add(this.tabControlGoodsAmount);
            this.tabPageGoodsAmount.Location = new System.Drawing.Point(0, 0);
            this.tabPageGoodsAmount.Name = "tabPageGoodsAmount";
            this.tabPageGoodsAmount.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGoodsAmount.Size = new System.Drawing.Size(1167, 744);
            this.tabPageGoodsAmount.TabIndex = 0;
            this.tabPageGoodsAmount.Text = "tabPage1";
            // 
            // tabControlGoodsAmount
            // 
            this.tabControlGoodsAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlGoodsAmount.Controls.Add(this.tabPageGoodsAmountQuery);
            this.tabControlGoodsAmount.Controls.Add(this.tabPageGoodsAmountNeedModify);
            this.tabControlGoodsAmount.Controls.Add(this.tabPageGoodsAmountModify);
            this.tabControlGoodsAmount.ItemSize = new System.Drawing.Size(100, 36);
            this.tabControlGoodsAmount.Location = new System.Drawing.Point(0, 0);
            this.tabControlGoodsAmount.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlGoodsAmount.Name = "tabControlGoodsAmount";
            this.tabControlGoodsAmount.Padding = new System.Drawing.Point(0, 0);
            this.tabControlGoodsAmount.SelectedIndex = 0;
            this.tabControlGoodsAmount.Size = new System.Drawing.Size(1167, 744);
            this.tabControlGoodsAmount.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlGoodsAmount.TabIndex = 0;
            this.tabControlGoodsAmount.TabStop = false;
            this.tabControlGoodsAmount.SelectedIndexChanged += new System.EventHandler(this.tabControlGoodsAmount_SelectedIndexChanged);
            // 
            // tabPageGoodsAmountQuery
            // 
            this.tabPageGoodsAmountQuery.Controls.Add(this.goodsAmountQuery1);
            this.tabPageGoodsAmountQuery.Location = new System.Drawing.Point(0, 35);
            this.tabPageGoodsAmountQuery.Name = "tabPageGoodsAmountQuery";
            this.tabPageGoodsAmountQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGoodsAmountQuery.Size = new System.Drawing.Size(1167, 709);
            this.tabPageGoodsAmountQuery.TabIndex = 0;
            this.tabPageGoodsAmountQuery.Text = "代收货款查询";
            this.tabPageGoodsAmountQuery.UseVisualStyleBackColor = true;
            // 
            // goodsAmountQuery1
            // 
            this.goodsAmountQuery1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goodsAmountQuery1.BackColor = System.Drawing.Color.Transparent;
            this.goodsAmountQuery1.Location = new System.Drawing.Point(0, 0);
            this.goodsAmountQuery1.Margin = new System.Windows.Forms.Padding(0);
            this.goodsAmountQuery1.Name = "goodsAmountQuery1";
            this.goodsAmountQuery1.Size = new System.Drawing.Size(1167, 709);
            this.goodsAmountQuery1.TabIndex = 1;
            // 
            // tabPageGoodsAmountNeedModify
            // 
            this.tabPageGoodsAmountNeedModify.Controls.Add(this.goodsAmountNeedModifyQuery1);
            this.tabPageGoodsAmountNeedModify.Location = new System.Drawing.Point(0, 35);
            this.tabPageGoodsAmountNeedModify.Name = "tabPageGoodsAmountNeedModify";
            this.tabPageGoodsAmountNeedModify.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGoodsAmountNeedModify.Size = new System.Drawing.Size(1167, 709);
            this.tabPageGoodsAmountNeedModify.TabIndex = 1;
            this.tabPageGoodsAmountNeedModify.Text = "需改代收查询";
            this.tabPageGoodsAmountNeedModify.UseVisualStyleBackColor = true;
            // 
            // goodsAmountNeedModifyQuery1
            // 
            this.goodsAmountNeedModifyQuery1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goodsAmountNeedModifyQuery1.BackColor = System.Drawing.Color.Transparent;
            this.goodsAmountNeedModifyQuery1.Location = new System.Drawing.Point(0, 0);
            this.goodsAmountNeedModifyQuery1.Name = "goodsAmountNeedModifyQuery1";
            this.goodsAmountNeedModifyQuery1.Size = new System.Drawing.Size(1167, 709);
            this.goodsAmountNeedModifyQuery1.TabIndex = 1;
            // 
            // tabPageGoodsAmountModify
            // 
            this.tabPageGoodsAmountModify.Controls.Add(this.goodsAmountModifyQuery1);
            this.tabPageGoodsAmountModify.Location = new System.Drawing.Point(0, 35);
            this.tabPageGoodsAmountModify.Name = "tabPageGoodsAmountModify";
            this.tabPageGoodsAmountModify.Size = new System.Drawing.Size(1167, 709);
            this.tabPageGoodsAmountModify.TabIndex = 2;
            this.tabPageGoodsAmountModify.Text = "代收修改查询";
            this.tabPageGoodsAmountModify.UseVisualStyleBackColor = true;
            // 
            // goodsAmountModifyQuery1
            // 
            this.goodsAmountModifyQuery1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goodsAmountModifyQuery1.BackColor = System.Drawing.Color.Transparent;
            this.goodsAmountModifyQuery1.Location = new System.Drawing.Point(0, 0);
            this.goodsAmountModifyQuery1.Name = "goodsAmountModifyQuery1";
            this.goodsAmountModifyQuery1.Size = new System.Drawing.Size(1167, 709);
            this.goodsAmountModifyQuery1.TabIndex = 1;
            // 
            // tabPageReleaseRegion
            // 
            this.tabPageReleaseRegion.BackColor = System.Drawing.Color.White;
            this.tabPageReleaseRegion.Controls.Add(this.releaseRegionQuery1);
            this.tabPageReleaseRegion.Location = new System.Drawing.Point(0, 0);
            this.tabPageReleaseRegion.Name = "tabPageReleaseRegion";
            this.tabPageReleaseRegion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReleaseRegion.Size = new System.Drawing.Size(1167, 744);
            this.tabPageReleaseRegion.TabIndex = 1;
            this.tabPageReleaseRegion.Text = "tabPage2";
            // 
            // releaseRegionQuery1
            // 
            this.releaseRegionQuery1.BackColor = System.Drawing.Color.Transparent;
            this.releaseRegionQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.releaseRegionQuery1.Location = new System.Drawing.Point(3, 3);
            this.releaseRegionQuery1.Name = "releaseRegionQuery1";
            this.releaseRegionQuery1.Size = new System.Drawing.Size(1161, 738);
            this.releaseRegionQuery1.TabIndex = 2;
            // 
            // tabCapitalAccount
            // 
            this.tabCapitalAccount.BackColor = System.Drawing.Color.White;
            this.tabCapitalAccount.Controls.Add(this.capitalAccountQuery1);
            this.tabCapitalAccount.Location = new System.Drawing.Point(0, 0);
            this.tabCapitalAccount.Name = "tabCapitalAccount";
            this.tabCapitalAccount.Size = new System.Drawing.Size(1167, 744);
            this.tabCapitalAccount.TabIndex = 2;
            this.tabCapitalAccount.Text = "tabCapitalAccount";
            // 
            // capitalAccountQuery1
            // 
            this.capitalAccountQuery1.BackColor = System.Drawing.Color.Transparent;
            this.capitalAccountQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.capitalAccountQuery1.Location = new System.Drawing.Point(0, 0);
            this.capitalAccountQuery1.Name = "capitalAccountQuery1";
            this.capitalAccountQuery1.Size = new System.Drawing.Size(1167, 744);
            this.capitalAccountQuery1.TabIndex = 0;
            // 
            // tabPageTakeGoodsAmountQuery
            // 
            this.tabPageTakeGoodsAmountQuery.Controls.Add(this.takeGoodsAmountQuery1);
            this.tabPageTakeGoodsAmountQuery.Location = new System.Drawing.Point(0, 0);
            this.tabPageTakeGoodsAmountQuery.Name = "tabPageTakeGoodsAmountQuery";
            this.tabPageTakeGoodsAmountQuery.Size = new System.Drawing.Size(1167, 744);
            this.tabPageTakeGoodsAmountQuery.TabIndex = 3;
            this.tabPageTakeGoodsAmountQuery.Text = "tabPageTakeGoodsAmountQuery";
            this.tabPageTakeGoodsAmountQuery.UseVisualStyleBackColor = true;
            // 
            // takeGoodsAmountQuery1
            // 
            this.takeGoodsAmountQuery1.BackColor = System.Drawing.Color.Transparent;
            this.takeGoodsAmountQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.takeGoodsAmountQuery1.Location = new System.Drawing.Point(0, 0);
            this.takeGoodsAmountQuery1.Name = "takeGoodsAmountQuery1";
            this.takeGoodsAmountQuery1.Size = new System.Drawing.Size(1167, 744);
            this.takeGoodsAmountQuery1.TabIndex = 0;
            // 
            // StatisticMainQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "StatisticMainQuery";
            this.Size = new System.Drawing.Size(1348, 744);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.skinToolStrip1.ResumeLayout(false);
            this.skinToolStrip1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageGoodsAmount.ResumeLayout(false);
            this.tabControlGoodsAmount.ResumeLayout(false);
            this.tabPageGoodsAmountQuery.ResumeLayout(false);
            this.tabPageGoodsAmountNeedModify.ResumeLayout(false);
            this.tabPageGoodsAmountModify.ResumeLayout(false);
            this.tabPageReleaseRegion.ResumeLayout(false);
            this.tabCapitalAccount.ResumeLayout(false);
            this.tabPageTakeGoodsAmountQuery.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainer splitContainer1;
        private CCWin.SkinControl.SkinToolStrip skinToolStrip1;
        private TabControlEx tabControl;
        private TabPage tabPageGoodsAmount;
        private TabPage tabPageReleaseRegion;
        private ToolStripLabel btnGoodsAmount;
        private ToolStripLabel btnReleaseRegionQuery;
        private ToolStripLabel btnCapitalAccount;
        private TabPage tabCapitalAccount;
        private CapitalAccountQuery capitalAccountQuery1;
        private ReleaseRegionQuery releaseRegionQuery1;
        private TabPage tabPageGoodsAmountQuery;
        private TabPage tabPageGoodsAmountNeedModify;
        private GoodsAmountNeedModifyQuery goodsAmountNeedModifyQuery1;
        private TabPage tabPageGoodsAmountModify;
        private GoodsAmountModifyQuery goodsAmountModifyQuery1;
        private GoodsAmountQuery goodsAmountQuery1;
        private TabControlEx tabControlGoodsAmount;
        private ToolStripLabel btnTakeGoodsAmountQuery;
        private TabPage tabPageTakeGoodsAmountQuery;
        private TakeGoodsAmountQuery takeGoodsAmountQuery1;
    }
}
