/*
 * Static lookup data for drop-down lists and display labels. Each table method builds a fresh
 * two-column DataTable (id, name) of code/label pairs through Add. Each string-returning Get
 * method maps one code to its label and returns an empty string for null or unknown codes. The
 * enums hold the same kinds of codes as named numbers, and several tables reuse those numbers as
 * ids, so a number changed in one place must also change in the matching enum, table and lookup.
 * Ids are strings, so a code must be passed as plain decimal text such as "70". Nothing is shared
 * between calls, and every call returns a new table.
 */
using System;
using System.Data;

namespace TMS.IM
{
    /// <summary>
    /// Holds no instance state: every member is static or a nested enum, so nothing needs to be
    /// created or called first.
    /// </summary>
    public class OpType
    {
        /// <summary>
        /// Values 1 and 2 match the ids of GetPayTypeTable and the cases of GetPayType. Value 3 has
        /// no row or label there, so GetPayType("3") returns an empty string.
        /// </summary>
        public enum PayType
        {
            SenderPay = 1,
            ReceiverPay = 2,
            ReturnPay = 3
        }

        /// <summary>
        /// Values 1 and 2 match cases "1" and "2" of GetPaymentType, which also handles a code "3"
        /// that has no member here.
        /// </summary>
        public enum PaymentType
        {
            Monthly = 1,
            Pre = 2
        }

        /// <summary>
        /// Clear removes the rows but keeps the existing columns, so a filled table is emptied and
        /// id and name are added only when missing. A column added by name alone holds strings.
        /// </summary>
        public static void InitTable(DataTable dt)
        {
            dt.Clear();
            if (dt.Columns.Contains("id") == false)
            {
                dt.Columns.Add("id");
            }
            if (dt.Columns.Contains("name") == false)
            {
                dt.Columns.Add("name");
            }
        }

        #region 添加一行

        /// <summary>
        /// Stores the same text as both id and name, for lists where the shown value is the stored
        /// value, as in GetWorkTime and GetHourList. The columns are created on first use, so a new
        /// empty DataTable can be passed straight in.
        /// </summary>
        public static void Add(DataTable dt, string name)
        {
            if (dt.Columns.Contains("id") == false)
            {
                dt.Columns.Add("id");
            }
            if (dt.Columns.Contains("name") == false)
            {
                dt.Columns.Add("name");
            }
            // Rows.Add fills columns by position. The two values land in id and name only while
            // those are the table's first two columns, as they are on the fresh tables built
            // below.
            dt.Rows.Add(name, name);
        }

        #endregion 添加一行

        #region 添加一行

        /// <summary>
        /// Same as the one-argument form but with a separate id. The getters below call this once
        /// per row, and the row order is the order shown in a bound list.
        /// </summary>
        public static void Add(DataTable dt, string id, string name)
        {
            if (dt.Columns.Contains("id") == false)
            {
                dt.Columns.Add("id");
            }
            if (dt.Columns.Contains("name") == false)
            {
                dt.Columns.Add("name");
            }
            // Positional like the call above: id goes into the first column and name into the
            // second.
            dt.Rows.Add(id, name);
        }

        #endregion 添加一行

        #region 是与否

