using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    /// <summary>Shows a loaded report and prints it on the chosen printer.</summary>
    public partial class frm_print : Form
    {
        private ReportDocument report;

        public frm_print()
        {
            InitializeComponent();
            try
            {
                foreach (string name in PrinterSettings.InstalledPrinters)
                    cmb_printer.Items.Add(name);
                string def = new PrinterSettings().PrinterName;
                if (cmb_printer.Items.Contains(def))
                    cmb_printer.SelectedItem = def;
                else if (cmb_printer.Items.Count > 0)
                    cmb_printer.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>Shows the report modally; the user prints it from there.</summary>
        public static void PrintNow(ReportDocument report)
        {
            PrintNow(report, false);
        }

        /// <summary>
        /// Shows the report modally; isBill (a sales/order bill) puts the focus on Print so
        /// Enter prints the bill at once.
        /// </summary>
        public static void PrintNow(ReportDocument report, bool isBill)
        {
            using (frm_print frm = new frm_print())
            {
                frm.report = report;
                frm.crystalReportViewer1.ReportSource = report;
                if (isBill)
                {
                    frm.AcceptButton = frm.btn_print;
                    frm.ActiveControl = frm.btn_print;
                }
                frm.ShowDialog();
                frm.crystalReportViewer1.ReportSource = null;
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_printer.SelectedItem != null)
                    report.PrintOptions.PrinterName = cmb_printer.SelectedItem.ToString();
                report.PrintToPrinter((int)num_copies.Value, true, 0, 0);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }
    }
}
