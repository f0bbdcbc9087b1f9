/*
 * Fetches a waybill from the TMS web API, turns it into DataSets and feeds them to a Stimulsoft
 * report template. GetWaybillByNo gives the model or null. GetPrintData expands it into one label
 * row per piece plus one row of merchant text, and Print sends that silently to the default
 * printer set in the application's ini file. GetPrintViewData assembles store, waybill and dot
 * tables, and PrintView opens them in the report designer. Both print paths share the template at
 * SysData.ReportName, and the line and dot lookups read the cached SysData tables.
 */
using System;
using System.Linq;
using System.Data;
using Utils;
using System.Threading;
using Stimulsoft.Report;
using Stimulsoft.Base;

namespace TMS.IM.CodeHelper
{
    /// <summary>
    /// 运单辅助类
    /// </summary>
    public class WaybillHelper
    {
        /// <summary>
        /// 根据运单号加载运单信息
        /// </summary>
        /// <param name="waybillNo">运单号</param>
        /// <returns>运单信息</returns>
        public static w_waybillModel GetWaybillByNo(string waybillNo)
        {
            // Stays null when the request returns nothing or reports no success, so callers must
            // check before use.
            w_waybillModel model = null;
            Pars p = new Pars();
            p.Add("waybillNo", waybillNo);
            HttpResult result = HttpUtils.HttpGet(
                AppConfig.HostTMS + "api/tms/pc/waybill/getWaybillByNo",
                p.ArrayToString(), "");
            if (result != null && result.Success)
            {
                // result.Info carries the JSON body that is deserialized into the model.
                model = JsonHelper.ToObject<w_waybillModel>(result.Info);
            }
            return model;
        }

