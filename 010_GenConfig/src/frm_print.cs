using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_print : Form
    {
        public frm_print()
        {
            InitializeComponent();
        }

        public static void PrintNow(ReportDocument report)
        {
            PrintNow(report, false);
        }

        public static void PrintNow(ReportDocument report, bool isBill)
        {
        }
    }
}
