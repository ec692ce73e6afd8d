/*
 * Enters, browses and prints purchase-return notes in a Windows Forms screen, with one header per
 * note and one detail row per returned item in datagrdview_purchase. Items reach the grid by
 * barcode, list picker, image picker or outer-unit lookup. Every cell write runs through
 * CellValueChanged into calculate, total_Calculate and calculate2, which keep each line total and
 * the footer boxes in step. Save checks the grid, writes the header through InsertInfo and each
 * item row through InsertData, and removes the detail rows again if any insert fails;
 * Saving_Completed then resets the form through load_new and prints through a Crystal report.
 * Hidden labels carry the dealer id, book id and loaded note id, print_ remembers the last saved
 * note, and protected virtual members choose the data calls, heading and report so that a derived
 * form can reuse the screen. Load must run load_language and load_new before entry starts, because
 * they bind the group list, the book and the starting number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace lib_pr
{
    /// <summary>
    /// The form keeps no record object for the note being edited. The note lives in the controls:
    /// grid cells are read by column name, and the hidden labels lbl_dealer_id, lbl_book_id and
    /// lbl_sales_info_id carry the ids that save, print and navigation read.
    /// </summary>
    public class frm_PurchaseReturn : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null, and InitializeComponent here
        /// does not assign it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Id of the note saved last in this session, kept so it can be reprinted. load_new sets it
        /// to "" when the form loads, so the starting "0" is replaced before the Print button can
        /// use it. Saving_Completed stores the new id after printing.
        /// </summary>
        private string print_ = "0";


        #region Designer Generated Code

        /// <summary>
        /// The line grid. Most code reads its cells by column name, but ProcessCmdKey and
        /// CellEndEdit also use column positions: 1 is cell_barcode, 5 cell_qty, 6 cell_rate1 and 8
        /// cell_discount. Reordering the AddRange list in InitializeComponent therefore changes
        /// which column those branches act on.
        /// </summary>
        protected DataGridView datagrdview_purchase;
        /// <summary>
        /// Column10 and the dataGridViewTextBoxColumn fields are the columns of dgv_dealers. Each
        /// is tied by DataPropertyName to a field of a dealer row (status, cust_type, reg_no, cst,
        /// GSTIN, cust_phone, cust_adrs, company_id, cust_name, cust_dlr_id), and only name and
        /// phone are visible.
        /// </summary>
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        /// <summary>
        /// Small "New" button in the dealer box. btn_new_Click opens the new-dealer dialog.
        /// </summary>
        private Button btn_new;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        /// <summary>
        /// Read-only footer box. calculate2 writes into it subtotal + tax + cess − discount, kept
        /// to two decimals.
        /// </summary>
        private TextBox txt_netAmount;
        private Label label6;
        /// <summary>
        /// Read-only footer box for the summed line tax. total_Calculate writes it, and calculate2
        /// and both discount handlers read it back.
        /// </summary>
        private TextBox txt_taxAmount;
        /// <summary>
        /// Discount percentage box. Only its Leave event turns the percentage into an amount; the
        /// other direction is written by txt_discount_TextChanged.
        /// </summary>
        private TextBox txt_Percentage;
        private Label label4;
        /// <summary>
        /// Print button. button1_Click prints the loaded note, or failing that the last one saved
        /// in this session.
        /// </summary>
        private Button button1;
        /// <summary>
        /// Exit button and the form's CancelButton. ProcessCmdKey turns Escape into Shift+Tab
        /// before the cancel button can act on it.
        /// </summary>
        private Button btn_exit;
        /// <summary>
        /// Save button, wired in InitializeComponent to btn_save_Click_1.
        /// </summary>
        private Button btn_save;
        private Label label5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private GroupBox gb2;
        private Label label7;
        /// <summary>
        /// Hidden label holding the current book id set by load_new. It keys the number lookup and
        /// the bill lookups, and it is saved as the header's book_no.
        /// </summary>
        private Label lbl_book_id;
        /// <summary>
        /// Drop-down list of the company's active purchase groups. SelectedValue is the pg_id,
        /// which is saved as purchaseGroup and used as a key when a note is loaded by number.
        /// </summary>
        private ComboBox cmb_purchasegroupname;
        private Label label17;
        /// <summary>
        /// Shows the number from LastNo for a new entry. txt_billNos_TextChanged falls back to it
        /// when non-numeric text is typed.
        /// </summary>
        private Label lbl_purchase_number;
        /// <summary>
        /// Read-only title of the current book. The id saved with the note is in lbl_book_id.
        /// </summary>
        private TextBox txt_bookno;
        private Label label19;
        private Label label20;
        /// <summary>
        /// Date of the note. Load switches it to a date-only drop-down when DATEONLYSEARCH is "1",
        /// and its MouseDown can replace the value from a calendar dialog.
        /// </summary>
        private DateTimePicker dtp_purchasedate;
        private Label label21;
        private Label label23;
        /// <summary>
        /// Labelled "Invoice No" on screen, this box is saved and reloaded as the header's remark
        /// field.
        /// </summary>
        private TextBox txt_remarks;
        private TextBox txt_grandtotal;
        /// <summary>
        /// Hidden label with the chosen dealer id. Empty means no dealer, as in cash mode. The
        /// batch picker, the dealer lookup and save all read it.
        /// </summary>
        private Label lbl_dealer_id;
        /// <summary>
        /// Cash-purchase toggle. Checked means the party fields are free text and no dealer id is
        /// kept. Unchecked means the fields are read-only and filled from the dealer lookup. F1
        /// flips it.
        /// </summary>
        private CheckBox cb_dealer;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Shown only when LNVISIBLE is "1", and saved as the header's CST field.
        /// </summary>
        private TextBox txt_cst;
        private TextBox txt_total;
        /// <summary>
        /// Party tax number. When INTRACESS is "1" its length decides the cess rule, and cb_igst
        /// may write a state into it while it holds fewer than six characters.
        /// </summary>
        private TextBox txt_tin;
        private TextBox txt_address;
        private TextBox txt_phone;
        private Label label10;
        private Label label11;
        private TextBox txt_customername;
        /// <summary>
        /// Hidden dealer list. ProcessCmdKey reads the picked row on Enter, and the list hides
        /// itself on Leave.
        /// </summary>
        private DataGridView dgv_dealers;
        /// <summary>
        /// The form's AcceptButton, moved off-screen in Load. Enter pressed outside the grid and
        /// the dealer list clicks it and so moves focus to the next control.
        /// </summary>
        private Button btn_tab;
        private Label label3;
        /// <summary>
        /// Discount amount box. Each change runs txt_discount_TextChanged, which recomputes the
        /// footer totals and the percentage.
        /// </summary>
        private TextBox txt_discount;
        /// <summary>
        /// Read-only round-off box: the grand total minus the net amount.
        /// </summary>
        private TextBox txt_round;
        private GroupBox gb_1;
        private Label label14;
        private Label label15;
        private Label label9;
        /// <summary>
        /// Interstate toggle. It changes the cess rule for lines added afterwards and is saved on
        /// every detail row as ISIGST "YES" or "NO". Lines already in the grid keep their cess.
        /// </summary>
        private CheckBox cb_igst;
        protected Label label12;
        /// <summary>
        /// Number of the note on screen. The navigator and the search write it after a successful
        /// load, and its TextChanged puts back the new-entry number when the text does not parse as
        /// an int.
        /// </summary>
        private TextBox txt_billNos;
        private Button btn_prevouse;
        private Button btn_next;
        private Button btn__new;
        /// <summary>
        /// Hidden id of a note loaded by navigation or search, and empty for a new entry. Save
        /// writes the header under this id instead of generating one, and Print prefers it over
        /// print_.
        /// </summary>
        private Label lbl_sales_info_id;
        /// <summary>
        /// Credit days, limit and balance are for display only. They are filled from the dealer
        /// lookup and cleared by reset_customer.
        /// </summary>
        private TextBox txt_creditDays;
        private TextBox txt_creditlimit;
        private TextBox txt_creditBalance;
        private Label label22;
        private Label label18;
        private Label label16;
        /// <summary>
        /// Panel holding the footer totals. diable_all and enable_all switch it together with the
        /// other entry areas.
        /// </summary>
        private Panel gb_3;
        private Label lbl_cst;
        /// <summary>
        /// Opens the return search. btn_search_Click loads the number that is chosen.
        /// </summary>
        protected Button btn_search;
        /// <summary>
        /// "Remove" deletes the current grid row after the user confirms.
        /// </summary>
        private Button button3;
        /// <summary>
        /// "Add New" appends a grid row when the last row already holds an item.
        /// </summary>
        private Button button4;
        /// <summary>
        /// Read-only box for the summed line cess, written by total_Calculate.
        /// </summary>
        private TextBox txt_cessAmount;
        /// <summary>
        /// The grid columns below are addressed by Name throughout the form. cell_id and cell_tax
        /// are hidden ids, and cell_rate is the hidden net rate that the totals use.
        /// </summary>
        private DataGridViewTextBoxColumn cell_sl;
        private DataGridViewTextBoxColumn cell_barcode;
        private DataGridViewTextBoxColumn cell_id;
        private DataGridViewTextBoxColumn cell_item;
        private DataGridViewTextBoxColumn cell_pk;
        /// <summary>
        /// Quantity. A change runs calculate for the row, and F2 in the grid fills it from the
        /// conversion dialog.
        /// </summary>
        private DataGridViewTextBoxColumn cell_qty;
        /// <summary>
        /// Rate shown to the user before any line discount. A change sets the hidden cell_rate to
        /// this value minus cell_discount and rewrites the discount percentage.
        /// </summary>
        private DataGridViewTextBoxColumn cell_rate1;
        /// <summary>
        /// Discount percentage. Leaving the cell turns it into an amount in cell_discount, and from
        /// there into the net rate.
        /// </summary>
        private DataGridViewTextBoxColumn cell_disc_per;
        private DataGridViewTextBoxColumn cell_discount;
        /// <summary>
        /// Hidden net rate that calculate and total_Calculate multiply by quantity. An item lookup
        /// sets it from the last purchase rate; it becomes rate1 − discount whenever either of
        /// those two cells changes.
        /// </summary>
        private DataGridViewTextBoxColumn cell_rate;
        private DataGridViewTextBoxColumn cell_mrp;
        /// <summary>
        /// Hidden tax group id. It is used to look up cess and is saved as tax_id.
        /// </summary>
        private DataGridViewTextBoxColumn cell_tax;
        private DataGridViewTextBoxColumn cell_tax_per;
        /// <summary>
        /// Cess percentage of the line, added to the tax percentage in the line total.
        /// </summary>
        private DataGridViewTextBoxColumn cell_cess;
        /// <summary>
        /// Line total written by calculate. total_Calculate does not read this cell; the footer
        /// sums come from quantity and cell_rate.
        /// </summary>
        private DataGridViewTextBoxColumn cell_total;
        private DataGridViewTextBoxColumn cell_slno;
        private DataGridViewTextBoxColumn cell_remark;
        /// <summary>
        /// Batch value. The list, image and outer-unit paths fill it from GetHexa, and the key
        /// picker can fill it from the batch list for the dealer and item.
        /// </summary>
        private DataGridViewTextBoxColumn cell_batch;
        /// <summary>
        /// Expiry or manufacture date taken from the date dialog. Save converts it with RetrunDate.
        /// </summary>
        private DataGridViewTextBoxColumn cell_date;

        /// <summary>
        /// Standard Windows Forms dispose: designer components are released only on an explicit
        /// dispose, then the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the events that the handlers below rely on. Save is wired
        /// to btn_save_Click_1, Exit to btn_exit_Click_1 and the hidden tab button to
        /// btn_tab_Click_1. The BeginInit and SuspendLayout calls at the start pair with EndInit
        /// and ResumeLayout at the end, so the property changes made between them are laid out
        /// once.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_PurchaseReturn));
            this.datagrdview_purchase = new DataGridView();
            this.cell_sl = new DataGridViewTextBoxColumn();
            this.cell_barcode = new DataGridViewTextBoxColumn();
            this.cell_id = new DataGridViewTextBoxColumn();
            this.cell_item = new DataGridViewTextBoxColumn();
            this.cell_pk = new DataGridViewTextBoxColumn();
            this.cell_qty = new DataGridViewTextBoxColumn();
            this.cell_rate1 = new DataGridViewTextBoxColumn();
            this.cell_disc_per = new DataGridViewTextBoxColumn();
            this.cell_discount = new DataGridViewTextBoxColumn();
            this.cell_rate = new DataGridViewTextBoxColumn();
            this.cell_mrp = new DataGridViewTextBoxColumn();
            this.cell_tax = new DataGridViewTextBoxColumn();
            this.cell_tax_per = new DataGridViewTextBoxColumn();
            this.cell_cess = new DataGridViewTextBoxColumn();
            this.cell_total = new DataGridViewTextBoxColumn();
            this.cell_slno = new DataGridViewTextBoxColumn();
            this.cell_remark = new DataGridViewTextBoxColumn();
            this.cell_batch = new DataGridViewTextBoxColumn();
            this.cell_date = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.btn_new = new Button();
            this.dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
            this.txt_netAmount = new TextBox();
            this.label6 = new Label();
            this.txt_taxAmount = new TextBox();
            this.txt_Percentage = new TextBox();
            this.label4 = new Label();
            this.button1 = new Button();
            this.btn_exit = new Button();
            this.btn_save = new Button();
            this.label5 = new Label();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.gb2 = new GroupBox();
            this.label7 = new Label();
            this.lbl_book_id = new Label();
            this.cmb_purchasegroupname = new ComboBox();
            this.label17 = new Label();
            this.lbl_purchase_number = new Label();
            this.txt_bookno = new TextBox();
            this.label19 = new Label();
            this.label20 = new Label();
            this.dtp_purchasedate = new DateTimePicker();
            this.label21 = new Label();
            this.label23 = new Label();
            this.txt_remarks = new TextBox();
            this.dgv_dealers = new DataGridView();
            this.txt_grandtotal = new TextBox();
            this.lbl_dealer_id = new Label();
            this.cb_dealer = new CheckBox();
            this.lbl_cst = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_cst = new TextBox();
            this.txt_total = new TextBox();
            this.txt_tin = new TextBox();
            this.txt_address = new TextBox();
            this.txt_phone = new TextBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.txt_customername = new TextBox();
            this.btn_tab = new Button();
            this.label3 = new Label();
            this.txt_discount = new TextBox();
            this.txt_round = new TextBox();
            this.gb_1 = new GroupBox();
            this.txt_creditDays = new TextBox();
            this.txt_creditlimit = new TextBox();
            this.txt_creditBalance = new TextBox();
            this.label22 = new Label();
            this.label18 = new Label();
            this.label16 = new Label();
            this.cb_igst = new CheckBox();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label9 = new Label();
            this.label12 = new Label();
            this.txt_billNos = new TextBox();
            this.btn_prevouse = new Button();
            this.btn_next = new Button();
            this.btn__new = new Button();
            this.lbl_sales_info_id = new Label();
            this.gb_3 = new Panel();
            this.txt_cessAmount = new TextBox();
            this.btn_search = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            ((ISupportInitialize)(this.datagrdview_purchase)).BeginInit();
            this.gb2.SuspendLayout();
            ((ISupportInitialize)(this.dgv_dealers)).BeginInit();
            this.gb_1.SuspendLayout();
            this.gb_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // datagrdview_purchase
            // 
            this.datagrdview_purchase.AllowUserToAddRows = false;
            this.datagrdview_purchase.AllowUserToResizeColumns = false;
            this.datagrdview_purchase.AllowUserToResizeRows = false;
            this.datagrdview_purchase.BackgroundColor = Color.Black;
            this.datagrdview_purchase.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.datagrdview_purchase.Columns.AddRange(new DataGridViewColumn[] {
                this.cell_sl,
                this.cell_barcode,
                this.cell_id,
                this.cell_item,
                this.cell_pk,
                this.cell_qty,
                this.cell_rate1,
                this.cell_disc_per,
                this.cell_discount,
                this.cell_rate,
                this.cell_mrp,
                this.cell_tax,
                this.cell_tax_per,
                this.cell_cess,
                this.cell_total,
                this.cell_slno,
                this.cell_remark,
                this.cell_batch,
                this.cell_date});
            this.datagrdview_purchase.Location = new Point(0, 224);
            this.datagrdview_purchase.Name = "datagrdview_purchase";
            this.datagrdview_purchase.RowHeadersVisible = false;
            this.datagrdview_purchase.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.datagrdview_purchase.Size = new Size(1044, 376);
            this.datagrdview_purchase.TabIndex = 89;
            this.datagrdview_purchase.CellEndEdit += new DataGridViewCellEventHandler(this.datagrdview_purchase_CellEndEdit);
            this.datagrdview_purchase.CellLeave += new DataGridViewCellEventHandler(this.datagrdview_purchase_CellLeave);
            this.datagrdview_purchase.CellValueChanged += new DataGridViewCellEventHandler(this.datagrdview_purchase_CellValueChanged);
            this.datagrdview_purchase.Click += new EventHandler(this.datagrdview_purchase_Click);
            this.datagrdview_purchase.KeyDown += new KeyEventHandler(this.datagrdview_purchase_KeyDown);
            // 
            // cell_sl
            // 
            this.cell_sl.HeaderText = "Sl.No";
            this.cell_sl.Name = "cell_sl";
            this.cell_sl.ReadOnly = true;
            this.cell_sl.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_sl.Width = 30;
            // 
            // cell_barcode
            // 
            this.cell_barcode.HeaderText = "Barcode";
            this.cell_barcode.Name = "cell_barcode";
            this.cell_barcode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_barcode.Width = 70;
            // 
            // cell_id
            // 
            this.cell_id.HeaderText = "ID";
            this.cell_id.Name = "cell_id";
            this.cell_id.ReadOnly = true;
            this.cell_id.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_id.Visible = false;
            // 
            // cell_item
            // 
            this.cell_item.HeaderText = "Item Name";
            this.cell_item.Name = "cell_item";
            this.cell_item.ReadOnly = true;
            this.cell_item.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_item.Width = 110;
            // 
            // cell_pk
            // 
            this.cell_pk.HeaderText = "PK";
            this.cell_pk.Name = "cell_pk";
            this.cell_pk.Width = 40;
            // 
            // cell_qty
            // 
            this.cell_qty.HeaderText = "QTY";
            this.cell_qty.Name = "cell_qty";
            this.cell_qty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_qty.Width = 60;
            // 
            // cell_rate1
            // 
            this.cell_rate1.HeaderText = "Rate";
            this.cell_rate1.Name = "cell_rate1";
            this.cell_rate1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_rate1.Width = 70;
            // 
            // cell_disc_per
            // 
            this.cell_disc_per.HeaderText = "Disc %";
            this.cell_disc_per.Name = "cell_disc_per";
            this.cell_disc_per.Width = 60;
            // 
            // cell_discount
            // 
            this.cell_discount.HeaderText = "Disc Amt";
            this.cell_discount.Name = "cell_discount";
            this.cell_discount.Width = 70;
            // 
            // cell_rate
            // 
            this.cell_rate.HeaderText = "Rate";
            this.cell_rate.Name = "cell_rate";
            this.cell_rate.Visible = false;
            this.cell_rate.Width = 60;
            // 
            // cell_mrp
            // 
            this.cell_mrp.HeaderText = "MRP";
            this.cell_mrp.Name = "cell_mrp";
            this.cell_mrp.ReadOnly = true;
            this.cell_mrp.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_mrp.Width = 70;
            // 
            // cell_tax
            // 
            this.cell_tax.HeaderText = "TaxID";
            this.cell_tax.Name = "cell_tax";
            this.cell_tax.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_tax.Visible = false;
            // 
            // cell_tax_per
            // 
            this.cell_tax_per.HeaderText = "Tax %";
            this.cell_tax_per.Name = "cell_tax_per";
            this.cell_tax_per.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_tax_per.Width = 50;
            // 
            // cell_cess
            // 
            this.cell_cess.HeaderText = "Cess";
            this.cell_cess.Name = "cell_cess";
            this.cell_cess.Width = 50;
            // 
            // cell_total
            // 
            this.cell_total.HeaderText = "Total";
            this.cell_total.Name = "cell_total";
            this.cell_total.ReadOnly = true;
            this.cell_total.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_total.Width = 70;
            // 
            // cell_slno
            // 
            this.cell_slno.HeaderText = "Sl Nos";
            this.cell_slno.Name = "cell_slno";
            this.cell_slno.ReadOnly = true;
            this.cell_slno.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_slno.Width = 70;
            // 
            // cell_remark
            // 
            this.cell_remark.HeaderText = "Remark";
            this.cell_remark.Name = "cell_remark";
            this.cell_remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.cell_remark.Width = 70;
            // 
            // cell_batch
            // 
            this.cell_batch.HeaderText = "Batch";
            this.cell_batch.Name = "cell_batch";
            this.cell_batch.ReadOnly = true;
            this.cell_batch.Width = 60;
            // 
            // cell_date
            // 
            this.cell_date.HeaderText = "E/M Date";
            this.cell_date.Name = "cell_date";
            this.cell_date.ReadOnly = true;
            this.cell_date.Width = 60;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "status";
            this.Column10.HeaderText = "Status";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "cust_type";
            this.dataGridViewTextBoxColumn16.HeaderText = "Customer Type";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "reg_no";
            this.dataGridViewTextBoxColumn15.HeaderText = "Register no:";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "cst";
            this.dataGridViewTextBoxColumn14.HeaderText = "CST";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "GSTIN";
            this.dataGridViewTextBoxColumn13.HeaderText = "GSTIN";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "cust_phone";
            this.dataGridViewTextBoxColumn12.HeaderText = "Phone";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 130;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "cust_adrs";
            this.dataGridViewTextBoxColumn17.HeaderText = "Address";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "company_id";
            this.dataGridViewTextBoxColumn10.HeaderText = "company Id";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = Color.LightBlue;
            this.btn_new.ForeColor = Color.Black;
            this.btn_new.Image = global::lib_pr.Properties.Resources.Create;
            this.btn_new.Location = new Point(254, 48);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new Size(75, 28);
            this.btn_new.TabIndex = 16;
            this.btn_new.TabStop = false;
            this.btn_new.Text = "New";
            this.btn_new.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new EventHandler(this.btn_new_Click);
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "cust_name";
            this.dataGridViewTextBoxColumn11.HeaderText = "Name";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 180;
            // 
            // txt_netAmount
            // 
            this.txt_netAmount.Location = new Point(310, 32);
            this.txt_netAmount.MaxLength = 500;
            this.txt_netAmount.Name = "txt_netAmount";
            this.txt_netAmount.ReadOnly = true;
            this.txt_netAmount.Size = new Size(144, 20);
            this.txt_netAmount.TabIndex = 109;
            this.txt_netAmount.TabStop = false;
            this.txt_netAmount.Text = " ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(227, 35);
            this.label6.Name = "label6";
            this.label6.Size = new Size(73, 13);
            this.label6.TabIndex = 110;
            this.label6.Text = "Net Amount";
            // 
            // txt_taxAmount
            // 
            this.txt_taxAmount.Location = new Point(310, 6);
            this.txt_taxAmount.MaxLength = 500;
            this.txt_taxAmount.Name = "txt_taxAmount";
            this.txt_taxAmount.ReadOnly = true;
            this.txt_taxAmount.Size = new Size(73, 20);
            this.txt_taxAmount.TabIndex = 107;
            this.txt_taxAmount.TabStop = false;
            this.txt_taxAmount.Text = " ";
            // 
            // txt_Percentage
            // 
            this.txt_Percentage.Location = new Point(161, 32);
            this.txt_Percentage.MaxLength = 500;
            this.txt_Percentage.Name = "txt_Percentage";
            this.txt_Percentage.Size = new Size(43, 20);
            this.txt_Percentage.TabIndex = 106;
            this.txt_Percentage.TabStop = false;
            this.txt_Percentage.Text = " ";
            this.txt_Percentage.Leave += new EventHandler(this.txt_Percentage_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(9, 35);
            this.label4.Name = "label4";
            this.label4.Size = new Size(57, 13);
            this.label4.TabIndex = 105;
            this.label4.Text = "Discount";
            // 
            // button1
            // 
            this.button1.BackColor = Color.Lavender;
            this.button1.Image = global::lib_pr.Properties.Resources.Print;
            this.button1.Location = new Point(807, 623);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 47);
            this.button1.TabIndex = 104;
            this.button1.Text = "&Print";
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = Color.Lavender;
            this.btn_exit.DialogResult = DialogResult.Cancel;
            this.btn_exit.Image = global::lib_pr.Properties.Resources.Cancel;
            this.btn_exit.Location = new Point(897, 623);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(75, 47);
            this.btn_exit.TabIndex = 97;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "&Exit";
            this.btn_exit.TextAlign = ContentAlignment.BottomCenter;
            this.btn_exit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_exit.UseVisualStyleBackColor = false;
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click_1);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = Color.Lavender;
            this.btn_save.Image = global::lib_pr.Properties.Resources.Save;
            this.btn_save.Location = new Point(720, 623);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(75, 47);
            this.btn_save.TabIndex = 95;
            this.btn_save.Text = "&Save";
            this.btn_save.TextAlign = ContentAlignment.BottomCenter;
            this.btn_save.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new EventHandler(this.btn_save_Click_1);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(231, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(70, 13);
            this.label5.TabIndex = 108;
            this.label5.Text = "Tax && Cess";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "cust_dlr_id";
            this.dataGridViewTextBoxColumn9.HeaderText = "Customer Id";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.label7);
            this.gb2.Controls.Add(this.lbl_book_id);
            this.gb2.Controls.Add(this.cmb_purchasegroupname);
            this.gb2.Controls.Add(this.label17);
            this.gb2.Controls.Add(this.lbl_purchase_number);
            this.gb2.Controls.Add(this.txt_bookno);
            this.gb2.Controls.Add(this.label19);
            this.gb2.Controls.Add(this.label20);
            this.gb2.Controls.Add(this.dtp_purchasedate);
            this.gb2.Controls.Add(this.label21);
            this.gb2.Controls.Add(this.label23);
            this.gb2.Controls.Add(this.txt_remarks);
            this.gb2.ForeColor = Color.White;
            this.gb2.Location = new Point(593, 54);
            this.gb2.Name = "gb2";
            this.gb2.Size = new Size(403, 164);
            this.gb2.TabIndex = 88;
            this.gb2.TabStop = false;
            this.gb2.Text = "Purchase Information";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(21, 91);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0, 13);
            this.label7.TabIndex = 19;
            this.label7.Visible = false;
            // 
            // lbl_book_id
            // 
            this.lbl_book_id.AutoSize = true;
            this.lbl_book_id.Location = new Point(6, 91);
            this.lbl_book_id.Name = "lbl_book_id";
            this.lbl_book_id.Size = new Size(0, 13);
            this.lbl_book_id.TabIndex = 18;
            this.lbl_book_id.Visible = false;
            // 
            // cmb_purchasegroupname
            // 
            this.cmb_purchasegroupname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_purchasegroupname.FormattingEnabled = true;
            this.cmb_purchasegroupname.Location = new Point(76, 27);
            this.cmb_purchasegroupname.Name = "cmb_purchasegroupname";
            this.cmb_purchasegroupname.Size = new Size(136, 21);
            this.cmb_purchasegroupname.TabIndex = 6;
            this.cmb_purchasegroupname.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(225, 69);
            this.label17.Name = "label17";
            this.label17.Size = new Size(21, 13);
            this.label17.TabIndex = 17;
            this.label17.Text = "No";
            // 
            // lbl_purchase_number
            // 
            this.lbl_purchase_number.AutoSize = true;
            this.lbl_purchase_number.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_purchase_number.ForeColor = Color.White;
            this.lbl_purchase_number.Location = new Point(264, 68);
            this.lbl_purchase_number.Name = "lbl_purchase_number";
            this.lbl_purchase_number.Size = new Size(17, 18);
            this.lbl_purchase_number.TabIndex = 12;
            this.lbl_purchase_number.Text = "0";
            // 
            // txt_bookno
            // 
            this.txt_bookno.Location = new Point(76, 66);
            this.txt_bookno.MaxLength = 500;
            this.txt_bookno.Name = "txt_bookno";
            this.txt_bookno.ReadOnly = true;
            this.txt_bookno.Size = new Size(136, 20);
            this.txt_bookno.TabIndex = 8;
            this.txt_bookno.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(6, 69);
            this.label19.Name = "label19";
            this.label19.Size = new Size(49, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Book No";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new Point(224, 30);
            this.label20.Name = "label20";
            this.label20.Size = new Size(30, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "Date";
            // 
            // dtp_purchasedate
            // 
            this.dtp_purchasedate.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtp_purchasedate.Format = DateTimePickerFormat.Custom;
            this.dtp_purchasedate.Location = new Point(260, 27);
            this.dtp_purchasedate.Name = "dtp_purchasedate";
            this.dtp_purchasedate.ShowUpDown = true;
            this.dtp_purchasedate.Size = new Size(128, 20);
            this.dtp_purchasedate.TabIndex = 7;
            this.dtp_purchasedate.MouseDown += new MouseEventHandler(this.dtp_purchasedate_MouseDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new Point(6, 31);
            this.label21.Name = "label21";
            this.label21.Size = new Size(67, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Group Name";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new Point(6, 110);
            this.label23.Name = "label23";
            this.label23.Size = new Size(59, 13);
            this.label23.TabIndex = 13;
            this.label23.Text = "Invoice No";
            // 
            // txt_remarks
            // 
            this.txt_remarks.Location = new Point(76, 106);
            this.txt_remarks.MaxLength = 500;
            this.txt_remarks.Name = "txt_remarks";
            this.txt_remarks.Size = new Size(139, 20);
            this.txt_remarks.TabIndex = 9;
            this.txt_remarks.TabStop = false;
            this.txt_remarks.Click += new EventHandler(this.txt_remarks_Click);
            // 
            // dgv_dealers
            // 
            this.dgv_dealers.AllowUserToAddRows = false;
            this.dgv_dealers.AllowUserToDeleteRows = false;
            this.dgv_dealers.AllowUserToResizeColumns = false;
            this.dgv_dealers.AllowUserToResizeRows = false;
            this.dgv_dealers.BackgroundColor = Color.Black;
            this.dgv_dealers.BorderStyle = BorderStyle.Fixed3D;
            this.dgv_dealers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_dealers.Columns.AddRange(new DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn9,
                this.dataGridViewTextBoxColumn10,
                this.dataGridViewTextBoxColumn11,
                this.dataGridViewTextBoxColumn12,
                this.dataGridViewTextBoxColumn13,
                this.dataGridViewTextBoxColumn14,
                this.dataGridViewTextBoxColumn15,
                this.dataGridViewTextBoxColumn16,
                this.Column10,
                this.dataGridViewTextBoxColumn17});
            this.dgv_dealers.GridColor = Color.Black;
            this.dgv_dealers.Location = new Point(1002, 71);
            this.dgv_dealers.MultiSelect = false;
            this.dgv_dealers.Name = "dgv_dealers";
            this.dgv_dealers.ReadOnly = true;
            this.dgv_dealers.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = Color.LavenderBlush;
            this.dgv_dealers.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_dealers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_dealers.Size = new Size(42, 147);
            this.dgv_dealers.TabIndex = 103;
            this.dgv_dealers.TabStop = false;
            this.dgv_dealers.Visible = false;
            this.dgv_dealers.CellMouseLeave += new DataGridViewCellEventHandler(this.dgv_dealers_CellMouseLeave);
            this.dgv_dealers.KeyDown += new KeyEventHandler(this.dgv_dealers_KeyDown);
            this.dgv_dealers.Leave += new EventHandler(this.dgv_dealers_Leave);
            // 
            // txt_grandtotal
            // 
            this.txt_grandtotal.Location = new Point(310, 58);
            this.txt_grandtotal.MaxLength = 500;
            this.txt_grandtotal.Name = "txt_grandtotal";
            this.txt_grandtotal.ReadOnly = true;
            this.txt_grandtotal.Size = new Size(144, 20);
            this.txt_grandtotal.TabIndex = 94;
            this.txt_grandtotal.TabStop = false;
            this.txt_grandtotal.Text = " ";
            // 
            // lbl_dealer_id
            // 
            this.lbl_dealer_id.AutoSize = true;
            this.lbl_dealer_id.Location = new Point(270, 53);
            this.lbl_dealer_id.Name = "lbl_dealer_id";
            this.lbl_dealer_id.Size = new Size(0, 13);
            this.lbl_dealer_id.TabIndex = 15;
            this.lbl_dealer_id.Visible = false;
            // 
            // cb_dealer
            // 
            this.cb_dealer.AutoSize = true;
            this.cb_dealer.Location = new Point(239, 27);
            this.cb_dealer.Name = "cb_dealer";
            this.cb_dealer.Size = new Size(98, 17);
            this.cb_dealer.TabIndex = 14;
            this.cb_dealer.TabStop = false;
            this.cb_dealer.Text = "Cash Purchase";
            this.cb_dealer.UseVisualStyleBackColor = true;
            this.cb_dealer.CheckedChanged += new EventHandler(this.cb_dealer_CheckedChanged);
            // 
            // lbl_cst
            // 
            this.lbl_cst.AutoSize = true;
            this.lbl_cst.Location = new Point(188, 137);
            this.lbl_cst.Name = "lbl_cst";
            this.lbl_cst.Size = new Size(26, 13);
            this.lbl_cst.TabIndex = 13;
            this.lbl_cst.Text = "L/N";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 134);
            this.label1.Name = "label1";
            this.label1.Size = new Size(40, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "GSTIN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(13, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(45, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Address";
            // 
            // txt_cst
            // 
            this.txt_cst.Location = new Point(227, 132);
            this.txt_cst.MaxLength = 500;
            this.txt_cst.Name = "txt_cst";
            this.txt_cst.ReadOnly = true;
            this.txt_cst.Size = new Size(102, 20);
            this.txt_cst.TabIndex = 5;
            this.txt_cst.TabStop = false;
            this.txt_cst.Click += new EventHandler(this.txt_cst_Click);
            // 
            // txt_total
            // 
            this.txt_total.Location = new Point(76, 6);
            this.txt_total.MaxLength = 500;
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new Size(128, 20);
            this.txt_total.TabIndex = 90;
            this.txt_total.TabStop = false;
            this.txt_total.Text = " ";
            // 
            // txt_tin
            // 
            this.txt_tin.Location = new Point(63, 131);
            this.txt_tin.MaxLength = 500;
            this.txt_tin.Name = "txt_tin";
            this.txt_tin.ReadOnly = true;
            this.txt_tin.Size = new Size(117, 20);
            this.txt_tin.TabIndex = 4;
            this.txt_tin.TabStop = false;
            this.txt_tin.Click += new EventHandler(this.txt_tin_Click);
            // 
            // txt_address
            // 
            this.txt_address.Location = new Point(63, 79);
            this.txt_address.MaxLength = 500;
            this.txt_address.Multiline = true;
            this.txt_address.Name = "txt_address";
            this.txt_address.ReadOnly = true;
            this.txt_address.Size = new Size(266, 44);
            this.txt_address.TabIndex = 3;
            this.txt_address.TabStop = false;
            this.txt_address.Click += new EventHandler(this.txt_address_Click);
            // 
            // txt_phone
            // 
            this.txt_phone.Location = new Point(63, 53);
            this.txt_phone.MaxLength = 500;
            this.txt_phone.Name = "txt_phone";
            this.txt_phone.ReadOnly = true;
            this.txt_phone.Size = new Size(187, 20);
            this.txt_phone.TabIndex = 2;
            this.txt_phone.TabStop = false;
            this.txt_phone.Click += new EventHandler(this.txt_phone_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(13, 56);
            this.label10.Name = "label10";
            this.label10.Size = new Size(38, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Phone";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(13, 29);
            this.label11.Name = "label11";
            this.label11.Size = new Size(35, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Name";
            // 
            // txt_customername
            // 
            this.txt_customername.Location = new Point(63, 26);
            this.txt_customername.MaxLength = 500;
            this.txt_customername.Name = "txt_customername";
            this.txt_customername.ReadOnly = true;
            this.txt_customername.Size = new Size(171, 20);
            this.txt_customername.TabIndex = 1;
            this.txt_customername.Click += new EventHandler(this.txt_customername_Click);
            this.txt_customername.KeyPress += new KeyPressEventHandler(this.txt_customername_KeyPress);
            // 
            // btn_tab
            // 
            this.btn_tab.Location = new Point(266, 12);
            this.btn_tab.Name = "btn_tab";
            this.btn_tab.Size = new Size(75, 23);
            this.btn_tab.TabIndex = 102;
            this.btn_tab.TabStop = false;
            this.btn_tab.Text = "button1";
            this.btn_tab.UseVisualStyleBackColor = true;
            this.btn_tab.Click += new EventHandler(this.btn_tab_Click_1);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(36, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Total";
            // 
            // txt_discount
            // 
            this.txt_discount.Location = new Point(77, 32);
            this.txt_discount.MaxLength = 500;
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.Size = new Size(65, 20);
            this.txt_discount.TabIndex = 91;
            this.txt_discount.TabStop = false;
            this.txt_discount.Text = " ";
            this.txt_discount.TextChanged += new EventHandler(this.txt_discount_TextChanged);
            // 
            // txt_round
            // 
            this.txt_round.Location = new Point(76, 58);
            this.txt_round.MaxLength = 500;
            this.txt_round.Name = "txt_round";
            this.txt_round.ReadOnly = true;
            this.txt_round.Size = new Size(129, 20);
            this.txt_round.TabIndex = 93;
            this.txt_round.TabStop = false;
            this.txt_round.Text = " ";
            // 
            // gb_1
            // 
            this.gb_1.Controls.Add(this.txt_creditDays);
            this.gb_1.Controls.Add(this.txt_creditlimit);
            this.gb_1.Controls.Add(this.txt_creditBalance);
            this.gb_1.Controls.Add(this.label22);
            this.gb_1.Controls.Add(this.label18);
            this.gb_1.Controls.Add(this.label16);
            this.gb_1.Controls.Add(this.cb_igst);
            this.gb_1.Controls.Add(this.btn_new);
            this.gb_1.Controls.Add(this.lbl_dealer_id);
            this.gb_1.Controls.Add(this.cb_dealer);
            this.gb_1.Controls.Add(this.lbl_cst);
            this.gb_1.Controls.Add(this.label1);
            this.gb_1.Controls.Add(this.label2);
            this.gb_1.Controls.Add(this.txt_cst);
            this.gb_1.Controls.Add(this.txt_tin);
            this.gb_1.Controls.Add(this.txt_address);
            this.gb_1.Controls.Add(this.txt_phone);
            this.gb_1.Controls.Add(this.label10);
            this.gb_1.Controls.Add(this.label11);
            this.gb_1.Controls.Add(this.txt_customername);
            this.gb_1.ForeColor = Color.White;
            this.gb_1.Location = new Point(12, 54);
            this.gb_1.Name = "gb_1";
            this.gb_1.Size = new Size(575, 164);
            this.gb_1.TabIndex = 87;
            this.gb_1.TabStop = false;
            this.gb_1.Text = "Dealer Information";
            // 
            // txt_creditDays
            // 
            this.txt_creditDays.Location = new Point(457, 104);
            this.txt_creditDays.MaxLength = 500;
            this.txt_creditDays.Name = "txt_creditDays";
            this.txt_creditDays.ReadOnly = true;
            this.txt_creditDays.Size = new Size(86, 20);
            this.txt_creditDays.TabIndex = 127;
            this.txt_creditDays.TabStop = false;
            // 
            // txt_creditlimit
            // 
            this.txt_creditlimit.Location = new Point(457, 74);
            this.txt_creditlimit.MaxLength = 500;
            this.txt_creditlimit.Name = "txt_creditlimit";
            this.txt_creditlimit.ReadOnly = true;
            this.txt_creditlimit.Size = new Size(86, 20);
            this.txt_creditlimit.TabIndex = 126;
            this.txt_creditlimit.TabStop = false;
            // 
            // txt_creditBalance
            // 
            this.txt_creditBalance.Location = new Point(457, 46);
            this.txt_creditBalance.MaxLength = 500;
            this.txt_creditBalance.Name = "txt_creditBalance";
            this.txt_creditBalance.ReadOnly = true;
            this.txt_creditBalance.Size = new Size(86, 20);
            this.txt_creditBalance.TabIndex = 125;
            this.txt_creditBalance.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new Point(371, 107);
            this.label22.Name = "label22";
            this.label22.Size = new Size(61, 13);
            this.label22.TabIndex = 124;
            this.label22.Text = "Credit Days";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(371, 77);
            this.label18.Name = "label18";
            this.label18.Size = new Size(58, 13);
            this.label18.TabIndex = 123;
            this.label18.Text = "Credit Limit";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(371, 49);
            this.label16.Name = "label16";
            this.label16.Size = new Size(76, 13);
            this.label16.TabIndex = 122;
            this.label16.Text = "Credit Balance";
            // 
            // cb_igst
            // 
            this.cb_igst.AutoSize = true;
            this.cb_igst.Location = new Point(455, 133);
            this.cb_igst.Name = "cb_igst";
            this.cb_igst.Size = new Size(70, 17);
            this.cb_igst.TabIndex = 21;
            this.cb_igst.Text = "Interstate";
            this.cb_igst.UseVisualStyleBackColor = true;
            this.cb_igst.CheckedChanged += new EventHandler(this.cb_igst_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.White;
            this.label14.Location = new Point(143, 35);
            this.label14.Name = "label14";
            this.label14.Size = new Size(16, 13);
            this.label14.TabIndex = 99;
            this.label14.Text = "%";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.White;
            this.label15.Location = new Point(227, 61);
            this.label15.Name = "label15";
            this.label15.Size = new Size(74, 13);
            this.label15.TabIndex = 100;
            this.label15.Text = "Grand Total";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.White;
            this.label9.Location = new Point(9, 62);
            this.label9.Name = "label9";
            this.label9.Size = new Size(63, 13);
            this.label9.TabIndex = 98;
            this.label9.Text = "Round off";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(37, 7);
            this.label12.Name = "label12";
            this.label12.Size = new Size(218, 31);
            this.label12.TabIndex = 120;
            this.label12.Text = "Purchase Return";
            // 
            // txt_billNos
            // 
            this.txt_billNos.Font = new Font("Microsoft Sans Serif", 25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_billNos.Location = new Point(668, 6);
            this.txt_billNos.MaxLength = 500;
            this.txt_billNos.Name = "txt_billNos";
            this.txt_billNos.Size = new Size(140, 45);
            this.txt_billNos.TabIndex = 121;
            this.txt_billNos.TabStop = false;
            this.txt_billNos.TextChanged += new EventHandler(this.txt_billNos_TextChanged);
            // 
            // btn_prevouse
            // 
            this.btn_prevouse.BackColor = Color.Lavender;
            this.btn_prevouse.Image = global::lib_pr.Properties.Resources.previous_green1;
            this.btn_prevouse.Location = new Point(591, 6);
            this.btn_prevouse.Name = "btn_prevouse";
            this.btn_prevouse.Size = new Size(75, 47);
            this.btn_prevouse.TabIndex = 123;
            this.btn_prevouse.Text = "P&revious";
            this.btn_prevouse.TextAlign = ContentAlignment.BottomCenter;
            this.btn_prevouse.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_prevouse.UseVisualStyleBackColor = false;
            this.btn_prevouse.Click += new EventHandler(this.btn_prevouse_Click);
            // 
            // btn_next
            // 
            this.btn_next.BackColor = Color.Lavender;
            this.btn_next.Image = global::lib_pr.Properties.Resources.next_green1;
            this.btn_next.Location = new Point(811, 6);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new Size(75, 47);
            this.btn_next.TabIndex = 122;
            this.btn_next.Text = "Ne&xt";
            this.btn_next.TextAlign = ContentAlignment.BottomCenter;
            this.btn_next.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_next.UseVisualStyleBackColor = false;
            this.btn_next.Click += new EventHandler(this.btn_next_Click);
            // 
            // btn__new
            // 
            this.btn__new.BackColor = Color.Lavender;
            this.btn__new.Image = global::lib_pr.Properties.Resources.Create1;
            this.btn__new.Location = new Point(886, 6);
            this.btn__new.Name = "btn__new";
            this.btn__new.Size = new Size(75, 47);
            this.btn__new.TabIndex = 124;
            this.btn__new.Text = "&New";
            this.btn__new.TextAlign = ContentAlignment.BottomCenter;
            this.btn__new.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn__new.UseVisualStyleBackColor = false;
            this.btn__new.Click += new EventHandler(this.btn__new_Click);
            // 
            // lbl_sales_info_id
            // 
            this.lbl_sales_info_id.AutoSize = true;
            this.lbl_sales_info_id.Location = new Point(406, 9);
            this.lbl_sales_info_id.Name = "lbl_sales_info_id";
            this.lbl_sales_info_id.Size = new Size(35, 13);
            this.lbl_sales_info_id.TabIndex = 125;
            this.lbl_sales_info_id.Text = "label8";
            this.lbl_sales_info_id.Visible = false;
            // 
            // gb_3
            // 
            this.gb_3.Controls.Add(this.txt_cessAmount);
            this.gb_3.Controls.Add(this.txt_taxAmount);
            this.gb_3.Controls.Add(this.label9);
            this.gb_3.Controls.Add(this.label15);
            this.gb_3.Controls.Add(this.label14);
            this.gb_3.Controls.Add(this.txt_round);
            this.gb_3.Controls.Add(this.txt_discount);
            this.gb_3.Controls.Add(this.label3);
            this.gb_3.Controls.Add(this.txt_total);
            this.gb_3.Controls.Add(this.txt_netAmount);
            this.gb_3.Controls.Add(this.txt_grandtotal);
            this.gb_3.Controls.Add(this.label6);
            this.gb_3.Controls.Add(this.label5);
            this.gb_3.Controls.Add(this.label4);
            this.gb_3.Controls.Add(this.txt_Percentage);
            this.gb_3.Location = new Point(28, 606);
            this.gb_3.Name = "gb_3";
            this.gb_3.Size = new Size(457, 80);
            this.gb_3.TabIndex = 126;
            // 
            // txt_cessAmount
            // 
            this.txt_cessAmount.Location = new Point(384, 6);
            this.txt_cessAmount.MaxLength = 500;
            this.txt_cessAmount.Name = "txt_cessAmount";
            this.txt_cessAmount.ReadOnly = true;
            this.txt_cessAmount.Size = new Size(70, 20);
            this.txt_cessAmount.TabIndex = 129;
            this.txt_cessAmount.TabStop = false;
            this.txt_cessAmount.Text = " ";
            // 
            // btn_search
            // 
            this.btn_search.BackColor = Color.Lavender;
            this.btn_search.ForeColor = Color.Black;
            this.btn_search.Image = global::lib_pr.Properties.Resources.search_grey;
            this.btn_search.Location = new Point(506, 7);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new Size(75, 47);
            this.btn_search.TabIndex = 127;
            this.btn_search.Text = "&Search";
            this.btn_search.TextAlign = ContentAlignment.BottomCenter;
            this.btn_search.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_search.UseVisualStyleBackColor = false;
            this.btn_search.Click += new EventHandler(this.btn_search_Click);
            // 
            // button3
            // 
            this.button3.BackColor = Color.LightBlue;
            this.button3.ForeColor = Color.Black;
            this.button3.Image = global::lib_pr.Properties.Resources.Cancel;
            this.button3.Location = new Point(512, 651);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 28);
            this.button3.TabIndex = 129;
            this.button3.TabStop = false;
            this.button3.Text = "Remove";
            this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = Color.LightBlue;
            this.button4.ForeColor = Color.Black;
            this.button4.Image = global::lib_pr.Properties.Resources.Create1;
            this.button4.Location = new Point(512, 611);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 28);
            this.button4.TabIndex = 128;
            this.button4.TabStop = false;
            this.button4.Text = "Add New";
            this.button4.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // frm_PurchaseReturn
            // 
            this.AcceptButton = this.btn_tab;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new Size(1047, 697);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.dgv_dealers);
            this.Controls.Add(this.btn_search);
            this.Controls.Add(this.gb_3);
            this.Controls.Add(this.lbl_sales_info_id);
            this.Controls.Add(this.txt_billNos);
            this.Controls.Add(this.btn_prevouse);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn__new);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.datagrdview_purchase);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.gb2);
            this.Controls.Add(this.btn_tab);
            this.Controls.Add(this.gb_1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1063, 736);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1063, 726);
            this.Name = "frm_PurchaseReturn";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Purchase Return";
            this.Load += new EventHandler(this.frm_PurchaseReturn_Load);
            ((ISupportInitialize)(this.datagrdview_purchase)).EndInit();
            this.gb2.ResumeLayout(false);
            this.gb2.PerformLayout();
            ((ISupportInitialize)(this.dgv_dealers)).EndInit();
            this.gb_1.ResumeLayout(false);
            this.gb_1.PerformLayout();
            this.gb_3.ResumeLayout(false);
            this.gb_3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region MultiLanguage

        /// <summary>
        /// Translates the grid headers with getWord, then every control's Text and font through
        /// applayAll. Each header has its own try, so a failed lookup keeps that header's text and
        /// the rest still translate.
        /// </summary>
        private void load_language()
        {
            try
            {
                foreach (DataGridViewColumn c in datagrdview_purchase.Columns)
                {
                    try
                    {
                        c.HeaderText = GenConfig.Load_language.getWord(c.HeaderText);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // The walk starts at the form itself, so the window title also goes through
            // lang_action.
            applayAll(this);
        }

        /// <summary>
        /// Depth-first walk: the control is handled first, then each child with its own children.
        /// lang_action catches its own errors, so one bad control does not stop the walk.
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
        /// Replaces Text by its translation and, for most control types, sets a fixed font family
        /// at the configured size. The type checks compare the simple type name, so a class derived
        /// from TextBox or ListBox is not excluded.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                // DateTimePicker text is its value, so translating it would fail or change the
                // date.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }

                // The font size is applied to all controls except list boxes, text boxes, date
                // pickers and anything whose type name equals the form's Name.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The size comes from TEXTFONTSIZE through RetrunFloat, and a new Font object
                    // is made for every control visited.
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// MinimizeBox is off in the designer, so the config can only turn it on.
        /// </summary>
        public frm_PurchaseReturn()
        {
            InitializeComponent();
            // The minimize box is shown only when MULTIWINDOW is on.
            if (GenConfig.Config.MULTIWINDOW == "1")
            {
                MinimizeBox = true;
            }
        }

        /// <summary>
        /// Order matters here. Translation runs first, then the date format and LN visibility, then
        /// the blank row and load_new. TAXNO relabels the tax-number label last, overriding any
        /// translation of it.
        /// </summary>
        private void frm_PurchaseReturn_Load(object sender, EventArgs e)
        {
            load_language();

            // The drop-down style gives the picker a calendar, and btn_save_Click_1 then stores
            // only the Date part.
            if (GenConfig.Config.DATEONLYSEARCH == "1")
            {
                try
                {
                    dtp_purchasedate.CustomFormat = "dd-MM-yyyy";
                    dtp_purchasedate.ShowUpDown = false;
                }
                catch
                {
                }
            }

            try
            {
                // The LN box and its label are shown or hidden together.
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
                // The grid starts with one blank row, because AllowUserToAddRows is off and entry
                // relies on an existing row.
                datagrdview_purchase.Rows.Add();

                // The button that is pressed by Enter through AcceptButton is moved off-screen.
                // Its click moves focus to the next control.
                btn_tab.Location = new Point(1000, 1000);
                // With this off, binding a table later adds no columns, and the designer columns
                // stay the only ones.
                datagrdview_purchase.AutoGenerateColumns = false;
                // load_new binds the groups, reads the book and number, and sets dealer mode. An
                // exception anywhere in this block is reported once, with the form title.
                load_new();
            }
            catch (Exception ex)
            {
                // Config.Error receives the form's title and the message. Every handler in the
                // form reports errors the same way.
                GenConfig.Config.Error(Text, ex.Message);
            }

            try
            {
                // When TAXNO is empty the label keeps the designer's "GSTIN".
                if (GenConfig.Config.TAXNO != "")
                {
                    label1.Text = GenConfig.Config.TAXNO;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prepares the header for a new note. It clears print_ and the loaded id, rebinds the
        /// groups, reads the current book and number, and resets dealer mode. It leaves the grid
        /// and the discount alone, so btn__new_Click and Saving_Completed clear those themselves.
        /// </summary>
        private void load_new()
        {
            try
            {
                print_ = "";
                // An empty loaded id makes save generate a new id and makes Print fall back to
                // print_.
                lbl_sales_info_id.Text = "";
                // DataSource is set before DisplayMember and ValueMember. The list then shows
                // pg_name, and SelectedValue returns pg_id.
                cmb_purchasegroupname.DataSource = MethordLib.Method.PurchaseGroupMethod.purchaseGroup_by_pgId_companyId_status(GenConfig.Config.comp_id, "Active");
                cmb_purchasegroupname.DisplayMember = "pg_name";
                cmb_purchasegroupname.ValueMember = "pg_id";

                // With no current book, the book box and lbl_book_id keep whatever they held, and
                // LastNo is called with that id.
                DataTable dt1 = MethordLib.Method.BookMethod.Select_CurrentBook(GenConfig.Config.comp_id);
                if (dt1.Rows.Count != 0)
                {
                    txt_bookno.Text = dt1.Rows[0]["book_title"].ToString();
                    lbl_book_id.Text = dt1.Rows[0]["book_id"].ToString();
                }
                // The number read back is shown as is, with no increment. It falls back to 1 when
                // there are no rows or the value does not parse as an int.
                DataTable dt2 = LastNo(GenConfig.Config.comp_id, lbl_book_id.Text);

                int Pur_No = 1;

                if (dt2.Rows.Count != 0)
                {
                    try
                    {
                        // A value such as "12" gives 12. "" or "abc" leave Pur_No at 1, because
                        // the parse error is swallowed.
                        Pur_No = int.Parse(dt2.Rows[0]["pur_no"].ToString());
                    }
                    catch
                    {
                    }
                }

                lbl_purchase_number.Text = Pur_No.ToString();

                // Writing txt_billNos runs its TextChanged check, which accepts this numeric text.
                txt_billNos.Text = lbl_purchase_number.Text;

                // Setting the box to true and then to false makes CheckedChanged fire even if it
                // was already false. That clears the party fields and leaves them read-only for
                // dealer lookup.
                cb_dealer.Checked = true;
                cb_dealer.Checked = false;

                // Re-enables the panels and grid that Saving_Completed switches off through
                // diable_all.
                enable_all();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of diable_all; both switch the same four areas.
        /// </summary>
        private void enable_all()
        {
            gb_1.Enabled = true;
            gb2.Enabled = true;
            gb_3.Enabled = true;
            datagrdview_purchase.Enabled = true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
        }

        private void btn_tab_Click(object sender, EventArgs e)
        {
            Control ctrl = ((Button) sender).Parent;
            // SelectNextControl walks the tab order of the button's parent, starting from the
            // active control. It wraps round and enters nested containers.
            ctrl.SelectNextControl(ActiveControl, true, true, true, true);
        }

        private void lineShape1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// btn_tab sits on the form, so Parent is the form and SelectNextControl walks the whole
        /// form from the active control. Enter in the grid or the dealer list does not reach here,
        /// because ProcessCmdKey handles it first.
        /// </summary>
        private void btn_tab_Click_1(object sender, EventArgs e)
        {
            Control ctrl = ((Button) sender).Parent;
            ctrl.SelectNextControl(ActiveControl, true, true, true, true);
        }

        /// <summary>
        /// In dealer mode, any key typed in the read-only name box opens the dealer picker, seeded
        /// with that character. The chosen id is stored, and load_dealer_info then fills or clears
        /// the fields. In cash mode the key goes into the box as typed text.
        /// </summary>
        private void txt_customername_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!cb_dealer.Checked)
                {
                    string dealer_id = frm_Dealers.Show("Dealer", e.KeyChar);

                    lbl_dealer_id.Text = dealer_id;
                    load_dealer_info();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        private void cb_dealer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The fields are cleared before either mode is applied, so switching modes always
                // discards typed or looked-up party data.
                reset_customer();

                if (cb_dealer.Checked)
                {
                    // Cash mode opens the party fields for typing and puts them in the tab order.
                    // The name box's TabStop is left alone because the designer already makes it a
                    // tab stop.
                    txt_customername.ReadOnly = false;
                    txt_phone.ReadOnly = false;
                    txt_address.ReadOnly = false;
                    txt_cst.ReadOnly = false;
                    txt_tin.ReadOnly = false;

                    txt_phone.TabStop = true;
                    txt_address.TabStop = true;
                    txt_cst.TabStop = true;
                    txt_tin.TabStop = true;
                    // The default name keeps save's "Dealer Name Not Found" check from firing for
                    // a cash note.
                    txt_customername.Text = "Cash Purchase";
                    // Save then writes an empty dealer_id, and loadOLDdata reads an empty id back
                    // as cash mode.
                    lbl_dealer_id.Text = "";
                }
                else
                {
                    // Dealer mode locks the fields, so they show only what load_dealer_info reads.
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
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Clears the party and credit fields but not lbl_dealer_id. Callers that need the id
        /// cleared do that themselves.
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
        /// Has three outcomes. No id clears the fields. A dealer that is found fills name, contact,
        /// tax numbers and credit. An id the lookup does not find is cleared together with the
        /// fields, so the label does not keep an id with no record behind it.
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
                    // The lookup is scoped to the current company as well as to the id.
                    DataTable dt1 = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, lbl_dealer_id.Text);
                    if (dt1.Rows.Count != 0)
                    {
                        txt_customername.Text = dt1.Rows[0]["cust_name"].ToString();
                        txt_phone.Text = dt1.Rows[0]["cust_phone"].ToString();
                        txt_address.Text = dt1.Rows[0]["cust_adrs"].ToString();
                        txt_cst.Text = dt1.Rows[0]["cst"].ToString();
                        txt_tin.Text = dt1.Rows[0]["tin"].ToString();
                        // balance2, days and limit are shown only; nothing in this form checks
                        // against them.
                        txt_creditBalance.Text = dt1.Rows[0]["balance2"].ToString();
                        txt_creditDays.Text = dt1.Rows[0]["days"].ToString();
                        txt_creditlimit.Text = dt1.Rows[0]["limit"].ToString();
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
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        private void dgv_dealers_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The list hides as soon as focus leaves it, whether or not a row was picked.
        /// </summary>
        private void dgv_dealers_Leave(object sender, EventArgs e)
        {
            dgv_dealers.Visible = false;
        }

        /// <summary>
        /// Same pick as the dealer-list branch of ProcessCmdKey. The row under the current cell
        /// supplies the id, the list hides and the fields load.
        /// </summary>
        private void dgv_dealers_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    int CurrentRow = dgv_dealers.CurrentCell.RowIndex;
                    String dealer_id = GenConfig.Math.RetrunStingString(dgv_dealers["cell_sl", CurrentRow].Value);

                    lbl_dealer_id.Text = dealer_id;
                    dgv_dealers.Visible = false;
                    load_dealer_info();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Opens the new-dealer form modally. This form does not read back which dealer was
        /// created, so the dealer is still picked through the name box.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            try
            {
                frm_newDealer new_dealer_frm = new frm_newDealer();
                new_dealer_frm.ShowDialog();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// In the grid, printable keys open a picker for the current column instead of typing, and
        /// Delete removes the current row. Other keys go on to the grid's own handling.
        /// </summary>
        private void datagrdview_purchase_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int keyvalue = (int) e.KeyCode;
                // The key codes cover the numpad digits 96–105, the letters A–Z 65–90, the top-row
                // digits 48–57, and the punctuation keys 186–191. Only printable keys open the
                // pickers, so navigation keys pass through.
                if ((keyvalue >= 96 && keyvalue <= 105) || (keyvalue >= 65 && keyvalue <= 90) ||
                    (keyvalue >= 48 && keyvalue <= 57) || (keyvalue >= 186 && keyvalue <= 191))
                {
                    int CurrentRow = datagrdview_purchase.CurrentCell.RowIndex;
                    int CurrentColumn = datagrdview_purchase.CurrentCell.ColumnIndex;
                    String columnName = datagrdview_purchase.Columns[datagrdview_purchase.CurrentCell.ColumnIndex].Name;

                    // The date, serial and batch columns are read-only, so these pickers are how
                    // their values are entered from the keyboard.
                    if (columnName == "cell_date")
                    {
                        datagrdview_purchase["cell_date", CurrentRow].Value = frm_Date.show();
                    }
                    else if (columnName == "cell_slno")
                    {
                        datagrdview_purchase["cell_slno", CurrentRow].Value = frm_Serial.Show();
                    }
                    else if (columnName == "cell_batch")
                    {
                        // The batch list is asked for the chosen dealer and the row's item. With
                        // no dealer, the id passed is empty.
                        string item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", CurrentRow].Value);
                        datagrdview_purchase["cell_batch", CurrentRow].Value = frm_BachList.Show(lbl_dealer_id.Text, item_id);
                    }
                    else if (columnName == "cell_item")
                    {
                        // The item picker opens with the pressed key, cast to a char, as its
                        // starting text.
                        string item_id = frm_product_list2.showNow((char) (int) e.KeyCode);

                        // A picker result of "0" means nothing was chosen, so the existing item id
                        // is kept.
                        datagrdview_purchase["cell_id", CurrentRow].Value = (item_id == "0"
                            ? datagrdview_purchase["cell_id", CurrentRow].Value
                            : item_id);
                        // Every item added from the list gets a fresh batch value from GetHexa.
                        datagrdview_purchase["cell_batch", CurrentRow].Value = GenConfig.Config.GetHexa();

                        // The id is read back from the cell, so a cancelled picker looks up the
                        // item already on the row.
                        String id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", CurrentRow].Value);
                        int large = 0;

                        if (large == 0)
                        {
                            // This path reads the last rate through PurchaseDataMethod, while the
                            // barcode paths in CellEndEdit use PurchaseReturnDataMethod. When no
                            // row is found, the row keeps only its new id and batch.
                            DataTable dt_rate = MethordLib.Method.PurchaseDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                            if (dt_rate.Rows.Count != 0)
                            {
                                String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                String pRate = dt_rate.Rows[0]["rate"].ToString();
                                String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                // Each cell write below raises CellValueChanged. Writing
                                // cell_rate1 first sets cell_rate to rate1 − discount, and the
                                // cell_rate write that follows replaces it. The net rate therefore
                                // ends as the last purchase rate, or purchaseAt when that rate is
                                // empty.
                                datagrdview_purchase["cell_mrp", CurrentRow].Value = mrp;
                                datagrdview_purchase["cell_rate1", CurrentRow].Value = dt_rate.Rows[0]["rate1"].ToString();

                                datagrdview_purchase["cell_item", CurrentRow].Value = itm_name;

                                // The last purchase rate is preferred. purchaseAt is used only
                                // when that rate is an empty string.
                                if (pRate != "")
                                {
                                    datagrdview_purchase["cell_rate", CurrentRow].Value = pRate;
                                }
                                else
                                {
                                    datagrdview_purchase["cell_rate", CurrentRow].Value = purAt;
                                }

                                // Writing the tax percentage runs calculate before cess and
                                // quantity are set. The later writes run it again, so the final
                                // total uses all three.
                                datagrdview_purchase["cell_tax", CurrentRow].Value = tax_grp_id;
                                datagrdview_purchase["cell_tax_per", CurrentRow].Value = tax_percentage;

                                // When INTRACESS is on, cess is zero for interstate returns, and
                                // also for any party whose tax number has 3 or more characters.
                                // Otherwise the cess comes from the item's tax group, or 0 if the
                                // group is not found.
                                if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                {
                                    datagrdview_purchase["cell_cess", CurrentRow].Value = "0";
                                }
                                else
                                {
                                    DataTable dt_cess =
                                        MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                       GenConfig.Config.comp_id);
                                    if (dt_cess.Rows.Count != 0)
                                    {
                                        datagrdview_purchase["cell_cess", CurrentRow].Value =
                                            dt_cess.Rows[0]["cess"].ToString();
                                    }
                                    else
                                    {
                                        datagrdview_purchase["cell_cess", CurrentRow].Value = "0";
                                    }
                                }

                                // Quantity and pack both start at 1, and the quantity write
                                // triggers the final line and footer recalculation.
                                datagrdview_purchase["cell_qty", CurrentRow].Value = 1.ToString();
                                datagrdview_purchase["cell_pk", CurrentRow].Value = 1.ToString();
                            }
                        }
                    }

                    // The rows are renumbered after any printable key, even in columns that have
                    // no picker.
                    row_number();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Deleting the last row leaves an empty grid, so one blank row is added back
                    // to keep entry possible.
                    int index = datagrdview_purchase.CurrentRow.Index;
                    // The current row is removed whichever column has focus, including a row that
                    // already holds an item, and no confirmation is asked, unlike the Remove
                    // button.
                    datagrdview_purchase.Rows.RemoveAt(index);

                    if (datagrdview_purchase.Rows.Count == 0)
                    {
                        datagrdview_purchase.Rows.Add();
                    }

                    row_number();
                    // The footer totals are recomputed because the removed row's amounts no longer
                    // count.
                    total_Calculate();
                }
            }
            catch (Exception ex)
            {
                // When a picker or lookup fails, the error is reported and the row stays filled as
                // far as it got.
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Renumbers on every cell leave. When the cell being left is cell_disc_per, it also turns
        /// the percentage into an amount.
        /// </summary>
        private void datagrdview_purchase_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            row_number();

            int row = e.RowIndex;
            int colummn = e.ColumnIndex;


            String columnName = datagrdview_purchase.Columns[colummn].Name;

            if (columnName == "cell_disc_per")
            {
                // Example: 10% on a rate1 of 250 gives 25. CellValueChanged then sets cell_rate to
                // 225 and rewrites the percentage from those amounts.
                float per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_disc_per", row].Value);
                float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate1", row].Value);

                // The discount amount is a percentage of rate1, the rate shown to the user, not of
                // the hidden cell_rate. Writing cell_discount then fires CellValueChanged, which
                // sets cell_rate to rate1 − discount.
                float discount = (rate*per)/100;

                datagrdview_purchase["cell_discount", row].Value = GenConfig.Math.Ruppes(discount.ToString());
            }
        }

        /// <summary>
        /// Numbers every row from 1, whatever the row holds. The writes go to cell_sl, which
        /// CellValueChanged ignores, so no recalculation follows.
        /// </summary>
        private void row_number()
        {
            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
            {
                datagrdview_purchase["cell_sl", i].Value = i + 1;
            }
        }

        /// <summary>
        /// Runs before the focused control sees a key. The branches here therefore override the
        /// grid's Enter, the form's AcceptButton and CancelButton, and the function keys on every
        /// control. Keys not handled here go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter on the dealer list picks the id in the current row and closes the list.
            // Returning true stops the key from reaching the grid or AcceptButton.
            if (((keyData == Keys.Return) && ((ActiveControl.Name == "dgv_dealers"))))
            {
                // The id comes from the row under the dealer list's current cell.
                int CurrentRow = dgv_dealers.CurrentCell.RowIndex;
                String dealer_id = GenConfig.Math.RetrunStingString(dgv_dealers["cell_sl", CurrentRow].Value);

                lbl_dealer_id.Text = dealer_id;
                dgv_dealers.Visible = false;
                load_dealer_info();

                return true;
            }

            if ((keyData == Keys.Return) && ActiveControl.Name == "datagrdview_purchase")
            {
                // Enter in the grid never moves down a row as the grid would by default. It either
                // tabs to the next cell or, on the last column, starts a row.
                int cel = datagrdview_purchase.CurrentCell.ColumnIndex;
                int row = datagrdview_purchase.CurrentCell.RowIndex;

                // On the last column, Enter starts a new row unless the current row is the empty
                // tail. Blank rows are pruned first, so only one empty row is ever kept at the
                // end.
                if (cel == datagrdview_purchase.Columns.Count - 1)
                {
                    // The tail row has no item, so Enter just tabs out of the grid instead of
                    // stacking empty rows.
                    if ((datagrdview_purchase.RowCount == row + 1) && datagrdview_purchase["cell_id", row].Value == null)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else 
                    {
                        // A null id and an empty-string id are treated alike. Either way the last
                        // row is blank, so all blank rows are dropped and one fresh row is added
                        // with focus on its barcode.
                        if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                        {
                            remova_All_blank_rows();
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                        } else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                        {
                            remova_All_blank_rows();
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                        }
                        else
                        {
                            // The last row holds an item, so a row is appended and focus goes to
                            // the barcode cell of the row after the current one. That is the new
                            // row only when the current row was the last.
                            datagrdview_purchase.Rows.Add();
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                        }

                        // Renumbered because pruning and adding shift row positions.
                        row_number();
                    }
                }
                else if (datagrdview_purchase.CurrentCell.ColumnIndex == 1)
                {
                    // The branches for columns 1, 5, 6, 8 and every other column all send Tab, so
                    // Enter acts as Tab anywhere except the last column.
                    SendKeys.Send("{TAB}");
                }
                else if (datagrdview_purchase.CurrentCell.ColumnIndex == 5)
                {
                    SendKeys.Send("{TAB}");
                }
                else if (datagrdview_purchase.CurrentCell.ColumnIndex == 6)
                {
                    SendKeys.Send("{TAB}");
                }
                else if (datagrdview_purchase.CurrentCell.ColumnIndex == 8)
                {
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
                // Returning true keeps the grid from also handling the Enter.
                return true;
            }
            if (keyData == Keys.Escape)
            {
                // Escape moves back one control anywhere on the form. Because true is returned,
                // the form's CancelButton does not close the window.
                SendKeys.Send("+{TAB}");
                return true;
            }
            // Numpad "+" jumps to the end and, inside the grid, sends Enter. That reuses the
            // last-column Enter logic to add a new row.
            if (keyData == Keys.Add)
            {
                // Outside the grid "+" only sends End. Inside the grid, End moves to the last
                // column, so the Enter that follows reaches the last-column branch above.
                SendKeys.Send("{END}");
                if (ActiveControl.Name == "datagrdview_purchase")
                {
                    SendKeys.Send("{ENTER}");
                }
                return true;
            }

            // Condition :: Function Key F1

            if (keyData == Keys.F1)
            {
                // Flipping the box runs cb_dealer_CheckedChanged, which clears the party fields in
                // both directions.
                if (cb_dealer.Checked)
                {
                    cb_dealer.Checked = false;
                }
                else
                {
                    cb_dealer.Checked = true;
                }
                return true;
            }

            if (keyData == Keys.F2 && ActiveControl.Name == "datagrdview_purchase")
            {
                // Writes the conversion dialog's result into the current row's quantity, which
                // triggers calculate for that row.
                datagrdview_purchase["cell_qty", datagrdview_purchase.CurrentCell.RowIndex].Value = GenConfig.frm_convertion.show();
                return true;
            }

            if (keyData == Keys.F4)
            {
                // F4 closes the form without asking about unsaved entries.
                Close();
                return true;
            }

            if (keyData == Keys.F5)
            {
                // F5 calls the empty btn_save_Click, not btn_save_Click_1, which is the handler
                // wired to the Save button.
                btn_save_Click(this, null);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Removes every row whose id is null or empty, wherever it sits. It can leave the grid
        /// with no rows, so each caller adds a row straight afterwards.
        /// </summary>
        private void remova_All_blank_rows()
        {
            // The loop runs backwards so that RemoveAt does not shift rows the loop has not yet
            // visited.
            for (int i = datagrdview_purchase.Rows.Count - 1; i >= 0; i--)
            {
                if (datagrdview_purchase["cell_id", i].Value == null)
                {
                    datagrdview_purchase.Rows.RemoveAt(i);
                }
                else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                {
                    datagrdview_purchase.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Fires for user edits and also for every value the code writes, which is how lookups and
        /// reloads get their totals. Only the columns named here react.
        /// </summary>
        private void datagrdview_purchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int row = e.RowIndex;
            int column = e.ColumnIndex;

            String columnName = datagrdview_purchase.Columns[column].Name;
            // These columns feed the line total directly, so a change to any of them recalculates
            // the row and then every grand total.
            if (columnName == "cell_tax_per" || columnName == "cell_rate" || columnName == "cell_qty" ||
                columnName == "cell_cess")
            {
                // calculate also refreshes the footer, so each write to these columns costs a full
                // pass over the grid.
                calculate(row);
            }
            else if (columnName == "cell_rate1" || columnName == "cell_discount")
            {
                // Editing rate1 or the discount amount sets the hidden net rate to rate1 −
                // discount and recomputes the discount %. The new cell_rate value fires this
                // handler again and takes the calculate branch.
                float mrp = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate1", row].Value);
                // Example: rate1 100 and discount 15 give cell_rate 85.00 and a percentage of
                // 15.00. Writing cell_disc_per does not re-enter either branch.
                float disc = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_discount", row].Value);

                datagrdview_purchase["cell_rate", row].Value = GenConfig.Math.Ruppes((mrp - disc).ToString());
                // With rate1 at 0 this gives Infinity or NaN for the percentage instead of
                // throwing, because the division is in float.
                float perc = (disc/mrp)*100;

                datagrdview_purchase["cell_disc_per", row].Value = GenConfig.Math.Ruppes(perc.ToString());
            }
        }

        /// <summary>
        /// Recomputes one line total from quantity, net rate, tax and cess, then refreshes the
        /// footer. A negative row index is ignored.
        /// </summary>
        private void calculate(int row)
        {
            try
            {
                if (row >= 0)
                {
                    float qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", row].Value);
                    float tax_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", row].Value);
                    float cess_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", row].Value);
                    float rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", row].Value);

                    // Line total is qty × rate plus tax and cess on top, both as percentages of
                    // qty × rate. Example: qty 2, rate 50, tax 12, cess 1 gives 100 + 13 = 113.00.
                    float total = (qty*rate) + ((qty*rate*(tax_per + cess_per))/100);
                    // The total is passed through Ruppes as a string before it is written.
                    datagrdview_purchase["cell_total", row].Value = GenConfig.Math.Ruppes(total.ToString());

                    total_Calculate();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the subtotal, tax and cess boxes by summing qty × cell_rate over every row, so
        /// cell_total is never read and a hand-edited line total does not change the footer.
        /// </summary>
        private void total_Calculate()
        {
            try
            {
                // The subtotal and tax boxes are set to "0.00" first, so if the loop throws they
                // show zero rather than an old sum.
                txt_total.Text = "0.00";
                txt_taxAmount.Text = "0.00";

                float totTax = (float) 0.00;
                float gTotTotal = (float) 0.00;
                float gTotCess = (float) 0.00;

                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    float qty = (float) 0.00;
                    float tax_per = (float) 0.00;
                    float cess_per = (float) 0.00;
                    float rate = (float) 0.00;

                    qty = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_qty", i].Value);
                    tax_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_tax_per", i].Value);
                    cess_per = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_cess", i].Value);
                    rate = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_rate", i].Value);

                    // Example row: qty 2, rate 50, tax 12 and cess 1 add 100 to the subtotal, 12
                    // to tax and 1 to cess.
                    float tax_amt = (qty*rate*(tax_per))/((float) 100.00);
                    float cess_amt = (qty*rate*(cess_per))/((float) 100.00);
                    float total = qty*rate;
                    totTax += tax_amt;
                    gTotCess += cess_amt;
                    gTotTotal += total;
                }

                txt_total.Text = GenConfig.Math.Ruppes(gTotTotal);
                txt_taxAmount.Text = GenConfig.Math.Ruppes(totTax);
                txt_cessAmount.Text = GenConfig.Math.Ruppes(gTotCess);

                // The net, round-off and grand total follow from these boxes, so calculate2 must
                // run after they are written.
                calculate2();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Works from the footer text boxes rather than the grid, so it can run on its own when
        /// only the discount changes. Every figure it shows comes from what total_Calculate last
        /// wrote.
        /// </summary>
        private void calculate2()
        {
            try
            {
                float netAmt = (float) 0.00;
                float gTotal = (float) 0.00;
                float subTotal = GenConfig.Math.RetrunFloat(txt_total.Text);
                float taxTotal = GenConfig.Math.RetrunFloat(txt_taxAmount.Text) +
                                 GenConfig.Math.RetrunFloat(txt_cessAmount.Text);
                // The discount is an absolute amount, as typed in its box or as set from the
                // percentage.
                float discTotal = GenConfig.Math.RetrunFloat(txt_discount.Text);

                // Net is subtotal + tax + cess − discount, kept to two decimals. Midpoints round
                // away from zero, so 0.005 goes up, not to the even neighbour.
                netAmt =
                    (float)
                    Math.Round((subTotal + taxTotal - discTotal), 2,
                               MidpointRounding.AwayFromZero);
                // Grand total is the net rounded to a whole unit, and round-off is the difference.
                // Example: net 112.60 gives grand total 113 and round-off 0.40; net 112.40 gives
                // 112 and −0.40.
                gTotal = (float) Math.Round(netAmt, MidpointRounding.AwayFromZero);
                float roundOff = gTotal - netAmt;
                // The subtraction is done in float, so it is rounded again to two decimals to drop
                // float noise such as 0.3999996.
                roundOff = (float) Math.Round(roundOff, 2, MidpointRounding.AwayFromZero);

                // All three boxes are rewritten each time from the values computed above.
                txt_round.Text = GenConfig.Math.Ruppes(roundOff.ToString());
                txt_netAmount.Text = GenConfig.Math.Ruppes(netAmt.ToString());
                txt_grandtotal.Text = GenConfig.Math.Ruppes(gTotal.ToString());
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Runs on every keystroke in the discount box and whenever code sets it, as in
        /// Saving_Completed, btn__new_Click and loadOLDdata. The totals are refreshed first, then
        /// the percentage.
        /// </summary>
        private void txt_discount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calculate2();
                float percent = (float) 0.00;
                float discount = (float) 0.00;
                float subtotal = (float) 0.00;
                float taxtotal = (float) 0.00;

                subtotal = GenConfig.Math.RetrunFloat(txt_total.Text);
                taxtotal = GenConfig.Math.RetrunFloat(txt_taxAmount.Text);
                discount = GenConfig.Math.RetrunFloat(txt_discount.Text);
                // Percent is taken against subtotal plus tax only, not cess, while
                // txt_Percentage_Leave converts back using tax plus cess. A round trip therefore
                // does not return the same figure when cess is non-zero. With subtotal and tax
                // both zero this divides by zero, and float gives Infinity or NaN rather than an
                // exception.
                percent = (discount*100)/(subtotal + taxtotal);

                // Writing the percentage box does not feed back, because that box reacts only when
                // it loses focus.
                txt_Percentage.Text = GenConfig.Math.Ruppes(percent);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Turns the percentage into an amount when the user leaves the box.
        /// </summary>
        private void txt_Percentage_Leave(object sender, EventArgs e)
        {
            try
            {
                float percent = (float) 0.00;
                float discount = (float) 0.00;
                float subtotal = (float) 0.00;
                float taxtotal = (float) 0.00;

                subtotal = GenConfig.Math.RetrunFloat(txt_total.Text);
                taxtotal = GenConfig.Math.RetrunFloat(txt_taxAmount.Text) +
                           GenConfig.Math.RetrunFloat(txt_cessAmount.Text);

                percent = GenConfig.Math.RetrunFloat(txt_Percentage.Text);
                // Discount = (subtotal + tax + cess) × percent / 100. Example: 100 + 12 + 1 at 5%
                // gives 5.65. Writing txt_discount fires txt_discount_TextChanged, which
                // recomputes the totals and rewrites the percentage.
                discount = ((subtotal + taxtotal)*percent)/100;

                // Continuing the example: the 5.65 written here gives a net of 113 − 5.65 =
                // 107.35, a grand total of 107 and a round-off of −0.35. The percentage is then
                // rewritten as 5.65 × 100 / 112, about 5.04.
                txt_discount.Text = GenConfig.Math.Ruppes(discount);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Handles the end of an edit in the barcode column. The scanned code is looked up and the
        /// row is filled, or the user is asked what to do. An edit in any other column only
        /// renumbers the rows.
        /// </summary>
        private void datagrdview_purchase_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The keypad calls come with no event args and work on the current cell.
                int column = e != null ? e.ColumnIndex : datagrdview_purchase.CurrentCell.ColumnIndex;
                int row = e != null ? e.RowIndex : datagrdview_purchase.CurrentCell.RowIndex;
                // j is the current cell's row, taken after editing ends. The lookups below write
                // to j, while row + 1 is measured from the edited row.
                int j = datagrdview_purchase.CurrentCell.RowIndex;
                int k = datagrdview_purchase.CurrentCell.ColumnIndex;
                // Column 1 is cell_barcode, by its position in the column list.
                if (column == 1)
                {
                    // An empty barcode cell skips all lookups.
                    if (datagrdview_purchase["cell_barcode", row].Value != null)
                    {
                        // The first lookup is by barcode within the company, and the number of
                        // rows it returns picks the branch.
                        DataTable dx = MethordLib.Method.PurchaseReturnDataMethod.Barcode(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", row].Value), GenConfig.Config.comp_id);
                        // Exactly one match on the barcode fills the row directly. Several matches
                        // open a picker. No match falls back to BarcodeList, then to outer-unit
                        // barcodes, then to a prompt.
                        if (dx.Rows.Count == 1)
                        {
                            string id = dx.Rows[0]["item_id"].ToString();

                            // The id goes to the current row j; when focus did not move, j and row
                            // are the same row.
                            datagrdview_purchase["cell_id", j].Value = id;
                            int large = 0;
                            if (large == 0)
                            {
                                // With no rate row, the row keeps only its id and no new row is
                                // added.
                                DataTable dt_rate = MethordLib.Method.PurchaseReturnDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                                if (dt_rate.Rows.Count != 0)
                                {
                                    String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                    String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                    String pRate = dt_rate.Rows[0]["rate"].ToString();
                                    String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                    String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                    String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                    // As in the key picker, writing cell_rate1 sets cell_rate
                                    // through CellValueChanged, and the explicit cell_rate write
                                    // just after replaces it with the last rate.
                                    datagrdview_purchase["cell_mrp", j].Value = mrp;
                                    datagrdview_purchase["cell_item", j].Value = itm_name;
                                    datagrdview_purchase["cell_rate1", j].Value = dt_rate.Rows[0]["rate1"].ToString();

                                    if (pRate != "")
                                    {
                                        datagrdview_purchase["cell_rate", j].Value = pRate;
                                    }
                                    else
                                    {
                                        datagrdview_purchase["cell_rate", j].Value = purAt;
                                    }

                                    datagrdview_purchase["cell_tax", j].Value = tax_grp_id;
                                    datagrdview_purchase["cell_tax_per", j].Value = tax_percentage;

                                    // Cess rule: with INTRACESS "1", an interstate tick or a party
                                    // tax number of three or more characters makes the cess zero.
                                    // Otherwise the cess is read from the item's tax group.
                                    if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                    {
                                        datagrdview_purchase["cell_cess", j].Value = "0";
                                    }
                                    else
                                    {
                                        DataTable dt_cess =
                                            MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                           GenConfig.Config.comp_id);
                                        if (dt_cess.Rows.Count != 0)
                                        {
                                            datagrdview_purchase["cell_cess", j].Value =
                                                dt_cess.Rows[0]["cess"].ToString();
                                        }
                                        else
                                        {
                                            datagrdview_purchase["cell_cess", j].Value = "0";
                                        }
                                    }

                                    // Unlike the list picker, barcode entry leaves cell_pk
                                    // unchanged.
                                    datagrdview_purchase["cell_qty", j].Value = 1.ToString();

                                    // If the last row is blank, every blank row is pruned and a
                                    // fresh one is added with focus on its barcode. Otherwise a
                                    // row is appended and focus tries to move below the edited
                                    // row.
                                    if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                                    {
                                        remova_All_blank_rows();
                                        datagrdview_purchase.Rows.Add();
                                        datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                    } else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                                    {
                                        remova_All_blank_rows();
                                        datagrdview_purchase.Rows.Add();
                                        datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                    }
                                    else
                                    {
                                        // Both branches end with a blank row at the bottom of the
                                        // grid, ready for the next scan.
                                        datagrdview_purchase.Rows.Add();
                                        try
                                        {
                                            // Setting CurrentCell can fail while the grid is still
                                            // ending an edit, so any failure is ignored and focus
                                            // stays put.
                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        } else if (dx.Rows.Count > 1)
                        {
                            // Several items share this barcode, so the product picker opens with
                            // the barcode as its search text. A result of "0" keeps the row's
                            // current id.
                            string id = frm_product_list2.showNow(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", j].Value));

                            datagrdview_purchase["cell_id", j].Value = (id == "0"
                                   ? datagrdview_purchase["cell_id", j].Value
                                   : id);

                            // Re-read so that a cancelled picker carries on with whatever item the
                            // row already had, which may be none.
                            id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", j].Value);
                            int large = 0;

                            if (large == 0)
                            {
                                // From here the row is filled and a new row added exactly as in
                                // the single-match branch.
                                DataTable dt_rate = MethordLib.Method.PurchaseReturnDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                                if (dt_rate.Rows.Count != 0)
                                {
                                    String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                    String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                    String pRate = dt_rate.Rows[0]["rate"].ToString();
                                    String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                    String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                    String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                    datagrdview_purchase["cell_mrp", j].Value = mrp;
                                    datagrdview_purchase["cell_rate1", j].Value = dt_rate.Rows[0]["rate1"].ToString();

                                    datagrdview_purchase["cell_item", j].Value = itm_name;

                                    if (pRate != "")
                                    {
                                        datagrdview_purchase["cell_rate", j].Value = pRate;
                                    }
                                    else
                                    {
                                        datagrdview_purchase["cell_rate", j].Value = purAt;
                                    }

                                    datagrdview_purchase["cell_tax", j].Value = tax_grp_id;
                                    datagrdview_purchase["cell_tax_per", j].Value = tax_percentage;

                                    if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                    {
                                        datagrdview_purchase["cell_cess", j].Value = "0";
                                    }
                                    else
                                    {
                                        DataTable dt_cess =
                                            MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                           GenConfig.Config.comp_id);
                                        if (dt_cess.Rows.Count != 0)
                                        {
                                            datagrdview_purchase["cell_cess", j].Value =
                                                dt_cess.Rows[0]["cess"].ToString();
                                        }
                                        else
                                        {
                                            datagrdview_purchase["cell_cess", j].Value = "0";
                                        }
                                    }

                                    datagrdview_purchase["cell_qty", j].Value = 1.ToString();

                                    if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                                    {
                                        remova_All_blank_rows();
                                        datagrdview_purchase.Rows.Add();
                                        datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                    }
                                    else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                                    {
                                        remova_All_blank_rows();
                                        datagrdview_purchase.Rows.Add();
                                        datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                    }
                                    else
                                    {
                                        datagrdview_purchase.Rows.Add();
                                        try
                                        {
                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // No direct match, so a second lookup through BarcodeList is tried. It
                            // branches again on one row or several.
                            DataTable dt_bar = MethordLib.Method.PurchaseReturnDataMethod.BarcodeList(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", row].Value), GenConfig.Config.comp_id);
                            if (dt_bar.Rows.Count == 1)
                            {
                                // A single row from the list lookup is used at once, with the same
                                // fill and new-row steps.
                                string id = dt_bar.Rows[0]["item_id"].ToString();

                                datagrdview_purchase["cell_id", j].Value = id;
                                int large = 0;

                                if (large == 0)
                                {
                                    DataTable dt_rate = MethordLib.Method.PurchaseReturnDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                                    if (dt_rate.Rows.Count != 0)
                                    {
                                        String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                        String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                        String pRate = dt_rate.Rows[0]["rate"].ToString();
                                        String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                        String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                        String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                        datagrdview_purchase["cell_mrp", j].Value = mrp;
                                        datagrdview_purchase["cell_item", j].Value = itm_name;
                                        datagrdview_purchase["cell_rate1", j].Value = dt_rate.Rows[0]["rate1"].ToString();

                                        if (pRate != "")
                                        {
                                            datagrdview_purchase["cell_rate", j].Value = pRate;
                                        }
                                        else
                                        {
                                            datagrdview_purchase["cell_rate", j].Value = purAt;
                                        }

                                        datagrdview_purchase["cell_tax", j].Value = tax_grp_id;
                                        datagrdview_purchase["cell_tax_per", j].Value = tax_percentage;

                                        if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                        {
                                            datagrdview_purchase["cell_cess", j].Value = "0";
                                        }
                                        else
                                        {
                                            DataTable dt_cess =
                                                MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                               GenConfig.Config.comp_id);
                                            if (dt_cess.Rows.Count != 0)
                                            {
                                                datagrdview_purchase["cell_cess", j].Value =
                                                    dt_cess.Rows[0]["cess"].ToString();
                                            }
                                            else
                                            {
                                                datagrdview_purchase["cell_cess", j].Value = "0";
                                            }
                                        }

                                        datagrdview_purchase["cell_qty", j].Value = 1.ToString();

                                        if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                                        {
                                            remova_All_blank_rows();
                                            datagrdview_purchase.Rows.Add();
                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                        }
                                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                                        {
                                            remova_All_blank_rows();
                                            datagrdview_purchase.Rows.Add();
                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                        }
                                        else
                                        {
                                            datagrdview_purchase.Rows.Add();
                                            try
                                            {
                                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            } else if (dt_bar.Rows.Count > 1)
                            {
                                // Several list matches open the picker's list variant, seeded with
                                // the barcode.
                                string id = frm_product_list2.showNowList(GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", j].Value));

                                datagrdview_purchase["cell_id", j].Value = (id == "0"
                                   ? datagrdview_purchase["cell_id", j].Value
                                   : id);

                                id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", j].Value);
                                int large = 0;

                                if (large == 0)
                                {
                                    DataTable dt_rate = MethordLib.Method.PurchaseReturnDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                                    if (dt_rate.Rows.Count != 0)
                                    {
                                        String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                        String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                        String pRate = dt_rate.Rows[0]["rate"].ToString();
                                        String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                        String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                        String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                        datagrdview_purchase["cell_mrp", j].Value = mrp;
                                        datagrdview_purchase["cell_rate1", j].Value = dt_rate.Rows[0]["rate1"].ToString();

                                        datagrdview_purchase["cell_item", j].Value = itm_name;

                                        if (pRate != "")
                                        {
                                            datagrdview_purchase["cell_rate", j].Value = pRate;
                                        }
                                        else
                                        {
                                            datagrdview_purchase["cell_rate", j].Value = purAt;
                                        }

                                        datagrdview_purchase["cell_tax", j].Value = tax_grp_id;
                                        datagrdview_purchase["cell_tax_per", j].Value = tax_percentage;

                                        if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                        {
                                            datagrdview_purchase["cell_cess", j].Value = "0";
                                        }
                                        else
                                        {
                                            DataTable dt_cess =
                                                MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                               GenConfig.Config.comp_id);
                                            if (dt_cess.Rows.Count != 0)
                                            {
                                                datagrdview_purchase["cell_cess", j].Value =
                                                    dt_cess.Rows[0]["cess"].ToString();
                                            }
                                            else
                                            {
                                                datagrdview_purchase["cell_cess", j].Value = "0";
                                            }
                                        }

                                        datagrdview_purchase["cell_qty", j].Value = 1.ToString();

                                        if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                                        {
                                            remova_All_blank_rows();
                                            datagrdview_purchase.Rows.Add();
                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                        }
                                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                                        {
                                            remova_All_blank_rows();
                                            datagrdview_purchase.Rows.Add();
                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                        }
                                        else
                                        {
                                            datagrdview_purchase.Rows.Add();
                                            try
                                            {
                                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            else if (!load_outer(j))
                            {
                                // Reached only when load_outer also finds no outer-unit barcode.
                                // Yes creates an item, No picks one from the full list, and Cancel
                                // offers to link the barcode to an existing item.
                                DialogResult dio = MessageBox.Show("This Item Not Found !!! Create New Item ?", "Item Not Found", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                                if (dio == DialogResult.Yes)
                                {
                                    // The new-item form opens with the barcode filled in. The grid
                                    // row is not filled after it closes.
                                    frm_newItem fron_new_item = new frm_newItem();
                                    fron_new_item.txt_barcode.Text = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", j].Value);
                                    fron_new_item.ShowDialog();
                                } else if (dio == DialogResult.No)
                                {
                                    // The list opens with no search text, and the chosen item
                                    // fills the row without linking the barcode.
                                    string id = frm_product_list2.showNow();

                                    datagrdview_purchase["cell_id", j].Value = (id == "0"
                                               ? datagrdview_purchase["cell_id", j].Value
                                               : id);

                                    id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", j].Value);
                                    int large = 0;

                                    if (large == 0)
                                    {
                                        DataTable dt_rate = MethordLib.Method.PurchaseReturnDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                                        if (dt_rate.Rows.Count != 0)
                                        {
                                            String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                            String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                            String pRate = dt_rate.Rows[0]["rate"].ToString();
                                            String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                            String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                            String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                            datagrdview_purchase["cell_mrp", j].Value = mrp;
                                            datagrdview_purchase["cell_item", j].Value = itm_name;
                                            datagrdview_purchase["cell_rate1", j].Value = dt_rate.Rows[0]["rate1"].ToString();

                                            if (pRate != "")
                                            {
                                                datagrdview_purchase["cell_rate", j].Value = pRate;
                                            }
                                            else
                                            {
                                                datagrdview_purchase["cell_rate", j].Value = purAt;
                                            }

                                            datagrdview_purchase["cell_tax", j].Value = tax_grp_id;
                                            datagrdview_purchase["cell_tax_per", j].Value = tax_percentage;

                                            if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                            {
                                                datagrdview_purchase["cell_cess", j].Value = "0";
                                            }
                                            else
                                            {
                                                DataTable dt_cess =
                                                    MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                                   GenConfig.Config.comp_id);
                                                if (dt_cess.Rows.Count != 0)
                                                {
                                                    datagrdview_purchase["cell_cess", j].Value =
                                                        dt_cess.Rows[0]["cess"].ToString();
                                                }
                                                else
                                                {
                                                    datagrdview_purchase["cell_cess", j].Value = "0";
                                                }
                                            }

                                            datagrdview_purchase["cell_qty", j].Value = 1.ToString();

                                            if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                                            {
                                                remova_All_blank_rows();
                                                datagrdview_purchase.Rows.Add();
                                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                            } else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                                            {
                                                remova_All_blank_rows();
                                                datagrdview_purchase.Rows.Add();
                                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                            }
                                            else
                                            {
                                                datagrdview_purchase.Rows.Add();
                                                try
                                                {
                                                    datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                    }
                                } else if (dio == DialogResult.Cancel)
                                {
                                    // Cancel leads to a second question; Cancel there leaves the
                                    // row unfilled.
                                    DialogResult dio2 = MessageBox.Show("Link With Another Product ?", "Item Not Found", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                    if (dio2 == DialogResult.OK)
                                    {
                                        string bar_code = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", j].Value);

                                        // The chosen id is written to the row before the link is
                                        // tried, so it stays on the row even when insert_barcode
                                        // fails and the rest of the fill is skipped.
                                        string id = frm_product_list2.showNow();

                                        datagrdview_purchase["cell_id", j].Value = (id == "0"
                                                   ? datagrdview_purchase["cell_id", j].Value
                                                   : id);

                                        id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", j].Value);

                                        // The scanned barcode is linked to the chosen item first.
                                        // The row is filled only if that insert succeeds.
                                        if (MethordLib.Method.ItemsMethod.insert_barcode(id, GenConfig.Config.comp_id, bar_code))
                                        {
                                            int large = 0;

                                            if (large == 0)
                                            {
                                                DataTable dt_rate = MethordLib.Method.PurchaseReturnDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                                                if (dt_rate.Rows.Count != 0)
                                                {
                                                    String mrp = dt_rate.Rows[0]["MRP"].ToString();
                                                    String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                                                    String pRate = dt_rate.Rows[0]["rate"].ToString();
                                                    String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                                                    String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                                                    String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                                                    datagrdview_purchase["cell_mrp", j].Value = mrp;
                                                    datagrdview_purchase["cell_item", j].Value = itm_name;
                                                    datagrdview_purchase["cell_rate1", j].Value = dt_rate.Rows[0]["rate1"].ToString();

                                                    if (pRate != "")
                                                    {
                                                        datagrdview_purchase["cell_rate", j].Value = pRate;
                                                    }
                                                    else
                                                    {
                                                        datagrdview_purchase["cell_rate", j].Value = purAt;
                                                    }

                                                    datagrdview_purchase["cell_tax", j].Value = tax_grp_id;
                                                    datagrdview_purchase["cell_tax_per", j].Value = tax_percentage;

                                                    if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                                                    {
                                                        datagrdview_purchase["cell_cess", j].Value = "0";
                                                    }
                                                    else
                                                    {
                                                        DataTable dt_cess =
                                                            MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                                           GenConfig.Config.comp_id);
                                                        if (dt_cess.Rows.Count != 0)
                                                        {
                                                            datagrdview_purchase["cell_cess", j].Value =
                                                                dt_cess.Rows[0]["cess"].ToString();
                                                        }
                                                        else
                                                        {
                                                            datagrdview_purchase["cell_cess", j].Value = "0";
                                                        }
                                                    }

                                                    datagrdview_purchase["cell_qty", j].Value = 1.ToString();

                                                    if (datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value == null)
                                                    {
                                                        remova_All_blank_rows();
                                                        datagrdview_purchase.Rows.Add();
                                                        datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                                    }
                                                    else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) == "")
                                                    {
                                                        remova_All_blank_rows();
                                                        datagrdview_purchase.Rows.Add();
                                                        datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", datagrdview_purchase.Rows.Count - 1];
                                                    }
                                                    else
                                                    {
                                                        datagrdview_purchase.Rows.Add();
                                                        try
                                                        {
                                                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_barcode", row + 1];
                                                        }
                                                        catch
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                }
                // Renumbers at the end of every edit, whichever column was edited.
                row_number();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Returns false without any lookup unless OUTERUNIT is "1". Otherwise it looks the scanned
        /// code up among outer-unit barcodes and fills the row from the first match.
        /// </summary>
        private bool load_outer(int row)
        {
            bool rs = false;
            // Outer-unit barcodes are checked only when OUTERUNIT is "1". A true result means the
            // row was filled from the outer table.
            if (GenConfig.Config.OUTERUNIT == "1")
            {
                DataTable dt_outer = MethordLib.Method.ItemsMethod.GetOuterBarcode(GenConfig.Config.comp_id,
                                                                   GenConfig.Math.RetrunStingString(
                                                                       datagrdview_purchase["cell_barcode", row].Value));
                if (dt_outer.Rows.Count != 0)
                {
                    rs = true;
                    float qty = GenConfig.Math.RetrunFloat(dt_outer.Rows[0]["o_p_qty"]);
                    String item_id = dt_outer.Rows[0]["item_id"].ToString();
                    datagrdview_purchase["cell_id", row].Value = item_id;
                    // The whole outer table is passed on, so load_item can read the pack size,
                    // rates and tax from its first row.
                    load_item(datagrdview_purchase["cell_id", row].Value.ToString(), row, dt_outer);
                }
            }
            return rs;
        }

        /// <summary>
        /// Fills a row from an outer-unit record: the outer pack's MRP and purchase rate, a fresh
        /// batch, the tax group and its cess, quantity 1 and the pack size in cell_pk.
        /// </summary>
        private void load_item(string id, int row, DataTable outer)
        {
            // This reads row 0 before the row count check, so an empty table throws here, outside
            // the try.
            float qty = GenConfig.Math.RetrunFloat(outer.Rows[0]["o_p_qty"]);
            try
            {
                if (outer.Rows.Count != 0)
                {
                    datagrdview_purchase["cell_mrp", row].Value = outer.Rows[0]["o_p_s_mrp"].ToString();
                    datagrdview_purchase["cell_item", row].Value = outer.Rows[0]["item_name"].ToString();
                    // A new batch value from GetHexa each time, as in the list path.
                    datagrdview_purchase["cell_batch", row].Value = GenConfig.Config.GetHexa();

                    // There is no explicit cell_rate write here. Setting cell_rate1 and then
                    // cell_discount to 0 runs CellValueChanged, which leaves cell_rate equal to
                    // the outer purchase rate. Example: an o_p_pur_rate of 480 gives cell_rate
                    // 480.00 and a discount percentage of 0.
                    datagrdview_purchase["cell_rate1", row].Value = outer.Rows[0]["o_p_pur_rate"].ToString();
                    datagrdview_purchase["cell_discount", row].Value = 0.ToString();
                    datagrdview_purchase["cell_tax", row].Value = outer.Rows[0]["tax_grp_id"].ToString();

                    string tax_grp_id = outer.Rows[0]["tax_grp_id"].ToString();
                    datagrdview_purchase["cell_tax_per", row].Value = outer.Rows[0]["tax_percentage"].ToString();

                    // Same cess rule as the other item paths.
                    if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                    {
                        datagrdview_purchase["cell_cess", row].Value = "0";
                    }
                    else
                    {
                        DataTable dt_cess =
                            MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                           GenConfig.Config.comp_id);
                        if (dt_cess.Rows.Count != 0)
                        {
                            datagrdview_purchase["cell_cess", row].Value =
                                dt_cess.Rows[0]["cess"].ToString();
                        }
                        else
                        {
                            datagrdview_purchase["cell_cess", row].Value = "0";
                        }
                    }

                    datagrdview_purchase["cell_qty", row].Value = 1.ToString();

                    // The pack size from the outer unit goes into PK, while quantity starts at 1.
                    datagrdview_purchase["cell_pk", row].Value = qty.ToString();
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Locks the four entry areas. Only Saving_Completed calls it, and load_new unlocks them
        /// again within that same call.
        /// </summary>
        private void diable_all()
        {
            gb_1.Enabled = false;
            gb2.Enabled = false;
            gb_3.Enabled = false;
            datagrdview_purchase.Enabled = false;
        }

        /// <summary>
        /// Runs after a successful save. It clears the grid, resets the header for the next number,
        /// prints the saved note and keeps its id for reprinting.
        /// </summary>
        private void Saving_Completed(string info_id)
        {
            try
            {
                datagrdview_purchase.Rows.Clear();

                // load_new ends with enable_all, so the areas are enabled again by the time this
                // method returns.
                diable_all();

                load_new();

                // A blank row is added after the clear so entry can start, as in Load.
                datagrdview_purchase.Rows.Add();
                // Clearing the discount runs txt_discount_TextChanged, and total_Calculate then
                // zeroes the footer for the empty grid.
                txt_discount.Text = "";

                total_Calculate();

                // Print reads the saved note back through PrintInfo and PrintData, so it has to
                // run after the details are inserted.
                Print(info_id);

                // The saved id is kept so the Print button can reprint this note after the form
                // has moved on to a new entry.
                print_ = info_id;

                button1.Select();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Saves the note on screen. It checks the lines and then the party and amount, writes the
        /// header under a new id or the loaded one, writes each item row, and keeps the result only
        /// if every item row was inserted.
        /// </summary>
        private void btn_save_Click_1(object sender, EventArgs e)
        {
            try
            {
                // rr is the pass flag of the line check, ro counts detail inserts that succeeded,
                // and r_c counts rows that hold an item.
                int rr = 1;
                int ro = 0;
                int r_c = 0;

                // With ZEROAMOUNT "0", a row that has a total but no item, or an item with a zero
                // total, stops the save. r_c counts only rows that have an item id. It is the
                // number of detail inserts that must succeed.
                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    if (GenConfig.Config.ZEROAMOUNT == "0")
                    {
                        // A row with no item but a total stops the save. A row with neither is
                        // skipped as a blank row.
                        if ((datagrdview_purchase["cell_id", i].Value == null))
                        {
                            if ((datagrdview_purchase["cell_total", i].Value != null))
                            {
                                rr = 0;
                                GenConfig.MyMessageBox.ShowMessage(
                                    "Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!",
                                    "error");
                                // The failing row's number cell becomes current, so the user sees
                                // which line failed.
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            if ((datagrdview_purchase["cell_total", i].Value != null))
                            {
                                rr = 0;
                                GenConfig.MyMessageBox.ShowMessage(
                                    "Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!",
                                    "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if ((GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_total", i].Value) == 0))
                        {
                            // An item whose total reads as zero, for example because the rate or
                            // quantity is missing, also stops the save.
                            rr = 0;
                            GenConfig.MyMessageBox.ShowMessage(
                                "Product Number :: " + (i + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                            break;
                        }
                    }

                    // Counted whatever ZEROAMOUNT is, using the same test as the insert loop
                    // below, so r_c equals the number of InsertData calls made.
                    if ((datagrdview_purchase["cell_id", i].Value != null) &&
                        GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) != "")
                    {
                        r_c++;
                    }
                }

                if (rr == 1)
                {
                    float totAmount = 0;
                    // Example: subtotal 100.00 and tax 12.00 give 112. Neither cess nor discount
                    // enters this figure.
                    totAmount += GenConfig.Math.RetrunFloat(txt_total.Text);
                    totAmount += GenConfig.Math.RetrunFloat(txt_taxAmount.Text);

                    // The header is blocked when the party name is empty or subtotal plus tax is
                    // zero. amt_tot stores subtotal + tax, which excludes cess and discount.
                    if (txt_customername.Text == "")
                    {
                        GenConfig.MyMessageBox.ShowMessage("Dealer Name Not Found", "");
                        txt_customername.Select();
                    }
                    else if (totAmount == 0)
                    {
                        GenConfig.MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                        datagrdview_purchase.Select();
                        // The first row's barcode cell is selected so entry can begin there.
                        datagrdview_purchase[1, 0].Selected = true;
                    }
                    else
                    {
                        MethordLib.Data.PurchaserReturnInfoData p = new MethordLib.Data.PurchaserReturnInfoData();

                        // An empty lbl_sales_info_id means a new return, so a new id is generated.
                        // A return loaded for browsing keeps its existing id.
                        p.pur_ret_info_id = (lbl_sales_info_id.Text == "" ? GenConfig.Config.genID() : lbl_sales_info_id.Text);
                        p.company_id = GenConfig.Config.comp_id;
                        p.dealer_id = lbl_dealer_id.Text;
                        p.Name = txt_customername.Text;
                        p.Phone = txt_phone.Text;
                        p.Address = txt_address.Text;
                        p.TIN = txt_tin.Text;
                        p.CST = txt_cst.Text;
                        p.purchaseGroup = GenConfig.Math.RetrunStingString(cmb_purchasegroupname.SelectedValue);
                        // The header stores the book id from lbl_book_id, not the title shown in
                        // txt_bookno.
                        p.book_no = lbl_book_id.Text;
                        // When DATEONLYSEARCH is on, the time part is dropped, to match the
                        // date-only picker set in Load.
                        p.date = GenConfig.Config.DATEONLYSEARCH == "0" ? dtp_purchasedate.Value : dtp_purchasedate.Value.Date;
                        p.amt_tot = totAmount.ToString();
                        p.discount = txt_discount.Text;
                        // Discount and round-off are saved as the text of their boxes, exactly as
                        // displayed.
                        p.roundoff = txt_round.Text;
                        p.remark = txt_remarks.Text;

                        // A non-empty result table counts as a saved header. An empty one stops
                        // the save before any detail row is written.
                        DataTable dt3 = InsertInfo(p);

                        if (dt3.Rows.Count != 0)
                        {
                            string pur_info_id = p.pur_ret_info_id;

                            // One detail object is reused for every row. Each field is set again
                            // per row, so nothing carries over from the previous row.
                            MethordLib.Data.PurchaseReturnDataData d = new MethordLib.Data.PurchaseReturnDataData();

                            d.company_id = GenConfig.Config.comp_id;
                            d.pur_ret_info_id = pur_info_id;
                            d.status = "Active";

                            ro = 0;

                            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                            {
                                // Blank rows are skipped, using the same test that built r_c.
                                if ((datagrdview_purchase["cell_id", i].Value != null) &&
                                    GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) != "")
                                {
                                    string SlNos = "";
                                    string Remarks = "";

                                    if (datagrdview_purchase["cell_slno", i].Value != null)
                                    {
                                        SlNos = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_slno", i].Value);
                                    }

                                    if (datagrdview_purchase["cell_remark", i].Value != null)
                                    {
                                        Remarks = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark", i].Value);
                                    }

                                    // The row index is zero-padded to three digits and added to
                                    // genID, so detail ids differ within one save. Example: row 7
                                    // gives "007", row 42 gives "042", row 150 gives "150".
                                    string con = (i > 9) ? ((i > 99) ? i.ToString() : ("0" + i.ToString())) : ("00" + i.ToString());

                                    d.item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value);
                                    // genID is called again for each row and suffixed with the row
                                    // index, so rows within one save differ in their last digits.
                                    d.pur_ret_data_id = GenConfig.Config.genID() + con;
                                    // qty, rate, tax % and cess go through RetrunStingInt, while
                                    // pk goes through RetrunFloat.
                                    d.qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_qty", i].Value);
                                    d.rate = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_rate", i].Value);
                                    d.tax_id = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_tax", i].Value);
                                    d.taxper = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_tax_per", i].Value);
                                    d.cess = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_cess", i].Value);
                                    d.rate1 = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_rate1", i].Value);
                                    d.batch = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_batch", i].Value);
                                    // The date cell holds the dialog's result or the reloaded
                                    // Exp_Date text, and RetrunDate converts either one.
                                    d.date = GenConfig.Math.RetrunDate(datagrdview_purchase["cell_date", i].Value);
                                    // Pack size keeps fractions, because it goes through
                                    // RetrunFloat.
                                    d.pk = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_pk", i].Value);
                                    d.slNos = SlNos;
                                    d.remark = Remarks;

                                    // The interstate flag is read once from the box at save time
                                    // and written on every detail row.
                                    d.ISIGST = cb_igst.Checked ? "YES" : "NO";

                                    // InsertData also receives the grid row index, which this
                                    // version ignores.
                                    if (InsertData(d, i) == true)
                                    {
                                        ro++;
                                    }
                                }
                            }

                            // The save succeeds only when every row with an item was inserted.
                            // Otherwise the detail rows under this id are deleted, but the header
                            // row stays.
                            if (ro == r_c)
                            {
                                // The note is saved first, then Saving_Completed clears the form,
                                // loads the next number and prints this note before the success
                                // message.
                                Saving_Completed(pur_info_id);
                                // The success message appears only after Saving_Completed has
                                // reset the form and run the print.
                                GenConfig.MyMessageBox.ShowMessage("Information Saved Successfully", "");
                            }
                            else
                            {
                                GenConfig.MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                                // Details already inserted under this id are removed through
                                // DeleteData; the header row stays.
                                DeleteData(GenConfig.Config.comp_id, pur_info_id);
                            }
                        }
                        else
                        {
                            // The header insert returned no rows, so no details were attempted and
                            // nothing needs removing.
                            GenConfig.MyMessageBox.ShowMessage("Saving Failed", "error");
                        }
                    }
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Necessary Data Not available", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Updates an existing note in place. It runs the same line checks as save, writes the
        /// header through PurchaserReturnInfoMethod.Update under lbl_sales_info_id, and inserts
        /// every item row again with fresh detail ids.
        /// </summary>
        private void update_bill()
        {
            try
            {
                int rr = 1;
                int ro = 0;
                int r_c = 0;

                for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                {
                    if (GenConfig.Config.ZEROAMOUNT == "0")
                    {
                        if ((datagrdview_purchase["cell_id", i].Value == null))
                        {
                            if ((datagrdview_purchase["cell_total", i].Value != null))
                            {
                                rr = 0;
                                GenConfig.MyMessageBox.ShowMessage(
                                    "Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!",
                                    "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            if ((datagrdview_purchase["cell_total", i].Value != null))
                            {
                                rr = 0;
                                GenConfig.MyMessageBox.ShowMessage(
                                    "Product Number :: " + (i + 1).ToString() + " is Invalid , No Product Selected !!!",
                                    "error");
                                datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                                break;
                            }
                        }
                        else if ((GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_total", i].Value) == 0))
                        {
                            rr = 0;
                            GenConfig.MyMessageBox.ShowMessage(
                                "Product Number :: " + (i + 1).ToString() + " is Invalid , No Rate Found !!!", "error");
                            datagrdview_purchase.CurrentCell = datagrdview_purchase["cell_sl", i];
                            break;
                        }
                    }

                    if ((datagrdview_purchase["cell_id", i].Value != null))
                    {
                        if ((datagrdview_purchase["cell_id", i].Value == null))
                        {
                            r_c++;
                        }
                        else if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) == "")
                        {
                            r_c++;
                        }
                        else
                        {
                            r_c++;
                        }
                    }
                }

                if (rr == 1)
                {
                    float totAmount = 0;
                    totAmount += GenConfig.Math.RetrunFloat(txt_total.Text);
                    totAmount += GenConfig.Math.RetrunFloat(txt_taxAmount.Text);

                    if (totAmount == 0)
                    {
                        GenConfig.MyMessageBox.ShowMessage("Choose Product Before Saving", "");
                    }
                    else
                    {
                        MethordLib.Data.PurchaseInfoData p = new MethordLib.Data.PurchaseInfoData();

                        // The header id is the loaded note's id, so the update targets the note
                        // currently on screen.
                        p.pur_info_id = lbl_sales_info_id.Text;
                        p.company_id = GenConfig.Config.comp_id;
                        p.dealer_id = lbl_dealer_id.Text;
                        p.Name = txt_customername.Text;
                        p.Phone = txt_phone.Text;
                        p.Address = txt_address.Text;
                        p.TIN = txt_tin.Text;
                        p.CST = txt_cst.Text;
                        p.purchaseGroup = GenConfig.Math.RetrunStingString(cmb_purchasegroupname.SelectedValue);
                        p.book_no = lbl_book_id.Text;
                        // The header date is the current time, not the value in the date picker.
                        p.date = System.DateTime.Now;
                        p.amt_tot = totAmount.ToString();
                        p.discount = txt_discount.Text;
                        p.roundoff = txt_round.Text;
                        p.remark = txt_remarks.Text;

                        DataTable dt3 = new DataTable();

                        // A non-empty result is taken as a successful update.
                        dt3 = MethordLib.Method.PurchaserReturnInfoMethod.Update(p);

                        if (dt3.Rows.Count != 0)
                        {
                            string ID = p.pur_info_id;

                            MethordLib.Data.PurchaseReturnDataData d = new MethordLib.Data.PurchaseReturnDataData();

                            d.company_id = GenConfig.Config.comp_id;
                            d.pur_ret_info_id = ID;
                            d.status = "Active";

                            ro = 0;

                            for (int i = 0; i < datagrdview_purchase.Rows.Count; i++)
                            {
                                if ((datagrdview_purchase["cell_id", i].Value != null) &&
                                    GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value) != "")
                                {
                                    string SlNos = "";
                                    string Remarks = "";

                                    if (datagrdview_purchase["cell_sl_no", i].Value != null)
                                    {
                                        SlNos = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_sl_no", i].Value);
                                    }

                                    if (datagrdview_purchase["cell_remark", i].Value != null)
                                    {
                                        Remarks = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark", i].Value);
                                    }

                                    string con = (i > 9) ? ((i > 99) ? i.ToString() : ("0" + i.ToString())) : ("00" + i.ToString());

                                    d.item_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", i].Value);
                                    d.pur_ret_data_id = GenConfig.Config.genID() + con;
                                    d.qty = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_qty", i].Value);
                                    d.rate = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_rate", i].Value);
                                    d.tax_id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_tax", i].Value);
                                    d.taxper = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_tax_per", i].Value);
                                    d.cess = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_cess", i].Value);
                                    d.batch = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_batch", i].Value);
                                    d.rate1 = GenConfig.Math.RetrunStingInt(datagrdview_purchase["cell_rate1", i].Value);
                                    d.date = GenConfig.Math.RetrunDate(datagrdview_purchase["cell_date", i].Value);
                                    d.pk = GenConfig.Math.RetrunFloat(datagrdview_purchase["cell_pk", i].Value);
                                    d.slNos = SlNos;
                                    d.remark = Remarks;

                                    d.ISIGST = cb_igst.Checked ? "YES" : "NO";

                                    if (InsertData(d, i) == true)
                                    {
                                        ro++;
                                    }
                                }
                            }

                            // On a full match it finishes through Saving_Completed, as a save
                            // does, but shows no success message. On a mismatch the details under
                            // this id are deleted through PurchaseDataMethod.Delete.
                            if (ro == r_c)
                            {
                                Saving_Completed(ID);
                            }
                            else
                            {
                                MethordLib.Method.PurchaseDataMethod.Delete(GenConfig.Config.comp_id, ID);
                                GenConfig.MyMessageBox.ShowMessage("Saving Failed Unknown Reason", "error");
                            }
                        }
                        else
                        {
                            GenConfig.MyMessageBox.ShowMessage("Saving Failed", "error");
                        }
                    }
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("Necessary Data Not available", "error");
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Closes the form; nothing is saved and nothing is asked.
        /// </summary>
        private void btn_exit_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prints the loaded note if there is one, otherwise the last one saved in this session,
        /// and otherwise reports that nothing is available.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // A loaded return takes priority. After that comes the last note saved in this
                // session.
                if (lbl_sales_info_id.Text != "")
                {
                    Print(lbl_sales_info_id.Text);
                }
                else if (print_ != "")
                {
                    Print(print_);
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");
                }

                // Focus then moves to the New button.
                btn__new.Select();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Prints one note. It builds four tables (company, heading, note header, note lines),
        /// writes each as an XML file with its schema, loads the Crystal report named by Report and
        /// passes it to frm_print. The files are written as MZ1 to MZ5 in table order, so that
        /// order must match the report.
        /// </summary>
        private void Print(String info_id)
        {
            // The heading table has one row. Heading fills "type", and the tc columns hold empty
            // strings.
            string[] colName = {"type", "tc1", "tc2", "tc3", "tc4", "tc5"};
            string tc1 = "";
            string tc2 = "";
            string tc3 = "";
            string tc4 = "";
            string tc5 = "";

            // tc1 to tc5 are empty. Only the heading ("DEBIT NOTE") in the type column carries meaning
            // to the report.
            String[] colValue = {Heading, tc1, tc2, tc3, tc4, tc5};

            DataSet ds = new DataSet();

            // Details of the logged-in company, written to MZ1.
            DataTable dt = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            DataTable dt2 = GenConfig.Data_Table.CovertToDataTable(colName, colValue);
            // The virtual PrintInfo and PrintData supply the header and the lines, so a derived
            // form prints its own records.
            DataTable dt_info_print = PrintInfo(info_id);
            DataTable dt_data_print = PrintData(info_id);

            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            ds.Tables.Add(dt_info_print);
            ds.Tables.Add(dt_data_print);

            // **** CREATTING XML SCHEMA OF ALL TABLE IN  DATA SET

            System.IO.StringWriter w = new System.IO.StringWriter();

            // WriteSchema puts the table's schema in the same XML, and true also writes any child
            // tables.
            dt.WriteXml(w, XmlWriteMode.WriteSchema, true);
            // Old XML files are deleted before new ones are written. The report reads these files,
            // so stale data from an earlier print would otherwise show.
            if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ1.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ3.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ4.xml");
                }
                catch
                {
                }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ5.xml");
                }
                catch
                {
                }
            }

            // MZ1 gets the company table. write_File receives the writer and just the file name.
            GenConfig.Config.write_File(w, "MZ1.xml");

            // A fresh writer for each table keeps each XML file to a single table.
            w = new System.IO.StringWriter();
            dt2.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ2.xml");

            w = new System.IO.StringWriter();
            dt_info_print.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ3.xml");

            w = new System.IO.StringWriter();
            dt_data_print.WriteXml(w, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(w, "MZ4.xml");
            // The same StringWriter is written twice, so MZ5.xml gets the same detail data as
            // MZ4.xml.
            GenConfig.Config.write_File(w, "MZ5.xml");

            // **** OPEN VIEVER WINDOW TO SHOW REPORTS

            ReportDocument rd_current = new ReportDocument();

            // The report path is relative to the working directory, not the executable's folder.
            rd_current.Load("Print\\" + Report + ".rpt");
            // Refresh makes the report drop cached data before it is printed.
            rd_current.Refresh();
            GenConfig.frm_print.PrintNow(rd_current);

            // The report document is released once PrintNow returns.
            rd_current.Dispose();
        }

        #region Purchase or return

        // New Purchase (frm_Purchase) is this form with the purchase calls: it overrides these.

        protected virtual string Heading { get { return "DEBIT NOTE"; } }

        /// <summary>
        /// Name of the .rpt file loaded from the Print folder; a derived form can override it to
        /// use another layout.
        /// </summary>
        protected virtual string Report { get { return "PurchaseReturn"; } }

        /// <summary>
        /// Reads the last number in the book for this company. load_new shows the value it reads as
        /// the number for a new note.
        /// </summary>
        protected virtual DataTable LastNo(string company_id, string book_id)
        {
            return MethordLib.Method.PurchaserReturnInfoMethod.select_lastPurchaseNo(company_id, book_id);
        }

        /// <summary>
        /// Writes the header. The caller treats any returned row as success.
        /// </summary>
        protected virtual DataTable InsertInfo(MethordLib.Data.PurchaserReturnInfoData p)
        {
            return MethordLib.Method.PurchaserReturnInfoMethod.Insert(p);
        }

        /// <summary>
        /// Writes one detail row and reports success or failure back to the save loop.
        /// </summary>
        protected virtual bool InsertData(MethordLib.Data.PurchaseReturnDataData d, int row)
        {
            return MethordLib.Method.PurchaseReturnDataMethod.Insert(d);
        }

        /// <summary>
        /// Removes the detail rows of a note whose detail inserts did not all succeed.
        /// </summary>
        protected virtual void DeleteData(string company_id, string info_id)
        {
            MethordLib.Method.PurchaseReturnDataMethod.Delete(company_id, info_id);
        }

        /// <summary>
        /// Header data for printing, looked up by note id and company.
        /// </summary>
        protected virtual DataTable PrintInfo(string info_id)
        {
            return MethordLib.PrintMethod.PurchaseReturn.Info(info_id, GenConfig.Config.comp_id);
        }

        /// <summary>
        /// Line data for printing; Print writes it to both MZ4 and MZ5.
        /// </summary>
        protected virtual DataTable PrintData(string info_id)
        {
            return MethordLib.PrintMethod.PurchaseReturn.Data(info_id, GenConfig.Config.comp_id);
        }

        /// <summary>
        /// Looks a note up by company, book, purchase group and number. loadOLDdata reads only the
        /// first row.
        /// </summary>
        protected virtual DataTable BillByNo(string company_id, string book_id, string group, string bill_no)
        {
            return MethordLib.Method.PurchaserReturnInfoMethod.SelectPurchaseReturnInfoByBillNo(company_id, book_id, group, bill_no);
        }

        /// <summary>
        /// Detail rows of a note. DisplayGrid reads item, quantity, rates, tax, cess, batch,
        /// serials, remark, expiry date and discount from them.
        /// </summary>
        protected virtual DataTable BillLines(string company_id, string info_id)
        {
            return MethordLib.Method.PurchaserReturnInfoMethod.Select_PurchaseData(company_id, info_id);
        }

        #endregion

        #region NEXT - PREVIOUS

        /// <summary>
        /// Steps back one number and loads it. txt_billNos changes only when loadOLDdata returns
        /// true.
        /// </summary>
        private void btn_prevouse_Click(object sender, EventArgs e)
        {
            try
            {
                int bill_no = 0;
                if (txt_billNos.Text != "")
                {
                    // Example: "5" loads 4. "1" or empty text does nothing.
                    bill_no = (int)GenConfig.Math.RetrunInt(txt_billNos.Text);
                }

                // Previous stops at bill 1. Next has no upper limit and relies on loadOLDdata
                // reporting a missing number.
                if (bill_no > 1)
                {
                    bill_no = bill_no - 1;
                    if (loadOLDdata(bill_no))
                    {
                        txt_billNos.Text = bill_no.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Loads a note by number into the form. Returns true when a row was found, active or not,
        /// and false when none was found or an error occurred.
        /// </summary>
        private bool loadOLDdata(int bill_no)
        {
            try
            {
                bool rs = false;
                // The group key comes from the drop-down, so a note is found only under the group
                // currently selected. With nothing selected, ToString throws and the catch returns
                // false.
                DataTable dt2 = BillByNo(GenConfig.Config.comp_id,
                                                                                       lbl_book_id.Text,
                                                                                       cmb_purchasegroupname.
                                                                                           SelectedValue.ToString(),
                                                                                       bill_no.ToString());
                if (dt2.Rows.Count != 0)
                {
                    String active_status = dt2.Rows[0]["status"].ToString();

                    // Only active returns are loaded. Inactive ones return true with a message, so
                    // the navigator still moves to that number.
                    if (active_status == "Active")
                    {

                        // The dealer id is read first, to choose the mode below.
                        lbl_dealer_id.Text = dt2.Rows[0]["dealer_id"].ToString();
                        // An empty or "0" dealer id means a cash purchase. The toggle order makes
                        // sure CheckedChanged fires and ends in the right mode. Both branches
                        // clear the fields through reset_customer, so the saved values must be
                        // filled in after this block.
                        if (lbl_dealer_id.Text == "" || lbl_dealer_id.Text == "0")
                        {
                            cb_dealer.Checked = false;
                            cb_dealer.Checked = true;
                        }
                        else
                        {
                            cb_dealer.Checked = true;
                            cb_dealer.Checked = false;
                        }
                        // The saved party fields are written after the mode switch, because the
                        // switch clears them.
                        txt_customername.Text = dt2.Rows[0]["Name"].ToString();
                        txt_phone.Text = dt2.Rows[0]["Phone"].ToString();
                        txt_address.Text = dt2.Rows[0]["Address"].ToString();
                        // The stored number replaces the navigator's text directly.
                        txt_billNos.Text = dt2.Rows[0]["pur_ret_no"].ToString();
                        txt_tin.Text = dt2.Rows[0]["tin"].ToString();
                        txt_cst.Text = dt2.Rows[0]["cst"].ToString();
                        // lbl_dealer_id is set again here because entering cash mode in the block
                        // above clears it.
                        lbl_dealer_id.Text = dt2.Rows[0]["dealer_id"].ToString();
                        txt_remarks.Text = dt2.Rows[0]["remark"].ToString();
                        // The date text is parsed with the current culture's settings.
                        dtp_purchasedate.Value = System.DateTime.Parse(dt2.Rows[0]["date"].ToString());
                        string invoice_id = dt2.Rows[0]["pur_ret_info_id"].ToString();
                        // Setting the discount runs txt_discount_TextChanged before the lines are
                        // in the grid. DisplayGrid's total_Calculate then redoes the net and grand
                        // totals once the lines are there.
                        txt_discount.Text = dt2.Rows[0]["discount"].ToString();
                        // Storing the id marks the form as showing a saved note, which save and
                        // print both read.
                        lbl_sales_info_id.Text = dt2.Rows[0]["pur_ret_info_id"].ToString();
                        rs = true;
                        DataTable dt3 = BillLines(GenConfig.Config.comp_id,
                                                                                              invoice_id);
                        DisplayGrid(dt3);
                    }
                    else
                    {
                        // An inactive note is not shown, but true is still returned, so the
                        // navigator moves past it.
                        rs = true;
                        GenConfig.MyMessageBox.ShowMessage("Selected " + Text + " Can't Editable.", "error");
                    }
                }
                else
                {
                    // Nothing found, so false is returned and the caller leaves the number as it
                    // was.
                    datagrdview_purchase.DataSource = null;
                    GenConfig.MyMessageBox.ShowMessage(Text + " Information Not Found.", "error");
                    rs = false;
                }
                return rs;
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Replaces the grid with the saved lines and then recomputes the footer.
        /// </summary>
        private void DisplayGrid(DataTable dt1)
        {
            try
            {
                // The grid is emptied first, so row i added below is always at index i.
                datagrdview_purchase.Rows.Clear();
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    datagrdview_purchase.Rows.Add();

                    // The rows are filled directly, which fires CellValueChanged and recalculates
                    // each row as it is filled. total_Calculate then runs once more at the end.
                    datagrdview_purchase["cell_sl", i].Value = (i + 1).ToString();
                    datagrdview_purchase["cell_barcode", i].Value = "";
                    datagrdview_purchase["cell_id", i].Value = dt1.Rows[i]["item_id"].ToString();
                    datagrdview_purchase["cell_item", i].Value = dt1.Rows[i]["item_name"].ToString();
                    datagrdview_purchase["cell_qty", i].Value = dt1.Rows[i]["qty"].ToString();
                    // The stored rate is placed here, but the later writes to cell_rate1 and
                    // cell_discount run CellValueChanged. The hidden cell_rate therefore ends as
                    // rate1 minus discAmt. Example: rate1 100 and discAmt 10 leave cell_rate at
                    // 90.00.
                    datagrdview_purchase["cell_rate", i].Value = dt1.Rows[i]["rate"].ToString();
                    datagrdview_purchase["cell_rate1", i].Value = dt1.Rows[i]["rate1"].ToString();
                    datagrdview_purchase["cell_date", i].Value = dt1.Rows[i]["Exp_Date"].ToString();
                    // MRP is filled from rate1 on reload, because the stored detail data carries
                    // no MRP of its own.
                    datagrdview_purchase["cell_mrp", i].Value = dt1.Rows[i]["rate1"].ToString();
                    datagrdview_purchase["cell_tax", i].Value = dt1.Rows[i]["tax_id"].ToString();
                    datagrdview_purchase["cell_tax_per", i].Value = dt1.Rows[i]["taxper"].ToString();
                    datagrdview_purchase["cell_cess", i].Value = dt1.Rows[i]["cess"].ToString();
                    datagrdview_purchase["cell_batch", i].Value = dt1.Rows[i]["batch"].ToString();
                    datagrdview_purchase["cell_slno", i].Value = dt1.Rows[i]["slNos"].ToString();
                    datagrdview_purchase["cell_remark", i].Value = dt1.Rows[i]["remark"].ToString();
                    datagrdview_purchase["cell_discount", i].Value = dt1.Rows[i]["discAmt"].ToString();
                }
                // One final footer pass after all the rows are in.
                total_Calculate();
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// Steps forward one number. An empty or non-numeric box gives 0, and then nothing happens.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            try
            {
                int bill_no = 0;
                if (txt_billNos.Text != "")
                {
                    try
                    {
                        bill_no = (int)GenConfig.Math.RetrunInt(txt_billNos.Text);
                    }
                    catch
                    {
                        bill_no = 0;
                    }

                }
                if (bill_no != 0)
                {
                    // Example: "7" asks for 8. If 8 is missing, loadOLDdata reports it and the box
                    // stays at 7.
                    bill_no = bill_no + 1;
                    if (loadOLDdata(bill_no))
                    {
                        txt_billNos.Text = bill_no.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        #endregion NEXT - PREVIOUS

        /// <summary>
        /// Starts a new note without saving. It clears the grid, runs load_new, adds the blank row,
        /// and zeroes the discount and the footer.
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
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(Text, ex.Message);
            }
        }

        /// <summary>
        /// When the text is not an int, the new-entry number is put back. Setting the text raises
        /// this handler once more, and the numeric value then passes.
        /// </summary>
        private void txt_billNos_TextChanged(object sender, EventArgs e)
        {
            if (txt_billNos.Text != "")
            {
                try
                {
                    int i_v = int.Parse(txt_billNos.Text);
                }
                catch
                {
                    // Non-numeric text is replaced by the current new-entry number.
                    txt_billNos.Text = lbl_purchase_number.Text;
                }
            }
        }

        private void cb_igst_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_igst.Checked)
            {
                // The state list opens on every tick, even when its result is not used because the
                // tax number already has six or more characters.
                String state = GenConfig.frm_stateList.show();
                // A tax number of 6 or more characters is kept. Shorter text is replaced by the
                // chosen state, or cleared when the box is unticked.
                if (txt_tin.TextLength < 6)
                {
                    txt_tin.Text = state;
                }
            }
            else
            {
                if (txt_tin.TextLength < 6)
                {
                    txt_tin.Text = "";
                }
            }
        }

        /// <summary>
        /// Opens the return search and loads the chosen number.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            string no_d = frm_search_return.Show();
            // "0" or an empty result means the search was cancelled.
            if (no_d != "0" && no_d != "")
            {
                // The result text is converted with RetrunInt, and a successful load then sets the
                // navigator box.
                int bill_no = (int)GenConfig.Math.RetrunInt(no_d);
                if (loadOLDdata(bill_no))
                {
                    txt_billNos.Text = bill_no.ToString();
                }
                // Focus moves to New once a number was chosen, whether or not it loaded.
                btn__new.Select();
            }
        }

        #region Keyboard

        /// <summary>
        /// Offers two optional input aids. With WINDOWSKEYBOARD "1" the Windows on-screen keyboard
        /// opens on any click. With SOFTKEYBOARD "1" an in-app keyboard edits the text, unless the
        /// box is read-only. The click handlers for phone, address, tax number, LN and remarks
        /// follow the same pattern.
        /// </summary>
        private void txt_customername_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_customername.ReadOnly)
                {
                    return;
                }
                txt_customername.Text = GenConfig.frmKeyboard.show(txt_customername.Text);
            }
        }

        /// <summary>
        /// Same pattern for the phone box. It is read-only in dealer mode, so the soft keyboard
        /// acts on it only in cash mode.
        /// </summary>
        private void txt_phone_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_phone.ReadOnly)
                {
                    return;
                }
                txt_phone.Text = GenConfig.frmKeyboard.show(txt_phone.Text);
            }
        }

        /// <summary>
        /// Same pattern for the address box, which is likewise editable only in cash mode.
        /// </summary>
        private void txt_address_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_address.ReadOnly)
                {
                    return;
                }
                txt_address.Text = GenConfig.frmKeyboard.show(txt_address.Text);
            }
        }

        /// <summary>
        /// Same pattern for the tax number. A value entered here can change the cess rule for lines
        /// added later.
        /// </summary>
        private void txt_tin_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_tin.ReadOnly)
                {
                    return;
                }
                txt_tin.Text = GenConfig.frmKeyboard.show(txt_tin.Text);
            }
        }

        /// <summary>
        /// Same pattern for the LN box.
        /// </summary>
        private void txt_cst_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_cst.ReadOnly)
                {
                    return;
                }
                txt_cst.Text = GenConfig.frmKeyboard.show(txt_cst.Text);
            }
        }

        /// <summary>
        /// Same pattern for the remarks box. Nothing here makes it read-only, so the soft keyboard
        /// applies whenever it is switched on.
        /// </summary>
        private void txt_remarks_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_remarks.ReadOnly)
                {
                    return;
                }
                txt_remarks.Text = GenConfig.frmKeyboard.show(txt_remarks.Text);
            }
        }

        /// <summary>
        /// Touch entry for the grid. Clicking a column opens the matching picker or keypad when its
        /// config switch is on, and writes the result into the current row. For keypad columns it
        /// then runs the end-of-edit logic and sends Enter. Any failure is swallowed silently.
        /// </summary>
        private void datagrdview_purchase_Click(object sender, EventArgs e)
        {
            try
            {
                int x = datagrdview_purchase.CurrentCell.RowIndex;
                int y = datagrdview_purchase.CurrentCell.ColumnIndex;


                String columnName = datagrdview_purchase.Columns[datagrdview_purchase.CurrentCell.ColumnIndex].Name;
                // With IMAGE "1", clicking the item cell picks an item from images and fills the
                // row as the key picker does.
                if (columnName == "cell_item" && GenConfig.Config.IMAGE == "1")
                {
                    // The image picker's result is written to the id as returned, and a new batch
                    // value is set straight away.
                    datagrdview_purchase["cell_id", x].Value = frm_ItemImages.showNow();
                    datagrdview_purchase["cell_batch", x].Value = GenConfig.Config.GetHexa();

                    String id = GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", x].Value);
                    int large = 0;

                    if (large == 0)
                    {
                        // Rates come through PurchaseDataMethod, as in the key picker.
                        DataTable dt_rate = MethordLib.Method.PurchaseDataMethod.SelectLastRate(id, GenConfig.Config.comp_id);
                        if (dt_rate.Rows.Count != 0)
                        {
                            String mrp = dt_rate.Rows[0]["MRP"].ToString();
                            String itm_name = dt_rate.Rows[0]["item_name"].ToString();
                            String pRate = dt_rate.Rows[0]["rate"].ToString();
                            String tax_grp_id = dt_rate.Rows[0]["tax_grp_id"].ToString();
                            String tax_percentage = dt_rate.Rows[0]["tax_percentage"].ToString();
                            String purAt = dt_rate.Rows[0]["purchaseAt"].ToString();

                            datagrdview_purchase["cell_mrp", x].Value = mrp;
                            datagrdview_purchase["cell_rate1", x].Value = dt_rate.Rows[0]["rate1"].ToString();

                            datagrdview_purchase["cell_item", x].Value = itm_name;

                            if (pRate != "")
                            {
                                datagrdview_purchase["cell_rate", x].Value = pRate;
                            }
                            else
                            {
                                datagrdview_purchase["cell_rate", x].Value = purAt;
                            }

                            datagrdview_purchase["cell_tax", x].Value = tax_grp_id;
                            datagrdview_purchase["cell_tax_per", x].Value = tax_percentage;

                            if (((cb_igst.Checked) && (GenConfig.Config.INTRACESS == "1")) || ((txt_tin.Text.Length >= 3) && (GenConfig.Config.INTRACESS == "1")))
                            {
                                datagrdview_purchase["cell_cess", x].Value = "0";
                            }
                            else
                            {
                                DataTable dt_cess =
                                    MethordLib.Method.TaxGroupMethod.SelectTaxGroup(tax_grp_id,
                                                                                   GenConfig.Config.comp_id);
                                if (dt_cess.Rows.Count != 0)
                                {
                                    datagrdview_purchase["cell_cess", x].Value =
                                        dt_cess.Rows[0]["cess"].ToString();
                                }
                                else
                                {
                                    datagrdview_purchase["cell_cess", x].Value = "0";
                                }
                            }

                            datagrdview_purchase["cell_qty", x].Value = 1.ToString();
                            datagrdview_purchase["cell_pk", x].Value = 1.ToString();
                        }
                    }

                    // The rows are renumbered after the fill.
                    row_number();
                }
                else if (columnName == "cell_remark" && GenConfig.Config.SOFTKEYBOARD == "1")
                {
                    // The remark is edited on the full keyboard, not on the numeric keypad.
                    datagrdview_purchase["cell_remark", x].Value =
                        GenConfig.frmKeyboard.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_remark", x].Value));

                    // CellEndEdit is called with null args, so it works on the current cell, and
                    // the Enter sent next moves on.
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_barcode" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_barcode", x].Value =
                        GenConfig.frmKeyboard.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_barcode", x].Value));
                    // For the barcode, this runs the full lookup on the typed code, just as a
                    // scanned code does when its edit ends.
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_pk" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_pk", x].Value =
                       GenConfig.frmKeyboard.show(
                       GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_pk", x].Value));
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_qty" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    // Numeric columns use the numeric keypad. For quantity, rate, discount amount,
                    // tax and cess, the write raises CellValueChanged, so the line recalculates
                    // before the end-of-edit call.
                    datagrdview_purchase["cell_qty", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_qty", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_rate1" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_rate1", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_rate1", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_discount" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_discount", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_discount", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_disc_per" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    // A percentage typed here is not turned into an amount by this write; that
                    // happens when the cell is left.
                    datagrdview_purchase["cell_disc_per", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_disc_per", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_mrp" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    // MRP is display data; no calculation and no saved field reads it.
                    datagrdview_purchase["cell_mrp", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_mrp", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_tax_per" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_tax_per", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_tax_per", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_cess" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    datagrdview_purchase["cell_cess", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_cess", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_total" && GenConfig.Config.SOFTKEYPAD == "1")
                {
                    // A keyed total replaces the cell's text but does not change the footer, which
                    // sums quantity × rate. The next calculate for the row overwrites it.
                    datagrdview_purchase["cell_total", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_total", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_slno")
                {
                    // Serial numbers come from the serial dialog, with no end-of-edit call and no
                    // Enter.
                    datagrdview_purchase["cell_slno", x].Value =
                        frm_Serial.Show();
                }
                else if (columnName == "cell_batch")
                {
                    // Batch is edited on the numeric keypad whenever the cell is clicked, with no
                    // config switch.
                    datagrdview_purchase["cell_batch", x].Value =
                        GenConfig.frmKeyboardNewmeric.show(
                            GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_batch", x].Value), "");
                    datagrdview_purchase_CellEndEdit(sender, null);
                    SendKeys.Send("{ENTER}");
                }
                else if (columnName == "cell_date")
                {
                    // The date cell takes the date dialog's result, as the key picker does.
                    datagrdview_purchase["cell_date", x].Value =
                        frm_Date.show();
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Appends a blank row only when the last row holds an item, then renumbers.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // A new row is added only when the last row already holds an item, so there is never
            // more than one empty tail row.
            if (GenConfig.Math.RetrunStingString(datagrdview_purchase["cell_id", datagrdview_purchase.Rows.Count - 1].Value) != "")
            {
                datagrdview_purchase.Rows.Add();
                row_number();
            }
        }

        /// <summary>
        /// After a Yes, removes the current row, keeps one blank row if the grid is left empty,
        /// renumbers and refreshes the footer. Errors, such as having no current row, are ignored.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Conform Remove ?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Error) ==
                DialogResult.Yes)
            {
                try
                {
                    int index = datagrdview_purchase.CurrentRow.Index;
                    datagrdview_purchase.Rows.RemoveAt(index);

                    if (datagrdview_purchase.Rows.Count == 0)
                    {
                        datagrdview_purchase.Rows.Add();
                    }

                    row_number();
                    total_Calculate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// With DATEPICKER "1", pressing the mouse on the enabled picker replaces its value with
        /// the calendar dialog's result.
        /// </summary>
        private void dtp_purchasedate_MouseDown(object sender, MouseEventArgs e)
        {
            if (dtp_purchasedate.Enabled && GenConfig.Config.DATEPICKER == "1")
            {
                dtp_purchasedate.Value = GenConfig.frmCalender.show();
            }
        }
    }
}