        /// <summary>
        /// 打印面单
        /// </summary>
        /// <param name="ds">面单列表数据</param>
        /// <param name="msg">打印结果描述</param>
        /// <returns>true 打印成功 false 打印失败</returns>
        public static bool Print(DataSet ds, out string msg)
        {
            // Localization and license are loaded on every call before any report is created;
            // PrintView repeats the same two loads.
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
            msg = "";

            // 读取打印机设置
            string appPath = Public.AppPath();
            string appName = Public.AppName();
            IniHelper ini = new IniHelper(appPath + "/" + appName + ".ini");
            // The ini file is named after the application and sits in its folder; an empty printer
            // name stops here, before the template check is reached.
            string printer = ini.ReadValue("打印设置", "默认打印机");
            if (Public.IsNullOrEmpty(printer))
            {
                msg = "请设置默认打印机";
                return false;
            }

            // The same template file is used by PrintView, so both paths fail with the same
            // message when it is absent.
            string path = Public.AppPath() + "/" + SysData.ReportName;
            if (!FileHelper.IsExistFile(path))
            {
                msg = "未找到打印面单模板";
                return false;
            }

            // Printing runs on a background thread, so true only means the print job was started;
            // template, data or printer errors inside it never reach msg or the caller: they are
            // logged and shown there, and do not end the program.
            Thread printThread = new Thread(() =>
            {
                try
                {
                    using (StiReport report = new StiReport())
                    {
                        // Data is registered before Load and Compile, the same order PrintView
                        // uses.
                        report.RegData(ds);
                        report.Load(path);
                        report.PrinterSettings.PrinterName = printer;
                        // With no dialog the job goes straight to the configured printer, since
                        // nothing on this thread can answer a prompt.
                        report.PrinterSettings.ShowDialog = false;
                        report.Compile();
                        report.Print();
                    }
                }
                catch (Exception ex)
                {
                    TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), Program.GetExceptionMsg(ex, ex.ToString())));
                    ClientHelper.ShowError("打印失败：" + ex.Message);
                }
            });
            // A background thread lets the process exit without waiting for an unfinished print
            // job.
            printThread.IsBackground = true;
            printThread.Start();
            return true;
        }

        /// <summary>
        /// 获取打印面单数据
        /// </summary>
        /// <param name="waybill">运单信息</param>
        /// <returns>运单打印数据</returns>
        public static DataSet GetPrintData(w_waybillModel waybill)
        {
            // A null waybill or empty number yields null rather than an empty DataSet.
            if (waybill == null || Public.IsNullOrEmpty(waybill.no))
                return null;
            string appPath = Public.AppPath();
            string appName = Public.AppName();
            DataTable dt = new DataTable();
            dt.TableName = "箱标";
            dt.Columns.Add("运单号");
            dt.Columns.Add("箱标号");
            dt.Columns.Add("二维码");
            dt.Columns.Add("物流信息");
            dt.Columns.Add("揽货公司");
            dt.Columns.Add("件数");
            dt.Columns.Add("收方名称");
            dt.Columns.Add("收方联系人");
            dt.Columns.Add("收方电话1");
            dt.Columns.Add("收方电话2");
            dt.Columns.Add("收方省");
            dt.Columns.Add("收方市");
            dt.Columns.Add("收方区");
            dt.Columns.Add("收方地址");
            dt.Columns.Add("线路名称");
            dt.Columns.Add("线路编号");
            dt.Columns.Add("线路描述");
            dt.Columns.Add("线路电话");

            // 提取路由信息
            string lineName = "";
            string lineNo = "";
            string lineDesc = "";
            string lineServicePhone = "";
            // No matching send line leaves all four line values as empty strings; a matched name
            // has full-width parentheses turned into ASCII ones and "线路" removed, so "华东（快）线路"
            // becomes "华东(快)".
            DataTable dtLine = Public.FilterDataTable(SysData.dtLinesSend,
                string.Format("id = {0}", waybill.sendLineId));
            if (Public.HasMoreRow(dtLine))
            {
                lineName = dtLine.Rows[0]["name"].ToString()
                    .Replace("（", "(").Replace("）", ")").Replace("线路", "");
                lineNo = dtLine.Rows[0]["lineNo"].ToString();
                lineDesc = dtLine.Rows[0]["lineDesc"].ToString();
                // The cached line table may lack a servicePhone column, in which case the phone
                // stays empty.
                if (!dtLine.Columns.Contains("servicePhone"))
                    lineServicePhone = "";
                else
                    lineServicePhone = dtLine.Rows[0]["servicePhone"].ToString();
            }

            // 箱标数据
            for (int i = 0; i < waybill.goodsQuantity.Value; i++)
            {
                DataRow row = dt.NewRow();
                row["运单号"] = waybill.no;
                row["箱标号"] = i + 1;
                row["二维码"] = waybill.no + "-" + (i + 1);
                row["物流信息"] = waybill.no + " " + (i + 1) + "/" + waybill.goodsQuantity;
                row["揽货公司"] = waybill.inputStoreName;
                row["件数"] = waybill.goodsQuantity;
                row["收方名称"] = waybill.receiverName;
                row["收方联系人"] = waybill.receiverLinkman;
                row["收方电话1"] = waybill.receiverMobile;
                row["收方电话2"] = waybill.receiverOtherMobile;
                row["收方省"] = waybill.receiverProvinceName;
                row["收方市"] = waybill.receiverCityName;
                row["收方区"] = waybill.receiverAreaName;
                row["收方地址"] = waybill.receiverAddress;
                row["线路名称"] = lineName;
                row["线路编号"] = lineNo;
                row["线路描述"] = lineDesc;
                row["线路电话"] = lineServicePhone;
                dt.Rows.Add(row);
            }

            // 商家自定义内容
            IniHelper ini = new IniHelper(appPath + "/" + appName + ".ini");
            DataTable dt2 = new DataTable();
            dt2.TableName = "商家自定义";
            dt2.Columns.Add("自定义标题");
            dt2.Columns.Add("自定义广告1");
            dt2.Columns.Add("自定义内容1");
            dt2.Columns.Add("自定义内容2");
            DataRow row2 = dt2.NewRow();
            row2["自定义标题"] = ini.ReadValue("打印设置", "自定义标题");
            row2["自定义广告1"] = ini.ReadValue("打印设置", "自定义广告1");
            row2["自定义内容1"] = ini.ReadValue("打印设置", "自定义内容1");
            row2["自定义内容2"] = ini.ReadValue("打印设置", "自定义内容2");
            dt2.Rows.Add(row2);

            // 打包数据
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            return ds;
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="ds">面单列表数据</param>
        /// <param name="msg">打印结果描述</param>
        /// <returns>true 打印成功 false 打印失败</returns>
        public static bool PrintView(DataSet ds, out string msg)
        {
            // Unlike Print there is no printer check and no background thread, so the report runs
            // on the caller's thread.
            Stimulsoft.Report.StiOptions.Localization.Load(Public.AppPath() + "/Localization/zh-CHS.xml");
            Stimulsoft.Base.StiLicense.LoadFromFile(Public.AppPath() + "/Localization/license.key");
            msg = "";

            // 检测并读取面单模板
            string path = Public.AppPath() + "/" + SysData.ReportName;
            if (!FileHelper.IsExistFile(path))
            {
                msg = "未找到打印面单模板";
                return false;
            }

            // 读取模板进行预览
            using (StiReport report = new StiReport())
            {
                report.RegData(ds);
                report.Load(path);
                report.Compile();
                // Design opens the compiled report in the Stimulsoft designer rather than sending
                // it to a printer.
                report.Design();
            }
            return true;
        }

        /// <summary>
        /// 获取打印预览数据
        /// </summary>
        /// <param name="waybill">运单信息</param>
        /// <returns>运单打印数据</returns>
        public static DataSet GetPrintViewData(w_waybillModel waybill)
        {
            // The store is looked up by inputStoreId converted to a string; waybill is read
            // without a null check.
            DataTable dto = SysFunc.GetCurrentStore(Public.ObjToStr(waybill.inputStoreId));
            dto.TableName = "服务站";
            // Only the first table of the returned print text is used; it is renamed and gets two
            // amount columns that the branches below fill.
            DataTable dtw = SysFunc.GetWayBillPrintText(waybill).Tables[0];
            dtw.TableName = "运单";
            dtw.Columns.Add("现付金额");
            dtw.Columns.Add("到付金额");
            if (Public.HasMoreRow(dtw))
            {
                // With freight 10, insured 2, since fee 3, goods 100 and delivery 5, payType 1
                // gives 15 and 105, payType 2 gives 0 and 120; any other payType leaves both
                // columns empty.
                if (waybill.payType.Value == 1)
                {
                    dtw.Rows[0]["现付金额"] = waybill.freightAmount + waybill.insuredFeeAmount + waybill.sinceFeeAmount;
                    dtw.Rows[0]["到付金额"] = waybill.goodsAmount + waybill.deliveryAmount;
                }
                else if (waybill.payType.Value == 2)
                {
                    dtw.Rows[0]["现付金额"] = 0;
                    dtw.Rows[0]["到付金额"] = waybill.freightAmount + waybill.goodsAmount 
                        + waybill.deliveryAmount + waybill.insuredFeeAmount + waybill.sinceFeeAmount;
                }
            }

            // 网点联系地址
            DataTable dtd = Public.FilterDataTable(SysData.dtDot,
                "id=" + waybill.inputDotId);
            dtd.TableName = "网点";
            DataSet ds = new DataSet();
            ds.Tables.Add(dto);
            // dtw still belongs to the DataSet returned by GetWayBillPrintText, and a DataTable
            // can belong to only one DataSet, so a copy is added instead.
            ds.Tables.Add(dtw.Copy());
            ds.Tables.Add(dtd);
            return ds;
        }
    }
}
