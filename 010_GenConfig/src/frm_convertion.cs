using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_convertion : Form
    {
        public frm_convertion()
        {
            InitializeComponent();
        }

        public static string show()
        {
            return "0";
        }
    }
}
