/*
 * Collects a merchant's company, contact, phone, region, street address and licence image, then
 * submits the whole registration for the parent RegisterForm. On load the province list is bound
 * from SysData.dtProvince. Choosing a province fetches its cities over HTTP, and choosing a city
 * fetches its areas. Clicking the picture uploads a licence image and keeps the returned server
 * path in the picture's Tag. The OK button validates through CheckInput, copies the values into
 * form.model, posts it, and closes the form on success. Most handlers first clear lbmsg so that an
 * old error disappears on the next edit.
 */
using CCWin.SkinControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utils;

namespace TMS.IM.Register
{
    /// <summary>
    /// 填写商户信息
    /// </summary>
    public partial class Tab2UC : UserControl
    {
        public Tab2UC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both lower lists are cleared before any request, so a city or area from the previous
        /// province cannot stay selected. A null, empty or "-1" value sends no request and leaves
        /// both lists empty.
        /// </summary>
        private void cmbreceiverProvinceId_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            cmbreceiverAreaId.DataSource = null;
            cmbreceiverCityId.DataSource = null;
            if (!Public.IsNullOrEmpty(cmbreceiverProvinceId.SelectedValue)
                   && cmbreceiverProvinceId.SelectedValue.ToString() != "-1")
            {
                Utils.HttpResult result = Utils.HttpUtils.HttpGet(
                     string.Format("{0}api/platform/apphome/pc/findcity?proNumber={1}",
                     Utils.AppConfig.AppAPI, cmbreceiverProvinceId.SelectedValue));
                // On a null or failed result the city list stays empty and no message is shown.
                if (result != null && result.Success)
                {
                    System.Data.DataTable dt = Utils.JsonHelper.ToObject<System.Data.DataTable>(result.Info);
                    PageHelper.BindComboBox(cmbreceiverCityId, dt, "cityNumber", "cityCname", "请选择");
                }
            }
        }

