using System;

namespace TMS.IM.Model
{
    /// <summary>
    /// Marked [Serializable] so instances can go through binary or similar serialization; every
    /// property type here is serializable, and a new field must be too or serialization fails at
    /// runtime.
    /// </summary>
    [Serializable]
    public class s_dotModel
    {
        /// <summary>
        /// An explicit parameterless constructor keeps the type creatable by deserializers and
        /// mappers that need one; removing it is harmless only while no other constructor is added.
        /// </summary>
        public s_dotModel() 
        {
        
        }

        /// <summary>
        /// 编号
        /// </summary>
        public Nullable<long> id { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string no { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 网点类型
        /// （总公司、分公司、转运中心、配送点）
        /// </summary>
        public string dotType { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool openFlag { get; set; }

        /// <summary>
        /// 负责人
        /// </summary>
        public string master { get; set; }

        /// <summary>
        /// 座机1
        /// </summary>
        public string tel1 { get; set; }

        /// <summary>
        /// 座机2
        /// </summary>
        public string tel2 { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public string tel3 { get; set; }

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
        /// 加盟费保证金
        /// </summary>
        public Nullable<decimal> initialMargin { get; set; }

        /// <summary>
        /// 账户管理
        /// (资金账户状态（0：关闭，1：启用，2：暂停))
        /// </summary>
        public Nullable<Int32> accountStatus { get; set; }

        /// <summary>
        /// 加盟费
        /// </summary>
        public Nullable<decimal> leagueFee { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public string accountId { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createUser { get; set; }

        /// <summary>
        /// 创建时间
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
        /// 市内揽件费比例(默认1)
        /// </summary>
        public Nullable<decimal> cityCanvassionPercent { get; set; }
        /// <summary>
        /// 市内送货费比例(默认1)
        /// </summary>
        public Nullable<decimal> cityFerryPercent { get; set; }
        /// <summary>
        /// 市内自提返利比例（默认0.2）
        /// </summary>
        public Nullable<decimal> selfPickPercent { get; set; }
        /// <summary>
        /// 内部单位ID
        /// </summary>
        public Nullable<long> storeId { get; set; }
        /// <summary>
        /// 是否默认网点(1:是,0:否)
        /// </summary>
        public Nullable<Int32> isDefaultDot { get; set; }

        /// <summary>
        /// 开业时间
        /// </summary>
        public Nullable<long> openDate { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public Nullable<Double> lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public Nullable<Double> lat { get; set; }

        /// <summary>
        /// 开始营业时间
        /// </summary>
        public string startBusinessHour { get; set; }

        /// <summary>
        /// 结束营业时间
        /// </summary>
        public string endBusinessHour { get; set; }
        /// <summary>
        /// 开户状态
        /// </summary>
        public Nullable<Int32> initStep { get; set; }

        /// <summary>
        /// 开始营业天分
        /// </summary>
        public Nullable<Int32> startBusinessDay { get; set; }

        /// <summary>
        /// 结束营业天数
        /// </summary>
        public Nullable<Int32> endBusinessDay { get; set; }

        /// <summary>
        /// 休息开始时间
        /// </summary>
        public Nullable<long> holidayStartTime { get; set; }

        /// <summary>
        /// 休息结束时间
        /// </summary>
        public Nullable<long> holidayEndTime { get; set; }
        /// <summary>
        /// 保价费比例（默认0.003）
        /// </summary>
        public Nullable<decimal> insuredFee { get; set; }
        /// <summary>
        /// 是否保价(0：未保价：1保价)
        /// </summary>
        public Nullable<Int32> isInsured { get; set; }
        /// <summary>
        /// 是否已经同步
        /// </summary>
        public Nullable<Int32> isSinced { get; set; }

        /// <summary>
        /// 货款分上交下收功能开关
        /// </summary>
        public Nullable<Int32> goodsAmountSplitSwitch { get; set; }

        /// <summary>
        /// 分上交下收配送点ID
        /// </summary>
        public Nullable<long> splitDotId { get; set; }

        /// <summary>
        /// 大件预付款权限
        /// </summary>
        public int advancePaySwitch { get; set; }

        /// <summary>
        /// 预付款配送点ID
        /// </summary>
        public Nullable<long> advanceDotId { get; set; }

        /// <summary>
        /// 预付款最大额度
        /// </summary>
        public Nullable<decimal> advanceMaxAmount { get; set; }

        /// <summary>
        /// 是否查询本地数据
        /// </summary>
        public Nullable<bool> isQueryLocal { get; set; }

        /// <summary>
        /// 运单打印底部声明(对网点版生效)
        /// </summary>
        public string billFooterRemark { get; set; }

        /// <summary>
        /// 报表模式（1-公司 2-网点）
        /// </summary>
        public Nullable<Int32> reportModeId { get; set; }
    }
}
