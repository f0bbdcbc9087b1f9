// Stand-in for the outside report library Stimulsoft: its templates, page rendering and the preview / design windows.
// A template is this stand-in's own plain XML, sizes in millimetres, font sizes in points:
//   <Report width="80" height="60" pages="箱标" file="{箱标.运单号}-{箱标.箱标号}">
//     <Text x="2" y="2" w="76" h="6" size="10" bold="true" align="center">运单号：{箱标.运单号}</Text>
//     <QRCode x="50" y="20" size="25">{箱标.二维码}</QRCode>
//     <Line x="2" y="9" w="76" />  (w="0" h="..." for a vertical line)   <Box x y w h />  (a frame)
//   </Report>
// One page is drawn per row of the table named in "pages"; {Table.Field} takes that row's value for the page table
// and the first row's for any other table; an unknown table or field prints empty.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using ThoughtWorks.QRCode.Codec;

namespace Stimulsoft.Report
{
    internal class StiPage
    {
        public Bitmap Image;
        public string FileName;
        public List<string> Texts = new List<string>();
    }

    internal class StiTemplate
    {
        public const float PrintPixelsPerMm = 8f;    // about 203 dpi, a label printer's resolution
        public const float PreviewPixelsPerMm = 4f;
        private static readonly Regex FieldRef = new Regex(@"\{([^{}.]+)\.([^{}]+)\}");

        public float Width, Height;
        public string PageTable, FileName;
        public List<XmlElement> Elements = new List<XmlElement>();

