/*
 * Lets the user pick a purchase return by date range and returns its number. Search passes the
 * company id and the two picker values to PurchaseReturninfo_billsearch_bydate and binds the
 * result to the grid. Clicking a row stores its return number in billno_ and closes the form,
 * which Show then returns. Config.DATEONLYSEARCH switches between date-and-time and date-only
 * searching.
 */
using System;
using System.Drawing;


using System.Windows.Forms;
using GenConfig;

namespace lib_pr
{
    public partial class frm_search_return : Form
    {
        /// <summary>
        /// Returned by Show when the form closes without a row being clicked.
        /// </summary>
        string billno_ = "0";
        public frm_search_return()
        {
            InitializeComponent();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                // Only "0" keeps the time; any other setting drops it, so 15:30 on a day becomes
                // midnight of that day for both ends.
                DateTime date1 = ( Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date) ;
                DateTime date2 = ( Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date) ;

                // Grid columns come only from the designer because AutoGenerateColumns is switched
                // off at load; each column's DataPropertyName picks its field.
                datagrdview_billsearch.DataSource = MethordLib.Method.PurchaserReturnInfoMethod.PurchaseReturninfo_billsearch_bydate(Config.comp_id, date1, date2);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }


        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void load_language()
        {
            try
            {
                try
                {


                    // Each header is translated in its own try, so one failed lookup does not stop
                    // the rest.
                    foreach (DataGridViewColumn c in datagrdview_billsearch.Columns)
                    {
                        try
                        {
                            c.HeaderText = Load_language.getWord(c.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                applayAll(this);
            }
            catch
            {
            }
        }

        public void applayAll(Control control)
        {
            try
            {
                lang_action(control);
                foreach (Control c in control.Controls)
                {
                    applayAll(c);
                }

            }
            catch
            {
            }
        }

        private void lang_action(Control c)
        {
            try
            {

                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }

                // this.Name matches the form's type name, so the form itself keeps its font, as do
                // list boxes, text boxes and date pickers.
                if (c.GetType().Name != "ListBox"
                    && c.GetType().Name != this.Name
                    && c.GetType().Name != "TextBox"
                    && c.GetType().Name != "DateTimePicker")
                {
                    var UFont = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));

                    c.Font = UFont;

                }

            }
            catch
            {
            }
        }

        private void frm_search_Load(object sender, EventArgs e)
        {
            load_language();
            // Only "1" switches the pickers to a plain date with a drop-down calendar, while the
            // search goes date-only for anything but "0".
            if (Config.DATEONLYSEARCH == "1"){

                try
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                }
                catch
                {
                }
            }

            datagrdview_billsearch.AutoGenerateColumns = false;
        }
        public static string Show()
        {
            using (frm_search_return frm_SEarch = new frm_search_return())
            {
                frm_SEarch.ShowDialog();
                return frm_SEarch.billno_;
            }
        }

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click has RowIndex -1, so the indexer throws and the catch leaves the
                // form open with billno_ unchanged.
                this.billno_ = datagrdview_billsearch["bill_no", e.RowIndex].Value.ToString();
                this.Close();
            }
            catch
            {
            }
        }

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled == true)
            {
                if (Config.DATEPICKER == "1")
                {
                    // With DATEPICKER set to "1", a press on an enabled picker replaces its value
                    // with the date returned by frmCalender.show().
                    this.dtp_fromdate.Value = frmCalender.show();
                }
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled == true)
            {
                if (Config.DATEPICKER == "1")
                {
                    this.dtp_todate.Value = frmCalender.show();

                
                }

            }

        }
    }
}
