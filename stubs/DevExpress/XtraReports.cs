// Stand-in for DevExpress XtraReports and XtraPrinting: a plain renderer that lays out a report's parameters and bound rows as a text page, previews it and prints it to a spool folder.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: its parameters and the BindingSources that its subclass declares.</summary>
    public class XtraReport : Component
    {
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>The text page: the report's name, each parameter, then each BindingSource's rows in columns.</summary>
        public string CreateDocument()
        {
            var page = new StringBuilder(GetType().Name).AppendLine().AppendLine();
            foreach (Parameter p in Parameters)
                page.AppendLine(p.Name + ": " + p.Value);
            for (Type t = GetType(); t != typeof(XtraReport); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(this) is BindingSource bs && bs.DataSource != null)
                        AppendRows(page.AppendLine().AppendLine(f.Name), bs);
            return page.ToString();
        }

        static void AppendRows(StringBuilder page, BindingSource bs)
        {
            PropertyDescriptor[] cols = bs.GetItemProperties(null).Cast<PropertyDescriptor>().ToArray();
            var rows = new List<string[]> { cols.Select(c => c.Name).ToArray() };
            foreach (object item in bs.List)
                rows.Add(cols.Select(c => Convert.ToString(c.GetValue(item))).ToArray());
            int[] widths = cols.Select((c, i) => rows.Max(r => r[i].Length)).ToArray();
            foreach (string[] r in rows)
                page.AppendLine(string.Join("  ", r.Select((v, i) => v.PadRight(widths[i]))).TrimEnd());
        }

        public void Print(string printerName)
        {
            PrinterSpool.Print(printerName, GetType().Name, CreateDocument());
        }
    }

    public class ReportPrintTool
    {
        readonly XtraReport report;

        public ReportPrintTool(XtraReport report) { this.report = report; }
        public ReportPrintTool(XtraReport report, bool createDocument) : this(report) { }

        public bool AutoShowParametersPanel { get; set; } = true;

        /// <summary>Shows the text page in a preview window (modeless).</summary>
        public void ShowPreview()
        {
            var form = new Form { Text = "Preview - " + report.GetType().Name, Size = new Size(900, 700) };
            form.Controls.Add(new TextBox
            {
                Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = report.CreateDocument()
            });
            form.Show();
        }

        public void Print(string printerName)
        {
            report.Print(printerName);
        }
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The printer stand-in: a printer is a folder under the spool directory named by appSettings
    /// "PrinterSpool"; it is online when its folder exists, and printing writes the page there as a file.
    /// </summary>
    public static class PrinterSpool
    {
        public static string Folder(string printerName)
        {
            return Path.Combine(ConfigurationManager.AppSettings["PrinterSpool"] ?? Path.GetTempPath(), printerName ?? "");
        }

        public static bool IsOnline(string printerName)
        {
            return !string.IsNullOrEmpty(printerName) && Directory.Exists(Folder(printerName));
        }

        public static string Print(string printerName, string document, string page)
        {
            if (!IsOnline(printerName))
                throw new InvalidOperationException("Printer '" + printerName + "' is not online.");
            string file = Path.Combine(Folder(printerName), document + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt");
            File.WriteAllText(file, page);
            return file;
        }
    }
}