        public static StiTemplate Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != "Report")
                throw new FormatException("不是报表模板：" + path);
            StiTemplate t = new StiTemplate();
            t.Width = Num(root, "width", 80);
            t.Height = Num(root, "height", 60);
            t.PageTable = root.GetAttribute("pages");
            t.FileName = root.GetAttribute("file");
            foreach (XmlNode n in root.ChildNodes)
                if (n is XmlElement)
                    t.Elements.Add((XmlElement)n);
            return t;
        }

        /// <summary>Every table the template names, with its fields in the order they first appear.</summary>
        public Dictionary<string, List<string>> Fields()
        {
            Dictionary<string, List<string>> fields = new Dictionary<string, List<string>>();
            if (!string.IsNullOrEmpty(PageTable))
                fields[PageTable] = new List<string>();
            List<string> texts = new List<string> { FileName };
            foreach (XmlElement e in Elements)
                texts.Add(e.InnerText);
            foreach (string text in texts)
                foreach (Match m in FieldRef.Matches(text ?? ""))
                {
                    string table = m.Groups[1].Value, field = m.Groups[2].Value;
                    if (!fields.ContainsKey(table))
                        fields[table] = new List<string>();
                    if (!fields[table].Contains(field))
                        fields[table].Add(field);
                }
            return fields;
        }

        public List<StiPage> Render(DataSet data, float k)
        {
            List<DataRow> rows = new List<DataRow>();
            if (!string.IsNullOrEmpty(PageTable) && data.Tables.Contains(PageTable))
                foreach (DataRow r in data.Tables[PageTable].Rows)
                    rows.Add(r);
            else
                rows.Add(null);
            List<StiPage> pages = new List<StiPage>();
            foreach (DataRow row in rows)
                pages.Add(RenderPage(data, row, k));
            return pages;
        }

        private StiPage RenderPage(DataSet data, DataRow row, float k)
        {
            StiPage page = new StiPage();
            page.FileName = Resolve(FileName, data, row);
            page.Image = new Bitmap(Math.Max(1, (int)(Width * k)), Math.Max(1, (int)(Height * k)));
            using (Graphics g = Graphics.FromImage(page.Image))
            using (Pen pen = new Pen(Color.Black, Math.Max(1f, k / 4)))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                foreach (XmlElement e in Elements)
                {
                    float x = Num(e, "x", 0) * k, y = Num(e, "y", 0) * k, w = Num(e, "w", 0) * k, h = Num(e, "h", 0) * k;
                    // Only the element names Text, QRCode, Line and Box are drawn here, and any
                    // other element is skipped without an error. Stimulsoft's own engine renders
                    // many more component kinds, such as images, charts and barcodes other than QR
                    // codes.
                    switch (e.Name)
                    {
                        case "Text":
                            string text = Resolve(e.InnerText, data, row);
                            page.Texts.Add(text);
                            float pt = Num(e, "size", 9);
                            FontStyle style = e.GetAttribute("bold") == "true" ? FontStyle.Bold : FontStyle.Regular;
                            using (Font font = new Font(FontFamily.GenericSansSerif, pt * 25.4f / 72f * k, style, GraphicsUnit.Pixel))
                            using (StringFormat sf = new StringFormat())
                            {
                                string align = e.GetAttribute("align");
                                sf.Alignment = align == "center" ? StringAlignment.Center : align == "right" ? StringAlignment.Far : StringAlignment.Near;
                                sf.LineAlignment = StringAlignment.Center;
                                sf.Trimming = StringTrimming.EllipsisCharacter;
                                g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, w, h), sf);
                            }
                            break;
                        case "QRCode":
                            string content = Resolve(e.InnerText, data, row);
                            page.Texts.Add("二维码:" + content);
                            if (content.Length > 0)
                                using (Bitmap qr = new QRCodeEncoder().Encode(content, System.Text.Encoding.UTF8))
                                {
                                    float size = Num(e, "size", 20) * k;
                                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                                    g.PixelOffsetMode = PixelOffsetMode.Half;
                                    g.DrawImage(qr, x, y, size, size);
                                }
                            break;
                        case "Line":
                            g.DrawLine(pen, x, y, x + w, y + h);
                            break;
                        case "Box":
                            g.DrawRectangle(pen, x, y, w, h);
                            break;
                    }
                }
            }
            return page;
        }

        private string Resolve(string text, DataSet data, DataRow row)
        {
            return FieldRef.Replace(text ?? "", m =>
            {
                string table = m.Groups[1].Value, field = m.Groups[2].Value;
                DataRow r = null;
                if (row != null && table == PageTable)
                    r = row;
                else if (data.Tables.Contains(table) && data.Tables[table].Rows.Count > 0)
                    r = data.Tables[table].Rows[0];
                if (r == null || !r.Table.Columns.Contains(field) || r[field] == DBNull.Value)
                    return "";
                return Convert.ToString(r[field], CultureInfo.CurrentCulture);
            }).Trim();
        }

        private static float Num(XmlElement e, string name, float def)
        {
            float v;
            return float.TryParse(e.GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
        }
    }

    /// <summary>The preview window: one page at a time, with previous/next.</summary>
    internal class StiPreviewForm : Form
    {
        private readonly List<StiPage> pages;
        private readonly PictureBox picture = new PictureBox();
        private readonly Label pageLabel = new Label();
        private int index;

        /// <summary>
        /// This window only pages through ready-made bitmaps with previous/next buttons, Escape and
        /// a close button. Stimulsoft's report viewer also offers printing, zoom and export, and
        /// none of these is present here.
        /// </summary>
        public StiPreviewForm(string name, List<StiPage> pages, string error)
        {
            this.pages = pages ?? new List<StiPage>();
            Text = StiOptions.Localization.Get("Preview", "打印预览") + " - " + name;
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;

            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
            Button prev = new Button { Text = StiOptions.Localization.Get("PrevPage", "上一页"), AutoSize = true };
            Button next = new Button { Text = StiOptions.Localization.Get("NextPage", "下一页"), AutoSize = true };
            Button close = new Button { Text = StiOptions.Localization.Get("Close", "关闭"), AutoSize = true };
            pageLabel.AutoSize = true;
            pageLabel.Padding = new Padding(6, 6, 0, 0);
            prev.Click += (s, e) => ShowPage(index - 1);
            next.Click += (s, e) => ShowPage(index + 1);
            close.Click += (s, e) => Close();
            bar.Controls.AddRange(new System.Windows.Forms.Control[] { prev, next, pageLabel, close });

            Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray, Padding = new Padding(10) };
            picture.SizeMode = PictureBoxSizeMode.AutoSize;
            picture.Location = new Point(10, 10);
            view.Controls.Add(picture);
            Controls.Add(view);
            Controls.Add(bar);

            if (this.pages.Count > 0)
                ShowPage(0);
            else
                pageLabel.Text = error ?? StiOptions.Localization.Get("NoPages", "没有可预览的页面");
        }

        private void ShowPage(int i)
        {
            if (i < 0 || i >= pages.Count)
                return;
            index = i;
            picture.Image = pages[i].Image;
            pageLabel.Text = string.Format(StiOptions.Localization.Get("PageOf", "第 {0} / {1} 页"), i + 1, pages.Count);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (StiPage p in pages)
                    p.Image.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The design window: the template's tables and fields (marked against the registered data) and page 1.</summary>
    internal class StiDesignForm : Form
    {
        private readonly Bitmap firstPage;

        /// <summary>
        /// This window only shows the template's tables and fields, checked against the registered
        /// data, and a picture of page 1, and nothing in it can be edited. Stimulsoft's designer
        /// edits a report's components, layout and data bindings.
        /// </summary>
        public StiDesignForm(string path, StiTemplate template, string error, DataSet data)
        {
            Text = StiOptions.Localization.Get("Designer", "报表设计") + " - " + Path.GetFileName(path);
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;

            TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 300 };
            Label info = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(6) };
            Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            if (template == null)
                info.Text = path + "\r\n" + error;
            else
            {
                info.Text = path + "\r\n" + string.Format(StiOptions.Localization.Get("PageSize", "纸张：{0} × {1} 毫米"), template.Width, template.Height)
                    + "    " + string.Format(StiOptions.Localization.Get("PageTable", "每页一行：{0}"), template.PageTable);
                lock (data)
                {
                    foreach (KeyValuePair<string, List<string>> t in template.Fields())
                    {
                        DataTable dt = data.Tables.Contains(t.Key) ? data.Tables[t.Key] : null;
                        TreeNode node = tree.Nodes.Add(t.Key + "（" + (dt == null ? StiOptions.Localization.Get("NoData", "未注册数据")
                            : string.Format(StiOptions.Localization.Get("Rows", "已注册 {0} 行"), dt.Rows.Count)) + "）");
                        foreach (string f in t.Value)
                            node.Nodes.Add(dt != null && !dt.Columns.Contains(f) ? f + "（" + StiOptions.Localization.Get("NoColumn", "数据中无此列") + "）" : f);
                    }
                    List<StiPage> pages = template.Render(data, StiTemplate.PreviewPixelsPerMm);
                    firstPage = pages[0].Image;
                    for (int i = 1; i < pages.Count; i++)
                        pages[i].Image.Dispose();
                }
                tree.ExpandAll();
                view.Controls.Add(new PictureBox { Image = firstPage, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) });
            }
            Controls.Add(view);
            Controls.Add(info);
            Controls.Add(tree);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && firstPage != null)
                firstPage.Dispose();
            base.Dispose(disposing);
        }
    }
}
