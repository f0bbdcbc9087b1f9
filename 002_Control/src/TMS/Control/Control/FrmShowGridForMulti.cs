using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 多选下拉列表窗体（ZGComboBoxSuper 打开自己的列表时隐藏其它列表窗体）
    /// </summary>
    public class FrmShowGridForMulti : Form
    {
        public FrmShowGridForMulti()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
