using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TMS.Control
{
    /// <summary>
    /// 多选下拉框：下拉时显示 Items 的勾选列表，Text 为勾选项以“,”连接
    /// </summary>
    public class CheckBoxComboBox : ComboBox
    {
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONDBLCLK = 0x0203;

        private CheckBoxProperties _CheckBoxProperties = new CheckBoxProperties();
        private CheckBoxComboBoxListControlContainer _Container;
        private CheckBoxComboBoxListControl _ListControl;
        private Popup _Popup;

        public CheckBoxComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDown;
            _Container = new CheckBoxComboBoxListControlContainer();
            _ListControl = new CheckBoxComboBoxListControl(this);
            _ListControl.Dock = DockStyle.Fill;
            _ListControl.Items.CheckBoxCheckedChanged += new EventHandler(Items_CheckBoxCheckedChanged);
            _Container.Controls.Add(_ListControl);
            _Popup = new Popup(_Container);
        }

        [Browsable(false)]
        public CheckBoxProperties CheckBoxProperties
        {
            get { return _CheckBoxProperties; }
        }

        /// <summary>
        /// 展开勾选列表（下拉列表本身不再弹出）
        /// </summary>
        public void ShowCheckList()
        {
            if (_Popup.Visible)
            {
                return;
            }
            // 每项是一个默认高度(24)的勾选框
            int rowHeight = Math.Max(24, Font.Height + 8);
            int height = Math.Min(Math.Max(Items.Count, 1) * rowHeight + 2, Math.Max(DropDownHeight, rowHeight + 2));
            _Popup.Show(this, Width, height);
            // 项在列表显示（VisibleChanged）时已与 Items 同步
        }

        private void Items_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            List<string> texts = new List<string>();
            foreach (CheckBoxComboBoxItem item in _ListControl.Items)
            {
                if (item.Checked)
                {
                    texts.Add(item.Text);
                }
            }
            this.Text = string.Join(",", texts.ToArray());
        }

        protected override void WndProc(ref Message m)
        {
            // 点击下拉框时展开/收起勾选列表，不弹出普通下拉列表
            if (m.Msg == WM_LBUTTONDOWN || m.Msg == WM_LBUTTONDBLCLK)
            {
                Focus();
                if (_Popup.Visible)
                {
                    _Popup.Close();
                }
                else
                {
                    ShowCheckList();
                }
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // 键盘（F4、Alt+↓）打开的普通下拉列表换成勾选列表
            BeginInvoke(new MethodInvoker(delegate
            {
                DroppedDown = false;
                ShowCheckList();
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // 列表控件的 WndProc 要求 Parent 是弹出层，所以先在弹出层里销毁列表，再销毁弹出层
                _Container.Dispose();
                _Popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
