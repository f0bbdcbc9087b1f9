/*
 * A list entry that shows a customer name and a clickable image; a click passes the stored token
 * to ConvCreateAndOpen on the open form named "MainForm".
 */
using System;
using System.Windows.Forms;

namespace TMS.IM
{
    public partial class CustomerServiceItemUC : UserControl
    {
        string customerName;
        public string CustomerName
        {
            get { return customerName; }
            set { lbName.Text = value; customerName = value; }
        }

        string txToken;
        public string TxToken
        {
            get { return txToken; }
            // The token is also copied onto the image's Tag, but the click handler reads the
            // field, not the Tag.
            set { btnContact.Tag = value; txToken = value; }
        }

        public CustomerServiceItemUC()
        {
            InitializeComponent();
        }

        private async void btnContact_Click(object sender, EventArgs e)
        {
            btnContact.Enabled = false;
            // The form is looked up by name on each click; if none is open, the click only
            // disables and re-enables the image.
            MainForm form = Application.OpenForms["MainForm"] as MainForm;
            if (form != null)
            {
                form.ConvCreateAndOpen(txToken);
            }
            // Re-enabled only after the delay, so clicks queued meanwhile find it disabled.
            await System.Threading.Tasks.Task.Delay(50);
            btnContact.Enabled = true;
        }
    }
}
