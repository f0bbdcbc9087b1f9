/*
 * A pop-up picker that fills two scrolling panels with clickable pictures built from the two
 * designer image lists: small 30-pixel icons in one and larger 64-pixel images in the other. The
 * two bottom images switch which panel is shown. Clicking an icon in the first panel appends its
 * tag text to talk's txtmsg box, and clicking in the second calls talk.SendPic with the tag.
 * Either way the form hides and focus returns to txtmsg. The talk field must be set before any
 * picture is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace TMS.IM
{
    public partial class FaceForm : Form
    {
        public IMTalk talk;

        public FaceForm()
        {
            InitializeComponent();
            for (int i = 0; i < imageList1.Images.Count; i++)
            {
                Image im = imageList1.Images[i];
                String key = imageList1.Images.Keys[i];
                PictureBox pic = new System.Windows.Forms.PictureBox();
                pic.Size = new System.Drawing.Size(30, 30);
                pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                pic.Image = im;
                pic.Cursor = System.Windows.Forms.Cursors.Hand;
                pic.BackColor = System.Drawing.Color.Transparent;
                pic.Tag = key.Replace(".png", "").Replace("@2x", "");
                pic.Click += new System.EventHandler(SmailPic_Click);
                flowLayoutPanel1.Controls.Add(pic);
            }
            // Fill docking is set here in code; the designer gives the panel a fixed size and
            // position.
            flowLayoutPanel1.Dock = DockStyle.Fill;
            for (int i = 0; i < imageList2.Images.Count; i++)
            {
                Image im = imageList2.Images[i];
                String key = imageList2.Images.Keys[i];
                PictureBox pic = new System.Windows.Forms.PictureBox();
                pic.Size = new System.Drawing.Size(64, 64);
                pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                pic.Image = im;
                pic.Cursor = System.Windows.Forms.Cursors.Hand;
                pic.BackColor = System.Drawing.Color.Transparent;
                pic.Tag = key.Replace(".png", "").Replace("@2x", "");
                pic.Click += new System.EventHandler(SmailPic_Click);
                flowLayoutPanel2.Controls.Add(pic);
            }
            // The second panel starts hidden, so the first panel's icons show by default.
            flowLayoutPanel2.Visible = false;
        }

        private void FaceForm_Load(object sender, EventArgs e)
        {

        }
        private void SmailPic_Click(object sender, EventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            // The action is chosen by the parent panel's Name string, so renaming either panel
            // would make clicks on its pictures do nothing except hide the form.
            if (pic.Parent.Name == "flowLayoutPanel1")
                talk.txtmsg.AppendText(String.Format("{0}", pic.Tag));
            else if (pic.Parent.Name == "flowLayoutPanel2")
                talk.SendPic(pic.Tag.ToString());
            // The form is hidden, not closed, so it and the pictures built in the constructor are
            // kept.
            this.Visible = false;
            talk.txtmsg.Focus();
        }
        private void FaceForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        private void zgImage1_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1.Visible = true;
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel2.Visible = false;
        }
        private void zgImage2_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1.Visible = false;
            flowLayoutPanel2.Visible = true;
            flowLayoutPanel2.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// The form hides whenever it loses activation, so clicking another window dismisses the
        /// picker.
        /// </summary>
        private void FaceForm_Deactivate(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
