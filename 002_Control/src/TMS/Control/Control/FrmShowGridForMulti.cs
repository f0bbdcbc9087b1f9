using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 多选下拉列表窗体（ZGComboBoxSuper 打开自己的列表时隐藏其它列表窗体）
    /// </summary>
    public class FrmShowGridForMulti : Form
    {
    }
}
