using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_Remarks : Form
    {
        public frm_Remarks()
        {
            InitializeComponent();
        }

        public static string show(string currentRemark)
        {
            return currentRemark;
        }
    }
}
