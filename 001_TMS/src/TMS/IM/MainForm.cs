using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CCWin.SkinControl;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 主窗体：左侧导航，splitContainer1.Panel2 放当前页面；消息页为会话列表（IMUserItem）和 pnlTalk（IMTalk / IMSystemView）
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 当前打开的会话
        /// </summary>
        public IMTalk talk;
        /// <summary>
        /// 会话列表高度，每行 60
        /// </summary>
        public int userHeight = 0;

        /// <summary>
        /// 交给 IM SDK 的回调委托都保存在字段里，窗体存在期间不被回收
        /// </summary>
        private TIMCommCallback.TIMRecvNewMsgCallbackDelegate recvNewMsgCallback;
        /// <summary>
        /// The SDK keeps this delegate and calls it later. Holding it in a field keeps it reachable
        /// for as long as the form exists.
        /// </summary>
        private TIMCommCallback.TIMConvEventCallbackDelegate convEventCallback;
        private TIMCommCallback.TIMGroupTipsEventCallbackDelegate groupTipsEventCallback;
        private TIMCommCallback.CallbackDelegate getGroupInfoListCallback;
        private TIMCommCallback.CallbackDelegate reportReadedCallback = new TIMCommCallback.CallbackDelegate(TIMCommCallback.CallbackMsgReportReaded);
        /// <summary>
        /// This callback is shared by every ImCall. It writes the static fields below, so only one
        /// ImCall may be waiting at a time.
        /// </summary>
        private static readonly TIMCommCallback.CallbackDelegate imCallback = new TIMCommCallback.CallbackDelegate(ImCallback);

        // IM 请求的结果（ImCall 等回调；登录窗体的 TIMLogin 也用）
        private static readonly ManualResetEvent imDone = new ManualResetEvent(false);
        /// <summary>
        /// These fields are shared statics, so two ImCall requests must never overlap. A callback
        /// that arrives late from a timed-out request can still overwrite them.
        /// </summary>
        internal static int imCode;
        internal static string imDesc;
        private static string imJson;

        private static readonly Color NavColor = Color.FromArgb(44, 62, 80);
        private static readonly Color NavSelectColor = Color.FromArgb(26, 129, 255);

        public MainForm()
        {
            InitializeComponent();
            // 导航按钮：序号即 SetBtnStyle 的参数
            AddNavButton(0, "消息", (s, e) => GetMessage());
            AddNavButton(1, "商圈", (s, e) => { SetPage(BusinessAreaQuery.CreateInstrance()); BusinessAreaQuery.CreateInstrance().Ini(); SetBtnStyle(1); });
            AddNavButton(2, "发货记录", (s, e) => { SetPage(LogisticsQuery.CreateInstrance()); SetBtnStyle(2); });
            AddNavButton(3, "开单", (s, e) => { SetPage(Canvassion.UCCanvassion.CreateInstrance()); SetBtnStyle(3); });
            AddNavButton(4, "统计", (s, e) => btnStatistics_Click());
            AddNavButton(5, "我的账户", (s, e) => new MyAccountForm().ShowDialog(this));
            AddNavButton(6, "电子名片", toolStripMenuItemMyCard_Click);
            lbUser.Text = SysData.User.company;
            // The customer service button is shown only when imPermission is exactly 1.
            btnCustomerService.Visible = SysData.User.imPermission == 1;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // 主窗体占满屏幕工作区
            this.Bounds = Screen.GetWorkingArea(this);
            // This handle is passed as user_data to all three callbacks below. It keeps the form
            // reachable while the SDK holds the pointer.
            IntPtr userData = GCHandle.ToIntPtr(GCHandle.Alloc(this));
            recvNewMsgCallback = new TIMCommCallback.TIMRecvNewMsgCallbackDelegate(TIMCommCallback.CallbackRecvNewMsg);
            TIMCommon.TIMAddRecvNewMsgCallback(recvNewMsgCallback, userData);
            convEventCallback = new TIMCommCallback.TIMConvEventCallbackDelegate(ConvEvent);
            TIMCommon.TIMSetConvEventCallback(convEventCallback, userData);
            groupTipsEventCallback = new TIMCommCallback.TIMGroupTipsEventCallbackDelegate(TIMCommCallback.CallbackGroupTipsEvent);
            TIMCommon.TIMSetGroupTipsEventCallback(groupTipsEventCallback, userData);

            // The list is loaded before switching to the message page, so the page shows filled
            // rows.
            LoadConvList();
            GetMessage();
        }

        #region 导航与页面

        /// <summary>
        /// 加一个左侧导航按钮（按序号依次加入）
        /// </summary>
        private void AddNavButton(int index, string text, EventHandler click)
        {
            SkinButton btn = new SkinButton();
            btn.BaseColor = NavColor;
            btn.BorderColor = NavColor;
            btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            btn.Font = new Font("微软雅黑", 11F);
            btn.ForeColor = Color.White;
            btn.IsDrawGlass = false;
            btn.Margin = new Padding(0, 0, 0, 2);
            btn.Name = "btnNav" + index;
            btn.Size = new Size(100, 50);
            // SetBtnStyle unboxes Tag as int, so Tag must stay an int.
            btn.Tag = index;
            btn.Text = text;
            btn.Click += click;
            pnlNav.Controls.Add(btn);
        }

        /// <summary>
        /// 高亮导航按钮：0 消息，2 发货记录，3 开单，99 不选
        /// </summary>
        public void SetBtnStyle(int index)
        {
            // Every control in pnlNav is cast to SkinButton. Any other control type there throws
            // InvalidCastException.
            foreach (SkinButton btn in pnlNav.Controls)
            {
                // An index that no button has, such as 99, leaves every button unhighlighted.
                btn.BaseColor = (int)btn.Tag == index ? NavSelectColor : NavColor;
                btn.Invalidate();
            }
        }

        /// <summary>
        /// 在右侧显示一个页面
        /// </summary>
        public void SetPage(UserControl page)
        {
            // Clear only detaches the old page and does not dispose it, so instances from
            // CreateInstrance can be shown again.
            splitContainer1.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            splitContainer1.Panel2.Controls.Add(page);
        }

        /// <summary>
        /// 切换到消息页
        /// </summary>
        public void GetMessage()
        {
            // pnlMessage is re-attached rather than recreated, so the conversation rows and the
            // open talk survive page switches.
            splitContainer1.Panel2.Controls.Clear();
            splitContainer1.Panel2.Controls.Add(pnlMessage);
            SetBtnStyle(0);
        }

        private void btnCustomerService_Click(object sender, EventArgs e)
        {
            CustomerServiceForm form = SysData.CustomerServiceForm;
            if (form == null) return;
            // The form's right edge lines up with the button's right edge, just below the button.
            // For example, an 80-wide button and a 300-wide form give an x offset of -220.
            form.Location = btnCustomerService.PointToScreen(new Point(btnCustomerService.Width - form.Width, btnCustomerService.Height));
            form.Show();
            form.Activate();
        }

        /// <summary>
        /// 统计（我的账户“查看账单”也调用）
        /// </summary>
        public void btnStatistics_Click()
        {
            SetPage(StatisticMainQuery.CreateInstrance());
            StatisticMainQuery.CreateInstrance().IniForm();
            SetBtnStyle(4);
        }

        /// <summary>
        /// 电子名片；保存后重新加载我的主营品牌（商圈发帖用）
        /// </summary>
        public void toolStripMenuItemMyCard_Click(object sender, EventArgs e)
        {
            using (MyBusinessCardForm f = new MyBusinessCardForm())
            {
                // Any result other than OK returns here and keeps the current brand list.
                if (f.ShowDialog() != DialogResult.OK) return;
            }
            Pars par = new Pars();
            par.Add("userId", SysData.User.id);
            HttpResult r = HttpUtils.HttpGet(AppConfig.AppAPI + "api/platform/v1/business/user/brand/list", par.ArrayToString());
            // If the request fails, the previous listMyBrands is kept.
            if (r.Success)
                SysData.listMyBrands = JsonHelper.ToObject<System.Data.DataTable>(r.Info);
        }

        #endregion

        #region 会话列表

        /// <summary>
        /// 会话列表及资料
        /// </summary>
        private void LoadConvList()
        {
            // This blocks the UI thread until the SDK answers, for up to 10 seconds.
            string json = ImCall(cb => TIMCommon.TIMConvGetConvList(cb, IntPtr.Zero));
            // A failed or timed-out call gives null, which is treated as an empty list.
            List<ConvInfoModel> convs = JsonHelper.ToObject<List<ConvInfoModel>>(json ?? "[]") ?? new List<ConvInfoModel>();
            // 系统消息会话总在最上面
            ConvInfoModel system = convs.Find(c => c.conv_id == AppConfig.SystemId)
                ?? new ConvInfoModel { conv_id = AppConfig.SystemId, conv_type = EnumHelper.TIMConvType.kTIMConv_C2C };
            // When the system conversation was synthesized, Remove finds nothing and returns
            // false. Either way it ends up at index 0 exactly once.
            convs.Remove(system);
            convs.Insert(0, system);
            FillConvInfo(convs);
            // This lock is on the shared list object that IM callbacks also lock.
            lock (SysData.CurConvInfoModels())
            {
                SysData.CurConvInfoModels().Clear();
                SysData.CurConvInfoModels().AddRange(convs);
            }
            pnlUserList.Controls.Clear();
            // The height is rebuilt from zero because AddUserItem adds 60 per row.
            userHeight = 0;
            foreach (ConvInfoModel conv in convs)
            {
                AddUserItem(conv, false);
            }
        }

        /// <summary>
        /// 单聊填用户资料，群填群资料和成员
        /// </summary>
        private void FillConvInfo(List<ConvInfoModel> convs)
        {
            // The system conversation is excluded, so no profile is requested for it.
            List<ConvInfoModel> users = convs.FindAll(c => c.conv_type == EnumHelper.TIMConvType.kTIMConv_C2C && c.conv_id != AppConfig.SystemId);
            Dictionary<string, IMUserModel> profiles = GetProfiles(users.Select(c => c.conv_id).ToList());
            foreach (ConvInfoModel conv in users)
            {
                IMUserModel profile;
                if (profiles.TryGetValue(conv.conv_id, out profile))
                    conv.iMUserModel = profile;
            }
            List<ConvInfoModel> groups = convs.FindAll(c => c.conv_type == EnumHelper.TIMConvType.kTIMConv_Group);
            // Without groups, the joined-group request and the member requests are skipped.
            if (groups.Count == 0) return;
            // 群资料取自已加入的群
            string json = ImCall(cb => TIMCommon.TIMGroupGetJoinedGroupList(cb, IntPtr.Zero));
            foreach (JObject info in JArray.Parse(json ?? "[]"))
            {
                // The key must match the SDK JSON field name exactly as it is spelled here.
                ConvInfoModel conv = groups.Find(c => c.conv_id == (string)info["group_detial_info_group_id"]);
                if (conv != null)
                    conv.iMGroupModel = info.ToObject<IMGroupModel>();
            }
            // Each group costs one blocking member request, plus a profile request and a user
            // lookup.
            foreach (ConvInfoModel conv in groups)
            {
                conv.groupMemberInfos = GetMembers(conv.conv_id);
            }
        }

        /// <summary>
        /// 用户资料：identifier → IMUserModel
        /// </summary>
        private Dictionary<string, IMUserModel> GetProfiles(List<string> ids)
        {
            Dictionary<string, IMUserModel> profiles = new Dictionary<string, IMUserModel>();
            // An empty id list makes no SDK call and returns an empty dictionary.
            if (ids.Count == 0) return profiles;
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("friendship_getprofilelist_param_identifier_array", ids);
            string json = ImCall(cb => TIMCommon.TIMProfileGetUserProfileList(ToNative(param), cb, IntPtr.Zero));
            foreach (JObject profile in JArray.Parse(json ?? "[]"))
            {
                // If an identifier appears twice, the later profile wins.
                profiles[(string)profile["user_profile_identifier"]] = profile.ToObject<IMUserModel>();
            }
            return profiles;
        }

        /// <summary>
        /// 群成员，带 IM 资料和用户资料
        /// </summary>
        private List<GroupMemberInfo> GetMembers(string groupId)
        {
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("group_get_members_info_list_param_group_id", groupId);
            string json = ImCall(cb => TIMCommon.TIMGroupGetMemberInfoList(ToNative(param), cb, IntPtr.Zero));
            // A failed member request yields an empty list instead of null.
            if (json == null) return new List<GroupMemberInfo>();
            List<GroupMemberInfo> members = JsonHelper.ToObject<List<GroupMemberInfo>>(json);
            List<string> ids = members.Select(m => m.group_member_info_identifier).ToList();
            Dictionary<string, IMUserModel> profiles = GetProfiles(ids);
            // If the server lookup fails, members get a null userModel.
            List<UserModel> userModels = TMSCommon.GetUserModels(ids) ?? new List<UserModel>();
            foreach (GroupMemberInfo member in members)
            {
                IMUserModel profile;
                member.iMUserModel = profiles.TryGetValue(member.group_member_info_identifier, out profile) ? profile : new IMUserModel();
                // This stays null when no user has a matching txToken.
                member.userModel = userModels.Find(u => u.txToken == member.group_member_info_identifier);
            }
            lock (SysData.CurUserModels())
            {
                foreach (UserModel user in userModels)
                {
                    // Any existing entry with the same txToken is replaced, so the shared list
                    // never holds duplicates per token.
                    SysData.CurUserModels().RemoveAll(u => u.txToken == user.txToken);
                    SysData.CurUserModels().Add(user);
                }
            }
            return members;
        }

        /// <summary>
        /// 新会话：填资料，加入 SysData 的会话列表，在列表上方加一行
        /// </summary>
        private IMUserItem AddConv(ConvInfoModel conv)
        {
            // FillConvInfo skips the system conversation, so no profile is requested for it.
            FillConvInfo(new List<ConvInfoModel> { conv });
            lock (SysData.CurConvInfoModels())
            {
                SysData.CurConvInfoModels().Add(conv);
            }
            return AddUserItem(conv, true);
        }

        private IMUserItem AddUserItem(ConvInfoModel conv, bool top)
        {
            IMUserItem item = new IMUserItem(UserItem_Click, conv);
            item.Margin = new Padding(0);
            if (conv.conv_unread_num > 0)
            {
                item.labelUnReadCount.Text = conv.conv_unread_num.ToString();
                item.labelUnReadCount.Visible = true;
            }
            pnlUserList.Controls.Add(item);
            if (top)
                pnlUserList.Controls.SetChildIndex(item, conv.conv_id == AppConfig.SystemId ? 0 : Math.Min(1, pnlUserList.Controls.Count - 1));
            // Each row is 60 high. For example, 5 rows give userHeight 300.
            userHeight += 60;
            return item;
        }

        private IMUserItem FindUserItem(string conv_id)
        {
            return pnlUserList.Controls.OfType<IMUserItem>().FirstOrDefault(u => u.CurrConvInfoModel.conv_id == conv_id);
        }

        private void UserItem_Click(object sender)
        {
            OpenConv((IMUserItem)sender);
        }

        /// <summary>
        /// 打开会话并上报已读：系统消息显示 IMSystemView，其它会话显示 IMTalk 并拉第一页历史
        /// </summary>
        private void OpenConv(IMUserItem item)
        {
            // Every child of pnlUserList is cast to IMUserItem.
            foreach (IMUserItem u in pnlUserList.Controls)
            {
                u.IsSelected = u == item;
                u.BackColor = u.IsSelected ? Color.FromArgb(200, 224, 240) : Color.FromArgb(250, 250, 250);
            }
            item.labelUnReadCount.Visible = false;
            ConvInfoModel conv = item.CurrConvInfoModel;
            // The unread count is cleared before reporting read, so the row and the model agree.
            conv.conv_unread_num = 0;
            ReportReaded(conv);
            pnlTalk.Controls.Clear();
            if (conv.conv_id == AppConfig.SystemId)
            {
                // Setting talk to null stops SetMsgValue from routing messages to a talk that is
                // no longer shown.
                talk = null;
                IMSystemView view = new IMSystemView();
                view.Dock = DockStyle.Fill;
                pnlTalk.Controls.Add(view);
                return;
            }
            talk = new IMTalk();
            talk.convInfoModel = conv;
            talk.UserID = conv.conv_id;
            talk.Tag = conv.conv_id;
            talk.Dock = DockStyle.Fill;
            pnlTalk.Controls.Add(talk);
            // 输入框取得焦点（原来有焦点的控件已随旧会话移除）
            talk.txtmsg.Focus();

            Dictionary<string, object> param = new Dictionary<string, object>();
            // The first page holds 10 messages.
            param.Add("msg_getmsglist_param_count", 10);
            param.Add("msg_getmsglist_param_is_forward", false);
            param.Add("msg_getmsglist_param_is_remble", true);
            // This call is asynchronous. The handle to talk lets the result reach this talk even
            // if the user has switched conversations since.
            TIMCommon.TIMMsgGetMsgList(Marshal.StringToHGlobalAnsi(conv.conv_id), conv.conv_type, ToNative(param),
                talk.CurCallbackDelegate(), GCHandle.ToIntPtr(GCHandle.Alloc(talk)));
        }

        private void ReportReaded(ConvInfoModel conv)
        {
            // A conversation without a last message reports with a null message pointer.
            TIMCommon.TIMMsgReportReaded(Marshal.StringToHGlobalAnsi(conv.conv_id), conv.conv_type,
                conv.conv_last_msg == null ? IntPtr.Zero : ToNative(conv.conv_last_msg), reportReadedCallback, IntPtr.Zero);
        }

        /// <summary>
        /// 创建（或找到）与 txToken 的单聊并打开
        /// </summary>
        public void ConvCreateAndOpen(string txToken)
        {
            // The page switches first so the opened conversation is visible.
            GetMessage();
            IMUserItem item = FindUserItem(txToken);
            if (item == null)
            {
                string json = ImCall(cb => TIMCommon.TIMConvCreate(Marshal.StringToHGlobalAnsi(txToken), EnumHelper.TIMConvType.kTIMConv_C2C, cb, IntPtr.Zero));
                // On failure, imCode and imDesc still hold the values from this ImCall.
                if (json == null)
                {
                    ErrorCode(imCode, imDesc);
                    return;
                }
                item = AddConv(JsonHelper.ToObject<ConvInfoModel>(json));
            }
            OpenConv(item);
        }

        /// <summary>
        /// 群成员双击：打开与该成员的单聊
        /// </summary>
        public void ConvCreate(GroupMemberInfo groupMemberInfo)
        {
            ConvCreateAndOpen(groupMemberInfo.group_member_info_identifier);
        }

        #endregion

        #region IM 回调

        /// <summary>
        /// 新消息（任意线程）：更新会话行的最后消息和未读数，新会话加一行，打开的会话显示消息，任务栏闪烁
        /// </summary>
        public void SetMsgValue(List<MessageModel> list)
        {
            // Calls from SDK threads are queued to the UI thread without waiting.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<List<MessageModel>>(SetMsgValue), list);
                return;
            }
            foreach (MessageModel msg in list)
            {
                // Messages without elements are skipped entirely and do not count as unread.
                if (msg.message_elem_array == null || msg.message_elem_array.Count == 0) continue;
                IMUserItem item = FindUserItem(msg.message_conv_id);
                if (item == null)
                {
                    ConvInfoModel newConv = new ConvInfoModel();
                    newConv.conv_id = msg.message_conv_id;
                    newConv.conv_type = msg.message_conv_type;
                    newConv.conv_is_has_lastmsg = true;
                    newConv.conv_last_msg = msg;
                    item = AddConv(newConv);
                }
                else
                {
                    item.SetNewConvMsg(msg);
                    if (msg.message_conv_id != AppConfig.SystemId)
                        pnlUserList.Controls.SetChildIndex(item, Math.Min(1, pnlUserList.Controls.Count - 1));
                }
                ConvInfoModel conv = item.CurrConvInfoModel;
                // The Parent check confirms the talk is still shown and not replaced by
                // IMSystemView.
                if (talk != null && talk.Parent == pnlTalk && talk.convInfoModel.conv_id == msg.message_conv_id)
                {
                    talk.LoadMsg(msg);
                    conv.conv_last_msg = msg;
                    ReportReaded(conv);
                }
                else if (msg.message_sender != SysData.IMUserID)
                {
                    conv.conv_unread_num++;
                    item.labelUnReadCount.Text = conv.conv_unread_num.ToString();
                    item.labelUnReadCount.Visible = true;
                }
                // The taskbar flashes only for messages from others while this form is not active.
                if (msg.message_sender != SysData.IMUserID && Form.ActiveForm != this)
                    TaskBarHelp.flashTaskBar(this.Handle, TaskBarHelp.falshType.FLASHW_TIMERNOFG);
            }
        }

        /// <summary>
        /// 会话变化（撤回）：更新会话行的最后消息
        /// </summary>
        public void SetRecallLastMsg(ConvInfoModel conv)
        {
            IMUserItem item = FindUserItem(conv.conv_id);
            if (item != null && conv.conv_last_msg != null)
                item.SetNewConvMsg(conv.conv_last_msg);
        }

        /// <summary>
        /// 会话事件来自 IM 线程：复制 json 后在界面线程调用 TIMCommCallback.CallbackConvEvent
        /// </summary>
        private void ConvEvent(EnumHelper.TIMConvEvent conv_event, IntPtr json_conv_array, IntPtr user_data)
        {
            // The json is copied now because the handler runs later, and the SDK pointer is not
            // used after this callback returns.
            string json = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_conv_array).ToString();
            BeginInvoke(new Action(() =>
            {
                // ToNative allocates a fresh native copy for the shared handler.
                TIMCommCallback.CallbackConvEvent(conv_event, ToNative(json), user_data);
            }));
        }

        /// <summary>
        /// 群提示后拉取的群资料回调；user_data 是 SysData.CurConvInfoModels() 的句柄，此处释放
        /// </summary>
        public TIMCommCallback.CallbackDelegate CurCallbackGetGroupInfoListDelegate()
        {
            // The delegate is created once and kept in a field so the SDK can keep calling it.
            if (getGroupInfoListCallback == null)
                getGroupInfoListCallback = new TIMCommCallback.CallbackDelegate(CallbackGetGroupInfoList);
            return getGroupInfoListCallback;
        }

        private void CallbackGetGroupInfoList(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            // The handle is freed before the code check, so it is freed even on failure. Each
            // handle must reach this callback exactly once.
            GCHandle gch = GCHandle.FromIntPtr(user_data);
            List<ConvInfoModel> convs = (List<ConvInfoModel>)gch.Target;
            gch.Free();
            if (code != 0) return;
            string json = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_params).ToString();
            BeginInvoke(new Action(() =>
            {
                List<ConvInfoModel> groups;
                // The list is shared with other callbacks, so it is read under its lock.
                lock (convs)
                {
                    groups = convs.FindAll(c => c.conv_type == EnumHelper.TIMConvType.kTIMConv_Group);
                }
                foreach (JObject result in JArray.Parse(json))
                {
                    JToken info = result["get_groups_info_result_info"];
                    // Each group has its own result code, and groups that failed are skipped.
                    ConvInfoModel conv = (int)result["get_groups_info_result_code"] != 0 ? null
                        : groups.Find(c => c.conv_id == (string)info["group_detial_info_group_id"]);
                    if (conv == null) continue;
                    conv.iMGroupModel = info.ToObject<IMGroupModel>();
                    // This blocks the UI thread while members are fetched.
                    conv.groupMemberInfos = GetMembers(conv.conv_id);
                    IMUserItem item = FindUserItem(conv.conv_id);
                    if (item != null)
                        item.lbName.Text = conv.iMGroupModel.group_detial_info_group_name;
                    // This is a reference comparison: only the very model object held by the open
                    // talk matches.
                    if (talk != null && talk.convInfoModel == conv)
                        talk.LoadGroupMembers(conv.groupMemberInfos);
                }
            }));
        }

        /// <summary>
        /// IM 错误提示
        /// </summary>
        public void ErrorCode(int code, string desc)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, string>(ErrorCode), code, desc);
                return;
            }
            TxtLog.Log(LogType.Error, string.Format("错误码【{0}】,错误信息【{1}】", code, desc));
            ClientHelper.ShowError(ErrorDesc.GetErrorDesc(code.ToString()));
        }

        /// <summary>
        /// 在界面线程执行，执行期间显示加载框
        /// </summary>
        public void DataLoading(Action action)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Action>(DataLoading), action);
                return;
            }
            // The action runs synchronously on the UI thread. Refresh paints the loading form
            // before the action blocks painting.
            IMLoadingForm loading = new IMLoadingForm(this);
            loading.Show(this);
            loading.Refresh();
            try
            {
                action();
            }
            finally
            {
                loading.Close();
                // 焦点还给本窗体的控件（没有窗口管理器时关闭加载框后不会自动还回）
                if (ActiveControl != null)
                    ActiveControl.Focus();
            }
        }

        #endregion

        #region IM 请求

        /// <summary>
        /// 调用一个 IM 请求并等它的回调，成功返回结果 json，失败返回 null（imCode、imDesc 为错误码和说明）
        /// </summary>
        internal static string ImCall(Func<TIMCommCallback.CallbackDelegate, int> call)
        {
            // The event is reset before the call so a Set left over from an earlier request is not
            // mistaken for this one.
            imDone.Reset();
            // The code starts at -1, so a timeout returns null with imCode still -1.
            imCode = -1;
            imDesc = "";
            int ret = call(imCallback);
            // A non-zero return is taken as immediate failure, without waiting for the callback.
            if (ret != 0)
            {
                imCode = ret;
                return null;
            }
            // The wait is 10000 ms, which is 10 seconds.
            if (!imDone.WaitOne(10000) || imCode != 0)
                return null;
            return imJson;
        }

        /// <summary>
        /// This runs on an SDK thread. All three fields are written before Set, so ImCall sees a
        /// complete result.
        /// </summary>
        private static void ImCallback(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            imCode = code;
            imDesc = Convert.ToString(Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(desc));
            imJson = Convert.ToString(Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_params));
            imDone.Set();
        }

        private static IntPtr ToNative(object value)
        {
            // Strings are passed through as-is. Other values are JSON-serialized, so a Dictionary
            // becomes {"key":value}.
            return Utf8StringMarshaler.GetInstance().MarshalManagedToNative(value as string ?? JsonConvert.SerializeObject(value));
        }

        #endregion
    }
}
