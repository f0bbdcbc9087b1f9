using System.Windows.Forms;

namespace TMS.Control.Control
{
    /// <summary>
    /// 勾选框列
    /// </summary>
    public class ZGDataGridViewBooleanColumn : DataGridViewCheckBoxColumn
    {
    }
}
