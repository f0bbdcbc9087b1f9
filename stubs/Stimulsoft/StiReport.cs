// Stand-in for the outside report library Stimulsoft (namespaces Stimulsoft.Report, Stimulsoft.Base): the members
// the waybill printing code calls. Templates (*.mrt) are this stand-in's own plain XML (see StiTemplate.cs and
// templates/). Print() draws one page per row of the template's page table into PNG files under
// <program folder>/print_out; Show() previews the pages; Design() lists the template's tables and fields.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;

namespace Stimulsoft.Base
{
    public static class StiLicense
    {
        /// <summary>This stand-in has no licensed features, so there is no licence to read.</summary>
        public static void LoadFromFile(string path)
        {
        }
    }
}

namespace Stimulsoft.Report
{
    public class StiOptions
    {
        public static class Localization
        {
            private static readonly Dictionary<string, string> texts = new Dictionary<string, string>();

            /// <summary>
            /// Reads the window texts from a file of the form &lt;Localization&gt;&lt;Text key="..."&gt;text&lt;/Text&gt;...;
            /// a missing or bad file is ignored and the built-in Chinese texts stay.
            /// </summary>
            public static void Load(string path)
            {
                try
                {
                    if (!File.Exists(path))
                        return;
                    XmlDocument doc = new XmlDocument();
                    doc.Load(path);
                    lock (texts)
                        foreach (XmlElement e in doc.SelectNodes("/Localization/Text"))
                            texts[e.GetAttribute("key")] = e.InnerText;
                }
                catch (Exception)
                {
                }
            }

            internal static string Get(string key, string text)
            {
                lock (texts)
                    return texts.TryGetValue(key, out string s) ? s : text;
            }
        }
    }

    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }
        public bool ShowDialog { get; set; }
    }

    public class StiReport : IDisposable
    {
        private readonly DataSet data = new DataSet();
        private StiTemplate template;
        private string templatePath;
        private string loadError;

        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        /// <summary>Keeps the tables of ds for the report; a table of the same name registered before is replaced.</summary>
        public void RegData(DataSet ds)
        {
            if (ds == null)
                return;
            lock (data)
                foreach (DataTable t in ds.Tables)
                {
                    if (data.Tables.Contains(t.TableName))
                        data.Tables.Remove(t.TableName);
                    data.Tables.Add(t.Copy());
                }
        }

        /// <summary>Reads a template; the registered data stays. A bad file is reported when the report is used.</summary>
        public void Load(string path)
        {
            templatePath = path;
            try
            {
                template = StiTemplate.Load(path);
                loadError = null;
            }
            catch (Exception e)
            {
                template = null;
                loadError = e.Message;
            }
        }

        /// <summary>The templates need no compiling; kept for the callers.</summary>
        public void Compile()
        {
        }

        /// <summary>
        /// Prints without a dialog: every page goes to print_out/&lt;name&gt;.png beside the program, with a .txt of the
        /// printer and the printed texts. Errors are logged to print_out/print.log, never thrown (callers print on a
        /// worker thread).
        /// </summary>
        public void Print()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print_out");
            try
            {
                Directory.CreateDirectory(dir);
                CheckLoaded();
                List<StiPage> pages;
                lock (data)
                    pages = template.Render(data, StiTemplate.PrintPixelsPerMm);
                for (int i = 0; i < pages.Count; i++)
                {
                    StiPage page = pages[i];
                    string name = SafeName(string.IsNullOrEmpty(page.FileName)
                        ? Path.GetFileNameWithoutExtension(templatePath) + "-" + (i + 1) : page.FileName);
                    page.Image.Save(Path.Combine(dir, name + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("打印机=" + PrinterSettings.PrinterName);
                    sb.AppendLine("模板=" + Path.GetFileName(templatePath));
                    foreach (string text in page.Texts)
                        sb.AppendLine(text);
                    File.WriteAllText(Path.Combine(dir, name + ".txt"), sb.ToString(), Encoding.UTF8);
                    page.Image.Dispose();
                }
            }
            catch (Exception e)
            {
                Log(dir, e.ToString());
            }
        }

        /// <summary>Opens a preview window of the pages (modal).</summary>
        public void Show()
        {
            List<StiPage> pages = null;
            string error = loadError;
            if (template != null)
                lock (data)
                    pages = template.Render(data, StiTemplate.PreviewPixelsPerMm);
            using (StiPreviewForm f = new StiPreviewForm(Path.GetFileName(templatePath), pages, error))
                f.ShowDialog();
        }

        /// <summary>Opens a plain modal window with the template's tables and fields and the registered data.</summary>
        public void Design()
        {
            using (StiDesignForm f = new StiDesignForm(templatePath, template, loadError, data))
                f.ShowDialog();
        }

        public void Dispose()
        {
            data.Dispose();
        }

        private void CheckLoaded()
        {
            if (template == null)
                throw new InvalidOperationException("报表模板未加载：" + templatePath + " " + loadError);
        }

        private static string SafeName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }

        internal static void Log(string dir, string text)
        {
            try
            {
                Console.Error.WriteLine("[Stimulsoft] " + text);
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "print.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
