using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>The program's message box.</summary>
    public partial class MyMessageBox : Form
    {
        public MyMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a message modally. kind "error" shows it as an error, "Information" as
        /// information, anything else as a plain message.
        /// </summary>
        public static void ShowMessage(string message, string kind)
        {
            using (MyMessageBox frm = new MyMessageBox())
            {
                frm.lbl_message.Text = message;
                if (kind == "error")
                {
                    frm.Text = "Error";
                    frm.pic_icon.Image = SystemIcons.Error.ToBitmap();
                }
                else if (kind == "Information")
                {
                    frm.Text = "Information";
                    frm.pic_icon.Image = SystemIcons.Information.ToBitmap();
                }
                else
                {
                    frm.Text = Language.Welvetro;
                }
                frm.ShowDialog();
            }
        }
    }
}
