// Stand-in for the FastReport .NET report engine (commercial, not available here).
// Only the members the program calls exist. Instead of rendering a design, Show, Print,
// Design and the exports write what the report was given (report name, design file,
// parameters, every registered table with its rows) as plain text to
// RaporCiktilari/<report name>.txt under the current directory (exports: to their target file),
// so the result of a run can be read back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>
    /// Imitates a small part of the FastReport API. Report keeps registered tables and parameters,
    /// and Show, Design, Print and Export all end in MetinOlarak, so every output is the same data
    /// listing. PrintSettings values appear only as lines in that text.
    /// </summary>
    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; } = "";
        public int Copies { get; set; } = 1;
    }

    public class Report : IDisposable
    {
        private readonly List<KeyValuePair<string, DataTable>> veriler = new List<KeyValuePair<string, DataTable>>();
        private readonly Dictionary<string, object> parametreler = new Dictionary<string, object>();

        public string ReportName { get; set; } = "";
        public string FileName { get; set; } = "";
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public bool Prepared { get; private set; }

        /// <summary>
        /// Reads a design file. Backslash paths are accepted; a missing file leaves an empty
        /// design (the report still runs and writes its data).
        /// </summary>
        public void Load(string fileName)
        {
            string yol = (fileName ?? "").Replace('\\', Path.DirectorySeparatorChar);
            FileName = yol;
            // Unlike FastReport, which throws when the design file does not exist, this stub
            // records the path without reading it.
            if (string.IsNullOrEmpty(ReportName))
                ReportName = Path.GetFileNameWithoutExtension(yol);
        }

        public void RegisterData(DataTable data, string name)
        {
            veriler.RemoveAll(x => x.Key == name);
            veriler.Add(new KeyValuePair<string, DataTable>(name, data));
        }

        /// <summary>A list of objects: one column per public property.</summary>
        public void RegisterData(System.Collections.IEnumerable data, string name)
        {
            DataTable tablo = new DataTable(name);
            Type tur = data.GetType().IsGenericType ? data.GetType().GetGenericArguments()[0] : typeof(object);
            var ozellikler = tur.GetProperties();
            foreach (var p in ozellikler)
                tablo.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (object nesne in data)
                tablo.Rows.Add(ozellikler.Select(p => p.GetValue(nesne, null) ?? DBNull.Value).ToArray());
            RegisterData(tablo, name);
        }

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable tablo in data.Tables)
                RegisterData(tablo, data.Tables.Count == 1 ? name : name + "." + tablo.TableName);
        }

        public void SetParameterValue(string complexName, object value)
        {
            parametreler[complexName] = value;
        }

        public object GetParameterValue(string complexName)
        {
            return parametreler.TryGetValue(complexName, out object deger) ? deger : null;
        }

        public DataTable GetRegisteredData(string name)
        {
            return veriler.Where(x => x.Key == name).Select(x => x.Value).FirstOrDefault();
        }

        /// <summary>
        /// Only sets Prepared. Unlike FastReport, where Prepare builds the report pages from the
        /// loaded design, nothing is rendered here.
        /// </summary>
        public bool Prepare()
        {
            Prepared = true;
            return true;
        }

        /// <summary>The report as text: name, design file, parameters, tables.</summary>
        public string MetinOlarak()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Rapor: " + ReportName);
            sb.AppendLine("Tasarım: " + FileName);
            sb.AppendLine("Parametreler:");
            foreach (var p in parametreler)
                sb.AppendLine("  " + p.Key + " = " + Convert.ToString(p.Value));
            foreach (var v in veriler)
            {
                DataTable t = v.Value;
                sb.AppendLine("Veri: " + v.Key + " (" + (t == null ? 0 : t.Rows.Count) + " satır)");
                if (t == null) continue;
                sb.AppendLine("  " + string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in t.Rows)
                    sb.AppendLine("  " + string.Join("\t", r.ItemArray.Select(x => Convert.ToString(x))));
            }
            return sb.ToString();
        }

        private string CiktiYolu()
        {
            string ad = string.IsNullOrEmpty(ReportName) ? "Rapor" : ReportName;
            foreach (char c in Path.GetInvalidFileNameChars()) ad = ad.Replace(c, '_');
            string klasor = Path.Combine(Directory.GetCurrentDirectory(), "RaporCiktilari");
            Directory.CreateDirectory(klasor);
            return Path.Combine(klasor, ad + ".txt");
        }

        internal string Yaz(string ek)
        {
            string yol = CiktiYolu();
            File.WriteAllText(yol, ek + MetinOlarak(), Encoding.UTF8);
            return yol;
        }

        private void Goster(string baslik)
        {
            string metin = MetinOlarak();
            Form frm = new Form { Text = baslik + " - " + ReportName, Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            TextBox txt = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F), Text = metin.Replace("\n", Environment.NewLine).Replace("\r\r", "\r") };
            frm.Controls.Add(txt);
            frm.Show();
        }

        /// <summary>Preview: writes the text output and shows it in a window.</summary>
        public void Show()
        {
            Prepare();
            Yaz("");
            Goster("Önizleme");
        }

        /// <summary>Design: writes the text output and shows the data the design would get.</summary>
        public void Design()
        {
            Yaz("Tasarım açıldı" + Environment.NewLine);
            Goster("Tasarım");
        }

        public void Print()
        {
            Prepare();
            PrintPrepared();
        }

        public void PrintPrepared()
        {
            Yaz("Yazıcı: " + PrintSettings.Printer + Environment.NewLine + "Kopya: " + PrintSettings.Copies + Environment.NewLine);
        }

        public void Export(FastReport.Export.ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        public void Dispose()
        {
        }
    }
}

namespace FastReport.Export
{
    public class ExportBase
    {
        /// <summary>
        /// Every exporter subclass writes the same UTF-8 text listing to fileName. This is unlike
        /// FastReport, where each exporter produces its own format such as PDF, RTF or an image.
        /// </summary>
        public void Export(FastReport.Report report, string fileName)
        {
            report.Prepare();
            File.WriteAllText(fileName, report.MetinOlarak(), Encoding.UTF8);
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : FastReport.Export.ExportBase { }
}

namespace FastReport.Export.PdfSimple
{
    public class PDFSimpleExport : FastReport.Export.ExportBase { }
}

namespace FastReport.Export.Image
{
    public class ImageExport : FastReport.Export.ExportBase { }
}

namespace FastReport.Export.RichText
{
    public class RTFExport : FastReport.Export.ExportBase { }
}

namespace FastReport.Preview
{
    /// <summary>Preview surface; the stand-in has nothing to draw on it.</summary>
    public class PreviewControl : UserControl
    {
        public FastReport.Report Report { get; set; }
    }
}

namespace FastReport.Design
{
    public class Designer : UserControl
    {
        public FastReport.Report Report { get; set; }
    }
}

namespace FastReport.Data
{
    public class TableDataSource
    {
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public DataTable Table { get; set; }
    }
}

namespace FastReport.Utils
{
    public static class Config
    {
        public static bool ReportSettingsShowProgress { get; set; } = true;
    }
}

namespace FastReport.Table
{
    public class TableObject
    {
        public string Name { get; set; }
    }
}
