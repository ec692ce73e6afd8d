/*
 * Writes tables as XML through GenConfig.Config.write_File, the way the print code hands data to
 * reports, then loads Print\Sales2.rpt and refreshes it. Bill writes the company and item tables
 * before each load, so every test sees its own item. The report is checked three ways: as text in
 * a CrystalReportViewer, exported to a text file, and printed to the default printer, whose PDF is
 * then searched for the bill.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace Tests
{
    // Reports get their data as the print code hands it over: tables written through Config.write_File
    // as MZn.xml (an older MZ3 left from an earlier print), then Load and Refresh.
    public class CrystalTests
    {
        static void Hand(string name, params object[][] rows)
        {
            // The first row holds the column names and the rest are data rows; columns added by
            // name alone are strings.
            DataTable t = new DataTable();
            foreach (object c in rows[0]) t.Columns.Add((string)c);
            foreach (object[] r in rows.Skip(1)) t.Rows.Add(r);
            // A DataTable with no name cannot write XML; adding it to a DataSet gives it one.
            new DataSet().Tables.Add(t);
            StringWriter sw = new StringWriter();
            // The schema goes with the rows so the column list can be read back.
            t.WriteXml(sw, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(sw, name);
        }

        /// <summary>
        /// Folder where the test expects the handed-over files, used here to age MZ3.xml.
        /// </summary>
        static readonly string Dir = Environment.GetEnvironmentVariable("WELVETRO_TEMP") ?? Path.Combine(Path.GetTempPath(), "welvetro");

        static ReportDocument Bill(string item)
        {
            Hand("MZ1.xml", new object[] { "company_name" }, new object[] { "WELVETRO STORES" });
            Hand("MZ4.xml", new object[] { "item_name", "qty", "amount" }, new object[] { item, "2", "90.00" });
            ReportDocument rd = new ReportDocument();
            // Relative path, so the report is found from the current directory.
            rd.Load("Print\\Sales2.rpt");
            rd.Refresh();
            return rd;
        }

        [Fact]
        public void Preview_shows_both_tables_handed_over()
        {
            Hand("MZ3.xml", new object[] { "stale" }, new object[] { "OLD BILL" });
            // MZ3 is dated an hour back, as if left from an earlier print; its row must not show
            // in the preview.
            File.SetLastWriteTimeUtc(Path.Combine(Dir, "MZ3.xml"), DateTime.UtcNow.AddHours(-1));
            CrystalReportViewer viewer = new CrystalReportViewer();
            viewer.ReportSource = Bill("SUGAR 1KG");
            string shown = viewer.Controls[0].Text;
            Assert.Contains("Sales2", shown);
            Assert.Contains("WELVETRO STORES", shown);
            Assert.Contains("SUGAR 1KG | 2 | 90.00", shown);
            Assert.DoesNotContain("OLD BILL", shown);
        }

        [Fact]
        public void Text_export_holds_the_rows()
        {
            ReportDocument rd = Bill("TEA 250G");
            rd.ExportToDisk(ExportFormatType.Text, "print.txt");
            Assert.Contains("item_name | qty | amount\r\nTEA 250G | 2 | 90.00\r\n", File.ReadAllText("print.txt"));
        }

        [Fact]
        public void Bill_printed_to_the_default_printer_ends_as_pdf()
        {
            string item = "RICE " + DateTime.Now.Ticks % 100000000;   // digits: no ligature can join them in the PDF text
            DateTime start = DateTime.UtcNow.AddSeconds(-2);
            ReportDocument rd = Bill(item);
            rd.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
            // An empty printer name sends the job to the default printer.
            rd.PrintOptions.PrinterName = "";
            rd.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            // One copy, collated; start and end page 0 ask for all pages.
            rd.PrintToPrinter(1, true, 0, 0);
            rd.Dispose();
            Assert.Contains("WELVETRO STORES", Printer.Pdf(start, item));
        }
    }
}
