using System.Collections.Generic;

namespace TMS.IM
{
    /// <summary>
    /// 发送消息的 JSON 结构；每种元素默认带上自己的 elem_type（发送方不设置）。
    /// </summary>
    public class IMMsgModel<T>
    {
        public string message_conv_id { get; set; }
        public EnumHelper.TIMConvType message_conv_type { get; set; }
        public string message_sender { get; set; }
        /// <summary>
        /// One message carries any number of elements, all of the same type T.
        /// </summary>
        public List<T> message_elem_array { get; set; }
    }

    public class IMMsgModelText : IMMsgModel<TIMMsgElemArrayText> { }

    public class IMMsgModelImage : IMMsgModel<TIMMsgElemArrayImage> { }

    public class IMMsgModelFile : IMMsgModel<TIMMsgElemArrayFile> { }

    public class IMMsgModelFace : IMMsgModel<TIMMsgElemArrayFace> { }

    public class TIMMsgElemArrayText
    {
        /// <summary>
        /// The initializer makes elem_type always serialize with the right type, even when the
        /// caller never sets it.
        /// </summary>
        public EnumHelper.TIMElemType elem_type { get; set; } = EnumHelper.TIMElemType.kTIMElem_Text;
        public string text_elem_content { get; set; }
    }

    public class TIMMsgElemArrayImage
    {
        public EnumHelper.TIMElemType elem_type { get; set; } = EnumHelper.TIMElemType.kTIMElem_Image;
        public EnumHelper.TIMImageLevel image_elem_level { get; set; }
        public string image_elem_orig_path { get; set; }
        /// <summary>1 jpg，2 gif，3 png，4 bmp，255 其它</summary>
        public int image_elem_format { get; set; }
    }

    public class TIMMsgElemArrayFile
    {
        public EnumHelper.TIMElemType elem_type { get; set; } = EnumHelper.TIMElemType.kTIMElem_File;
        public string file_elem_file_path { get; set; }
        public string file_elem_file_name { get; set; }
        /// <summary>
        /// The size is an int, so it cannot represent files larger than int.MaxValue bytes.
        /// </summary>
        public int file_elem_file_size { get; set; }
    }

    public class TIMMsgElemArrayFace
    {
        public EnumHelper.TIMElemType elem_type { get; set; } = EnumHelper.TIMElemType.kTIMElem_Face;
        public string face_elem_buf { get; set; }
        public int face_elem_index { get; set; }
    }
}
