/*
 * A chat panel for one conversation that talks to an IM SDK through TIMCommon, passing JSON
 * parameters as native strings. Outgoing text, pictures, faces and files become typed message
 * models that are serialized to JSON and sent with a cached native callback delegate. A picture
 * send first shows a local item, and that item's GC handle travels to the callback. Messages
 * passed to LoadMsg or LoadHistoryMsg become item controls in pnlmain, built on the UI thread
 * through the scheduler captured in the constructor. The oldest loaded message is kept as the
 * anchor for paging older history. Group conversations also fill a member list, and a hidden VLC
 * control resets the voice icon of CurIMMessageItemNew when playback stops.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CCWin.SkinControl;
using DevCapture;
using JWLib;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TMS.Control;
using TMS.IM.Properties;
using Utils;
using Vlc.DotNet.Core.Interops;
using Vlc.DotNet.Core.Interops.Signatures;
using Size = System.Drawing.Size;

namespace TMS.IM
{
    public partial class IMTalk : UserControl
    {
        #region 全局变量

        /// <summary>
        ///     返回消息代理
        /// </summary>
        private TIMCommCallback.CallbackDelegate callbackDelegate;

        /// <summary>
        /// Cached delegate for send results, built lazily by CurSendMsgCallbackDelegate and shared
        /// by every send from this control.
        /// </summary>
        private TIMCommCallback.CallbackDelegate sendMsgCallbackDelegate;

        /// <summary>
        /// Must be set before the control loads or sends: IMTalk_Load reads conv_type and group
        /// data from it, and every send passes its conv_type.
        /// </summary>
        public ConvInfoModel convInfoModel;
        public Image CurTalkImage;
        /// <summary>
        /// Public state for other code; this class only sets its initial empty value.
        /// </summary>
        public string lastsoundid = "";

        /// <summary>
        ///     历史消息
        /// </summary>
        public MessageModel lastHistoryMessageModel = new MessageModel();

        /// <summary>
        /// Public value with an initial 0; this class does not change it.
        /// </summary>
        public long LastServerTime = 0;

        public string LastSendId = "";

        /// <summary>
        ///     加载更多消息
        /// </summary>
        public bool bMore = false;

        private int nCount = 1;
        public IMMessageItemNew CurIMMessageItemNew;//当前正在播放这条消息的控件
        private TaskScheduler scheduler = null;
        /// <summary>
        /// Conversation id used as the target of every send from this control (text, picture, face
        /// and file).
        /// </summary>
        public string UserID = "";
        /// <summary>
        /// Reused for group history paging: linkLabelMore_LinkClicked copies the anchor's unique id
        /// and seq into it before each request.
        /// </summary>
        private LastMsg lastmsg=new LastMsg();
        /// <summary>
        /// 返回消息回调
        /// </summary>
        /// <returns></returns>
        public TIMCommCallback.CallbackDelegate CurCallbackDelegate()
        {
            // Built once and kept in a field, so every native call from this control gets the same
            // delegate instance, which stays referenced for as long as the control lives.
            if (callbackDelegate == null)
            {
                callbackDelegate =
                  new TIMCommCallback.CallbackDelegate(TIMCommCallback.CallbackGetMsgList);
                GC.KeepAlive(callbackDelegate);
            }
            return callbackDelegate;
        }

        /// <summary>
        /// Same lazy caching as CurCallbackDelegate, but targets the send-result handler instead of
        /// the message-list handler.
        /// </summary>
        public TIMCommCallback.CallbackDelegate CurSendMsgCallbackDelegate()
        {
            if (sendMsgCallbackDelegate == null)
            {
                sendMsgCallbackDelegate =
                  new TIMCommCallback.CallbackDelegate(TIMCommCallback.CallbackMsgSendNewMsg);
                GC.KeepAlive(sendMsgCallbackDelegate);
            }
            return sendMsgCallbackDelegate;
        }
        #endregion

        #region 界面回调方法
             /// <summary>
             /// Screenshot form; StartCapture reuses it until it is disposed, then creates a new
             /// one.
             /// </summary>
             private DevCapture.FrmCapture m_frmCapture;
        #endregion

        #region  构造及不同类型消息发送

        /// <summary>
        /// Must run on the UI thread, because the scheduler captured below comes from the current
        /// synchronization context and is used for every list and member update.
        /// </summary>
        public IMTalk()
        {
            InitializeComponent();
            // Disabling and zeroing the horizontal scroll keeps message items, sized to the panel
            // width minus 60, from producing a sideways scrollbar while vertical auto-scroll stays
            // on.
            pnlmain.HorizontalScroll.Enabled = false;
            txtmsg.Font = SysData.DefaultFont;
            // Points the shared face form's talk field at this control; a later constructed IMTalk
            // overwrites it.
            SysData.FaceForm.talk = this;
            pnlmain.HorizontalScroll.Maximum = 0;
            pnlmain.AutoScroll = true;
            // LoadMsg and LoadGroupMembers start their tasks on this scheduler, so item controls
            // are created and added on the UI thread even when those methods are called from SDK
            // callback threads.
            scheduler =  TaskScheduler.FromCurrentSynchronizationContext();
          
        }

        #region 发送消息 点击事件以及窗口按下回车事件
        /// <summary>
        ///     点击发送按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // An empty box sends nothing; no image or text path runs.
            if (txtmsg.TextLength == 0)
            {
                return;
            }

            // Walks the rich text one character at a time, so each embedded picture is found and
            // sent as its own image message before the remaining text goes out.
            for (int i = 0; i < txtmsg.TextLength; i++)
            {
                txtmsg.Select(i, 1);
                //if object or file 
                if (txtmsg.SelectionType == RichTextBoxSelectionTypes.Object)
                {
                    // The selected picture goes through the clipboard, so each object sends its own
                    // picture, not whatever the clipboard held.
                    txtmsg.Copy();
                    // A null clipboard image skips this object without sending anything for it.
                    var img = Clipboard.GetImage();
                    if (img != null)
                    {
                        // The picture is written as a PNG with a fresh GUID name under Data/Image
                        // in the app folder, so repeated sends never reuse a file name.
                        var filepath = AppDomain.CurrentDomain.BaseDirectory + "Data/Image/" + Guid.NewGuid() + ".png";
                        img.Save(filepath);
                        SendImage(filepath);
                    }
                }
                else
                {
                    // For a plain character the whole text is checked, and one trailing newline is
                    // cut; for example "hi\n" becomes "hi". Reassigning Text also shortens
                    // TextLength, which the loop bound reads again.
                    if (txtmsg.Text.Substring(txtmsg.Text.Length-1,1) == "\n")
                    {
                        txtmsg.Text = txtmsg.Text.Substring(0, txtmsg.Text.Length - 1);
                    }
                }
            }

            // Text that is only whitespace, for example after its pictures were sent, clears the
            // box and sends no text message.
            if (string.IsNullOrEmpty(txtmsg.Text.Trim()))
            {
                txtmsg.Text = string.Empty;
                return;
            }
            var content = txtmsg.Text;
            try
            {


                // The text goes out as a single text element holding the whole box content.
                message_elem_array message_elem_array = new message_elem_array
                {
                    elem_type = EnumHelper.TIMElemType.kTIMElem_Text,
                    text_elem_content = content
                };
                // No local item is passed, so the send callback gets IntPtr.Zero as its data for
                // text messages.
                TIMMsgSendNewMsg(UserID, convInfoModel.conv_type, message_elem_array, null);
                txtmsg.Text = string.Empty;
            }
            catch (SystemException err)
            {
                // The typed text stays in the box, so the message is not lost.
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), Program.GetExceptionMsg(err, err.ToString())));
                // Sends and the box clear happen inside the try, so a failed send leaves the text
                // for another attempt.
                ClientHelper.ShowError("发送失败，请重试");
            }
        }

        /// <summary>
        ///     点击发送图片按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgpic_Click(object sender, EventArgs e)
        {
            // The filter offers gif, but the extension check below accepts only png, jpg, jpeg and
            // bmp, so a chosen gif is silently not sent.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = @"图片类型|*.bmp;*.gif;*.jpeg;*.jpg;*.png;";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string extension = Path.GetExtension(dialog.FileName).ToLower();
                if (extension == ".png" || extension == ".jpg" || extension == ".jpeg" || extension == ".bmp")
                {
                    if (File.Exists(dialog.FileName))
                    {
                        var fi = new FileInfo(dialog.FileName);
                        // Integer division in KB: 3,146,751 bytes gives 3072 and passes, while
                        // 3,200,000 bytes gives 3125, which is above 3072, so it is rejected.
                        if (fi.Length / 1024 > 3 * 1024)
                        {
                            ClientHelper.ShowError("上传文件过大，请重新选择！");
                            return;
                        }
                        SendImage(dialog.FileName);
                    }
                }
            }
        }


        /// <summary>
        /// Shows the picture locally before sending, and passes the same item to the send so the
        /// send callback can reach it through its GC handle.
        /// </summary>
        private void SendImage(string imgPath)
        {
            string extension = Path.GetExtension(imgPath).ToLower();
            // The loaded image is handed to the local message item for display.
            Image image = Image.FromFile(imgPath);
            message_elem_array message_elem_array = new message_elem_array
            {
                elem_type = EnumHelper.TIMElemType.kTIMElem_Image,
                image_elem_format = GetImageType(extension),
                image_elem_level = EnumHelper.TIMImageLevel.kTIMImageLevel_Orig,
                image_elem_orig_path = imgPath
            };
            // Only client time and sender are filled, enough for the local item to render as the
            // user's own message; the client time is the Public timestamp divided by 1000.
            MessageModel messageSend = new MessageModel
            {
                message_client_time = Public.DateTimeToTimeStamp(DateTime.Now) / 1000,
                message_sender = SysData.IMUserID
            };
            IMMessageItemNew iMMessageItemNew = new IMMessageItemNew(messageSend, image);
            LoadMsg(iMMessageItemNew);
            TIMMsgSendNewMsg(UserID, convInfoModel.conv_type, message_elem_array, iMMessageItemNew);
        }

        /// <summary>
        /// Maps an extension to the SDK's image format number. The dot is removed first, so ".PNG"
        /// lowered to ".png" yields 3, while ".jpeg" yields 255 because only "jpg" is listed.
        /// </summary>
        private int GetImageType(string extension)
        {
            extension = extension.Replace(".", "");
            switch (extension)
            {
                case "jpg":
                    return 1;
                case "gif":
                    return 2;
                case "png":
                    return 3;
                case "bmp":
                    return 4;
                default:
                    return 255;
            }
        }


        /// <summary>
        ///     发送表情
        /// </summary>
        /// <param name="picname"></param>
        public void SendPic(string picname)
        {
            // A face message carries the given picture name in face_elem_buf, with the index fixed
            // at 1.
            var message_elem_array = new message_elem_array
            {
                elem_type = EnumHelper.TIMElemType.kTIMElem_Face,
                face_elem_buf = picname,
                face_elem_index = 1
            };
            TIMMsgSendNewMsg(UserID, convInfoModel.conv_type, message_elem_array, null);
        }

        /// <summary>
        ///     发送文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgfile_Click(object sender, EventArgs e)
        {
            // No filter is set, so any file type can be chosen; only the size limit below applies.
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(dialog.FileName))
                {
                    var fi = new FileInfo(dialog.FileName);
                    // Same 3072 KB limit as pictures, with KB counted by integer division.
                    if (fi.Length/1024 > 3*1024)
                    {
                        ClientHelper.ShowError("上传文件过大，请重新选择！");
                        return;
                    }
                    // The file size is converted to int through ObjectDo.ObjectToInt; the path and
                    // file name go to the SDK as they stand.
                    message_elem_array message_elem_array = new message_elem_array
                    {
                        elem_type = EnumHelper.TIMElemType.kTIMElem_File,
                        file_elem_file_path = dialog.FileName,
                        file_elem_file_name = Path.GetFileName(dialog.FileName),
                        file_elem_file_size = ObjectDo.ObjectToInt(fi.Length),
                    };
                    TIMMsgSendNewMsg(UserID, convInfoModel.conv_type, message_elem_array, null);
                }
            }
        }

        #endregion

        #endregion

        #region 加载界面逻辑

        /// <summary>
        /// Runs on the UI thread through the scheduler. A ready IMMessageItemNew is added as it is,
        /// while a MessageModel is turned into a control based on the type of its first element
        /// only.
        /// </summary>
        private void LoadMsgSafePost(object messageModel)
        {
            if (messageModel.GetType() == typeof(IMMessageItemNew))
            {
                IMMessageItemNew iMMessageItemNew = messageModel as IMMessageItemNew;
                // Items are sized to the panel width minus 60; for example, a 546-wide panel gives
                // 486-wide items.
                iMMessageItemNew.Width = pnlmain.Width 
                    - 60;
                pnlmain.Controls.Add(iMMessageItemNew);
                pnlmain.ScrollControlIntoView(iMMessageItemNew);
                return;
            }
            var model = messageModel as MessageModel;
            if (model.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_Custom)
            {
                IMMessageItemCustomNew IMMessageItem = new IMMessageItemCustomNew(model);
                // A custom item that reports IsOK false is dropped and nothing is added.
                if (!IMMessageItem.IsOK) return;
                IMMessageItem.Width = pnlmain.Width 
                    - 60;
                pnlmain.Controls.Add(IMMessageItem);
                pnlmain.ScrollControlIntoView(IMMessageItem);
            }
            else if (model.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_GroupReport)
            {
                // Group report and friend change elements are not shown in the chat.
                return;
            }
            else if (model.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_FriendChange)
            {
                return;
            }
            else if (model.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_GroupTips)
            {
                IMSystemItem sys = new IMSystemItem();
                string str = "已加入";

                // Kick and Quit read as left, Invite as joined, and any other tip type adds
                // nothing.
                if (model.message_elem_array[0].group_tips_elem_tip_type ==
                    EnumHelper.TIMGroupTipType.kTIMGroupTip_Kick
                    || model.message_elem_array[0].group_tips_elem_tip_type ==
                    EnumHelper.TIMGroupTipType.kTIMGroupTip_Quit)
                    str = "已退出";
                else if (model.message_elem_array[0].group_tips_elem_tip_type ==
                    EnumHelper.TIMGroupTipType.kTIMGroupTip_Invite)
                    str = "已加入";
                else
                    return;

                // The notice uses the nick name of the first changed user only, then the joined or
                // left word, then "群聊".
                sys.Notice = string.Format("{0}{1}群聊",
                    model.message_elem_array[0].group_tips_elem_changed_user_info_array[0]["user_profile_nick_name"].
                        ToString(), str);
                sys.Width = pnlmain.Width 
                    - 60;
                pnlmain.Controls.Add(sys);
                pnlmain.ScrollControlIntoView(sys);
            }
            else
            {
                // Any other element type becomes a normal message item built from the model, with
                // no preloaded image.
                IMMessageItemNew IMMessageItem = new IMMessageItemNew(model, null);
                IMMessageItem.Width = pnlmain.Width 
                    - 60;
                pnlmain.Controls.Add(IMMessageItem);
                pnlmain.ScrollControlIntoView(IMMessageItem);
            }
        }

        /// <summary>
        /// Safe to call from any thread: the add is queued on the scheduler captured in the
        /// constructor.
        /// </summary>
        public void LoadMsg(object messageModel)
        {
            Task.Factory.StartNew(LoadMsgSafePost, messageModel, CancellationToken.None, TaskCreationOptions.None, scheduler);
        }
        /// <summary>
        /// An empty or null list only forces the input box's vertical scrollbar; the history anchor
        /// keeps its old value.
        /// </summary>
        public void LoadHistoryMsg(List<MessageModel> MsgList)
        {
            if (MsgList == null || MsgList.Count == 0)
            {
                txtmsg.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
                return;
            }
            // The load runs inside the DataLoading method of the open form named "MainForm".
            MainForm mf = Application.OpenForms["MainForm"] as MainForm;
            mf.DataLoading(() =>
            {
                LoadHistorySafePost(MsgList);
                txtmsg.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            });
        }

        /// <summary>
        /// Sorts the batch oldest first by server time, then inserts each control right after
        /// pnlmain's first child, the panel holding the "more" link. Older history therefore lands
        /// above messages already shown.
        /// </summary>
        private void LoadHistorySafePost(object listMsg)
        {
            List<System.Windows.Forms.Control> iMessageItems = new List<System.Windows.Forms.Control>();
            List<MessageModel> messageModels = listMsg as List<MessageModel>;
            messageModels.Sort(
                delegate(MessageModel p1, MessageModel p2)
                {
                    return p1.message_server_time.CompareTo(p2.message_server_time);
                });
            // The oldest message of the batch becomes the anchor that the next "查看更多" request
            // pages back from.
            lastHistoryMessageModel = messageModels[0];
            // With more than one message the panel stays hidden during the inserts and is shown
            // again at the end; a single message is inserted while visible.
            if (messageModels.Count > 1)
                pnlmain.Visible = false;
            for (int i = 0; i < messageModels.Count; i++)
            {
                // While paging group history, the newest message of the batch, the last after
                // sorting, is not added.
                if (bMore && i == messageModels.Count - 1
                    && messageModels[i].message_conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                {
                    break;
                }
                MessageModel messageModel = messageModels[i];
                if (messageModel.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_Custom)
                {
                    IMMessageItemCustomNew IMMessageItem = new IMMessageItemCustomNew(messageModel);
                    if (!IMMessageItem.IsOK) continue;
                    IMMessageItem.Width = pnlmain.Width 
                        - 60;
                    pnlmain.Controls.Add(IMMessageItem);
                    // Child index i + 1 keeps index 0 for the link panel; for example, the first
                    // sorted message goes to index 1 and the second to index 2.
                    pnlmain.Controls.SetChildIndex(IMMessageItem, i + 1);
                    pnlmain.ScrollControlIntoView(IMMessageItem);
                }
                else if (messageModel.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_GroupTips)
                {
                    IMSystemItem sys = new IMSystemItem();
                    string str = "已加入";

                    if (messageModel.message_elem_array[0].group_tips_elem_tip_type ==
                        EnumHelper.TIMGroupTipType.kTIMGroupTip_Kick
                        || messageModel.message_elem_array[0].group_tips_elem_tip_type ==
                        EnumHelper.TIMGroupTipType.kTIMGroupTip_Quit)
                        str = "已退出";
                    else if (messageModel.message_elem_array[0].group_tips_elem_tip_type ==
                        EnumHelper.TIMGroupTipType.kTIMGroupTip_Invite)
                        str = "已加入";
                    else
                        continue;

                    sys.Notice = string.Format("{0}{1}群聊",
                        messageModel.message_elem_array[0].group_tips_elem_changed_user_info_array[0]
                        ["user_profile_nick_name"].ToString(), str);
                    sys.Width = pnlmain.Width 
                        - 60;
                    pnlmain.Controls.Add(sys);
                    pnlmain.Controls.SetChildIndex(sys, i + 1);
                    pnlmain.ScrollControlIntoView(sys);
                }
                else if (messageModel.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_GroupReport)
                {
                    continue;
                }
                else
                {
                    IMMessageItemNew IMMessageItem = new IMMessageItemNew(messageModel, null);
                    IMMessageItem.Width = pnlmain.Width 
                        - 60;
                    pnlmain.Controls.Add(IMMessageItem);
                    pnlmain.Controls.SetChildIndex(IMMessageItem, i + 1);
                    pnlmain.ScrollControlIntoView(IMMessageItem);
                }
            }
            if (!pnlmain.Visible)
                pnlmain.Visible = true;
        }

        /// <summary>
        /// Signature of SetLableTextWork, used to marshal it to the UI thread with BeginInvoke.
        /// </summary>
        private delegate void DelegateSetPanel(FlowLayoutPanel panel, IMMessageItemNew item);
        /// <summary>
        /// Adds an item to a panel from any thread: off the UI thread it queues the work with
        /// BeginInvoke and returns before the work has run.
        /// </summary>
        private void SetLableText(FlowLayoutPanel Panel1, IMMessageItemNew Panel2)
        {
            if (InvokeRequired)
            {
                DelegateSetPanel dsp = SetLableTextWork;
                BeginInvoke(dsp, new object[] { Panel1, Panel2 });
            }
            else
            {
                SetLableTextWork(Panel1, Panel2);
            }
        }
        private void SetLableTextWork(FlowLayoutPanel Panel1, IMMessageItemNew Panel2)
        {
            // Any exception from adding or scrolling is caught and dropped, so the caller never
            // sees a failure.
            try
            {
                Panel1.Controls.Add(Panel2);
                Panel1.ScrollControlIntoView(Panel2);
            }
            catch (Exception ex)
            {
                
            }
        }
        #endregion

        #region 界面按钮样式

        #region 表情
        /// <summary>
        ///     鼠标移开表情按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgface_MouseLeave(object sender, EventArgs e)
        {
            // Each hover pair swaps between a resting and a highlighted resource image: leave
            // restores the resting one and move sets the highlighted one.
            imgface.Image = Resources.表情;
        }

        /// <summary>
        ///     鼠标进入表情按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgface_MouseMove(object sender, MouseEventArgs e)
        {
            imgface.Image = Resources.表情1;
        }

        #endregion
        #region 图片
        /// <summary>
        ///     鼠标离开图片按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgpic_MouseLeave(object sender, EventArgs e)
        {
            imgpic.Image = Resources.图片;
        }

        /// <summary>
        ///     鼠标进入图片按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgpic_MouseMove(object sender, MouseEventArgs e)
        {
            imgpic.Image = Resources.图片1;
        }
        #endregion
        #region 文件
        /// <summary>
        ///     鼠标离开文件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgfile_MouseLeave(object sender, EventArgs e)
        {
            imgfile.Image = Resources.文件夹;
        }
        #endregion
        #region 截图
        /// <summary>
        /// Same hover swap for the screenshot button.
        /// </summary>
        private void imgCutScreen_MouseLeave(object sender, EventArgs e)
        {
            imgCutScreen.Image = Resources.截图;
        }

        private void imgCutScreen_MouseMove(object sender, MouseEventArgs e)
        {
            imgCutScreen.Image = Resources.截图1;
        }
        #endregion
        #region 发送按钮
        /// <summary>
        /// Same hover swap for the send button.
        /// </summary>
        private void btnSend_MouseLeave(object sender, EventArgs e)
        {
            btnSend.Image = Resources.发送_Enter_1;
        }

        private void btnSend_MouseMove(object sender, MouseEventArgs e)
        {
            btnSend.Image = Resources.发送_Enter_;
        }
        #endregion
        #region 文件
        /// <summary>
        ///     鼠标进入文件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgfile_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover image for the file button, paired with imgfile_MouseLeave.
            imgfile.Image = Resources.文件夹1;
        }
        #endregion
        /// <summary>
        ///     点击表情按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imgface_Click(object sender, EventArgs e)
        {
            // Toggles the shared face form. When it opens, it is placed so its bottom edge meets
            // the top of the face icon, 2 pixels to the left; a form 200 high goes at icon screen
            // point (-2, -200).
            if (!SysData.FaceForm.Visible)
            {
                var p = imgface.PointToScreen(new Point(-2, 0 - SysData.FaceForm.Height));
                SysData.FaceForm.Location = p;
                SysData.FaceForm.Visible = true;
            }
            else
            {
                SysData.FaceForm.Visible = false;
            }
        }

        #endregion

        #region Start 查看更多
        /// <summary>
        /// Requests the 10 messages before the current anchor. The conversation id comes from Tag,
        /// so Tag must be set to it before the link is used.
        /// </summary>
        private void linkLabelMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            IntPtr ptr = Marshal.StringToHGlobalAnsi(Tag.ToString());
            Dictionary<string, object> whereDic = new Dictionary<string, object>();
            whereDic.Add("msg_getmsglist_param_count", 10);
            whereDic.Add("msg_getmsglist_param_is_forward", false);
            whereDic.Add("msg_getmsglist_param_is_remble", true);
            // With no anchor loaded yet (null conv id), no last-message parameter is sent. A group
            // anchor is sent as only its unique id and seq, while a one-to-one anchor is sent as
            // the whole model.
            if (lastHistoryMessageModel.message_conv_id != null)
            {
                if (lastHistoryMessageModel.message_conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
                {
                    lastmsg.message_unique_id = lastHistoryMessageModel.message_unique_id;
                    lastmsg.message_seq = lastHistoryMessageModel.message_seq;
                    whereDic.Add("msg_getmsglist_param_last_msg", lastmsg);
                }
                else
                    whereDic.Add("msg_getmsglist_param_last_msg", lastHistoryMessageModel);
            }
            string input = JsonConvert.SerializeObject(whereDic);
            IntPtr pparam = Marshal.StringToHGlobalAnsi(input);
            // The handle to this control is the callback's only way back to the panel; the list
            // callback frees it, so it must not be freed here.
            GCHandle gch = GCHandle.Alloc(this);
            IntPtr callback_data = GCHandle.ToIntPtr(gch);
            // Set before the request so that LoadHistorySafePost sees paging mode when the reply
            // arrives.
            bMore = true;
            TIMCommon.TIMMsgGetMsgList(ptr, convInfoModel.conv_type,
                pparam, CurCallbackDelegate(), callback_data);
            // The SDK copies both strings during the call; the list callback frees the handle.
            Marshal.FreeHGlobal(ptr);
            Marshal.FreeHGlobal(pparam);
        }

        #endregion

        #region 发送消息 按键方式 回车发送
        /// <summary>
        ///     按下Enter键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtmsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' and sends. Marking it handled stops the newline from being
            // typed; Ctrl+Enter gives '\n', which passes through as a line break.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                btnSend_Click(null, null);
            }
        }

        #endregion
        #region 加载及发送


        /// <summary>
        /// Group conversations show the intro and members and move the "more" link left to stay
        /// centred beside the info panel: 352 - 224 / 2 + 6 gives 246. Other conversations collapse
        /// the info panel to width 0.
        /// </summary>
        private void IMTalk_Load(object sender, EventArgs e)
        {
            if (convInfoModel.conv_type == EnumHelper.TIMConvType.kTIMConv_Group)
            {
                lbGroupInfo.Text = convInfoModel.iMGroupModel.group_detial_info_introduction;
                LoadGroupMembers(convInfoModel.groupMemberInfos);
                linkLabelMore.Location = new Point(linkLabelMore.Location.X - pnlGroupInfo.Width / 2+6,
                    linkLabelMore.Location.Y);
            }
            else
            {
                pnlGroupInfo.Width = 0;
                pnlGroupInfo.Visible = false;
            }
        }

        /// <summary>
        ///     发送消息
        /// </summary>
        /// <param name="conv_id"></param>
        /// <param name="conv_type"></param>
        /// <param name="message_Elem_Array"></param>
        /// <param name="iMMessageItemNew"></param>
        /// <returns></returns>
        public int TIMMsgSendNewMsg(
            string conv_id, EnumHelper.TIMConvType conv_type, message_elem_array message_Elem_Array,
            IMMessageItemNew iMMessageItemNew = null)
        {
            //1.1）获取请求数据指针
            IntPtr or_param = Marshal.StringToHGlobalAnsi(conv_id);

            // A null element returns -1 after freeing the conversation-id string; nothing is sent.
            if (message_Elem_Array == null)
            {
                Marshal.FreeHGlobal(or_param);
                return -1;
            }

            var type = message_Elem_Array.elem_type;
            string Json = string.Empty;
            // Each supported element type is copied into its own message model with conv id, conv
            // type, sender and a one-element list. Sound, custom and any other type leave Json
            // empty.
            switch (type)
            {
                case EnumHelper.TIMElemType.kTIMElem_Text:
                    IMMsgModelText IMMsgModelText = new IMMsgModelText();
                    IMMsgModelText.message_conv_id = conv_id;
                    IMMsgModelText.message_conv_type = conv_type;
                    IMMsgModelText.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayText IMMsgElemArrayText = new TIMMsgElemArrayText();
                    IMMsgElemArrayText.text_elem_content = message_Elem_Array.text_elem_content;
                    List<TIMMsgElemArrayText> lstMsg = new List<TIMMsgElemArrayText>();
                    lstMsg.Add(IMMsgElemArrayText);
                    IMMsgModelText.message_elem_array = lstMsg;
                    Json = JsonConvert.SerializeObject(IMMsgModelText);
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Sound:
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Image:
                    IMMsgModelImage IMMsgModelImage = new IMMsgModelImage();
                    IMMsgModelImage.message_conv_id = conv_id;
                    IMMsgModelImage.message_conv_type = conv_type;
                    IMMsgModelImage.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayImage IMMsgElemArrayImage = new TIMMsgElemArrayImage();
                    IMMsgElemArrayImage.image_elem_level = message_Elem_Array.image_elem_level;
                    IMMsgElemArrayImage.image_elem_orig_path = message_Elem_Array.image_elem_orig_path;
                    IMMsgElemArrayImage.image_elem_format = message_Elem_Array.image_elem_format;
                    List<TIMMsgElemArrayImage> lstMsgImage = new List<TIMMsgElemArrayImage>();
                    lstMsgImage.Add(IMMsgElemArrayImage);
                    IMMsgModelImage.message_elem_array = lstMsgImage;
                    Json = JsonConvert.SerializeObject(IMMsgModelImage);
                    break;
                case EnumHelper.TIMElemType.kTIMElem_File:
                    IMMsgModelFile IMMsgModelFile = new IMMsgModelFile();
                    IMMsgModelFile.message_conv_id = conv_id;
                    IMMsgModelFile.message_conv_type = conv_type;
                    IMMsgModelFile.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayFile IMMsgElemArrayFile = new TIMMsgElemArrayFile();
                    IMMsgElemArrayFile.file_elem_file_path = message_Elem_Array.file_elem_file_path;
                    IMMsgElemArrayFile.file_elem_file_name = message_Elem_Array.file_elem_file_name;
                    IMMsgElemArrayFile.file_elem_file_size = message_Elem_Array.file_elem_file_size;
                    List<TIMMsgElemArrayFile> lstMsgFile = new List<TIMMsgElemArrayFile>();
                    lstMsgFile.Add(IMMsgElemArrayFile);
                    IMMsgModelFile.message_elem_array = lstMsgFile;
                    Json = JsonConvert.SerializeObject(IMMsgModelFile);
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Custom:

                    break;
                case EnumHelper.TIMElemType.kTIMElem_Face:
                    IMMsgModelFace imModelFace = new IMMsgModelFace();
                    imModelFace.message_conv_id = conv_id;
                    imModelFace.message_conv_type = conv_type;
                    imModelFace.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayFace IMMsgElemArrayFace = new TIMMsgElemArrayFace();
                    IMMsgElemArrayFace.face_elem_buf = message_Elem_Array.face_elem_buf;
                    IMMsgElemArrayFace.face_elem_index = message_Elem_Array.face_elem_index;
                    List<TIMMsgElemArrayFace> lstMsgFace = new List<TIMMsgElemArrayFace>();
                    lstMsgFace.Add(IMMsgElemArrayFace);
                    imModelFace.message_elem_array = lstMsgFace;
                    Json = JsonConvert.SerializeObject(imModelFace);
                    break;
            }
            // Element types without a JSON body end here with -1, again freeing the
            // conversation-id string.
            if (string.IsNullOrEmpty(Json))
            {
                Marshal.FreeHGlobal(or_param);
                return -1;
            }
            // The JSON goes out through a UTF-8 marshaler, while the conversation id above uses an
            // ANSI string.
            IntPtr pparam = Utf8StringMarshaler.GetInstance().MarshalManagedToNative(Json);
            //3.1）获取异步回调结果指针
            // The SDK copies both strings during the call, so they are freed once it returns.
            int ret;
            // Only sends with a local item pass a GC handle as callback data; all other sends pass
            // IntPtr.Zero.
            if (iMMessageItemNew != null)
            {
                GCHandle gch = GCHandle.Alloc(iMMessageItemNew);
                IntPtr callback_data = GCHandle.ToIntPtr(gch);
                //3.2）发送消息
                ret = TIMCommon.TIMMsgSendNewMsg(or_param, conv_type,
                    pparam, CurSendMsgCallbackDelegate(), callback_data);
            }
            else
            {
                 ret = TIMCommon.TIMMsgSendNewMsg(or_param, conv_type,
                    pparam, CurSendMsgCallbackDelegate(), IntPtr.Zero);
            }
            Marshal.FreeHGlobal(or_param);
            Marshal.FreeHGlobal(pparam);
            // Returns the SDK call's result; the outcome of delivery arrives later through the
            // send callback.
            return ret;

        }

        #endregion

        #region 右键菜单事件

        /// <summary>
        /// Copy is enabled only when text is selected, and paste only when the clipboard holds text
        /// or an image.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (txtmsg.SelectionLength > 0)
            {
                toolStripMenuItem复制.Enabled = true;
            }
            else
            {
                toolStripMenuItem复制.Enabled = false;
            }

            if (Clipboard.ContainsImage() || Clipboard.ContainsText())
            {
                toolStripMenuItem粘贴.Enabled = true;
            }
            else
            {
                toolStripMenuItem粘贴.Enabled = false;
            }
        }

        private void toolStripMenuItem复制_Click(object sender, EventArgs e)
        {
            // Copying goes through a Ctrl+C keystroke sent to the focused control rather than a
            // direct call on txtmsg.
            SendKeys.Send("^C");
        }

        private void toolStripMenuItem粘贴_Click(object sender, EventArgs e)
        {
            // The clipboard is checked again at click time, because it may have changed since the
            // menu opened.
            if (Clipboard.ContainsText() || Clipboard.ContainsImage())
            {
                txtmsg.Paste();
            }
        }

        #endregion

        /// <summary>
        /// Safe to call from any thread: the member list is rebuilt on the UI thread through the
        /// captured scheduler.
        /// </summary>
        public void LoadGroupMembers(List<GroupMemberInfo> groupMemberInfos)
        {
              Task.Factory.StartNew(LoadMembers, groupMemberInfos, CancellationToken.None, TaskCreationOptions.None, scheduler);
        }
        private void LoadMembers(object _groupMemberInfos)
        {
            List<GroupMemberInfo> groupMemberInfos = _groupMemberInfos as List<GroupMemberInfo>;
            // Members go under the first list item, the "群成员" group created in the designer, which
            // is emptied before each rebuild.
            if(chatListMembers.Items[0].SubItems.Count>0)
                chatListMembers.Items[0].SubItems.Clear();
            chatListMembers.IconSizeMode = ChatListItemIcon.White;
            Image   HeadImage = null;

            for (int i = 0; i < groupMemberInfos.Count; i++)
            {
                ChatListSubItem chat = new ChatListSubItem();
                HeadImage = PageHelper.LoadHeadImage(groupMemberInfos[i].group_member_info_identifier,
                     groupMemberInfos[i].iMUserModel.user_profile_face_url);
                // Each head image is cut to an ellipse over its full size before it is shown.
                HeadImage = ImageHelp.CutEllipse(HeadImage,
                                               new Rectangle(0, 0, HeadImage.Width, HeadImage.Height),
                                               new Size(HeadImage.Width, HeadImage.Height));
                chat.HeadImage = HeadImage;
                // The display name prefers the group name card, then the profile nick name, then
                // the member identifier; a member with an empty card and nick shows its
                // identifier.
                if (!string.IsNullOrEmpty(groupMemberInfos[i].group_member_info_name_card))
                    chat.DisplayName = groupMemberInfos[i].group_member_info_name_card;
                else if (!string.IsNullOrEmpty(groupMemberInfos[i].iMUserModel.user_profile_nick_name))
                    chat.DisplayName = groupMemberInfos[i].iMUserModel.user_profile_nick_name;
                else
                    chat.DisplayName = groupMemberInfos[i].group_member_info_identifier;
                chat.Tag = groupMemberInfos[i];
                // "经销商" is the default label, replaced below for the two recognised user types.
                chat.PersonalMsg = "经销商";
                UserModel userModel = groupMemberInfos[i].userModel;
                if (userModel == null)
                {
                    // A missing user model is looked up by matching txToken to the member
                    // identifier and stored back on the member, so later rebuilds skip the search;
                    // it may stay null.
                    UserModel newUserModel = SysData.CurUserModels().Find(u => u.txToken == groupMemberInfos[i].group_member_info_identifier);
                    userModel = newUserModel;
                    groupMemberInfos[i].userModel = newUserModel;
                }
                // Type 1 is labelled 修理厂 and type 4 客服, each with a name prefix and the VIP mark;
                // any other type or a null model keeps the default label.
                if (userModel != null && userModel.type == 1)
                {
                    chat.DisplayName = "修理厂-" + chat.DisplayName;
                    chat.IsVip = true;
                    chat.PersonalMsg = "修理厂";
                }
                else if (userModel != null && userModel.type == 4)
                {
                    chat.DisplayName = "客服-" + chat.DisplayName;
                    chat.IsVip = true;
                    chat.PersonalMsg = "客服";
                }
                // NicName copies the final display name, prefix included.
                chat.NicName = chat.DisplayName;
                chatListMembers.Items[0].SubItems.Add(chat);
            }
        }

        #region 截图
        private void StartCapture()
        {
            // A disposed capture form is replaced; otherwise the same form is shown again. The
            // form is given txtmsg as its target.
            if (m_frmCapture == null || m_frmCapture.IsDisposed)
                m_frmCapture = new FrmCapture(txtmsg);
            m_frmCapture.Show();
        }

        #endregion

        private void chatListMembers_DoubleClickSubItem(object sender, ChatListEventArgs e, MouseEventArgs es)
        {
            if (e.SelectSubItem != null)
            {
                // The sub-item's Tag holds the GroupMemberInfo set in LoadMembers, and
                // double-clicking it opens a conversation with that member through
                // MainForm.ConvCreate.
                GroupMemberInfo groupMemberInfo = e.SelectSubItem.Tag as GroupMemberInfo;
                MainForm mf = Application.OpenForms["MainForm"] as MainForm;
                if (mf != null)
                {
                    mf.ConvCreate(groupMemberInfo);
                }
            }
        }

        /// <summary>
        /// Wired to the screenshot image in the designer.
        /// </summary>
        private void zgImage1_Click(object sender, EventArgs e)
        {
            StartCapture();
        }

        #region 播放语音

        private void vlcControl1_VlcLibDirectoryNeeded(object sender, Vlc.DotNet.Forms.VlcLibDirectoryNeededEventArgs e)
        {
            try
            {
                // The entry assembly's folder is only checked for null; the library path itself is
                // built from Application.StartupPath.
                var currentAssembly = Assembly.GetEntryAssembly();
                var currentDirectory = new FileInfo(currentAssembly.Location).DirectoryName;
                if (currentDirectory == null)
                    return;
                // The player loads libvlc from the libvlc\win-x86 folder under the startup path.
                e.VlcLibDirectory = new DirectoryInfo(Application.StartupPath + @"\libvlc\win-x86\");
            }
            catch (SystemException err)
            {
                // A failure is logged with the expected library path and otherwise ignored, so the
                // player is left without a library directory.
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), err.Message + "||" + Application.StartupPath + "\\libvlc\\win-x86\\"));
            }
        }

        private void vlcControl1_Stopped(object sender, Vlc.DotNet.Core.VlcMediaPlayerStoppedEventArgs e)
        {
            // CurIMMessageItemNew must be set by whoever starts playback. A length over 1030
            // always resets its voice icon; a shorter one resets it only when the state is Error,
            // Ended or Stopped.
            if (vlcControl1.Length > 1030)
                CurIMMessageItemNew.imgVioce.Image = Resources.我的语音1;
            else if (vlcControl1.State == MediaStates.Error || vlcControl1.State == MediaStates.Ended
                     || vlcControl1.State == MediaStates.Stopped)
                CurIMMessageItemNew.imgVioce.Image = Resources.我的语音1;

        }

        private void vlcControl1_EndReached(object sender, Vlc.DotNet.Core.VlcMediaPlayerEndReachedEventArgs e)
        {
            // For clips under 1500 ms the handler sleeps for the clip length before resetting the
            // icon; an 800 ms clip blocks this event thread for 800 ms.
            if (vlcControl1.Length < 1500)
                System.Threading.Thread.Sleep(Convert.ToInt32(vlcControl1.Length));
            CurIMMessageItemNew.imgVioce.Image = Resources.我的语音1;
        }

        #endregion

        #region 更新消息发送状态

        /// <summary>
        /// Compares only the conversation's last message with each shown item of that name, and
        /// recalls the item when the server copy is revoked but the local one is not yet.
        /// </summary>
        public void UpdateMessagesStatus(ConvInfoModel convInfo)
        {
            for (int i = 0; i < pnlmain.Controls.Count; i++)
            {
                if (pnlmain.Controls[i].Name == "IMMessageItemNew")
                {
                    IMMessageItemNew tmpControl = pnlmain.Controls[i] as IMMessageItemNew;
                    // Items without a model, or a conversation with no last message, are skipped.
                    if (GeneralUtil.IsNull(tmpControl.model) || GeneralUtil.IsNull(convInfo.conv_last_msg))
                    {
                        continue;
                    }
                    if (tmpControl.model.message_unique_id == convInfo.conv_last_msg.message_unique_id
                       )
                    {
                        if (tmpControl.model.message_status != EnumHelper.TIMMsgStatus.kTIMMsg_Revoked
                            && convInfo.conv_last_msg.message_status == EnumHelper.TIMMsgStatus.kTIMMsg_Revoked)
                            tmpControl.RecallMsg();
                    }
                }
            }
        }
        #endregion
    }
}
