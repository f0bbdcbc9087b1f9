/*
 * Hosts a browser control that navigates to Url when the form loads. Url must be set before the
 * form is shown, because the Uri constructor throws on null or malformed text.
 */
using System;
using System.Windows.Forms;

namespace TMS.IM
{
    public partial class WebBroForm : BaseForm
    {
        private string title;
        private string url;

        public WebBroForm()
        {
            InitializeComponent();
        }

        public string Url
        {
            get { return url; }
            set { this.url = value; }
        }
        public string Title
        {
            get { return title; }
            set { this.title = value; }
        }

        private void WebBroForm_Load(object sender, EventArgs e)
        {
            webBrowser1.Url = new Uri(url);
        }
    }
}
