/*
 * Builds the editor for posting a business-area item. IniForm is called before the page is first
 * shown: it turns the user's main brands into toggle buttons, sorted into four group rows, and
 * shrinks the layout to fit the rows that have buttons. LoadItem fills the form from an existing
 * item. Release checks the inputs and posts them. ClearControl resets everything before the page
 * is left. One shared instance holds all state: the selected-brand count, the init flag, image
 * controls whose Tag is the server path, and tag boxes whose Tag is the last accepted text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TMS.Control;
using Utils;

namespace TMS.IM
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// 商圈编辑
    /// </summary>
    public partial class BusinessAreaEdit : UserControl
    {
        /// <summary>
        /// Single shared instance; every navigation to this page reuses it, so state left in the
        /// controls stays until ClearControl runs.
        /// </summary>
        private static BusinessAreaEdit frm = null;

        /// <summary>
        /// Creates the instance lazily on first call and gives it a larger size than the designer
        /// default; later calls return the same object.
        /// </summary>
        public static BusinessAreaEdit CreateInstrance()
        {
            if (frm == null)
            {
                frm = new BusinessAreaEdit();
                frm.Size = new System.Drawing.Size(1034, 625);
            }

            return frm;
        }
     
        /// <summary>
        /// 类型，1：求购类  2：出售类     99：其他
        /// </summary>
        private int nType = 0;
        /// <summary>
        /// 页面是否初始化过
        /// </summary>
        private bool isIni = false;
        /// <summary>
        /// 所选品牌数量
        /// </summary>
        private int nBrandSelected = 0;
        public BusinessAreaEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 页面初始化
        /// </summary>
        public void IniForm()
        {
            // The brand buttons are built once; a later call would add duplicates to the group
            // rows.
            if (isIni) return;

            //显示用户的主营品牌
            DataTable dtMy = SysData.listMyBrands;
            // With no main brands nothing is built or marked done, so a visit after the brands are set
            // builds the buttons; Release asks the user to set them meanwhile.
            if (!Public.HasMoreRow(dtMy)) return;
            // Each row supplies brandName, brandId and groupId; rows whose groupId is not "0" to
            // "3" make a button that is never added to any row.
            for (int i = 0; i < dtMy.Rows.Count; i++)
            {
                createBrandButton(dtMy.Rows[i]["brandName"].ToString(), dtMy.Rows[i]["brandId"].ToString(), dtMy.Rows[i]["groupId"].ToString());
            }

            // Each group row starts with its caption label, so a count of 1 means no brand landed
            // in that group and the row is dropped.
            if (flpClass1.Controls.Count == 1)//去掉第1类型
                flpBrand.Controls.Remove(flpClass1);
            if (flpClass2.Controls.Count == 1)//去掉第2类型
                flpBrand.Controls.Remove(flpClass2);
            if (flpClass3.Controls.Count == 1)//去掉第3类型
                flpBrand.Controls.Remove(flpClass3);
            if (flpClass4.Controls.Count == 1)//去掉第4类型
                flpBrand.Controls.Remove(flpClass4);

            //品牌区域根据品牌多少调整大小及位置
            flpBrand.Height = (flpClass1.Height + 5) * flpBrand.Controls.Count + 2;
            // nHeaderCount is the number of dropped rows; each row takes its 36-pixel height plus
            // 5 of spacing. With two rows kept, flpBrand becomes 41*2+2 = 84 high, and the body
            // text box moves up 82 and grows by 82 so its bottom edge stays put.
            int nHeaderCount = 4 - flpBrand.Controls.Count;
            int nOffset = (flpClass1.Height + 5) * nHeaderCount;
            //调整正文区域
            txtContent.Location = new System.Drawing.Point(txtContent.Location.X, txtContent.Location.Y - nOffset);
            txtContent.Height = txtContent.Height + nOffset;
            //调整文字描述
            label8.Location = new System.Drawing.Point(label8.Location.X, label8.Location.Y - nOffset);

            // Set only after the layout has been adjusted, so an early return above leaves the
            // form able to initialise later.
            isIni = true;
        }

        #region 1、编辑区按钮响应

        /// <summary>
        /// Clears the form before leaving, so the next visit starts empty and the brand count
        /// returns to zero, then shows the query page and refreshes it.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            ClearControl();

            MainForm frmMain = Application.OpenForms["MainForm"] as MainForm;
            frmMain.SetPage(BusinessAreaQuery.CreateInstrance());
            BusinessAreaQuery.CreateInstrance().Query();
        }
        /// <summary>
        /// 我的发布
        /// </summary>
        private void lbMyItems_Click(object sender, EventArgs e)
        {
            // Switches to the user's own items page and reloads its list; the form contents are
            // kept.
            MainForm frmMain = Application.OpenForms["MainForm"] as MainForm;
            BusinessAreaMyItems frm = BusinessAreaMyItems.CreateInstrance();
            frmMain.SetPage(frm);
            frm.Query();
        }
        /// <summary>
        /// 选择图片
        /// </summary>
        private void lbAddImage_Click(object sender, EventArgs e)
        {
            // Six images at most. The same limit is checked again inside the loop, because a
            // multi-file pick could pass it.
            if (flpImages.Controls.Count >= 6) return;

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Filter = "图片类型|*.bmp;*.gif;*.jpeg;*.jpg;*.png;";

            if (fileDialog.ShowDialog() == DialogResult.OK) // 用户选择了图像.
            {
                foreach (string filePath in fileDialog.FileNames)
                {
                    if (flpImages.Controls.Count >= 6) return;

                    // Only png, jpg, jpeg and bmp are uploaded; gif files pass the dialog filter
                    // but are skipped here.
                    string fileExtension = System.IO.Path.GetExtension(filePath).ToLower();
                    if (fileExtension == ".png" || fileExtension == ".jpg" || fileExtension == ".jpeg" || fileExtension == ".bmp")
                    {
                        if (System.IO.File.Exists(filePath))//如果文件存在                            
                        {


                            System.IO.FileInfo info = new System.IO.FileInfo(filePath);
                            // Size is compared in whole kilobytes against 5 MB. A 6,000,000-byte
                            // file is 5859 KB, which is over 5120, so it is rejected and the rest
                            // of the selection is abandoned.
                            if (info.Length / 1024 > 1024 * 5)
                            {
                                ClientHelper.ShowError("上传文件过大，请重新选择！");
                                break;
                            }

                            HttpResult result;
                            // Disposed once sent, so the file is not kept locked.
                            using (System.Drawing.Image upload = System.Drawing.Image.FromFile(filePath))
                                result = HttpUtils.HttpWxUpLoad(AppConfig.HostUpLoad, Public.BitmapToBytes(upload), fileExtension, "PCUser");

                            // On success the returned filePath goes into the thumbnail's Tag;
                            // Release later joins these Tags into imagesUrl, so the order on
                            // screen is the order sent.
                            if (result != null && result.Success)
                            {
                                Dictionary<string, object> picObj = result.InfoToArray();
                                var ctlImage = new PictrueBoxEx();
                                ctlImage.CurImage = System.Drawing.Image.FromFile(filePath);
                                ctlImage.Tag = picObj["filePath"];
                                flpImages.Controls.Add(ctlImage);
                            }
                            else
                            {
                                // An upload failure stops the remaining files, but thumbnails
                                // already added stay.
                                ClientHelper.ShowError(result == null ? "上传失败，请点击右上角“联系客服”按钮进行反馈！" : "上传失败，请点击右上角“联系客服”按钮进行反馈！" + result.Message);
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 发布
        /// </summary>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            Release();

        }

        #endregion

        #region 业务操作

        /// <summary>
        /// 清空控件值
        /// </summary>
        public void ClearControl()
        {
            // Unchecking the radio buttons fires their handler, which resets their background
            // images.
            rbtnBuy.Checked = rbtnSell.Checked = rbtnOther.Checked = false;
            txtContent.Text = string.Empty;
            txtTag1.Text = txtTag2.Text = txtTag3.Text = string.Empty;

            //品牌全部设为不选中
            foreach (Control ctl in flpClass1.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                (ctl as CheckBox).Checked = false;
            }
            foreach (Control ctl in flpClass2.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                (ctl as CheckBox).Checked = false;
            }
            foreach (Control ctl in flpClass3.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                (ctl as CheckBox).Checked = false;
            }
            foreach (Control ctl in flpClass4.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                (ctl as CheckBox).Checked = false;
            }

            //清除图片
            while (flpImages.Controls.Count > 0)
            {
                // Images are removed from the front until none remain and disposed as they go,
                // since removing a control from its panel does not free it.
                Control lis = flpImages.Controls[0];
                flpImages.Controls.Remove(lis);
                lis.Dispose();
            }
        }
        /// <summary>
        /// 加载到页面上
        /// </summary>
        /// <param name="businessItem"></param>
        public void LoadItem(Dictionary<string,object> businessItem)
        {
            //分类
            if (businessItem["categoryId"].ToString() == "1")
                rbtnBuy.Checked = true;
            else if (businessItem["categoryId"].ToString() == "2")
                rbtnSell.Checked = true;
            else
                rbtnOther.Checked = true;
            //标签
            if (businessItem.ContainsKey("tags")&& !string.IsNullOrEmpty(Public.ObjToStr(businessItem["tags"])))
            {
                // Tags are stored comma-separated. One to three parts fill the boxes in order; a
                // value that splits into more than three parts fills none of them.
                string[] strTags = businessItem["tags"].ToString().Split(',');
                if (strTags.Length == 1)
                {
                    txtTag1.Text = strTags[0];
                }
                else if (strTags.Length == 2)
                {
                    txtTag1.Text = strTags[0];
                    txtTag2.Text = strTags[1];
                }
                else if (strTags.Length == 3)
                {
                    txtTag1.Text = strTags[0];
                    txtTag2.Text = strTags[1];
                    txtTag3.Text = strTags[2];
                }
            }
            //品牌
            if (businessItem.ContainsKey("brandName")&& !Public.IsNullOrEmpty(businessItem["brandName"]))
            {
                // Brands are matched by display name; a name with no button among the user's main
                // brands is ignored.
                string[] strBrands = businessItem["brandName"].ToString().Split(',');
                foreach (string brand in strBrands)
                {
                    BrandButtonSelect(brand);
                }
            }

            //正文
            txtContent.Text = businessItem["title"].ToString();
            //图片
            if (ObjectDo.ObjectToBool(businessItem["picturesFlag"]))
            {
                // Each image is loaded through PageHelper with a key of userId-id-index, and the
                // relative URL is kept in Tag so that a re-release sends the same paths.
                string[] picUrls = businessItem["imagesUrl"].ToString().Split(',');
                for (int i = 0; i < picUrls.Length; i++)
                {
                    var ctlImage = new PictrueBoxEx();
                    ctlImage.CurImage = PageHelper.LoadImage(businessItem["userId"].ToString() + "-" + businessItem["id"].ToString() + "-" + i, AppConfig.DownLoadUrl + picUrls[i]);
                    ctlImage.Tag = picUrls[i];
                    flpImages.Controls.Add(ctlImage);
                }
            }
            // Focus moves to the first tag box once the fields are filled.
            txtTag1.Focus();
        }
        /// <summary>
        /// 发布
        /// </summary>
        private void Release()
        {
            //1、先验证各栏目
            if (!rbtnBuy.Checked && !rbtnSell.Checked && !rbtnOther.Checked)
            {
                // Checks run in order and stop at the first failure, focusing the field concerned
                // where there is one.
                ClientHelper.ShowMsg("请选择分类");
                return;
            }
            // At least one tag must be non-empty. This guarantees the tags string built below ends
            // with a comma, so trimming the last character is valid.
            if (txtTag1.Text == string.Empty && txtTag2.Text == string.Empty && txtTag3.Text == string.Empty)
            {
                ClientHelper.ShowMsg("至少填写一个标签");
                txtTag1.Focus();
                return;
            }
            // The boxes already cap input at 6 characters; these checks also cover text set in
            // code, such as tags loaded by LoadItem.
            if (txtTag1.Text.Length > 6)
            {
                ClientHelper.ShowMsg("标签最多输入6个字");
                txtTag1.Focus();
                return;
            }
            if (txtTag2.Text.Length > 6)
            {
                ClientHelper.ShowMsg("标签最多输入6个字");
                txtTag2.Focus();
                return;
            }
            if (txtTag3.Text.Length > 6)
            {
                ClientHelper.ShowMsg("标签最多输入6个字");
                txtTag3.Focus();
                return;
            }
            //2、验证用户是否设置了主营品牌
            if ((SysData.listMyBrands == null || SysData.listMyBrands.Rows.Count == 0))
            {
                // Without main brands there is nothing to choose from, so the user is offered a
                // jump to the card page instead of a post.
                DialogResult res = new ConfirmForm("设置主营品牌信息后，才能发贴哟~", "去设置(Enter)", "").ShowDialog();
                if (res == DialogResult.OK)
                {
                    MainForm frmMain = Application.OpenForms["MainForm"] as MainForm;
                    frmMain.toolStripMenuItemMyCard_Click(null, null);
                }
                return;
            }
            // The counter is kept by the brand checkbox handler and stands in for scanning the
            // boxes; GetSelectedBrand's trailing-comma trim below depends on it being non-zero.
            if (nBrandSelected == 0)
            {
                ClientHelper.ShowMsg("至少选择一个品牌");
                return;
            }
            // The body must be 7 to 200 characters: 6 characters is rejected and 7 is accepted,
            // although the message says at least six.
            if (string.IsNullOrEmpty(txtContent.Text) || txtContent.Text.Length <= 6 || txtContent.Text.Length > 200)
            {
                ClientHelper.ShowMsg("请输入正文至少6个字以上,200字以内");
                txtContent.Focus();
                return;
            }

            //3、构造提交请求
            HttpResult httpResult = null;
            // Fields posted: userId, categoryId (1 buy, 2 sell, 99 other), state 0, the UTF-8
            // encoded body, cityNumber, optional imagesUrl, tags, brandName and brandId.
            Pars par = new Pars();
            par.Add("userId",SysData.User.id);
            if (rbtnBuy.Checked)
                nType = 1;
            else if (rbtnSell.Checked)
                nType = 2;
            else
                nType = 99;            
            par.Add("categoryId", nType);
            par.Add("state",0);
            par.Add("title", Util.EncodeUTF8(txtContent.Text.Trim()));
            par.Add("cityNumber", SysData.User.cityNumber);
            // imagesUrl is sent only when there are images; the loop joins each thumbnail's Tag
            // with commas and drops the final comma.
            if (flpImages.Controls.Count > 0)
            {
                string picUrls = string.Empty;
                foreach (Control ctl in flpImages.Controls)
                {
                    picUrls = picUrls + ctl.Tag.ToString() + ",";
                }
                par.Add("imagesUrl",picUrls.Remove(picUrls.Length - 1));
            }
            //标签            
            string tags = string.Empty;
            // Each tag is trimmed and followed by a comma. For "a", "" and "b" this gives "a,b,"
            // and then "a,b" once the last character is removed.
            if (!string.IsNullOrEmpty(txtTag1.Text)) tags = tags + txtTag1.Text.Trim() + ",";
            if (!string.IsNullOrEmpty(txtTag2.Text)) tags = tags + txtTag2.Text.Trim() + ",";
            if (!string.IsNullOrEmpty(txtTag3.Text)) tags = tags + txtTag3.Text.Trim() + ",";
            //品牌
            string brandIds = string.Empty;
            string brandNames = string.Empty;
            // brandIds holds the "brandId:groupId" pairs taken from the button Tags, not bare ids.
            GetSelectedBrand(out brandIds, out brandNames);
            par.Add("brandName", brandNames.Remove(brandNames.Length - 1));
            par.Add("brandId", brandIds.Remove(brandIds.Length - 1));

            par.Add("tags", tags.Remove(tags.Length - 1));

            //提交
            httpResult = HttpUtils.HttpPost(AppConfig.AppAPI + "api/platform/v1/business/add", par.ArrayToString(), "");
            // Only after a successful post is the form cleared and the query page shown again; on
            // failure the inputs stay so the user can retry.
            if (httpResult != null && httpResult.Success)
            {
                ClientHelper.ShowMsg("发布成功");
                //清除控件值
                ClearControl();

                MainForm frmMain = Application.OpenForms["MainForm"] as MainForm;
                frmMain.SetPage(BusinessAreaQuery.CreateInstrance());
                BusinessAreaQuery.CreateInstrance().Query();
            }
            else
            {
                ClientHelper.ShowError(httpResult == null ? "发布失败，请点击右上角“联系客服”按钮进行反馈！" : "发布失败，请点击右上角“联系客服”按钮进行反馈！" + httpResult.Message);
            }

        }

        #endregion

        #region 空间事件响应  

        /// <summary>
        /// 品牌选中状态切换
        /// </summary>
        private void rbtnBrand_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps nBrandSelected in step with the checkboxes: +1 on check and −1 on uncheck, and
            // the background image swaps to show the state.
            CheckBox checkBox = sender as CheckBox;
            if (!checkBox.Checked)
            {
                checkBox.BackgroundImage = Properties.Resources.商圈品牌_未选中;
                nBrandSelected--;
            }
            else
            {
                checkBox.BackgroundImage = Properties.Resources.商圈品牌_蓝;
                nBrandSelected++;
            }
        }
        /// <summary>
        /// 选中的单选按钮切换
        /// </summary>
        private void rbtnType_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons that share a parent uncheck each other, so this runs for both the old
            // and the new choice and each gets the matching background.
            RadioButton rbtn = sender as RadioButton;
            if (!rbtn.Checked)
                rbtn.BackgroundImage = Properties.Resources.商圈分类_未选中;
            else
                rbtn.BackgroundImage = Properties.Resources.商圈分类_蓝;
        }
        /// <summary>
        /// 标签输入过滤
        /// </summary>
        private void txtTag_TextChanged(object sender, EventArgs e)
        {
            // Accepts only CJK ideographs in the 一–龥 range, Latin letters and '/'. Typing "ab"
            // then "ab1" fails the match, and the text goes back to "ab".
            ZGTextBox txtBox = sender as ZGTextBox;
            System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(txtBox.Text.ToString(), "^[一-龥a-zA-Z/]+$");
            if (match.Success)
            {
                txtBox.Tag = txtBox.Text;
            }
            else
            {
                // Each tag box keeps its own last accepted text in Tag. Assigning Text raises this
                // handler once more. It then stops, because the restored value either matched
                // before or is empty.
                if (txtBox.Text.Length == 0)//允许用户删除整个值
                    txtBox.Tag = "";
                else//不允许输入数字
                    txtBox.Text = Convert.ToString(txtBox.Tag);
            }
        }


        #endregion

        #region 其它非事件方法
        /// <summary>
        /// 创建一个品牌按钮
        /// </summary>
        private void createBrandButton(string brandName, string brandId, string groupId)
        {
            // Checkbox drawn as a flat button, 110 by 31, so several fit on one group row; long
            // names are shortened with an ellipsis.
            CheckBox rbtn = new CheckBox();
            //第一步：加入按钮，并设为Button格式
            rbtn.Appearance = Appearance.Button;
            rbtn.AutoEllipsis = true;
            rbtn.BackgroundImage = Properties.Resources.商圈品牌_未选中;
            rbtn.BackgroundImageLayout = ImageLayout.Stretch;
            rbtn.FlatAppearance.BorderSize = 0;
            rbtn.FlatStyle = FlatStyle.Flat;
            rbtn.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rbtn.Size = new System.Drawing.Size(110, 31);
            rbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            rbtn.UseVisualStyleBackColor = false;
            rbtn.CheckedChanged += new EventHandler(rbtnBrand_CheckedChanged);

            //第二步：设登录控件小区block的参数
            rbtn.Text = brandName;
            // Tag is "brandId:groupId"; GetSelectedBrand sends this whole string as the brand id.
            rbtn.Tag = brandId + ":" + groupId;

            //按level把区域加入到对应的GroupBox中
            if (groupId == "0")
            {
                //加入第1类型
                flpClass1.Controls.Add(rbtn);
            }
            else if(groupId == "1") 
            {
                //加入第2类型
                flpClass2.Controls.Add(rbtn);
            }
            else if (groupId == "2")
            {
                //加入第3类型
                flpClass3.Controls.Add(rbtn);
            }
            else if (groupId == "3")
            {
                //加入第4类型
                flpClass4.Controls.Add(rbtn);
            }
        }
        /// <summary>
        /// 品牌选中事件
        /// </summary>
        private void BrandButtonSelect(string brandName)
        {
            // Groups are searched in order and only the first button whose text matches is
            // checked; checking it runs the count handler.
            foreach (Control ctl in flpClass1.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Text == brandName)
                {
                    (ctl as CheckBox).Checked = true;
                    return;
                }
            }
            foreach (Control ctl in flpClass2.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Text == brandName)
                {
                    (ctl as CheckBox).Checked = true;
                    return;
                }
            }
            foreach (Control ctl in flpClass3.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Text == brandName)
                {
                    (ctl as CheckBox).Checked = true;
                    return;
                }
            }
            foreach (Control ctl in flpClass4.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Text == brandName)
                {
                    (ctl as CheckBox).Checked = true;
                    return;
                }
            }
        }
        /// <summary>
        /// 获取所选品牌
        /// </summary>
        private void GetSelectedBrand(out string brandIds,out string brandNames)
        {
            // Both strings end with a trailing comma for each checked box and stay empty if none
            // are checked. Two checked boxes tagged "12:0" and "7:2" give "12:0,7:2,". Group order
            // decides the order of the list.
            brandIds = "";
            brandNames = "";

            foreach (Control ctl in flpClass1.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Checked)
                {
                    brandIds = brandIds + (ctl as CheckBox).Tag.ToString() + ",";
                    brandNames = brandNames + (ctl as CheckBox).Text + ",";
                }
            }
            foreach (Control ctl in flpClass2.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Checked)
                {
                    brandIds = brandIds + (ctl as CheckBox).Tag.ToString() + ",";
                    brandNames = brandNames + (ctl as CheckBox).Text + ",";
                }
            }
            foreach (Control ctl in flpClass3.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Checked)
                {
                    brandIds = brandIds + (ctl as CheckBox).Tag.ToString() + ",";
                    brandNames = brandNames + (ctl as CheckBox).Text + ",";
                }
            }
            foreach (Control ctl in flpClass4.Controls)
            {
                if (ctl.GetType() != typeof(CheckBox)) continue;
                if ((ctl as CheckBox).Checked)
                {
                    brandIds = brandIds + (ctl as CheckBox).Tag.ToString() + ",";
                    brandNames = brandNames + (ctl as CheckBox).Text + ",";
                }
            }
        }

        #endregion
    }
}
