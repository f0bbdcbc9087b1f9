namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 货物运输协议：“同意”返回 Yes，“不同意”返回 No
    /// </summary>
    public partial class ServiceAgreementForm : BaseForm
    {
        public ServiceAgreementForm()
        {
            InitializeComponent();
        }
    }
}
