using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GenConfig
{
    public partial class MyMessageBox : Form
    {
        public MyMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>Shows a message modally; kind "error", "Information" or "" picks the caption.</summary>
        public static void ShowMessage(string message, string kind)
        {
            using (MyMessageBox frm = new MyMessageBox())
            {
                frm.ShowDialog();
            }
        }
    }
}
