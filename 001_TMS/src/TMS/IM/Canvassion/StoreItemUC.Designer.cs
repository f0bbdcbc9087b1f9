namespace TMS.IM.Canvassion
{
    partial class StoreItemUC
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
            this.lbName = new System.Windows.Forms.Label();
            this.lbAddress = new System.Windows.Forms.Label();
            this.cbisSupportClaim = new System.Windows.Forms.CheckBox();
            this.lbMoney = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.imgCheck = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.imgCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.BackColor = System.Drawing.Color.Orange;
            this.lbName.Font = new System.Drawing.Font("宋体", 11F);
            this.lbName.ForeColor = System.Drawing.Color.White;
            this.lbName.Location = new System.Drawing.Point(34, 14);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(187, 15);
            this.lbName.TabIndex = 1;
            this.lbName.Text = "示例网点名称";
            this.lbName.Click += new System.EventHandler(this.imgCheck_Click);
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.BackColor = System.Drawing.Color.Orange;
            this.lbAddress.ForeColor = System.Drawing.Color.White;
            this.lbAddress.Location = new System.Drawing.Point(34, 36);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(41, 12);
            this.lbAddress.TabIndex = 2;
            this.lbAddress.Text = "地址：";
            this.lbAddress.Click += new System.EventHandler(this.imgCheck_Click);
            // 
            // cbisSupportClaim
            // 
            this.cbisSupportClaim.AutoSize = true;
            this.cbisSupportClaim.Font = new System.Drawing.Font("宋体", 10F);
            this.cbisSupportClaim.Location = new System.Drawing.Point(444, 23);
            this.cbisSupportClaim.Name = "cbisSupportClaim";
            this.cbisSupportClaim.Size = new System.Drawing.Size(124, 18);
            this.cbisSupportClaim.TabIndex = 3;
            this.cbisSupportClaim.Text = "上门取货(现结)";
            this.cbisSupportClaim.UseVisualStyleBackColor = true;
            this.cbisSupportClaim.Visible = false;
            this.cbisSupportClaim.CheckedChanged += new System.EventHandler(this.cbisSupportClaim_CheckedChanged);
            // 
            // lbMoney
            // 
            this.lbMoney.AutoSize = true;
            this.lbMoney.Font = new System.Drawing.Font("宋体", 10F);
            this.lbMoney.ForeColor = System.Drawing.Color.Red;
            this.lbMoney.Location = new System.Drawing.Point(587, 25);
            this.lbMoney.Name = "lbMoney";
            this.lbMoney.Size = new System.Drawing.Size(35, 14);
            this.lbMoney.TabIndex = 5;
            this.lbMoney.Text = "0.00";
            this.lbMoney.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(566, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "￥";
            this.label1.Visible = false;
            // 
            // imgCheck
            // 
            this.imgCheck.Image = global::TMS.IM.Properties.Resources.选择;
            this.imgCheck.Location = new System.Drawing.Point(13, 3);
            this.imgCheck.Name = "imgCheck";
            this.imgCheck.Size = new System.Drawing.Size(420, 55);
            this.imgCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgCheck.TabIndex = 0;
            this.imgCheck.TabStop = false;
            this.imgCheck.Click += new System.EventHandler(this.imgCheck_Click);
            // 
            // StoreItemUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbMoney);
            this.Controls.Add(this.cbisSupportClaim);
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.imgCheck);
            this.Name = "StoreItemUC";
            this.Size = new System.Drawing.Size(650, 60);
            ((System.ComponentModel.ISupportInitialize)(this.imgCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgCheck;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.CheckBox cbisSupportClaim;
        public System.Windows.Forms.Label lbMoney;
        public System.Windows.Forms.Label label1;
    }
}
