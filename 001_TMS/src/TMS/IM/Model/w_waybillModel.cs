/*
 * A plain data holder for one waybill, with no logic. The sender and receiver blocks match field
 * for field, followed by goods, routing and remark text. Nullable status codes, money amounts,
 * timestamps and line ids come last. Text fields, weight and volume among them, are strings.
 * Codes, amounts and times read null rather than 0 when they are not set.
 */
namespace TMS.IM
{
    /// <summary>
    /// 运单（getWaybillByNo）。时间为毫秒时间戳，省市区编号为字符串。
    /// </summary>
    public class w_waybillModel
    {
        public string no { get; set; }
        public string senderId { get; set; }
        public string receiverId { get; set; }
        public string senderName { get; set; }
        public string senderLinkman { get; set; }
        public string senderMobile { get; set; }
        public string senderOtherMobile { get; set; }
        public string senderAddress { get; set; }
        /// <summary>
        /// Sender region ids are strings, as in SenderModel, so values copy across without
        /// conversion.
        /// </summary>
        public string senderProvinceId { get; set; }
        public string senderCityId { get; set; }
        public string senderAreaId { get; set; }
        public string senderProvinceName { get; set; }
        public string senderCityName { get; set; }
        public string senderAreaName { get; set; }
        public string senderIdCard { get; set; }
        public string senderIdCardName { get; set; }
        public string receiverName { get; set; }
        public string receiverLinkman { get; set; }
        public string receiverMobile { get; set; }
        public string receiverOtherMobile { get; set; }
        public string receiverAddress { get; set; }
        public string receiverProvinceId { get; set; }
        public string receiverCityId { get; set; }
        public string receiverAreaId { get; set; }
        public string receiverProvinceName { get; set; }
        public string receiverCityName { get; set; }
        public string receiverAreaName { get; set; }
        public string goodsName { get; set; }
        /// <summary>
        /// Weight and volume are text, so parse them before any arithmetic and allow for null or
        /// empty values.
        /// </summary>
        public string goodsWeight { get; set; }
        public string goodsVolume { get; set; }
        public string inputStoreId { get; set; }
        public string inputStoreName { get; set; }
        public string inputDotId { get; set; }
        public string inputPersonName { get; set; }
        public string destinationStoreName { get; set; }
        public string destinationDotId { get; set; }
        public string destinationDotName { get; set; }
        public string sendLineStartDotName { get; set; }
        public string sendLineStartDotTel { get; set; }
        public string waybillRemark { get; set; }
        public string abandonRemark { get; set; }
        public string returnRemark { get; set; }
        public string adjustRemark { get; set; }
        public string signPerson { get; set; }
        public string signOpPerson { get; set; }
        public string level { get; set; }
        // status：-1 待支付取货费，0/3 待揽货，5 已揽货 … 200 已签收；payType：1 寄方付，2 收方付
        public int? status { get; set; }
        /// <summary>
        /// goodsAmountStatus, paymentType and isPoundage are nullable codes whose values are not
        /// defined in this class.
        /// </summary>
        public int? goodsAmountStatus { get; set; }
        public int? payType { get; set; }
        public int? paymentType { get; set; }
        public int? isPoundage { get; set; }
        public int? goodsQuantity { get; set; }
        /// <summary>
        /// Amounts are decimal?, so give each a default before summing, for example (freightAmount
        /// ?? 0) + (insuredFeeAmount ?? 0).
        /// </summary>
        public decimal? goodsAmount { get; set; }
        public decimal? sumAmount { get; set; }
        public decimal? freightAmount { get; set; }
        public decimal? insuredFeeAmount { get; set; }
        public decimal? sinceFeeAmount { get; set; }
        public decimal? deliveryAmount { get; set; }
        public decimal? poundageAmount { get; set; }
        public decimal? makeBillAmount { get; set; }
        public decimal? discountedPrice { get; set; }
        public decimal? discountFreightAmount { get; set; }
        /// <summary>
        /// freightDiscount is the only double among the charges, so combining it with a decimal
        /// amount needs an explicit cast.
        /// </summary>
        public double? freightDiscount { get; set; }
        /// <summary>
        /// Times are millisecond timestamps, far above int.MaxValue, so keep them as long when
        /// copying.
        /// </summary>
        public long? inputDate { get; set; }
        public long? checkDate { get; set; }
        public long? sendLineId { get; set; }
        public long? transferLineId { get; set; }
    }
}
