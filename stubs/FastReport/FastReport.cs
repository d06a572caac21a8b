// Stand-in for the FastReport .NET reporting library (not served by any registry). It is no
// report renderer or designer: Load reads an .frx template, RegisterData keeps the data sources,
// Prepare turns the template's name and the registered data into readable text, Show puts that
// text into a PreviewControl, Print sends it to a printer, and Design keeps the template as it is.
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    public enum PreviewClouds { None = 0 }

    [Flags]
    public enum PreviewExports { None = 0 }

    public class PrintSettings
    {
        public string? Printer { get; set; }
        public int Copies { get; set; } = 1;
        public string? PageNumbers { get; set; }
        public bool ShowDialog { get; set; } = true;
    }

    public class Report : IDisposable
    {
        private readonly Dictionary<string, object> _veriler = new Dictionary<string, object>();

        public string? FileName { get; private set; }
        public XDocument? Sablon { get; private set; }
        public string? PreparedText { get; private set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public Preview.PreviewControl? Preview { get; set; }

        public void RegisterData(object data, string name) => _veriler[name] = data;

        public void Load(string fileName)
        {
            // The file itself is read: XDocument.Load would take the name as a URI.
            Sablon = XDocument.Parse(File.ReadAllText(fileName));
            FileName = fileName;
            PreparedText = null;
        }

        /// <summary>The template is kept as it is: no designer is rebuilt here.</summary>
        public void Design()
        {
            if (Sablon == null) throw new InvalidOperationException("No report template is loaded.");
        }

        public bool Prepare()
        {
            if (Sablon == null) throw new InvalidOperationException("No report template is loaded.");
            var metin = new StringBuilder();
            metin.AppendLine(Path.GetFileNameWithoutExtension(FileName));
            foreach (var veri in _veriler)
            {
                metin.AppendLine("[" + veri.Key + "]");
                foreach (var satir in Satirlar(veri.Value))
                    metin.AppendLine(Yaz(satir));
            }
            PreparedText = metin.ToString();
            return true;
        }

        public void Show()
        {
            if (PreparedText == null) Prepare();
            if (Preview != null) Preview.Text = PreparedText;
            else MessageBox.Show(PreparedText, Path.GetFileNameWithoutExtension(FileName));
        }

        public void Print()
        {
            if (PreparedText == null) Prepare();
            using var belge = new PrintDocument();
            if (!string.IsNullOrEmpty(PrintSettings.Printer)) belge.PrinterSettings.PrinterName = PrintSettings.Printer;
            belge.PrinterSettings.Copies = (short)Math.Max(1, PrintSettings.Copies);
            string metin = PreparedText ?? "";
            belge.PrintPage += (s, e) =>
            {
                using var yazi = new Font(FontFamily.GenericMonospace, 9);
                e.Graphics.DrawString(metin, yazi, Brushes.Black, e.MarginBounds);
            };
            belge.Print();
        }

        private static IEnumerable<object?> Satirlar(object veri)
        {
            object? kaynak = veri is BindingSource bs ? bs.DataSource : veri;
            if (kaynak is IEnumerable liste && !(kaynak is string))
            {
                foreach (var o in liste) yield return o;
            }
            else yield return kaynak;
        }

        /// <summary>
        /// The row's values; with ic, a nested object's own values in braces and each row of a
        /// nested list on a line of its own under the row (one level deep).
        /// </summary>
        private static string Yaz(object? satir, bool ic = true)
        {
            if (satir == null) return "";
            var altSatirlar = new List<object>();
            var ozellikler = satir.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0);
            string metin = string.Join("; ", ozellikler.Select(p =>
            {
                object? deger;
                try { deger = p.GetValue(satir); } catch { deger = null; }
                if (deger is IEnumerable alt && !(deger is string))
                {
                    var liste = alt.Cast<object>().ToList();
                    if (ic) altSatirlar.AddRange(liste);
                    deger = "[" + liste.Count + "]";
                }
                else if (ic && deger != null && deger.ToString() == deger.GetType().ToString())
                    deger = "{" + Yaz(deger, false) + "}";
                return p.Name + "=" + deger;
            }));
            return metin + string.Concat(altSatirlar.Select(a => Environment.NewLine + "    " + Yaz(a, false)));
        }

        public void Dispose() { }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { VisualStudio2012Light = 7 }
}

namespace FastReport.Preview
{
    /// <summary>Shows a prepared report as read-only text.</summary>
    public class PreviewControl : UserControl
    {
        private readonly TextBox _metin = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };

        public PreviewControl()
        {
            Controls.Add(_metin);
        }

        public override string Text
        {
            get => _metin.Text;
            set => _metin.Text = value;
        }

        public Utils.UIStyle UIStyle { get; set; }
        public bool ToolbarVisible { get; set; }
        public string? SaveInitialDirectory { get; set; }
        public Point PageOffset { get; set; }
        public int OutlineWidth { get; set; }
        public bool OutlineExpand { get; set; }
        public PreviewExports Exports { get; set; }
        public PreviewClouds Clouds { get; set; }

        public void Print()
        {
            using var belge = new PrintDocument();
            string metin = Text;
            belge.PrintPage += (s, e) =>
            {
                using var yazi = new Font(FontFamily.GenericMonospace, 9);
                e.Graphics.DrawString(metin, yazi, Brushes.Black, e.MarginBounds);
            };
            belge.Print();
        }
    }
}
