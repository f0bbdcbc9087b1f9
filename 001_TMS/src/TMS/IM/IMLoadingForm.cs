/*
 * Shows a borderless loading image and, when it loads, centers it over the parent form passed to
 * the constructor; without a parent it keeps the default manual position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TMS.IM
{
    public partial class IMLoadingForm : Form
    {
        private Form partentForm = null;

        public IMLoadingForm(Form _partentForm)
        {
            InitializeComponent();

            partentForm = _partentForm;
        }

        private void IMLoadingForm_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;

            if (partentForm == null)
                return;

            // Centers on the parent's screen bounds, e.g. a parent at (200,100) sized 400x300 and
            // this 100x100 form give (350,200).
            this.Location = new Point(partentForm.Width / 2 - this.Width / 2 + partentForm.Location.X, partentForm.Height / 2 - this.Height / 2 + partentForm.Location.Y);
        }
    }
}
