/*
 * Writes a DataTable to disk either as an Excel 97-2003 workbook through NPOI or as
 * comma-separated text. Both formats put the column names on the first line and one table row on
 * each following line. ExportToExcel reports failure as a message string and ExportToCSV as false,
 * and both catch every exception so the caller never sees one thrown. CsvCell quotes only the CSV
 * cells that need it before each line is joined.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace TMS
{
    /// <summary>
    /// 导出 DataTable：Excel 97-2003（.xls，NPOI HSSF）或 CSV。第一行为列名。
    /// </summary>
    public class ExcelHelper
    {
        /// <summary>
        /// 导出到 .xls；成功返回 ""，失败返回错误信息
        /// </summary>
        public static string ExportToExcel(DataTable dt, string path)
        {
            try
            {
                HSSFWorkbook book = new HSSFWorkbook();
                // An empty TableName falls back to "Sheet1", because a sheet needs a name.
                ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
                IRow head = sheet.CreateRow(0);
                for (int c = 0; c < dt.Columns.Count; c++)
                    head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    // Sheet row 0 holds the headers, so table row r lands on sheet row r + 1.
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object value = dt.Rows[r][c];
                        // A DBNull value gets a cell with nothing set, so it stays blank in the
                        // sheet.
                        ICell cell = row.CreateCell(c);
                        // 数值列写成数字，其余写文本
                        if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                            cell.SetCellValue(Convert.ToDouble(value));
                        else if (value != DBNull.Value)
                            cell.SetCellValue(value.ToString());
                    }
                }
                for (int c = 0; c < dt.Columns.Count; c++)
                    sheet.SetColumnWidth(c, 20 * 256);
                // FileMode.Create overwrites any existing file at path.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    book.Write(fs);
                }
                // An empty string means success, and any exception returns the prefixed message
                // instead.
                return "";
            }
            catch (Exception ex)
            {
                return "导出失败：" + ex.Message;
            }
        }

        /// <summary>
        /// 导出到 CSV（UTF-8）
        /// </summary>
        public static bool ExportToCSV(DataTable dt, string path)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // One buffer is reused for every line, and each slot is overwritten before each
                // Join.
                string[] cells = new string[dt.Columns.Count];
                for (int c = 0; c < dt.Columns.Count; c++)
                    cells[c] = CsvCell(dt.Columns[c].ColumnName);
                sb.AppendLine(string.Join(",", cells));
                foreach (DataRow row in dt.Rows)
                {
                    for (int c = 0; c < dt.Columns.Count; c++)
                        cells[c] = CsvCell(row[c].ToString());
                    sb.AppendLine(string.Join(",", cells));
                }
                // UTF8Encoding(true) writes a UTF-8 byte-order mark at the start of the file.
                File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string CsvCell(string s)
        {
            // A value is left bare unless it contains a comma, a quote, CR or LF. For example, a"b
            // becomes "a""b": the quotes are doubled and the whole value is wrapped in quotes.
            if (s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return s;
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
