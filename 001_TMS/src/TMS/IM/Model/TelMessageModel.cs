/*
 * A plain record of string fields; renaming any property breaks the grid binding that matches by
 * name.
 */
namespace TMS.IM
{
    /// <summary>
    /// 系统消息（来电记录），表格按属性名绑定
    /// </summary>
    public class TelMessageModel
    {
        public string garageName { get; set; }
        public string tel { get; set; }
        public string address { get; set; }
        public string type { get; set; }
        public string Date { get; set; }
    }
}
