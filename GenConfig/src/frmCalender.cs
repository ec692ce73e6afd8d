using System;
using System.Windows.Forms;

namespace GenConfig
{
    /// <summary>Touch calendar: returns the chosen date.</summary>
    public partial class frmCalender : Form
    {
        public frmCalender()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the chosen day at the current time of day (as a date picker's drop-down
        /// keeps the time); now when cancelled.
        /// </summary>
        public static DateTime show()
        {
            using (frmCalender frm = new frmCalender())
            {
                frm.calendar.SetDate(DateTime.Today);
                if (frm.ShowDialog() == DialogResult.OK)
                    return frm.calendar.SelectionStart.Date + DateTime.Now.TimeOfDay;
                return DateTime.Now;
            }
        }

        private void calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
