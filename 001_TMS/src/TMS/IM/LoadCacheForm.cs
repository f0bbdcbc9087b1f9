/*
 * Shows a small borderless, topmost splash while startup data is fetched into shared static fields
 * of SysData. The Load handler starts a one-second UI timer and runs GetData on a thread-pool
 * task. GetData calls the remote APIs one after another, each step in its own try/catch, so a
 * failed request or a thrown SystemException is logged, the next step still runs, and that SysData
 * field keeps whatever it held before. Progress text reaches the label through SetLableText, which
 * hands the update to the UI thread. The form closes with OK when loading ends, with Cancel from
 * the close button that appears after ten seconds, or by the timer at fifteen seconds; FormClosing
 * refuses a close until CanClose is true, and the close button, the timer and CloseBusyForm each
 * set it first.
 */
using System;
using System.Windows.Forms;
using Utils;
using System.Threading.Tasks;

using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Collections.Generic;
using TMS.Control.Control;

namespace TMS.IM
{
    public class LoadCacheForm : Form
    {

        /// <summary>
        /// Child controls built in InitializeComponent: lblMsg carries the step text from
        /// SetLableText, lbTime the elapsed seconds, and picClose the cancel button, which starts
        /// hidden.
        /// </summary>
        ZGPanel zgPanel1;
        PictureBox picClose;
        Label lbTime;
        Label lblMsg;
        ZGImage zgImage1;

