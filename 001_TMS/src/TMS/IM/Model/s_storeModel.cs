using System;

namespace TMS.IM.Model
{
    /// <summary>
    /// Marked [Serializable] so instances can be serialized; any new property must also have a
    /// serializable type.
    /// </summary>
    [Serializable]
    public class s_storeModel
    {
        /// <summary>
        /// Kept as an explicit parameterless constructor so deserializers can still create the type
        /// if another constructor is ever added.
        /// </summary>
        public s_storeModel()
        { }

        #region Model
        /// <summary>
        /// Nullable so a record not yet saved can carry no id; unlike openFlag, initialMargin and
        /// storeAttribute, which default to false or 0 when a response omits them.
        /// </summary>
        public Nullable<Int64> id { get; set; }
        /// <summary>
        /// 组织编码
        /// </summary>
        public string no { get; set; }
        /// <summary>
        /// 组织名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 单位类型
        /// （总公司、转运中心、配送点、临时点）
        /// </summary>
        public string storeType { get; set; }
        /// <summary>
        /// 加盟类型
        /// （直营、区县合伙人、邮乐）
        /// </summary>
        public string leagueType { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool openFlag { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        public string master { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 省份Id
        /// </summary>
        public string provinceId { get; set; }
        /// <summary>
        /// 城市Id
        /// </summary>
        public string cityId { get; set; }
        /// <summary>
        /// 区域Id
        /// </summary>
        public string areaId { get; set; }
        /// <summary>
        /// 省份名
        /// </summary>
        public string province { get; set; }
        /// <summary>
        /// 城市名
        /// </summary>
        public string city { get; set; }
        /// <summary>
        /// 区域名
        /// </summary>
        public string area { get; set; }
        /// <summary>
        /// 是否可以跨区下单
        /// </summary>
        public bool citywideFlag { get; set; }

        /// <summary>
        /// 是否可以申请运输
        /// </summary>
        public bool transferFlag { get; set; }
        /// <summary>
        /// 是否可以申请配送
        /// </summary>
        public bool expressFlag { get; set; }
        /// <summary>
        /// 加盟费保证金
        /// </summary>
        public decimal initialMargin { get; set; }

        /// <summary>
        /// 预存额
        /// </summary>
        public Nullable<Int32> accountStatus { get; set; }

        /// <summary>
        /// 加盟费
        /// </summary>
        public Nullable<decimal> leagueFee { get; set; }

        /// <summary>
        /// 当前保证金
        /// </summary>
        public Nullable<decimal> totalMargin { get; set; }

        /// <summary>
        /// 承运商保证金状态(1未缴纳 2已缴纳)
        /// </summary>
        public Nullable<Int64> carrierBail { get; set; }

        /// <summary>
        /// 小件员保证金状态(1未缴纳 2已缴纳)
        /// </summary>
        public Nullable<Int64> deliverymanBail { get; set; }

        /// <summary>
        /// 创建人(操作人)
        /// </summary>
        public string createUser { get; set; }
        /// <summary>
        /// 创建时间(操作时间)
        /// </summary>
        public Nullable<long> createDate { get; set; }
        /// <summary>
        /// 处理人
        /// </summary>
        public string handleUser { get; set; }
        /// <summary>
        /// 处理时间
        /// </summary>
        public Nullable<long> handleDate { get; set; }
        /// <summary>
        /// 账户ID
        /// </summary>
        public string accountId { get; set; }

        /// <summary>
        /// 保证金凭证图片url,多个已逗号分隔
        /// </summary>
        public string attachment { get; set; }

        /// <summary>
        /// 开业时间
        /// </summary>
        public Nullable<long> openData { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public Nullable<Double> lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public Nullable<Double> lat { get; set; }

        /// <summary>
        /// 制单金额
        /// </summary>
        public Nullable<decimal> makeBillAmount { get; set; }

        /// <summary>
        /// 组织属性(0=普通单位 1=货点IM中的临时站位用来虚拟点)
        /// </summary>
        public int storeAttribute { get; set; }

        #endregion Model

    }
}
