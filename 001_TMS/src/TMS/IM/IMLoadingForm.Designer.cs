namespace TMS.IM
{
    partial class IMLoadingForm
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
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.SuspendLayout();
            // 
            // zgImage1
            // 
            this.zgImage1.BackColor = System.Drawing.Color.Transparent;
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgImage1.Image = global::TMS.IM.Properties.Resources.loading;
            this.zgImage1.Location = new System.Drawing.Point(0, 0);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(100, 100);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zgImage1.TabIndex = 1;
            this.zgImage1.TabStop = false;
            // 
            // IMLoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(100, 100);
            this.ControlBox = false;
            this.Controls.Add(this.zgImage1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "IMLoadingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "IMLoadingForm";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.IMLoadingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.ResumeLayout(false);
        }

        private TMS.Control.Control.ZGImage zgImage1;
    }
}
