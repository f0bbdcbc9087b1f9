namespace TMS.IM.Canvassion
{
    partial class PaySupplierClaimForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaySupplierClaimForm));
            this.zgPanel1 = new TMS.Control.Control.ZGPanel();
            this.linkRefreshPayState = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new TMS.Control.Control.ZGButtonSuper();
            this.lbMsg = new System.Windows.Forms.Label();
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.White;
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.Controls.Add(this.linkRefreshPayState);
            this.zgPanel1.Controls.Add(this.label1);
            this.zgPanel1.Controls.Add(this.btnCancel);
            this.zgPanel1.Controls.Add(this.lbMsg);
            this.zgPanel1.Controls.Add(this.zgImage1);
            this.zgPanel1.Location = new System.Drawing.Point(0, 28);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(350, 372);
            this.zgPanel1.TabIndex = 0;
            // 
            // linkRefreshPayState
            // 
            this.linkRefreshPayState.AutoSize = true;
            this.linkRefreshPayState.Location = new System.Drawing.Point(104, 328);
            this.linkRefreshPayState.Name = "linkRefreshPayState";
            this.linkRefreshPayState.Size = new System.Drawing.Size(125, 12);
            this.linkRefreshPayState.TabIndex = 15;
            this.linkRefreshPayState.TabStop = true;
            this.linkRefreshPayState.Text = "已支付，显示未支付？";
            this.linkRefreshPayState.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRefreshPayState_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(83, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "应付金额：";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonType = TMS.Control.BaseHelper.ButtonType.Cancel;
            this.btnCancel.ConfirmText = null;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(114, 282);
            this.btnCancel.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnCancel.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.TabStop = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbMsg
            // 
            this.lbMsg.AutoSize = true;
            this.lbMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMsg.ForeColor = System.Drawing.Color.Red;
            this.lbMsg.Location = new System.Drawing.Point(179, 240);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(19, 21);
            this.lbMsg.TabIndex = 11;
            this.lbMsg.Text = "0";
            // 
            // zgImage1
            // 
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Image = global::TMS.IM.Properties.Resources.loading;
            this.zgImage1.Location = new System.Drawing.Point(78, 38);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(182, 182);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zgImage1.TabIndex = 10;
            this.zgImage1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PaySupplierClaimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 400);
            this.Controls.Add(this.zgPanel1);
            this.Name = "PaySupplierClaimForm";
            this.Text = "扫码支付取货费";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaySupplierClaimForm_FormClosing);
            this.Load += new System.EventHandler(this.PaySupplierClaimForm_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.ResumeLayout(false);
        }

        private TMS.Control.Control.ZGPanel zgPanel1;
        private TMS.Control.Control.ZGImage zgImage1;
        private System.Windows.Forms.Label lbMsg;
        private TMS.Control.Control.ZGButtonSuper btnCancel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkRefreshPayState;
    }
}
