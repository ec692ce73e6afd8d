/*
 * Lets a user edit a sales bill: the static Edit method opens the form modally for one bill id,
 * and the Load handler applies the Config switches (columns, panels, fonts, captions) before
 * calling load_new to reset the bill header and loadOLDdata to bring in the stored bill. Item rows
 * are filled by load_itemBatch from batch data and earlier selling rates, then repriced by
 * CalculateGroupValue when customer-group pricing is ticked. Cell edits go through
 * datagrdview_purchase_CellValueChanged into calculate, total_Calculate and calculate2, which
 * update the line totals, the tax and cess sums, the net amount and the rounded grand total. Two
 * flags coordinate this: loading_ is 1 for the whole Load handler so group repricing is skipped,
 * and calculating blocks the grid handler while calculate writes its own cells.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MethordLib.Method;
using GenConfig;
using lib_pr;
using System.Drawing.Printing;
using System.IO;
using Math = GenConfig.Math;

namespace lib_sales
{
    public partial class frm_EditSales : Form
    {
        /// <summary>
        /// Wires the print handler and enables the minimize box; everything else about the form's
        /// state is set up later in the Load handler.
        /// </summary>
        public frm_EditSales()
        {


            this.InitializeComponent();
            // printDocument1 is a field initializer, so it already exists when the constructor
            // body runs and the handler can be attached here.
            printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);

            // Only a MULTIWINDOW value of "1" changes MinimizeBox; with any other value the
            // designer setting stays.
            if (Config.MULTIWINDOW == "1")
            {
                this.MinimizeBox = true;
            }
        }
        #region Variables

        System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Creates the form, stores the bill id for the Load handler and shows it modally; the
        /// using block disposes the form once the dialog closes. Only loading is set here, while
        /// loading_ is managed by the Load handler itself.
        /// </summary>
        public static void Edit(string info_id)
        {
            using (frm_EditSales f = new frm_EditSales())
            {
                f.info_id_ = info_id;
                f.loading = 1;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Id of the bill that the Load handler passes to loadOLDdata; it stays empty unless Edit
        /// sets it.
        /// </summary>
        private string info_id_ = "";
        #endregion

        #region Methord
        private void lbl_salestype_Click(object sender, EventArgs e)
        {
        }
        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }
        private void txt_remark_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Fills one grid row for item id from the first batch row found, then sets its rate in
        /// priority order: earlier selling rates (when LASTSR is "0"), MRP copied into Rate1
        /// (RATE1TOMRP), a rate back-calculated from MRP (LASTMRP), and finally customer-group
        /// pricing. Each later step can overwrite an earlier one. inlist picks
        /// SelectBatchDetailsInlist over SelectBatchDetails, and list is passed through to either
        /// query unchanged. Any exception is reported through Config.Error.
        /// </summary>
        private void load_itemBatch(string id, int row, string list, bool inlist = true)
        {
            try
            {

                // An empty dealer id, as for a cash customer, is passed on to SelectLastRate below
                // as the first lookup key.
                string dealerid = "";
                if (lbl_dealer_id.Text != "")
                {
                    dealerid = lbl_dealer_id.Text;
                }
                // check batch
                string mrp = "0";
                // These start at "0" so that the LASTMRP calculation further down still has
                // numbers when no batch row is found.
                string taxperc = "0";
                string cess = "0";
                // Only the first returned row is used, even if the query returns several batches.
                DataTable dt = inlist ? SalesDataMethod.SelectBatchDetailsInlist(id, Config.comp_id, list, Config.INVALIDSTOCK) : SalesDataMethod.SelectBatchDetails(id, Config.comp_id, list, Config.INVALIDSTOCK);

                if (dt.Rows.Count != 0)
                {
                    mrp = dt.Rows[0]["MRP"].ToString();
                    taxperc = dt.Rows[0]["tax_percentage"].ToString();
                    cess = dt.Rows[0]["cess"].ToString();

                    datagrdview_purchase["cell_mrp", row].Value = mrp;

                    datagrdview_purchase["cell_item", row].Value = dt.Rows[0]["item_name"].ToString();
                    datagrdview_purchase["cell_landing", row].Value = dt.Rows[0]["rate"].ToString();
                    datagrdview_purchase["cell_stock", row].Value = dt.Rows[0]["stock"].ToString();
                    datagrdview_purchase["cell_data_id", row].Value = dt.Rows[0]["data_id"].ToString();
                    datagrdview_purchase["cell_tax", row].Value = dt.Rows[0]["tax_grp_id"].ToString();
                    // The tax group id is kept so the cess can be looked up from the tax group
                    // rather than from the batch row.
                    string taxid = dt.Rows[0]["tax_grp_id"].ToString();
                    datagrdview_purchase["cell_tax_per", row].Value = dt.Rows[0]["tax_percentage"].ToString();
                    // With INTRACESS "1", ticking IGST or having a TIN of at least three
                    // characters sets the cess to zero. Otherwise the cess comes from the tax
                    // group, or "0" if that group is not found. The local cess variable still
                    // holds the batch value and is used by LASTMRP.
                    if ((cb_igst.Checked && Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && Config.INTRACESS == "1"))
                    {
                        datagrdview_purchase["cell_cess", row].Value = "0";
                    }
                    else
                    {
                        DataTable ds2 = TaxGroupMethod.SelectTaxGroup(taxid, Config.comp_id);
                        if (ds2.Rows.Count != 0)
                        {
                            datagrdview_purchase["cell_cess", row].Value = ds2.Rows[0]["cess"].ToString();
                        }
                        else
                        {
                            datagrdview_purchase["cell_cess", row].Value = "0";
                        }
                    }


                    datagrdview_purchase["cell_batch", row].Value = dt.Rows[0]["batch"].ToString();
                    datagrdview_purchase["cell_minRate", row].Value = dt.Rows[0]["minRate"].ToString();
                    datagrdview_purchase["cell_date", row].Value = dt.Rows[0]["date"].ToString();
                    // A newly filled line always starts at a quantity of 1.
                    datagrdview_purchase["cell_qty", row].Value = (1).ToString();
                }
                else
                {
                    // The stock message appears only for a real item id (not "0") and only when
                    // STOCK is "0". In every not-found case, blank rows are then removed.
                    if (id != "0")
                    {
                        if (Config.STOCK == "0")
                        {
                            MyMessageBox.ShowMessage("Stock Not Available !!!", "error");

                        }
                    }
                    deleteBlankRows();
                    deleteBlankRows();




                }

                // LAST SELLING RATE

                if (Config.LASTSR == "0")
                {



                    // The first lookup is the last rate for this item and this dealer.
                    DataTable ds = SalesDataMethod.SelectLastRate(id, Config.comp_id, dealerid);
                    if (ds.Rows.Count != 0)
                    {

                        datagrdview_purchase["cell_rate", row].Value = ds.Rows[0]["rate"].ToString();
                        datagrdview_purchase["cell_discount", row].Value = ds.Rows[0]["discount"].ToString();
                        // Rate1 is copied only when it is non-zero, so any value already in the
                        // cell is kept.
                        if (Math.RetrunFloat(ds.Rows[0]["rate1"]) != 0)
                        {
                            datagrdview_purchase["cell_Rate1", row].Value = ds.Rows[0]["rate1"].ToString();
                        }
                    }
                    else
                    {
                        // The second lookup passes an empty dealer id and is tried only when the
                        // dealer-specific query returns nothing.
                        DataTable ds1 = SalesDataMethod.SelectLastRate(id, Config.comp_id, "");
                        if (ds1.Rows.Count != 0)
                        {
                            datagrdview_purchase["cell_rate", row].Value = ds1.Rows[0]["rate"].ToString();
                            datagrdview_purchase["cell_discount", row].Value = ds1.Rows[0]["discount"].ToString();
                            if (Math.RetrunFloat(ds1.Rows[0]["rate1"]) != 0)
                            {
                                datagrdview_purchase["cell_Rate1", row].Value = ds1.Rows[0]["rate1"].ToString();
                            }
                        }
                        else
                        {
                            // The third lookup, with dealer id "0", is tried only when
                            // DEALERNONZERORATE is "1".
                            if (Config.DEALERNONZERORATE == "1")
                            {
                                DataTable ds2 = SalesDataMethod.SelectLastRate(id, Config.comp_id, "0");
                                if (ds2.Rows.Count != 0)
                                {
                                    datagrdview_purchase["cell_rate", row].Value = ds2.Rows[0]["rate"].ToString();
                                    datagrdview_purchase["cell_discount", row].Value = ds2.Rows[0]["discount"].ToString();
                                    if (Math.RetrunFloat(ds2.Rows[0]["rate1"]) != 0)
                                    {
                                        datagrdview_purchase["cell_Rate1", row].Value = ds2.Rows[0]["rate1"].ToString();
                                    }
                                }
                            }






                        }
                    }
                }


                // This runs after the rate lookups: if Rate1 is still zero and RATE1TOMRP is "1",
                // Rate1 takes the batch MRP.
                if (Math.RetrunFloat(datagrdview_purchase["cell_Rate1", row].Value) == 0)
                {
                    if (Config.RATE1TOMRP == "1")
                    {
                        datagrdview_purchase["cell_Rate1", row].Value = mrp;
                    }
                }






                // Takes tax and cess out of the MRP to get the rate, overriding any rate found
                // above. Example: MRP 118 with tax 18 and cess 0 gives 118 × 100 / 118 = 100, so
                // rate and Rate1 become 100 and the discount 0.
                if (Config.LASTMRP == "1")
                {
                    float FMRP = Math.RetrunFloat(mrp);
                    float FTAX_PER = Math.RetrunFloat(taxperc);
                    float FCESS = Math.RetrunFloat(cess);

                    float totpertotal = FMRP * 100 / (100 + (FTAX_PER + FCESS));
                    datagrdview_purchase["cell_rate", row].Value = Math.Ruppes(totpertotal.ToString());
                    datagrdview_purchase["cell_discount", row].Value = Math.Ruppes(0.ToString());
                    datagrdview_purchase["cell_Rate1", row].Value = Math.Ruppes(totpertotal.ToString());
                }




                // Customer-group pricing runs last so that, when it applies, its rate replaces the
                // ones set above.
                CalculateGroupValue(row);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        #region Load







        /// <summary>
        /// With MINITAB "1", the customer detail fields, the IGST box and the due date are taken
        /// out of the tab order.
        /// </summary>
        private void tabStopCheck()
        {
            try
            {

                if (Config.MINITAB == "1")
                {
                    txt_phone.TabStop = false;
                    txt_address.TabStop = false;
                    txt_tin.TabStop = false;
                    txt_cst.TabStop = false;
                    cb_igst.TabStop = false;
                    dtp_due.TabStop = false;

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// With EDITDATE "1" the bill date can be changed; with any other value the picker is
        /// disabled.
        /// </summary>
        private void date_chec()
        {
            try
            {
                if (Config.EDITDATE == "1")
                {
                    dtp_purchasedate.Enabled = true;
                }
                else
                {
                    dtp_purchasedate.Enabled = false;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only rows created after this point from the row template get the 35-pixel minimum
        /// height.
        /// </summary>
        private void check_font()
        {
            try
            {
                if (Config.LARGEFONT == "1")
                {
                    this.datagrdview_purchase.RowTemplate.MinimumHeight = 35;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// With NOROUNDOFF "1", cb_roundoff is ticked so calculate2 keeps the grand total equal to
        /// the net amount. This method only ever ticks the box and never unticks it.
        /// </summary>
        private void check_rond()
        {

            try
            {
                if (Config.NOROUNDOFF == "1")
                {
                    cb_roundoff.Checked = true;
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds one button per active item group for the touch panel. It does nothing unless
        /// the touch-screen setting (TUCHONSCREEN) is on.
        /// </summary>
        private void load_groups()
        {



            if (GenConfig.Config.TUCHONSCREEN == "1")
            {
                try
                {
                    // Only groups with the status "Active" get a button.
                    DataTable dt = ItemGroupMethod.SelectByStatus(Config.comp_id, "Active");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        small_uc_PG uc = new small_uc_PG();
                        uc.lbl_item.Text = dt.Rows[i]["item_grp_name"].ToString();
                        uc.group_id = dt.Rows[i]["item_grp_id"].ToString();
                        // A group whose name starts with "*" still gets a button, but no click
                        // handler is attached to it.
                        if (uc.lbl_item.Text.Substring(0, 1) != "*")
                        {
                            uc.ButtonMouseDown += new EventHandler<small_uc_PG.ItemEventArgs>(uc_B1_Click);
                        }

                        // The button image is GP/<group id>.jpg under the current working
                        // directory; if that file is missing, N0.jpg from the same directory is
                        // used.
                        if (File.Exists(System.IO.Directory.GetCurrentDirectory() + "/GP/" + uc.group_id + ".jpg"))
                        {
                            uc.button1.BackgroundImage = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "/GP/" + uc.group_id + ".jpg");
                        }
                        else
                        {
                            uc.button1.BackgroundImage = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "/N0.jpg");
                        }


                        flowLayoutPanel2.Controls.Add(uc);
                    }

                }
                catch (Exception ex)
                {
                    Config.Error(this.Text, ex.Message);
                }
            }



        }



        /// <summary>
        /// Translates column headers of both grids, then every control on the form. Each header has
        /// its own try block, so one failing lookup does not stop the others.
        /// </summary>
        private void load_language()
        {
            try
            {
                try
                {
                    foreach (DataGridViewColumn col in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            col.HeaderText = Load_language.getWord(col.HeaderText);
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                try
                {
                    foreach (DataGridViewColumn col in dgv_dealers.Columns)
                    {
                        try
                        {
                            col.HeaderText = Load_language.getWord(col.HeaderText);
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
        /// <summary>
        /// Walks the control tree depth-first. Each control is handled by lang_action before its
        /// children, starting from whatever control is passed in.
        /// </summary>
        public void applayAll(System.Windows.Forms.Control control)
        {
            try
            {
                lang_action(control);
                foreach (System.Windows.Forms.Control item in control.Controls)
                {

                    applayAll(item);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Translates Text for every control except DateTimePicker. It also sets Microsoft Sans
        /// Serif at TEXTFONTSIZE on every control whose exact type name is not ListBox, TextBox,
        /// DateTimePicker or the form's Name. Because the check compares type names exactly, types
        /// derived from these controls under other names still get the font.
        /// </summary>
        private void lang_action(System.Windows.Forms.Control c)
        {

            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = Load_language.getWord(c.Text);
                }



                if (c.GetType().Name != "ListBox")
                {
                    if (c.GetType().Name != this.Name)
                    {
                        if (c.GetType().Name != "TextBox")
                        {
                            if (c.GetType().Name != "DateTimePicker")
                            {
                                System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", Math.RetrunFloat(Config.TEXTFONTSIZE));
                                c.Font = font;
                            }
                        }

                    }

                }
            }
            catch
            {
            }
        }
        #endregion
        #region loadData
        // group data
        private void load_group_info()
        {
            try
            {
                // Reads the selected customer group's type and percentage into lbl_type and
                // lbl_Percentage, which CalculateGroupValue reads. If the lookup fails or returns
                // no row, the labels keep their previous values, and the recalculation below still
                // runs.
                DataTable ds1 = CustomerGroupMethod.salesGroup_by_companyId_cgId(Config.comp_id, cmb_customerGroup.SelectedValue.ToString());
                if (ds1.Rows.Count != 0)
                {
                    lbl_type.Text = ds1.Rows[0]["cg_type"].ToString();
                    lbl_Percentage.Text = ds1.Rows[0]["cg_per"].ToString();
                }

            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }

            calculate_Discount_inGroup();
        }
        /// <summary>
        /// Does nothing during the Load handler (loading_ not 0) or when customer-group pricing is
        /// unticked. Otherwise it reprices every row whose item cell is neither empty nor "0".
        /// </summary>
        private void calculate_Discount_inGroup()
        {
            if (loading_ == 0)
            {
                if (cb_customerGroup.Checked)
                {
                    for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                    {
                        if (Math.RetrunStingString(datagrdview_purchase["cell_item", i].Value) != "")
                        {
                            if (Math.RetrunStingString(datagrdview_purchase["cell_item", i].Value) != "0")
                            {
                                CalculateGroupValue(i);
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Reprices one row from the group percentage according to lbl_type. Every matching branch
        /// first zeroes the four discount cells, then writes either cell_rate directly or
        /// cell_ratewith, which the grid handler turns back into cell_rate. Only one branch can
        /// match a given type. An unknown type, or an unticked box, leaves the row unchanged.
        /// </summary>
        private void CalculateGroupValue(int i)
        {
            float arcTrans = Math.RetrunFloat(lbl_Percentage.Text);

            if (cb_customerGroup.Checked)
            {

                if (lbl_type.Text == "MRP")
                {
                    // Zeroing cell_discount can fire the grid handler, which may set cell_rate to
                    // Rate1. The branch's own write below comes later and replaces that value.
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";

                    float MRP = Math.RetrunFloat(datagrdview_purchase["cell_mrp", i].Value);
                    // MRP less the percentage becomes the rate including tax. Example: MRP 200 at
                    // 10 gives 180 in cell_ratewith.
                    MRP = MRP - ((MRP * arcTrans) / 100);
                    datagrdview_purchase["cell_ratewith", i].Value = Math.Ruppes(MRP.ToString());
                }

                else if (lbl_type.Text == "RATE1")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float RATE1 = Math.RetrunFloat(datagrdview_purchase["cell_Rate1", i].Value);
                    // Rate1 less the percentage becomes the rate before tax. Example: Rate1 100 at
                    // 5 gives 95.
                    RATE1 = RATE1 - ((RATE1 * arcTrans) / 100);
                    datagrdview_purchase["cell_rate", i].Value = Math.Ruppes(RATE1.ToString());
                }
                else if (lbl_type.Text == "MIN WITH")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float minRate = Math.RetrunFloat(datagrdview_purchase["cell_minRate", i].Value);
                    // For MIN WITH, the percentage is added to minRate and the result is taken as
                    // the rate including tax.
                    minRate = minRate + ((minRate * arcTrans) / 100);
                    datagrdview_purchase["cell_ratewith", i].Value = Math.Ruppes(minRate.ToString());


                }
                else if (lbl_type.Text == "MIN WITHOUT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float minRate = Math.RetrunFloat(datagrdview_purchase["cell_minRate", i].Value);
                    // For MIN WITHOUT, the same markup goes into cell_rate, meaning before tax.
                    minRate = minRate + ((minRate * arcTrans) / 100);
                    datagrdview_purchase["cell_rate", i].Value = Math.Ruppes(minRate.ToString());



                }
                else if (lbl_type.Text == "PROFIT")
                {
                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";
                    float landing = Math.RetrunFloat(datagrdview_purchase["cell_landing", i].Value);
                    // The landing cost plus the percentage becomes the rate. Example: landing 50
                    // at 20 gives 60.
                    landing = landing + ((landing * arcTrans) / 100);
                    datagrdview_purchase["cell_rate", i].Value = Math.Ruppes(landing.ToString());
                }


                // MRP WITHOUT reduces the MRP like the MRP branch, but writes the result as the
                // rate before tax.
                if (lbl_type.Text == "MRP WITHOUT")
                {

                    datagrdview_purchase["cell_disc_per", i].Value = "0";
                    datagrdview_purchase["cell_discount", i].Value = "0";
                    datagrdview_purchase["mrp_disc_amt", i].Value = "0";
                    datagrdview_purchase["mrp_disc_per", i].Value = "0";

                    float MRP = Math.RetrunFloat(datagrdview_purchase["cell_mrp", i].Value);
                    MRP = MRP - ((MRP * arcTrans) / 100);
                    datagrdview_purchase["cell_rate", i].Value = Math.Ruppes(MRP.ToString());
                }
            }

        }



        #endregion
        #region Events
        /// <summary>
        /// Sets up the form from Config, then resets the header and loads the stored bill. loading_
        /// stays 1 until the very end, so group repricing triggered during loading is skipped.
        /// Errors in the main block are reported and loading continues with the row check below.
        /// </summary>
        private void frm_Sales_Load(object sender, EventArgs e)
        {
            loading_ = 1;
            load_language();


            if (Config.CESS == "1")
            {
                cell_cess.Visible = true;
            }
            else
            {
                cell_cess.Visible = false;
            }

            if (Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    // DATEONLYSEARCH switches both pickers to a day-month-year format with the
                    // drop-down calendar.
                    dtp_purchasedate.CustomFormat = "dd-MM-yyyy";
                    dtp_purchasedate.ShowUpDown = false;
                    dtp_due.CustomFormat = "dd-MM-yyyy";
                    dtp_due.ShowUpDown = false;
                }
                catch { }
            }

            try
            {
                if (Config.TAXNO != "")
                {
                    label1.Text = Config.TAXNO;
                }
            }
            catch { }
            // The helper calls come after load_language, so their settings are applied after the
            // captions are translated.
            check_rond();

            check_font();
            tabStopCheck();
            date_chec();
            try
            {
                if (Config.TUCHONSCREEN == "1")
                {
                    panel_search.Visible = true;
                    // The grid is narrowed to make room for the touch search panel and widened to
                    // 1004 when that panel is hidden.
                    this.datagrdview_purchase.Width = 603;
                }
                else
                {
                    panel_search.Visible = false;
                    this.datagrdview_purchase.Width = 1004;
                }
                if (Config.NOGSTIN == "1")
                {
                    cb_igst.Visible = false;
                }
            }
            catch
            {
            }

            load_groups();
            // trade discount visibility
            try
            {
                if (Config.TRADEDISCOUNT == "1")
                {
                    panel_discount.Visible = true;
                }
                else
                {
                    panel_discount.Visible = false;
                }
            }
            catch
            {
            }


            try
            {
                if (Config.LNVISIBLE == "1")
                {
                    txt_cst.Visible = true;
                    lbl_cst.Visible = true;
                }
                else
                {
                    txt_cst.Visible = false;
                    lbl_cst.Visible = false;
                }

                //Columns Visible

                try
                {
                    if (Config.RATE1NAME != "")
                    {
                        try
                        {
                            cell_Rate1.HeaderText = Config.RATE1NAME;
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                // Several of these switches only show a column when the value is "1" and never
                // hide it, so the designer's visibility applies otherwise.
                if (Config.BATCHSTOCK == "1")
                {
                    this.cell_stock.Visible = true;
                }
                if (Config.RATE1 == "0")
                {
                    this.cell_Rate1.Visible = false;
                }
                if (Config.MRP == "1")
                {
                    this.cell_mrp.Visible = true;
                }
                if (Config.SalesDiscountPer == "0")
                {
                    this.cell_disc_per.Visible = false;
                }

                if (Config.SalesDiscount == "0")
                {
                    this.cell_discount.Visible = false;
                }
                if (Config.MRPDiscountPer == "1")
                {
                    this.mrp_disc_per.Visible = true;
                }
                if (Config.MRPDiscount == "1")
                {
                    this.mrp_disc_amt.Visible = true;
                }
                if (Config.LinePrinter == "0")
                {
                    checkBox1.Checked = false;
                }


                // Each of these six switches that is "0" hides its column and widens both remark
                // and item by 2 pixels, so up to 12 pixels in total.
                if (Config.SalesDiscount == "0")
                {
                    this.cell_discount.Visible = false;
                    this.cell_remark.Width = this.cell_remark.Width + 2;
                    this.cell_item.Width = this.cell_item.Width + 2;
                }
                if (Config.SalesDiscountPer == "0")
                {
                    this.cell_disc_per.Visible = false;
                    this.cell_remark.Width = this.cell_remark.Width + 2;
                    this.cell_item.Width = this.cell_item.Width + 2;
                }
                if (Config.Profit == "0")
                {
                    this.cell_profit.Visible = false;
                    this.cell_remark.Width = this.cell_remark.Width + 2;
                    this.cell_item.Width = this.cell_item.Width + 2;
                }
                if (Config.BATCH == "0")
                {
                    this.cell_batch.Visible = false;
                    this.cell_remark.Width = this.cell_remark.Width + 2;
                    this.cell_item.Width = this.cell_item.Width + 2;
                }
                if (Config.SL == "0")
                {
                    this.cell_slnos.Visible = false;
                    this.cell_remark.Width = this.cell_remark.Width + 2;
                    this.cell_item.Width = this.cell_item.Width + 2;
                }
                if (Config.DATE == "0")
                {
                    this.cell_date.Visible = false;
                    this.cell_remark.Width = this.cell_remark.Width + 2;
                    this.cell_item.Width = this.cell_item.Width + 2;
                }
                if (Config.DATENAME != "")
                {
                    try
                    {
                        this.cell_date.HeaderText = Config.DATENAME;
                    }
                    catch
                    {
                    }
                }
                if (Config.PAYMENT == "1")
                {
                    cb_paymentDone.Checked = true;
                }

                if (Config.FREE == "1")
                {
                    this.cell_free.Visible = true;
                }
                else
                {
                    this.cell_free.Visible = false;
                }

                if (Config.REMARK == "0")
                {
                    cell_remark.Visible = false;
                }
                else
                {
                    cell_remark.Visible = true;
                }

                try
                {
                    if (Config.REMARKNAME != "")
                    {
                        cell_remark.HeaderText = Config.REMARKNAME;
                    }
                }
                catch
                {
                }
                try
                {
                    if (Config.RATETAXNAME != "")
                    {
                        cell_ratewith.HeaderText = Config.RATETAXNAME;
                    }
                }
                catch
                {
                }

                // hide column

                try
                {
                    // For the HIDE switches the meaning is reversed: "0" shows the column and any
                    // other value hides it.
                    if (Config.HIDESL == "0")
                    {
                        cell_sl.Visible = true;
                    }
                    else
                    {
                        cell_sl.Visible = false;
                    }
                    if (Config.HIDETAXPER == "0")
                    {
                        cell_tax_per.Visible = true;
                    }
                    else
                    {
                        cell_tax_per.Visible = false;
                    }
                    if (Config.HIDERATE == "0")
                    {
                        cell_rate.Visible = true;
                    }
                    else
                    {
                        cell_rate.Visible = false;
                    }
                }

                catch
                {
                }
                // A first blank row is added before the header and the stored bill are loaded.
                this.datagrdview_purchase.Rows.Add();




                // The button is moved out of the visible area; its click handler moves focus to
                // the next control.
                btn_tab.Location = new Point(1000, 1000);
                datagrdview_purchase.AutoGenerateColumns = false;
                // load_new runs first so the header starts from defaults (book, bill number, cash
                // customer, today's date) before loadOLDdata fills it from the stored bill.
                load_new();

                loadOLDdata(info_id_);
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }

            try
            {
                // Makes sure the grid has at least one row after loading, even if the steps above
                // failed.
                if (datagrdview_purchase.Rows.Count == 0)
                {
                    datagrdview_purchase.Rows.Add();

                }
            }
            catch
            {
            }

            try
            {
                // The box is ticked while loading_ is still 1, so any repricing that depends on
                // loading_ is skipped at this point.
                if (Config.CUSTOMERGROUP == "1")
                {
                    cb_customerGroup.Checked = true;
                }
            }
            catch
            {
            }

            loading_ = 0;
        }
        /// <summary>
        /// Moves focus to the next tab stop after the active control within the button's parent,
        /// including nested controls, and wraps around at the end.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control nextControl = ((Button)sender).Parent;
            nextControl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
        #endregion

        /// <summary>
        /// Resets the bill header. It clears the temp rows for this company and user, binds the
        /// sales-group list to active groups, picks the current book, shows a bill number, and
        /// switches the customer back to cash. The date and remarks are reset after the try block,
        /// so they are reset even when something above fails.
        /// </summary>
        private void load_new()
        {
            try
            {
                TempMethod.Delete(Config.comp_id, Config.username);

                lbl_sales_info_id.Text = "";
                cmb_purchasegroupname.DataSource = SalesGroupMethod.salesGroup_by_companyId_status(Config.comp_id, "Active");
                cmb_purchasegroupname.DisplayMember = "group_name";
                cmb_purchasegroupname.ValueMember = "sg_id";
                DataTable d1s = BookMethod.Select_CurrentBook(Config.comp_id);
                if (d1s.Rows.Count != 0)
                {
                    txt_bookno.Text = d1s.Rows[0]["book_title"].ToString();
                    lbl_book_id.Text = d1s.Rows[0]["book_id"].ToString();
                }


                // SelectedValue is null when no active sales group exists; ToString then throws,
                // and the catch skips the bill number and the customer reset.
                DataTable ds = SalesInfoMethod.select_lastsaleseNo(Config.comp_id, lbl_book_id.Text, cmb_purchasegroupname.SelectedValue.ToString());
                // The number shown is bill_no exactly as returned by select_lastsaleseNo; if no
                // row comes back or the value does not parse, it is 1.
                int r = 1;
                if (ds.Rows.Count != 0)
                {
                    try
                    {
                        r = int.Parse(ds.Rows[0]["bill_no"].ToString());
                    }
                    catch
                    {
                    }
                }
                lbl_purchase_number.Text = r.ToString();
                // Setting Checked to the value it already has does not raise CheckedChanged.
                // Unticking and then ticking forces the handler to run, which resets the customer
                // to a cash customer.
                cb_dealer.Checked = false;
                cb_dealer.Checked = true;
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            dtp_purchasedate.Value = DateTime.Now;
            txt_remarks.Text = "";
        }

        private void btn_tab_Click_1(object sender, EventArgs e)
        {
            Control nextControl = ((Button)sender).Parent;
            nextControl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// Only when the bill is not for a cash customer does a key press open the dealer picker,
        /// seeded with the typed character. The chosen id is then loaded into the customer fields.
        /// </summary>
        private void txt_customername_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!cb_dealer.Checked)
                {
                    string id = frm_Dealers.Show("Customer", e.KeyChar);
                    lbl_dealer_id.Text = id;
                    load_dealer_info();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Ticked means cash customer: the fields become editable and tabbable, the name becomes
        /// "Cash Customer" and the dealer id is cleared. Unticked makes the fields read-only so
        /// they can only be filled from a chosen dealer. Either way the fields are cleared first.
        /// </summary>
        private void cb_dealer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                reset_customer();
                if (cb_dealer.Checked)
                {
                    txt_customername.ReadOnly = false;
                    txt_phone.ReadOnly = false;
                    txt_address.ReadOnly = false;
                    txt_cst.ReadOnly = false;
                    txt_tin.ReadOnly = false;

                    txt_phone.TabStop = true;
                    txt_address.TabStop = true;
                    txt_cst.TabStop = true;
                    txt_tin.TabStop = true;

                    txt_customername.Text = "Cash Customer";
                    lbl_dealer_id.Text = "";

                }
                else
                {
                    txt_customername.ReadOnly = true;
                    txt_phone.ReadOnly = true;
                    txt_address.ReadOnly = true;
                    txt_cst.ReadOnly = true;
                    txt_tin.ReadOnly = true;

                    txt_phone.TabStop = false;
                    txt_address.TabStop = false;
                    txt_cst.TabStop = false;
                    txt_tin.TabStop = false;


                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
            // Runs after the tab stops are set above, so a MINITAB setting of "1" removes them
            // again.
            tabStopCheck();
        }
        private void reset_customer()
        {
            txt_customername.Text = "";
            txt_phone.Text = "";
            txt_address.Text = "";
            txt_cst.Text = "";
            txt_tin.Text = "";
            txt_creditBalance.Text = "";
            txt_creditDays.Text = "";
            txt_creditlimit.Text = "";
        }
        /// <summary>
        /// An empty dealer id clears the customer fields. A found dealer fills them and sets the
        /// due date. An id with no match is itself cleared together with the fields.
        /// </summary>
        private void load_dealer_info()
        {


            try
            {
                if (lbl_dealer_id.Text == "")
                {
                    txt_customername.Text = "";
                    txt_phone.Text = "";
                    txt_address.Text = "";
                    txt_cst.Text = "";
                    txt_tin.Text = "";
                    txt_creditBalance.Text = "";
                    txt_creditDays.Text = "";
                    txt_creditlimit.Text = "";
                }
                else
                {
                    DataTable ds = CustomerDealerMethod.SelectCustomerDealer(Config.comp_id, lbl_dealer_id.Text);
                    if (ds.Rows.Count != 0)
                    {
                        txt_customername.Text = ds.Rows[0]["cust_name"].ToString();
                        txt_phone.Text = ds.Rows[0]["cust_phone"].ToString();
                        txt_address.Text = ds.Rows[0]["cust_adrs"].ToString();
                        txt_cst.Text = ds.Rows[0]["cst"].ToString();
                        txt_tin.Text = ds.Rows[0]["tin"].ToString();
                        txt_creditBalance.Text = ds.Rows[0]["balance2"].ToString();
                        txt_creditDays.Text = ds.Rows[0]["days"].ToString();
                        txt_creditlimit.Text = ds.Rows[0]["limit"].ToString();
                        // The due date is the bill date plus the dealer's credit days. Example: a
                        // bill dated on the 10th with 30 days is due 30 days after the 10th.
                        dtp_due.Value = dtp_purchasedate.Value.AddDays(Math.RetrunInt(txt_creditDays.Text));
                    }
                    else
                    {
                        lbl_dealer_id.Text = "";
                        txt_customername.Text = "";
                        txt_phone.Text = "";
                        txt_address.Text = "";
                        txt_cst.Text = "";
                        txt_tin.Text = "";
                        txt_creditBalance.Text = "";
                        txt_creditDays.Text = "";
                        txt_creditlimit.Text = "";

                    }
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        private void dgv_dealers_Leave(object sender, EventArgs e)
        {
            // The dealer list hides itself as soon as it loses focus.
            dgv_dealers.Visible = false;
        }

        private void dgv_dealers_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The dealer id is read from this grid's own cell_sl column in the current
                    // row.
                    int r = dgv_dealers.CurrentCell.RowIndex;
                    string id = Math.RetrunStingString(dgv_dealers["cell_sl", r].Value);

                    lbl_dealer_id.Text = id;
                    dgv_dealers.Visible = false;
                    load_dealer_info();
                }
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Starts a new bill on screen: the rows are cleared, the header is reset, one blank row is
        /// added and the discount is cleared. Recalculating the totals then brings them down to
        /// match the empty grid.
        /// </summary>
        private void btn__new_Click(object sender, EventArgs e)
        {
            try
            {
                datagrdview_purchase.Rows.Clear();
                load_new();
                datagrdview_purchase.Rows.Add();
                txt_discount.Text = "";
                total_Calculate();
                txt_customername.Select();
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
                // Opens the new-customer dialog and returns focus to the customer name afterwards;
                // the new customer is not selected on this bill.
                frm_newCustomer sdd = new frm_newCustomer();
                sdd.ShowDialog();
                txt_customername.Select();
            }
            catch (Exception ex)
            {
                Config.Error(this.Text, ex.Message);
            }
        }



        /// <summary>
        /// loading is set by Edit; loading_ is the flag that the repricing code checks.
        /// </summary>
        private int loading = 0;
        private int loading_ = 0;
        private int cntng;
        private string stringToPrint;

        /// <summary>
        /// Removes every row whose item cell is empty. The loop moves forward and steps j back
        /// after each removal, so the row that shifts into the freed index is checked too. If no
        /// rows remain, one blank row is added so the grid is never left empty.
        /// </summary>
        private void deleteBlankRows()
        {

            for (int j = 0; j < datagrdview_purchase.Rows.Count; j++)
            {

                if (GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[j].Cells["cell_item"].Value) == "")
                {
                    datagrdview_purchase.Rows.RemoveAt(j);
                    j--;
                }

            }
            if (datagrdview_purchase.Rows.Count == 0)
            {
                datagrdview_purchase.Rows.Add();
            }
        }

        /// <summary>
        /// Checks cell_id instead of cell_item and walks backwards, so removing a row never shifts
        /// a row that has not been visited. Unlike deleteBlankRows, it can leave the grid with no
        /// rows.
        /// </summary>
        private void remova_All_blank_rows()
        {
            for (int i = datagrdview_purchase.Rows.Count - 1; i >= 0; i--)
            {
                if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                {
                    datagrdview_purchase.Rows.RemoveAt(i);
                }
            }
        }

        private void row_number()
        {
            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
            {
                // Serial numbers start at 1 and follow the current row order, so they need
                // rerunning after rows are removed.
                datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
            }
        }

        // Set while calculate writes cell_ratewith and cell_total, so those writes do not feed back.
        private bool calculating;

        private void datagrdview_purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header events have negative indexes and are ignored, as are the writes calculate
            // makes while the flag is set.
            if (calculating || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int row = e.RowIndex;
            string col = datagrdview_purchase.Columns[e.ColumnIndex].Name;
            float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", row].Value);
            float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);
            // A change to Rate1 or to the discount sets the rate to Rate1 minus the discount, but
            // only when Rate1 is non-zero. Example: 120 − 5 = 115. That write raises this handler
            // again for cell_rate, which then runs calculate.
            if ((col == "cell_Rate1" || col == "cell_discount") && rate1 != 0)
            {
                datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(rate1 - GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_discount", row].Value));
            }
            else if (col == "cell_ratewith")
            {
                // An edited rate including tax is turned back into the base rate. Example: 118
                // with tax 18 and cess 0 gives 118 / 1.18 = 100. That write leads to calculate,
                // which rewrites cell_ratewith while calculating is set.
                datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_ratewith", row].Value) / (1 + (per / 100)));
            }
            else if (col == "cell_qty" || col == "cell_free" || col == "cell_rate" || col == "cell_tax_per" || col == "cell_cess")
            {
                calculate(row);
            }
        }

        /// <summary>
        /// Line value: qty x rate with tax and cess on top; cell_ratewith is the rate with tax and cess.
        /// </summary>
        private void calculate(int row)
        {
            try
            {
                // The flag stays set while this method writes cells_ratewith and cell_total, and
                // finally clears it even if an exception is thrown.
                calculating = true;
                float qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value);
                float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", row].Value);
                float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);
                datagrdview_purchase["cell_ratewith", row].Value = GenConfig.Math.Ruppes(rate + ((rate * per) / 100));
                // Example: qty 2, rate 100 and tax plus cess 18 give a rate with tax of 118 and a
                // line total of 200 + 36 = 236.
                datagrdview_purchase["cell_total", row].Value = GenConfig.Math.Ruppes((qty * rate) + ((qty * rate * per) / 100));
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                calculating = false;
            }
            // The bill totals are recomputed after every line calculation, including after a
            // failed one.
            total_Calculate();
        }

        /// <summary>
        /// Sums quantity × rate over all rows directly instead of reading cell_total, so cell_free
        /// does not add to the amount. Tax and cess are each a percentage of that amount. Example:
        /// 2 × 100 at 18% tax plus 1 × 50 at 5% tax and 1% cess gives a total of 250, tax of 36 +
        /// 2.5 = 38.5, and cess of 0.5.
        /// </summary>
        private void total_Calculate()
        {
            try
            {
                float total = 0, tax = 0, cess = 0;
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    float amount = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value) * GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", i].Value);
                    total += amount;
                    tax += (amount * GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", i].Value)) / 100;
                    cess += (amount * GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", i].Value)) / 100;
                }
                txt_total.Text = GenConfig.Math.Ruppes(total);
                txt_taxAmount.Text = GenConfig.Math.Ruppes(tax);
                txt_cessAmount.Text = GenConfig.Math.Ruppes(cess);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            calculate2();
        }

        /// <summary>
        /// Net is total + tax + cess - discount; the grand total is the net rounded to a whole
        /// unit unless cb_roundoff (no round-off) is ticked.
        /// </summary>
        private void calculate2()
        {
            try
            {
                float net = GenConfig.Math.RetrunFloat(txt_total.Text) + GenConfig.Math.RetrunFloat(txt_taxAmount.Text) + GenConfig.Math.RetrunFloat(txt_cessAmount.Text) - GenConfig.Math.RetrunFloat(txt_discount.Text);
                // The net amount is first rounded to two decimals, with halves rounded away from
                // zero, so the round-off below is measured from that value.
                net = (float)System.Math.Round(net, 2, MidpointRounding.AwayFromZero);
                // Example: a net of 288.50 gives a grand total of 289 and a round-off of 0.50,
                // while 288.49 gives 288 and −0.49. With cb_roundoff ticked, the grand total
                // equals the net and the round-off is 0.
                float grand = cb_roundoff.Checked ? net : (float)System.Math.Round(net, MidpointRounding.AwayFromZero);
                txt_round.Text = GenConfig.Math.Ruppes((float)System.Math.Round(grand - net, 2));
                txt_netAmount.Text = GenConfig.Math.Ruppes(net);
                txt_grandtotal.Text = GenConfig.Math.Ruppes(grand);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Fills a row the same way as load_itemBatch, but with the SelectBatchDetails query
        /// instead of the list query.
        /// </summary>
        private void load_item(string id, int row, string list)
        {
            load_itemBatch(id, row, list, false);
        }
    }
}
