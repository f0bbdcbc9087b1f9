/*
 * Modal message dialog with one OK button, or with OK and Cancel for Question and AffirmOrCancel.
 * Every constructor ends in the four-argument one, which stores the text and type, picks a default
 * title and sets the window style. The controls are built in OnLoad, so ShowScroll can still be
 * set after construction. ShowDialog runs the dialog on another open form's thread through Invoke
 * when that form belongs to a different thread. YesOrNo is set from DialogResult when the form
 * closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// 消息框。Information/Warning 只有“确定”；Question/AffirmOrCancel 有“确定”“取消”，
    /// 点“确定”时 YesOrNo 为 true、ShowDialog 返回 DialogResult.OK。
    /// ShowDialog 可在任何线程调用（IM 回调线程也会调用），总是在界面线程上显示。
    /// </summary>
    public class ZGMessageBox : Form
    {
        /// <summary>
        /// 消息类别（调用方传 0/1）
        /// </summary>
        public int type;
        /// <summary>
        /// 消息过长时用带滚动条的文本框显示
        /// </summary>
        public bool ShowScroll;
        /// <summary>
        /// 用户是否点了“确定”
        /// </summary>
        public bool YesOrNo;

        private string _Msg;
        private BaseHelper.MessageType _MessageType;

        public ZGMessageBox(string msg)
            : this(msg, null, BaseHelper.MessageType.Information, Size.Empty)
        {
        }

        public ZGMessageBox(string msg, string title)
            : this(msg, title, BaseHelper.MessageType.Information, Size.Empty)
        {
        }

        public ZGMessageBox(string msg, BaseHelper.MessageType messageType)
            : this(msg, null, messageType, Size.Empty)
        {
        }

        public ZGMessageBox(string msg, string title, BaseHelper.MessageType messageType)
            : this(msg, title, messageType, Size.Empty)
        {
        }

        public ZGMessageBox(string msg, Size size)
            : this(msg, null, BaseHelper.MessageType.Information, size)
        {
        }

        public ZGMessageBox(string msg, string title, Size size)
            : this(msg, title, BaseHelper.MessageType.Information, size)
        {
        }

        public ZGMessageBox(string msg, BaseHelper.MessageType messageType, Size size)
            : this(msg, null, messageType, size)
        {
        }

        public ZGMessageBox(string msg, string title, BaseHelper.MessageType messageType, Size size)
        {
            _Msg = msg;
            _MessageType = messageType;
            // Only a null title gets a default; any title the caller passes is kept as given.
            if (title == null)
            {
                switch (messageType)
                {
                    case BaseHelper.MessageType.Warning: title = "警告"; break;
                    case BaseHelper.MessageType.Question:
                    case BaseHelper.MessageType.AffirmOrCancel: title = "询问"; break;
                    default: title = "提示"; break;
                }
            }
            this.Text = title;
            this.Font = new Font("微软雅黑", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Size = size.IsEmpty ? new Size(380, 200) : size;
        }

        /// <summary>
        /// 是否有“取消”按钮
        /// </summary>
        private bool IsConfirm
        {
            get { return _MessageType == BaseHelper.MessageType.Question || _MessageType == BaseHelper.MessageType.AffirmOrCancel; }
        }

        /// <summary>
        /// 在界面线程上模态显示；从其它线程调用时转到已打开窗体的线程上显示并等待结果
        /// </summary>
        public new DialogResult ShowDialog()
        {
            Form ui = null;
            try
            {
                // The first open form, other than this one, that has a live handle and is not
                // disposed becomes the target for marshalling.
                foreach (Form f in Application.OpenForms)
                {
                    if (f != this && f.IsHandleCreated && !f.IsDisposed)
                    {
                        ui = f;
                        break;
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // 集合在枚举时被界面线程改动，按没有找到处理
            }
            // Invoke runs base.ShowDialog on that form's thread, blocks until the dialog closes,
            // and then returns its result. On the same thread, or when no form was found, the
            // dialog is shown directly.
            if (ui != null && ui.InvokeRequired)
            {
                return (DialogResult)ui.Invoke(new Func<DialogResult>(() => base.ShowDialog()));
            }
            return base.ShowDialog();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The controls are built before base.OnLoad, so Load handlers already see them, and
            // after construction, so a ShowScroll value set by the caller is honoured.
            BuildLayout();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Closing through the title bar, or with Escape in a confirm box, leaves Cancel, so
            // YesOrNo is false; any OK close makes it true.
            YesOrNo = this.DialogResult == DialogResult.OK;
            base.OnFormClosed(e);
        }

        private void BuildLayout()
        {
            this.SuspendLayout();
            Panel pnlButtons = new Panel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Height = 44;

            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Size = new Size(80, 28);
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pnlButtons.Controls.Add(btnOK);
            this.AcceptButton = btnOK;

            if (IsConfirm)
            {
                Button btnCancel = new Button();
                btnCancel.Text = "取消";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Size = new Size(80, 28);
                btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                // The buttons are placed against the panel's width before it is docked, and the
                // right anchor keeps these distances when docking widens the panel. Cancel ends 12
                // px from the right edge (92 - 80 = 12), and OK ends 8 px before Cancel (180 - 92
                // - 80 = 8).
                btnCancel.Location = new Point(pnlButtons.Width - 92, 8);
                btnOK.Location = new Point(pnlButtons.Width - 180, 8);
                pnlButtons.Controls.Add(btnCancel);
                this.CancelButton = btnCancel;
            }
            else
            {
                btnOK.Location = new Point(pnlButtons.Width - 92, 8);
                // With a single button, Escape also triggers OK, so the dialog closes with
                // DialogResult.OK and YesOrNo true.
                this.CancelButton = btnOK;
            }

            System.Windows.Forms.Control content;
            if (ShowScroll)
            {
                TextBox txt = new TextBox();
                txt.Multiline = true;
                txt.ReadOnly = true;
                txt.ScrollBars = ScrollBars.Vertical;
                txt.BackColor = SystemColors.Window;
                // Line endings are first reduced to \n and then expanded again, so mixed input
                // becomes uniform CRLF without doubled breaks: "a\r\nb\nc" ends as "a\r\nb\r\nc".
                txt.Text = (_Msg ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
                content = txt;
            }
            else
            {
                Label lbl = new Label();
                lbl.Text = _Msg;
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                // With mnemonics off, an & in the message shows as itself instead of underlining
                // the next character.
                lbl.UseMnemonic = false;
                content = lbl;
            }
            content.Dock = DockStyle.Fill;

            Panel pnlContent = new Panel();
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.Padding = new Padding(16, 12, 16, 4);
            pnlContent.Controls.Add(content);

            // The fill panel is added before the bottom panel. Docking is applied from the
            // last-added control backwards, so the button strip takes its 44 px first and the
            // content fills the rest.
            this.Controls.Add(pnlContent);
            this.Controls.Add(pnlButtons);
            this.ResumeLayout(true);
            btnOK.Select();
        }
    }
}
