/*
 * Shows a new version's number and notes, and can download its package. On Upgrade it downloads
 * synchronously into the program folder, then closes with Yes; on Cancel it closes with No. If the
 * download fails, the button is re-enabled so the user can retry without closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TMS.IM.Model;

namespace TMS.IM
{
    /// <summary>
    /// 升级提示：显示新版本及更新内容。升级 把安装包下载到程序目录并返回 Yes（程序随后退出），取消返回 No
    /// </summary>
    public partial class ShowUpgradeMessageForm : Form
    {
        private VersionModel versionModel;

        public ShowUpgradeMessageForm(VersionModel model)
        {
            InitializeComponent();
            versionModel = model;
            lbVersion.Text = string.Format("发现新版本：{0}", model.Version);
            // Collapsing CRLF to LF first keeps existing CRLF pairs from doubling. Converting
            // every LF to CRLF then gives the multiline TextBox line breaks it renders.
            txtContent.Text = (model.UpdateContent ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            btnUpgrade.Enabled = false;
            lbMsg.Text = "正在下载...";
            // DoEvents lets the disabled button and the "downloading" text repaint before the
            // blocking download holds the UI thread.
            Application.DoEvents();
            string url = versionModel.PackageUrl;
            // The file name is the last segment of the URL path, so ".../pkg/setup.exe" saves as
            // setup.exe in the startup folder. A relative or malformed URL makes the Uri
            // constructor throw.
            string file = Path.Combine(Application.StartupPath, Path.GetFileName(new Uri(url).LocalPath));
            if (!PageHelper.DownloadFile(url, file))
            {
                lbMsg.Text = "";
                btnUpgrade.Enabled = true;
                ClientHelper.ShowError("下载失败，请稍后重试！");
                return;
            }
            ClientHelper.ShowMsg("新版本已下载到：" + file + "，请安装后重新启动。");
            // Setting DialogResult closes the modal dialog and returns Yes to the caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
