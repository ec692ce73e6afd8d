/*
 * Runs a Windows Forms sales bill screen that keeps a grid of item lines, a customer section and
 * the totals boxes in step. On load, flags in GenConfig.Config decide which grid columns and
 * panels appear, and load_new then sets up a fresh bill number, book, sales group and customer.
 * Key presses in the grid open pickers for items, serial numbers, batches and dates, and
 * load_itemBatch fills a line from stock and rate history. Each relevant cell edit flows from
 * CellValueChanged into calculate, then total_Calculate and calculate2, which rebuild the line
 * value, the bill totals and the rounded grand total.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace lib_sales
{
    public partial class frm_Sales : Form
    {
        private int cntng;
        private string stringToPrint;
        private IContainer components;
        private TextBox txt_billNos;
        private Label label2;
        private TextBox txt_cst;
        private Button btn_prevouse;
        private Button btn_next;
        private Label label1;
        private TextBox txt_netAmount;
        private Label label6;
        private TextBox txt_taxAmount;
        private Label label5;
        /// <summary>
        /// Holds the chosen customer's id as text, and is empty for a cash customer. load_itemBatch
        /// reads it to look up that customer's last rate, and the batch picker receives it.
        /// </summary>
        private Label lbl_dealer_id;
        /// <summary>
        /// Ticked means a cash customer whose details are typed freely. Unticked means an account
        /// customer picked from the dealer list, whose details are shown read-only.
        /// </summary>
        private CheckBox cb_dealer;
        private Label lbl_cst;
        private TextBox txt_Percentage;
        private Label label4;
        private GroupBox groupBox1;
        private Button btn_new;
        private TextBox txt_tin;
        private TextBox txt_address;
        private TextBox txt_phone;
        private Label label10;
        private Label label11;
        private TextBox txt_customername;
        private Button btn_exit;
        private Button btn_save;
        private Label label3;
        private Button btn__new;
        private Button btn_tab;
        private TextBox txt_total;
        private TextBox txt_grandtotal;
        private TextBox txt_discount;
        private TextBox txt_round;
        private Label label15;
        private Label label14;
        private Label label9;
        /// <summary>
        /// Bill line grid. Its columns are always addressed by their Name, so renaming a column
        /// breaks the lookups in the load handler, the key handler and the calculation methods.
        /// </summary>
        private DataGridView datagrdview_purchase;
        private CheckBox cb_paymentDone;
        private CheckBox checkBox1;
        private Label lbl_sales_info_id;
        private TextBox txt_remarks;
        private Label label23;
        private Label label21;
        private DateTimePicker dtp_purchasedate;
        private Label label20;
        private Label label19;
        private TextBox txt_bookno;
        /// <summary>
        /// Shows the bill number that load_new reads for the current book and sales group.
        /// </summary>
        private Label lbl_purchase_number;
        private Label label17;
        private ComboBox cmb_purchasegroupname;
        private Label lbl_book_id;
        private Label label7;
        private GroupBox groupBox3;
        private CheckBox cb_igst;
        private TextBox txt_creditDays;
        private TextBox txt_creditlimit;
        private TextBox txt_creditBalance;
        private Label label22;
        private Label label18;
        private Label label16;
        private Label label24;
        private DateTimePicker dtp_due;
        private Panel panel1;
        private ComboBox cmb_customerGroup;
        private CheckBox cb_customerGroup;
        private Label lbl_Percentage;
        private Label lbl_type;
        private Button button2;
        private Button button3;
        private CheckBox checkBox2;
        /// <summary>
        /// Ticked means no round-off: calculate2 then keeps the grand total equal to the net amount
        /// and shows a zero round-off.
        /// </summary>
        private CheckBox cb_roundoff;
        private Panel panel_next;
        private Button btn_s;
        private Button btn_n;
        private Button btn_p;
        private Panel panel_discount;
        private System.Windows.Forms.Timer timer1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel_search;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button button1;
        private CheckBox cb_fiedRate;
        private DataGridViewTextBoxColumn cell_sl;
        private DataGridViewTextBoxColumn cell_barcode;
        private DataGridViewTextBoxColumn cell_id;
        private DataGridViewTextBoxColumn cell_item;
        private DataGridViewTextBoxColumn cell_qty;
        private DataGridViewTextBoxColumn cell_free;
        private DataGridViewTextBoxColumn cell_mrp;
        private DataGridViewTextBoxColumn mrp_disc_per;
        private DataGridViewTextBoxColumn mrp_disc_amt;
        private DataGridViewTextBoxColumn cell_Rate1;
        private DataGridViewTextBoxColumn cell_disc_per;
        private DataGridViewTextBoxColumn cell_discount;
        private DataGridViewTextBoxColumn cell_profit;
        private DataGridViewTextBoxColumn cell_rate;
        private DataGridViewTextBoxColumn cell_tax_per;
        private DataGridViewTextBoxColumn cell_cess_per;
        private DataGridViewTextBoxColumn cell_ratewith;
        private DataGridViewTextBoxColumn cell_tax;
        private DataGridViewTextBoxColumn cell_slnos;
        private DataGridViewTextBoxColumn cell_remark;
        private DataGridViewTextBoxColumn cell_data_id;
        private DataGridViewTextBoxColumn cell_landing;
        private DataGridViewTextBoxColumn cell_batch;
        private DataGridViewTextBoxColumn cell_stock;
        private DataGridViewTextBoxColumn cell_minRate;
        private DataGridViewTextBoxColumn cell_date;
        private DataGridViewTextBoxColumn cell_total;
        private TextBox txt_cessAmount;
        private Label label8;

        /// <summary>
        /// Builds one small_uc_PG button per active item group of the current company and adds it
        /// to flowLayoutPanel2 inside the touch search panel.
        /// </summary>
        private void load_groups()
        {
            // Groups are added only when the touch search panel is enabled; the panel reports itself
            // hidden until the form is shown.
            if (GenConfig.Config.TUCHONSCREEN == "1")
            {
            try
            {


                // Only groups with status "Active" are read, so inactive groups get no button.
                DataTable dt_group = MethordLib.Method.ItemGroupMethod.SelectByStatus(GenConfig.Config.comp_id, "Active");
                for (int i = 0; i < dt_group.Rows.Count; i++)
                {

                    lib_pr.small_uc_PG uc_B1 = new lib_pr.small_uc_PG();



                    uc_B1.lbl_item.Text = dt_group.Rows[i]["item_grp_name"].ToString();
                    uc_B1.group_id = dt_group.Rows[i]["item_grp_id"].ToString();


                    // Groups whose name begins with "*" still get a button but no click handler,
                    // so pressing them does nothing. A group with an empty name makes Substring
                    // throw, which the catch below reports, and the groups after it are not added.
                    if (uc_B1.lbl_item.Text.Substring(0,1) != "*")
                    {
                        // ButtonMouseDown carries the group in ItemEventArgs to uc_B1_Click.
                        uc_B1.ButtonMouseDown += new EventHandler<lib_pr.small_uc_PG.ItemEventArgs>(uc_B1_Click);
                        
                    }

                    // Images are looked up under the working directory as GP/<group id>.jpg, for
                    // example GP/12.jpg for group 12; any group without its own picture gets
                    // N0.jpg.
                    if (File.Exists(Directory.GetCurrentDirectory() + "/GP/" + uc_B1.group_id +".jpg"))
                    {
                        uc_B1.button1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "/GP/" + uc_B1.group_id + ".jpg");
                    }
                    else
                    {
                        uc_B1.button1.BackgroundImage = Image.FromFile(Directory.GetCurrentDirectory() + "/N0.jpg");
                    }
                    flowLayoutPanel2.Controls.Add(uc_B1);

                }

            }
            catch (Exception e)
            {
                // Any failure stops the loop, so only the groups added before it stay in the
                // panel; the error is reported under the form's title.
                GenConfig.Config.Error(this.Text, e.Message);
            }
                      }
        }

        private System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();

        public frm_Sales()
        {
            // The designer controls must exist before the PrintPage handler and the MinimizeBox
            // flag below are set.
            InitializeComponent();

            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);

            // With MULTIWINDOW set to "1" the sales window can be minimised so other windows can
            // be used beside it.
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
        private void load_item2()
        {

         
        }

        /// <summary>
        /// Applies the FULLSCREENSALES setting: the size limit is lifted and the window maximised,
        /// and the touch search panel takes the width that remains beside the grid.
        /// </summary>
        private void fullScreen()
        {
            if (GenConfig.Config.FULLSCREENSALES == "1")
            {
                // A MaximumSize of 0 by 0 means no upper limit, which lets the maximised state
                // take the whole screen.
                this.MaximumSize = new Size(0, 0);
                this.WindowState = FormWindowState.Maximized;
                // The panel width is the form width less 630 pixels, for example a 1366-pixel-wide
                // form gives a 736-pixel panel.
                this.panel_search.Width = this.Width - 630;
            }
        }

        /// <summary>
        /// Applies the configuration flags to the layout, then loads a new bill. Column visibility
        /// and headers are set before load_new, so the first row is drawn with its final columns.
        /// </summary>
        private void frm_Sales_Load(object sender, EventArgs e)
        {
            fullScreen();

            if (GenConfig.Config.FIXEDSALES == "1")
            {
                cb_fiedRate.Checked = true;
            }

            // DISABLERATEEDIT locks every rate, MRP, tax, profit and discount column, which leaves
            // quantity and the picker columns as the editable parts of a line.
            if (GenConfig.Config.DISABLERATEEDIT == "1")
            {
                datagrdview_purchase.Columns["cell_rate"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_Rate1"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_ratewith"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_profit"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_mrp"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_tax_per"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_mrp"].ReadOnly = true;
                datagrdview_purchase.Columns["mrp_disc_amt"].ReadOnly = true;
                datagrdview_purchase.Columns["mrp_disc_per"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_discount"].ReadOnly = true;
                datagrdview_purchase.Columns["cell_disc_per"].ReadOnly = true; 

            }

            // With CESS set to "0" the cess column is hidden, but calculate still adds any value
            // held in cell_cess_per.
            if (GenConfig.Config.CESS == "0")
            {
                datagrdview_purchase.Columns["cell_cess_per"].Visible = false;
            }



            load_language();

            // Shows the dates as day-month-year with a drop-down calendar instead of up and down
            // arrows.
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

            // PURCHSEONSALES decides whether button1 is shown on the sales screen.
            if (GenConfig.Config.PURCHSEONSALES == "1")
            {
                button1.Visible = true;
                    }
            else
            {
                button1.Visible = false;
            }

            try
            {
                // A non-empty TAXNO replaces the caption of label1.
                if (GenConfig.Config.TAXNO != "")
                {
                    label1.Text = GenConfig.Config.TAXNO;
                }
            }
            catch { }


            // These run after load_language, so the font and round-off settings are not
            // overwritten by the language pass.
            check_autocustomer();
           
            check_font();
            check_rond();

            try
            {
                // The grid shrinks to 603 pixels to make room for the touch group panel, and takes
                // 1004 pixels when that panel is hidden.
                if (GenConfig.Config.TUCHONSCREEN == "1")
                {
                    panel_search.Visible = true;
                    this.datagrdview_purchase.Width = 603;
                }
                else
                {
                    panel_search.Visible = false;
                    this.datagrdview_purchase.Width = 1004;
                }
                if (GenConfig.Config.NOGSTIN == "1") { cb_igst.Visible = false; }

                }catch{}
            // Called after the panel's visibility is set, so the check inside load_groups sees the
            // TUCHONSCREEN flag and fills the panel.
            load_groups();
            try
            {
                // TRADEDISCOUNT shows or hides the bill-level discount panel; calculate2 subtracts
                // txt_discount from the net amount in either case.
                if (GenConfig.Config.TRADEDISCOUNT == "1")
                {
                    panel_discount.Visible = true; 
                }
                else
                {
                    panel_discount.Visible = false;
                }
                }catch{}

            try
            {
                date_chec();
                tabStopCheck();

                // LNVISIBLE shows or hides the txt_cst field together with its label.
                if (GenConfig.Config.LNVISIBLE == "1")
                {
                    this.txt_cst.Visible = true;
                    this.lbl_cst.Visible = true;
                }
                else
                {
                    this.txt_cst.Visible = false;
                    this.lbl_cst.Visible = false;
                }

                // The grid starts with one empty row so that the first key press has a current
                // cell; load_new itself adds no row.
                this.datagrdview_purchase.Rows.Add();

           
                if (GenConfig.Config.BATCHSTOCK == "1")
                {
                    datagrdview_purchase.Columns["cell_stock"].Visible = true;
                }


                if (GenConfig.Config.RATE1 == "0")
                {
                    datagrdview_purchase.Columns["cell_Rate1"].Visible = false;
                }

                if (GenConfig.Config.MRP == "1")
                {
                    datagrdview_purchase.Columns["cell_mrp"].Visible = true;
                }

                if (GenConfig.Config.SalesDiscountPer == "0")
                {
                    datagrdview_purchase.Columns["cell_disc_per"].Visible = false;
                }
                if (GenConfig.Config.SalesDiscount == "0")
                {
                    datagrdview_purchase.Columns["cell_discount"].Visible = false;
                }
                if (GenConfig.Config.MRPDiscountPer == "1")
                {
                    datagrdview_purchase.Columns["mrp_disc_per"].Visible = true;
                }
                if (GenConfig.Config.MRPDiscount == "1")
                {
                    datagrdview_purchase.Columns["mrp_disc_amt"].Visible = true;
                }
                if (GenConfig.Config.LinePrinter == "0")
                {
                    checkBox1.Checked = false;
                }


                // Each column hidden from here on gives 2 pixels to both the item column and the
                // remark column; for example, hiding discount and profit widens each of them by 4.
                if (GenConfig.Config.SalesDiscount == "0")
                {
                    datagrdview_purchase.Columns["cell_discount"].Visible = false;
                    datagrdview_purchase.Columns["cell_remark"].Width = datagrdview_purchase.Columns["cell_remark"].Width + 2;
                    datagrdview_purchase.Columns["cell_item"].Width = datagrdview_purchase.Columns["cell_item"].Width + 2;
               
                }
                if (GenConfig.Config.SalesDiscountPer == "0")
                {
                    datagrdview_purchase.Columns["cell_disc_per"].Visible = false;
                    datagrdview_purchase.Columns["cell_remark"].Width = datagrdview_purchase.Columns["cell_remark"].Width + 2;
                    datagrdview_purchase.Columns["cell_item"].Width = datagrdview_purchase.Columns["cell_item"].Width + 2;
                }
                if (GenConfig.Config.Profit == "0")
                {
                    datagrdview_purchase.Columns["cell_profit"].Visible = false;
                    datagrdview_purchase.Columns["cell_remark"].Width = datagrdview_purchase.Columns["cell_remark"].Width + 2;
                    datagrdview_purchase.Columns["cell_item"].Width = datagrdview_purchase.Columns["cell_item"].Width + 2;
                }
                if (GenConfig.Config.BATCH == "0")
                {
                    datagrdview_purchase.Columns["cell_batch"].Visible = false;
                    datagrdview_purchase.Columns["cell_remark"].Width = datagrdview_purchase.Columns["cell_remark"].Width + 2;
                    datagrdview_purchase.Columns["cell_item"].Width = datagrdview_purchase.Columns["cell_item"].Width + 2;
                }
                if (GenConfig.Config.SL == "0")
                {
                    datagrdview_purchase.Columns["cell_slnos"].Visible = false;
                    datagrdview_purchase.Columns["cell_remark"].Width = datagrdview_purchase.Columns["cell_remark"].Width + 2;
                    datagrdview_purchase.Columns["cell_item"].Width = datagrdview_purchase.Columns["cell_item"].Width + 2;
                }
               
              


                // A non-empty RATE1NAME, DATENAME, REMARKNAME or RATETAXNAME renames the matching
                // column header; each rename has its own try, so one failure does not stop the
                // others.
                if (GenConfig.Config.RATE1NAME != "")
                {
                    try
                    {
                        datagrdview_purchase.Columns["cell_Rate1"].HeaderText = GenConfig.Config.RATE1NAME;
                    }
                    catch
                    {
                    }
                }

                // PAYMENT set to "1" makes new bills start marked as paid.
                if (GenConfig.Config.PAYMENT == "1")
                {
                    cb_paymentDone.Checked = true;
                }


              

                // FREE decides whether the free-quantity column shows; a change in cell_free still
                // reruns calculate, but the line value uses only cell_qty.
                if (GenConfig.Config.FREE == "1")
                {
                    datagrdview_purchase.Columns["cell_free"].Visible = true;
                }
                else
                {
                    datagrdview_purchase.Columns["cell_free"].Visible = false;
                }


                if (GenConfig.Config.DATE == "0")
                {
                    datagrdview_purchase.Columns["cell_date"].Visible = false;
                    datagrdview_purchase.Columns["cell_item"].Width = datagrdview_purchase.Columns["cell_item"].Width + 2;
                    datagrdview_purchase.Columns["cell_remark"].Width = datagrdview_purchase.Columns["cell_remark"].Width + 2;
                }
                if (GenConfig.Config.DATENAME != "")
                {
                    try
                    {
                        datagrdview_purchase.Columns["cell_date"].HeaderText = GenConfig.Config.DATENAME;
                    }
                    catch
                    {
                    }
                }

                if (GenConfig.Config.REMARK == "0")
                {
                    datagrdview_purchase.Columns["cell_remark"].Visible = false;
                }
                else
                {
                    datagrdview_purchase.Columns["cell_remark"].Visible = true;
                }
                if (GenConfig.Config.REMARKNAME != "")
                {
                    try
                    {
                        datagrdview_purchase.Columns["cell_remark"].HeaderText = GenConfig.Config.REMARKNAME;
                    }
                    catch
                    {
                    }
                }

                if (GenConfig.Config.RATETAXNAME != "")
                {
                    try
                    {
                        datagrdview_purchase.Columns["cell_ratewith"].HeaderText = GenConfig.Config.RATETAXNAME;
                    }
                    catch
                    {
                    }
                }
                        
                



                try
                {
                    if (GenConfig.Config.HIDESL == "0")
                    {
                        datagrdview_purchase.Columns["cell_sl"].Visible = true;
                    }
                    else
                    {
                        datagrdview_purchase.Columns["cell_sl"].Visible = false;
                    }

                    if (GenConfig.Config.HIDETAXPER == "0")
                    {
                        datagrdview_purchase.Columns["cell_tax_per"].Visible = true;
                    }
                    else
                    {
                        datagrdview_purchase.Columns["cell_tax_per"].Visible = false;
                    }

                    if (GenConfig.Config.HIDERATE == "0")
                    {
                        datagrdview_purchase.Columns["cell_rate"].Visible = true;
                    }
                    else
                    {
                        datagrdview_purchase.Columns["cell_rate"].Visible = false;
                    }




                }
                catch { }

                // btn_tab is placed at a fixed position of 1000,1000; its Click moves focus to the
                // next control of its parent.
                btn_tab.Location = new Point(1000, 1000);

                datagrdview_purchase.AutoGenerateColumns = false;
                // load_new runs after the grid is configured; an exception anywhere in this block
                // skips the steps that follow it and is only reported.
                load_new();

                // label8 is given a large 20-point font at a fixed spot and starts at "Total = 0".
                label8.Location = new Point(651, 601);
                label8.Font = new Font("Microsoft Sans Serif", 20);
                label8.Text = "Total = 0";

            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }
            try
            {
                // Runs in its own try so that the customer-group default still applies after a
                // failure in the block above.
                if (GenConfig.Config.CUSTOMERGROUP == "1")
                {
                    this.cb_customerGroup.Checked = true;
                }
            }
            catch { }


        }



        /// <summary>
        /// Translates the grid headers and then every control's text through
        /// GenConfig.Load_language.getWord, and resets control fonts to TEXTFONTSIZE.
        /// </summary>
        private void load_language()
        {
            try
            {
                foreach (DataGridViewColumn dgvc in datagrdview_purchase.Columns)
                {
                    // Each header is translated in its own try, so one missing word leaves that
                    // header as it was and the rest are still translated.
                    try
                    {
                        dgvc.HeaderText = GenConfig.Load_language.getWord(dgvc.HeaderText);
                    }
                    catch { }
                }
            }
            catch { }
            try
            {
                applayAll(this);
            }
            catch { }


            

        }
        /// <summary>
        /// Walks the control tree depth-first: the control itself first, then each child and its
        /// descendants, so nested panels and group boxes are reached as well.
        /// </summary>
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
        /// <summary>
        /// Translates one control's Text and applies the configured font size. DateTimePicker text
        /// is left alone because it holds a date, not a caption.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }
                // ListBox, TextBox and DateTimePicker controls keep their font, as does any
                // control whose type name equals this form's Name, so only the other controls take
                // the TEXTFONTSIZE font.
                if ((c.GetType().Name != "ListBox") && (c.GetType().Name != this.Name) && (c.GetType().Name != "TextBox") && (c.GetType().Name != "DateTimePicker"))
                {
                    // TEXTFONTSIZE is read as a float; if it cannot be used, the exception is
                    // swallowed and the control keeps its font.
                    Font font1 = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));

                    c.Font = font1;
                }

            }
            catch
            {

            }
        }


        /// <summary>
        /// The next-customer panel appears only when NEXTCUSTOMER is "1" and an account customer is
        /// selected (cb_dealer unticked); it stays hidden for cash sales.
        /// </summary>
        private void check_autocustomer()
        {

            try
            {
                if (GenConfig.Config.NEXTCUSTOMER == "1")
                {
                    if (cb_dealer.Checked)
                    {
                       
                        panel_next.Visible = false;
                    }
                    else
                    {
                        panel_next.Visible = true;
                    }
                }
                else
                {
                    panel_next.Visible = false;

                }
            }
            catch { }

        }


        /// <summary>
        /// NOROUNDOFF set to "1" ticks cb_roundoff, so calculate2 leaves the grand total unrounded.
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
            catch { }

        }

        private void check_font()
        {
            try
            {
                // LARGEFONT raises the minimum height of rows created from the template to 35
                // pixels.
                if (GenConfig.Config.LARGEFONT == "1")
                {
                    datagrdview_purchase.RowTemplate.MinimumHeight = 35;
                }
            }
            catch
            {
            }

        }
        private void date_chec()
        {
            
            try
            {

                // The bill date can be changed only when EDITDATE is "1"; otherwise it stays at
                // the time load_new sets.
                if (GenConfig.Config.EDITDATE == "1")
                {
                    dtp_purchasedate.Enabled = true;
                }
                else
                {
                    dtp_purchasedate.Enabled = false;
                }

            }
            catch { }
        }

        /// <summary>
        /// With MINITAB set to "1", tabbing skips the secondary customer fields, the IGST and
        /// customer-group boxes and the due date. cb_dealer_CheckedChanged calls this after setting
        /// its own TabStop values, so this setting wins.
        /// </summary>
        private void tabStopCheck()
        {
            try
            {
                if (GenConfig.Config.MINITAB == "1")
                {
                    this.txt_phone.TabStop = false;
                    this.txt_address.TabStop = false;
                    this.txt_tin.TabStop = false;
                    this.txt_cst.TabStop = false;
                    this.cb_igst.TabStop = false;
                    this.cb_customerGroup.TabStop = false;
                    this.dtp_due.TabStop = false;
                }
            }
            catch { }



        }
        private void btn_tab_Click(object sender, EventArgs e)
        {
            // Focus moves within the button's parent container to the next tab-stop control after
            // the active one, including nested controls and wrapping at the end.
            Control parentContainer = ((Button)sender).Parent;

          
            parentContainer.SelectNextControl(this.ActiveControl, true, true, true, true);           
           
        }

        /// <summary>
        /// Resets the bill header for a new sale. It clears the temporary rows of this company and
        /// user, binds the active sales groups, reads the current book and bill number, and picks
        /// the starting customer.
        /// </summary>
        private void load_new()
        {
            
            try
            {
                MethordLib.Method.TempMethod.Delete(GenConfig.Config.comp_id, GenConfig.Config.username);
                lbl_sales_info_id.Text = "";

                // Binding the data source selects the first active group, and its sg_id is used
                // for the bill-number query below. With no active group SelectedValue is null, the
                // call below throws, and the catch reports it.
                this.cmb_purchasegroupname.DataSource = MethordLib.Method.SalesGroupMethod.salesGroup_by_companyId_status(GenConfig.Config.comp_id, "Active");
                
                cmb_purchasegroupname.DisplayMember = "group_name";
                cmb_purchasegroupname.ValueMember = "sg_id";

                DataTable dt = MethordLib.Method.BookMethod.Select_CurrentBook(GenConfig.Config.comp_id);
                
                // If no current book is found, lbl_book_id keeps its previous text and the bill
                // number is read for that book.
                if( dt.Rows.Count  != 0)
                {
                   
                    txt_bookno.Text = dt.Rows[0]["book_title"].ToString();
                    lbl_book_id.Text = dt.Rows[0]["book_id"].ToString();
                }

                
                
                DataTable purche_no_dt = MethordLib.Method.SalesInfoMethod.select_lastsaleseNo(GenConfig.Config.comp_id, lbl_book_id.Text, cmb_purchasegroupname.SelectedValue.ToString());
                // The label shows 1 when there is no row or the bill_no value does not parse;
                // otherwise it shows the bill_no value exactly as the query returns it.
                int purchase_no = 1;
                if (purche_no_dt.Rows.Count != 0)
                {
                    try
                    {
                        purchase_no = int.Parse(purche_no_dt.Rows[0]["bill_no"].ToString());
                    }
                    catch { }

                }
                lbl_purchase_number.Text = purchase_no.ToString();

                ////////////next customer///////////////////////////

                string dealer_id = lbl_dealer_id.Text;
                // The dealer id is read first because the checked branch of
                // cb_dealer_CheckedChanged clears lbl_dealer_id. Unticking and then ticking makes
                // the handler run even if the box was already ticked, so the form always resets to
                // "Cash Customer".
                cb_dealer.Checked = false;
                cb_dealer.Checked = true;

                // In next-customer mode the box is unticked to switch to account mode. The
                // customer that follows the previous dealer id is then loaded, and the form falls
                // back to a cash customer when the query returns no row.
                if (GenConfig.Config.NEXTCUSTOMER == "1")
                {
                    cb_dealer.Checked = false;

                    DataTable cus_dt = MethordLib.Method.SalesInfoMethod.select_NextCustomer(GenConfig.Config.comp_id, dealer_id, "Customer");
                    

                    if (cus_dt.Rows.Count != 0)
                    {
                        string id = cus_dt.Rows[0]["cust_dlr_id"].ToString();

                        load_dealer_info(id);
                    }
                    else
                    {
                        cb_dealer.Checked = true; 
                    }
                }
                
            }
            catch (Exception e)
            {
                GenConfig.Config.Error(this.Text, e.Message);
            }
            // Placed outside the try, so the bill date is set to now even when a lookup above
            // fails.
            this.dtp_purchasedate.Value = DateTime.Now;

  
            
            
           
            txt_remarks.Text = "";
        }
        private void btn_tab_Click_1(object sender, EventArgs e)
        {
            Control parentContainer = ((Button)sender).Parent;


            parentContainer.SelectNextControl(this.ActiveControl, true, true, true, true); 
        }

        /// <summary>
        /// Only in account mode does a key press in the name box open the dealer list of type
        /// "Customer", seeded with the typed character. The returned id is stored and its details
        /// are loaded.
        /// </summary>
        private void txt_customername_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!cb_dealer.Checked)
                {
                    string dealer_id = lib_pr.frm_Dealers.Show("Customer", e.KeyChar);


                    lbl_dealer_id.Text = dealer_id;
                    load_dealer_info();

                }
            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }
        }

        /// <summary>
        /// Clears the customer fields, then makes them editable for a cash customer (named "Cash
        /// Customer", no id) or read-only for an account customer. tabStopCheck and
        /// check_autocustomer run last, so the MINITAB tab order and the next-customer panel follow
        /// the new mode.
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
            catch (Exception r)
            {
                GenConfig.Config.Error(this.Text, r.Message);
            }

            tabStopCheck();
            check_autocustomer();
        }

        /// <summary>
        /// Clears the visible customer and credit fields but not lbl_dealer_id; callers that need
        /// the id cleared do it themselves.
        /// </summary>
        private void reset_customer()
        {
            this.txt_customername.Text = "";
            this.txt_phone.Text = "";
            this.txt_address.Text = "";
            this.txt_cst.Text = "";
            this.txt_tin.Text = "";


            this.txt_creditBalance.Text = "";
            this.txt_creditDays.Text = "";
            this.txt_creditlimit.Text = "";
        }

        /// <summary>
        /// Fills the customer and credit fields for the id already held in lbl_dealer_id. An empty
        /// id clears the fields, and an id with no matching record also clears the id.
        /// </summary>
        private void load_dealer_info()
        {
            try
            {
                if (lbl_dealer_id.Text == "")
                {
                    this.txt_customername.Text = "";
                    this.txt_phone.Text = "";
                    this.txt_address.Text = "";
                    this.txt_cst.Text = "";
                    this.txt_tin.Text = "";
                    this.txt_creditBalance.Text = "";
                    this.txt_creditDays.Text = "";
                    this.txt_creditlimit.Text = "";
                }
                else
                {
                    DataTable dt = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, lbl_dealer_id.Text);
                    if (dt.Rows.Count != 0)
                    {
                        this.txt_customername.Text = dt.Rows[0]["cust_name"].ToString();
                        this.txt_phone.Text = dt.Rows[0]["cust_phone"].ToString();
                        this.txt_address.Text = dt.Rows[0]["cust_adrs"].ToString();
                        this.txt_cst.Text = dt.Rows[0]["cst"].ToString();
                        this.txt_tin.Text = dt.Rows[0]["tin"].ToString();
                        txt_creditBalance.Text = dt.Rows[0]["balance2"].ToString();
                        txt_creditDays.Text = dt.Rows[0]["days"].ToString();
                        txt_creditlimit.Text = dt.Rows[0]["limit"].ToString();

                        // The due date is the bill date plus the whole number read from
                        // txt_creditlimit, taken as days; for example a value of 30 gives a date
                        // 30 days after the bill date.
                        dtp_due.Value = dtp_purchasedate.Value.AddDays(GenConfig.Math.RetrunInt(txt_creditlimit.Text));
                    }
                    else
                    {
                        lbl_dealer_id.Text = "";
                        this.txt_customername.Text = "";
                        this.txt_phone.Text = "";
                        this.txt_address.Text = "";
                        this.txt_cst.Text = "";
                        this.txt_tin.Text = "";
                        txt_creditBalance.Text = "";
                        txt_creditDays.Text = "";
                        txt_creditlimit.Text = "";
                    }
                    

                }
            }
            catch (Exception e)
            {
                GenConfig.Config.Error(this.Text, e.Message);
            }

        }
        /// <summary>
        /// Same lookup as load_dealer_info, but it first stores the given id in lbl_dealer_id;
        /// load_new uses it for the next customer.
        /// </summary>
        private void load_dealer_info(string id)
        {
            try
            {
                lbl_dealer_id.Text = id;
                if (lbl_dealer_id.Text == "")
                {
                    this.txt_customername.Text = "";
                    this.txt_phone.Text = "";
                    this.txt_address.Text = "";
                    this.txt_cst.Text = "";
                    this.txt_tin.Text = "";
                    txt_creditBalance.Text = "";
                    txt_creditDays.Text = "";
                    txt_creditlimit.Text = "";
                }
                else
                {
                    DataTable dt = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, lbl_dealer_id.Text);
                    if (dt.Rows.Count != 0)
                    {

                        this.txt_customername.Text = dt.Rows[0]["cust_name"].ToString();
                        this.txt_phone.Text = dt.Rows[0]["cust_phone"].ToString();
                        this.txt_address.Text = dt.Rows[0]["cust_adrs"].ToString();
                        this.txt_cst.Text = dt.Rows[0]["cst"].ToString();
                        this.txt_tin.Text = dt.Rows[0]["tin"].ToString();
                        txt_creditBalance.Text = dt.Rows[0]["balance2"].ToString();
                        txt_creditDays.Text = dt.Rows[0]["days"].ToString();
                        txt_creditlimit.Text = dt.Rows[0]["limit"].ToString();

                        dtp_due.Value = dtp_purchasedate.Value.AddDays(GenConfig.Math.RetrunInt(txt_creditlimit.Text));
                    }
                    else
                    {
                        lbl_dealer_id.Text = "";
                        this.txt_customername.Text = "";
                        this.txt_phone.Text = "";
                        this.txt_address.Text = "";
                        this.txt_cst.Text = "";
                        this.txt_tin.Text = "";
                        txt_creditBalance.Text = "";
                        txt_creditDays.Text = "";
                        txt_creditlimit.Text = "";
                    }


                }
            }
            catch (Exception e)
            {
                GenConfig.Config.Error(this.Text, e.Message);
            }

        }

        /// <summary>
        /// Starts a new bill. The rows are cleared before load_new, and one blank row is added back
        /// because load_new adds none. Clearing the discount and recalculating then resets every
        /// total box to zero.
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

                this.txt_customername.Select();
            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }
        }

        /// <summary>
        /// Opens the new-customer dialog modally, then returns focus to the name box; the new
        /// customer is not loaded into this bill by this handler.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                frm_newCustomer frm = new frm_newCustomer();

                frm.ShowDialog();
                this.txt_customername.Select();
            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }
        }


        ////////////////////////////datagrid

        

        private void datagrdview_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Keys codekey = e.KeyCode;

                // Only digits, letters and keys from Oem1 to Oem2 open a picker; other keys get
                // the grid's normal handling, apart from Delete below.
                if ((codekey >= System.Windows.Forms.Keys.NumPad0 && codekey <= System.Windows.Forms.Keys.NumPad9) || (codekey >= System.Windows.Forms.Keys.A && codekey <= System.Windows.Forms.Keys.Z) || (codekey >= System.Windows.Forms.Keys.D0 && codekey <= System.Windows.Forms.Keys.D9) || (codekey >= System.Windows.Forms.Keys.Oem1 && codekey <= System.Windows.Forms.Keys.Oem2))
                {


                    int rowIndex = datagrdview_purchase.CurrentCell.RowIndex;
                    int columnIndex = datagrdview_purchase.CurrentCell.ColumnIndex;
                    string columnName = datagrdview_purchase.Columns[datagrdview_purchase.CurrentCell.ColumnIndex].Name;

                    if (columnName == "cell_item")
                    {
                        // The key code is cast to char as the picker's first character; for
                        // letters and top-row digits this is the uppercase character itself. A
                        // returned "0" keeps whatever id the cell already had.
                        string producid = lib_pr.frm_product_list2.showNow((char)e.KeyCode);
                        datagrdview_purchase.Rows[rowIndex].Cells["cell_id"].Value = producid == "0" ? datagrdview_purchase.Rows[rowIndex].Cells["cell_id"].Value : producid;
                        string productId = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[rowIndex].Cells["cell_id"].Value);
                        string getDataids = "";
                        int cn = 0;

                        /////////////qty adding

                        if (GenConfig.Config.DUPLICATE == "0")
                        {

                            // Unless duplicates are allowed, earlier rows are searched for the
                            // same product. A match with stock left above its quantity gains one
                            // unit, and the new row is removed. A match without spare stock adds
                            // its data_id to getDataids so that its batch is skipped. cn counts
                            // the earlier rows that did not absorb the item.
                            for (int j = 0; j < rowIndex; j++)
                            {

                                if (GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[j].Cells["cell_id"].Value) == productId)
                                {
                                    float qty = GenConfig.Math.RetrunFloat(datagrdview_purchase.Rows[j].Cells["cell_qty"].Value);
                                    float stock = GenConfig.Math.RetrunFloat(datagrdview_purchase.Rows[j].Cells["cell_stock"].Value);
                                    if (stock > qty)
                                    {
                                        datagrdview_purchase.Rows[j].Cells["cell_qty"].Value = (qty + 1).ToString();
                                        datagrdview_purchase.Rows.RemoveAt(rowIndex);
                                        deleteBlankRows();
                                    }
                                    else
                                    {
                                        getDataids = getDataids + "," + GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[j].Cells["cell_data_id"].Value);
                                        cn++;
                                    }

                                }
                                else
                                {
                                    cn++;
                                }
                            }
                        }
                        else
                        {
                            cn = rowIndex;
                        }
                        // The item is loaded into the new row only if no earlier row absorbed it.
                        // For example, with rowIndex 3 and row 1 holding the product at quantity 2
                        // with stock 5, row 1 goes to 3 and cn ends at 2, so no load happens.
                        if (cn == rowIndex)
                        {
                            load_item(datagrdview_purchase.Rows[rowIndex].Cells["cell_id"].Value.ToString(), rowIndex, getDataids);
                        }
                    }
                    else if (columnName == "cell_slnos")
                    {
                        string id = lib_pr.frm_Serial.Show();
                        datagrdview_purchase.Rows[rowIndex].Cells["cell_slnos"].Value = id;



                    }
                    else if (columnName == "cell_batch")
                    {
                        string productid = GenConfig.Math.RetrunStingString(datagrdview_purchase.Rows[rowIndex].Cells["cell_id"].Value);
                        // The batch picker receives the customer id and product id. An empty
                        // result becomes "0", which is then passed as the one-entry data_id list
                        // for the in-list batch lookup.
                        string id = lib_sales.frm_BachLis4Sales.Show(lbl_dealer_id.Text, productid);

                        id = id == "" ? "0" : id;
                        load_itemBatch(productid, rowIndex, id);

                        // The quantity is saved, the load resets it to 1, and it is then set to 0
                        // and back to the saved value. The last change raises CellValueChanged, so
                        // calculate reprices the line with the restored quantity.
                        string qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase.Rows[rowIndex].Cells["cell_qty"].Value);
                        datagrdview_purchase.Rows[rowIndex].Cells["cell_qty"].Value = 0.ToString();
                        datagrdview_purchase.Rows[rowIndex].Cells["cell_qty"].Value = qty;
                        


                    } 
                    else if (columnName == "cell_date")
                    {
                        string id = lib_pr.frm_Date.show();
                        datagrdview_purchase.Rows[rowIndex].Cells["cell_date"].Value = id;
                       
                    }

                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    // Delete removes the current row, keeps at least one empty row, and renumbers
                    // the rows and the totals so that serial numbers and amounts stay consistent.
                    int index = datagrdview_purchase.CurrentRow.Index;
                    datagrdview_purchase.Rows.RemoveAt(index);
                    if (datagrdview_purchase.Rows.Count == 0)
                    {
                        datagrdview_purchase.Rows.Add();
                    }
                    row_number();
                    total_Calculate();

                }
            }
            catch (Exception er)
            {
                GenConfig.Config.Error(this.Text, er.Message);
            }

        }

        /// <summary>
        /// Removes every row whose item cell is empty; j is stepped back after each removal so that
        /// the row shifted into that index is checked too. One empty row is added back if the grid
        /// ends up empty.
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
        /// Walks backwards so that removals do not shift the rows still to be checked. It tests the
        /// id cell, not the item name, and unlike deleteBlankRows it can leave the grid with no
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
                // Serial numbers start at 1 and follow the current row order.
                datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
            }
        }

        // Set while calculate writes cell_ratewith and cell_total, so those writes do not feed back.
        private bool calculating;

        /// <summary>
        /// Routes user and program edits. A new Rate1 or discount sets the rate to Rate1 minus
        /// discount (120 and 20 give 100). A new rate with tax divides the tax and cess back out
        /// (118 at 18 percent gives 100). Quantity, free, rate, tax and cess changes reprice the
        /// line.
        /// </summary>
        private void datagrdview_purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (calculating || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            int row = e.RowIndex;
            string col = datagrdview_purchase.Columns[e.ColumnIndex].Name;
            float rate1 = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", row].Value);
            float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", row].Value);
            // When Rate1 is 0 a discount change leaves the rate as it is, so a rate typed directly
            // is not overwritten.
            if ((col == "cell_Rate1" || col == "cell_discount") && rate1 != 0)
            {
                // Writing cell_rate raises this event again and falls into the last branch, so
                // calculate runs with the new rate.
                datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(rate1 - GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_discount", row].Value));
            }
            else if (col == "cell_ratewith")
            {
                datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_ratewith", row].Value) / (1 + (per / 100)));
            }
            else if (col == "cell_qty" || col == "cell_free" || col == "cell_rate" || col == "cell_tax_per" || col == "cell_cess_per")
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
                // The flag must be set before cell_ratewith is written, or that write would send
                // the derived rate back through the ratewith branch and into calculate again.
                calculating = true;
                float qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value);
                float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", row].Value);
                float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value) + GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", row].Value);
                datagrdview_purchase["cell_ratewith", row].Value = GenConfig.Math.Ruppes(rate + ((rate * per) / 100));
                // Example: quantity 2, rate 100, tax 5 and cess 1 give 106 as the rate with tax
                // and 212 as the line total.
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
            // Runs after the flag is cleared and after any error, so the bill totals are rebuilt
            // even when this line could not be priced.
            total_Calculate();
        }

        /// <summary>
        /// Recomputes the bill from every row's quantity and rate instead of reading cell_total.
        /// The free quantity is not counted, and blank rows add zero.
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
                    // Tax and cess are taken per row from that row's own percentages; for example
                    // 2 at 50 with 5 percent tax and 1 percent cess adds 100 to the total, 5 to
                    // tax and 1 to cess.
                    tax += (amount * GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", i].Value)) / 100;
                    cess += (amount * GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess_per", i].Value)) / 100;
                }
                txt_total.Text = GenConfig.Math.Ruppes(total);
                txt_taxAmount.Text = GenConfig.Math.Ruppes(tax);
                txt_cessAmount.Text = GenConfig.Math.Ruppes(cess);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
            // Called outside the try, so the net and grand totals are refreshed from whatever the
            // boxes hold even after an error.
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
                // Example: total 100, tax 5, cess 1 and discount 0.55 give a net of 105.45. The
                // grand total becomes 105 and the round-off -0.45, or the grand total stays 105.45
                // with a round-off of 0 when cb_roundoff is ticked.
                net = (float)System.Math.Round(net, 2, MidpointRounding.AwayFromZero);
                // Midpoints round away from zero, so a net of 105.5 gives 106.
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
        /// Loads the first stock batch of the item, skipping the data_ids in the list, which is the
        /// comma-led list built by the duplicate check.
        /// </summary>
        private void load_item(string id, int row, string list)
        {
            load_itemBatch(id, row, list, false);
        }

        /// <summary>
        /// Fills a row from the first stock batch of the item: in the given data_id list when
        /// inlist is set (batch pick), otherwise outside it (load_item). Then the last selling
        /// rate, the MRP settings and customer-group pricing apply, as in frm_Order.
        /// </summary>
        private void load_itemBatch(string id, int row, string list, bool inlist = true)
        {
            try
            {
                string dealer_id = lbl_dealer_id.Text;
                // Both start at "0" so that the later MRP and LASTMRP steps still have numbers
                // when no batch row is found.
                string mrp1 = "0", tax_per = "0";
                DataTable btchdt = inlist ? MethordLib.Method.SalesDataMethod.SelectBatchDetailsInlist(id, GenConfig.Config.comp_id, list, GenConfig.Config.INVALIDSTOCK) : MethordLib.Method.SalesDataMethod.SelectBatchDetails(id, GenConfig.Config.comp_id, list, GenConfig.Config.INVALIDSTOCK);
                if (btchdt.Rows.Count != 0)
                {
                    mrp1 = btchdt.Rows[0]["MRP"].ToString();
                    tax_per = btchdt.Rows[0]["tax_percentage"].ToString();
                    datagrdview_purchase["cell_mrp", row].Value = mrp1;
                    datagrdview_purchase["cell_item", row].Value = btchdt.Rows[0]["item_name"].ToString();
                    datagrdview_purchase["cell_landing", row].Value = btchdt.Rows[0]["rate"].ToString();
                    datagrdview_purchase["cell_stock", row].Value = btchdt.Rows[0]["stock"].ToString();
                    datagrdview_purchase["cell_data_id", row].Value = btchdt.Rows[0]["data_id"].ToString();
                    datagrdview_purchase["cell_tax", row].Value = btchdt.Rows[0]["tax_grp_id"].ToString();
                    string taxGroup = btchdt.Rows[0]["tax_grp_id"].ToString();
                    datagrdview_purchase["cell_tax_per", row].Value = tax_per;
                    // Cess is forced to zero only when INTRACESS is "1" and either IGST is ticked
                    // or the customer's tin has at least three characters. Otherwise the cess
                    // percentage of the item's tax group is used, or "0" when that group is not
                    // found.
                    if ((cb_igst.Checked && GenConfig.Config.INTRACESS == "1") || (txt_tin.Text.Length >= 3 && GenConfig.Config.INTRACESS == "1"))
                    {
                        datagrdview_purchase["cell_cess_per", row].Value = "0";
                    }
                    else
                    {
                        DataTable dt_tax = MethordLib.Method.TaxGroupMethod.SelectTaxGroup(taxGroup, GenConfig.Config.comp_id);
                        datagrdview_purchase["cell_cess_per", row].Value = dt_tax.Rows.Count != 0 ? dt_tax.Rows[0]["cess"].ToString() : "0";
                    }
                    datagrdview_purchase["cell_batch", row].Value = btchdt.Rows[0]["batch"].ToString();
                    datagrdview_purchase["cell_minRate", row].Value = btchdt.Rows[0]["minRate"].ToString();
                    datagrdview_purchase["cell_date", row].Value = btchdt.Rows[0]["date"].ToString();
                    // Setting the quantity to 1 raises CellValueChanged, so the line is priced
                    // now, and each rate written below prices it again.
                    datagrdview_purchase["cell_qty", row].Value = 1.ToString();
                }
                else
                {
                    // The stock message shows only for a real id when STOCK is "0"; blank rows are
                    // then removed in either case.
                    if (id != "0" && GenConfig.Config.STOCK == "0")
                    {
                        GenConfig.MyMessageBox.ShowMessage("Stock Not Available !!!", "error");
                    }
                    deleteBlankRows();
                }
                // When LASTSR is "0", the last rate is searched for this customer first, then with
                // an empty customer, and then for customer "0" when DEALERNONZERORATE is "1"; the
                // first search that returns a row supplies rate and discount.
                if (GenConfig.Config.LASTSR == "0")
                {
                    DataTable lstRate = MethordLib.Method.SalesDataMethod.SelectLastRate(id, GenConfig.Config.comp_id, dealer_id);
                    if (lstRate.Rows.Count == 0)
                    {
                        lstRate = MethordLib.Method.SalesDataMethod.SelectLastRate(id, GenConfig.Config.comp_id, "");
                    }
                    if (lstRate.Rows.Count == 0 && GenConfig.Config.DEALERNONZERORATE == "1")
                    {
                        lstRate = MethordLib.Method.SalesDataMethod.SelectLastRate(id, GenConfig.Config.comp_id, "0");
                    }
                    if (lstRate.Rows.Count != 0)
                    {
                        datagrdview_purchase["cell_rate", row].Value = lstRate.Rows[0]["rate"].ToString();
                        datagrdview_purchase["cell_discount", row].Value = lstRate.Rows[0]["discount"].ToString();
                        // Rate1 is copied only when it is non-zero; writing it then sets the rate
                        // to Rate1 minus the discount through CellValueChanged.
                        if (GenConfig.Math.RetrunFloat(lstRate.Rows[0]["rate1"]) != 0)
                        {
                            datagrdview_purchase["cell_Rate1", row].Value = lstRate.Rows[0]["rate1"].ToString();
                        }
                    }
                }
                // When Rate1 is still zero and RATE1TOMRP is "1", the batch MRP becomes Rate1, and
                // the rate follows it through CellValueChanged.
                if (GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_Rate1", row].Value) == 0 && GenConfig.Config.RATE1TOMRP == "1")
                {
                    datagrdview_purchase["cell_Rate1", row].Value = mrp1;
                }
                if (GenConfig.Config.LASTMRP == "1")
                {
                    // Takes tax out of the MRP, using the tax percentage without cess: an MRP of
                    // 112 at 12 percent gives 100, which becomes both the rate and Rate1 with no
                    // discount.
                    float res = (GenConfig.Math.RetrunFloat(mrp1) * 100) / (100 + GenConfig.Math.RetrunFloat(tax_per));
                    datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes(res);
                    datagrdview_purchase["cell_discount", row].Value = GenConfig.Math.Ruppes(0);
                    datagrdview_purchase["cell_Rate1", row].Value = GenConfig.Math.Ruppes(res);
                }
                // Runs last, so it sees the rate, discount and Rate1 values that the steps above
                // have written.
                CalculateGroupValue(row);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

    }
}