        /// <summary>
        /// 是否允许关闭窗体
        /// </summary>
        public bool CanClose { get; private set; }

        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and may touch lbTime and picClose
        /// directly; it is started in the Load handler and disposed in FormClosing only once
        /// closing is allowed.
        /// </summary>
        System.Windows.Forms.Timer time1 = new System.Windows.Forms.Timer();
        /// <summary>
        /// True here, so the close button appears from the tenth tick on.
        /// </summary>
        bool ShowClose = true;
        /// <summary>
        /// Whole seconds since Load, raised by one per tick; drives the time label and the ten- and
        /// fifteen-second thresholds.
        /// </summary>
        int second = 0;
        Pars par = new Pars();
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// Only builds the controls; the timer and the downloads start in the Load handler, so
        /// nothing is fetched until the form is shown.
        /// </summary>
        public LoadCacheForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Runs on a thread-pool thread, so every label update goes through SetLableText rather
        /// than touching lblMsg. Steps run strictly in this order and never stop early: each try
        /// block catches SystemException, logs its message and moves on.
        /// </summary>
        private void GetData()
        {
            HttpResult r;
            Pars par;
            #region 获取商圈品牌首页参数
            try
            {
                par = new Pars();
                par.Add("userId", SysData.User.id);
                SetLableText(lblMsg, "正在加载商圈品牌数据...");
                // Uses AppConfig.AppAPI as its base; the region requests in GetRegionData use
                // AppConfig.HostQuery instead.
                r = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/v1/business/search/param", par.ArrayToString());
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，商圈品牌首页参数数据加载异常");
                }
                else
                {
                    // Indexing infos with a key the response lacks throws KeyNotFoundException,
                    // which is a SystemException, so the catch below logs it; any of the three
                    // fields assigned before that point keep their new values.
                    Dictionary<string, object> infos = r.InfoToArray();
                    SysData.listBrandUserCount = JsonHelper.ToObject<DataTable>(infos["countList"]);
                    SysData.listDicBrands = JsonHelper.ToObject<List<Dictionary<string, object>>>(infos["brandList"]);
                    SysData.listCitys = JsonHelper.ToObject<DataTable>(infos["cityList"]);
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion



            #region 获取我的主营品牌数据
            try
            {
                par = new Pars();
                par.Add("userId", SysData.User.id);
                SetLableText(lblMsg, "正在加载我的主营品牌数据...");
                // On a failed request SysData.listMyBrands is left as it was, not cleared.
                r = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/v1/business/user/brand/list", par.ArrayToString());
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，我的主营品牌数据加载异常");
                }
                else
                {
                    SysData.listMyBrands = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }

            #endregion

            #region 获取品牌数据
            try
            {
                // The four brand requests differ in groupId (0 to 3) and, for groups 2 and 3, in
                // the endpoint; each result goes to its own SysData table, and a failure in one
                // does not stop the rest.
                par = new Pars();
                par.Add("groupId", "0");
                SetLableText(lblMsg, "正在加载品牌数据...");
                r = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/findbrand", par.ArrayToString());
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，轿车客车品牌数据加载异常");
                }
                else
                {
                    SysData.listCarBrands = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            try
            {
                par = new Pars();
                par.Add("groupId", "1");
                SetLableText(lblMsg, "正在加载品牌数据...");
                r = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/findbrand", par.ArrayToString());
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，重汽轻卡品牌数据加载异常");
                }
                else
                {
                    SysData.listHeavyBrands = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            try
            {
                par = new Pars();
                par.Add("groupId", "2");
                SetLableText(lblMsg, "正在加载品牌数据...");
                r = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/findspecial", par.ArrayToString());
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，单项易损品牌数据加载异常");
                }
                else
                {
                    SysData.listRapidItemBrands = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            try
            {
                par = new Pars();
                par.Add("groupId", "3");
                SetLableText(lblMsg, "正在加载品牌数据...");
                r = HttpUtils.HttpGetAsync(AppConfig.AppAPI + "api/platform/apphome/carsupplieslist/info", par.ArrayToString());
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，汽车用品品牌数据加载异常");
                }
                else
                {
                    SysData.listCarItemBrands = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            #region 获取区域数据

            // GetRegionData wraps each of its requests in its own try/catch, so it needs none
            // here. The label text set next stays on screen through the store and dot downloads,
            // which set no text of their own.
            GetRegionData();
            SetLableText(lblMsg, "正在加载默认寄件地址...");
            #endregion

            #region 加载本地仓库缓存数据
            try
            {
                // LoadCacheStore and LoadCacheDot return quietly on a failed response; only an
                // exception reaches these catch blocks.
                LoadCacheStore();
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            #region 加载本地网点缓存数据
            try
            {
                LoadCacheDot();
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            #region 加载默认寄件地址
            try
            {
                // Shares a try block with the ReportName line, so if GetSenderDefault throws,
                // ReportName keeps its previous value; a saved paper value of 100 gives
                // Report(100).mrt.
                GetSenderDefault();
                // The label template follows the saved paper size (80 when none is saved yet).
                SysData.ReportName = string.Format("Report({0}).mrt", ObjectDo.ObjectToInt(new IniHelper(Public.AppPath() + "/" + Public.AppName() + ".ini").ReadValue("打印设置", "纸张"), 80));
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            #region 获取客服数据
            try
            {
                // Customer service data is fetched only when imPermission is 1; otherwise
                // SysData.CustomerServiceForm is not assigned here.
                if (SysData.User.imPermission == 1)
                {
                    SetLableText(lblMsg, "正在加载客服信息...");
                    GetCustomerServiceInfo();
                }
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            #region 初始化表情数据
            try
            {
                SetLableText(lblMsg, "正在初始化表情数据...");
                SysData.FaceForm = new FaceForm();
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            #region 获取系统消息
            try
            {
                SetLableText(lblMsg, "正在加载系统消息...");
                GetListTelMessage();
            }
            catch (System.SystemException ee) { TxtLog.Log(LogType.Msg, ee.Message); }
            #endregion

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds the default sender from the logged-in user's profile (company as name, contact as
        /// linkman, userName as mobile, plus the user's province, city and area numbers and names)
        /// and saves it as JSON to SysData.AddressPath, so the next start reads the file instead.
        /// </summary>
        private void WriteUserToSenderDefault()
        {
            SysData.SenderDefault = new Model.SenderModel();
            SysData.SenderDefault.senderId = SysData.User.number;
            SysData.SenderDefault.senderName = SysData.User.company;
            SysData.SenderDefault.senderLinkman = SysData.User.contact;
            SysData.SenderDefault.senderMobile = SysData.User.userName;
            SysData.SenderDefault.senderProvinceId = SysData.User.proNumber;
            SysData.SenderDefault.senderCityId = SysData.User.cityNumber;
            SysData.SenderDefault.senderAreaId = SysData.User.areaNumber;
            SysData.SenderDefault.senderProvinceName = SysData.User.proName;
            SysData.SenderDefault.senderCityName = SysData.User.cityName;
            SysData.SenderDefault.senderAreaName = SysData.User.areaName;
            SysData.SenderDefault.senderAddress = SysData.User.detailed;

            FileHelper.WriteText(SysData.AddressPath, JsonHelper.ToJson(SysData.SenderDefault));
        }

        /// <summary>
        /// 获取默认寄件地址
        /// </summary>
        /// <returns></returns>
        private void GetSenderDefault()
        {
            #region 查询默认地址
            // Falls back to WriteUserToSenderDefault in three cases: no file, an empty file, or
            // JSON that deserializes to null. A file that yields a model is used as it is, without
            // being compared with the current user.
            if (System.IO.File.Exists(SysData.AddressPath))
            {
                string JsonSenderModel = System.IO.File.ReadAllText(SysData.AddressPath);
                if (Public.IsNullOrEmpty(JsonSenderModel))
                {
                    WriteUserToSenderDefault();
                    return;
                }
                else
                {
                    SysData.SenderDefault = JsonHelper.ToObject<Model.SenderModel>(JsonSenderModel);
                    if (SysData.SenderDefault == null)
                    {
                        WriteUserToSenderDefault();
                        return;
                    }
                }
            }
            else
            {
                WriteUserToSenderDefault();
            }
            #endregion
        }

        /// <summary>
        /// 获取省市区线路信息
        /// </summary>
        private void GetRegionData()
        {
            HttpResult r;
            #region 获取省信息

            try
            {
                // Provinces are requested only when Public.HasMoreRow rejects the cached
                // dtProvince, so a table filled earlier is reused; cities, areas and lines below
                // are requested every time.
                if (!Public.HasMoreRow(SysData.dtProvince))
                {
                    SetLableText(lblMsg, "正在加载省数据...");
                    r = HttpUtils.HttpGetAsync(AppConfig.HostQuery + "api/platform/apphome/findprovince", "");
                    if (r == null || !r.Success)
                    {
                        TxtLog.Log(LogType.Msg, "查询失败，地区省数据加载异常");
                    }
                    else
                    {
                        SysData.dtProvince = JsonHelper.ToObject<DataTable>(r.Info);
                    }
                }
            }
            catch (System.SystemException ex) { TxtLog.Log(LogType.Msg, ex.Message); }
            #endregion

            #region 获取市信息

            try
            {
                SetLableText(lblMsg, "正在加载市数据...");
                r = HttpUtils.HttpGetAsync(AppConfig.HostQuery + "api/platform/apphome/findcity", "");
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，地区市数据加载异常");
                }
                else
                {
                    SysData.dtCity = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ex) { TxtLog.Log(LogType.Msg, ex.Message); }
            #endregion

            #region 获取区信息

            try
            {
                SetLableText(lblMsg, "正在加载区数据...");
                r = HttpUtils.HttpGetAsync(AppConfig.HostQuery + "api/platform/apphome/findarea", "");
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，地区区数据加载异常");
                }
                else
                {
                    SysData.dtArea = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ex) { TxtLog.Log(LogType.Msg, ex.Message); }
            #endregion

            #region 获取线路信息

            try
            {
                SetLableText(lblMsg, "正在加载线路信息...");
                // The line list goes through HttpGet with no query string, unlike the three region
                // lookups above.
                r = HttpUtils.HttpGet(AppConfig.HostQuery + "api/pc/tms/load/sendline/list");
                if (r == null || !r.Success)
                {
                    TxtLog.Log(LogType.Msg, "查询失败，线路信息数据加载异常");
                }
                else
                {
                    SysData.dtLinesSend = JsonHelper.ToObject<DataTable>(r.Info);
                }
            }
            catch (System.SystemException ex) { TxtLog.Log(LogType.Msg, ex.Message); }
            #endregion
        }

        /// <summary>
        /// 获取客服信息
        /// </summary>
        private void GetCustomerServiceInfo()
        {
            // Leaves SysData.CustomerServiceForm set whenever it returns normally: a failed
            // request builds the form with a null list instead of skipping it.
            HttpResult httpResult = HttpUtils.HttpGet(AppConfig.AppAPI + "v1/api/platform/im/findcustomerservicelist");
            if (httpResult != null && httpResult.Success)
            {
                SysData.CustomerServiceForm = new CustomerServiceForm(JsonHelper.ToObject<List<Dictionary<string, object>>>(httpResult.Info));
            }
            else
            {
                SysData.CustomerServiceForm = new CustomerServiceForm(null);
            }
        }

        /// <summary>
        /// 获取系统消息
        /// </summary>
        private void GetListTelMessage()
        {
            // Asks for the first page, 30 entries of type 2, for the current user.
            Pars par = new Pars();
            par.Add("toToken", SysData.User.id);
            par.Add("currentPage", 1);
            par.Add("pageSize", 30);
            par.Add("typeList", "2");//消息推送内容，2-系统消息
            HttpResult result = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/im/findImPushLogByToken", par.ArrayToString());
            if (result != null && result.Success)
            {
                Dictionary<string, object> infos = result.InfoToArray();
                // A response without a list key makes the indexer throw KeyNotFoundException,
                // which the caller's catch logs; a null list returns without adding anything.
                if (infos == null || infos["list"] == null) return;
                List<TelMessageModel> iM_PushLogs = JsonHelper.ToObject<List<TelMessageModel>>(infos["list"]);
                foreach (TelMessageModel item in iM_PushLogs)
                {
                    // Items are appended to the collection returned by CurTelMessageModels;
                    // nothing is cleared first, so entries already there stay.
                    SysData.CurTelMessageModels().Add(item);
                }
            }
        }

        /// <summary>
        /// 下载仓库数据
        /// </summary>
        private void LoadCacheStore()
        {
            HttpResult httpResult = HttpUtils.HttpGet(AppConfig.HostQuery + "api/pc/tms/user/liststore");
            // A failed request keeps the cached table.
            if (httpResult == null || !httpResult.Success) return;
            SysData.dtStore = JsonHelper.ToObject<DataTable>(httpResult.Info);
        }

        /// <summary>
        /// 下载网点数据
        /// </summary>
        public static void LoadCacheDot()
        {
            // Public and static, so it can refresh SysData.dtDot without a form instance; a failed
            // request returns before the table is touched, keeping the old one.
            HttpResult httpResult = HttpUtils.HttpGet(AppConfig.HostQuery + "api/pc/tms/user/listdot");
            if (httpResult == null || !httpResult.Success) return;
            SysData.dtDot = JsonHelper.ToObject<DataTable>(httpResult.Info);
            if (Public.HasMoreRow(SysData.dtDot))
            {
                foreach (DataRow item in SysData.dtDot.Rows)
                {
                    // Marks every line of a non-empty remark with ◆: each CRLF becomes CRLF plus
                    // ◆, then one ◆ goes in front, so A CRLF B becomes ◆A CRLF ◆B. A bare LF line
                    // break gets no mark.
                    if (!Public.IsNullOrEmpty(item["billFooterRemark"]))
                    {
                        item["billFooterRemark"] = item["billFooterRemark"].ToString().Replace("\r\n", "\r\n◆");
                        item["billFooterRemark"] = "◆" + item["billFooterRemark"];
                    }
                }
            }
        }

        /// <summary>
        /// 工作线程更新指定控件的文本
        /// </summary>
        /// <param name="lable"></param>
        /// <param name="text"></param>
        private void SetLableText(Label lable, string text)
        {
            // Called from the worker thread during GetData, where InvokeRequired is true;
            // BeginInvoke posts the update and returns at once, so the worker never waits for the
            // UI to repaint.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateSetLable(SetLableTextWork), lable, text);
            }
            else
            {
                SetLableTextWork(lable, text);
            }
        }
        //委托内部调用
        void SetLableTextWork(Label lable, string text)
        {
            lable.Text = text;
        }
        #region 事件

        /// <summary>
        /// async void because it is an event handler. The timer starts before the work, so the
        /// seconds count while GetData runs; the await resumes on the UI thread, where
        /// CloseBusyForm closes the form with OK. If the timer has already closed the form at
        /// fifteen seconds, the task still runs to its end.
        /// </summary>
        private async void LoadCacheForm_Load(object sender, EventArgs e)
        {
            this.time1.Enabled = true;
            this.time1.Interval = 1000;
            this.time1.Tick += new System.EventHandler(this.Time1_Tick);
            this.time1.Start();

            await Task.Factory.StartNew(GetData);
            CloseBusyForm();
        }
        /// <summary>
        /// CanClose is set before DialogResult because, for a form shown with ShowDialog, assigning
        /// DialogResult starts the close, and FormClosing cancels it unless CanClose is already
        /// true.
        /// </summary>
        private void CloseBusyForm()
        {
            CanClose = true;
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Same order as CloseBusyForm, but with Cancel so the caller can tell a user abort from a
        /// finished load.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            CanClose = true;
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Closing is cancelled until CanClose is true, so Alt+F4 or a plain Close before then has
        /// no effect, and the timer goes on.
        /// </summary>
        private void LoadCacheForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.CanClose)
            {
                e.Cancel = true;
                return;
            }

            this.time1.Stop();
            this.time1.Enabled = false;
            this.time1.Dispose();
        }
        /// <summary>
        /// Ticks once a second on the UI thread. From tick 10 the close button shows, and at tick
        /// 15 the form closes itself, setting CanClose first so FormClosing lets the close through.
        /// </summary>
        private void Time1_Tick(object sender, EventArgs e)
        {
            this.second++;
            this.lbTime.Text = this.second + "秒";
            if (ShowClose)
            {
                if (this.second >= 10)
                {
                    picClose.Visible = true;
                }
            }

            if (this.second >= 15)
            {
                CanClose = true;
                this.Close();
            }
        }
        #endregion

        #region 代码由设计器自动生成

        /// <summary>
        /// Signature used with BeginInvoke in SetLableText to run SetLableTextWork on the UI
        /// thread.
        /// </summary>
        private delegate void DelegateSetLable(Label lable, string text);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 354×94 borderless, topmost, centred window with no control box.
        /// picClose starts hidden and is shown only by Time1_Tick, and the FormClosing and Load
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.zgPanel1 = new TMS.Control.Control.ZGPanel();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.zgImage1 = new TMS.Control.Control.ZGImage();
            this.zgPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).BeginInit();
            this.SuspendLayout();
            // 
            // zgPanel1
            // 
            this.zgPanel1.BackColor = System.Drawing.Color.White;
            this.zgPanel1.BorderColor = System.Drawing.Color.White;
            this.zgPanel1.BorderWidth = 1;
            this.zgPanel1.Controls.Add(this.picClose);
            this.zgPanel1.Controls.Add(this.lbTime);
            this.zgPanel1.Controls.Add(this.lblMsg);
            this.zgPanel1.Controls.Add(this.zgImage1);
            this.zgPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zgPanel1.Location = new System.Drawing.Point(0, 0);
            this.zgPanel1.Name = "zgPanel1";
            this.zgPanel1.Size = new System.Drawing.Size(354, 94);
            this.zgPanel1.TabIndex = 1;
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.Image = global::TMS.IM.Properties.Resources.Button_off;
            this.picClose.Location = new System.Drawing.Point(319, 4);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(30, 30);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 17;
            this.picClose.TabStop = false;
            this.picClose.Visible = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.ForeColor = System.Drawing.Color.Red;
            this.lbTime.Location = new System.Drawing.Point(296, 73);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(23, 12);
            this.lbTime.TabIndex = 2;
            this.lbTime.Text = "0秒";
            // 
            // lblMsg
            // 
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10F);
            this.lblMsg.Location = new System.Drawing.Point(92, 21);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(197, 50);
            this.lblMsg.TabIndex = 1;
            // 
            // zgImage1
            // 
            this.zgImage1.BackColor = System.Drawing.Color.Transparent;
            this.zgImage1.ConfirmText = null;
            this.zgImage1.Image = global::TMS.IM.Properties.Resources.loading;
            this.zgImage1.Location = new System.Drawing.Point(7, 14);
            this.zgImage1.Name = "zgImage1";
            this.zgImage1.Size = new System.Drawing.Size(79, 69);
            this.zgImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zgImage1.TabIndex = 0;
            this.zgImage1.TabStop = false;
            // 
            // LoadCacheForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(354, 94);
            this.ControlBox = false;
            this.Controls.Add(this.zgPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoadCacheForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoadCacheForm_FormClosing);
            this.Load += new System.EventHandler(this.LoadCacheForm_Load);
            this.zgPanel1.ResumeLayout(false);
            this.zgPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zgImage1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
