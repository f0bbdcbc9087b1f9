/*
 * Fetches remote video, audio and images into cache folders under Application.StartupPath and
 * returns a cached path or image; any failure gives an empty string or a bundled image. Each
 * loader first checks its id-based path with IsInFolder, reuses a file already present, and
 * otherwise downloads it, through DownloadFile for video, audio and images and through WebClient
 * for head images. DownloadFile streams an HTTP response to disk and deletes the file when the
 * copy fails, so only complete files stay cached. The remaining methods format byte counts,
 * reorder DataTable columns to follow a grid's visible columns, and bind DataTables to combo
 * boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TMS.Control;
using System.Net;
using System.IO;
using Utils;

namespace TMS.IM
{
    public class PageHelper
    {
        /// <summary>
        /// 下载视频
        /// </summary>
        public static string LoadVideo(string id, string url)
        {
            try
            {
                //  视频缓存地址
                string strPath = Application.StartupPath + string.Format("/Data/Video/{0}", id);
                // Path.GetFullPath in IsInFolder resolves ".." and treats '/' and '\' alike. An id
                // such as "..\x" that resolves outside Data\Video therefore returns "" before any
                // file is touched.
                if (!IsInFolder(Application.StartupPath + "\\Data\\Video", strPath))
                {
                    return "";
                }
                //  判断文件是否存在
                if (File.Exists(strPath))
                {
                    // A cached file is returned without contacting url, so a file left by an
                    // earlier call is reused as it is.
                    return strPath;
                }
                else
                {
                    // DownloadFile deletes a partial file on failure, so an empty return leaves
                    // nothing behind for the File.Exists check on the next call.
                    if (PageHelper.DownloadFile(url, strPath))
                        return strPath;
                    else
                        return "";
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the time and turned into an empty string, so the
                // caller sees "" for every kind of failure.
                string msg = Program.GetExceptionMsg(ex, ex.ToString());
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), msg));
                return "";
            }
        }

        /// <summary>
        /// 下载语音
        /// </summary>
        public static string LoadAudio(string id, string url)
        {
            try
            {
                //  语音缓存地址
                string strPath = Application.StartupPath + string.Format("/Data/Sound/{0}", id);
                // Same steps as LoadVideo, using the Data\Sound folder.
                if (!IsInFolder(Application.StartupPath + "\\Data\\Sound", strPath))
                {
                    return "";
                }
                //  判断文件是否存在
                if (File.Exists(strPath))
                {
                    return strPath;
                }
                else
                {
                    if (PageHelper.DownloadFile(url, strPath))
                        return strPath;
                    else
                        return "";
                }
            }
            catch (Exception ex)
            {
                string msg = Program.GetExceptionMsg(ex, ex.ToString());
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), msg));
                return "";
            }
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        public static System.Drawing.Image LoadImage(string id, string url)
        {
            try
            {
                //  图片缓存地址
                string strPath = Application.StartupPath + "/Data/Image/" + id;
                if (!IsInFolder(Application.StartupPath + "\\Data\\Image", strPath))
                {
                    // Failures in this method return the Button_off resource image instead of
                    // null.
                    return Properties.Resources.Button_off;
                }
                //  判断图片是否存在
                if (File.Exists(strPath))
                {
                    // Image.FromFile keeps the file open until the returned Image is disposed.
                    return System.Drawing.Image.FromFile(strPath);
                }
                else
                {
                    // The result of DownloadFile is not checked. When the download fails, the
                    // partial file is already deleted, FromFile below throws, and the catch
                    // returns Button_off.
                    DownloadFile(url, Application.StartupPath + "\\Data\\Image\\" + id);
                    Path.ChangeExtension(Application.StartupPath + "\\Data\\Image\\" + id, "png");
                    return System.Drawing.Image.FromFile(Application.StartupPath + "/Data/Image/" + id);
                }
            }
            catch (Exception ex)
            {
                string msg = Program.GetExceptionMsg(ex, ex.ToString());
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), msg));
                return Properties.Resources.Button_off;
            }
        }

        /// <summary>
        /// 下载用户头像
        /// </summary>
        public static System.Drawing.Image LoadHeadImage(string id, string url, string json = "")
        {
            try
            {
                //  图片缓存地址
                string strPath = Application.StartupPath + "/Data/HeadImage/" + id + ".jpg";
                // The cache name adds ".jpg" to id, and the folder check uses that full name.
                if (!IsInFolder(Application.StartupPath + "\\Data\\HeadImage", strPath))
                {
                    return Properties.Resources.默认头像;
                }
                //  判断图片是否存在
                if (File.Exists(strPath))
                {
                    return System.Drawing.Image.FromFile(strPath);
                }
                else
                {
                    // Downloads the whole file into memory and decodes it. It then writes a JPEG
                    // copy for the next call's File.Exists branch and returns the decoded bitmap
                    // itself.
                    System.Drawing.Bitmap bitMap = new System.Drawing.Bitmap(new MemoryStream(new System.Net.WebClient().DownloadData(url)));
                    bitMap.Save(strPath, System.Drawing.Imaging.ImageFormat.Jpeg);
                    return bitMap;
                }
            }
            catch (Exception ex)
            {
                string msg = Program.GetExceptionMsg(ex, ex.ToString());
                // json is used only in this log line, appended after the url.
                TxtLog.Log(LogType.Error, string.Format("捕获异常【{0}】,【{1}】", DateTime.Now.ToShortTimeString(), msg + url + json));
                return Properties.Resources.默认头像;
            }
        }

        private static bool IsInFolder(string folder, string path)
        {
            // The trailing separator stops a sibling folder with a longer name from matching:
            // C:\App\Data\Video does not contain C:\App\Data\Video2\a. The compare ignores case,
            // as Windows paths do.
            string baseDir = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file. Any exception, or a copy shorter than the
        /// length the server announced, returns false and removes the partly written file; a
        /// completed copy returns true.
        /// </summary>
        public static bool DownloadFile(string netfile, string myfile)
        {
            // Declared outside the try so the catch can close whatever was opened before the
            // failure.
            HttpWebResponse wResp = null;
            Stream stream = null, so = null;
            try
            {
                HttpWebRequest wReq = (HttpWebRequest)HttpWebRequest.Create(netfile);
                wResp = (HttpWebResponse)wReq.GetResponse();
                // ContentLength is -1 when the server sends no length, which skips the length
                // check after the loop.
                long totallength = wResp.ContentLength;
                stream = wResp.GetResponseStream();
                so = new FileStream(myfile, FileMode.Create);
                long totalDownloadedByte = 0;
                // Copies in 1 KB chunks, keeping a running total to compare with the announced
                // length.
                byte[] by = new byte[1024];
                int downloadsize = stream.Read(by, 0, by.Length);
                while (downloadsize > 0)
                {
                    totalDownloadedByte = downloadsize + totalDownloadedByte;
                    // DoEvents lets the UI process messages between chunks, because the download
                    // runs on the calling thread.
                    Application.DoEvents();
                    so.Write(by, 0, downloadsize);
                    downloadsize = stream.Read(by, 0, by.Length);
                }
                // A connection closed early can end the copy without an error (Mono).
                if (totallength > 0 && totalDownloadedByte < totallength)
                    throw new IOException("下载中断");
                so.Flush();
                so.Close();
                stream.Close();
                wResp.Close();
                return true;
            }
            catch (Exception)
            {
                // Released, and the partial file removed, so a later File.Exists does not take it
                // for a whole cached file.
                if (so != null)
                {
                    so.Close();
                    File.Delete(myfile);
                }
                if (stream != null) stream.Close();
                if (wResp != null) wResp.Close();
                return false;
            }
        }

        #region 转换字节大小

        /// <summary>
        /// The thresholds are powers of 1024: 1024, 1048576 and 1073741824. For example 1536 gives
        /// 1536 / 1024 = 1.50, shown as "1.50 K", and 500 gives "500.00 Byte". Negative sizes fall
        /// into the first branch.
        /// </summary>
        public static string CountSize(Int64 Size)
        {
            string m_strSize = "";
            Int64 FactSize = 0;
            FactSize = Size;
            if (FactSize < 1024.00)
                m_strSize = FactSize.ToString("F2") + " Byte";
            else if (FactSize >= 1024.00 && FactSize < 1048576)
                m_strSize = (FactSize / 1024.00).ToString("F2") + " K";
            else if (FactSize >= 1048576 && FactSize < 1073741824)
                m_strSize = (FactSize / 1024.00 / 1024.00).ToString("F2") + " M";
            else if (FactSize >= 1073741824)
                m_strSize = (FactSize / 1024.00 / 1024.00 / 1024.00).ToString("F2") + " G";
            return m_strSize;
        }

        #endregion 转换字节大小

        #region DataGridView 标题设置

        /// <summary>
        /// DataGridView 标题设置
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dgv"></param>
        public static void DataTableSetOrdinal(DataTable dt, CCWin.SkinControl.SkinDataGridView dgv)
        {
            // Any exception is swallowed, which can leave the table partly reordered.
            try
            {
                // k is the next free position. Each visible grid column whose HeaderText names a
                // table column is moved to k in grid order, so those columns come first and the
                // rest keep their relative order after them. For example, a table A, B, C with
                // visible headers B, A becomes B, A, C.
                int k = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible == true)
                    {
                        // Matching uses the header text, not the bound property name.
                        if (dt.Columns.Contains(dgv.Columns[i].HeaderText))
                        {
                            dt.Columns[dgv.Columns[i].HeaderText].SetOrdinal(k);
                            k++;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// DataGridView 标题设置
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dgv"></param>
        public static void DataTableSetOrdinal(DataTable dt, TMS.Control.Control.ZGGridView dgv)
        {
            try
            {
                // Same reordering as the SkinDataGridView overload.
                int k = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible == true)
                    {
                        if (dt.Columns.Contains(dgv.Columns[i].HeaderText))
                        {
                            dt.Columns[dgv.Columns[i].HeaderText].SetOrdinal(k);
                            k++;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion DataGridView 标题设置

        #region 下拉框数据绑定

        public static void BindComboBox(ComboBox cmb, DataTable dt, string ID, string Name)
        {
            // Public.HasMoreRow decides whether to bind or to clear the list. The table is copied,
            // so later edits to dt do not show in the list. ValueMember and DisplayMember are set
            // before DataSource.
            if (Public.HasMoreRow(dt))
            {
                DataTable newDT = dt.Copy();
                cmb.ValueMember = ID;
                cmb.DisplayMember = Name;
                cmb.DataSource = newDT;
            }
            else
            {
                cmb.DataSource = null;
            }
        }

        public static void BindComboBox(ComboBox cmb, DataTable dt, string ID, string Name, string NullRowText)
        {
            if (Public.HasMoreRow(dt))
            {
                DataTable newDT = dt.Copy();
                // NullRowText must not be null, since Trim is called on it; a blank text adds no
                // extra row.
                if (!string.IsNullOrEmpty(NullRowText.Trim()))
                {
                    DataRow drNew = newDT.NewRow();
                    // The placeholder row gets id "-1" and is inserted at index 0, so it shows
                    // first.
                    drNew[ID] = "-1";
                    drNew[Name] = NullRowText;
                    newDT.Rows.InsertAt(drNew, 0);
                }
                cmb.ValueMember = ID;
                cmb.DisplayMember = Name;
                cmb.DataSource = newDT;
            }
            else
            {
                cmb.DataSource = null;
            }
        }

        #region 下拉框绑定

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        /// <param name="cmb">下拉框名称</param>
        /// <param name="dt">数据源</param>
        /// <param name="ID">ID</param>
        /// <param name="Name">Text</param>
        /// <param name="FilterFields">过滤字段</param>
        public static void BindComboBox(TMS.Control.Control.ZGComboBoxSuper cmb, DataTable dt, string ID, string Name, string FilterFields, string NullRowText)
        {
            if (Public.HasMoreRow(dt))
            {
                DataTable newDT = dt.Copy();
                if (!string.IsNullOrEmpty(NullRowText.Trim()))
                {
                    DataRow drNew = newDT.NewRow();
                    drNew[ID] = "-1";
                    drNew[Name] = NullRowText;
                    newDT.Rows.InsertAt(drNew, 0);
                }

                cmb.DataSource = newDT;
                cmb.TextMember = Name;
                cmb.ValueMember = ID;
                if (string.IsNullOrEmpty(FilterFields.Trim()))
                {
                    cmb.FilterFields = Name;
                }
                else
                {
                    // A FilterFields text containing 全部 or 请选择 leaves the control's FilterFields
                    // as it was.
                    if (FilterFields.Contains("全部") == false && FilterFields.Contains("请选择") == false)
                    {
                        cmb.FilterFields = FilterFields;
                    }
                }
                if (!string.IsNullOrEmpty(NullRowText.Trim()))
                {
                    // Selects the "-1" placeholder added above, so the control starts on it.
                    cmb.SelectValue = "-1";
                }
            }
            else
            {
                // With no rows, the control is cleared and its text emptied.
                cmb.Clear();
                cmb.Text = "";
            }
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        /// <param name="cmb">下拉框名称</param>
        /// <param name="dt">数据源</param>
        /// <param name="ID">ID</param>
        /// <param name="Name">Text</param>
        public static void BindComboBox(TMS.Control.Control.ZGComboBoxSuper cmb, DataTable dt, string ID, string Name)
        {
            if (Public.HasMoreRow(dt))
            {
                // Binds dt directly, with no copy and no placeholder row. When there are no rows,
                // the control is left as it was.
                cmb.DataSource = dt;
                cmb.FilterFields = Name;
                cmb.TextMember = Name;
                cmb.ValueMember = ID;
            }
        }

        /// <summary>
        /// 下拉框绑定
        /// </summary>
        /// <param name="cmb">下拉框名称</param>
        /// <param name="dt">数据源</param>
        /// <param name="ID">ID</param>
        /// <param name="Name">Text</param>
        public static void BindComboBox(TMS.Control.Control.ZGComboBoxSuper cmb, DataTable dt, string ID, string Name, string FilterFields)
        {
            if (Public.HasMoreRow(dt))
            {
                // Like the overload above, but FilterFields follows the same rules as in the
                // placeholder-row overload.
                cmb.DataSource = dt;

                cmb.TextMember = Name;
                cmb.ValueMember = ID;
                if (string.IsNullOrEmpty(FilterFields.Trim()))
                {
                    cmb.FilterFields = Name;
                }
                else
                {
                    if (FilterFields.Contains("全部") == false && FilterFields.Contains("请选择") == false)
                    {
                        cmb.FilterFields = FilterFields;
                    }
                }
            }
        }

        #endregion 下拉框绑定

        #endregion 下拉框数据绑定
    }
}
