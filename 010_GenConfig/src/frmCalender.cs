using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frmCalender : Form
    {
        public frmCalender()
        {
            InitializeComponent();
        }

        public static DateTime show()
        {
            return DateTime.Now;
        }
    }
}
