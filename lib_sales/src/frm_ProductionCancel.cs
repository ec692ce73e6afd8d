using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Production Search: productions found by date (every status) or by book and number; the
    /// chosen one shows its consumed items and products, is reprinted or cancelled (its stock
    /// movements undone).
    /// </summary>
    public partial class frm_ProductionCancel : Form
    {
        public frm_ProductionCancel()
        {
            InitializeComponent();
        }

        private void load_language()
        {
            try
            {
                foreach (DataGridView g in new[] { datagrdview_billsearch, datagrdview_purchase, datagrdview_sales })
                    foreach (DataGridViewColumn c in g.Columns)
                    {
                        try { c.HeaderText = Load_language.getWord(c.HeaderText); }
                        catch { }
                    }
            }
            catch { }
            applayAll(this);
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
            catch { }
        }

        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                { c.Text = Load_language.getWord(c.Text); }
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch { }
        }

        private void frm_ProductionCancel_Load(object sender, EventArgs e)
        {
            load_language();
            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_fromdate.CustomFormat = "dd-MM-yyyy";
                    dtp_fromdate.ShowUpDown = false;
                    dtp_todate.CustomFormat = "dd-MM-yyyy";
                    dtp_todate.ShowUpDown = false;
                    dtp_date.CustomFormat = "dd-MM-yyyy";
                    dtp_date.ShowUpDown = false;
                }
                catch
                { }
            }
            try
            {
                cmb_bookno.DataSource = BookMethod.select_book_by_companyid_and_status(Config.comp_id, "Active");
                cmb_bookno.ValueMember = "book_id"; cmb_bookno.DisplayMember = "book_title";
                datagrdview_billsearch.AutoGenerateColumns = false;
                datagrdview_purchase.AutoGenerateColumns = false;
                datagrdview_sales.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime from = Config.DATEONLYSEARCH == "0" ? dtp_fromdate.Value : dtp_fromdate.Value.Date;
                DateTime to = Config.DATEONLYSEARCH == "0" ? dtp_todate.Value : dtp_todate.Value.Date;
                datagrdview_billsearch.DataSource = ManufactureMethod.Manufactureinfo_billsearch_bydate_list(Config.comp_id, from, to);
                if (datagrdview_billsearch.Rows.Count != 0)
                {
                    show(datagrdview_billsearch["Column1", 0].Value.ToString());
                }
                else
                {
                    cleartextbox();
                    MyMessageBox.ShowMessage("There is No Data Is Found", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void datagrdview_billsearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            try
            {
                show(datagrdview_billsearch["Column1", e.RowIndex].Value.ToString());
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = ManufactureMethod.SelectManufactureInfoByBillNo(Config.comp_id, cmb_bookno.SelectedValue.ToString(), "", txt_billno1.Text);
                if (dt.Rows.Count != 0)
                {
                    show(dt.Rows[0]["manufact_info_id"].ToString());
                }
                else
                {
                    cleartextbox();
                    MyMessageBox.ShowMessage("Production Information Not Found.", "");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        // Both sides of one production.
        private void show(string id)
        {
            DataTable dt = MethordLib.PrintMethod.Manufacturing.Info(id, Config.comp_id);
            if (dt.Rows.Count == 0)
            {
                cleartextbox();
                return;
            }
            lbl_manufact_info_id.Text = id;
            txt_billno2.Text = dt.Rows[0]["manuf_No"].ToString();
            txt_bookno2.Text = dt.Rows[0]["book_title"].ToString();
            txt_description.Text = dt.Rows[0]["manuf_Description"].ToString();
            dtp_date.Value = Convert.ToDateTime(dt.Rows[0]["date"]);
            datagrdview_purchase.DataSource = ManufactureMethod.Select_PurchaseData(Config.comp_id, id);
            datagrdview_sales.DataSource = ManufactureMethod.Select_SalesData(Config.comp_id, id);
        }

        private void cleartextbox()
        {
            lbl_manufact_info_id.Text = "";
            txt_billno2.Text = ""; txt_bookno2.Text = ""; txt_description.Text = ""; dtp_date.Value = DateTime.Now;
            datagrdview_purchase.DataSource = null;
            datagrdview_sales.DataSource = null;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl_manufact_info_id.Text != "")
                {
                    if (ManufactureMethod.Cancel(Config.comp_id, lbl_manufact_info_id.Text) == true)
                    {
                        MyMessageBox.ShowMessage("Your Production Successfully Canceled", "");
                        cleartextbox();
                        btn_search_Click(sender, e);
                    }
                    else
                    {
                        MyMessageBox.ShowMessage("Production Canceling Failed.", "error");
                    }
                }
                else
                {
                    MyMessageBox.ShowMessage("No Production Selected.", "error");
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl_manufact_info_id.Text != "")
                {
                    frm_Manufacturing.Print(lbl_manufact_info_id.Text);
                }
                else
                {
                    MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }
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

        private void dtp_fromdate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_fromdate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_fromdate.Value = frmCalender.show();
            }
        }

        private void dtp_todate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_todate.Enabled && Config.DATEPICKER == "1")
            {
                dtp_todate.Value = frmCalender.show();
            }
        }
    }
}
