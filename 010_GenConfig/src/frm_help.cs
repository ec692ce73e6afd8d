using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frm_help : Form
    {
        public frm_help()
        {
            InitializeComponent();
        }

    }
}
