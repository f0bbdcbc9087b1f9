using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 群成员资料窗体（SysData.MemberInfoForm 的类型，程序中无人创建）
    /// </summary>
    public class MemberInfoForm : Form
    {
    }
}
