/*
 * Pulls a server-side list page by page into one DataTable, then lets the user save a table to an
 * Excel or CSV file through a save dialog. GetExportData sends paging parameters through
 * HttpUtils, reads the "list" entry of each reply as a DataTable and stacks the rows; the table it
 * returns is what the Export methods take. The page counter and the growing table live in fields
 * that each GetExportData call resets, so one instance must not run two fetches at once.
 * ModelConvertHelper maps the rows of such a table onto objects by matching column names to public
 * properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Utils;

namespace TMS
{
    public class ExportHelper
    {
        /// <summary>
        /// Accumulates every page of the current fetch. Each GetExportData call replaces it with a
        /// new table rather than clearing it, so a table returned earlier stays intact.
        /// </summary>
        private DataTable dtMain=new DataTable();
        /// <summary>
        /// Page number sent as currentPage; it starts at 1 and advances only after a page with rows
        /// has been appended.
        /// </summary>
        private int pageindex = 1;
        /// <summary>
        /// Pages through the endpoint 1000 rows at a time and appends every page to dtMain until a
        /// page is empty, which returns the rows gathered. A failed request or a reply that cannot
        /// be parsed returns null, so a partial table is never taken for a complete one.
        /// </summary>
        public DataTable GetExportData(string url,Pars par)
        {
            // pageindex and dtMain start afresh on every call, so calling again on the same
            // instance does not append to the earlier results.
            par.Add("pageSize", "1000");
            pageindex = 1;
            dtMain = new DataTable();
            while(true)
            {
                try
                {
                    // Each request gets a fresh requestTokenId. Any exception from setting these
                    // parameters is swallowed, and the request is still sent.
                    par.Add("requestTokenId", Guid.NewGuid().ToString().Replace("-", "".ToLower()));
                    par.Add("currentPage", pageindex);
                }
                catch { }
                // A null result or one where Success is false ends paging with null.
                HttpResult result = HttpUtils.HttpGet(url, par.ArrayToString());
                if (result != null && result.Success)
                {
                    try
                    {
                        Dictionary<string, Object> d = result.InfoToArray();
                        // The reply's "list" entry is read as a table. A missing key or unparsable
                        // content throws and lands in the catch below, which returns null.
                        DataTable dt = JsonHelper.ToObject<DataTable>(d["list"]);
                        if (Public.HasMoreRow(dt))
                        {
                            // The first non-empty page is merged into the empty dtMain, which
                            // copies its columns as well as its rows. Later pages are added by
                            // ItemArray, so their column order must match the first page's.
                            if (Public.HasMoreRow(dtMain))
                            {
                                foreach (DataRow row in dt.Rows)
                                {
                                    dtMain.Rows.Add(row.ItemArray);
                                }
                            }
                            else
                            {
                                dtMain.Merge(dt);
                            }
                            // Example: if the server holds 2500 rows and pages by pageSize, pages
                            // 1 to 3 bring 1000, 1000 and 500 rows, page 4 comes back empty, and
                            // dtMain ends with 2500 rows.
                            pageindex++;
                        }
                        else
                        {
                            // An empty first page also ends the loop, returning a DataTable with
                            // no columns or rows rather than null.
                            break;
                        }
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return dtMain;
        }

        /// <summary>
        /// Same paging as the overload above, except that the address is host and url joined by
        /// plain concatenation, so any separator between them must already be in one of the two
        /// strings.
        /// </summary>
        public DataTable GetExportData(string host,string url, Pars par)
        {
            par.Add("pageSize", "1000");
            pageindex = 1;
            dtMain = new DataTable();
            while (true)
            {
                try
                {
                    par.Add("requestTokenId", Guid.NewGuid().ToString().Replace("-", "".ToLower()));
                    par.Add("currentPage", pageindex);
                }
                catch { }
                HttpResult result = HttpUtils.HttpGet(host+url, par.ArrayToString());
                if (result != null && result.Success)
                {
                    try
                    {
                        Dictionary<string, Object> d = result.InfoToArray();
                        DataTable dt = JsonHelper.ToObject<DataTable>(d["list"]);
                        if (Public.HasMoreRow(dt))
                        {
                            if (Public.HasMoreRow(dtMain))
                            {
                                foreach (DataRow row in dt.Rows)
                                {
                                    dtMain.Rows.Add(row.ItemArray);
                                }
                            }
                            else
                            {
                                dtMain.Merge(dt);
                            }
                            pageindex++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return dtMain;
        }

        /// <summary>
        /// Does nothing when HasMoreRow rejects the table; otherwise it asks for an .xls path and
        /// hands the table to ExcelHelper.ExportToExcel. Cancelling the dialog skips the export
        /// without a message.
        /// </summary>
        public void Export(DataTable dt)
        {
            if (Public.HasMoreRow(dt))
            {
                System.Windows.Forms.SaveFileDialog save = new  System.Windows.Forms.SaveFileDialog();
                save.Filter = "Excel（*.xls）|*.xls";
                save.CheckPathExists = true;
                // RestoreDirectory makes the dialog put the process's current directory back after
                // it closes.
                save.RestoreDirectory = true;
                if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // ExportToExcel reports failure by returning a message; a null or empty
                    // message counts as success.
                    string msg = TMS.ExcelHelper.ExportToExcel(dt, save.FileName);
                    if (!Public.IsNullOrEmpty(msg))
                    {
                        ClientHelper.ShowError(msg);
                    }
                    else
                    {
                        ClientHelper.ShowMsg("导出完成");
                    }
                }
            }
        }

        /// <summary>
        /// Same as Export(DataTable), but the dialog opens with name as the suggested file name.
        /// </summary>
        public void Export(DataTable dt,string name)
        {
            if (Public.HasMoreRow(dt))
            {
                System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
                save.Filter = "Excel（*.xls）|*.xls";
                save.CheckPathExists = true;
                save.RestoreDirectory = true;
                save.FileName = name;
                if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string msg = TMS.ExcelHelper.ExportToExcel(dt, save.FileName);
                    if (!Public.IsNullOrEmpty(msg))
                    {
                        ClientHelper.ShowError(msg);
                    }
                    else
                    {
                        ClientHelper.ShowMsg("导出完成");
                    }
                }
            }
        }

        /// <summary>
        /// CSV variant. ExcelHelper.ExportToCSV returns only a bool, so a failure shows a fixed
        /// error text instead of a message from the exporter.
        /// </summary>
        public void ExportCSV(DataTable dt, string name)
        {
            if (Public.HasMoreRow(dt))
            {
                System.Windows.Forms.SaveFileDialog save = new System.Windows.Forms.SaveFileDialog();
                save.Filter = "CSV（*.csv）|*.csv";
                save.CheckPathExists = true;
                save.RestoreDirectory = true;
                save.FileName = name;
                if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    bool result = TMS.ExcelHelper.ExportToCSV(dt, save.FileName);
                    if (!result)
                    {
                        ClientHelper.ShowError("导出失败，请重试或点击右上角“联系客服”按钮进行反馈！");
                    }
                    else
                    {
                        ClientHelper.ShowMsg("导出完成");
                    }
                }
            }
        }

        /// <summary>
        /// Builds one T per row with the parameterless constructor. A property is set only when a
        /// column has its name, the property has a setter and the cell is not DBNull; otherwise it
        /// keeps its default value.
        /// </summary>
        public class ModelConvertHelper<T> where T : new()
        {
            public static IList<T> ConvertToModel(DataTable dt)
            {
                //定义集合
                IList<T> ts = new List<T>();

                string tempName = "";

                foreach (DataRow dr in dt.Rows)
                {
                    T t = new T();
                    // 获得此模型的公共属性
                    PropertyInfo[] propertys = t.GetType().GetProperties();
                    foreach (PropertyInfo pi in propertys)
                    {
                        tempName = pi.Name;  // 检查DataTable是否包含此列

                        if (dt.Columns.Contains(tempName))
                        {
                            // 判断此属性是否有Setter
                            if (!pi.CanWrite) continue;

                            // The cell value is assigned as is, with no conversion, so its runtime
                            // type must suit the property. A mismatch throws from SetValue and
                            // aborts the whole conversion.
                            object value = dr[tempName];
                            if (value != DBNull.Value)
                                pi.SetValue(t, value, null);
                        }
                    }
                    ts.Add(t);
                }
                // An empty table gives an empty list, not null.
                return ts;
            }
        }
    }
}
