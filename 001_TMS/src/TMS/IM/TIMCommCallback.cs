/*
 * Receives the native IM SDK's callbacks and carries their results into the WinForms UI. The
 * delegates declare the Cdecl signatures the SDK calls, and the static methods match them. Each
 * handler decodes UTF-8 JSON from native pointers with Utf8StringMarshaler and deserializes it
 * with JsonHelper. It turns user_data back into the object the requester registered, such as
 * MainForm, IMTalk, IMUserItem, IMMessageItemNew or the conversation list, through
 * GCHandle.FromIntPtr. Results flow into MainForm and its controls. The shared list from
 * SysData.CurConvInfoModels is locked around each change.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// IM回调函数
    /// </summary>
    public static class TIMCommCallback
    {
        /// <summary>
        /// Cdecl matches how the SDK invokes callbacks; desc and json_params are native pointers
        /// decoded by the handlers, and user_data echoes back whatever was passed with the request.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void CallbackDelegate(int code, IntPtr desc, IntPtr json_params, IntPtr user_data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void TIMConvEventCallbackDelegate(EnumHelper.TIMConvEvent conv_event, IntPtr json_conv_array, IntPtr user_data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void TIMGroupTipsEventCallbackDelegate(IntPtr json_group_tip_array, IntPtr user_data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void TIMKickedOfflineCallbackDelegate(IntPtr user_data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void TIMLogCallbackDelegate(EnumHelper.TIMLogLevel level, IntPtr log, IntPtr user_data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void TIMMsgReadedReceiptCallbackDelegate(IntPtr json_msg_readed_receipt_array, IntPtr user_data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public delegate void TIMNetworkStatusListenerCallbackDelegate(EnumHelper.TIMNetworkStatus status, int code, IntPtr desc, IntPtr user_data);

        /// <summary>
        /// Every parameter is an IntPtr, so the Ansi charset changes no marshaling.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate void TIMRecvNewMsgCallbackDelegate(IntPtr json_msg_array, IntPtr user_data);
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackLogin(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            if (code == 0)
            {

            }
        }
        /// <summary>
        /// 删除会话
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackConvDelete(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            // Only a successful delete touches the UI; user_data must be a GCHandle to the
            // IMUserItem row of that conversation.
            if (code == 0)
            {
                MainForm f = Application.OpenForms["MainForm"] as MainForm;
                if (f != null)
                {
                    GCHandle gch = GCHandle.FromIntPtr(user_data);
                    IMUserItem user = (IMUserItem)gch.Target;
                    user.Parent.Controls.Remove(user);
                    // Removing a row shrinks userHeight by 60, e.g. from 300 to 240.
                    f.userHeight -= 60;
                    // The list returned by CurConvInfoModels is also the lock object for other
                    // code, so it must be the same instance on each call.
                    lock (SysData.CurConvInfoModels())
                    {
                        SysData.CurConvInfoModels().Remove(user.CurrConvInfoModel);
                    }
                    // The chat panel is cleared whichever conversation it was showing.
                    f.pnlTalk.Controls.Clear();
                    f.Refresh();
                }
            }
        }

        /// <summary>
        ///  创建会话
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackConvCreate(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            if (code == 0)
            {

            }
        }

        /// <summary>
        /// IM行为回调
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackMsgSendNewMsg(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            // The main form is found by name; if it is not open, the result is dropped without
            // logging.
            MainForm f = Application.OpenForms["MainForm"] as MainForm;
            try
            {
                if (f != null)
                {
                    if (code == 0)
                    {
                        // Here json_params holds the sent message as one JSON object, not an
                        // array.
                        object ob = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_params);
                        MessageModel model = JsonHelper.ToObject<MessageModel>(ob);
                        //普通消息
                        if (model.message_elem_array == null || model.message_elem_array.Count == 0) return;
                        // Only the first element picks the branch. An image send updates the
                        // placeholder item passed as user_data by hiding its spinner and storing
                        // the returned model. Any other kind is wrapped in a one-item list for
                        // SetMsgValue.
                        if (model.message_elem_array[0].elem_type == EnumHelper.TIMElemType.kTIMElem_Image)
                        {
                            GCHandle gch = GCHandle.FromIntPtr(user_data);
                            IMMessageItemNew mmi = (IMMessageItemNew)gch.Target;
                            mmi.imgLoading1.Visible = false;
                            mmi.model = model;
                        }
                        else
                        {
                            List<MessageModel> list = new List<MessageModel>();
                            list.Add(model);
                            f.SetMsgValue(list);
                        }

                    }
                    else
                    {
                        // A nonzero code comes with a UTF-8 description, passed along with the
                        // code to ErrorCode.
                        f.ErrorCode(code, Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(desc).ToString());
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged instead of rethrown, so none escapes back into the SDK's
                // native caller.
                TxtLog.Log(LogType.Fatal, e.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// IM事件回调
        /// </summary>
        /// <param name="json_msg_array"></param>
        /// <param name="user_data"></param>
        public static void CallbackRecvNewMsg(IntPtr json_msg_array, IntPtr user_data)
        {
            // The payload is a JSON array, so a batch of messages reaches SetMsgValue in one call;
            // parsing and handle resolution run before the try, so only SetMsgValue's errors are
            // logged.
            object ob = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_msg_array);
            List<MessageModel> model = JsonHelper.ToObject<List<MessageModel>>(ob);
            GCHandle gch = GCHandle.FromIntPtr(user_data);
            // Here user_data is a handle to MainForm itself, not a lookup through OpenForms.
            MainForm f = (MainForm)gch.Target;
            try
            {
                if (f != null)
                {
                    f.SetMsgValue(model);
                }
            }
            catch (Exception e)
            {
                TxtLog.Log(LogType.Fatal, e.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// 已读上报结果回调
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackMsgReportReaded(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            if (code == 0)
            {
            }
        }

        /// <summary>
        /// 设置配置回调函数
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackSetConfig(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            if (code == 0)
            {
            }
        }

        /// <summary>
        /// 已读回执
        /// </summary>
        /// <param name="json_msg_array"></param>
        /// <param name="user_data"></param>
        public static void CallbackMsgReadedReceipt(IntPtr json_msg_array, IntPtr user_data)
        {
        }

        /// <summary>
        /// IM下线回调
        /// </summary>
        /// <param name="user_data"></param>
        public static void CallbackTIMKickedOffline(IntPtr user_data)
        {
            // IM下线
            TIMCommon.TIMUninit();
            // The notice comes after TIMUninit, so the IM session is already shut down while it
            // shows.
            ClientHelper.ShowMsg("您的账号在别处登录!");
            GC.Collect();
            Program.Run.Close();
            string appDic = Public.AppPath();
            string appName = Public.AppName();
            IniHelper ini = new IniHelper(appDic + "/" + appName + ".ini");
            // Sets 账号设置/自动登录 to 0 in AppPath/AppName.ini; writing it before Restart leaves the
            // value on disk for the next process.
            ini.Writue("账号设置", "自动登录", "0");
            Application.Restart();
        }

        /// <summary>
        /// 网络相关回调
        /// </summary>
        /// <param name="status"></param>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="user_data"></param>
        public static void CallbackTIMNetworkStatusListener(EnumHelper.TIMNetworkStatus status, int code, IntPtr desc, IntPtr user_data)
        {
            if (code == 0)
            {
            }
        }

        /// <summary>
        /// 自己拉取本地或者后台消息  数据回调
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackGetMsgList(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            MainForm f = Application.OpenForms["MainForm"] as MainForm;
            try
            {
                if (code == 0)
                {
                    // user_data is a handle to the IMTalk that asked for history; finally frees it
                    // on every path, so this callback must arrive exactly once per request.
                    GCHandle gch = GCHandle.FromIntPtr(user_data);
                    IMTalk talk = (IMTalk)gch.Target;
                    object ob = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_params);
                    List<MessageModel> model = JsonHelper.ToObject<List<MessageModel>>(ob);
                    // Sorts ascending by server time before loading, e.g. times 30, 10 and 20 load
                    // as 10, 20, 30.
                    model.Sort((p1, p2) => p1.message_server_time.CompareTo(p2.message_server_time));
                    talk.LoadHistoryMsg(model);
                }
                else
                {
                    f.ErrorCode(code, Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(desc).ToString());
                }
            }
            catch (Exception e)
            {
                TxtLog.Log(LogType.Fatal, e.ToString());
            }
            finally
            {
                // Each list request allocates the handle to its talk; it is freed once answered.
                GCHandle.FromIntPtr(user_data).Free();
            }
        }


        /// <summary>
        /// 日志
        /// </summary>
        /// <param name="level"></param>
        /// <param name="log"></param>
        /// <param name="user_data"></param>
        public static void CallbackTIMLog(EnumHelper.TIMLogLevel level, IntPtr log, IntPtr user_data)
        {

        }

        /// <summary>
        /// 事件
        /// </summary>
        /// <param name="json_group_tip_array"></param>
        /// <param name="user_data"></param>
        public static void CallbackGroupTipsEvent(IntPtr json_group_tip_array, IntPtr user_data)
        {
            // The tip payload is read as one JSON object whose group_tips_elem_group_id names the
            // group; a missing key throws before the try.
            object ob = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_group_tip_array);
            Dictionary<string, object> model = JsonHelper.ToObject<Dictionary<string, object>>(ob);
            string conv_id = model["group_tips_elem_group_id"].ToString();
            GCHandle gch = GCHandle.FromIntPtr(user_data);
            MainForm f = (MainForm)gch.Target;
            try
            {
                if (f != null)
                {
                    List<string> id = new List<string>();
                    id.Add(conv_id);
                    // The id is serialized as a one-element JSON array, e.g. g1 becomes ["g1"],
                    // then copied as ANSI for the native call.
                    string convId = JsonConvert.SerializeObject(id);
                    IntPtr convIntPtr = Marshal.StringToHGlobalAnsi(convId);
                    lock (SysData.CurConvInfoModels())
                    {
                        // A new GCHandle to the shared conversation list travels as user_data so
                        // the group-info callback can reach the list; this method does not free
                        // it.
                        GCHandle gch1 = GCHandle.Alloc(SysData.CurConvInfoModels());
                        IntPtr user_data1 = GCHandle.ToIntPtr(gch1);
                        // The request is issued while the list's lock is held.
                        TIMCommon.TIMGroupGetGroupInfoList(convIntPtr, f.CurCallbackGetGroupInfoListDelegate(), user_data1);
                    }
                    // The SDK copies the ids during the call.
                    Marshal.FreeHGlobal(convIntPtr);

                }
            }
            catch (Exception e)
            {
                TxtLog.Log(LogType.Fatal, e.ToString());
            }
            finally
            {
            }
        }

        /// <summary>
        /// 撤销消息
        /// </summary>
        /// <param name="code"></param>
        /// <param name="desc"></param>
        /// <param name="json_params"></param>
        /// <param name="user_data"></param>
        public static void CallbackMsgRevoke(int code, IntPtr desc, IntPtr json_params, IntPtr user_data)
        {
            // desc is decoded on every path, success or not.
            string msg = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(desc).ToString();
            if (code == 0)
            {
                // On success user_data resolves to the message item, which then shows itself as
                // recalled.
                GCHandle gch = GCHandle.FromIntPtr(user_data);
                IMMessageItemNew ItemNew = (IMMessageItemNew)gch.Target;
                ItemNew.RecallMsg();
            }
            else
            {
                // Every nonzero code gives the same timeout message.
                ClientHelper.ShowError("撤销失败，消息已经超时无法撤销", 0);
            }
        }

        /// <summary>
        /// Handles every conversation event kind alike, since convEvent is never read; user_data
        /// must be a handle to MainForm, and nothing changes unless a chat is open with a
        /// conversation model.
        /// </summary>
        public static void CallbackConvEvent(EnumHelper.TIMConvEvent convEvent, IntPtr json_conv_array, IntPtr user_data)
        {
            object ob = Utf8StringMarshaler.GetInstance().MarshalNativeToManaged(json_conv_array);
            GCHandle gch = GCHandle.FromIntPtr(user_data);
            MainForm f = (MainForm)gch.Target;
            List<ConvInfoModel> model = JsonHelper.ToObject<List<ConvInfoModel>>(ob);
            if (f.talk != null && f.talk.convInfoModel != null)
            {
                foreach (ConvInfoModel m in model)
                {
                    // Every conversation in the event goes through SetRecallLastMsg first,
                    // including the user's own and the open one.
                    f.SetRecallLastMsg(m);
                    // The user's own conversation id goes no further, and the loop goes on with
                    // the conversations after it in the array.
                    if (m.conv_id == SysData.IMUserID)
                    { continue; }

                    // The open conversation also gets its read status; later entries in the same
                    // event are still updated.
                    if (m.conv_id == f.talk.convInfoModel.conv_id)
                    {
                        f.talk.UpdateMessagesStatus(m);
                        continue;
                    }
                }
            }
        }
    }
}