        /// <summary>
        /// Id "1" is added first, so a bound list shows 是 before 否. GetSex puts "0" first, so the
        /// order of ids differs from table to table.
        /// </summary>
        public static DataTable GetYesNoTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "是");
            Add(dt, "0", "否");
            return dt;
        }

        #endregion 是与否

        #region 男和女

        public static DataTable GetSex()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "男");
            Add(dt, "1", "女");
            return dt;
        }

        #endregion 男和女

        #region 签收状态

        public static DataTable GetSignStatus()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "未签收");
            Add(dt, "1", "已签收");
            return dt;
        }

        #endregion 签收状态

        #region 来源

        /// <summary>
        /// Value 3 equals 1 | 2, and its name joins the names of 1 and 2. No [Flags] attribute is
        /// declared, so ToString gives a member name only for these four exact values.
        /// </summary>
        public enum PrintMode
        {
            未设置参数 = 0,
            面单打印模式 = 1,
            箱标打印模式 = 2,
            面单_箱标打印模式 = 3
        }

        /// <summary>
        /// The values are spaced out rather than consecutive. GetWaybillStatus has a case for each
        /// member's number plus "2", which has no member here. GetAppWaybillStatus folds these
        /// codes into fewer app-side labels.
        /// </summary>
        public enum WaybillStatus
        {
            待审核 = 0,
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
        /// Members are declared out of numeric order (6 comes after 17), but each has an explicit
        /// value, so declaration order has no effect. The numbers are what the store and dot
        /// account income tables use as ids; 41 and 42, for example, appear in both.
        /// </summary>
        public enum AccountIncome
        {
            配送出库分账收益 = 0,
            中转出库分账收益 = 1,
            中转承运分账收益 = 2,
            代收手续费分账收益 = 3,
            自提签收分账收益 = 4,
            网点自提结余分账收益 = 5,
            取货分账收益 = 14,

            银行手续费扣款支出 = 17,

            运单作废退款 = 6,
            #region 经营部独有

            揽货分账收益 = 7,

            #endregion

            摆渡收益 = 8,
            配送运输分账收益 = 9,

            制单费分账收益 = 12,

            #region 物流公司
            物流_代收货款分账收益 = 21,
            物流_分账结余收益 = 22,
            物流_银行手续费收益 = 23,
            物流_提现服务费收益 = 24,
            #endregion

            提现支出 = 41,
            提现失败返款 = 42,
            /// <summary>
            /// Code 50 appears in GetStoreAccountIncomeAllTable and GetStoreAccountIncomeInTable
            /// but has no member in AccountIncomeContent.
            /// </summary>
            补卡费收益 = 50,

        }

        /// <summary>
        /// Shares numbers with AccountIncome for the matching entries (0–9, 12, 14, 17, 21–24, 41,
        /// 42), so one stored code can be looked up in either enum. Codes 30–32, 35–37 and 43 exist
        /// only here.
        /// </summary>
        public enum AccountIncomeContent
        {
            配送出库分账结算 = 0,
            中转出库分账结算 = 1,
            中转承运分账结算 = 2,
            代收手续费分账结算 = 3,
            自提签收分账结算 = 4,
            网点自提结余分账结算 = 5,
            取货分账收益 = 14,
            扣减银行手续费结算 = 17,
            运单作废退款结算 = 6,
            揽货分账结算 = 7,

            摆渡结算 = 8,
            配送运输分账结算 = 9,

            制单费分账结算 = 12,

            物流_代收货款分账结算 = 21,
            物流_分账结余结算 = 22,
            物流_银行手续费结算 = 23,
            物流_提现服务费结算 = 24,

            B端_推广收益 = 30,
            B端_银行手续费收益 = 31,
            B端_提现收益 = 32,

            货款收入 = 35,
            报价收入 = 36, // 修理厂报价收入
            代收货款收入 = 37,

            提现结算 = 41,
            提现失败返款结算 = 42,
            提现手续费结算 = 43
        }

        public static DataTable GetWayBillSourceTable()
        {
            // Ids 0, 1, 2, 8 and 6 are exactly the cases GetWaybillSource handles, so a new source
            // code belongs in both places. Rows go in as listed, so 8 shows before 6.
            DataTable dt = new DataTable();
            Add(dt, "0", "系统开单");
            Add(dt, "1", "微信下单");
            Add(dt, "2", "APP下单");
            Add(dt, "8", "经销商APP下单");
            Add(dt, "6", "修理厂APP下单");
            return dt;
        }

        #endregion 来源

        #region 配载 在途运单

        /// <summary>
        /// 提货、送货 运单状态
        /// </summary>
        /// <returns></returns>
        public static DataTable GetGoodsAmountWaybillStatusTable()
        {
            // Both ids are WaybillStatus values (70 and 200) written as decimal text.
            DataTable dt = new DataTable();
            Add(dt, "70", "配送中");
            Add(dt, "200", "已签收");
            return dt;
        }

        #endregion

        #region 支付状态

        /// <summary>
        /// 支付状态
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPayStatusTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "未支付");
            Add(dt, "1", "已支付");
            return dt;
        }

        #endregion 支付状态

        #region 支付方式

        /// <summary>
        /// 支付方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPayWayTable()
        {
            // Rows are added as 31 then 30, so a bound list shows 31 first. Row order, not id
            // order, sets the display order.
            DataTable dt = new DataTable();
            Add(dt, "31", "其他支付");
            Add(dt, "30", "真e信支付");
            return dt;
        }

        #endregion 支付方式

        #region 运单状态

        /// <summary>
        /// Collapses internal waybill codes into fewer labels: for example "8", "10", "20", "40"
        /// and "50" all give 运输中. Matching is on exact text, so "070", " 70" or null match no case
        /// and return an empty string. "-1" and "2" are handled here even though neither is a
        /// WaybillStatus member.
        /// </summary>
        public static string GetAppWaybillStatus(string value)
        {
            string retValue = "";
            switch (value)
            {
                case "-1": retValue = "待支付取货费"; break;   // 待支付取货费
                case "0": retValue = "待揽货"; break;          // 待审核
                case "2": retValue = "待揽货"; break;          // 揽货中
                case "3": retValue = "待揽货"; break;          // 待寄方付运费:待揽货
                case "5": retValue = "已揽货"; break;          // 已审核
                case "8": retValue = "运输中"; break;          // 已入库
                case "10": retValue = "运输中"; break;         // 待摆渡
                case "20": retValue = "运输中"; break;         // 摆渡中
                case "40": retValue = "运输中"; break;         // 待中转
                case "50": retValue = "运输中"; break;         // 中转中
                case "60": retValue = "配送中"; break;         // 待配送  
                case "70": retValue = "配送中"; break;         // 配送中
                case "300": retValue = "已作废"; break;        // "已作废";
                case "350": retValue = "已取消"; break;        // "已取消"; 
                case "250": retValue = "已退货"; break;        // 已退货
                case "200": retValue = "已签收"; break;        // 已签收
            }
            return retValue;
        }

        /// <summary>
        /// app运单状态
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAppWaybillStatusTable()
        {
            // An id may hold several codes joined by commas; for example "60,70" is the single row
            // for 配送中, so reading a selection gives the whole list text, not one code. The groups
            // follow GetAppWaybillStatus, except that "2" and "-1" have no row.
            DataTable dt = new DataTable();
            Add(dt, "0,3", "待揽货");
            Add(dt, "5", "已揽货");
            Add(dt, "8,10,20,40,50", "运输中");
            Add(dt, "60,70", "配送中");
            Add(dt, "300", "已作废");
            Add(dt, "250", "已退货");
            Add(dt, "200", "已签收");
            Add(dt, "350", "已取消");
            return dt;
        }

        #endregion 运单状态

        #region 运单状态

        /// <summary>
        /// Has a row for every code GetWaybillStatus names except 10 and 40, so a list built from
        /// this table cannot select those two.
        /// </summary>
        public static DataTable GetWaybillStatusTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "待审核");
            Add(dt, "2", "揽货中");
            Add(dt, "3", "待寄方付运费");
            Add(dt, "5", "已审核");
            Add(dt, "8", "已入库");
            Add(dt, "20", "摆渡中");
            Add(dt, "50", "中转中");
            Add(dt, "60", "待配送");
            Add(dt, "70", "配送中");
            Add(dt, "200", "已签收");
            Add(dt, "250", "已退货");
            Add(dt, "300", "已作废");
            Add(dt, "350", "已驳回");
            return dt;
        }

        #endregion 运单状态

        #region 运单状态

        /// <summary>
        /// Uses the same ids and labels as GetWaybillStatusTable for 8, 20, 60, 70, 200, 250 and
        /// 300, leaving out the codes below 8 as well as 50 and 350.
        /// </summary>
        public static DataTable GetTransferWaybillStatusTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "8", "已入库");
            Add(dt, "20", "摆渡中");
            Add(dt, "60", "待配送");
            Add(dt, "70", "配送中");
            Add(dt, "200", "已签收");
            Add(dt, "250", "已退货");
            Add(dt, "300", "已作废");
            return dt;
        }

        #endregion 运单状态

        #region 配载运单状态

        /// <summary>
        /// 开单配载,运单中转！ 
        /// </summary>
        /// <returns></returns>
        public static DataTable GetWaybillStatusTable2()
        {
            // Uses WaybillStatus codes 5 to 70 but labels 5 as 已揽货, the label GetAppWaybillStatus
            // uses, rather than the 已审核 used by GetWaybillStatusTable.
            DataTable dt = new DataTable();
            Add(dt, "5", "已揽货");
            Add(dt, "8", "已入库");
            Add(dt, "20", "摆渡中");
            Add(dt, "50", "中转中");
            Add(dt, "60", "待配送");
            Add(dt, "70", "配送中");
            return dt;
        }

        #endregion 配载运单状态

        #region 分拣状态

        public static DataTable GetSortingState()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "未分拣");
            Add(dt, "1", "已分拣");
            Add(dt, "2", "系统分拣");
            return dt;
        }

        #endregion 分拣状态

        #region 付款方式

        /// <summary>
        /// 付款方式 
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPayTypeTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "寄方付");
            Add(dt, "2", "收方付");
            return dt;
        }

        #endregion 付款方式

        #region 出勤状态

        public static DataTable GetWorkStatus()
        {
            // The first row has an empty id, so choosing 全部 yields "" rather than a code.
            // GetPosition, GetSortingType and GetBillSendState start the same way.
            DataTable dt = new DataTable();
            Add(dt, "", "全部");
            Add(dt, "1", "工作中");
            Add(dt, "0", "休息");
            return dt;
        }

        #endregion 出勤状态

        #region 职务

        public static DataTable GetPosition()
        {
            DataTable dt = new DataTable();
            Add(dt, "", "全部");
            Add(dt, "0", "配送员");
            Add(dt, "1", "承运人");
            return dt;
        }

        #endregion 职务

        #region 类型

        public static DataTable GetLogType()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "内部状态");
            Add(dt, "1", "外部状态");
            return dt;
        }

        #endregion 类型

        #region 获取下拉常量

        public static string GetAccountStatus(int? status)
        {
            // Takes an int? instead of text. Null, and any value other than 0 or 1, gives 未知.
            if (status == null) return "未知";
            else if (status == 0) return "正常";
            else if (status == 1) return "冻结";
            else return "未知";
        }

        #region 时间

        public static DataTable GetWorkTime()
        {
            // Builds 25 rows, one per hour from 00:00 to 23:00 plus a final 23:59, each with its
            // id equal to its text.
            DataTable dt = new DataTable();
            Add(dt, "00:00");
            Add(dt, "01:00");
            Add(dt, "02:00");
            Add(dt, "03:00");
            Add(dt, "04:00");
            Add(dt, "05:00");
            Add(dt, "06:00");
            Add(dt, "07:00");
            Add(dt, "08:00");
            Add(dt, "09:00");
            Add(dt, "10:00");
            Add(dt, "11:00");
            Add(dt, "12:00");
            Add(dt, "13:00");
            Add(dt, "14:00");
            Add(dt, "15:00");
            Add(dt, "16:00");
            Add(dt, "17:00");
            Add(dt, "18:00");
            Add(dt, "19:00");
            Add(dt, "20:00");
            Add(dt, "21:00");
            Add(dt, "22:00");
            Add(dt, "23:00");
            Add(dt, "23:59");
            return dt;
        }

        #endregion 时间

        #region 星期

        public static DataTable GetWeek()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "周一");
            Add(dt, "2", "周二");
            Add(dt, "3", "周三");
            Add(dt, "4", "周四");
            Add(dt, "5", "周五");
            Add(dt, "6", "周六");
            Add(dt, "7", "周日");
            return dt;
        }

        #endregion 星期

        #region 时间选择

        public static DataTable GetHourList()
        {
            // PadLeft(2, '0') makes two-digit text, so 7 becomes "07". The loop runs 0 to 23
            // inclusive, giving 24 rows with id equal to name.
            DataTable dt = new DataTable();
            for (int i = 0; i <= 23; i++)
            {
                Add(dt, i.ToString().PadLeft(2, '0'));
            }
            return dt;
        }

        //分
        public static DataTable GetMinuteList()
        {
            // Same as GetHourList but for 0 to 59 inclusive, giving 60 rows from "00" to "59".
            DataTable dt = new DataTable();
            for (int i = 0; i <= 59; i++)
            {
                Add(dt, i.ToString().PadLeft(2, '0'));
            }
            return dt;
        }

        //分
        public static DataTable GetFenList()
        {
            // A fixed set of 7 minute values rather than every minute; 15 and 45 sit among the
            // multiples of ten.
            DataTable dt = new DataTable();
            Add(dt, "00");
            Add(dt, "10");
            Add(dt, "15");
            Add(dt, "20");
            Add(dt, "30");
            Add(dt, "40");
            Add(dt, "45");
            return dt;
        }

        #endregion 时间选择

        public static DataTable GetSortingType()
        {
            DataTable dt = new DataTable();
            Add(dt, "", "请选择");
            Add(dt, "0", "配送");
            Add(dt, "1", "自提");
            Add(dt, "2", "原返");
            return dt;
        }

        public static DataTable GetBillSendState()
        {
            DataTable dt = new DataTable();
            Add(dt, "", "全部");
            Add(dt, "0", "待出库");
            Add(dt, "1", "已出库");
            return dt;
        }

        #endregion 获取下拉常量

        public static DataTable GetTransWayTable()
        {
            DataTable dt = new DataTable();
            // Holds a single row, and GetTransWay handles only the same code "1".
            Add(dt, "1", "自提");
            return dt;
        }

        public static string GetTransWay(string value)
        {
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "1":
                    return "自提";
            }
            return "";
        }

        public static DataTable GetLineState()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "待申请开通");
            Add(dt, "1", "已申请开通");
            Add(dt, "2", "已开通");
            Add(dt, "3", "停用");
            return dt;
        }

        #region 付款方式

        public static string GetPayType(string value)
        {
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "1":
                    return "寄方付";

                case "2":
                    return "收方付";
            }
            return "";
        }

        #endregion 付款方式

        #region 支付方式 1-包月 2-包件 3-余额付款

        public static string GetPaymentType(string value)
        {
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "1":
                    return "包月";

                case "2":
                    return "包件";

                case "3":
                    return "余额付";
            }
            return "";
        }

        #endregion 支付方式

        #region 运单状态

        // 0:待审核(待揽货) 2:揽货中(待揽货) 3:待寄方付运费 5:已审核(已揽货)(中转:已接收)(配载)
        // 8:已入库(中转:已装车) 10:待摆渡(中转:已发车) 20:摆渡中(中转:已到达)  40:待中转 50:中转中 60:待配送(分拣) 70:配送中(出库) 200:已签收(签收) 250:已退货  300:已作废 350：已驳回

        public static string GetWaybillStatus(string value)
        {
            // Matches exact text, as in GetAppWaybillStatus: ((int)WaybillStatus.配送中).ToString()
            // is "70" and gives 配送中, while anything not listed gives "".
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "0":
                    return "待审核";

                case "2":
                    return "揽货中";

                case "3":
                    return "待寄方付运费";

                case "5":
                    return "已审核";

                case "8":
                    return "已入库";

                case "10":
                    return "待摆渡";

                case "20":
                    return "摆渡中";

                case "40":
                    return "待中转";

                case "50":
                    return "中转中";

                case "60":
                    return "待配送";

                case "70":
                    return "配送中";

                case "200":
                    return "已签收";

                case "250":
                    return "已退货";

                case "300":
                    return "已作废";

                case "350":
                    return "已驳回";
            }
            return "";
        }

        #endregion 运单状态

        #region 运单来源 0 系统开单 1 微信下单 2 APP下单

        public static string GetWaybillSource(string value)
        {
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "0":
                    return "系统开单";

                case "1":
                    return "微信下单";

                case "2":
                    return "APP下单";

                case "8":
                    return "经销商APP下单";

                case "6":
                    return "修理厂APP下单";
            }
            return "";
        }

        #endregion 运单来源 0 系统开单 1 微信下单 2 APP下单

        #region 配载状态

        // 0待缴纳 1已缴纳  2退款中 3退款成功 4退款失败

        public static string GetCashStatus(string value)
        {
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "0":
                    return "待缴纳";

                case "1":
                    return "已缴纳";

                case "2":
                    return "退款中";

                case "3":
                    return "退款成功";

                case "4":
                    return "退款失败";
            }
            return "";
        }

        #endregion 配载状态

        #region 库存状态

        //库存表 0 已入库    1 摆渡中  2 中转中
        public static string GetBoxStatus(string value)
        {
            // Uses its own codes 0, 1 and 2 for labels that WaybillStatus numbers as 8, 20 and 50.
            // A waybill status code passed here therefore gets a different label or none; "8", for
            // example, returns "".
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "0":
                    return "已入库";

                case "1":
                    return "摆渡中";

                case "2":
                    return "中转中";
            }
            return "";
        }

        #endregion 库存状态

        #region 运单异常处理类型配置

        public static string GetExceptionHandleType(string value)
        {
            if (value == null)
            {
                return "";
            }
            switch (value)
            {
                case "0":
                    return "退货";

                case "1":
                    return "数据调整";

                case "2":
                    return "作废";

                case "3":
                    return "重新配送";

                case "4":
                    return "签收";

                case "5":
                    return "异常运单领取";
            }
            return "";
        }

        #endregion 运单异常处理类型配置

        #region 配送状态

        public static DataTable GetSendStateTable()
        {
            // Codes 0–2 here are separate from the WaybillStatus values 60 and 70 that carry the
            // same first two labels.
            DataTable dt = new DataTable();
            Add(dt, "0", "待配送");
            Add(dt, "1", "配送中");
            Add(dt, "2", "配送完成");
            return dt;
        }

        #endregion 配送状态

        #region 中转状态

        public static DataTable GetTransferStateTable()
        {
            // Codes 0–2 here are separate from the WaybillStatus values 40 and 50 that carry the
            // same first two labels.
            DataTable dt = new DataTable();
            Add(dt, "0", "待中转");
            Add(dt, "1", "中转中");
            Add(dt, "2", "中转完成");
            return dt;
        }

        #endregion 中转状态

        #region 公告状态

        public static DataTable GetNoticeStateTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "未读");
            Add(dt, "1", "已读");
            return dt;
        }

        #endregion 公告状态

        #region 用户类型

        public static DataTable GetUserType()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "修理厂");
            Add(dt, "2", "经销商");
            Add(dt, "3", "普通用户");
            return dt;
        }

        #endregion 用户类型

        #region 激活状态

        public static DataTable GetActivationState()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "未激活");
            Add(dt, "1", "已激活");
            return dt;
        }

        #endregion 激活状态

        #region 提现状态

        public static DataTable GetCashState()
        {
            // Uses codes 1, 2 and 4. GetTxStatusTable and GetPayStaysTable describe withdrawals
            // with 0–2 and 0–3, so each table's codes only make sense with that table.
            DataTable dt = new DataTable();
            Add(dt, "1", "处理中");
            Add(dt, "2", "已打款");
            Add(dt, "4", "提现失败已返款");
            return dt;
        }

        #endregion 提现状态

        #region 意见反馈问题分类

        public static DataTable GetFeedbackTypeTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "系统使用问题");
            Add(dt, "1", "资金提现问题");
            Add(dt, "2", "个人建议");
            Add(dt, "3", "工作申请");
            Add(dt, "4", "其他");
            return dt;
        }

        #endregion 意见反馈问题分类

        #region 处理状态

        public static DataTable GetHadleStatusTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "待处理");
            Add(dt, "1", "已回复");
            Add(dt, "2", "已解决");
            return dt;
        }

        #endregion 处理状态

        #region 提现状态

        public static DataTable GetTxStatusTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "处理中");
            Add(dt, "1", "打款成功");
            Add(dt, "2", "打款失败已返款");
            return dt;
        }

        #endregion 提现状态

        #region 网点余额收入类型

        public static DataTable GetStoreAccountIncomeAllTable()
        {
            // Every id is an AccountIncome number except 70 and 71, which have no member there.
            // Rows are not in numeric order; 41 and 42 come last.
            DataTable dt = new DataTable();

            Add(dt, "0", "配送出库分账收益");
            Add(dt, "1", "中转出库分账收益");
            Add(dt, "2", "中转承运分账收益");
            Add(dt, "3", "代收手续费分账收益");
            Add(dt, "4", "自提签收分账收益");
            Add(dt, "5", "网点自提结余分账收益");
            Add(dt, "6", "运单作废退款");
            Add(dt, "12", "制单费收益");
            Add(dt, "14", "取货分账收益");
            Add(dt, "17", "银行手续费扣款支出");
            Add(dt, "50", "补卡费收益");
            Add(dt, "70", "包月收益");
            Add(dt, "71", "包件收益");
            Add(dt, "41", "提现支出");
            Add(dt, "42", "提现失败返款");
            return dt;
        }

        public static DataTable GetStoreAccountIncomeInTable()
        {
            DataTable dt = new DataTable();
            // Same rows as the All table above, without 17, 41 and 42.
            Add(dt, "0", "配送出库分账收益");
            Add(dt, "1", "中转出库分账收益");
            Add(dt, "2", "中转承运分账收益");
            Add(dt, "3", "代收手续费分账收益");
            Add(dt, "4", "自提签收分账收益");
            Add(dt, "5", "网点自提结余分账收益");
            Add(dt, "6", "运单作废退款");
            Add(dt, "12", "制单费收益");
            Add(dt, "14", "取货分账收益");
            Add(dt, "50", "补卡费收益");
            Add(dt, "70", "包月收益");
            Add(dt, "71", "包件收益");
            return dt;
        }

        public static DataTable GetStoreAccountIncomeOutTable()
        {
            // Lists only 17, so 41 and 42 from the All table are in neither this table nor the In
            // table.
            DataTable dt = new DataTable();
            Add(dt, "17", "银行手续费扣款支出");
            return dt;
        }

        #endregion 网点余额收入类型

        #region 经营部余额收入类型

        public static DataTable GetDotAccountIncomeAllTable()
        {
            // Ids 7, 4, 6, 41 and 42 are AccountIncome values. The In table below is this list
            // without 41 and 42.
            DataTable dt = new DataTable();

            Add(dt, "7", "揽货分账收益");
            Add(dt, "4", "自提签收分账收益");
            Add(dt, "6", "运单作废退款");
            Add(dt, "41", "提现支出");
            Add(dt, "42", "提现失败返款");
            return dt;
        }

        public static DataTable GetDotAccountIncomeInTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "7", "揽货分账收益");
            Add(dt, "4", "自提签收分账收益");
            Add(dt, "6", "运单作废退款");
            return dt;
        }

        #endregion 经营部余额收入类型

        #region 余额收支类型

        public static DataTable GetAccountIncomeInTable()
        {
            // Ids 35, 37 and 41 share numbers with AccountIncomeContent members. Ids 201 and 18
            // match no enum member in this class, and 30 carries a different label from
            // AccountIncomeContent's 30.
            DataTable dt = new DataTable();
            Add(dt, "35", "转账收入");
            Add(dt, "37", "代收货款");
            Add(dt, "201", "充值");
            Add(dt, "41", "提现支出");
            Add(dt, "30", "余额付");
            Add(dt, "18", "取货费返款");
            return dt;
        }

        #endregion 余额收支类型

        #region 差异

        public static DataTable GetCouponUseDDifference()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "有差异");
            Add(dt, "0", "无差异");
            return dt;
        }

        #endregion 差异

        #region 状态

        public static DataTable GetPersonStatus()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "在职");
            Add(dt, "0", "离职");
            return dt;
        }

        #endregion 状态

        #region 状态

        public static DataTable GetPersonQuitStatus()
        {
            DataTable dt = new DataTable();
            // Uses -1 as a real code, written "-1", alongside 0 and 1.
            Add(dt, "0", "申请中");
            Add(dt, "1", "已通过");
            Add(dt, "-1", "已驳回");
            return dt;
        }

        #endregion 状态

        #region 托运方式

        public static DataTable GetGuestSendType()
        {
            DataTable dt = new DataTable();
            Add(dt, "1", "配送");
            Add(dt, "2", "自提");
            return dt;
        }

        #endregion 托运方式

        #region 提现状态

        public static DataTable GetPayStaysTable()
        {
            DataTable dt = new DataTable();
            Add(dt, "0", "待审核");
            Add(dt, "1", "打款中");
            Add(dt, "2", "已打款");
            Add(dt, "3", "打款失败");
            return dt;
        }

        #endregion 提现状态
    }
}
