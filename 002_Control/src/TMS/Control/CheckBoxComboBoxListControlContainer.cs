/*
 * A bordered user control with a window background, its size held between 1x1 and 500x500. It lets
 * its parent Popup handle resize messages before normal processing.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Drawing;

namespace TMS.Control
{
    [ToolboxItem(false)]
    public class CheckBoxComboBoxListControlContainer : UserControl
    {
        #region constructors

        public CheckBoxComboBoxListControlContainer()
        {
            this.BackColor = System.Drawing.SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ResizeRedraw = true;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.MaximumSize = new System.Drawing.Size(500, 500);
        }

        #endregion

        #region overrides

        protected override void WndProc(ref Message m)
        {
            // Popup.ProcessResizing sees each message first. When it returns true the message is
            // consumed and base processing is skipped, so the parent must be a Popup.
            if ((Parent as Popup).ProcessResizing(ref m))
            {
                return;
            }

            base.WndProc(ref m);
        }

        #endregion overrides
    }
}
