/*
 * Shows a modal calendar and hands back the chosen day as text. Callers use the static show
 * method, which blocks until the form closes and then reads the date field. A mouse pick, or Enter
 * caught by the form or the calendar, stores the selected day as a culture-formatted short date
 * and closes the form. If the dialog closes any other way, show returns the field's initial value.
 */
namespace lib_pr
{
    public partial class frm_Date : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as the full date-and-time text of construction, a different format from the short
        /// dates written on selection.
        /// </summary>
        public string date = System.DateTime.Now.ToString();

        public frm_Date()
        {
            InitializeComponent();
        }

        private void frm_product_list_Load(object sender, System.EventArgs e)
        {
            // Limits choices to two years back and fifty years ahead of the moment the form loads.
            this.calender.MinDate = System.DateTime.Now.AddYears(-2);
            this.calender.MaxDate = System.DateTime.Now.AddYears(50);
        }

        public static string show()
        {
            using (frm_Date dp = new frm_Date())
            {
                dp.ShowDialog();
                // Read inside the using block, before the form is disposed.
                return dp.date;
            }
        }

        private void dataGridView1_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        private void btn_tab_Click(object sender, System.EventArgs e)
        {
            var c = ((System.Windows.Forms.Button)sender).Parent;
            c.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void frm_product_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The designer allows one selected day, so SelectionEnd equals SelectionStart.
                    System.DateTime dt = this.calender.SelectionEnd.Date;

                    this.date = dt.ToShortDateString();

                    this.Close();
                }
            }
            catch (System.Exception)
            {

            }
        }

        private void datagrdview_stockbal_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void calender_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                // DateSelected fires on a mouse pick, so one click both records the day and closes
                // the dialog.
                System.DateTime dt = this.calender.SelectionRange.Start.Date;

                this.date = dt.ToShortDateString();

                this.Close();

            }
            catch (System.Exception)
            {

            }
        }

        private void calender_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    System.DateTime dt = this.calender.SelectionEnd.Date;

                    this.date = dt.ToShortDateString();

                    this.Close();
                }
            }
            catch (System.Exception)
            {

            }
        }

        private void calender_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            
        }

        private void calender_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Character 13 is a carriage return, the same Enter press the key-down handlers
                // check.
                if (e.KeyChar == (char)13)
                {
                    System.DateTime dt = this.calender.SelectionEnd.Date;

                    this.date = dt.ToShortDateString();

                    this.Close();
                }
            }
            catch (System.Exception)
            {
            	
            }
        }
    }
}
