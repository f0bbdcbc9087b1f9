namespace TMS.IM
{
    partial class IMSystemView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zgGridViewSystemMessage = new CCWin.SkinControl.SkinDataGridView();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMessageType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgPanel1 = new TMS.Control.Control.ZGPanel();
            ((System.ComponentModel.ISupportInitialize)(this.zgGridViewSystemMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // zgGridViewSystemMessage
            // 
            this.zgGridViewSystemMessage.AllowUserToAddRows = false;
            this.zgGridViewSystemMessage.AllowUserToDeleteRows = false;
            this.zgGridViewSystemMessage.AllowUserToResizeRows = false;
            this.zgGridViewSystemMessage.AlternatingCellBackColor = System.Drawing.Color.Empty;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(200, 224, 240);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.zgGridViewSystemMessage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.zgGridViewSystemMessage.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.zgGridViewSystemMessage.BackgroundColor = System.Drawing.Color.White;
            this.zgGridViewSystemMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zgGridViewSystemMessage.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.zgGridViewSystemMessage.ColumnFont = null;
            this.zgGridViewSystemMessage.ColumnForeColor = System.Drawing.Color.Empty;
            this.zgGridViewSystemMessage.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(200, 224, 240);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.zgGridViewSystemMessage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.zgGridViewSystemMessage.ColumnHeadersHeight = 42;
            this.zgGridViewSystemMessage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.zgGridViewSystemMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName,
            this.ColTel,
            this.ColAddress,
            this.ColMessageType,
            this.ColTime});
            this.zgGridViewSystemMessage.ColumnSelectBackColor = System.Drawing.Color.FromArgb(108, 174, 223);
            this.zgGridViewSystemMessage.ColumnSelectForeColor = System.Drawing.Color.Black;
            this.zgGridViewSystemMessage.DefaultCellBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(108, 174, 223);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.zgGridViewSystemMessage.DefaultCellStyle = dataGridViewCellStyle3;
            this.zgGridViewSystemMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgGridViewSystemMessage.EnableHeadersVisualStyles = false;
            this.zgGridViewSystemMessage.GridColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.zgGridViewSystemMessage.HeadFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zgGridViewSystemMessage.HeadSelectBackColor = System.Drawing.Color.FromArgb(200, 224, 240);
            this.zgGridViewSystemMessage.HeadSelectForeColor = System.Drawing.SystemColors.HighlightText;
            this.zgGridViewSystemMessage.Location = new System.Drawing.Point(0, 50);
            this.zgGridViewSystemMessage.MouseCellBackColor = System.Drawing.Color.FromArgb(200, 224, 240);
            this.zgGridViewSystemMessage.MultiSelect = false;
            this.zgGridViewSystemMessage.Name = "zgGridViewSystemMessage";
            this.zgGridViewSystemMessage.ReadOnly = true;
            this.zgGridViewSystemMessage.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.zgGridViewSystemMessage.RowHeadersVisible = false;
            this.zgGridViewSystemMessage.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(108, 174, 223);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.zgGridViewSystemMessage.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.zgGridViewSystemMessage.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(2);
            this.zgGridViewSystemMessage.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(200, 224, 240);
            this.zgGridViewSystemMessage.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.zgGridViewSystemMessage.RowTemplate.Height = 40;
            this.zgGridViewSystemMessage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.zgGridViewSystemMessage.Size = new System.Drawing.Size(568, 470);
            this.zgGridViewSystemMessage.SkinGridColor = System.Drawing.Color.FromArgb(228, 228, 228);
            this.zgGridViewSystemMessage.TabIndex = 1;
            this.zgGridViewSystemMessage.TitleBack = null;
            this.zgGridViewSystemMessage.TitleBackColorBegin = System.Drawing.Color.White;
            this.zgGridViewSystemMessage.TitleBackColorEnd = System.Drawing.Color.White;
            this.zgGridViewSystemMessage.DataSourceChanged += new System.EventHandler(this.zgGridViewSystemMessage_DataSourceChanged);
            // 
            // ColName
            // 
            this.ColName.DataPropertyName = "garageName";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColName.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColName.FillWeight = 90F;
            this.ColName.HeaderText = "单位名称";
            this.ColName.Name = "ColName";
            this.ColName.ReadOnly = true;
            // 
            // ColTel
            // 
            this.ColTel.DataPropertyName = "tel";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColTel.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColTel.FillWeight = 40F;
            this.ColTel.HeaderText = "电话号码";
            this.ColTel.Name = "ColTel";
            this.ColTel.ReadOnly = true;
            // 
            // ColAddress
            // 
            this.ColAddress.DataPropertyName = "address";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColAddress.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColAddress.HeaderText = "地址";
            this.ColAddress.Name = "ColAddress";
            this.ColAddress.ReadOnly = true;
            // 
            // ColMessageType
            // 
            this.ColMessageType.DataPropertyName = "type";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColMessageType.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColMessageType.FillWeight = 45F;
            this.ColMessageType.HeaderText = "消息类型";
            this.ColMessageType.Name = "ColMessageType";
            this.ColMessageType.ReadOnly = true;
            // 
            // ColTime
            // 
            this.ColTime.DataPropertyName = "Date";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColTime.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColTime.FillWeight = 50F;
            this.ColTime.HeaderText = "来电时间";
            this.ColTime.Name = "ColTime";
            this.ColTime.ReadOnly = true;
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.White;
            this.zgPanel1.BackgroundImage = global::TMS.IM.Properties.Resources.广告;
            this.zgPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zgPanel1.BorderBottom = TMS.Control.BaseHelper.BorderColor.Gray;
            this.zgPanel1.BorderColor = System.Drawing.Color.Empty;
            this.zgPanel1.BorderWidth = 1;
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(568, 50);
            this.zgPanel1.TabIndex = 0;
            // 
            // IMSystemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.zgGridViewSystemMessage);
            this.Controls.Add(this.zgPanel1);
            this.Name = "IMSystemView";
            this.Size = new System.Drawing.Size(568, 520);
            this.Load += new System.EventHandler(this.IMSystemView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.zgGridViewSystemMessage)).EndInit();
            this.ResumeLayout(false);
        }

        private TMS.Control.Control.ZGPanel zgPanel1;
        public CCWin.SkinControl.SkinDataGridView zgGridViewSystemMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMessageType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTime;
    }
}
