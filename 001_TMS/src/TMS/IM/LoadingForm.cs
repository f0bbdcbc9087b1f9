/*
 * Shows a small topmost busy dialog with Message while DoAction runs off the UI thread, then
 * closes it with OK. The timer starts in the constructor, so counting begins before the form is
 * shown; the Load handler puts Message on the label and queues the work. FormClosing rejects any
 * close until CanClose is set, which happens only in CloseBusyForm and the close button.
 * Time1_Tick never closes the form, however long the action takes.
 */
using System;
using System.Windows.Forms;
using Utils;
using Newtonsoft.Json.Serialization;
using TMS.Control.Control;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace TMS.IM
{
    /// <summary>
    /// Busy dialog that runs DoAction on a thread-pool thread and closes itself when the action
    /// ends, whether it returns or throws (the exception is logged).
    /// </summary>
    public class LoadingForm : Form
    {
        ZGPanel zgPanel1;
        Label lbmsg;
        Label lbTime;
        PictureBox picClose;
        public ZGImage zgImage1;

        /// <summary>
        /// 父级控件
        /// </summary>
        public System.Windows.Forms.Control ParentControl { get; private set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 要执行的方法
        /// </summary>
        public System.Action DoAction { get; set; }

        /// <summary>
        /// 是否允许关闭窗体
        /// </summary>
        public bool CanClose { get; private set; }

        /// <summary>
        /// False unless the two-argument constructor passes true; only then does the close button
        /// appear from the tenth second.
        /// </summary>
        bool ShowClose = false;
        int second = 0;
        System.Windows.Forms.Timer time1 = new System.Windows.Forms.Timer();
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public LoadingForm(System.Windows.Forms.Control owner)
        {
            InitializeComponent();
            this.ParentControl = owner;
            this.time1.Enabled = true;
            this.time1.Interval = 1000;
            this.time1.Tick += new System.EventHandler(this.Time1_Tick);
            this.time1.Start();
        }
        public LoadingForm(System.Windows.Forms.Control owner, bool ShowClose)
        {
            InitializeComponent();
            this.ParentControl = owner;
            this.time1.Enabled = true;
            this.time1.Interval = 1000;
            this.time1.Tick += new System.EventHandler(this.Time1_Tick);
            this.time1.Start();
            this.ShowClose = ShowClose;
        }
        #endregion

        #region 事件
        private void Time1_Tick(object sender, EventArgs e)
        {
            this.second++;
            this.lbTime.Text = this.second + "秒";
            if (ShowClose)
            {
                if (this.second >= 10)
                {
                    picClose.Visible = true;
                }
            }
        }

        /// <summary>
        /// Message is copied to the label once, here, so it must be set before the form is shown. A
        /// null DoAction is skipped by the null-conditional Invoke, and the form closes straight
        /// away.
        /// </summary>
        private void LoadingForm_Load(object sender, EventArgs e)
        {
            this.TopMost = true;
            this.lbmsg.Text = this.Message;
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(obj =>
            {
                try
                {
                    try
                    {
                        this.DoAction?.Invoke();
                    }
                    catch (Exception ex)
                    {
                        // Logged here: thrown on the pool thread, nothing would catch it and the
                        // program would end. The caller finds its result unset, as after a failed
                        // request.
                        TxtLog.Log(LogType.Error, "异步执行错误：" + ex.Message + "如果需要访问控件，请使用Invoke()执行访问控件的代码。" + ex);
                    }
                }
                finally
                {
                    // In finally so the form closes even after a thrown and logged exception;
                    // CloseBusyForm sets CanClose before DialogResult so FormClosing lets the
                    // close through.
                    this.CloseBusyForm();
                }
            }));
        }

        private void CloseBusyForm()
        {
            this.CanClose = true;
            this.DialogResult = DialogResult.OK;
        }

        private void LoadingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancelled close keeps the timer, so the count and the close button go on.
            if (!this.CanClose)
            {
                e.Cancel = true;
                return;
            }

            this.time1.Stop();
            this.time1.Enabled = false;
            this.time1.Dispose();
        }
        /// <summary>
        /// Lets the user abort after ten seconds when ShowClose is on. The Cancel result tells the
        /// caller the action may still be running, since the queued work item is not stopped.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            CanClose = true;
            DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 代码由设计器自动生成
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingForm));
            this.zgPanel1 = new TMS.Control.Control.ZGPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbmsg = new System.Windows.Forms.Label();
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.White;
            this.zgPanel1.BorderColor = System.Drawing.Color.White;
            this.zgPanel1.BorderWidth = 1;
            this.zgPanel1.Controls.Add(this.picClose);
            this.zgPanel1.Controls.Add(this.lbTime);
            this.zgPanel1.Controls.Add(this.lbmsg);
            this.zgPanel1.Controls.Add(this.zgImage1);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(354, 94);
            this.zgPanel1.TabIndex = 0;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.Image = global::TMS.IM.Properties.Resources.Button_off;
            this.picClose.Location = new System.Drawing.Point(319, 4);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(30, 30);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 17;
            this.picClose.TabStop = false;
            this.picClose.Visible = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.ForeColor = System.Drawing.Color.Red;
            this.lbTime.Location = new System.Drawing.Point(296, 73);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(23, 12);
            this.lbTime.TabIndex = 2;
            this.lbTime.Text = "0秒";
            // 
            // lbmsg
            // 
            this.lbmsg.Font = new System.Drawing.Font("宋体", 10F);
            this.lbmsg.Location = new System.Drawing.Point(92, 21);
            this.lbmsg.Name = "lbmsg";
            this.lbmsg.Size = new System.Drawing.Size(197, 50);
            this.lbmsg.TabIndex = 1;
            // 
            // zgImage1
            // 
            this.zgImage1.BackColor = System.Drawing.Color.Transparent;
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Image = global::TMS.IM.Properties.Resources.loading;
            this.zgImage1.Location = new System.Drawing.Point(7, 14);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(79, 69);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zgImage1.TabIndex = 0;
            this.zgImage1.TabStop = false;
            // 
            // LoadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.ClientSize = new System.Drawing.Size(354, 94);
            this.Controls.Add(this.zgPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoadingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请稍后...";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoadingForm_FormClosing);
            this.Load += new System.EventHandler(this.LoadingForm_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
