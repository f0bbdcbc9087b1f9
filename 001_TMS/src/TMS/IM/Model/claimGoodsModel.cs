/*
 * A plain holder for pickup settings; every field except settleAmount is nullable, and
 * settleAmount reads 0 when not set.
 */
namespace TMS.IM.Model
{
    /// <summary>
    /// 门店上门取货设置
    /// </summary>
    public class claimGoodsModel
    {
        public bool? isSupportClaim { get; set; }
        /// <summary>0 按单，1 按件</summary>
        public int? settleType { get; set; }
        public decimal settleAmount { get; set; }
        public long? dotId { get; set; }
    }
}
