/*
 * Shows one conversation as a row in a chat list: its name, a round avatar, the time and a
 * one-line preview of the last message, and it passes clicks on to the list that owns it. The
 * constructor fills the row from a ConvInfoModel. SetNewConvMsg later updates the time and the
 * preview from an incoming MessageModel through SetLableText, which moves that work onto the UI
 * thread. SetHeadImage loads the avatar on a background thread, and SetImage hands the loaded
 * image back to the control. The constructor, the avatar thread and the click and menu handlers
 * all read CurrConvInfoModel, and the context menu deletes the conversation through the native
 * SDK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TMS.Control.Control;
using TMS.IM.Properties;
using Utils;

namespace TMS.IM
{
    public partial class IMUserItem : UserControl
    {
        /// <summary>
        /// 当前会话信息
        /// </summary>
        public ConvInfoModel CurrConvInfoModel;

        /// <summary>
        /// callback becomes the only UserClick subscriber. convInfoModel must not be null, and
        /// conv_last_msg needs at least one element whenever conv_is_has_lastmsg is true.
        /// </summary>
        public IMUserItem(UserClickHandle callback, ConvInfoModel convInfoModel)
        {
            // This is set before any SetHeadImage call because GetHeadImage reads
            // CurrConvInfoModel on its own thread to choose which image to load.
            CurrConvInfoModel = convInfoModel;

            // The labels and the avatar exist only after this call, so every label write below has
            // to come after it.
            InitializeComponent();
            //跳转
            this.UserClick = callback;

            // The system conversation gets a fixed title. Its avatar comes from a built-in
            // resource, so SetHeadImage is passed an empty URL that GetHeadImage never reads for
            // this id.
            if (convInfoModel.conv_id==Utils.AppConfig.SystemId)
            {
                lbName.Text = "系统消息";
                SetHeadImage("");
            }
            else
            {
                // A C2C or group conversation whose profile model is null shows its raw conv_id as
                // the name and keeps the default avatar from the designer. No SetHeadImage call is
                // made in that case.
                if (convInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_C2C)
                {
                    if (convInfoModel.iMUserModel == null)
                        lbName.Text = convInfoModel.conv_id;
                    else
                    {
                        SetHeadImage(convInfoModel.iMUserModel.user_profile_face_url);
                        lbName.Text = convInfoModel.iMUserModel.user_profile_nick_name;
                    }
                }
                else if (convInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                {
                    if (convInfoModel.iMGroupModel == null)
                        lbName.Text = convInfoModel.conv_id;
                    else
                    {
                        lbName.Text = convInfoModel.iMGroupModel.group_detial_info_group_name;
                        SetHeadImage(convInfoModel.iMGroupModel.group_detial_info_face_url);
                    }
                }
            }
            // Tag holds the last message object. It is null when the model has none, and
            // SetLableTextWork does not update it.
            this.Tag = convInfoModel.conv_last_msg;

            //传递会话信息
            CurrConvInfoModel = convInfoModel;
            //会话消息
            if (convInfoModel.conv_is_has_lastmsg&&convInfoModel.conv_last_msg!=null)
            {
                //最后消息时间
                lbTime.Text = Public.TimeStampToDateTimeStrUser(convInfoModel.conv_last_msg.message_server_time);
                lbTime.Tag = convInfoModel.conv_last_msg.message_server_time;

                // Only the first element of the message decides the preview text. Any later
                // elements, such as the second part of a mixed message, are ignored.
                message_elem_array message_Elem = convInfoModel.conv_last_msg.message_elem_array[0];
                //会话最后信息
                string lastMsg = string.Empty;
                //判断消息类型
                if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_File)
                {
                    //文件消息
                    lastMsg = "[文件]";
                }
                else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Image)
                {
                    //图片消息
                    lastMsg = "[图片]";
                }
                else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Face)
                {
                    //表情消息 
                    lastMsg = "[自定义表情]";
                }
                else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Custom)
                {
                    // In the system conversation every custom message is shown as a call message,
                    // whatever its data holds.
                    if (convInfoModel.conv_last_msg.message_conv_id == Utils.AppConfig.SystemId)
                        lastMsg = "[来电消息]";
                    else
                    {
                        //自定义消息  
                        if (convInfoModel.conv_last_msg.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_Custom)
                        {
                            //自定义类型数组
                            Dictionary<string, object> dicCustmMsg = null;
                            // Empty data (read as null), data that is no JSON object, or no type leaves
                            // the preview empty; the steps below still run.
                            try
                            {
                                // custom_elem_data is expected to be a JSON object with a "type"
                                // key. For example, {"type":3} parses to a dictionary whose "type"
                                // value is 3.
                                dicCustmMsg = Utils.JsonHelper.ToObject<Dictionary<string, object>>(convInfoModel.conv_last_msg.message_elem_array[0].custom_elem_data);
                            }
                            catch (Exception)
                            {
                            }
                            // Convert.ToString turns both 3 and "3" into "3", so the type matches
                            // whether it was sent as a number or as a string. A missing key gives
                            // "".
                            string customtype = dicCustmMsg != null && dicCustmMsg.ContainsKey("type") ? Convert.ToString(dicCustmMsg["type"]) : "";

                            // Only types 2 to 5 have labels. Any other value, or "", leaves
                            // lastMsg as string.Empty. GroupTips and other element types not
                            // listed above also end up empty.
                            if (customtype == "2")
                            {
                                //来电通知
                                lastMsg = "[来电消息]";
                            }
                            else if (customtype == "3")
                            {
                                lastMsg = "[发货通知]";
                            }
                            else if (customtype == "4")
                            {
                                lastMsg = "[发货消息]";
                            }
                            else if (customtype == "5")
                            {
                                lastMsg = "[转账]";
                            } 
                        }
                    }
                }
                else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Sound)
                {
                    //语音消息
                    lastMsg = "[语音]";
                }
                else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Video)
                {
                    //视频消息
                    lastMsg = "[视频]";
                }
                else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Text)
                {
                    //文本消息
                    lastMsg = message_Elem.text_elem_content;
                }

                // In groups the sender's name is added in front. For example, a member whose card
                // is "A" sending "hi" gives "A:hi". If no member matches, or the member list is
                // null, the preview has no prefix. A group tip replaces the preview completely.
                if (CurrConvInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                {
                    if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_GroupTips)
                        lastMsg = "[群系统消息]";
                    else
                    {
                        if (CurrConvInfoModel.groupMemberInfos != null)
                        {
                            //找到发消息的人名称 ，发消息人的账号
                            GroupMemberInfo member = CurrConvInfoModel.groupMemberInfos.Find(s => s.group_member_info_identifier.Equals(CurrConvInfoModel.conv_last_msg.message_sender));
                            if (member != null)
                            {
                                //群名片为空就用昵称
                                if (string.IsNullOrEmpty(member.group_member_info_name_card))
                                    lastMsg = string.Format("{0}:{1}", member.iMUserModel.user_profile_nick_name, lastMsg);
                                else
                                    lastMsg = string.Format("{0}:{1}", member.group_member_info_name_card, lastMsg);
                            }
                        }
                    }
                }

                // A revoked message overrides every preview built above. The default name is the
                // row title, which is the peer's name in a C2C chat. For example, a peer named Li
                // who revokes a message gives "Li撤回了一条消息".
                if (convInfoModel.conv_last_msg.message_status == EnumHelper.TIMMsgStatus.kTIMMsg_Revoked)
                {
                    string senderName = lbName.Text;
                    // The local user's own revokes are shown as "您" whatever the conversation
                    // type.
                    if (convInfoModel.conv_last_msg.message_sender == SysData.IMUserID)
                        senderName = "您";
                    else if (CurrConvInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                        senderName = GroupSenderName(convInfoModel.conv_last_msg.message_sender);


                    lastMsg = string.Format("{0}撤回了一条消息", senderName);
                }

                //显示最后消息
                lbLastMsg.Text = lastMsg;
            }
            else
            {
                //没有会话消息
                lbLastMsg.Text = "";
                // The placeholder time and message from the designer are cleared so an empty
                // conversation shows no text.
                lbTime.Text = "";
                lbTime.Tag = 0;
            }
        }

        /// <summary>
        /// 设置头像
        /// </summary>
        /// <param name="imageUrl"></param>
        public void SetHeadImage(string imageUrl)
        {
            // The download runs off the UI thread so loading a remote avatar does not freeze the
            // list while it is built.
            System.Threading.Thread headImageThread = new System.Threading.Thread(GetHeadImage);
            // As a background thread it does not keep the process alive if the app closes while a
            // download is still running.
            headImageThread.IsBackground = true;
            headImageThread.Start(imageUrl);
        }

        private void GetHeadImage(Object imageUrl)
        {
            try
            {
                Image temp;

                // The image is chosen from the conversation, not from the URL: system and group
                // conversations always use built-in resources, and only C2C uses imageUrl.
                if (CurrConvInfoModel.conv_id == Utils.AppConfig.SystemId)
                {
                    temp = Properties.Resources.系统消息;
                    SetImage(ImageHelp.CutEllipse(temp, new Rectangle(0, 0, temp.Width, temp.Height),
                        new Size(temp.Width, temp.Height)));
                    SetImage(temp);
                }
                else if (CurrConvInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                {
                    temp = Properties.Resources.群默认头像;

                    SetImage(ImageHelp.CutEllipse(temp, new Rectangle(0, 0, temp.Width, temp.Height),
                        new Size(temp.Width, temp.Height)));
                }

                else
                {

                    // A URL that contains "http" is used as it is. Anything else is treated as a
                    // relative path, so "/a.png" becomes DownLoadUrl + "/a.png". A null imageUrl
                    // throws here and goes to the catch block.
                    if (imageUrl.ToString().Contains("http"))
                        temp = PageHelper.LoadHeadImage(CurrConvInfoModel.conv_id, imageUrl.ToString(), "");
                    else
                        temp = PageHelper.LoadHeadImage(CurrConvInfoModel.conv_id, Utils.AppConfig.DownLoadUrl + imageUrl.ToString(), "");
                    // CutEllipse is given the full image bounds and the same output size, so the
                    // whole square is cropped to an ellipse and keeps its size. A 100×100 avatar
                    // becomes a 100×100 round one.
                    SetImage(ImageHelp.CutEllipse(temp, new Rectangle(0, 0, temp.Width, temp.Height),
                        new Size(temp.Width, temp.Height)));
                }
            }
            catch (Exception ex)
            {
                //异常了 设置默认图片
                Image temp = zgImage1.Image;
                // Any failure falls back to the image already on the avatar control, usually the
                // designer default, cropped the same way so it looks like the other rows.
                SetImage(ImageHelp.CutEllipse(temp, new Rectangle(0, 0, temp.Width, temp.Height),
                    new Size(temp.Width, temp.Height)));

                // The error is only logged. Nothing is rethrown from the background thread, so a
                // failed download never reaches the UI.
                string exMsg = Program.GetExceptionMsg(ex, ex.ToString());
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), exMsg));
            }

        }
        /// <summary>
        /// GetHeadImage runs on its own thread, so the image is handed to the UI thread once the
        /// control has a window.
        /// </summary>
        private void SetImage(Image image)
        {
            // Before the window handle exists, InvokeRequired is false and the image is set
            // directly.
            if (InvokeRequired)
                BeginInvoke(new Action(() => zgImage1.Image = image));
            else
                zgImage1.Image = image;
        }

        /// <summary>
        /// In a group the one who revoked is the sender, not the group: the member's name card, else
        /// the nickname, or the sender's id when the member is not known.
        /// </summary>
        private string GroupSenderName(string sender)
        {
            // Members are matched by identifier. A null member list and an unknown sender both
            // give back the raw sender id.
            GroupMemberInfo member = CurrConvInfoModel.groupMemberInfos == null ? null : CurrConvInfoModel.groupMemberInfos.Find(s => s.group_member_info_identifier.Equals(sender));
            if (member == null)
                return sender;
            return string.IsNullOrEmpty(member.group_member_info_name_card) ? member.iMUserModel.user_profile_nick_name : member.group_member_info_name_card;
        }

        #region 事件
        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        public delegate void UserClickHandle(object sender);
        /// <summary>
        /// It is raised only by UserMouseClick, with this IMUserItem as the sender, so the
        /// subscriber can read CurrConvInfoModel from it.
        /// </summary>
        public event UserClickHandle UserClick;
        #endregion

        private void zgImage1_Click(object sender, EventArgs e)
        {
            // The system conversation has no user behind it, so clicking its avatar does nothing.
            if (CurrConvInfoModel.conv_id == Utils.AppConfig.SystemId) return;
            if (CurrConvInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_C2C)
            {
                UserModel userModel = null;
                // userModel is checked only after AsyncAction returns. If the lookup has not
                // filled it by then, or it found no user, no card opens.
                LoadingFormHelper.AsyncAction(this, () =>
                 {
                     userModel = TMSCommon.GetUserModel(CurrConvInfoModel.conv_id);
                 });

                if (userModel == null)
                    return;
                // The user type picks the card form: 1 opens UserCardForm, and 2 or 4 open
                // UserCardFormJXS. Any other type opens nothing. The avatar currently shown is
                // passed to the form so it can be displayed there.
                if (userModel.type == 1)
                {
                    UserCardForm userCardForm = new UserCardForm(userModel, zgImage1.Image);
                    userCardForm.ShowDialog();
                }
                else if (userModel.type == 2 || userModel.type == 4)
                {
                    UserCardFormJXS userCardForm = new UserCardFormJXS(userModel, zgImage1.Image);
                    userCardForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 设置新消息
        /// </summary>
        /// <param name="messageModel"></param>
        public void SetNewConvMsg(MessageModel messageModel)
        {
            // The catch covers only work done on the calling thread. When SetLableText uses
            // BeginInvoke, SetLableTextWork runs later on the UI thread, outside this try.
            try
            {
                    SetLableText(messageModel);
            }
            catch (Exception ex)
            {
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), Program.GetExceptionMsg(ex, ex.ToString())));
            }
        }

        /// <summary>
        /// This delegate type exists so the worker method can be queued with BeginInvoke along with
        /// its argument.
        /// </summary>
        private delegate void DelegateSetPanel(MessageModel messageModel);

        private void SetLableText(MessageModel messageModel)
        {
            // BeginInvoke does not wait. A background caller returns before the labels change, so
            // several quick updates are applied in the order they were queued.
            if (this.InvokeRequired)
            {
                DelegateSetPanel del = SetLableTextWork;
                this.BeginInvoke(del, new object[] { messageModel });
            }
            else
            {
                SetLableTextWork(messageModel);
            }
        }

        /// <summary>
        /// This builds the same preview as the constructor, but from a new message and using its
        /// sender. Unlike the constructor, it always sets the time and does not check
        /// conv_is_has_lastmsg.
        /// </summary>
        private void SetLableTextWork(MessageModel messageModel)
        {
            //最后消息时间
            lbTime.Text = Public.TimeStampToDateTimeStrUser(messageModel.message_server_time);
            // This matches the constructor: the Tag holds the raw server time of the newest
            // message.
            lbTime.Tag = messageModel.message_server_time;

            //收信
            message_elem_array message_Elem = messageModel.message_elem_array[0];
            //会话最后信息
            string lastMsg = string.Empty;
            //判断消息类型
            if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_File)
            {
                //文件消息
                lastMsg = "[文件]";
            }
            else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Image)
            {
                //图片消息
                lastMsg = "[图片]";
            }
            else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Face)
            {
                //表情消息
                lastMsg = "[自定义表情]";
            }
            else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Custom)
            {
                // In the system conversation every custom message is shown as a call message, as
                // in the constructor.
                if (messageModel.message_conv_id == Utils.AppConfig.SystemId)
                    lastMsg = "[来电消息]";
                else
                {
                    //自定义消息
                    if (messageModel.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_Custom)
                    {
                        //自定义类型数组
                        Dictionary<string, object> dicCustmMsg = null;
                        // As in the constructor: data without a usable type leaves the preview empty,
                        // and the message still becomes the last one below.
                        try
                        {
                            dicCustmMsg = Utils.JsonHelper.ToObject<Dictionary<string, object>>(messageModel.message_elem_array[0].custom_elem_data);
                        }
                        catch (Exception)
                        {
                        }
                        // The type is matched as text, so {"type":5} and {"type":"5"} both give
                        // "[转账]".
                        string customtype = dicCustmMsg != null && dicCustmMsg.ContainsKey("type") ? Convert.ToString(dicCustmMsg["type"]) : "";

                        if (customtype == "2")
                        {
                            //来电通知
                            lastMsg = "[来电消息]";
                        }
                        else if (customtype == "3")
                        {
                            lastMsg = "[发货通知]";
                        }
                        else if (customtype == "4")
                        {
                            lastMsg = "[发货消息]";
                        }
                        else if (customtype == "5")
                        {
                            lastMsg = "[转账]";
                        }
                    }
                }
            }
            else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Sound)
            {
                //语音消息
                lastMsg = "[语音]";
            }
            else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Video)
            {
                //视频消息
                lastMsg = "[视频]";
            }
            else if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_Text)
            {
                //文本消息
                lastMsg = message_Elem.text_elem_content;
            }

            // In a group the prefix comes from the sender of this message. The member list is the
            // one stored when the row was created, so a member who joined later gets no prefix.
            if (CurrConvInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
            {
                if (message_Elem.elem_type == EnumHelper.TIMElemType.kTIMElem_GroupTips)
                    lastMsg = "[群系统消息]";
                else
                {
                    if (CurrConvInfoModel.groupMemberInfos != null)
                    {
                        //找到发消息的人名称 ，发消息人的账号
                        GroupMemberInfo member = CurrConvInfoModel.groupMemberInfos.Find(s => s.group_member_info_identifier.Equals(messageModel.message_sender));
                        if (member != null)
                        {
                            //群名片为空就用昵称
                            if (string.IsNullOrEmpty(member.group_member_info_name_card))
                                lastMsg = string.Format("{0}:{1}", member.iMUserModel.user_profile_nick_name, lastMsg);
                            else
                                lastMsg = string.Format("{0}:{1}", member.group_member_info_name_card, lastMsg);
                        }
                    }
                }
            }

            // A revoke replaces the whole preview, including the group prefix. For a group sender
            // named Wang this gives "Wang撤回了一条消息".
            if (messageModel.message_status == EnumHelper.TIMMsgStatus.kTIMMsg_Revoked)
            {
                string senderName = lbName.Text;
                if (messageModel.message_sender == SysData.IMUserID)
                    senderName = "您";
                else if (CurrConvInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                    senderName = GroupSenderName(messageModel.message_sender);


                lastMsg = string.Format("{0}撤回了一条消息", senderName);
            }

            //显示最后消息
            lbLastMsg.Text = lastMsg;
            // Stored only after the labels are set, so an exception above keeps the previous last
            // message.
            CurrConvInfoModel.conv_last_msg = messageModel;
        }
        /// <summary>
        /// 删除会话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // The handle keeps this control reachable and lets the native callback find it again
            // from param.
            GCHandle gch = GCHandle.Alloc(this); //这里的this是指调用类
            IntPtr param = GCHandle.ToIntPtr(gch);
            // The id is sent as an ANSI string in unmanaged memory, which is what the native call
            // expects.
            IntPtr convId = Marshal.StringToHGlobalAnsi(CurrConvInfoModel.conv_id);
            // A return value of 0 means the SDK accepted the request. The row itself is only
            // handled later, by the callback.
            int r = TIMCommon.TIMConvDelete(convId, CurrConvInfoModel.conv_type, TIMCommCallback.CallbackConvDelete, param);
            // The SDK copies the id during the call. A refused call brings no callback, so the
            // handle is freed here.
            Marshal.FreeHGlobal(convId);
            if (r != 0)
                gch.Free();
        }
        /*********************************************移入/移除设置状态*****************************************/
        #region 移入，移出设置状态
        public bool IsSelected = false;

        /// <summary>
        /// A selected row keeps its colour. Only rows that are not selected change colour on hover.
        /// </summary>
        private void pnluser_MouseEnter(object sender, EventArgs e)
        {
            if (!IsSelected)
                this.BackColor = System.Drawing.SystemColors.ControlLight;
        }

        /// <summary>
        /// This restores the normal light background. IsSelected has to be cleared before leaving,
        /// or a row that was once selected will not return to this colour.
        /// </summary>
        private void pnluser_MouseLeave(object sender, EventArgs e)
        {
            if (!IsSelected)
                this.BackColor = Color.FromArgb(250, 250, 250);
        }

        private void pnluser_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Cancelling the menu means the system conversation can never be deleted from its row.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (CurrConvInfoModel.conv_id == Utils.AppConfig.SystemId)
                e.Cancel = true;
        }

        /// <summary>
        /// The panel and all labels share this handler, so a left click anywhere on the row except
        /// the avatar selects the conversation. A right click opens the context menu instead.
        /// </summary>
        private void UserMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (UserClick != null)
            {
                this.UserClick(this);
            }
        }
        #endregion
    }
}
