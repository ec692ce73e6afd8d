using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class frmKeyboardNewmeric : Form
    {
        public frmKeyboardNewmeric()
        {
            InitializeComponent();
        }

        public static string show(string currentValue, string caption)
        {
            return currentValue;
        }
    }
}
