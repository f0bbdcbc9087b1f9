/*
 * Shows a given form as a modal wait dialog on its own thread and closes it from the calling
 * thread. ShowLoading starts ShowWaitForm asynchronously, waits for the form's handle, then raises
 * the form through Invoke. CloseWaitForm later marshals Close onto the dialog's thread.
 * ShowLoading must come first, because Invoke needs that handle.
 */
using System;
using System.Windows.Forms;

namespace TMS.IM
{
    /// <summary>
    /// 进度条管理
    /// </summary>
    public class LoadingManager
    {
        /// <summary>
        /// 进度条
        /// </summary>
        private Form loadingForm;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="LoadingForm"></param>
        public LoadingManager(Form LoadingForm)
        {
            loadingForm = LoadingForm;
        }

        /// <summary>
        /// 等待窗口
        /// </summary>
        private void ShowWaitForm()
        {
            loadingForm.BringToFront();
            loadingForm.Activate();
            // ShowDialog blocks this worker thread and runs the dialog's message loop on it until
            // Close is invoked.
            loadingForm.ShowDialog();
        }

        /// <summary>
        /// 显示进度条
        /// </summary>
        public void ShowLoading()
        {
            // BeginInvoke runs ShowWaitForm on a pool thread, so the caller returns while the
            // dialog stays modal.
            MethodInvoker method = new MethodInvoker(ShowWaitForm);
            method.BeginInvoke(null, null);
            // Spins without sleeping until ShowDialog has created the handle that Invoke needs.
            while (!loadingForm.IsHandleCreated) { }
            loadingForm.Invoke(new MethodInvoker(() => {
                loadingForm.BringToFront();
                loadingForm.Activate();
            }));
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void CloseWaitForm()
        {
            int n = 0;
            try 
            {
                loadingForm.Invoke(new MethodInvoker(
                      () =>
                      {
                          loadingForm.Close();
                      }));
                
            }
            catch(Exception e)
            {
                bool f = false;
                n++;
                // After the first failure n is 1 and each failed retry adds one, so at most 19
                // retries run, with about 1.9 s of sleep in all.
                while (f == false && n < 20)
                {
                    try
                    {
                        f = true;
                        loadingForm.Invoke(new MethodInvoker(
                        () =>
                        {
                            loadingForm.Close();
                        }));
                    }
                    catch (Exception ex)
                    {
                        f = false;
                        n++;
                        // The dialog's handle may not exist yet, so the next try waits a little.
                        System.Threading.Thread.Sleep(100);
                    }
                }
                // Only when every retry fails is the first exception's message logged.
                if (!f)
                    Utils.TxtLog.Log(Utils.LogType.Error, "关闭进度条失败：" + e.Message);
            }
        }
    }
}
