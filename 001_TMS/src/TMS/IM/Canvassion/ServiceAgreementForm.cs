using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM.Canvassion
{
    /// <summary>
    /// 货物运输协议：“同意”返回 Yes，“不同意”返回 No
    /// </summary>
    public class ServiceAgreementForm : BaseForm
    {
        public ServiceAgreementForm()
        {
            Text = "货物运输协议";
            Font = new Font("微软雅黑", 10F);
            ClientSize = new Size(640, 560);
            Panel pnlText = new Panel { Bounds = new Rectangle(10, 10, 620, 490), AutoScroll = true, BackColor = Color.White };
            pnlText.Controls.Add(new PictureBox { Image = TMS.IM.Properties.Resources.货物运输协议, SizeMode = PictureBoxSizeMode.AutoSize });
            Button btnYes = new Button { Text = "同意", Bounds = new Rectangle(440, 515, 90, 32), DialogResult = DialogResult.Yes };
            Button btnNo = new Button { Text = "不同意", Bounds = new Rectangle(540, 515, 90, 32), DialogResult = DialogResult.No };
            Controls.AddRange(new System.Windows.Forms.Control[] { pnlText, btnYes, btnNo });
            CancelButton = btnNo;
        }
    }
}
