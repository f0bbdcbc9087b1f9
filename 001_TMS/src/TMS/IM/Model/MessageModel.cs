using System.Collections.Generic;

namespace TMS.IM
{
    /// <summary>
    /// IM 消息（时间为秒）
    /// </summary>
    public class MessageModel
    {
        public string message_conv_id { get; set; }
        public EnumHelper.TIMConvType message_conv_type { get; set; }
        public string message_sender { get; set; }
        /// <summary>
        /// Times are in seconds, not milliseconds.
        /// </summary>
        public long message_client_time { get; set; }
        public long message_server_time { get; set; }
        public long message_unique_id { get; set; }
        public long message_seq { get; set; }
        public EnumHelper.TIMMsgStatus message_status { get; set; }
        /// <summary>
        /// This can be null or empty. SetMsgValue skips such messages.
        /// </summary>
        public List<message_elem_array> message_elem_array { get; set; }
    }

    /// <summary>
    /// 消息元素
    /// </summary>
    public class message_elem_array
    {
        /// <summary>
        /// This decides which of the fields below carry data. Fields for other element types keep
        /// their defaults.
        /// </summary>
        public EnumHelper.TIMElemType elem_type { get; set; }
        public string text_elem_content { get; set; }
        public int image_elem_format { get; set; }
        public EnumHelper.TIMImageLevel image_elem_level { get; set; }
        public string image_elem_orig_path { get; set; }
        public string file_elem_file_path { get; set; }
        public string file_elem_file_name { get; set; }
        public int file_elem_file_size { get; set; }
        public string face_elem_buf { get; set; }
        public int face_elem_index { get; set; }
        public string custom_elem_data { get; set; }
        public EnumHelper.TIMGroupTipType group_tips_elem_tip_type { get; set; }
        /// <summary>
        /// Each entry is a loose key/value map taken straight from the JSON.
        /// </summary>
        public List<Dictionary<string, object>> group_tips_elem_changed_user_info_array { get; set; }
        // 收到的图片/语音/视频/文件的下载地址（http）
        public string image_elem_orig_url { get; set; }
        /// <summary>
        /// This is filled only for received messages; sent elements use local paths.
        /// </summary>
        public string sound_elem_url { get; set; }
        /// <summary>语音时长（秒）</summary>
        public int sound_elem_file_time { get; set; }
        public string video_elem_video_url { get; set; }
        public string file_elem_url { get; set; }
    }

    /// <summary>
    /// 群消息分页的锚点
    /// </summary>
    public class LastMsg
    {
        /// <summary>
        /// These two values from the last loaded message mark where the next page of group history
        /// starts.
        /// </summary>
        public long message_unique_id { get; set; }
        public long message_seq { get; set; }
    }
}