        /// <summary>
        /// Works like the province handler one level down: it clears only the area list and then
        /// loads the areas of the selected city.
        /// </summary>
        private void cmbreceiverCityId_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            cmbreceiverAreaId.DataSource = null;
            if (!Public.IsNullOrEmpty(cmbreceiverCityId.SelectedValue)
                   && cmbreceiverCityId.SelectedValue.ToString() != "-1")
            {
                Utils.HttpResult result = Utils.HttpUtils.HttpGet(
                     string.Format("{0}api/platform/apphome/pc/findarea?cityNumber={1}",
                     Utils.AppConfig.AppAPI, cmbreceiverCityId.SelectedValue));
                if (result != null && result.Success)
                {
                    System.Data.DataTable dt = Utils.JsonHelper.ToObject<System.Data.DataTable>(result.Info);
                    PageHelper.BindComboBox(cmbreceiverAreaId, dt, "areaNumber", "areaCname", "请选择");
                }
            }
        }

        private void Tab2UC_Load(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            // Provinces come from the shared SysData table rather than a request, so only cities
            // and areas cost a round trip.
            PageHelper.BindComboBox(cmbreceiverProvinceId, SysData.dtProvince, "proNumber", "proCname", "请选择");
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            // The cast expects the control to sit on a RegisterForm. SetTab(1) switches that form
            // to tab 1 and keeps what has been typed here.
            RegisterForm form = this.ParentForm as RegisterForm;
            form.SetTab(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            // CheckInput writes its own message and sets focus, so the click only has to stop.
            if (!CheckInput)
                return;
            RegisterForm form = this.ParentForm as RegisterForm;
            //获取省市县
            form.model.proName = cmbreceiverProvinceId.Text;
            // These SelectedValue reads happen only after CheckInput has passed all three region
            // values.
            form.model.proNumber = cmbreceiverProvinceId.SelectedValue.ToString();
            form.model.cityName = cmbreceiverCityId.Text;
            form.model.cityNumber = cmbreceiverCityId.SelectedValue.ToString();
            form.model.areaName = cmbreceiverAreaId.Text;
            form.model.areaNumber = cmbreceiverAreaId.SelectedValue.ToString();
            form.model.detailed = txtdetailed.Text;
            form.model.company = txtcompany.Text;
            form.model.concat = txtconcat.Text;
            form.model.concatPhone = txtconcatPhone.Text;
            // The Tag holds the server file path from the last successful upload. CheckInput does
            // not require a licence, so a registration can be sent without one.
            form.model.lincenseUrl = ObjectDo.ObjectToString(piclincenseUrl.Tag);
            form.model.registerType = "4"; //商户

            // The keys must match the server's field names. username, code and password are read
            // from form.model but are never set by this control.
            Utils.Pars pars = new Utils.Pars();
            pars.Add("username", form.model.username);
            pars.Add("code", form.model.code);
            pars.Add("password", form.model.password);
            pars.Add("proName", form.model.proName);
            pars.Add("proNumber", form.model.proNumber);
            pars.Add("cityName", form.model.cityName);
            pars.Add("cityNumber", form.model.cityNumber);
            pars.Add("areaName", form.model.areaName);
            pars.Add("areaNumber", form.model.areaNumber);
            pars.Add("detailed", form.model.detailed);
            pars.Add("company", form.model.company);
            pars.Add("concat", form.model.concat);
            pars.Add("concatPhone", form.model.concatPhone);
            pars.Add("lincenseUrl", form.model.lincenseUrl);
            pars.Add("registerType", form.model.registerType);
            Utils.HttpResult result = Utils.HttpUtils.HttpPost(Utils.AppConfig.AppAPI + "api/platform/login/pc/register", pars.ArrayToStringUnEncryption(), "");

            if (result != null && result.Success)
            {
                ClientHelper.ShowMsg("注册成功");
                // Setting DialogResult on the parent form closes it when it is shown modally.
                form.DialogResult = DialogResult.OK;
            }
            else
            {
                // A null result gets generic text; otherwise the server's message is shown.
                lbmsg.Text = result == null ? "注册失败" : result.Message;
            }
        }
        /// <summary>
        /// The checks run in a fixed order: company, contact, phone, region, street address. The
        /// first failure writes lbmsg, focuses its text box and returns false.
        /// </summary>
        private bool CheckInput
        {
            get
            {
                if (Public.IsNullOrEmpty(txtcompany.Text))
                {
                    lbmsg.Text = "请输入公司名称";
                    txtcompany.Focus();
                    return false;
                }
                if (Public.IsNullOrEmpty(txtconcat.Text))
                {
                    lbmsg.Text = "请输入联系人姓名";
                    txtconcat.Focus();
                    return false;
                }
                if (Public.IsNullOrEmpty(txtconcatPhone.Text))
                {
                    lbmsg.Text = "请输入联系方式";
                    txtconcatPhone.Focus();
                    return false;
                }

                // All three selected values must pass isNaturalInt. This check sets no focus,
                // because the fault may lie in any of the three boxes.
                if (!Public.isNaturalInt(cmbreceiverProvinceId.SelectedValue)
                        || !Public.isNaturalInt(cmbreceiverCityId.SelectedValue)
                        || !Public.isNaturalInt(cmbreceiverAreaId.SelectedValue))
                {
                    lbmsg.Text = "请完善省市区！";
                    return false;
                }

                if (Public.IsNullOrEmpty(txtdetailed.Text))
                {
                    lbmsg.Text = "请输入详细地址";
                    txtdetailed.Focus();
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Multiselect is on, but only dlg.FileName, the first selection, is used. The extension
        /// check leaves out .gif, so a GIF passes the filter and is then ignored without any
        /// message.
        /// </summary>
        private void piclincenseUrl_Click(object sender, EventArgs e)
        {
            lbmsg.Text = "";
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            dlg.Filter = "图片类型|*.bmp;*.gif;*.jpeg;*.jpg;*.png;";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string extension = System.IO.Path.GetExtension(dlg.FileName).ToLower();
                if (extension == ".png" || extension == ".jpg" || extension == ".jpeg" || extension == ".bmp")
                {
                    if (System.IO.File.Exists(dlg.FileName))
                    {
                        System.IO.FileInfo f = new System.IO.FileInfo(dlg.FileName);
                        // The size is whole kilobytes from integer division. 5,243,904 bytes gives
                        // 5121 and is rejected, while 5,243,903 bytes gives 5120 and is allowed.
                        if (f.Length / 1024 > 5 * 1024)
                        {
                            ClientHelper.ShowError("上传文件过大，请重新选择！", 0);
                            return;
                        }
                        byte[] contents;
                        // Disposed once converted, so the file is not kept locked.
                        using (Image upload = Bitmap.FromFile(dlg.FileName))
                            contents = Public.BitmapToBytes(upload);
                        // The upload sends the bytes re-encoded by BitmapToBytes rather than the
                        // file's raw bytes, along with the lower-cased extension.
                        Utils.HttpResult result = Utils.HttpUtils.HttpWxUpLoad(Utils.AppConfig.HostUpLoad, contents, extension, "PCUser");
                        if (result != null && result.Success)
                        {
                            Dictionary<string, object> dicInfo = result.InfoToArray();
                            // The preview and Tag change only after a successful upload. After a
                            // failed upload, the earlier image and file path stay in place.
                            // The earlier preview is released, with the lock on its file.
                            if (this.piclincenseUrl.Image != null)
                                this.piclincenseUrl.Image.Dispose();
                            // The preview is loaded again from the file because the first Image
                            // was disposed after encoding.
                            this.piclincenseUrl.Image = Bitmap.FromFile(dlg.FileName);
                            this.piclincenseUrl.Tag = dicInfo["filePath"];
                        }
                        else
                        {
                            // Both branches begin with the same text. A non-null result also has
                            // the server message appended.
                            ClientHelper.ShowError(result == null ? "上传失败，请点击右上角“联系客服”按钮进行反馈！" : "上传失败，请点击右上角“联系客服”按钮进行反馈！" + result.Message, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// All four text boxes share this handler, so editing any of them clears the current error.
        /// </summary>
        private void txtcompany_TextChanged(object sender, EventArgs e)
        {
            lbmsg.Text = "";
        }

        /// <summary>
        /// Area is the last level and has no list below it, so it only clears the message.
        /// </summary>
        private void cmbreceiverAreaId_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbmsg.Text = "";
        }
    }
}
