// Stand-in for the Crystal Reports runtime (not the real product). It does not read .rpt templates:
// a report renders as plain text, the template's name followed by the rows of every data file the
// program handed over (MZ1.xml ... MZ7.xml, written by GenConfig.Config.write_File), column by column.
// Data folder: %WELVETRO_TEMP% when set, else C:\temp\ on Windows and <temp>/welvetro elsewhere
// (the same rule as GenConfig.Config.write_File). Data files older than MZ1.xml are left out: every
// print writes MZ1 first, and the code's own deletes of stale files name C:\temp\ literally.
// ExportToDisk writes the text; PrintToPrinter prints it through System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private string fileName;
        private string text;
        private readonly PrintOptions printOptions = new PrintOptions();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();

        public PrintOptions PrintOptions { get { return printOptions; } }

        public ReportDefinition ReportDefinition { get { return reportDefinition; } }

        /// <summary>Remembers the template; the .rpt file itself is not needed.</summary>
        public void Load(string filename)
        {
            fileName = filename.Trim().Replace('\\', Path.DirectorySeparatorChar);
            text = null;
        }

        /// <summary>Reads the data files handed over for this report.</summary>
        public void Refresh()
        {
            text = Render();
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, RenderText());
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string[] lines = RenderText().Split(new[] { "\r\n" }, StringSplitOptions.None);
            int next = 0, page = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            {
                doc.DocumentName = Path.GetFileNameWithoutExtension(fileName ?? "report");
                if (!string.IsNullOrEmpty(printOptions.PrinterName))
                    doc.PrinterSettings.PrinterName = printOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
                doc.PrinterSettings.Collate = collated;
                doc.DefaultPageSettings.Landscape = printOptions.PaperOrientation == PaperOrientation.Landscape;
                if (printOptions.PaperSizeSet)
                {
                    PaperKind kind = printOptions.PaperSize == Shared.PaperSize.PaperA4 ? PaperKind.A4
                        : printOptions.PaperSize == Shared.PaperSize.PaperA5 ? PaperKind.A5 : PaperKind.DLEnvelope;
                    foreach (System.Drawing.Printing.PaperSize size in doc.PrinterSettings.PaperSizes)
                        if (size.Kind == kind) { doc.DefaultPageSettings.PaperSize = size; break; }
                }
                doc.PrintPage += (s, e) =>
                {
                    page++;
                    float y = e.MarginBounds.Top, step = font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + step <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += step;
                    }
                    e.HasMorePages = next < lines.Length && (endPageN <= 0 || page < endPageN);
                };
                doc.Print();
            }
        }

        internal string RenderText()
        {
            if (text == null) text = Render();
            return text;
        }

        internal static string DataFolder()
        {
            string dir = Environment.GetEnvironmentVariable("WELVETRO_TEMP");
            if (!string.IsNullOrEmpty(dir)) return dir;
            return Path.DirectorySeparatorChar == '\\' ? "C:\\temp\\" : Path.Combine(Path.GetTempPath(), "welvetro");
        }

        private string Render()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Path.GetFileNameWithoutExtension(fileName ?? "")).Append("\r\n");
            string dir = DataFolder();
            string first = Path.Combine(dir, "MZ1.xml");
            DateTime since = File.Exists(first) ? File.GetLastWriteTimeUtc(first) : DateTime.MinValue;
            for (int n = 1; n <= 7; n++)
            {
                string path = Path.Combine(dir, "MZ" + n + ".xml");
                if (!File.Exists(path) || File.GetLastWriteTimeUtc(path) < since) continue;
                DataSet ds = new DataSet();
                ds.ReadXml(path, XmlReadMode.ReadSchema);
                foreach (DataTable table in ds.Tables)
                {
                    sb.Append("\r\n");
                    List<string> cells = new List<string>();
                    foreach (DataColumn c in table.Columns) cells.Add(c.ColumnName);
                    sb.Append(string.Join(" | ", cells)).Append("\r\n");
                    foreach (DataRow row in table.Rows)
                    {
                        cells.Clear();
                        foreach (object v in row.ItemArray) cells.Add(Convert.ToString(v));
                        sb.Append(string.Join(" | ", cells)).Append("\r\n");
                    }
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>Base of the typed report classes.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class PrintOptions
    {
        private Shared.PaperSize? paperSize;

        /// <summary>Unset: the printer's default paper.</summary>
        public Shared.PaperSize PaperSize
        {
            get { return paperSize ?? Shared.PaperSize.PaperA4; }
            set { paperSize = value; }
        }

        internal bool PaperSizeSet { get { return paperSize.HasValue; } }

        public string PrinterName { get; set; }

        public PaperOrientation PaperOrientation { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections { get { return sections; } }
    }

    /// <summary>The five sections of a plain report (header, page header, details, footers).</summary>
    public class Sections
    {
        private readonly Section[] items = { new Section(), new Section(), new Section(), new Section(), new Section() };

        public Section this[int index] { get { return items[index]; } }
    }

    public class Section { }
}
