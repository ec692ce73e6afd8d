using System;
using System.Data;
using System.Windows.Forms;

namespace lib_sales
{
    /// <summary>
    /// Canceled Bills: lists the canceled bills between two dates. A bill picked in the list is
    /// restored (Restore) or deleted for good (Delete); a bill number of a book is restored by
    /// number (Restore No).
    /// </summary>
    public partial class frm_CanceledBillSearch : Form
    {
        public frm_CanceledBillSearch()
        {
            InitializeComponent();
        }

        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
            }
            catch
            {
            }
        }

        private void applayAll(Control control)
        {
            lang_action(control);
            foreach (Control c in control.Controls)
            {
                applayAll(c);
            }
        }

        private void frm_CanceledBillSearch_Load(object sender, EventArgs e)
        {
            applayAll(this);
            try
            {
                cmb_bookno.DataSource = MethordLib.Method.BookMethod.select_book_by_companyid_and_status(GenConfig.Config.comp_id, "Active");
                cmb_bookno.DisplayMember = "book_title";
                cmb_bookno.ValueMember = "book_id";
                dtp_fromdate.Value = DateTime.Now.Date;
                billsearchlistdata();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void billsearchlistdata()
        {
            try
            {
                datagrdview_billsearch.AutoGenerateColumns = false;
                datagrdview_billsearch.DataSource = MethordLib.Method.SalesInfoMethod.salesinfo_billsearch_bydateCanceled(GenConfig.Config.comp_id, dtp_fromdate.Value.Date, dtp_todate.Value.Date);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void dtp_date_ValueChanged(object sender, EventArgs e)
        {
            billsearchlistdata();
        }

        private string selected_id()
        {
            return datagrdview_billsearch.CurrentRow == null ? "" : GenConfig.Math.RetrunStingString(datagrdview_billsearch["Column1", datagrdview_billsearch.CurrentRow.Index].Value);
        }

        private void btn_restore_Click(object sender, EventArgs e)
        {
            try
            {
                if (selected_id() == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("No Bill Selected.", "error");
                }
                else if (MethordLib.Method.SalesInfoMethod.update_billcancel_date(GenConfig.Config.comp_id, selected_id(), "Active"))
                {
                    GenConfig.MyMessageBox.ShowMessage("Bill Successfully Restored", "");
                    billsearchlistdata();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_restoreNo_Click(object sender, EventArgs e)
        {
            try
            {
                if (MethordLib.Method.SalesInfoMethod.update_billno_bookno(GenConfig.Config.comp_id, GenConfig.Math.RetrunStingString(cmb_bookno.SelectedValue), txt_billno.Text, "Active"))
                {
                    GenConfig.MyMessageBox.ShowMessage("Bill Successfully Restored", "");
                    billsearchlistdata();
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Bill Information Not Found.", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (selected_id() == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("No Bill Selected.", "error");
                }
                else if (MessageBox.Show("Delete This Bill Permanently?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                    && MethordLib.Method.SalesDataMethod.SalesinfoStatusDelete(GenConfig.Config.comp_id, selected_id()))
                {
                    GenConfig.MyMessageBox.ShowMessage("Bill Successfully Deleted", "");
                    billsearchlistdata();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
