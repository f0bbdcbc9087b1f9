/*
 * Edits the label print settings kept in an INI file beside the application and opens the report
 * designer for the chosen label template. Load fills the text fields and printer list from the
 * INI's print-settings section, and Save writes them back and sets SysData.ReportName from the
 * paper size. The design button reads that name to load Report(80).mrt or Report(100).mrt from the
 * app folder. The size radio buttons only swap the background preview until Save is pressed.
 */
using Utils;
using static TMS.Control.BaseHelper;
using System;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;
using TMS.IM.Properties;

namespace TMS.IM.Canvassion
{
    public partial class PrintSetForm : BaseForm
    {
        /// <summary>
        /// dir and appname build the path dir/appname.ini, which Load and Save both use, so they
        /// read and write the same file.
        /// </summary>
        string dir = Public.AppPath();
        string appname = Public.AppName();
        public PrintSetForm()
        {
            // The report localization and license are loaded when the form is built, before the
            // designer can be opened.
            InitializeComponent();
            //加载中文包
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            //加载key
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written to the INI until a printer name is entered or picked.
            if (Public.IsNullOrEmpty(cbPrinter.Text))
            {
                ClientHelper.ShowError("请选择默认打印机");
                return;
            }

            IniHelper ini = new IniHelper(dir + "/" + appname + ".ini");

            ini.Writue("打印设置", "自定义标题", txt1.Text);
            ini.Writue("打印设置", "自定义广告1", txt2.Text);
            ini.Writue("打印设置", "自定义内容1", txt5.Text);
            ini.Writue("打印设置", "自定义内容2", txt6.Text);
            ini.Writue("打印设置", "默认打印机", cbPrinter.Text);

            // If neither radio button is checked, the stored paper size becomes "100".
            string n = rbSize80.Checked ? "80" :"100";
            ini.Writue("打印设置", "纸张", n);
            // ReportName changes only on save, so the design button uses the last saved size
            // rather than an unsaved radio choice.
            SysData.ReportName = string.Format("Report({0}).mrt", n);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        private void PrintSetForm_Load(object sender, EventArgs e)
        {
            IniHelper ini = new IniHelper(dir + "/" + appname + ".ini");

            string dprinter = ini.ReadValue("打印设置", "默认打印机");

            System.Drawing.Printing.PrintDocument printdoc = new System.Drawing.Printing.PrintDocument();
            // The saved name is set as text before the list is filled, so it shows even when that
            // printer is not installed.
            cbPrinter.Text = dprinter;
            foreach (string sPrint in PrinterSettings.InstalledPrinters)//获取所有打印机名称
            {
                cbPrinter.Items.Add(sPrint);
            }



            txt1.Text = ini.ReadValue("打印设置", "自定义标题");
            txt2.Text = ini.ReadValue("打印设置", "自定义广告1");
            txt5.Text = ini.ReadValue("打印设置", "自定义内容1");
            txt6.Text = ini.ReadValue("打印设置", "自定义内容2");
            var size = ObjectDo.ObjectToInt(ini.ReadValue("打印设置", "纸张"), 80);
            // A stored size other than 80 or 100 leaves both radio buttons unchecked and keeps the
            // designer's small background.
            if (size == 80)
            {
                BackgroundImage = TMS.IM.Properties.Resources.货贴设置小;
                rbSize80.Checked = true;
                rbSize100.Checked = false;
            }
            else if (size == 100)
            {
                BackgroundImage = TMS.IM.Properties.Resources.货贴设置大;
                rbSize80.Checked = false;
                rbSize100.Checked = true;
            }

            // The design button is shown only when a DataSet is present, because btnDesign_Click
            // binds it to the report.
            btnDesign.Visible = DataSet != null;
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            string path = Public.AppPath() + "/" + SysData.ReportName;
            if (!FileHelper.IsExistFile(path))
            {
                ClientHelper.ShowMsg("不存在该报表模板！");
                return;
            }
            Stimulsoft.Report.StiReport stiReport = new Stimulsoft.Report.StiReport();
            //加载报表
            stiReport.Load(Public.AppPath() + "/" + SysData.ReportName);
            //绑定数据源
            stiReport.RegData(DataSet);
            //重新编译报表
            stiReport.Compile();
            //设计器弹窗
            stiReport.Design();
        }

        private void rbSize80_Click(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, and the Tag ("80" or "100") picks the
            // background preview.
            RadioButton rb = sender as RadioButton;
            var size = ObjectDo.ObjectToInt(rb.Tag);
            if (size == 80)
            {
                BackgroundImage = TMS.IM.Properties.Resources.货贴设置小;
            }
            else if(size == 100)
            {
                BackgroundImage = TMS.IM.Properties.Resources.货贴设置大;
            }
        }
    }
}
