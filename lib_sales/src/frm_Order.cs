/*
 * Runs a Windows Forms order entry screen with a customer section, an item grid and a running bill
 * summary. The customer is either a cash customer typed in by hand or an account customer picked
 * through a lookup, whose credit details and due date are then filled in. At load, string flags in
 * GenConfig.Config ("1" or "0") decide which grid columns show, which are read-only, the fonts,
 * the tab order and the translated captions. Loading an item fills a grid row from batch data and
 * earlier sale rates. A cell edit then flows through calculate, total_Calculate and calculate2,
 * with the calculating flag stopping the form's own writes from re-entering that chain. load_new
 * and reset_all clear the temporary data and show the next bill number; most failures are caught
 * and reported through GenConfig.Config.Error instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MethordLib;
using GenConfig;

namespace lib_sales
{
    public partial class frm_Order : Form
    {
        int reset = 0,cntng=0;
        String stringToPrint;
        // Line printing (Print): the document, the font size read from FontSize.dll and its page
        // handler t, which draws print_.txt as written just before.
        System.Drawing.Printing.PrintDocument p;
        int fontSize_;
        private void t(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The whole file is drawn as one string at the page origin, and HasMorePages is never
            // set, so each print job is a single page; text that runs past the page edge is not
            // carried over.
            e.Graphics.DrawString(System.IO.File.ReadAllText("print_.txt"), new Font("Verdana", (float)fontSize_), Brushes.Black, 0f, 0f);
        }
        /// <summary>
        /// Its PrintPage event is wired to printDocument1_PrintPage in the constructor, so the
        /// document can print as soon as the form exists.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.TextBox txt_billNos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_cst;
        private System.Windows.Forms.Button btn_prevouse;
        private System.Windows.Forms.Button btn_next;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_netAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_taxAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_dealer_id;
        private System.Windows.Forms.CheckBox cb_dealer;
        private System.Windows.Forms.Label lbl_cst;
        private System.Windows.Forms.TextBox txt_Percentage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.TextBox txt_tin;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.TextBox txt_phone;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_customername;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn__new;
        private System.Windows.Forms.DataGridView dgv_dealers;
        private System.Windows.Forms.Button btn_tab;
        private System.Windows.Forms.TextBox txt_total;
        private System.Windows.Forms.TextBox txt_grandtotal;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.TextBox txt_round;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGridView datagrdview_purchase;
        protected System.Windows.Forms.CheckBox cb_paymentDone;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label lbl_sales_info_id;
        private System.Windows.Forms.TextBox txt_remarks;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dtp_purchasedate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_bookno;
        private System.Windows.Forms.Label lbl_purchase_number;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmb_purchasegroupname;
        private System.Windows.Forms.Label lbl_book_id;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cb_igst;
        private System.Windows.Forms.TextBox txt_creditDays;
        private System.Windows.Forms.TextBox txt_creditlimit;
        private System.Windows.Forms.TextBox txt_creditBalance;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker dtp_due;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cmb_customerGroup;
        private System.Windows.Forms.CheckBox cb_customerGroup;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label lbl_Percentage;
        private System.Windows.Forms.Panel panel_discount;
        private System.Windows.Forms.Panel panel_search;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox cb_roundoff;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_free;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_mrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrp_disc_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn mrp_disc_amt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_Rate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_disc_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_tax_per;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_ratewith;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_slnos;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_data_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_landing;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_minRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cell_total;
        private System.Windows.Forms.TextBox txt_cessAmount;
        protected System.Windows.Forms.CheckBox cb_gst;

        /// <summary>
        /// InitializeComponent must run first, because the controls it creates are used by the
        /// print wiring and by the MinimizeBox change below.
        /// </summary>
        public frm_Order()
        {
           
                InitializeComponent();
                printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler
               (this.printDocument1_PrintPage);
                // The minimize button is turned on only when MULTIWINDOW is "1"; any other value
                // leaves the designer setting as it is.
                if (GenConfig.Config.MULTIWINDOW == "1")
                {
                    this.MinimizeBox = true;
                }
        }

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
        /// <summary>
        /// When MINITAB is "1", the secondary customer fields, the IGST and customer-group check
        /// boxes and the due date are taken out of the Tab order. cb_dealer_CheckedChanged calls
        /// this again after turning tab stops back on, so the MINITAB setting always has the last
        /// word.
        /// </summary>
        private void tabStopCheck()
        {
            try
            {
                if (GenConfig.Config.MINITAB == "1")
                {
                    txt_phone.TabStop = false;
                    txt_address.TabStop = false;
                    txt_tin.TabStop = false;
                    txt_cst.TabStop = false;
                    cb_igst.TabStop = false;
                    cb_customerGroup.TabStop = false;
                    dtp_due.TabStop = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// NOROUNDOFF "1" ticks cb_roundoff. calculate2 reads a ticked box as "keep the net
        /// unrounded", so with this flag the grand total equals the net amount.
        /// </summary>
        private void check_rond()
        {
            try
            {
                if (GenConfig.Config.NOROUNDOFF == "1")
                {
                    cb_roundoff.Checked = true;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// With LARGEFONT "1", rows added after this point are at least 35 pixels high; rows that
        /// already exist keep their height.
        /// </summary>
        private void check_font()
        {
            try
            {
                if (GenConfig.Config.LARGEFONT == "1")
                {
                    datagrdview_purchase.RowTemplate.MinimumHeight = 35;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Enables the bill date picker only when EDITDATE is "1". frm_Sales_Load applies the same
        /// rule inline.
        /// </summary>
        private void date_chec()
        {
            try
            {
                if (GenConfig.Config.EDITDATE == "1")
                {
                    dtp_purchasedate.Enabled = true;
                }
                else
                {
                    dtp_purchasedate.Enabled = false;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Translates the grid column headers first and then every control on the form. The headers
        /// need their own pass because DataGridView columns are not in the Controls tree that
        /// applayAll walks.
        /// </summary>
        private void load_language()
        {
            //Check langage
            try
            {
                //datagrdview_purchase
                try
                {
                    foreach (DataGridViewColumn dgvc in datagrdview_purchase.Columns)
                    {
                        try
                        {
                            // Each header is passed through its own try, so one word that fails to
                            // translate leaves that header unchanged and the loop moves on to the
                            // next.
                            dgvc.HeaderText = GenConfig.Load_language.getWord(dgvc.HeaderText);
                        }
                        catch { }
                    }
                }
                catch { }
                applayAll(this);
            }
            catch
            { }
        }
        /// <summary>
        /// Walks the control tree depth first, from the given control down through every nested
        /// container. lang_action swallows its own errors, so one failing control does not stop the
        /// walk.
        /// </summary>
        public void applayAll(Control control)
        {
            try
            {

                lang_action(control);
                // The recursion reaches controls inside panels, group boxes and flow panels,
                // including the group buttons that load_groups adds to flowLayoutPanel2 if they
                // already exist.
                foreach (Control c in control.Controls)
                    applayAll(c);
            }
            catch { }
        }


        private void lang_action(Control c)
        {
            try
            {
                // A DateTimePicker's Text is its formatted date, so it is not sent for
                // translation.
                if (c.GetType().Name != "DateTimePicker")
                {
                c.Text = GenConfig.Load_language.getWord(c.Text);
                }

              
                // The configured TEXTFONTSIZE font is applied only to controls whose type name is
                // not ListBox, TextBox or DateTimePicker and does not equal the form's Name. Input
                // boxes and list boxes therefore keep their designer fonts.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The size comes from the TEXTFONTSIZE string through RetrunFloat, and the
                    // family is always Microsoft Sans Serif, whatever the control used before.
                    System.Drawing.Font fff = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = fff;
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Used only when FULLSCREENSALES is "1". Otherwise the form keeps its designer size and
        /// the search panel keeps its width.
        /// </summary>
        private void fullScreen()
        {
            if (GenConfig.Config.FULLSCREENSALES == "1")
            {
                // A MaximumSize of (0, 0) removes the upper size limit, so the Maximized state can
                // actually fill the screen.
                this.MaximumSize = new Size(0, 0);
                this.WindowState = FormWindowState.Maximized;
                // The touch search panel takes the width left after a fixed 630 pixels. For
                // example, a maximized form 1366 pixels wide gives a panel 736 pixels wide.
                panel_search.Width = this.Width - 630;
            }
        }

        /// <summary>
        /// The order of steps matters. Translation runs before the configured RATE1NAME, DATENAME,
        /// REMARKNAME and RATETAXNAME headers are applied, so those configured names are shown as
        /// written and not translated. The grid gets its first blank row before load_new fills the
        /// bill header.
        /// </summary>
        private void frm_Sales_Load(object sender, EventArgs e)
        {

            fullScreen();
            // From here on, each GenConfig flag is compared with an exact string. A missing or
            // unexpected value simply falls into the branch that does not match "1" or "0".
            if (GenConfig.Config.CESS == "0")
            {
                cell_cess.Visible = false;
            }
            // DISABLERATEEDIT locks every price, tax and discount column. Quantity, free quantity
            // and the other columns stay editable.
            if (GenConfig.Config.DISABLERATEEDIT == "1")
            {
                cell_rate.ReadOnly = true;
                cell_Rate1.ReadOnly = true;
                cell_ratewith.ReadOnly = true;
                cell_profit.ReadOnly = true;
                cell_mrp.ReadOnly = true;
                cell_tax_per.ReadOnly = true;
                cell_mrp.ReadOnly = true;
                mrp_disc_amt.ReadOnly = true;
                mrp_disc_per.ReadOnly = true;
                cell_discount.ReadOnly = true;
                cell_disc_per.ReadOnly = true;

            }
            //language
            load_language();
            //date
            if (GenConfig.Config.EDITDATE == "1")
            {
                dtp_purchasedate.Enabled = true;
            }
            else
            {
                dtp_purchasedate.Enabled = false;
            }
            // DATEONLYSEARCH switches both pickers to a day-month-year display and turns off the
            // up-down spinner, so a calendar drop-down is shown instead.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_purchasedate.CustomFormat = "dd-MM-yyyy";
                    dtp_purchasedate.ShowUpDown = false;
                    dtp_due.CustomFormat = "dd-MM-yyyy";
                    dtp_due.ShowUpDown = false;
                }
                catch
                {

                }
            }
            //TAXNO
            try
            {
                // A non-empty TAXNO replaces the caption of label1. This happens after
                // load_language, so the configured text is kept as written.
                if (GenConfig.Config.TAXNO != "")
                {
                    label1.Text = GenConfig.Config.TAXNO;
                }
            }
            catch
            {
            }

            // check_font must run before load_new and before any further rows are added, because
            // the row template only affects rows created after it is changed.
            check_font();
            check_rond();
            //trade Discount
            try
            {
                if (GenConfig.Config.TRADEDISCOUNT == "1")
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
                // With the touch panel shown, the item grid narrows to 603 pixels to make room for
                // it; without the panel the grid is 1004 pixels wide.
                if(GenConfig.Config.TUCHONSCREEN=="1")
                {
                    panel_search.Visible=true;
                     datagrdview_purchase.Width = 603;
                }
                else
                {
                    panel_search.Visible=false;
                     datagrdview_purchase.Width = 1004;
                }
                if(GenConfig.Config.NOGSTIN=="1")
                {
                    cb_igst.Visible=false;
                }
            }
            catch
            { }
            // load_groups fills the touch panel's group buttons only when TUCHONSCREEN is "1". Any
            // failure there is reported inside that method and does not stop the rest of the load.
            load_groups();
            try
            {
                // The first MINITAB pass happens here. load_new later toggles cb_dealer, and its
                // handler calls tabStopCheck again.
                tabStopCheck();
                ////lnvisible
                if (GenConfig.Config.LNVISIBLE == "1")
                {
                    txt_cst.Visible = true;
                    lbl_cst.Visible = true;
                }
                else
                {
                    txt_cst.Visible = false;
                    lbl_cst.Visible = false;
                }
                // This adds the grid's first editable row, so a cashier can start entering items
                // before anything else happens.
                datagrdview_purchase.Rows.Add();
                if (GenConfig.Config.BATCHSTOCK == "1")
                {
                    cell_stock.Visible = true;
                }
                if (GenConfig.Config.RATE1 == "0")
                {
                    cell_Rate1.Visible = false;
                }
                if (GenConfig.Config.MRP == "1")
                {
                    cell_mrp.Visible = true;
                }
                if (GenConfig.Config.SalesDiscountPer == "0")
                {
                    cell_disc_per.Visible = false;
                }
                if (GenConfig.Config.SalesDiscount == "0")
                {
                    cell_discount.Visible = false;
                }
                if (GenConfig.Config.MRPDiscountPer == "1")
                {
                    mrp_disc_per.Visible = true;
                }
                if (GenConfig.Config.MRPDiscount == "1")
                {
                    mrp_disc_amt.Visible = true;
                }

                // LinePrinter "0" unticks checkBox1. Any other value leaves the box as the
                // designer set it.
                if (GenConfig.Config.LinePrinter == "0")
                {
                    checkBox1.Checked = false;
                }

                // Each hidden column gives a few pixels to cell_remark and cell_item, so the
                // visible columns spread into the freed space. For example, with SL and BATCH both
                // "0", each of the two columns grows by 4 pixels.
                if (GenConfig.Config.SalesDiscount == "0")
                {
                    cell_discount.Visible = false;
                    cell_remark.Width = cell_remark.Width + 2;
                    cell_item.Width = cell_item.Width + 2;
                }
                if (GenConfig.Config.SalesDiscountPer == "0")
                {
                    cell_disc_per.Visible = false;
                    cell_remark.Width = cell_remark.Width + 2;
                    cell_item.Width = cell_item.Width + 20;
                }
                if (GenConfig.Config.Profit == "0")
                {
                    cell_profit.Visible = false;
                    cell_remark.Width = cell_remark.Width + 20;
                    cell_item.Width = cell_item.Width + 2;
                }
                if (GenConfig.Config.BATCH == "0")
                {
                    cell_batch.Visible = false;
                    cell_remark.Width = cell_remark.Width + 2;
                    cell_item.Width = cell_item.Width + 2;
                }
                if (GenConfig.Config.SL == "0")
                {
                    cell_slnos.Visible = false;
                    cell_remark.Width = cell_remark.Width + 2;
                    cell_item.Width = cell_item.Width + 2;
                }
                // A non-empty RATE1NAME renames the Rate1 column. A failure while renaming is
                // ignored and the translated header stays.
                if (GenConfig.Config.RATE1NAME != "")
                {
                    try
                    {
                        cell_Rate1.HeaderText = GenConfig.Config.RATE1NAME;
                    }
                    catch
                    {

                    }
                }
                // PAYMENT "1" ticks "payment done" by default for every new bill opened on this
                // form.
                if (GenConfig.Config.PAYMENT == "1")
                {
                    cb_paymentDone.Checked = true;
                }
                //free status
                if (GenConfig.Config.FREE == "1")
                {
                    cell_free.Visible = true;
                }
                else
                {
                    cell_free.Visible = false;
                }
                //Date
                if (GenConfig.Config.DATE == "0")
                {
                    cell_date.Visible = false;
                    cell_remark.Width = cell_remark.Width + 2;
                    cell_item.Width = cell_item.Width + 2;

                }
                // DATENAME renames the per-line date column even when DATE "0" has hidden it.
                if (GenConfig.Config.DATENAME != "")
                {
                    try
                    {
                        cell_date.HeaderText = GenConfig.Config.DATENAME;

                    }
                    catch
                    {

                    }
                }
                //remark

                if (GenConfig.Config.REMARK == "0")
                {
                    cell_remark.Visible = false;
                }
                else
                {
                    cell_remark.Visible = true;
                }
                if (GenConfig.Config.REMARKNAME != "")
                {
                    try
                    {
                        cell_remark.HeaderText = GenConfig.Config.REMARKNAME;
                    }
                    catch
                    {

                    }
                }
                if (GenConfig.Config.RATETAXNAME != "")
                {
                    try
                    {
                        cell_ratewith.HeaderText = GenConfig.Config.RATETAXNAME;
                    }
                    catch
                    {

                    }
                }

                try
                {
                     //HIDESL


                    if (GenConfig.Config.HIDESL == "0")
                    {
                        // HIDESL, HIDETAXPER and HIDERATE use the opposite sense to most flags
                        // here: "0" shows the column and anything else hides it.
                        cell_sl.Visible = true;
                    }
                    else
                    {
                        cell_sl.Visible = false;
                       
                    }
                    //HIDETAXPER
                    if (GenConfig.Config.HIDETAXPER == "0")
                    {
                        cell_tax_per.Visible = true;
                    }
                    else
                    {
                        cell_tax_per.Visible = false;
                     
                    }
                    //HIDERATE
                    if (GenConfig.Config.HIDERATE == "0")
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
                //size for Tab
                btn_tab.Location = new System.Drawing.Point(1000, 1000);
                // Columns are defined in the designer and filled by name, so no data binding is
                // allowed to add columns of its own.
                datagrdview_purchase.AutoGenerateColumns = false;

                // load_new runs inside this try, so a failure there is reported once through
                // GenConfig.Config.Error, along with any other failure in this block.
                load_new();
            }
            catch (Exception ex)
            {
                // A failure at any step above skips the remaining steps in this block, but the
                // customer-group default below still runs, because it has its own try.
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            try
            {
                // Ticking cb_customerGroup here happens after load_new, so the cash-customer reset
                // done by load_new does not clear this choice.
                if (GenConfig.Config.CUSTOMERGROUP == "1")
                {
                    cb_customerGroup.Checked = true;
                }
            }
            catch
            {
            }
        }
        private void load_groups()
        {

            // Group buttons are built only when the touch panel is enabled. The TUCHONSCREEN
            // setting is read directly, as the panel reports itself hidden until the form is shown.
            if (GenConfig.Config.TUCHONSCREEN == "1")
            {
                try
                {
                    // Only item groups with status "Active" for the current company become
                    // buttons, in the order the query returns them.
                    DataTable dt = MethordLib.Method.ItemGroupMethod.SelectByStatus(GenConfig.Config.comp_id, "Active");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each group gets its own small control that carries the group's name and
                        // id. These are later read when the control raises ButtonMouseDown.
                        lib_pr.small_uc_PG sg = new lib_pr.small_uc_PG();

                        sg.lbl_item.Text = dt.Rows[i]["item_grp_name"].ToString();
                        sg.group_id = dt.Rows[i]["item_grp_id"].ToString();
                        // A group whose name starts with "*" is still shown but gets no click
                        // handler, so it works only as a heading. An empty group name makes
                        // Substring throw; the catch below then reports it, and the remaining
                        // groups are not added.
                        if (sg.lbl_item.Text.Substring(0, 1) != "*")
                        {
                            sg.ButtonMouseDown += new EventHandler<lib_pr.small_uc_PG.ItemEventArgs>(this.uc_B1_Click);
                        }
                        // The button image is GP/<group_id>.jpg under the current working
                        // directory. When that file is missing, N0.jpg is used, and if N0.jpg is
                        // also missing, Image.FromFile throws into the catch below.
                        if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "/GP/" + sg.group_id + ".jpg"))
                        {
                            sg.button1.BackgroundImage = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "/GP/" + sg.group_id + ".jpg");

                        }
                        else
                        {
                            sg.button1.BackgroundImage = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "/N0.jpg");

                        }

                        // Buttons are added in loop order, so the flow panel shows them in the
                        // same order as the query result.
                        flowLayoutPanel2.Controls.Add(sg);
                    }
                }
                catch (Exception ex)
                {
                    // One failure ends the loop, so groups already added stay on the panel and the
                    // rest are skipped.
                    GenConfig.Config.Error(this.Text, ex.Message);
                }
            }
        }

        /// <summary>
        /// Moves focus to the next tab stop after the active control, within the button's parent.
        /// The wrap flag sends focus back to the first control after the last one, and controls
        /// nested in containers are included.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control con = ((Button)sender).Parent;
            con.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
        /// <summary>
        /// Prepares a fresh bill header. It removes this user's temporary rows, reloads the sales
        /// groups, picks the current book, shows the next bill number, resets the customer to cash
        /// and resets the date and remarks. It does not touch the item grid; reset_all clears that
        /// first.
        /// </summary>
        private void load_new()
        {
            try
            {
                // Temporary data is keyed by company and user name, so only this user's rows in
                // the current company are removed.
                MethordLib.Method.TempMethod.Delete(GenConfig.Config.comp_id, GenConfig.Config.username);//Clear temp data
                lbl_sales_info_id.Text = "";
                // Only Active sales groups are offered. The combo shows group_name and returns
                // sg_id as its value.
                cmb_purchasegroupname.DataSource = MethordLib.Method.SalesGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");//SalesGroup
                cmb_purchasegroupname.DisplayMember = "group_name";
                cmb_purchasegroupname.ValueMember = "sg_id";

                //Get book
                DataTable dt = MethordLib.Method.BookMethod.Select_CurrentBook(GenConfig.Config.comp_id);
                // When no current book is found, txt_bookno and lbl_book_id keep whatever text
                // they had before, and NextNumber then gets that old id.
                if (dt.Rows.Count != 0)
                {
                    txt_bookno.Text = dt.Rows[0]["book_title"].ToString();
                    lbl_book_id.Text = dt.Rows[0]["book_id"].ToString();
                }

                // The bill number stays 1 when NextNumber returns no rows or a bill_no that does
                // not parse as an integer. For example, a row with bill_no "57" shows 57.
                int last_salesno = 1;
                dt = NextNumber(lbl_book_id.Text);//LastPurchase
                if (dt.Rows.Count != 0)
                {
                    try
                    {
                        last_salesno = Convert.ToInt32(dt.Rows[0]["bill_no"].ToString());

                    }
                    catch
                    {
                    }
                }
                lbl_purchase_number.Text = last_salesno.ToString();

                // Setting false and then true makes CheckedChanged fire even when the box was
                // already ticked. This always ends in the cash-customer state with "Cash Customer"
                // in the name box and an empty dealer id.
                cb_dealer.Checked = false;
                cb_dealer.Checked = true;
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
            // These two resets sit outside the try, so the date goes back to now and the remarks
            // are cleared even when loading the book or number fails.
            dtp_purchasedate.Value = DateTime.Now;
            txt_remarks.Text = "";
        }

        /// <summary>
        /// Works the same as btn_tab_Click, for controls whose Click event is wired to this
        /// handler.
        /// </summary>
        private void btn_tab_Click_1(object sender, EventArgs e)
        {
            Control con = ((Button)sender).Parent;
            con.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// For an account customer, any key typed into the name box opens the dealer lookup with
        /// that key as its starting character, and the id it returns is loaded. For a cash
        /// customer, the key 'p' switches to account mode.
        /// </summary>
        private void txt_customername_KeyPress(object sender, KeyPressEventArgs e)
        {
            try{

                if (!cb_dealer.Checked)
                {
                    // The returned string is used directly as the dealer id. An empty result makes
                    // load_dealer_info clear all the customer fields.
                    string a = lib_pr.frm_Dealers.Show("Customer", e.KeyChar);
                    lbl_dealer_id.Text = a;
                    load_dealer_info();

                }
                else
                {
                    // This branch runs only while cb_dealer is ticked, so the inner test always
                    // takes its else arm and unticks the box. That fires cb_dealer_CheckedChanged,
                    // which clears the customer fields.
                    if (e.KeyChar == 'p')
                    {
                        if (cb_dealer.Checked == false)
                        {
                            cb_dealer.Checked = true;
                        }
                        else
                        {
                            cb_dealer.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// A ticked cb_dealer means a cash customer. The name, phone, address, CST and TIN fields
        /// become editable and are filled with defaults. An unticked box makes them read-only, so
        /// they can only be filled from the dealer lookup.
        /// </summary>
        private void cb_dealer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Every switch starts from empty customer and credit fields, so details from one
                // mode never carry over into the other.
                reset_customer();
                //Check Cash customer =====================================================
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
                    
                    // Clearing the dealer id makes later rate lookups in load_itemBatch pass an
                    // empty dealer. That falls through to the "any dealer" last rate.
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

                GenConfig.Config.Error(this.Text, ex.Message);
            }
            // This runs after both branches, so with MINITAB "1" the tab stops set true above are
            // turned off again.
            tabStopCheck();
        }
        /// <summary>
        /// Blanks only the text boxes. lbl_dealer_id and dtp_due keep their values; the callers set
        /// those themselves.
        /// </summary>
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
        /// Fills the customer section from lbl_dealer_id. An empty id clears the fields. An id that
        /// matches no row clears the fields and the id itself, so a stale id never stays behind.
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
                    // Only the first row is used if the query returns more than one.
                    DataTable dt = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, lbl_dealer_id.Text);//Select Dealer

                    if (dt.Rows.Count != 0)
                    {
                        txt_customername.Text = dt.Rows[0]["cust_name"].ToString();

                        txt_phone.Text = dt.Rows[0]["cust_phone"].ToString();
                        txt_address.Text = dt.Rows[0]["cust_adrs"].ToString();
                        txt_cst.Text = dt.Rows[0]["cst"].ToString();
                        txt_tin.Text = dt.Rows[0]["tin"].ToString();
                        txt_creditBalance.Text = dt.Rows[0]["balance2"].ToString();
                        txt_creditDays.Text = dt.Rows[0]["days"].ToString();
                        txt_creditlimit.Text = dt.Rows[0]["limit"].ToString();

                        // The due date is the bill date plus the customer's credit days. For
                        // example, a bill dated the 1st with 30 credit days is due 30 days later,
                        // on the 31st of a 31-day month. Days that do not parse go through
                        // RetrunInt, so the due date depends on what it returns.
                        dtp_due.Value = dtp_purchasedate.Value.AddDays(GenConfig.Math.RetrunInt(txt_creditDays.Text));
                    }
                    else
                    {
                        lbl_dealer_id.Text = "";
                        txt_customername.Text = "";
                        txt_phone.Text="";
                        txt_address.Text="";
                        txt_cst.Text="";
                        txt_tin.Text="";
                        txt_creditBalance.Text="";
                        txt_creditDays.Text="";
                        txt_creditlimit.Text="";
                    }
                }
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

       
        /// <summary>
        /// The dealer pick list hides itself as soon as it loses focus, so it never stays open over
        /// the form.
        /// </summary>
        private void dgv_dealers_Leave(object sender, EventArgs e)
        {
            dgv_dealers.Visible = false;
        }

        private void dgv_dealers_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter picks a dealer. Other keys keep their normal grid behaviour, such as
                // moving between rows.
                if (e.KeyCode == Keys.Return)
                {
                    int i = dgv_dealers.CurrentCell.RowIndex;
                    // The dealer id is read from this grid's own cell_sl column on the current
                    // row. If there is no current cell, the exception is caught and reported
                    // below.
                    string id = GenConfig.Math.RetrunStingString(dgv_dealers["cell_sl",i].Value);
                    lbl_dealer_id.Text = id;
                    dgv_dealers.Visible = false;

                    // The list is hidden before the details are loaded, so focus returns to the
                    // form fields.
                    load_dealer_info();

                }
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        private void btn__new_Click(object sender, EventArgs e)
        {
            reset_all();
        }
        /// <summary>
        /// Starts a new bill. The order is: clear the grid, rebuild the header, add one blank row,
        /// clear the discount, recompute the totals, and put focus on the customer name.
        /// </summary>
        private void reset_all()
        {
            try
            {
                datagrdview_purchase.Rows.Clear();
                load_new();
                // load_new does not add a row, so this gives the empty grid its single editable
                // line.
                datagrdview_purchase.Rows.Add();
                txt_discount.Text = "";
                // With only a blank row and no discount, the totals go back to zero. The round-off
                // box is then recomputed to match the current cb_roundoff setting.
                total_Calculate();
                txt_customername.Select();
                
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// Opens the new-customer dialog modally. The order form waits until it closes and then
        /// puts focus back on the customer name.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                frm_newCustomer frm = new frm_newCustomer();
                frm.ShowDialog();
                txt_customername.Select();
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message); 
            }
        }
        /// <summary>
        /// Fills grid row "row" for item id. inlist chooses between the two batch queries, and list
        /// is passed through to them unchanged. Next the rate may be replaced by the last sale
        /// rate, by the MRP for Rate1, or by the MRP with tax taken out. Finally the group values
        /// for the row are recalculated.
        /// </summary>
        private void load_itemBatch(string id, int row, string list, bool inlist = true)
        {
            try
            {
                     // An empty dealer id stays empty and is passed to SelectLastRate as is, which
                     // makes the first lookup below the same as the "any dealer" lookup.
                     String dealer_id = lbl_dealer_id.Text != "" ? lbl_dealer_id.Text : "";
                    string mrp1 = "0", tax_per = "0";
                    DataTable btchdt = inlist ? MethordLib.Method.SalesDataMethod.SelectBatchDetailsInlist(id, GenConfig.Config.comp_id, list, GenConfig.Config.INVALIDSTOCK) : MethordLib.Method.SalesDataMethod.SelectBatchDetails(id, GenConfig.Config.comp_id, list, GenConfig.Config.INVALIDSTOCK);
                    // Only the first batch row is used. Quantity is set to 1 last, after the rates
                    // and tax are in place.
                    if (btchdt.Rows.Count != 0)
                    {
                        mrp1 = btchdt.Rows[0]["MRP"].ToString();
                        tax_per = btchdt.Rows[0]["tax_percentage"].ToString();
                        datagrdview_purchase["cell_mrp", row].Value = mrp1;
                        datagrdview_purchase["cell_item", row].Value = btchdt.Rows[0]["item_name"].ToString();
                        datagrdview_purchase["cell_landing", row].Value = btchdt.Rows[0]["rate"].ToString();
                        datagrdview_purchase["cell_stock", row].Value = btchdt.Rows[0]["stock"].ToString();
                        datagrdview_purchase["cell_data_id", row].Value = btchdt.Rows[0]["data_id"].ToString();
                        //Tax group
                        datagrdview_purchase["cell_tax", row].Value = btchdt.Rows[0]["tax_grp_id"].ToString();
                        String taxGroup = btchdt.Rows[0]["tax_grp_id"].ToString();
                        datagrdview_purchase["cell_tax_per", row].Value = btchdt.Rows[0]["tax_percentage"].ToString();
                        // Cess is set to 0 when the IGST box is ticked or the TIN has at least
                        // three characters, but only while INTRACESS is "1". Otherwise it comes
                        // from the item's tax group.
                        if ((cb_igst.Checked == true && GenConfig.Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && GenConfig.Config.INTRACESS == "1"))
                        {
                            datagrdview_purchase["cell_cess", row].Value = "0";
                        }
                        else
                        {
                            // A tax group that is not found gives a cess of "0" rather than
                            // leaving the cell empty.
                            DataTable dt_tax = MethordLib.Method.TaxGroupMethod.SelectTaxGroup(taxGroup, GenConfig.Config.comp_id);
                            if (dt_tax.Rows.Count != 0)
                            {
                                datagrdview_purchase["cell_cess", row].Value = dt_tax.Rows[0]["cess"].ToString();
                            }
                            else
                            {
                                datagrdview_purchase["cell_cess", row].Value = "0";
                            }
                        }

                        //batch
                        datagrdview_purchase["cell_batch", row].Value = btchdt.Rows[0]["batch"].ToString();
                        datagrdview_purchase["cell_minRate", row].Value = btchdt.Rows[0]["minRate"].ToString();
                        //Date
                        datagrdview_purchase["cell_date", row].Value = btchdt.Rows[0]["date"].ToString();

                        // Writing the quantity changes cell_qty, so CellValueChanged runs
                        // calculate for this row with the price and tax already filled in.
                        datagrdview_purchase["cell_qty", row].Value = 1.ToString();

                    }
                    else
                    {
                        // No batch row means the item is unavailable. A message is shown only for
                        // a real item id (not "0") and only when STOCK is "0". Rows with no item
                        // name are then removed.
                        if (id != "0")
                        {
                            if (GenConfig.Config.STOCK == "0")
                            {
                                GenConfig.MyMessageBox.ShowMessage("Stock Not Available !!!", "error");
                            }

                        }
                        // After deleteBlankRows runs, the grid still has at least one row, because
                        // it adds an empty row whenever all rows are removed.
                        deleteBlankRows();
                        deleteBlankRows();
                    }

                    // With LASTSR "0", the rate and discount come from the most recent sale. The
                    // lookup tries this dealer first, then any dealer, and then, if
                    // DEALERNONZERORATE is "1", the "0" dealer key.
                    if (GenConfig.Config.LASTSR == "0")//if last rate
                    {
                        //load last sales rate if same dealer
                        DataTable lstRate = MethordLib.Method.SalesDataMethod.SelectLastRate(id, GenConfig.Config.comp_id, dealer_id);
                        if (lstRate.Rows.Count != 0)
                        {
                            datagrdview_purchase["cell_rate", row].Value = lstRate.Rows[0]["rate"].ToString();
                            datagrdview_purchase["cell_discount", row].Value = lstRate.Rows[0]["discount"].ToString();
                            // Rate1 is replaced only by a non-zero stored value, so a zero in the
                            // history never overwrites the current Rate1.
                            if (GenConfig.Math.RetrunFloat(lstRate.Rows[0]["rate1"]) != 0)
                            {
                                datagrdview_purchase["cell_Rate1", row].Value = lstRate.Rows[0]["rate1"].ToString();
                            }
                        }
                        //load last sales rate if any dealer
                        else
                        {
                            // This runs only when the dealer-specific lookup found nothing.
                            DataTable lstRateany = MethordLib.Method.SalesDataMethod.SelectLastRate(id, GenConfig.Config.comp_id, "");
                            if (lstRateany.Rows.Count != 0)
                            {
                                datagrdview_purchase["cell_rate", row].Value = lstRateany.Rows[0]["rate"].ToString();
                                datagrdview_purchase["cell_discount", row].Value = lstRateany.Rows[0]["discount"].ToString();
                                if (GenConfig.Math.RetrunFloat(lstRateany.Rows[0]["rate1"]) != 0)
                                {
                                    datagrdview_purchase["cell_Rate1", row].Value = lstRateany.Rows[0]["rate1"].ToString();
                                }
                            }
                            else if (GenConfig.Config.DEALERNONZERORATE == "1")
                            {
                                // This third lookup runs only when both lookups above returned no
                                // rows and DEALERNONZERORATE is "1".
                                DataTable lstRateanyst = MethordLib.Method.SalesDataMethod.SelectLastRate(id, GenConfig.Config.comp_id, "0");
                                if (lstRateanyst.Rows.Count != 0)
                                {
                                    datagrdview_purchase["cell_rate", row].Value = lstRateanyst.Rows[0]["rate"].ToString();
                                    datagrdview_purchase["cell_discount", row].Value = lstRateanyst.Rows[0]["discount"].ToString();
                                    if (GenConfig.Math.RetrunFloat(lstRateanyst.Rows[0]["rate1"]) != 0)
                                    {
                                        datagrdview_purchase["cell_Rate1", row].Value = lstRateanyst.Rows[0]["rate1"].ToString();
                                    }
                                }
                            }
                        }
                    }
                    // With RATE1TOMRP "1", an empty or zero Rate1 takes the batch MRP. If there
                    // was no batch row, that MRP is still the default "0".
                    if (GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", row].Value) == 0 && GenConfig.Config.RATE1TOMRP == "1")
                    {
                        datagrdview_purchase["cell_Rate1", row].Value = mrp1;
                    }
                    // LASTMRP runs after the last-rate lookups and overrides them. The rate and
                    // Rate1 become the MRP with tax taken out, and the discount becomes 0.
                    if (GenConfig.Config.LASTMRP == "1")//Apply Last Mrp
                    {
                        float mrp = GenConfig.Math.RetrunFloat(mrp1);
                        float Percentage = GenConfig.Math.RetrunFloat(tax_per);
                        // The MRP includes tax, so the tax is divided out. For example, an MRP of
                        // 118 at 18% gives 118 × 100 / 118 = 100.
                        float Res = (mrp * 100) / (100+Percentage);
                        datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(Res.ToString());
                        datagrdview_purchase["cell_discount", row].Value = GenConfig.Math.Ruppes(0.ToString());
                        datagrdview_purchase["cell_Rate1", row].Value = GenConfig.Math.Ruppes(Res.ToString());
                    }
                    // The grouped values for this row are recalculated once every field above has
                    // been written.
                    CalculateGroupValue(row);

                    
            }
            catch (Exception ex)
            {

                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
     

        /// <summary>
        /// Removes every row whose item name is empty. Then, if no rows are left, it adds one empty
        /// row, so the grid is never left with zero rows.
        /// </summary>
        private void deleteBlankRows()
        {

            for (int j = 0; j < datagrdview_purchase.Rows.Count; j++)
            {

                if (GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[j].Cells["cell_item"].Value) == "")
                {
                    datagrdview_purchase.Rows.RemoveAt(j);
                    // After RemoveAt the next row slides into index j, so j is stepped back to
                    // check that row too.
                    j--;
                }

            }
            if (datagrdview_purchase.Rows.Count == 0)
            {
                datagrdview_purchase.Rows.Add();
            }
        }

        /// <summary>
        /// Removes rows whose cell_id is empty. Unlike deleteBlankRows, it does not add a
        /// replacement row, so the grid can end up empty.
        /// </summary>
        private void remova_All_blank_rows()
        {
            // Walking from the last row down means removals never shift rows that are still to be
            // checked.
            for (int i = datagrdview_purchase.Rows.Count - 1; i >= 0; i--)
            {
                if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                {
                    datagrdview_purchase.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Renumbers cell_sl from 1 in grid order. Call it after rows are added or removed so the
        /// serial numbers stay in sequence.
        /// </summary>
        private void row_number()
        {
            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
            {
                datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
            }
        }

        // Set while calculate writes cell_ratewith and cell_total, so those writes do not feed back.
        private bool calculating;

        /// <summary>
        /// Routes edits by column. A change to Rate1 or the discount sets the rate to Rate1 minus
        /// the discount. A change to the tax-inclusive rate sets the rate by dividing the tax back
        /// out. Quantity, free quantity, rate, tax and cess changes recalculate the line.
        /// </summary>
        private void datagrdview_purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, and a change made by calculate itself is ignored here,
            // so writing cell_ratewith does not start the tax-removal branch again.
            if (calculating || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int row = e.RowIndex;
            string col = datagrdview_purchase.Columns[e.ColumnIndex].Name;
            float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", row].Value);
            float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);
            // A Rate1 of 0 turns off this path, so a discount edit on a row without Rate1 changes
            // nothing. Example: Rate1 100 with discount 10 gives a rate of 90. That write raises
            // this event again for cell_rate, which then runs calculate.
            if ((col == "cell_Rate1" || col == "cell_discount") && rate1 != 0)
            {
                datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(rate1 - GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_discount", row].Value));
            }
            else if (col == "cell_ratewith")
            {
                // Example: a tax-inclusive rate of 118 with 18% tax and no cess gives 118 / 1.18 =
                // 100. The write to cell_rate then leads to calculate, which writes 118 back to
                // cell_ratewith while calculating is set.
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
            // Example: qty 2, rate 50, tax 12% and cess 1% give per = 13. The rate with tax is 50
            // + 6.5 = 56.5, and the line total is 100 + 13 = 113. Free quantity is not charged.
            try
            {
                // The flag is set before any write, so the cell_ratewith and cell_total changes
                // below reach CellValueChanged but return there at once.
                calculating = true;
                float qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value);
                float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", row].Value);
                float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);
                datagrdview_purchase["cell_ratewith", row].Value = GenConfig.Math.Ruppes(rate + ((rate * per) / 100));
                datagrdview_purchase["cell_total", row].Value = GenConfig.Math.Ruppes((qty * rate) + ((qty * rate * per) / 100));
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            finally
            {
                // The flag is cleared in finally, so a failed calculation cannot leave later edits
                // ignored.
                calculating = false;
            }
            // The bill totals are refreshed after the flag is cleared, even when the line
            // calculation failed.
            total_Calculate();
        }

        /// <summary>
        /// Recomputes the bill totals from each row's quantity times rate, not from cell_total. Tax
        /// and cess are summed separately on that amount. Example: rows of 2 × 50 at 12% + 1% and 1
        /// × 20 at 5% give a total of 120, tax of 13 and cess of 1.
        /// </summary>
        private void total_Calculate()
        {
            try
            {
                float total = 0, tax = 0, cess = 0;
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    // Free quantity is not included, so free items add nothing to the total, tax
                    // or cess.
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
            // This runs even when the row loop failed, so the net and grand totals are always
            // recomputed from whatever the total boxes show.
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
                // The discount is a single amount for the whole bill, taken from txt_discount and
                // not spread across the lines.
                float net = GenConfig.Math.RetrunFloat(txt_total.Text) + GenConfig.Math.RetrunFloat(txt_taxAmount.Text) + GenConfig.Math.RetrunFloat(txt_cessAmount.Text) - GenConfig.Math.RetrunFloat(txt_discount.Text);
                // The net is rounded to 2 decimals with halves going away from zero. For example,
                // 112.345 becomes 112.35.
                net = (float)System.Math.Round(net, 2, MidpointRounding.AwayFromZero);
                // With cb_roundoff unticked, the grand total is rounded to a whole number with
                // halves going away from zero. For example, a net of 112.50 gives 113, while
                // 112.49 gives 112.
                float grand = cb_roundoff.Checked ? net : (float)System.Math.Round(net, MidpointRounding.AwayFromZero);
                // The round-off is the grand total minus the net. For example, 113 − 112.50 gives
                // 0.50, and 112 − 112.49 gives −0.49. With cb_roundoff ticked it is 0.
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
        /// Loads an item through the non-inlist batch query. Apart from that, it fills the row the
        /// same way load_itemBatch does.
        /// </summary>
        private void load_item(string id, int row, string list)
        {
            load_itemBatch(id, row, list, false);
        }
    }
}
