using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_DaySetup : Form
    {
        public frm_DaySetup()
        {
            InitializeComponent();
        }

    }
}
