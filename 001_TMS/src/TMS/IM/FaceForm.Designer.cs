namespace TMS.IM
{
    partial class FaceForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FaceForm));
            this.zgPanel1 = new TMS.Control.Control.ZGPanel();
            this.zgImage2 = new TMS.Control.Control.ZGImage();
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            this.zgPanel2 = new TMS.Control.Control.ZGPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.zgPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.Controls.Add(this.zgImage2);
            this.zgPanel1.Controls.Add(this.zgImage1);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zgPanel1.Location = new System.Drawing.Point(0, 259);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(460, 41);
            this.zgPanel1.TabIndex = 0;
            // 
            // zgImage2
            // 
            this.zgImage2.BackColor = System.Drawing.Color.White;
            this.zgImage2.ConfirmText = null;
            this.zgImage2.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgImage2.Image = ((System.Drawing.Image)(resources.GetObject("zgImage2.Image")));
            this.zgImage2.Location = new System.Drawing.Point(40, 0);
            this.zgImage2.Name = "zgImage2";
            this.zgImage2.Size = new System.Drawing.Size(40, 41);
            this.zgImage2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zgImage2.TabIndex = 1;
            this.zgImage2.TabStop = false;
            this.zgImage2.Click += new System.EventHandler(this.zgImage2_Click);
            // 
            // zgImage1
            // 
            this.zgImage1.BackColor = System.Drawing.Color.White;
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Dock = System.Windows.Forms.DockStyle.Left;
            this.zgImage1.Image = ((System.Drawing.Image)(resources.GetObject("zgImage1.Image")));
            this.zgImage1.Location = new System.Drawing.Point(0, 0);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(40, 41);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.zgImage1.TabIndex = 0;
            this.zgImage1.TabStop = false;
            this.zgImage1.Click += new System.EventHandler(this.zgImage1_Click);
            // 
            // zgPanel2
            // 
            this.zgPanel2.BackColor = System.Drawing.Color.White;
            this.zgPanel2.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel2.Controls.Add(this.flowLayoutPanel2);
            this.zgPanel2.Controls.Add(this.flowLayoutPanel1);
            this.zgPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel2.Location = new System.Drawing.Point(0, 0);
            this.zgPanel2.Name = "zgPanel2";
            this.zgPanel2.Size = new System.Drawing.Size(460, 259);
            this.zgPanel2.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(226, 31);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(121, 84);
            this.flowLayoutPanel2.TabIndex = 1;
            this.flowLayoutPanel2.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(51, 31);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(121, 84);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "[龇牙]@2x.png");
            this.imageList1.Images.SetKeyName(1, "[调皮]@2x.png");
            this.imageList1.Images.SetKeyName(2, "[流汗]@2x.png");
            this.imageList1.Images.SetKeyName(3, "[偷笑]@2x.png");
            this.imageList1.Images.SetKeyName(4, "[再见]@2x.png");
            this.imageList1.Images.SetKeyName(5, "[敲打]@2x.png");
            this.imageList1.Images.SetKeyName(6, "[擦汗]@2x.png");
            this.imageList1.Images.SetKeyName(7, "[猪头]@2x.png");
            this.imageList1.Images.SetKeyName(8, "[玫瑰]@2x.png");
            this.imageList1.Images.SetKeyName(9, "[流泪]@2x.png");
            this.imageList1.Images.SetKeyName(10, "[大哭]@2x.png");
            this.imageList1.Images.SetKeyName(11, "[嘘]@2x.png");
            this.imageList1.Images.SetKeyName(12, "[酷]@2x.png");
            this.imageList1.Images.SetKeyName(13, "[抓狂]@2x.png");
            this.imageList1.Images.SetKeyName(14, "[委屈]@2x.png");
            this.imageList1.Images.SetKeyName(15, "[便便]@2x.png");
            this.imageList1.Images.SetKeyName(16, "[炸弹]@2x.png");
            this.imageList1.Images.SetKeyName(17, "[菜刀]@2x.png");
            this.imageList1.Images.SetKeyName(18, "[可爱]@2x.png");
            this.imageList1.Images.SetKeyName(19, "[色]@2x.png");
            this.imageList1.Images.SetKeyName(20, "[害羞]@2x.png");
            this.imageList1.Images.SetKeyName(21, "[得意]@2x.png");
            this.imageList1.Images.SetKeyName(22, "[吐]@2x.png");
            this.imageList1.Images.SetKeyName(23, "[微笑]@2x.png");
            this.imageList1.Images.SetKeyName(24, "[怒]@2x.png");
            this.imageList1.Images.SetKeyName(25, "[尴尬]@2x.png");
            this.imageList1.Images.SetKeyName(26, "[惊恐]@2x.png");
            this.imageList1.Images.SetKeyName(27, "[冷汗]@2x.png");
            this.imageList1.Images.SetKeyName(28, "[爱心]@2x.png");
            this.imageList1.Images.SetKeyName(29, "[示爱]@2x.png");
            this.imageList1.Images.SetKeyName(30, "[白眼]@2x.png");
            this.imageList1.Images.SetKeyName(31, "[傲慢]@2x.png");
            this.imageList1.Images.SetKeyName(32, "[难过]@2x.png");
            this.imageList1.Images.SetKeyName(33, "[惊讶]@2x.png");
            this.imageList1.Images.SetKeyName(34, "[疑问]@2x.png");
            this.imageList1.Images.SetKeyName(35, "[困]@2x.png");
            this.imageList1.Images.SetKeyName(36, "[么么哒]@2x.png");
            this.imageList1.Images.SetKeyName(37, "[憨笑]@2x.png");
            this.imageList1.Images.SetKeyName(38, "[爱情]@2x.png");
            this.imageList1.Images.SetKeyName(39, "[衰]@2x.png");
            this.imageList1.Images.SetKeyName(40, "[撇嘴]@2x.png");
            this.imageList1.Images.SetKeyName(41, "[阴险]@2x.png");
            this.imageList1.Images.SetKeyName(42, "[奋斗]@2x.png");
            this.imageList1.Images.SetKeyName(43, "[发呆]@2x.png");
            this.imageList1.Images.SetKeyName(44, "[右哼哼]@2x.png");
            this.imageList1.Images.SetKeyName(45, "[抱抱]@2x.png");
            this.imageList1.Images.SetKeyName(46, "[坏笑]@2x.png");
            this.imageList1.Images.SetKeyName(47, "[飞吻]@2x.png");
            this.imageList1.Images.SetKeyName(48, "[鄙视]@2x.png");
            this.imageList1.Images.SetKeyName(49, "[晕]@2x.png");
            this.imageList1.Images.SetKeyName(50, "[大兵]@2x.png");
            this.imageList1.Images.SetKeyName(51, "[可怜]@2x.png");
            this.imageList1.Images.SetKeyName(52, "[强]@2x.png");
            this.imageList1.Images.SetKeyName(53, "[弱]@2x.png");
            this.imageList1.Images.SetKeyName(54, "[握手]@2x.png");
            this.imageList1.Images.SetKeyName(55, "[胜利]@2x.png");
            this.imageList1.Images.SetKeyName(56, "[抱拳]@2x.png");
            this.imageList1.Images.SetKeyName(57, "[凋谢]@2x.png");
            this.imageList1.Images.SetKeyName(58, "[米饭]@2x.png");
            this.imageList1.Images.SetKeyName(59, "[蛋糕]@2x.png");
            this.imageList1.Images.SetKeyName(60, "[西瓜]@2x.png");
            this.imageList1.Images.SetKeyName(61, "[啤酒]@2x.png");
            this.imageList1.Images.SetKeyName(62, "[瓢虫]@2x.png");
            this.imageList1.Images.SetKeyName(63, "[勾引]@2x.png");
            this.imageList1.Images.SetKeyName(64, "[OK]@2x.png");
            this.imageList1.Images.SetKeyName(65, "[爱你]@2x.png");
            this.imageList1.Images.SetKeyName(66, "[咖啡]@2x.png");
            this.imageList1.Images.SetKeyName(67, "[月亮]@2x.png");
            this.imageList1.Images.SetKeyName(68, "[刀]@2x.png");
            this.imageList1.Images.SetKeyName(69, "[发抖]@2x.png");
            this.imageList1.Images.SetKeyName(70, "[差劲]@2x.png");
            this.imageList1.Images.SetKeyName(71, "[拳头]@2x.png");
            this.imageList1.Images.SetKeyName(72, "[心碎了]@2x.png");
            this.imageList1.Images.SetKeyName(73, "[太阳]@2x.png");
            this.imageList1.Images.SetKeyName(74, "[礼物]@2x.png");
            this.imageList1.Images.SetKeyName(75, "[皮球]@2x.png");
            this.imageList1.Images.SetKeyName(76, "[骷髅]@2x.png");
            this.imageList1.Images.SetKeyName(77, "[挥手]@2x.png");
            this.imageList1.Images.SetKeyName(78, "[闪电]@2x.png");
            this.imageList1.Images.SetKeyName(79, "[饥饿]@2x.png");
            this.imageList1.Images.SetKeyName(80, "[困]@2x.png");
            this.imageList1.Images.SetKeyName(81, "[咒骂]@2x.png");
            this.imageList1.Images.SetKeyName(82, "[折磨]@2x.png");
            this.imageList1.Images.SetKeyName(83, "[抠鼻]@2x.png");
            this.imageList1.Images.SetKeyName(84, "[鼓掌]@2x.png");
            this.imageList1.Images.SetKeyName(85, "[糗大了]@2x.png");
            this.imageList1.Images.SetKeyName(86, "[左哼哼]@2x.png");
            this.imageList1.Images.SetKeyName(87, "[打哈欠]@2x.png");
            this.imageList1.Images.SetKeyName(88, "[快哭了]@2x.png");
            this.imageList1.Images.SetKeyName(89, "[吓]@2x.png");
            this.imageList1.Images.SetKeyName(90, "[篮球]@2x.png");
            this.imageList1.Images.SetKeyName(91, "[乒乓]@2x.png");
            this.imageList1.Images.SetKeyName(92, "[NO]@2x.png");
            this.imageList1.Images.SetKeyName(93, "[跳跳]@2x.png");
            this.imageList1.Images.SetKeyName(94, "[怄火]@2x.png");
            this.imageList1.Images.SetKeyName(95, "[转圈]@2x.png");
            this.imageList1.Images.SetKeyName(96, "[磕头]@2x.png");
            this.imageList1.Images.SetKeyName(97, "[回头]@2x.png");
            this.imageList1.Images.SetKeyName(98, "[跳绳]@2x.png");
            this.imageList1.Images.SetKeyName(99, "[激动]@2x.png");
            this.imageList1.Images.SetKeyName(100, "[街舞]@2x.png");
            this.imageList1.Images.SetKeyName(101, "[献吻]@2x.png");
            this.imageList1.Images.SetKeyName(102, "[左太极]@2x.png");
            this.imageList1.Images.SetKeyName(103, "[右太极]@2x.png");
            this.imageList1.Images.SetKeyName(104, "[闭嘴]@2x.png");
            this.imageList1.Images.SetKeyName(105, "[猫咪]@2x.png");
            this.imageList1.Images.SetKeyName(106, "[红双喜]@2x.png");
            this.imageList1.Images.SetKeyName(107, "[鞭炮]@2x.png");
            this.imageList1.Images.SetKeyName(108, "[红灯笼]@2x.png");
            this.imageList1.Images.SetKeyName(109, "[麻将]@2x.png");
            this.imageList1.Images.SetKeyName(110, "[麦克风]@2x.png");
            this.imageList1.Images.SetKeyName(111, "[礼品袋]@2x.png");
            this.imageList1.Images.SetKeyName(112, "[信封]@2x.png");
            this.imageList1.Images.SetKeyName(113, "[象棋]@2x.png");
            this.imageList1.Images.SetKeyName(114, "[彩带]@2x.png");
            this.imageList1.Images.SetKeyName(115, "[蜡烛]@2x.png");
            this.imageList1.Images.SetKeyName(116, "[爆筋]@2x.png");
            this.imageList1.Images.SetKeyName(117, "[棒棒糖]@2x.png");
            this.imageList1.Images.SetKeyName(118, "[奶瓶]@2x.png");
            this.imageList1.Images.SetKeyName(119, "[面条]@2x.png");
            this.imageList1.Images.SetKeyName(120, "[香蕉]@2x.png");
            this.imageList1.Images.SetKeyName(121, "[飞机]@2x.png");
            this.imageList1.Images.SetKeyName(122, "[左车头]@2x.png");
            this.imageList1.Images.SetKeyName(123, "[车厢]@2x.png");
            this.imageList1.Images.SetKeyName(124, "[右车头]@2x.png");
            this.imageList1.Images.SetKeyName(125, "[多云]@2x.png");
            this.imageList1.Images.SetKeyName(126, "[下雨]@2x.png");
            this.imageList1.Images.SetKeyName(127, "[钞票]@2x.png");
            this.imageList1.Images.SetKeyName(128, "[熊猫]@2x.png");
            this.imageList1.Images.SetKeyName(129, "[灯泡]@2x.png");
            this.imageList1.Images.SetKeyName(130, "[风车]@2x.png");
            this.imageList1.Images.SetKeyName(131, "[闹钟]@2x.png");
            this.imageList1.Images.SetKeyName(132, "[雨伞]@2x.png");
            this.imageList1.Images.SetKeyName(133, "[彩球]@2x.png");
            this.imageList1.Images.SetKeyName(134, "[钻戒]@2x.png");
            this.imageList1.Images.SetKeyName(135, "[沙发]@2x.png");
            this.imageList1.Images.SetKeyName(136, "[纸巾]@2x.png");
            this.imageList1.Images.SetKeyName(137, "[手枪]@2x.png");
            this.imageList1.Images.SetKeyName(138, "[青蛙]@2x.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "tt00@2x.png");
            this.imageList2.Images.SetKeyName(1, "tt01@2x.png");
            this.imageList2.Images.SetKeyName(2, "tt02@2x.png");
            this.imageList2.Images.SetKeyName(3, "tt03@2x.png");
            this.imageList2.Images.SetKeyName(4, "tt04@2x.png");
            this.imageList2.Images.SetKeyName(5, "tt05@2x.png");
            this.imageList2.Images.SetKeyName(6, "tt06@2x.png");
            this.imageList2.Images.SetKeyName(7, "tt07@2x.png");
            this.imageList2.Images.SetKeyName(8, "tt08@2x.png");
            this.imageList2.Images.SetKeyName(9, "tt09@2x.png");
            this.imageList2.Images.SetKeyName(10, "tt10@2x.png");
            this.imageList2.Images.SetKeyName(11, "tt11@2x.png");
            this.imageList2.Images.SetKeyName(12, "tt12@2x.png");
            this.imageList2.Images.SetKeyName(13, "tt13@2x.png");
            this.imageList2.Images.SetKeyName(14, "tt14@2x.png");
            this.imageList2.Images.SetKeyName(15, "tt15@2x.png");
            this.imageList2.Images.SetKeyName(16, "tt16@2x.png");
            // 
            // FaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.ControlBox = false;
            this.Controls.Add(this.zgPanel2);
            this.Controls.Add(this.zgPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FaceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "表情";
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.FaceForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FaceForm_FormClosing);
            this.Load += new System.EventHandler(this.FaceForm_Load);
            this.zgPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zgImage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.zgPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TMS.Control.Control.ZGPanel zgPanel1;
        private TMS.Control.Control.ZGPanel zgPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private TMS.Control.Control.ZGImage zgImage1;
        private TMS.Control.Control.ZGImage zgImage2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
    }
}
