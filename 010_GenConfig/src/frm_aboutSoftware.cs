using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_aboutSoftware : Form
    {
        public frm_aboutSoftware()
        {
            InitializeComponent();
        }

    }
}
