using System.Collections.Generic;

namespace TMS.IM
{
    /// <summary>
    /// IM 会话；iMUserModel / iMGroupModel / groupMemberInfos 由程序另行查询后填入。
    /// </summary>
    public class ConvInfoModel
    {
        /// <summary>
        /// This is compared with AppConfig.SystemId to find the system conversation.
        /// </summary>
        public string conv_id { get; set; }
        public EnumHelper.TIMConvType conv_type { get; set; }
        /// <summary>
        /// This is raised per incoming message from others and set to 0 when the conversation is
        /// opened.
        /// </summary>
        public int conv_unread_num { get; set; }
        public bool conv_is_has_lastmsg { get; set; }
        public MessageModel conv_last_msg { get; set; }
        /// <summary>
        /// This is null until FillConvInfo finds a profile. It is never set for group
        /// conversations.
        /// </summary>
        public IMUserModel iMUserModel { get; set; }
        public IMGroupModel iMGroupModel { get; set; }
        /// <summary>
        /// This is null for single chats. For groups it is replaced on every refresh.
        /// </summary>
        public List<GroupMemberInfo> groupMemberInfos { get; set; }
    }

    /// <summary>IM 用户资料</summary>
    public class IMUserModel
    {
        public string user_profile_nick_name { get; set; }
        public string user_profile_face_url { get; set; }
    }

    /// <summary>IM 群资料</summary>
    public class IMGroupModel
    {
        public string group_detial_info_group_name { get; set; }
        public string group_detial_info_face_url { get; set; }
        public string group_detial_info_introduction { get; set; }
    }

    /// <summary>群成员</summary>
    public class GroupMemberInfo
    {
        public string group_member_info_identifier { get; set; }
        public string group_member_info_name_card { get; set; }
        public IMUserModel iMUserModel { get; set; }
        public UserModel userModel { get; set; }
    }
}
