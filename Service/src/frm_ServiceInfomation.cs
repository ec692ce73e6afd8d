/*
 * Enters and edits service jobs: pick lists load on open, btn_pick fills the service and charges,
 * the three charge boxes recompute the total as they change, and Save writes a job header and one
 * service-data row. The fields info_id and service_id carry state between handlers. New clears
 * both, a grid click sets both from an existing job, and Save reuses info_id when it is set or
 * generates a new id otherwise. After a successful save the list is searched again with the
 * current dates and the form is reset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace Service
{
    // Service > Master > Service Information: a service job for a service customer and a service
    // picked with frm_service_select, its complaint, status, remark and charges. Saved under the next
    // job number; a job picked from the list between two dates is saved again under its id, which
    // is how its status is updated.
    public partial class frm_ServiceInfomation : Form
    {
        /// <summary>
        /// An empty info_id means a new job; an empty service_id means no service is picked yet,
        /// which blocks saving.
        /// </summary>
        string info_id = "", service_id = "";

        public frm_ServiceInfomation()
        {
            InitializeComponent();
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        private void frm_ServiceInfomation_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (Control c in Controls)
                    if (c is Label || c is Button) c.Text = Load_language.getWord(c.Text);
                cmb_customer.DataSource = ServiceCustomerMethod.SelectCustomer(Config.comp_id, "Active", "");
                cmb_customer.ValueMember = "cust_id";
                cmb_customer.DisplayMember = "cust_name";
                cmb_status.DataSource = StatusMethod.SelectServiceStatus(Config.comp_id, "Active");
                cmb_status.ValueMember = "status_name";
                cmb_status.DisplayMember = "status_name";
                cmb_remark.DataSource = RemarksMethod.SelectServiceRemark(Config.comp_id, "Active");
                cmb_remark.ValueMember = "remark_name";
                cmb_remark.DisplayMember = "remark_name";
                // Runs the New handler once the lists are bound, so the form opens on the next job
                // number with no customer selected.
                btn_new_Click(sender, e);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                info_id = "";
                service_id = "";
                // Takes the next job number from the first row of the lookup; an empty result
                // throws here and is reported through Config.Error.
                lbl_no.Text = ServiceInformationMethod.select_service_info_no(Config.comp_id).Rows[0]["info_no"].ToString();
                dtp_date.Value = DateTime.Now;
                dtp_due.Value = DateTime.Today.AddDays(7);
                cmb_customer.SelectedIndex = -1;
                // Clearing the charge boxes fires charges_TextChanged, which resets the total to
                // 0.00.
                txt_service.Text = txt_complaint.Text = txt_spare.Text = txt_labour.Text = txt_tax.Text = "";
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        // The service comes from the first commit's picker; its rate and tax fill the charges.
        private void btn_pick_Click(object sender, EventArgs e)
        {
            try
            {
                string id = frm_service_select.showNow();
                // A result of "0" from the picker, or an id with no matching service, leaves the
                // form unchanged.
                if (id == "0") return;
                DataTable dt = ServiceMasterMethod.ServiceMasterSearchByID(Config.comp_id, id);
                if (dt.Rows.Count == 0) return;
                service_id = id;
                txt_service.Text = dt.Rows[0]["service_name"] + " (" + dt.Rows[0]["service_type_name"] + ")";
                // Labour and tax come from the service, and setting them recomputes the total;
                // spare cost keeps whatever was typed.
                txt_labour.Text = dt.Rows[0]["Service_rate1"].ToString();
                txt_tax.Text = dt.Rows[0]["tax_percentage"].ToString();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Text that fails to parse, including an empty box, counts as 0, so partial typing does
        /// not raise an error.
        /// </summary>
        private static double num(TextBox box)
        {
            double value;
            double.TryParse(box.Text, out value);
            return value;
        }

        private double taxable()
        {
            return num(txt_spare) + num(txt_labour);
        }

        private double tax()
        {
            // The tax rate applies to spare plus labour, and the result is rounded to two places:
            // 100 spare and 250.5 labour at 18 give taxable 350.5 and tax 63.09.
            return System.Math.Round(taxable() * num(txt_tax) / 100, 2);
        }

        private void charges_TextChanged(object sender, EventArgs e)
        {
            // Shared by the spare, labour and tax boxes; with the numbers above, the label shows
            // 413.59.
            lbl_total.Text = (taxable() + tax()).ToString("0.00");
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmb_customer.SelectedValue == null)
                {
                    MyMessageBox.ShowMessage("Select Customer", "error");
                    return;
                }
                if (service_id == "")
                {
                    MyMessageBox.ShowMessage("Select Service", "error");
                    return;
                }
                // Customer details are read again by id and copied onto the job as they stand at
                // save time.
                DataRow cust = ServiceCustomerMethod.SelectCustomer(Config.comp_id, cmb_customer.SelectedValue.ToString()).Rows[0];
                // When no status or remark is selected, an empty string is stored.
                string status = cmb_status.SelectedValue == null ? "" : cmb_status.SelectedValue.ToString();
                ServiceInfoData info = new ServiceInfoData();
                info.company_id = Config.comp_id;
                // A job opened from the grid keeps its id; otherwise a new one is generated.
                info.info_id = (info_id == "") ? Config.genID() : info_id;
                info.info_date = dtp_date.Value;
                info.info_due_date = dtp_due.Value;
                info.info_remark = cmb_remark.SelectedValue == null ? "" : cmb_remark.SelectedValue.ToString();
                info.info_customerid = cust["cust_id"].ToString();
                info.info_customername = cust["cust_name"].ToString();
                info.info_address = cust["cust_address"].ToString();
                info.info_phone1 = cust["cust_phone1"].ToString();
                info.info_location = cust["cust_location"].ToString();
                info.info_gstno = cust["cust_gstno"].ToString();
                info.info_regno = cust["cust_regno"].ToString();
                info.info_taxable_amt = taxable().ToString("0.00");
                info.info_tax_amt = tax().ToString("0.00");
                // Discount is stored as zero percent and zero amount, and the money fields are
                // stored as two-decimal strings.
                info.info_discount_percentage = "0";
                info.info_discount_amt = "0";
                info.info_service_status = status;
                info.info_received_by = DateTime.Now;

                ServicedataData data = new ServicedataData();
                data.company_id = Config.comp_id;
                data.sd_info_id = info.info_id;
                // Each save creates a new service-data id, linked to the job through sd_info_id.
                data.sd_data_id = Config.genID();
                data.sd_service_item_id = service_id;
                data.sd_complaint_description = txt_complaint.Text;
                data.sd_product_description = txt_service.Text;
                data.sd_date_of_purchase = dtp_date.Value;
                data.sd_service_status = status;
                data.sd_current_condition = "";
                data.sd_warranty_information = "";
                data.sd_previous_history = "";
                data.sd_sparecost_estimate = num(txt_spare).ToString("0.00");
                data.sd_labourcost_estimate = num(txt_labour).ToString("0.00");
                data.sd_taxpercentage = num(txt_tax).ToString("0.00");
                data.sd_status = "Active";

                // The data row, the message, the list refresh and the reset run only when the job
                // header insert reports success.
                if (ServiceInformationMethod.InsertServiceInfo(info))
                {
                    ServiceInformationMethod.Delete_service_info(Config.comp_id, info.info_id);
                    ServiceInformationMethod.InsertServicedata(data);
                    MyMessageBox.ShowMessage("Service Information Saved Successfully", "");
                    // The list is reloaded with the current date range, then New clears the ids
                    // and fields for the next job.
                    btn_search_Click(sender, e);
                    btn_new_Click(sender, e);
                }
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
                // The to-date is extended by one day less one millisecond so that jobs on that day
                // are included.
                dgv_jobs.DataSource = ServiceInformationMethod.serviceinfo_billsearch_bydate(Config.comp_id, dtp_from.Value.Date, dtp_to.Value.Date.AddMilliseconds(86399999));
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        // A job picked in the list fills the form; saving it then updates that job.
        private void dgv_jobs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives row index -1 and is ignored.
                if (e.RowIndex < 0) return;
                // Rows are DataRowViews because the search binds the grid to a DataTable.
                DataRow r = ((DataRowView)dgv_jobs.Rows[e.RowIndex].DataBoundItem).Row;
                info_id = r["info_id"].ToString();
                // service_id is taken from the stored job, so saving without picking again keeps
                // the same service.
                service_id = r["sd_service_item_id"].ToString();
                lbl_no.Text = r["info_no"].ToString();
                dtp_date.Value = Convert.ToDateTime(r["info_date"]);
                dtp_due.Value = Convert.ToDateTime(r["info_due_date"]);
                cmb_customer.SelectedValue = r["info_customerid"].ToString();
                txt_service.Text = r["service_name"].ToString();
                txt_complaint.Text = r["sd_complaint_description"].ToString();
                cmb_status.SelectedValue = r["info_service_status"].ToString();
                cmb_remark.SelectedValue = r["info_remark"].ToString();
                // Filling the charge boxes recomputes the total from the stored estimates.
                txt_spare.Text = r["sd_sparecost_estimate"].ToString();
                txt_labour.Text = r["sd_labourcost_estimate"].ToString();
                txt_tax.Text = r["sd_taxpercentage"].ToString();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
