/*
 * Groups the program's enums as nested types of EnumHelper: waybill, waybill detail and payment
 * states, and, in the im region, conversation, message, group, image, log and network codes. Every
 * member has an explicit value, so a cast or a stored integer maps by number, not by declaration
 * order.
 */
namespace TMS.IM
{
    public class EnumHelper
    {
        /// <summary>
        /// Values are gapped (0, 2, 3, 5, 8, 10 and on to 350). Casting an unlisted integer, such
        /// as 1, gives an unnamed WayBillStatus rather than an error, so check with Enum.IsDefined
        /// when the integer comes from outside.
        /// </summary>
        public enum WayBillStatus {
            待审核 = 0,
            揽货中 = 2,
            待寄方付运费 = 3,
            已审核 = 5,
            已入库 = 8,
            待摆渡 = 10,
            摆渡中 = 20,
            待中转 = 40,
            中转中 = 50,
            待配送 = 60,
            配送中 = 70,
            已签收 = 200,
            已退货 = 250,
            已作废 = 300,
            已驳回 = 350
        }

        /// <summary>
        /// Contiguous from 0 to 7 and independent of WayBillStatus, even where the two share a
        /// name: 已签收 is 200 there and 6 here.
        /// </summary>
        public enum WayBillDetailStatus {
            待揽货 = 0,
            已揽货 = 1,
            运输中 = 2,
            配送中 = 3,
            取消发货 = 4,
            已退货 = 5,
            已签收 = 6,
            已拒收 = 7
        }

        /// <summary>
        /// Starts at 1, so default(PayType), the value of an unset field, is 0 and matches no named
        /// member.
        /// </summary>
        public enum PayType {
            寄方付 = 1,
            收方付 = 2,
            回单付 = 3,
        }

        public enum PayStatus {
            未支付 = 0,
            已支付 = 1
        }
        #region im
        public enum TIMConvEvent
        {
            kTIMConvEvent_Add = 0,
            kTIMConvEvent_Del = 1,
            kTIMConvEvent_Update = 2
        }

        /// <summary>
        /// kTIMConv_Invalid is 0, so an unset conversation type reads as invalid.
        /// </summary>
        public enum TIMConvType
        {
            kTIMConv_Invalid = 0,
            kTIMConv_C2C = 1,
            kTIMConv_Group = 2,
            kTIMConv_System = 3
        }

        public enum TIMElemType
        {
            kTIMElem_Text = 0,
            kTIMElem_Image = 1,
            kTIMElem_Sound = 2,
            kTIMElem_Custom = 3,
            kTIMElem_File = 4,
            kTIMElem_GroupTips = 5,
            kTIMElem_Face = 6,
            kTIMElem_Location = 7,
            kTIMElem_GroupReport = 8,
            kTIMElem_Video = 9,
            kTIMElem_FriendChange = 10,
            kTIMElem_ProfileChange = 11
        }

        public enum TIMGroupAddOption
        {
            kTIMGroupAddOpt_Forbid = 0,
            kTIMGroupAddOpt_Auth = 1,
            kTIMGroupAddOpt_Any = 2
        }

        public enum TIMGroupMemberRole
        {
            kTIMMemberRole_Normal = 0,
            kTIMMemberRole_Admin = 1,
            kTIMMemberRole_SuperAdmin = 2
        }

        public enum TIMGroupReportType
        {
            kTIMGroupReport_None = 0,
            kTIMGroupReport_AddRequest = 1,
            kTIMGroupReport_AddAccept = 2,
            kTIMGroupReport_AddRefuse = 3,
            kTIMGroupReport_BeKicked = 4,
            kTIMGroupReport_Delete = 5,
            kTIMGroupReport_Create = 6,
            kTIMGroupReport_Invite = 7,
            kTIMGroupReport_Quit = 8,
            kTIMGroupReport_GrantAdmin = 9,
            kTIMGroupReport_CancelAdmin = 10,
            kTIMGroupReport_RevokeAdmin = 11,
            kTIMGroupReport_InviteReq = 12,
            kTIMGroupReport_InviteAccept = 13,
            kTIMGroupReport_InviteRefuse = 14,
            kTIMGroupReport_ReadedSync = 15,
            kTIMGroupReport_UserDefine = 16
        }

        // 群提示消息类型
        public enum TIMGroupTipType
        {
            kTIMGroupTip_None = 0,                //无效消息
            kTIMGroupTip_Invite = 1,              //邀请入群
            kTIMGroupTip_Quit = 2,                //退出群组
            kTIMGroupTip_Kick = 3,                //踢出群组
            kTIMGroupTip_SetAdmin = 4,            //设置管理员
            kTIMGroupTip_CancelAdmin = 5,         //取消管理员
            kTIMGroupTip_GroupInfoChange = 6,     //群属性修改
            kTIMGroupTip_MemberInfoChange = 7     //群成员属性修改
        }

        public enum TIMGroupType
        {
            kTIMGroup_Public = 0,
            kTIMGroup_Private = 1,
            kTIMGroup_ChatRoom = 2,
            kTIMGroup_BChatRoom = 3,
            kTIMGroup_AVChatRoom = 4
        }

        // 图片质量类型
        public enum TIMImageLevel
        {
            kTIMImageLevel_Orig = 0,        //原图

            kTIMImageLevel_Compression = 1, //压缩图

            kTIMImageLevel_HD = 2           //高清图
        }

        /// <summary>
        /// 日志输出级别
        /// </summary>
        public enum TIMLogLevel
        {

            /// <summary>
            /// kTIMLog_Off is 0, so a zero or default level means logging off.
            /// </summary>
            kTIMLog_Off = 0,
            kTIMLog_Verbose = 1,
            kTIMLog_Debug = 2,
            kTIMLog_Info = 3,
            kTIMLog_Warn = 4,
            kTIMLog_Error = 5,
            kTIMLog_Assert = 6
        }

        /// <summary>
        /// Starts at 1, like PayType, so the default value 0 is not a named status.
        /// </summary>
        public enum TIMMsgStatus
        {
            kTIMMsg_Sending = 1,
            kTIMMsg_SendSucc = 2,
            kTIMMsg_SendFail = 3,
            kTIMMsg_Deleted = 4,
            kTIMMsg_LocalImported = 5,
            kTIMMsg_Revoked = 6
        }


        /// <summary>
        /// kTIMConnected is 0, so an unset TIMNetworkStatus reads as connected.
        /// </summary>
        public enum TIMNetworkStatus
        {
            kTIMConnected = 0,
            kTIMDisconnected = 1,
            kTIMConnecting = 2,
            kTIMConnectFailed = 3
        }
        #endregion
    }
}
