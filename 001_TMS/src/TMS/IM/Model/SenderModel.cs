/*
 * A plain data holder for one sender's contact and address details, with no logic of its own.
 */
namespace TMS.IM.Model
{
    /// <summary>
    /// 默认寄件人（存于 address.txt）。省市区编号为字符串。
    /// </summary>
    public class SenderModel
    {
        public string senderId { get; set; }
        public string senderName { get; set; }
        public string senderLinkman { get; set; }
        public string senderMobile { get; set; }
        /// <summary>
        /// Each region level has an id and a name field, and nothing here keeps them in step.
        /// </summary>
        public string senderProvinceId { get; set; }
        public string senderCityId { get; set; }
        public string senderAreaId { get; set; }
        public string senderProvinceName { get; set; }
        public string senderCityName { get; set; }
        public string senderAreaName { get; set; }
        public string senderAddress { get; set; }
    }
}
