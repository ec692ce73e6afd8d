using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_stateList : Form
    {
        public frm_stateList()
        {
            InitializeComponent();
        }

        public static string show()
        {
            return "";
        }
    }
}
