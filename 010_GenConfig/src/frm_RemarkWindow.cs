using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_RemarkWindow : Form
    {
        public frm_RemarkWindow()
        {
            InitializeComponent();
        }

        public static string show(string currentRemark)
        {
            return currentRemark;
        }
    }
}
