using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_register : Form
    {
        public frm_register()
        {
            InitializeComponent();
        }

        public static void tryRegister(string company_id)
        {
        }
    }
}
