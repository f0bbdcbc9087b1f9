/*
 * Lets a signed-in supplier view and edit a business card made of contacts, shop photos,
 * qualification photos, a location name, a shop profile and main brands. Load fetches the saved
 * card and then the brand rows, filling dtMain, the Images and Images2 thumbnail lists and
 * listItems. Upload, add-contact, delete and brand-picker handlers change those four collections
 * in place. Save runs CheckInput, fills missing coordinates through GetCoord, then flattens the
 * collections into strings with GetImageListUrl, GetTelList and GetMain and posts them in one
 * request. Each thumbnail keeps its server-relative path in Tag, and that path is what gets saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TMS.Control.Control;
using TMS.IM.Register;
using Utils;

namespace TMS.IM
{
    public class MyBusinessCardForm : TMS.IM.BaseForm
    {
        /// <summary>
        /// The three columns are added before any data arrives, so the grid's bound columns and the
        /// add-contact handler work even when the server has no contacts; Load clones this schema
        /// in that case.
        /// </summary>
        public MyBusinessCardForm()
        {
            InitializeComponent();

            dtMain.Columns.Add("tel", typeof(string));
            dtMain.Columns.Add("duty", typeof(string));
            dtMain.Columns.Add("telId", typeof(string));
        }

        private void btnupload1_Click(object sender, EventArgs e)
        {
            // Once three shop photos are held, further uploads are refused before the file dialog
            // opens.
            if (Images.Count == 3)
            {
                ClientHelper.ShowMsg("仅允许最多上传3张");
                return;
            }

            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.Title = "上传";
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                // Lower-casing lets ".JPG" match; any other extension returns silently with no
                // message.
                string extender = Path.GetExtension(Dlg.FileName).ToLower();
                if (extender == ".png" || extender == ".jpg" || extender == ".jpeg" || extender == ".bmp")
                {
                    //检查文件大小
                    if (File.Exists(Dlg.FileName))
                    {
                        FileInfo fileInfo = new FileInfo(Dlg.FileName);

                        // Integer division turns bytes into whole KiB, so 3,171,327 bytes (3096.99
                        // KiB, truncated to 3096) passes, while 3,171,328 bytes (3097) is
                        // rejected.
                        if (fileInfo.Length / 1024 > 3096)
                        {
                            ClientHelper.ShowError("上传文件过大，请重新选择！");
                            return;
                        }

                        Utils.HttpResult result;
                        // Disposed once sent, so the file is not kept locked.
                        using (Image upload = Image.FromFile(Dlg.FileName))
                            result = Utils.HttpUtils.HttpWxUpLoad(Utils.AppConfig.HostUpLoad, Public.BitmapToBytes(upload), extender, "Distributor");

                        // A null result or an unsuccessful one both show the failure message; on
                        // success, any exception while reading the response is swallowed and no
                        // thumbnail is added.
                        if (result != null && result.Success)
                        {
                            try
                            {
                                Dictionary<string, object> Map = result.InfoToArray();

                                // Tag keeps the server's relative filePath, which GetImageListUrl
                                // later joins for saving; ImageLocation prefixes DownLoadUrl only
                                // for display.
                                ZGImage image = new ZGImage();
                                image.Size = new System.Drawing.Size(100, 100);
                                image.ImageLocation = Utils.AppConfig.DownLoadUrl + Map["filePath"];
                                image.Tag = Map["filePath"];
                                image.Dock = DockStyle.Left;
                                image.Cursor = System.Windows.Forms.Cursors.Hand;
                                image.SizeMode = PictureBoxSizeMode.Zoom;
                                image.Click += new EventHandler(Image_Click);
                                // Binding contextMenuStrip1 ties this thumbnail to the view/delete
                                // handler that works on Images.
                                image.ContextMenuStrip = contextMenuStrip1;

                                Images.Add(image);
                                InitImage();
                            }
                            catch
                            {
                            }
                        }
                        else
                            ClientHelper.ShowError("上传失败，请点击右上角“联系客服”按钮进行反馈！");
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the panel from Images. Controls are added in reverse because WinForms docks the
        /// last-added control first; with DockStyle.Left this puts Images[0] at the far left, so
        /// the strip reads in list order.
        /// </summary>
        private void InitImage()
        {
            pnlImage.Controls.Clear();
            for (int i = Images.Count - 1; i >= 0; i--)
            {
                pnlImage.Controls.Add(Images[i]);
            }
        }

        /// <summary>
        /// Shared by both photo strips and by the "view" menu items, which pass the thumbnail that
        /// opened the menu as sender. It shows the image already loaded into the thumbnail, with no
        /// new download.
        /// </summary>
        private void Image_Click(object sender, EventArgs e)
        {
            ZGImage ig = sender as ZGImage;
            ShowImageForm f = new ShowImageForm(ig.Image);
            if (f.ShowDialog() == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// SourceControl is the thumbnail that was right-clicked. Delete removes it from both
        /// Images and the panel; the remaining docked thumbnails close the gap without calling
        /// InitImage.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "btnShow")
            {
                ZGImage img = (ZGImage)((ContextMenuStrip)sender).SourceControl;
                Image_Click(img, null);
            }
            else if (e.ClickedItem.Name == "btnDel")
            {
                ZGImage img = (ZGImage)((ContextMenuStrip)sender).SourceControl;
                Images.Remove(img);
                pnlImage.Controls.Remove(img);
            }
        }

        /// <summary>
        /// Same reverse-order rebuild as InitImage, for the qualification photos in Images2.
        /// </summary>
        private void InitImage2()
        {
            pnlImage2.Controls.Clear();
            for (int i = Images2.Count - 1; i >= 0; i--)
            {
                pnlImage2.Controls.Add(Images2[i]);
            }
        }

        /// <summary>
        /// Mirrors contextMenuStrip1_ItemClicked for the Images2 strip; its items are matched by
        /// the names btnShow2 and btnDel2.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Name == "btnShow2")
            {
                ZGImage img = (ZGImage)((ContextMenuStrip)sender).SourceControl;
                Image_Click(img, null);
            }
            else if (e.ClickedItem.Name == "btnDel2")
            {
                ZGImage img = (ZGImage)((ContextMenuStrip)sender).SourceControl;
                Images2.Remove(img);
                pnlImage2.Controls.Remove(img);
            }
        }

        /// <summary>
        /// Same flow as btnupload1_Click, but with a limit of six and storing the thumbnail in
        /// Images2 with contextMenuStrip2.
        /// </summary>
        private void btnupload2_Click(object sender, EventArgs e)
        {
            if (Images2.Count == 6)
            {
                ClientHelper.ShowMsg("仅允许最多上传6张");
                return;
            }

            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.Title = "上传";
            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                string extender = Path.GetExtension(Dlg.FileName).ToLower();
                if (extender == ".png" || extender == ".jpg" || extender == ".jpeg" || extender == ".bmp")
                {
                    //检查文件大小
                    if (File.Exists(Dlg.FileName))
                    {
                        FileInfo fileInfo = new FileInfo(Dlg.FileName);

                        if (fileInfo.Length / 1024 > 3096)
                        {
                            ClientHelper.ShowError("上传文件过大，请重新选择！");
                            return;
                        }

                        Utils.HttpResult result;
                        // Disposed once sent, so the file is not kept locked.
                        using (Image upload = Image.FromFile(Dlg.FileName))
                            result = Utils.HttpUtils.HttpWxUpLoad(Utils.AppConfig.HostUpLoad, Public.BitmapToBytes(upload), extender, "Distributor");

                        if (result != null && result.Success)
                        {
                            try
                            {
                                Dictionary<string, object> Map = result.InfoToArray();

                                ZGImage image = new ZGImage();
                                image.Size = new System.Drawing.Size(100, 100);
                                image.ImageLocation = Utils.AppConfig.DownLoadUrl + Map["filePath"];
                                image.Tag = Map["filePath"];
                                image.Dock = DockStyle.Left;
                                image.Cursor = System.Windows.Forms.Cursors.Hand;
                                image.SizeMode = PictureBoxSizeMode.Zoom;
                                image.Click += new EventHandler(Image_Click);
                                image.ContextMenuStrip = contextMenuStrip2;

                                Images2.Add(image);
                                InitImage2();
                            }
                            catch
                            {
                            }
                        }
                        else
                            ClientHelper.ShowError("上传失败，请点击右上角“联系客服”按钮进行反馈！");
                    }
                }
            }
        }

        /// <summary>
        /// Allows at most ten contact rows. The phone entered in the dialog is looked up with a
        /// DataTable filter expression; a single quote is doubled so a value like O'1 becomes
        /// tel='O''1' and cannot break the expression.
        /// </summary>
        private void btnAddPhone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dtMain.Rows.Count >= 10)
            {
                ClientHelper.ShowMsg("最多添加10个联系人");
                return;
            }

            InsertPhoneForm f = new InsertPhoneForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Adds the row only if no existing row has the same phone number; a duplicate is
                // dropped without a message.
                if (Public.IsNullOrEmpty(Public.DataTableGetValue(dtMain, "tel", String.Format("tel='{0}'", (f.CustomValue2 ?? "").Replace("'", "''")))))
                {
                    // The view filter is cleared so that the grid, and the DefaultView indexes
                    // used by dgvResult_CellClick, cover every row.
                    dtMain.DefaultView.RowFilter = "";
                    // New rows leave telId empty, so GetTelList sends no telIdN key for them.
                    DataRow row = dtMain.NewRow();
                    row["duty"] = f.CustomValue1;
                    row["tel"] = f.CustomValue2;
                    dtMain.Rows.Add(row);
                    dgvResult.DataSource = dtMain;
                }
            }
        }

        /// <summary>
        /// Both requests go out on the UI thread. The brand request runs only if the card request
        /// succeeded, so a failed first call leaves the form empty.
        /// </summary>
        private void MyBusinessCardForm_Load(object sender, EventArgs e)
        {
            Utils.Pars p = new Utils.Pars();
            p.Add("supplierId", SysData.User.id);
            Utils.HttpResult result = Utils.HttpUtils.HttpGet(Utils.AppConfig.AppAPI + "api/platform/supplierhome/v5/findsupplier", p.ArrayToString());
            if (result != null && result.Success)
            {
                Dictionary<string, object> Map = result.InfoToArray();
                DataTable dt = Utils.JsonHelper.ToObject<DataTable>(Map["salesList"]);
                // No saved contacts (empty or null salesList): keep the constructor's columns.
                if (!Public.HasMoreRow(dt))
                    dt = dtMain.Clone();
                // The server's row key "id" is renamed to telId so the hidden grid column and
                // GetTelList pick it up; a telId column is added if neither name is present.
                if (Public.HasMoreRow(dt))
                {
                    if (dt.Columns.Contains("id"))
                        dt.Columns["id"].ColumnName = "telId";
                    else if (!dt.Columns.Contains("telId"))
                        dt.Columns.Add("telId", typeof(string));
                }

                // Rows with an empty phone are collected first and removed afterwards, because
                // removing rows while enumerating dt.Rows throws.
                List<DataRow> remove = new List<DataRow>();
                foreach (DataRow row in dt.Rows)
                {
                    if (row["tel"].ToString() == "")
                    {
                        remove.Add(row);
                    }
                }

                foreach (DataRow row in remove)
                {
                    dt.Rows.Remove(row);
                }

                // dtMain is replaced here, so the constructor's table is dropped whenever the
                // server answers.
                dtMain = dt.Copy();

                dgvResult.DataSource = dtMain;
                txtrepairCenterName.Text = ObjectDo.ObjectToString(Map["repairCenterName"]);
                txtshopProfile.Text = ObjectDo.ObjectToString(Map["shopProfile"]);

                // shopUrl is a comma-separated list of relative paths, e.g. "a.jpg,b.jpg" gives
                // two thumbnails whose Tags are "a.jpg" and "b.jpg", the same form GetImageListUrl
                // produces on save.
                if (!Public.IsNullOrEmpty(Map["shopUrl"]))
                {
                    string[] shopUrlList = Map["shopUrl"].ToString().Split(',');
                    foreach (string url in shopUrlList)
                    {
                        ZGImage image = new ZGImage();
                        image.Size = new System.Drawing.Size(100, 100);
                        image.ImageLocation = Utils.AppConfig.DownLoadUrl + url;
                        image.Dock = DockStyle.Left;
                        image.SizeMode = PictureBoxSizeMode.Zoom;
                        image.Tag = url;
                        image.Cursor = System.Windows.Forms.Cursors.Hand;
                        image.Click += new EventHandler(Image_Click);
                        image.ContextMenuStrip = contextMenuStrip1;
                        Images.Add(image);
                    }
                    InitImage();
                }

                // Same as the shop photos, but aptitudeUrl fills Images2 and binds
                // contextMenuStrip2.
                if (!Public.IsNullOrEmpty(Map["aptitudeUrl"]))
                {
                    string[] shopUrlList = Map["aptitudeUrl"].ToString().Split(',');
                    foreach (string url in shopUrlList)
                    {
                        ZGImage image = new ZGImage();
                        image.Size = new System.Drawing.Size(100, 100);
                        image.ImageLocation = Utils.AppConfig.DownLoadUrl + url;
                        image.Dock = DockStyle.Left;
                        image.SizeMode = PictureBoxSizeMode.Zoom;
                        image.Tag = url;
                        image.Cursor = System.Windows.Forms.Cursors.Hand;
                        image.Click += new EventHandler(Image_Click);
                        image.ContextMenuStrip = contextMenuStrip2;
                        Images2.Add(image);
                    }
                    InitImage2();
                }

                p = new Utils.Pars();
                p.Add("supplierId", SysData.User.id);
                result = Utils.HttpUtils.HttpGet(Utils.AppConfig.AppAPI + "api/platform/supplierhome/v1/findMain", p.ArrayToString());
                if (result != null && result.Success)
                {
                    DataTable dt1 = Utils.JsonHelper.ToObject<DataTable>(result.Info);

                    foreach (DataRow row1 in dt1.Rows)
                    {
                        Dictionary<string, object> row = new Dictionary<string, object>();
                        row["groupId"] = row1["groupId"];
                        // The DownLoadUrl prefix is stripped so that the saved url stays relative
                        // and ShowBrand can prefix it again without doubling.
                        row["url"] = row1["url"].ToString().Replace(Utils.AppConfig.DownLoadUrl, "");
                        row["childName"] = row1["childName"];
                        row["brandId"] = row1["brandId"];
                        // Rows in group "3" also get carId 0 and a fixed carName, and these extra
                        // keys are serialized by GetMain.
                        if (row["groupId"].ToString() == "3")
                        {
                            row["carId"] = 0;
                            row["carName"] = "全部品牌";
                        }
                        listItems.Add(row);
                    }
                    ShowBrand();
                }
            }
        }

        /// <summary>
        /// CheckInput runs first, so listItems[0] below always exists. A successful post sets
        /// DialogResult, which closes the form when it is shown modally.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckInput)
                return;
            // Coordinates are looked up only if either one is missing; if the lookup fails they
            // stay null and the save still goes ahead with them.
            if (!SysData.User.lng.HasValue || !SysData.User.lat.HasValue)
                GetCoord();
            Utils.Pars p = new Utils.Pars();
            p.Add("supplierId", SysData.User.id);
            p.Add("groupId", listItems[0]["groupId"]);
            p.Add("userName", SysData.User.userName);
            p.Add("proName", SysData.User.proName);
            p.Add("proNumber", SysData.User.proNumber);
            p.Add("cityName", SysData.User.cityName);
            p.Add("cityNumber", SysData.User.cityNumber);
            p.Add("areaName", SysData.User.areaName);
            p.Add("areaNumber", SysData.User.areaNumber);
            p.Add("detailed", SysData.User.detailed);
            p.Add("aptitudeUrl", GetImageListUrl(Images2));
            p.Add("shopProfile", txtshopProfile.Text);
            p.Add("shopUrl", GetImageListUrl(Images));
            p.Add("repairCenterName", txtrepairCenterName.Text);
            p.Add("repairCenterNumber", "0");
            p.Add("lng", SysData.User.lng);
            p.Add("lat", SysData.User.lat);
            p.Add("tel", GetTelList());
            p.Add("main", GetMain());

            Utils.HttpResult result = Utils.HttpUtils.HttpPost(Utils.AppConfig.AppAPI + "api/platform/supplierhome/v4/perfectsupplier", p.ArrayToString());

            if (result != null && result.Success)
            {
                ClientHelper.ShowMsg("保存成功");
                this.DialogResult = DialogResult.OK;
            }
            else
                ClientHelper.ShowError(result == null ? "保存失败，请点击右上角“联系客服”按钮进行反馈！" : "保存失败：" + result.Message);
        }

        /// <summary>
        /// Builds one address string from province, city, area and detail and queries the geocoder.
        /// It reads result.result.location.lng/lat and writes them into SysData.User, so later
        /// saves skip the lookup. Only a missing value is filled, and any exception leaves it
        /// unset.
        /// </summary>
        private static void GetCoord()
        {
            try
            {
                string mapKey = "YOUR_MAP_API_KEY";
                string url = string.Format(Utils.AppConfig.MapAPI + "geocoder?address={0}&output=json&key={1}", SysData.User.proName + SysData.User.cityName + SysData.User.areaName + SysData.User.detailed, mapKey);
                var result = Utils.HttpUtils.HttpGetJson(url);
                if (result != null)
                {
                    if (!SysData.User.lng.HasValue)
                        SysData.User.lng = double.Parse(Utils.JsonHelper.ToObject<Dictionary<string, object>>(Utils.JsonHelper.ToObject<Dictionary<string, object>>(result["result"])["location"])["lng"].ToString());
                    if (!SysData.User.lat.HasValue)
                        SysData.User.lat = double.Parse(Utils.JsonHelper.ToObject<Dictionary<string, object>>(Utils.JsonHelper.ToObject<Dictionary<string, object>>(result["result"])["location"])["lat"].ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The checks run in order and the first failure shows its message and returns false. Shop
        /// photos are required but qualification photos are not, and a shop photo only counts if
        /// its Tag is non-empty.
        /// </summary>
        public override bool CheckInput
        {
            get
            {
                if (Public.IsNullOrEmpty(txtrepairCenterName.Text))
                {
                    ClientHelper.ShowMsg("请输入汽配城或街道名称");
                    return false;
                }
                else if (Public.IsNullOrEmpty(GetImageListUrl(Images)))
                {
                    ClientHelper.ShowMsg("请上传店铺推广照片");
                    return false;
                }
                else if (listItems == null || listItems.Count == 0)
                {
                    ClientHelper.ShowMsg("请选择主营品牌");
                    return false;
                }
                else if (!Public.HasMoreRow(dtMain))
                {
                    ClientHelper.ShowMsg("请添加联系电话");
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Joins the non-empty Tags with commas, e.g. Tags "x.png", "" and "y.jpg" give
        /// "x.png,y.jpg"; a null or empty list gives "".
        /// </summary>
        private string GetImageListUrl(List<ZGImage> list)
        {
            if (list == null || list.Count == 0)
                return "";

            List<string> urlList = new List<string>();
            foreach (ZGImage img in list)
            {
                if (!Public.IsNullOrEmpty(img.Tag))
                {
                    urlList.Add(img.Tag.ToString());
                }
            }
            return string.Join(",", urlList.ToArray());
        }

        /// <summary>
        /// Flattens the rows into one JSON object with 1-based numbered keys; two rows where only
        /// the first has a telId give tel1, duty1, telId1, tel2 and duty2.
        /// </summary>
        private string GetTelList()
        {
            if (!Public.HasMoreRow(dtMain))
            {
                return "";
            }

            Dictionary<string, string> listItems = new Dictionary<string, string>();
            for (int i = 0; i < dtMain.Rows.Count; i++)
            {
                listItems.Add(string.Format("tel{0}", i + 1), dtMain.Rows[i]["tel"].ToString());
                listItems.Add(string.Format("duty{0}", i + 1), dtMain.Rows[i]["duty"].ToString());
                if (!Public.IsNullOrEmpty(dtMain.Rows[i]["telId"]))
                {
                    listItems.Add(string.Format("telId{0}", i + 1), dtMain.Rows[i]["telId"].ToString());
                }
            }

            return Utils.JsonHelper.ToJson(listItems);
        }

        /// <summary>
        /// Serializes the whole brand list, including any carId/carName keys added during Load.
        /// </summary>
        private string GetMain()
        {
            if (listItems == null)
            {
                return "";
            }

            return Utils.JsonHelper.ToJson(listItems);
        }

        /// <summary>
        /// The picker receives the current list and, on OK, its Data replaces listItems and the
        /// brand tiles are redrawn; on cancel nothing changes.
        /// </summary>
        private void btnBrand_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BusinessBrandForm f = new BusinessBrandForm();
            f.Data = listItems;
            if (f.ShowDialog() == DialogResult.OK)
            {
                listItems = f.Data as List<Dictionary<string, object>>;
                ShowBrand();
            }
            else
            {
            }
        }

        /// <summary>
        /// A negative index means a header click. Only the image column Column3 deletes a row.
        /// </summary>
        private void dgvResult_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (dgvResult.Columns[e.ColumnIndex].Name == "Column3")
            {
                // The grid row index maps to the DefaultView row. AcceptChanges removes the
                // deleted row for good; otherwise it would stay in Rows as Deleted, still count
                // toward the ten-contact limit and throw when GetTelList reads its fields.
                dtMain.DefaultView[e.RowIndex].Delete();
                dtMain.AcceptChanges();
                dgvResult.DataSource = dtMain;
            }
        }

        private void skinButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Rebuilds the tiles from listItems with checkboxes disabled, so they only display the
        /// brands. Tiles are de-duplicated by brand Id: if two rows share brandId 5, only the first
        /// becomes a tile, though GetMain still sends both.
        /// </summary>
        private void ShowBrand()
        {
            flowLayoutPanel1.Controls.Clear();
            List<int> idList = new List<int>();
            foreach (Dictionary<string, object> row in listItems)
            {
                BrandCheckItemUC checkitem = new BrandCheckItemUC();
                checkitem.GroupId = Public.StrToInt(row["groupId"].ToString());
                checkitem.Title = row["childName"].ToString();
                checkitem.Id = Public.StrToInt(row["brandId"].ToString());
                checkitem.PicUrl = Utils.AppConfig.DownLoadUrl + row["url"].ToString();
                checkitem.checkBox1.Enabled = false;
                if (!idList.Contains(checkitem.Id))
                {
                    idList.Add(checkitem.Id);
                    flowLayoutPanel1.Controls.Add(checkitem);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Column1, Column2 and the hidden telId column bind to dtMain's duty, tel
        /// and telId columns by DataPropertyName, and Column3's name is what dgvResult_CellClick
        /// matches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyBusinessCardForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.skinButton1 = new CCWin.SkinControl.SkinButton();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dgvResult = new TMS.Control.Control.ZGGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddPhone = new System.Windows.Forms.LinkLabel();
            this.txtrepairCenterName = new TMS.Control.ZGTextBox();
            this.btnupload1 = new System.Windows.Forms.PictureBox();
            this.pnlImage = new TMS.Control.Control.ZGPanel();
            this.btnupload2 = new System.Windows.Forms.PictureBox();
            this.pnlImage2 = new TMS.Control.Control.ZGPanel();
            this.txtshopProfile = new TMS.Control.ZGTextBox();
            this.btnBrand = new System.Windows.Forms.LinkLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnShow = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDel = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnShow2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDel2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnupload1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnupload2)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::TMS.IM.Properties.Resources.电子名片;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.skinButton1);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.dgvResult);
            this.panel1.Controls.Add(this.btnAddPhone);
            this.panel1.Controls.Add(this.txtrepairCenterName);
            this.panel1.Controls.Add(this.btnupload1);
            this.panel1.Controls.Add(this.pnlImage);
            this.panel1.Controls.Add(this.btnupload2);
            this.panel1.Controls.Add(this.pnlImage2);
            this.panel1.Controls.Add(this.txtshopProfile);
            this.panel1.Controls.Add(this.btnBrand);
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 768);
            this.panel1.TabIndex = 0;
            // 
            // skinButton1
            // 
            this.skinButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.skinButton1.BackColor = System.Drawing.Color.Transparent;
            this.skinButton1.BaseColor = System.Drawing.Color.DodgerBlue;
            this.skinButton1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.skinButton1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.skinButton1.DownBack = null;
            this.skinButton1.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.skinButton1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinButton1.ForeColor = System.Drawing.Color.White;
            this.skinButton1.IsDrawBorder = false;
            this.skinButton1.IsDrawGlass = false;
            this.skinButton1.Location = new System.Drawing.Point(441, 713);
            this.skinButton1.MouseBack = null;
            this.skinButton1.Name = "skinButton1";
            this.skinButton1.NormlBack = null;
            this.skinButton1.Radius = 4;
            this.skinButton1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinButton1.Size = new System.Drawing.Size(75, 30);
            this.skinButton1.TabIndex = 87;
            this.skinButton1.Text = "取  消";
            this.skinButton1.UseVisualStyleBackColor = false;
            this.skinButton1.Click += new System.EventHandler(this.skinButton1_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BaseColor = System.Drawing.Color.DodgerBlue;
            this.btnOK.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnOK.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.DownBack = null;
            this.btnOK.DownBaseColor = System.Drawing.Color.DodgerBlue;
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsDrawBorder = false;
            this.btnOK.IsDrawGlass = false;
            this.btnOK.Location = new System.Drawing.Point(262, 713);
            this.btnOK.MouseBack = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.NormlBack = null;
            this.btnOK.Radius = 4;
            this.btnOK.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 86;
            this.btnOK.Text = "保  存";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(88, 31);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(615, 108);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToDeleteRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BackgroundColor = System.Drawing.Color.White;
            this.dgvResult.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvResult.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column1,
            this.Column2,
            this.telId});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvResult.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvResult.Location = new System.Drawing.Point(88, 157);
            this.dgvResult.MergeColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(255)))), ((int)(((byte)(238)))));
            this.dgvResult.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dgvResult.MergeColumnNames")));
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new System.Drawing.Size(312, 83);
            this.dgvResult.TabIndex = 25;
            this.dgvResult.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvResult_CellClick);
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Image = global::TMS.IM.Properties.Resources.close;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 50;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "duty";
            this.Column1.HeaderText = "姓名";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "tel";
            this.Column2.HeaderText = "电话";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 140;
            // 
            // telId
            // 
            this.telId.DataPropertyName = "telId";
            this.telId.HeaderText = "telId";
            this.telId.Name = "telId";
            this.telId.ReadOnly = true;
            this.telId.Visible = false;
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.ActiveLinkColor = System.Drawing.Color.Blue;
            this.btnAddPhone.AutoSize = true;
            this.btnAddPhone.Font = new System.Drawing.Font("宋体", 10F);
            this.btnAddPhone.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.btnAddPhone.Location = new System.Drawing.Point(406, 157);
            this.btnAddPhone.Name = "btnAddPhone";
            this.btnAddPhone.Size = new System.Drawing.Size(63, 14);
            this.btnAddPhone.TabIndex = 24;
            this.btnAddPhone.TabStop = true;
            this.btnAddPhone.Text = "点击添加";
            this.btnAddPhone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnAddPhone_LinkClicked);
            // 
            // txtrepairCenterName
            // 
            this.txtrepairCenterName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtrepairCenterName.FilterChars = null;
            this.txtrepairCenterName.FormatString = "########0.####";
            this.txtrepairCenterName.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtrepairCenterName.Location = new System.Drawing.Point(88, 266);
            this.txtrepairCenterName.MaxLength = 40;
            this.txtrepairCenterName.MeasureName = "";
            this.txtrepairCenterName.Name = "txtrepairCenterName";
            this.txtrepairCenterName.NullText = "请输入汽配城或街道名称";
            this.txtrepairCenterName.Size = new System.Drawing.Size(398, 21);
            this.txtrepairCenterName.TabIndex = 21;
            // 
            // btnupload1
            // 
            this.btnupload1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnupload1.Image = ((System.Drawing.Image)(resources.GetObject("btnupload1.Image")));
            this.btnupload1.Location = new System.Drawing.Point(712, 361);
            this.btnupload1.Name = "btnupload1";
            this.btnupload1.Size = new System.Drawing.Size(48, 57);
            this.btnupload1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnupload1.TabIndex = 28;
            this.btnupload1.TabStop = false;
            this.btnupload1.Click += new System.EventHandler(this.btnupload1_Click);
            // 
            // pnlImage
            // 
            this.pnlImage.BorderColor = System.Drawing.Color.Empty;
            this.pnlImage.Location = new System.Drawing.Point(88, 361);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(610, 90);
            this.pnlImage.TabIndex = 27;
            // 
            // btnupload2
            // 
            this.btnupload2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnupload2.Image = ((System.Drawing.Image)(resources.GetObject("btnupload2.Image")));
            this.btnupload2.Location = new System.Drawing.Point(712, 494);
            this.btnupload2.Name = "btnupload2";
            this.btnupload2.Size = new System.Drawing.Size(48, 57);
            this.btnupload2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnupload2.TabIndex = 29;
            this.btnupload2.TabStop = false;
            this.btnupload2.Click += new System.EventHandler(this.btnupload2_Click);
            // 
            // pnlImage2
            // 
            this.pnlImage2.BorderColor = System.Drawing.Color.Empty;
            this.pnlImage2.Location = new System.Drawing.Point(88, 494);
            this.pnlImage2.Name = "pnlImage2";
            this.pnlImage2.Size = new System.Drawing.Size(610, 90);
            this.pnlImage2.TabIndex = 26;
            // 
            // txtshopProfile
            // 
            this.txtshopProfile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.txtshopProfile.FilterChars = null;
            this.txtshopProfile.FormatString = "########0.####";
            this.txtshopProfile.HotColor = System.Drawing.Color.DodgerBlue;
            this.txtshopProfile.Location = new System.Drawing.Point(88, 606);
            this.txtshopProfile.MaxLength = 300;
            this.txtshopProfile.MeasureName = "";
            this.txtshopProfile.Multiline = true;
            this.txtshopProfile.Name = "txtshopProfile";
            this.txtshopProfile.NullText = "简单介绍下您的店铺！让修理厂更加了解您，主动联系您！";
            this.txtshopProfile.Size = new System.Drawing.Size(561, 84);
            this.txtshopProfile.TabIndex = 22;
            // 
            // btnBrand
            // 
            this.btnBrand.ActiveLinkColor = System.Drawing.Color.Blue;
            this.btnBrand.AutoSize = true;
            this.btnBrand.Font = new System.Drawing.Font("宋体", 10F);
            this.btnBrand.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.btnBrand.Location = new System.Drawing.Point(709, 41);
            this.btnBrand.Name = "btnBrand";
            this.btnBrand.Size = new System.Drawing.Size(63, 14);
            this.btnBrand.TabIndex = 20;
            this.btnBrand.TabStop = true;
            this.btnBrand.Text = "点击选择";
            this.btnBrand.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnBrand_LinkClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShow,
            this.btnDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // btnShow
            // 
            this.btnShow.Image = global::TMS.IM.Properties.Resources.查看大图;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(124, 22);
            this.btnShow.Text = "查看大图";
            // 
            // btnDel
            // 
            this.btnDel.Image = global::TMS.IM.Properties.Resources.close;
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(124, 22);
            this.btnDel.Text = "删除";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnShow2,
            this.btnDel2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // btnShow2
            // 
            this.btnShow2.Image = global::TMS.IM.Properties.Resources.查看大图;
            this.btnShow2.Name = "btnShow2";
            this.btnShow2.Size = new System.Drawing.Size(124, 22);
            this.btnShow2.Text = "查看大图";
            // 
            // btnDel2
            // 
            this.btnDel2.Image = global::TMS.IM.Properties.Resources.close;
            this.btnDel2.Name = "btnDel2";
            this.btnDel2.Size = new System.Drawing.Size(124, 22);
            this.btnDel2.Text = "删除";
            // 
            // MyBusinessCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 800);
            this.ControlBoxOffset = new System.Drawing.Point(6, 4);
            this.Controls.Add(this.panel1);
            this.Name = "MyBusinessCardForm";
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.Text = "电子名片";
            this.Load += new System.EventHandler(this.MyBusinessCardForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnupload1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnupload2)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Panel panel1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem btnShow;
        private ToolStripMenuItem btnDel;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem btnShow2;
        private ToolStripMenuItem btnDel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private LinkLabel btnBrand;
        private TMS.Control.Control.ZGGridView dgvResult;
        private DataGridViewImageColumn Column3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn telId;
        private LinkLabel btnAddPhone;
        private TMS.Control.ZGTextBox txtrepairCenterName;
        private PictureBox btnupload1;
        private TMS.Control.Control.ZGPanel pnlImage;
        private PictureBox btnupload2;
        private TMS.Control.Control.ZGPanel pnlImage2;
        private TMS.Control.ZGTextBox txtshopProfile;
        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinButton skinButton1;
        /// <summary>
        /// Contact rows with the columns tel, duty and telId; Load replaces it with a copy of the
        /// server's data.
        /// </summary>
        private DataTable dtMain = new DataTable();
        /// <summary>
        /// Brand rows keyed groupId, url, childName and brandId; the first row's groupId is sent on
        /// save.
        /// </summary>
        private List<Dictionary<string, object>> listItems = new List<Dictionary<string, object>>();
        /// <summary>
        /// Shop photo thumbnails, capped at three by the upload handler; their order is the order
        /// the paths are saved in.
        /// </summary>
        List<TMS.Control.Control.ZGImage> Images = new List<TMS.Control.Control.ZGImage>();
        /// <summary>
        /// Qualification photo thumbnails, capped at six by the upload handler.
        /// </summary>
        List<TMS.Control.Control.ZGImage> Images2 = new List<TMS.Control.Control.ZGImage>();
        private System.ComponentModel.IContainer components = null;
    }
}
