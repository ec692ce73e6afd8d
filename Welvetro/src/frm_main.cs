/*
 * Sets up the main window when it loads: it runs captions through a word lookup, sets fonts, shows
 * or hides menu items based on configuration and an add-on check, and may offer to reset the token
 * or day number. frm_main_Load calls the setup steps in a fixed order. The language pass gives
 * most controls a new font, so the steps that set specific fonts run after it. The static dval
 * table is the only state shared between methods: Oldvalues writes it and Load_Dues reads it into
 * the p and r labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welvetro
{
    public partial class frm_main : Form
    {
        String input_code;
        /// <summary>
        /// Static, so one table is shared by every instance of this form. frm_main_Load replaces it
        /// with an empty table, Oldvalues overwrites it with query results, and Load_Dues only
        /// reads it.
        /// </summary>
        public static System.Data.DataTable dval;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem masterToolStripMenuItem;
        private ToolStripMenuItem inventoryToolStripMenuItem;
        private ToolStripMenuItem salesToolStripMenuItem;
        private ToolStripMenuItem newSalesToolStripMenuItem;
        private ToolStripMenuItem salesReturnToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem billReprintToolStripMenuItem;
        private ToolStripMenuItem cancelBillToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem newInvoiceToolStripMenuItem;
        private ToolStripMenuItem invoiceReprintToolStripMenuItem;
        private ToolStripMenuItem purchaseToolStripMenuItem;
        private ToolStripMenuItem newPurchaseToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem;
        private ToolStripMenuItem accountsToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem administrationToolStripMenuItem;
        private ToolStripMenuItem dataToolStripMenuItem;
        private ToolStripMenuItem backupToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripMenuItem userManagementToolStripMenuItem;
        private ToolStripMenuItem configToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutRaltavoToolStripMenuItem;
        private ToolStripMenuItem aboutWelvetroToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem taxGroupToolStripMenuItem;
        private ToolStripMenuItem itemGroupToolStripMenuItem;
        private ToolStripMenuItem purchaseGroupToolStripMenuItem;
        private ToolStripMenuItem salesGroupToolStripMenuItem;
        private ToolStripMenuItem stockItemsToolStripMenuItem;
        private ToolStripMenuItem booksToolStripMenuItem;
        private ToolStripMenuItem dealerToolStripMenuItem;
        private ToolStripMenuItem customerToolStripMenuItem;
        private ToolStripMenuItem companyInfoToolStripMenuItem;
        private ToolStripMenuItem incomeToolStripMenuItem;
        private ToolStripMenuItem expenceToolStripMenuItem;
        private ToolStripMenuItem customerSettlementToolStripMenuItem;
        private ToolStripMenuItem dealerSettlementToolStripMenuItem;
        private ToolStripMenuItem generalAccountsToolStripMenuItem;
        private ToolStripMenuItem capitalToolStripMenuItem;
        private ToolStripMenuItem salesReportToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem generalReportToolStripMenuItem;
        private ToolStripMenuItem detailedReportToolStripMenuItem;
        private ToolStripMenuItem salesDetailedReportToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem2;
        private ToolStripMenuItem generalReportToolStripMenuItem1;
        private ToolStripMenuItem detailedRepoortToolStripMenuItem;
        private ToolStripMenuItem billSearchToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem1;
        private ToolStripMenuItem balanceToolStripMenuItem;
        private ToolStripMenuItem statiticsToolStripMenuItem;
        private ToolStripMenuItem accountToolStripMenuItem;
        private ToolStripMenuItem statementToolStripMenuItem;
        private ToolStripMenuItem userToolStripMenuItem;
        private ToolStripMenuItem loginReportToolStripMenuItem;
        private ToolStripMenuItem editingReportToolStripMenuItem;
        private ToolStripMenuItem errorLogToolStripMenuItem;
        private ToolStripMenuItem employeeToolStripMenuItem;
        private ToolStripMenuItem employeesToolStripMenuItem;
        private ToolStripMenuItem salaryToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem3;
        private ToolStripMenuItem statementsToolStripMenuItem;
        private ToolStripMenuItem accountBookToolStripMenuItem;
        private ToolStripMenuItem customerToolStripMenuItem1;
        private ToolStripMenuItem dealerToolStripMenuItem1;
        private ToolStripMenuItem employeeToolStripMenuItem1;
        private ToolStripMenuItem trailBalanceToolStripMenuItem;
        private ToolStripMenuItem profitAndLossToolStripMenuItem;
        private ToolStripMenuItem balanceSheetToolStripMenuItem;
        private ToolStripMenuItem statementToolStripMenuItem1;
        private ToolStrip toolStrip1;
        private Panel panel1;
        private StatusStrip statusStrip1;
        private Panel panel2;
        private Panel panel3;
        private MonthCalendar monthCalendar1;
        private Label lbl_time;
        private ToolStripProgressBar progress_bar_bottom;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton6;
        private ToolStripMenuItem saveBackupToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Panel panel5;
        private Panel panel4;
        private Panel panel6;
        private Label label2;
        private Label label3;
        private ToolStripMenuItem changePasswordToolStripMenuItem;
        private ToolStripMenuItem dayBookToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem;
        private Timer timer1;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem taxReportToolStripMenuItem;
        private ToolStripMenuItem salesToolStripMenuItem1;
        private ToolStripMenuItem salesReturnToolStripMenuItem1;
        private ToolStripMenuItem purchaseToolStripMenuItem1;
        private ToolStripMenuItem purchaseReturnToolStripMenuItem1;
        private ToolStripMenuItem advancedToolStripMenuItem;
        private ToolStripMenuItem profitStatementToolStripMenuItem;
        private ToolStripMenuItem reorderStatementToolStripMenuItem;
        private ToolStripMenuItem pendingPaymentsToolStripMenuItem;
        private ToolStripMenuItem pendingReceiptsToolStripMenuItem;
        private ToolStripMenuItem gSTR1ToolStripMenuItem;
        private Panel panel7;
        /// <summary>
        /// Load_Dues fills the r labels from row 1 and the p labels from row 0 of dval. Columns
        /// PZero, POne, PTwo and PThree go to the labels numbered 1 to 4.
        /// </summary>
        private Label r4;
        private Label p4;
        private Label label13;
        private Label r3;
        private Label p3;
        private Label label16;
        private Label r2;
        private Label p2;
        private Label label10;
        private Label r1;
        private Label p1;
        private Label label7;
        private Label label4;
        private Label label1;
        private Label Days;
        private Timer timer2;
        private Button btn_refresh;
        private ToolStripMenuItem trailBalanceToolStripMenuItem1;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem changeRegistrationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem cashTransferToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem salesReturnSearchToolStripMenuItem;
        private ToolStripMenuItem purchaseSearchToolStripMenuItem;
        private ToolStripMenuItem purchaseReturnSearchToolStripMenuItem;
        private ToolStripMenuItem generateBarcodeToolStripMenuItem;
        private ToolStripMenuItem customerGroupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem taxReportByDateToolStripMenuItem;
        private ToolStripMenuItem canceledBillsToolStripMenuItem;
        private ToolStripMenuItem newOrderToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem tool_production;
        private ToolStripMenuItem newManufacturingToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripMenuItem productionReportSalesToolStripMenuItem;
        private ToolStripMenuItem conceptionReportPurchaseToolStripMenuItem;
        private ToolStripMenuItem summeryReportToolStripMenuItem;
        private ToolStripMenuItem productionCancelToolStripMenuItem;
        private ToolStripMenuItem estimate2ToolStripMenuItem;
        private ToolStripMenuItem estimate2SearchToolStripMenuItem;
        private ToolStripMenuItem orderSearchToolStripMenuItem;
        private ToolStripMenuItem summeryToolStripMenuItem;
        private ToolStripMenuItem agedReportToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem customerToolStripMenuItem2;
        private ToolStripMenuItem customerSearchToolStripMenuItem;
        private ToolStripMenuItem customerSalesSearchToolStripMenuItem;
        private ToolStripMenuItem customerProductSearchToolStripMenuItem;
        private ToolStripMenuItem dealerToolStripMenuItem2;
        private ToolStripMenuItem dealerSearchToolStripMenuItem;
        private ToolStripMenuItem dealerPurchaseSearchToolStripMenuItem;
        private ToolStripMenuItem dealerProductSearchToolStripMenuItem;
        private ToolStripMenuItem itemSearchToolStripMenuItem;
        private ToolStripMenuItem addonsToolStripMenuItem;
        private ToolStripMenuItem productionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem purchaseToolStripMenuItem2;
        private ToolStripMenuItem purchaseToolStripMenuItem3;
        private ToolStripMenuItem salesToolStripMenuItem2;
        private ToolStripMenuItem balanceBatchWiseToolStripMenuItem;
        private ToolStripMenuItem alocateToolStripMenuItem;
        private ToolStripMenuItem payNowToolStripMenuItem;
        private ToolStripMenuItem serialNumberSearchToolStripMenuItem;
        private ToolStripMenuItem serviceToolStripMenuItem;
        private ToolStripMenuItem customersToolStripMenuItem;
        private ToolStripMenuItem itemsToolStripMenuItem;
        private ToolStripMenuItem customersToolStripMenuItem2;
        private ToolStripMenuItem serviceToolStripMenuItem1;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem updateStatusToolStripMenuItem;
        private ToolStripMenuItem returnToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem1;
        private ToolStripMenuItem workAlocationToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem1;
        private ToolStripMenuItem pendingsToolStripMenuItem;
        private ToolStripMenuItem customersToolStripMenuItem1;
        private ToolStripMenuItem serviceToolStripMenuItem2;
        private ToolStripMenuItem customerStatementToolStripMenuItem;
        private ToolStripMenuItem dealerPurchaseStatementToolStripMenuItem;
        private ToolStripMenuItem stockItemPhotosToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem summeryToolStripMenuItem1;
        private ToolStripMenuItem importDataToolStripMenuItem;
        private ToolStripMenuItem statementBasicToolStripMenuItem;
        private ToolStripMenuItem detailedReportToolStripMenuItem1;
        private ToolStripMenuItem vATReportToolStripMenuItem;
        private ToolStripMenuItem taxReportByMonthToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem purchaseTaxByDayToolStripMenuItem;
        private ToolStripMenuItem purchaseTaxByMonthToolStripMenuItem;
        private ToolStripMenuItem productSearchToolStripMenuItem;
        private ToolStripMenuItem printBarcodeToolStripMenuItem;
        private ToolStripMenuItem dailyReportToolStripMenuItem;
        private ToolStripMenuItem salesReportToolStripMenuItem1;
        private ToolStripMenuItem detailedReportToolStripMenuItem2;
        private ToolStripMenuItem summeryToolStripMenuItem2;
        private ToolStripMenuItem daySetupToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem issueReceiptToolStripMenuItem;
        private ToolStripMenuItem editSearchToolStripMenuItem;
        private ToolStripMenuItem estimateAnalysisReportToolStripMenuItem;
        private ToolStripMenuItem lostSalesReportToolStripMenuItem;
        private ToolStripMenuItem lostSalesItemwiseReportToolStripMenuItem;
        private ToolStripMenuItem purchaseSalesAnalysisGraphToolStripMenuItem;
        private ToolStripMenuItem traidingAccountToolStripMenuItem;
        private ToolStripMenuItem bankSatementsToolStripMenuItem;
        private ToolStripMenuItem bankStatmentToolStripMenuItem;
        private ToolStripMenuItem profitAndLossToolStripMenuItem1;
        private ToolStripMenuItem balanceSheetToolStripMenuItem1;
        private ToolStripMenuItem cashFlowStatementToolStripMenuItem;
        private ToolStripMenuItem cashFlowDaywiseToolStripMenuItem;
        private ToolStripMenuItem cashFlowMonthwiseToolStripMenuItem;
        private ToolStripMenuItem importLanguageToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem customerReceiptStatementToolStripMenuItem;
        private ToolStripMenuItem dealerReceiptStatementToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem remarkSummeryToolStripMenuItem;
        private ToolStripMenuItem remarkDetailedToolStripMenuItem;
        private ToolStripButton toolStripButton13;
        private ToolStripMenuItem statementWithBalanceToolStripMenuItem;
        private ToolStripMenuItem cESSReportToolStripMenuItem;
        private ToolStripMenuItem kCessToolStripMenuItem;
        private ToolStripMenuItem kToolStripMenuItem;
        private ToolStripMenuItem purchaseTaxByInvoiceToolStripMenuItem;
        private ToolStripMenuItem serviceTypeMasterToolStripMenuItem;
        private ToolStripMenuItem serviceRemarkToolStripMenuItem;
        private ToolStripMenuItem serviceStatusToolStripMenuItem;
        private ToolStripMenuItem categoryTableToolStripMenuItem;
        private ToolStripMenuItem customerMasterToolStripMenuItem;
        private ToolStripMenuItem serviceMasterToolStripMenuItem;
        private ToolStripMenuItem productionToolStripMenuItem1;
        private ToolStripMenuItem statementReportToolStripMenuItem;
        private ToolStripMenuItem serviceInformationToolStripMenuItem;
        private ToolStripMenuItem chartToolStripMenuItem;
        private ToolStripMenuItem salesChartAmountToolStripMenuItem;
        private ToolStripMenuItem salesPieChartproductWiseToolStripMenuItem;
        private ToolStripMenuItem salesTaxPieChartToolStripMenuItem;
        private ToolStripMenuItem purchaseChartAmountWiseToolStripMenuItem;
        private ToolStripMenuItem purchasePieChartProductWiseToolStripMenuItem;
        private ToolStripMenuItem purchaseTaxPieChartToolStripMenuItem;
        private ToolStripMenuItem pOSToolStripMenuItem;

        public frm_main()
        {
            // This must stay the first statement. The control fields above have no initializers,
            // so any code that touches them before this call would find them null.
            InitializeComponent();
        }

        #region obtedex_function

        /// <summary>
        /// Called by Load_Dues; it stores its result in the static dval rather than returning it.
        /// It asks for the due counts of the current company as of now.
        /// Any exception is swallowed, so dval keeps whatever table it held before.
        /// </summary>
        public static void Oldvalues()
        {
            try
            {
                dval = MethordLib.AdvancedReport.DueMethod.GetDueCount(GenConfig.Config.comp_id,DateTime.Now);

            }
            catch { }
        }
        private   void Load_Dues()
        {
            // The query runs first, so the labels below show its result.
            Oldvalues();
            try
            {
                // An empty table leaves all eight labels as they were. With only one row, the p
                // labels are set, then Rows[1] throws and the catch leaves the r labels unchanged.
                // A null dval throws before any label changes.
                if (dval.Rows.Count != 0)
                {
                    p1.Text = dval.Rows[0]["PZero"].ToString();
                    p2.Text = dval.Rows[0]["POne"].ToString();
                    p3.Text = dval.Rows[0]["PTwo"].ToString();
                    p4.Text = dval.Rows[0]["PThree"].ToString();
                    r1.Text = dval.Rows[1]["PZero"].ToString();
                    r2.Text = dval.Rows[1]["POne"].ToString();
                    r3.Text = dval.Rows[1]["PTwo"].ToString();
                    r4.Text = dval.Rows[1]["PThree"].ToString();
                }
            }
            catch { }
        }

        
        private void frm_main_Load(object sender, EventArgs e)
        {
            

            // Translation runs first because lang_action gives nearly every control a new font.
            // The special_font and load_config_2 calls that follow would be overwritten if they
            // ran before it.
            load_language();
            special_font();
            // Because Oldvalues keeps the previous table when its query throws, this empty table
            // makes a failed query show up as zero rows. It also drops any table left by an
            // earlier instance, since the field is static.
            dval = new System.Data.DataTable();
            first_load();
            load_addon();
            // menuStrip1 is a control inside the form, so applayAll has already changed its font.
            // The large-font setting applied here only sticks because it comes afterwards.
            load_config_2();
            // Runs last, so its modal prompts appear only after every other setup step has
            // finished.
            token_reset();
            
        }

        void token_reset()
        {
            // Only the exact string "1" turns the check on; any other value, null included, skips
            // it completely.
            if (GenConfig.Config.AUTODAYRESET == "1")
            {
                DateTime dt=DateTime.Now;
                System.Data.DataTable t=MethordLib.Method.ConfigurationMethod.LastTokenDate(GenConfig.Config.comp_id);
                // With no stored token date there is nothing to compare, so no prompt is shown.
                if (t.Rows.Count != 0)
                {
                    dt = DateTime.Parse(t.Rows[0][0].ToString());
                    // Only the date parts are compared. A stored 23:50 yesterday against 00:10
                    // today prompts, while any time earlier today does not.
                    if(dt.Date < DateTime.Now.Date)
                    {
                        // The reset needs two Yes answers in a row. A No at either prompt leaves
                        // the token date untouched.
                        DialogResult m= MessageBox.Show("Start With New Token/Day Number ?","Token",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                        if (m == DialogResult.Yes)
                        {
                            try
                            {
                                DialogResult flagx = MessageBox.Show("Are You Sure To Reset Date?", "Token",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (flagx == DialogResult.Yes)
                                {
                                    // Any exception from the reset is swallowed without a message,
                                    // so the user gets no sign that it failed.
                                    MethordLib.AdvancedReport.ConfigMethod.DateReset(GenConfig.Config.comp_id);
                                }
                            }
                            catch
                            {
                            }
                        }

                    }
                }
            }
        }

        private void load_config_2()
        {
            try
            {
                // The menu bar font is replaced only when the flag is exactly "1"; otherwise it
                // keeps the font the language pass gave it.
                if (GenConfig.Config.LARGEFONT == "1")
                {
                    this.menuStrip1.Font = new Font("Segoe UI", 14);
                }

                // Either branch leaves exactly one of the two tax report items visible. If an
                // exception occurs earlier in this block, both keep the visibility they had
                // before.
                if (GenConfig.Config.NOGSTIN == "1")
                {
                    gSTR1ToolStripMenuItem.Visible = false;
                    vATReportToolStripMenuItem.Visible = true;
                }
                else
                {
                    gSTR1ToolStripMenuItem.Visible = true;
                    vATReportToolStripMenuItem.Visible = false;
                }
            }
            catch
            {

            }
            try
            {
                // The two search items are hidden only when the flag is exactly "1".
                if (GenConfig.Config.SLOWCONFIG == "1")
                {
                    estimate2SearchToolStripMenuItem.Visible = false;
                    orderSearchToolStripMenuItem.Visible = false;
                }
            }
            catch
            {
                // If reading the flag throws, both items are forced visible instead of keeping
                // their earlier state.
                estimate2SearchToolStripMenuItem.Visible = true;
                orderSearchToolStripMenuItem.Visible = true;
            }
        }

        //Load Fonts For Special Items
        private void special_font()
        {
            try
            {
                // Each label has its own try, so if one font fails to apply, the other label still
                // gets its font.
                label2.Font = new Font("Franklin Gothic Demi", 27.75f, FontStyle.Italic);
            }
            catch
            {

            }
            try
            {
                label3.Font = new Font("Franklin Gothic Demi", 10.75f, FontStyle.Italic);
            }
            catch
            {

            }

        }
        private void load_language()
        {
            try
            {
                // The form title goes through the same lookup as every caption below. getWord's
                // return value replaces the text as it is.
                this.Text = GenConfig.Load_language.getWord(this.Text);
                try
                {
                    // Only three menu levels are translated: the top-level items, their drop-down
                    // items and those items' children. Anything nested deeper keeps its text.
                    foreach (ToolStripMenuItem iToolStripItem in menuStrip1.Items)
                    {
                        try
                        {
                            foreach (var ii in iToolStripItem.DropDownItems)
                            {
                                try
                                {
                                    // This is an exact type match, so separators and any subclass
                                    // of ToolStripMenuItem are skipped at this level.
                                    if (ii.GetType().Equals(typeof(ToolStripMenuItem)))
                                    {
                                        ToolStripMenuItem tt = (ToolStripMenuItem)ii;
                                        tt.Text = GenConfig.Load_language.getWord(tt.Text);
                                        try
                                        {
                                            // The children of each second-level item are
                                            // translated next.
                                            foreach (var item in tt.DropDownItems)
                                            {
                                                try
                                                {
                                                    if (tt.GetType().Equals(typeof(ToolStripMenuItem)))
                                                    {
                                                        // Each child has its own try. A child that cannot be
                                                        // cast, such as a separator, throws and is skipped,
                                                        // and its siblings are still translated.
                                                        ToolStripMenuItem tt2 = (ToolStripMenuItem)item;
                                                        tt2.Text = GenConfig.Load_language.getWord(tt2.Text);
                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                        catch { }
                                    }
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
                            try
                            {

                                // The top-level caption is translated after its drop-down items.
                                // Because it has its own try, a failure in the drop-down loop
                                // above does not keep it untranslated.
                                iToolStripItem.Text = GenConfig.Load_language.getWord(iToolStripItem.Text);

                            }
                            catch
                            {

                            }
                        }
                        catch
                        {

                        }

                    }
                }
                catch
                {
                }
                //tool bar 
                try
                {
                    foreach (var i in toolStrip1.Items)
                    {
                        try
                        {
                            // Only items whose type is exactly ToolStripButton are translated, so
                            // toolbar separators keep their state.
                            if (i.GetType().Equals(typeof(ToolStripButton)))
                            {
                                ToolStripButton tt = (ToolStripButton)i;
                                tt.Text = GenConfig.Load_language.getWord(tt.Text);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                // The control tree is walked after the menu and toolbar items, because those items
                // are not in any Controls collection and the walk cannot reach them.
                applayAll(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks depth first, handling each control before its children, starting from whatever
        /// control is passed in. Each nested call has its own try, so a failure inside one subtree
        /// does not stop its siblings.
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
        private void lang_action(Control c)
        {

            try
            {
                // The check compares the short type name, so only an exact DateTimePicker keeps
                // its text; every other control's Text goes through getWord.
                if (c.GetType().Name.ToString() != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }

                // Fonts are left alone for ListBox, TextBox and DateTimePicker, and for any
                // control whose type name equals the form's Name. That last case excludes the form
                // itself when the two match. Every other control, labels and panels included, gets
                // the configured size.
                if (c.GetType().Name.ToString() != "ListBox" && c.GetType().Name.ToString() != this.Name && c.GetType().Name.ToString() != "TextBox" && c.GetType().Name.ToString() != "DateTimePicker")
                {
                    // A new Font object is created for each control, with its size taken from the
                    // TEXTFONTSIZE setting.
                    Font f = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));
                    c.Font = f;
                }
            }
            catch
            {

            }
        }
        private void load_addon()
        {
            try
            {
                // The menu item's visibility follows the verify result directly. If verify throws,
                // the item keeps its earlier visibility.
                this.serviceToolStripMenuItem.Visible = Addon.Service.verify();
            }
            catch { }
        }
        #endregion



    }
}
