using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_AutoBackup : Form
    {
        public frm_AutoBackup()
        {
            InitializeComponent();
        }

    }
}
