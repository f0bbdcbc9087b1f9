using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Utils;

namespace TMS.IM
{
    /// <summary>
    /// 腾讯IM接口
    /// </summary>
    public static class TIMCommon
    {
        /// <summary>
        /// 获取SDK的版本号，返回的版本号性质上是一个上涨的10进制数（返回整数9，代表版本号v0.0.9）。
        /// </summary>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMGetSDKVersion();


        /// <summary>
        ///  初始化SDK
        /// </summary>
        /// <param name="appid">腾讯云会话系统分配的appid，
        /// 唯一识别客户端的合法性，请联系 support@tim.qq.com 申请（必填）</param>
        /// <param name="conf">SDK 配置信息</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMInit(ulong appid, IntPtr conf);

        /// <summary>
        /// 反初始化SDK
        /// </summary>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMUninit();

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="user_id"> 登录用户id，限制32字节</param>
        /// <param name="user_sig"> 鉴权签名，限制512字节</param>
        /// <param name="callback">凭证过期，需UI提示用户重新输入凭证，再调用此接口登录</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMLogin(IntPtr user_id, IntPtr user_sig, TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 设置配置
        /// </summary>
        /// <param name="json_config">配置json字符串</param>
        /// <param name="callback">设置配置回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>

        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMSetConfig(IntPtr json_config, TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 退出登录
        /// </summary>
        /// <param name="callback">退出当前登录用户调用回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMLogout(TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 获取用户资料
        /// </summary>
        /// <param name="json_get_user_profile_list_param">
        /// {
        /// "identifier_identifier_array"：指定那些用户
        /// </param>
        /// <param name="callback">获取成功通过该回调函数给出结果， 结果json定义见shared/tim_profile.h 头部注释</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMProfileGetUserProfileList(IntPtr json_get_user_profile_list_param,
            TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 拉取群信息
        /// </summary>
        /// <param name="json_group_getinfo_param"> 群组属性复合查询，如需要同时查询群名称，群成员列表，
        /// 只需要 {GET_NAME=true GET_MEMBERS=true}即可，支持的查询类型定义见shared/tim_group.h 
        /// TIMGroupFlag（如需拉取多个群的信息，群id之间用 ‘|’连接）</param>
        ///{
        /// "group_getinfo_option": {
        ///    "group_detail_info_filter": (int), //群详细资料拉取filter
        ///   "group_member_info_filter": (int) //群成员资料拉取filter
        ///},
        ///  "group_getinfo_identifier_array": [ //要拉取信息的群 Id
        ///    "123threetwo1",
        ///   "threetwo123three"
        /// ],
        ///}
        /// <param name="callback"> 获取成功通过该回调函数给出结果， 结果json定义见shared/tim_group.h 头部注释</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMGroupGetGroupInfoList(IntPtr json_group_getinfo_param,
            TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 拉取群成员信息
        /// </summary>
        /// <param name="json_group_getmeminfos_param">群组拉取成员信息复合查询，如需要同时查询群名称，群成员资料，
        /// 只需要 {GET_NAME=true GET_MEMBERS=true}  支持的查询类型定义见shared/tim_group.h 
        ///{
        ///"group_getmemberlist_filter":(int) //群成员信息拉取filter
        ///"group_getmemberlist_idenfifier":"10086" //群 ID
        ///"group_getmemberlist_next_seq":1524096000 //拉取群成员信息请求的起点，第次拉取传 0
        ///"group_getmemberlist_count":20  //此次拉取的成员信息个数，推荐每次拉取 20 个
        ///}</param>
        /// <param name="callback">获取成功通过该回调函数给出结果， 结果json定义见shared/tim_group.h 头部注释</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMGroupGetMemberInfoList(IntPtr json_group_getmeminfos_param,
            TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 创建会话
        /// </summary>
        /// <param name="user_id">创建会话 id，对于单聊会话是对方的userid，对于群聊会话是群组id（规则）</param>
        /// <param name="conv_type">会话类型， 定义见shared/tim_msg.h  表TIMConvType</param>
        /// <param name="callback">创建会话回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMConvCreate(IntPtr user_id, EnumHelper.TIMConvType conv_type, TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 删除会话
        /// </summary>
        /// <param name="user_id">要删除的会话 id，对于单聊会话是对方的userid，对于群聊会话是群组id（规则）</param>
        /// <param name="conv_type">会话类型</param>
        /// <param name="callback">删除会话回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMConvDelete(IntPtr user_id, EnumHelper.TIMConvType conv_type, TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="conv_id">会话ID</param>
        /// <param name="conv_type">会话类型</param>
        /// <param name="json_msg_param">消息体参数见TIMMessageParam定义</param>
        /// <param name="callback">消息行为回调(消息上屏/消息进DB成功失败均触发该回调)</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMMsgSendNewMsg(IntPtr conv_id, EnumHelper.TIMConvType conv_type, IntPtr json_msg_param, TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="conv_id">会话ID</param>
        /// <param name="conv_type">会话类型</param>
        /// <param name="message_Elem_Array">消息体</param>
        /// <returns></returns>
        private static int TIMMsgSendNewMsg(string conv_id, EnumHelper.TIMConvType conv_type, message_elem_array message_Elem_Array)
        {
            // The ANSI copy of conv_id is made before the null and empty checks, so the -1 return
            // paths free it too.
            IntPtr ptrId = Marshal.StringToHGlobalAnsi(conv_id);
            // Returns -1 without calling the SDK when there is no element; the same -1 covers
            // element types with no builder below.
            if (message_Elem_Array == null) { Marshal.FreeHGlobal(ptrId); return -1; }
            EnumHelper.TIMElemType elemType = message_Elem_Array.elem_type;
            string msg = string.Empty;
            switch (elemType)
            {
                // Each supported type is sent as a message holding exactly one element, copied
                // from the fields that type uses.
                case EnumHelper.TIMElemType.kTIMElem_Text:
                    IMMsgModelText text = new IMMsgModelText();
                    text.message_conv_id = conv_id;
                    text.message_conv_type = conv_type;
                    text.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayText msg1 = new TIMMsgElemArrayText();
                    msg1.text_elem_content = message_Elem_Array.text_elem_content;
                    List<TIMMsgElemArrayText> ar1 = new List<TIMMsgElemArrayText>();
                    ar1.Add(msg1);
                    text.message_elem_array = ar1;
                    msg = JsonConvert.SerializeObject(text);
                    break;
                // Sound and custom elements build no JSON, so they fall through to the -1 return.
                case EnumHelper.TIMElemType.kTIMElem_Sound:
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Image:
                    IMMsgModelImage image = new IMMsgModelImage();
                    image.message_conv_id = conv_id;
                    image.message_conv_type = conv_type;
                    image.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayImage msg3 = new TIMMsgElemArrayImage();
                    msg3.image_elem_level = message_Elem_Array.image_elem_level;
                    msg3.image_elem_orig_path = message_Elem_Array.image_elem_orig_path;
                    msg3.image_elem_format = message_Elem_Array.image_elem_format;
                    List<TIMMsgElemArrayImage> ar3 = new List<TIMMsgElemArrayImage>();
                    ar3.Add(msg3);
                    image.message_elem_array = ar3;
                    msg = JsonConvert.SerializeObject(image);
                    break;
                case EnumHelper.TIMElemType.kTIMElem_File:
                    IMMsgModelFile file = new IMMsgModelFile();
                    file.message_conv_id = conv_id;
                    file.message_conv_type = conv_type;
                    file.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayFile msg4 = new TIMMsgElemArrayFile();
                    msg4.file_elem_file_path = message_Elem_Array.file_elem_file_path;
                    msg4.file_elem_file_name = message_Elem_Array.file_elem_file_name;
                    msg4.file_elem_file_size = message_Elem_Array.file_elem_file_size;
                    List<TIMMsgElemArrayFile> ar4 = new List<TIMMsgElemArrayFile>();
                    ar4.Add(msg4);
                    file.message_elem_array = ar4;
                    msg = JsonConvert.SerializeObject(file);
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Custom:
                    break;
                case EnumHelper.TIMElemType.kTIMElem_Face:
                    IMMsgModelFace face = new IMMsgModelFace();
                    face.message_conv_id = conv_id;
                    face.message_conv_type = conv_type;
                    face.message_sender = SysData.IMUserID;
                    TIMMsgElemArrayFace msg2 = new TIMMsgElemArrayFace();
                    msg2.face_elem_buf = message_Elem_Array.face_elem_buf;
                    msg2.face_elem_index = message_Elem_Array.face_elem_index;
                    List<TIMMsgElemArrayFace> ar2 = new List<TIMMsgElemArrayFace>();
                    ar2.Add(msg2);
                    face.message_elem_array = ar2;
                    msg = JsonConvert.SerializeObject(face);
                    break;
                default:
                    break;
            }
            // An empty msg means the element type is unsupported, and -1 is returned instead of an
            // SDK result code.
            if (string.IsNullOrEmpty(msg)) { Marshal.FreeHGlobal(ptrId); return -1; }
            // The message body is passed as UTF-8 so that non-ASCII text survives, while conv_id
            // above is marshalled as ANSI.
            IntPtr msgPtr = Utf8StringMarshaler.GetInstance().MarshalManagedToNative(msg);
            // The delegate is kept in a static field, so it stays alive until the SDK calls it. A
            // zero user_data means the image branch of CallbackMsgSendNewMsg cannot resolve its
            // target. The SDK copies both strings during the call.
            int ret = TIMMsgSendNewMsg(ptrId, conv_type, msgPtr, sendNewMsgCallback, IntPtr.Zero);
            Marshal.FreeHGlobal(ptrId);
            Marshal.FreeHGlobal(msgPtr);
            return ret;
        }

        private static readonly TIMCommCallback.CallbackDelegate sendNewMsgCallback = new TIMCommCallback.CallbackDelegate(TIMCommCallback.CallbackMsgSendNewMsg);

        /// <summary>
        /// 获取会话列表
        /// </summary>
        /// <param name="callback">回调函数</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMConvGetConvList(TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMGroupGetJoinedGroupList(TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 获取消息列表
        /// </summary>
        /// <param name="conv_id">会话 id，对于单聊会话是对方的userid，对于群聊会话是群组id（规则）</param>
        /// <param name="conv_type">会话类型</param>
        /// <param name="json_get_msg_param">通过 结果json定义见shared/tim_msg.h 头部注释（null表示不关心）
        ///{
        ///"msg_getmsglist_param_identifier":"group_sender" //会话id
        ///"msg_getmsglist_param_islocal":true(bool), // 是否只获取本地缓存
        ///"msg_getmsglist_param_isring":false(bool), // 首次拉取是否设置C2C单聊，自已发送的消息为已读状态
        ///"msg_getmsglist_param_isforward":false(bool), //是否向前获取
        ///"msg_getmsglist_param_last_msg":"", //拉取起点消息,第一次填""；若需要增量获取，只需要将最后一条消息即可
        ///"msg_getmsglist_param_count":20(int),//拉去的消息条目数目,第一次拉增量也是
        ///}</param>
        /// <param name="callback">获取调用结果回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        /// <returns></returns>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMMsgGetMsgList(IntPtr conv_id, EnumHelper.TIMConvType conv_type, IntPtr json_get_msg_param,
            TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 上报已读
        /// </summary>
        /// <param name="conv_id">会话 id，对于单聊会话是对方的userid，对于群聊会话是群组id（规则）</param>
        /// <param name="conv_type">会话类型</param>
        /// <param name="json_msg_param">消息体参</param>
        /// <param name="callback">上报结果回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMMsgReportReaded(IntPtr conv_id, EnumHelper.TIMConvType conv_type, IntPtr json_msg_param,
            TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 群tips回调
        /// </summary>
        /// <param name="callback">群组状态变更回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>

        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMSetGroupTipsEventCallback(TIMCommCallback.TIMGroupTipsEventCallbackDelegate callback,
            IntPtr user_data);

        /// <summary>
        /// 撤销消息
        /// </summary>
        /// <param name="conv_id">要撤回消息的会话 id，对于单聊会话是对方的userid，对于群聊会话是群组id（规则）</param>
        /// <param name="conv_type">会话类型</param>
        /// <param name="json_msg_param">要撤回消息的会话（json格式）</param>
        /// <param name="callback">撤回回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern int TIMMsgRevoke(IntPtr conv_id, EnumHelper.TIMConvType conv_type, IntPtr json_msg_param,
            TIMCommCallback.CallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 新消息回调
        /// </summary>
        /// <param name="callback">回调函数</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMAddRecvNewMsgCallback(TIMCommCallback.TIMRecvNewMsgCallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 已读回执回调
        /// </summary>
        /// <param name="callback">已读回执回调，包括个人消息被对方读取和群消息被他人读取回执</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMSetMsgReadedReceiptCallback(TIMCommCallback.TIMMsgReadedReceiptCallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 日志回调注册回调
        /// </summary>
        /// <param name="callback">日志回调注册回调</param>
        /// <param name="user_data">timsdk根据setLogCbLevel注册的lop level回调log信息，log以json结构回调上来</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMSetLogCallback(TIMCommCallback.TIMLogCallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 踢下线回调注册
        /// </summary>
        /// <param name="callback">注册用户被踢下线的回调，用户可以据此做相应的处理</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMSetKickedOfflineCallback(TIMCommCallback.TIMKickedOfflineCallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 网络相关回调注册
        /// </summary>
        /// <param name="callback">TIMNetworkStatusListenerCallback 通过该回调函数回调通知状态变更
        /// （定义见shared/tim_comm.h TIMNetworkStatus）</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便
        /// 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMSetNetworkStatusListenerCallback(TIMCommCallback.TIMNetworkStatusListenerCallbackDelegate callback, IntPtr user_data);

        /// <summary>
        /// 会话事件回调
        /// </summary>
        /// <param name="callback">会话事件回调</param>
        /// <param name="user_data">用户自定义数据，在回调函数中带回该值，用于传递回调者的this指针，以便 在回调函数中 通过this调用回调实现对应的实例方法</param>
        [DllImport("imsdk.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Auto)]
        public static extern void TIMSetConvEventCallback(TIMCommCallback.TIMConvEventCallbackDelegate callback, IntPtr user_data);
    }
}
