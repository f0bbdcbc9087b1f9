/*
 * Runs a caller's action behind a modal LoadingForm while the owner control is disabled, and puts
 * the owner's earlier Enabled state back in a finally block. Each overload builds the form, gives
 * it the message and action, hides it, centres it on the primary screen and then blocks on
 * ShowDialog. When and how the action runs is left to LoadingForm. The overloads differ only in
 * the close-button flag, in an error message shown on a Cancel result, and in shrinking the form
 * to its image.
 */
using System;
using Newtonsoft.Json.Serialization;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 异步执行工具（进度执行类）
    /// </summary>
    public static class LoadingFormHelper
    {
        /// <summary>
        /// 异步执行工具（进度执行类）
        /// </summary>
        public static void AsyncAction(System.Windows.Forms.Control owner, Action action)
        {
            // Passes an empty message, so the form shows no text of its own.
            AsyncAction(owner, action, "");
        }


        /// <summary>
        /// 异步执行工具（进度执行类）
        /// </summary>
        public static void AsyncAction(System.Windows.Forms.Control owner, Action action, string message)
        {
            // The owner's current state is saved so that an owner that was already disabled stays
            // disabled afterwards, instead of being switched on.
            bool enabled = owner.Enabled;
            try
            {
                owner.Enabled = false;

                using (var x = new LoadingForm(owner))
                {
                    x.Message = message;
                    x.DoAction = action;
                    // ShowDialog throws when the form is already visible, so it is hidden first.
                    x.Visible = false;
                    // The X position uses the full screen width, but the Y position uses the
                    // working-area height, which leaves out the taskbar. For example, a 1920-wide
                    // screen and a 300-wide form give X = 810. Any failure here is swallowed, and
                    // the form keeps its default position.
                    try
                    { x.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - x.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - x.Height) / 2); }
                    catch { }
                    try
                    {
                        // Blocks until the form closes.
                        x.ShowDialog();
                    }
                    catch { }//如果窗体实例化过程中出错了，那么不影响调用函数的运行
                }
            }
            finally
            {

                owner.Enabled = enabled;
            }

        }

        public static void AsyncAction(System.Windows.Forms.Control owner, Action action, string message, bool ShowClose)
        {
            bool enabled = owner.Enabled;
            try
            {
                owner.Enabled = false;
                // ShowClose goes to the LoadingForm constructor; what the form does with it is
                // decided there.
                using (var x = new LoadingForm(owner, ShowClose))
                {
                    x.Message = message;
                    x.DoAction = action;
                    x.Visible = false;
                    try
                    { x.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - x.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - x.Height) / 2); }
                    catch { }
                    try
                    { x.ShowDialog(); }
                    catch { }
                }
            }
            finally
            {
                owner.Enabled = enabled;
            }
        }

        public static void AsyncAction(System.Windows.Forms.Control owner, Action action, string message, bool ShowClose, string closeMessage)
        {
            bool enabled = owner.Enabled;
            try
            {
                owner.Enabled = false;
                using (var x = new LoadingForm(owner, ShowClose))
                {
                    x.Message = message;
                    x.DoAction = action;
                    x.Visible = false;
                    try
                    { x.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - x.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - x.Height) / 2); }
                    catch { }
                    try
                    {
                        // closeMessage is shown only when the dialog returns Cancel. Any other
                        // result, or an exception, shows nothing.
                        if (x.ShowDialog() == DialogResult.Cancel)
                        {
                            ClientHelper.ShowError(closeMessage, 1);
                        }
                    }
                    catch { }
                }
            }
            finally
            {
                owner.Enabled = enabled;
            }
        }
        public static void AsyncAction(System.Windows.Forms.Control owner, Action action, string message, bool ShowClose,bool simple)
        {
            bool enabled = owner.Enabled;
            try
            {
                owner.Enabled = false;
                using (var x = new LoadingForm(owner, ShowClose))
                {
                    if (simple)
                    {
                        // The form is resized before it is centred, so the centring below uses the
                        // smaller image size.
                        x.Size = x.zgImage1.Size;
                    }
                    x.Message = message;
                    x.DoAction = action;
                    x.Visible = false;
                    try
                    { x.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - x.Width) / 2, (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - x.Height) / 2); }
                    catch { }
                    try
                    { x.ShowDialog(); }
                    catch { }
                }
            }
            finally
            {
                // Runs even when the form's constructor throws, so the owner is never left
                // disabled.
                owner.Enabled = enabled;
            }
        }

    }
}
