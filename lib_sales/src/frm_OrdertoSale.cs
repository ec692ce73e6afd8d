/*
 * Turns a stored order into a payment entry. The static show method puts the order id into the
 * hidden lbl_id, loads the order total and the customer balance, and shows the form modally. It
 * then returns reset_, which becomes 1 only after a save succeeds. The cash and bank amount boxes
 * and the Total check box all feed calculate, which rewrites the balance box. "Save as Sales"
 * posts through InsertOrderPayment and then prints the invoice through Printsales, "Save Advance"
 * posts through InsertOrder without printing, and "Print Order" prints the order through Print.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_OrdertoSale : Form
    {
        /// <summary>
        /// Result flag returned by show: 0 when the dialog closes without a save, set to 1 by
        /// btn_save_Click or button2_Click right after their database call returns true.
        /// </summary>
        int reset_ = 0;
        /// <summary>
        /// The id must be written to lbl_id before load_bill, because load_bill and every later
        /// save or print read the id back from lbl_id.Text. The using block disposes the form once
        /// ShowDialog returns; reset_ is a plain field, so reading it there still gives the value
        /// set during the dialog.
        /// </summary>
        public static int show(string sales_info_id)
        {
            using (frm_OrdertoSale frm = new frm_OrdertoSale())
            {
                frm.lbl_id.Text = sales_info_id;
                // Runs before ShowDialog, so the order and balance boxes are already filled when
                // the Load handler sets cb_total and so triggers the first calculate.
                frm.load_bill();
                frm.ShowDialog();

                return frm.reset_;
            }
        }
        public frm_OrdertoSale()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the order through Select_Order_info and uses the first row only: GrandTotal fills
        /// the order amount and cust_dlr_id selects the customer. No row leaves both amount boxes
        /// empty, and calculate then treats them as 0.
        /// </summary>
        public void load_bill()
        {
            try
            {
                DataTable dt = MethordLib.Method.OrederMethod.Select_Order_info(GenConfig.Config.comp_id, lbl_id.Text);

                if (dt.Rows.Count != 0)
                {
                    txt_billAmount.Text = dt.Rows[0]["GrandTotal"].ToString();

                    string dealer_id = dt.Rows[0]["cust_dlr_id"].ToString();
                    // Must come after txt_billAmount is set, because load_old_balance adds that
                    // box's value to the customer's previous balance.
                    load_old_balance(dealer_id);
                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Fills the two balance boxes from the first customer row. txt_prev_balance gets the
        /// stored balance2 and txt_oldBalance gets balance2 plus the order amount, rounded to 2
        /// places. For example, balance2 150.5 and an order of 200 give 350.5 before
        /// GenConfig.Math.Ruppes formats it.
        /// </summary>
        private void load_old_balance(string dealer_id)
        {
            try
            {
                DataTable dt = MethordLib.Method.CustomerDealerMethod.SelectCustomerDealer(GenConfig.Config.comp_id, dealer_id);

                if (dt.Rows.Count != 0)
                {
                    txt_prev_balance.Text = dt.Rows[0]["balance2"].ToString();
                    float balance = GenConfig.Math.RetrunFloat(txt_prev_balance.Text);
                    // Read from the box that load_bill has just filled, so the sum uses this
                    // order's GrandTotal.
                    float new_amount = GenConfig.Math.RetrunFloat(txt_billAmount.Text);
                    float total = balance + new_amount;
                    txt_oldBalance.Text = GenConfig.Math.Ruppes(Math.Round(total, 2).ToString());
                }
                else
                {
                    // With no customer row both boxes show 0.00, and the order amount is not added
                    // in, so calculate's Total mode compares the payment with 0.
                    txt_oldBalance.Text = "0.00";
                    txt_prev_balance.Text = "0.00";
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
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Translation errors are swallowed here so that they cannot stop the Load handler before
        /// load_accounts and the config check boxes run.
        /// </summary>
        private void load_language()
        {
            try
            {

                applayAll(this);

            }
            catch { }
        }

        /// <summary>
        /// Walks the control tree depth first, translating each control before its children, so the
        /// form's own title and every nested control pass through lang_action once.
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
            catch { }

        }
        /// <summary>
        /// Replaces each control's Text with GenConfig.Load_language.getWord of its current text,
        /// except for DateTimePicker. The font check compares type names, and the form's type name
        /// equals its Name "frm_OrdertoSale", so the form itself keeps its font. ListBox and
        /// TextBox also keep their fonts, so the amount boxes stay at the designer's 15 pt while
        /// labels, buttons, check boxes and combo boxes switch to TEXTFONTSIZE.
        /// </summary>
        private void lang_action(Control c)
        {
            try
            {
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }

                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    Font newFont = new Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));

                    c.Font = newFont;

                }
            }
            catch { }

        }
        /// <summary>
        /// Binds the cash list with the configured cash account id and the bank list with the
        /// configured bank account id. Both lists use acc_name for display and acc_id as the value.
        /// Both save handlers call SelectedValue.ToString() on these lists, so each list needs at
        /// least one account for a save to reach the database; otherwise the exception goes to
        /// GenConfig.Config.Error.
        /// </summary>
        private void load_accounts()
        {
            try
            {
                string cash_acc_id = GenConfig.Config.cashAccountID;
                cmb_acc_id.DataSource = MethordLib.Method.PaymentMethod.Get_Accounts(GenConfig.Config.comp_id, cash_acc_id);
                cmb_acc_id.DisplayMember = "acc_name";
                cmb_acc_id.ValueMember = "acc_id";

                cmb_acc_id2.DataSource = MethordLib.Method.PaymentMethod.Get_Accounts(GenConfig.Config.comp_id, GenConfig.Config.BankAccountID);
                cmb_acc_id2.DisplayMember = "acc_name";
                cmb_acc_id2.ValueMember = "acc_id";


            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// load_language runs first, so control texts and fonts are set before the accounts are
        /// bound and before the check boxes are changed. Each config flag is compared with the
        /// string "1" or "0".
        /// </summary>
        private void frm_SettlementWithSale_Load(object sender, EventArgs e)
        {
            load_language();
            load_accounts();

            try
            {
                if (GenConfig.Config.CUSTOMEROUTSTANDING == "1")
                {
                    // Checking cb_total raises CheckedChanged, which calls calculate, so with this
                    // setting the balance box is measured against the old balance from the moment
                    // the form opens.
                    cb_total.Checked = true;
                }
            }
            catch { }
            try
            {
                if (GenConfig.Config.PARTIALPAYMENT == "1")
                {
                    cb_partial.Checked = true;
                }
            }
            catch { }

            // checkBox1 starts checked in the designer, so line-mode printing stays on unless
            // LinePrinter is exactly "0".
            if (GenConfig.Config.LinePrinter == "0")
            {
                checkBox1.Checked = false;
            }

            try
            {
                // The client area is 568 by 361, so this moves btn_tab out of sight. It stays the
                // form's AcceptButton, so Enter still runs btn_tab_Click.
                btn_tab.Location = new Point(1000, 1000);
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);

            }
        }

        private void cmb_payMode_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any text that float.Parse rejects clears the whole box, not just the last key, so typing
        /// 12a leaves it empty. Setting Text to "" raises this handler again, and that inner call
        /// skips the parse and runs calculate before the outer call runs it once more.
        /// </summary>
        private void txt_paid_amount_TextChanged(object sender, EventArgs e)
        {
            if (txt_paid_amount.Text != "")
            {
                try
                {
                    float.Parse(txt_paid_amount.Text);
                }
                catch
                {
                    txt_paid_amount.Text = "";
                }
            }
            calculate();
        }
        /// <summary>
        /// Parses each of the four boxes on its own, and any box that fails to parse counts as 0.
        /// The balance is cash plus bank minus either the old balance (Total checked) or the order
        /// amount, rounded to 2 places. Example: order 200, old balance 350.5, cash 100 and bank 50
        /// give -200.5 with Total checked and -50 without; a negative result means less was paid
        /// than is due.
        /// </summary>
        private void calculate()
        {
            try
            {
                float billamount = 0;
                float paidamount = 0;
                float oldAmount = 0;
                float paidamount2 = 0;

                try
                {
                    oldAmount = float.Parse(txt_oldBalance.Text);
                }
                catch
                { oldAmount = 0; }
                try
                {
                    billamount = float.Parse(txt_billAmount.Text);
                }
                catch
                { billamount = 0; }
                try
                {
                    paidamount = float.Parse(txt_paid_amount.Text);
                }
                catch
                { paidamount = 0; }

                try
                {
                    paidamount2 = float.Parse(txt_paid_amount2.Text);
                }
                catch
                { paidamount2 = 0; }


                if (cb_total.Checked)
                {
                    txt_balance.Text = Math.Round(paidamount2 + paidamount - oldAmount, 2).ToString();
                }
                else
                {
                    txt_balance.Text = Math.Round(paidamount2 + paidamount - billamount, 2).ToString();
                }


            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }

        /// <summary>
        /// The checks run in order: no order id, then an order amount that is 0 or unparsable, then
        /// a zero total payment, which asks for confirmation. The amount boxes are passed on as
        /// their raw text, not as the parsed floats.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            try
            {
                float billamount = 0;
                float paidamount = 0;
                float paidamount2 = 0;


                try
                {
                    billamount = float.Parse(txt_billAmount.Text);
                }
                catch
                { billamount = 0; }
                try
                {
                    paidamount = float.Parse(txt_paid_amount.Text);
                }
                catch
                { paidamount = 0; }




                try
                {
                    paidamount2 = float.Parse(txt_paid_amount2.Text);
                }
                catch
                { paidamount2 = 0; }


                if (lbl_id.Text == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("Invalid Bill Selected", "error");
                }
                else if (billamount == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("Invalid Amount Entered ", "error");
                }

                else
                {
                    bool save = true;


                    // Tests the sum, so a cash amount and a bank amount that cancel out also bring
                    // up the prompt.
                    if (paidamount + paidamount2 == 0)
                    {
                        DialogResult dr = MessageBox.Show("Continue with Amount 0 ?", "Invalid Amount", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            save = true;
                        }
                        else
                        {
                            save = false;
                        }
                    }
                    if (save)
                    {
                        // The mapping is inverted: the "Payment not valid" box checked sends 0,
                        // and unchecked sends 1.
                        int checkmode = 0;
                        if (cb_payment.Checked)
                        {
                            checkmode = 0;
                        }
                        else
                        {
                            checkmode = 1;
                        }

                        // Sends the ROUNDOFF setting, the order id, the remark, both amount texts,
                        // the current time and both selected acc_id values, plus "Y" or "N" from
                        // the partial payment box. Only a true result sets reset_ and prints.
                        if (MethordLib.Method.PaymentMethod.InsertOrderPayment(checkmode, GenConfig.Config.ROUNDOFF, lbl_id.Text, GenConfig.Config.comp_id, txt_remark.Text, txt_paid_amount.Text, txt_paid_amount2.Text, DateTime.Now, cmb_acc_id.SelectedValue.ToString(), (cb_partial.Checked ? "Y" : "N"), cmb_acc_id2.SelectedValue.ToString()))
                        {
                            reset_ = 1;
                            // The invoice is printed before the form closes. A printing exception
                            // still closes the form and then reaches the outer catch, and reset_ is
                            // already 1 by then.
                            try
                            {
                                Printsales(lbl_id.Text);
                            }
                            finally
                            {
                                this.Close();
                            }
                        }
                        else
                        {
                            GenConfig.MyMessageBox.ShowMessage("Saving Failed ", "error");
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
        /// Enter runs this through the off-screen AcceptButton. Focus moves forward in TabIndex
        /// order and wraps around, skipping controls with TabStop false. The cycle goes cash amount
        /// (0), Save as Sales (1), Print Order (104), the three print and payment check boxes,
        /// Total, bank amount (124), Save Advance (128), and back to cash amount.
        /// </summary>
        private void btn_tab_Click(object sender, EventArgs e)
        {

            Control ctl = ((Button)sender).Parent;

            ctl.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void cmb_payMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only prints when an order id is present. Any exception from Print, including a wrapped
        /// "Line Printing Failed", is reported through GenConfig.Config.Error.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lbl_id.Text != "")
                {
                    Print(lbl_id.Text);
                }
                else
                {
                    GenConfig.MyMessageBox.ShowMessage("No Data Available To Print", "error");

                }
            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
        /// <summary>
        /// Builds the print data for the order. A one-row header table holds the heading and the
        /// text of T1.dll to T5.dll, and a file that cannot be read gives an empty string. Company,
        /// header, order info, lines and tax are written as XML with schema to MZ1, MZ2, MZ3, MZ4
        /// and MZ6 before rep_order.rpt is loaded. The report is then printed directly or exported
        /// to text and line-printed.
        /// </summary>
        private void Print(string info_id)
        {
            string[] cols = { 
                            "type",                              
                                "tc1",
                                "tc2",
                                "tc3",
                                "tc4",
                                "tc5"};
            string c1 = "";
            string c2 = "";
            string c3 = "";
            string c4 = "";
            string c5 = "";
            try
            {
                c1 = System.IO.File.ReadAllText("T1.dll");

            }
            catch { }
            try
            {
                c2 = System.IO.File.ReadAllText("T2.dll");

            }
            catch { }
            try
            {
                c3 = System.IO.File.ReadAllText("T3.dll");

            }
            catch { }
            try
            {
                c4 = System.IO.File.ReadAllText("T4.dll");

            }
            catch { }
            try
            {
                c5 = System.IO.File.ReadAllText("T5.dll");

            }
            catch { }





            // Default heading, replaced by the text column of the first OrderGroup row when the
            // query returns a row; a query error keeps the default.
            string gtext = "ESTIMATE";

            try
            {

                DataTable dtg = MethordLib.PrintMethod.Order.OrderGroup(info_id, GenConfig.Config.comp_id);
                if (dtg.Rows.Count != 0)
                {
                    gtext = dtg.Rows[0]["text"].ToString();
                }

            }
            catch { }
            // One value per entry of cols, in the same order: type gets the heading and tc1 to tc5
            // get the five file texts.
            string[] rows = {gtext,
                                           
                            c1,c2,c3,c4,c5
                                       };

            DataSet dsp = new DataSet();



            DataTable dt_comp = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            DataTable dt = GenConfig.Data_Table.CovertToDataTable(cols, rows);
            DataTable dt_info = MethordLib.PrintMethod.Order.Info(info_id, GenConfig.Config.comp_id);
            DataTable dt_data = MethordLib.PrintMethod.Order.Data(info_id, GenConfig.Config.comp_id);
            DataTable dt_tax = MethordLib.PrintMethod.Order.Tax(info_id, GenConfig.Config.comp_id);




            dsp.Tables.Add(dt_comp);
            dsp.Tables.Add(dt);


            dsp.Tables.Add(dt_info);
            dsp.Tables.Add(dt_data);
            dsp.Tables.Add(dt_tax);


            // Each table gets its own StringWriter, and the schema is written with the data.
            System.IO.StringWriter writer = new System.IO.StringWriter();
            dt_comp.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            // Old output files are deleted one at a time, and a failed delete is ignored so the
            // rest of the print still runs.
            if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ1.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ3.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ4.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ5.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ6.xml");
                }
                catch { }
            }


            GenConfig.Config.write_File(writer, "MZ1.xml");

            writer = new System.IO.StringWriter();
            dt.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            GenConfig.Config.write_File(writer, "MZ2.xml");

            writer = new System.IO.StringWriter();
            dt_info.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            GenConfig.Config.write_File(writer, "MZ3.xml");

            writer = new System.IO.StringWriter();
            dt_data.WriteXml(writer, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(writer, "MZ4.xml");

            writer = new System.IO.StringWriter();
            dt_tax.WriteXml(writer, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(writer, "MZ6.xml");


            // In line mode the question is always asked. A DIGITALLINEPRINT value of "1" then
            // forces the answer to No, which sends the report to PrintNow as in the other branch.
            // Only Yes goes on to the plain-text printer path.
            if (checkBox1.Checked)
            {
                DialogResult dr_ = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);




                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                rp.Load("Print\\rep_order.rpt");

                rp.Refresh();

                if (GenConfig.Config.DIGITALLINEPRINT == "1")
                {
                    dr_ = DialogResult.No;
                }
                if (dr_ == DialogResult.No)
                {
                    GenConfig.frm_print.PrintNow(rp);
                    rp.Dispose();
                    return;
                }

                // Exports the loaded report as plain text to print.txt in the working folder and
                // reads it back to trim it.
                rp.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");

                string body = System.IO.File.ReadAllText("print.txt");
                string body2 = "";

                // Copies characters until a long break in the text. last_count goes up by one for
                // each character that is CR or LF or that follows one, and returns to 0 only when
                // both the current and the previous character are something else. The copy stops
                // before the character that brings it to 9. Example: "AB" followed by five CRLF
                // pairs keeps "AB" and four pairs.
                var text = body.ToCharArray();

                int last = 0;
                int last2 = 0;
                int last_count = 0;
                for (int i = 0; i < body.Length; i++)
                {
                    var upto = text[i];

                    last = last2;
                    last2 = upto;

                    switch (last)
                    {
                        case 13:
                            last_count++;
                            break;
                        case 10:
                            last_count++;
                            break;

                        default:
                            if (last2 == 10 || last2 == 13)
                            {
                                last_count++;
                            }
                            else
                            {
                                last_count = 0;
                            }

                            break;

                    }
                    if (last_count > 8)
                    {
                        break;
                    }

                    // Builds the result one character at a time; body2 is the text that gets
                    // printed.
                    char uptoChar = (char)upto;
                    body2 = body2 + uptoChar.ToString();

                }

                // print_.txt only stores the trimmed text; the page handler draws body2 from
                // memory.
                System.IO.File.WriteAllText("print_.txt", body2);

                // Unlike T1.dll to T5.dll, this read is not guarded, so a missing FontSize.dll
                // throws out of Print. Content that int.Parse rejects falls back to 10 pt.
                string font = System.IO.File.ReadAllText("FontSize.dll");
                int fontSize_ = 10;
                try
                {



                    fontSize_ = int.Parse(font);
                }
                catch
                {
                    fontSize_ = 10;
                }

                // The handler draws all of body2 in Consolas inside the printable area and never
                // sets HasMorePages, so exactly one page is printed.
                PrintDocument p = new PrintDocument();
                p.PrintPage += delegate(object sender1, PrintPageEventArgs e1)
                {
                    e1.Graphics.DrawString(body2, new Font("Consolas", fontSize_), new SolidBrush(Color.Black), new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                };

                try
                {
                    p.Print();
                }
                catch (Exception x)
                {
                    // Wraps the printer error so that the caller's catch reports "Line Printing
                    // Failed" through GenConfig.Config.Error.
                    throw new Exception("Line Printing Failed", x);
                }
            }
            else
            {
                // Without line mode, the order report goes straight to PrintNow and is disposed
                // afterwards.
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                rp.Load("Print\\rep_order.rpt");

                rp.Refresh();

                GenConfig.frm_print.PrintNow(rp);
                rp.Dispose(); ;
            }

        }
        /// <summary>
        /// Follows the same steps as Print but for the saved sale. The default heading is "TAX
        /// INVOICE", taken from SalesGroup when it returns a row. The line data is fetched with the
        /// TOKEN setting, and an extra payment table is written to MZ5. Line mode uses Sales2.rpt
        /// and normal mode Sales.rpt, and both call PrintNow with true. btn_save_Click calls it
        /// only after the save succeeded.
        /// </summary>
        private void Printsales(string info_id)
        {
            string[] cols = { 
                            "type",                              
                                "tc1",
                                "tc2",
                                "tc3",
                                "tc4",
                                "tc5"};
            string c1 = "";
            string c2 = "";
            string c3 = "";
            string c4 = "";
            string c5 = "";
            try
            {
                c1 = System.IO.File.ReadAllText("T1.dll");

            }
            catch { }
            try
            {
                c2 = System.IO.File.ReadAllText("T2.dll");

            }
            catch { }
            try
            {
                c3 = System.IO.File.ReadAllText("T3.dll");

            }
            catch { }
            try
            {
                c4 = System.IO.File.ReadAllText("T4.dll");

            }
            catch { }
            try
            {
                c5 = System.IO.File.ReadAllText("T5.dll");

            }
            catch { }





            string gtext = "TAX INVOICE";

            try
            {

                DataTable dtg = MethordLib.PrintMethod.Sales.SalesGroup(info_id, GenConfig.Config.comp_id);
                if (dtg.Rows.Count != 0)
                {
                    gtext = dtg.Rows[0]["text"].ToString();
                }

            }
            catch { }
            string[] rows = {gtext,
                                           
                            c1,c2,c3,c4,c5
                                       };

            DataSet dsp = new DataSet();



            DataTable dt_comp = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            DataTable dt = GenConfig.Data_Table.CovertToDataTable(cols, rows);
            DataTable dt_info = MethordLib.PrintMethod.Sales.Info(info_id, GenConfig.Config.comp_id);
            // Unlike the order print, the sales line query also takes GenConfig.Config.TOKEN.
            DataTable dt_data = MethordLib.PrintMethod.Sales.Data(info_id, GenConfig.Config.comp_id, GenConfig.Config.TOKEN);
            // Payment rows for the sale; only this print writes the MZ5 file.
            DataTable dt_payment = MethordLib.PrintMethod.Sales.Payment(info_id, GenConfig.Config.comp_id);
            DataTable dt_tax = MethordLib.PrintMethod.Sales.Tax(info_id, GenConfig.Config.comp_id);




            dsp.Tables.Add(dt_comp);
            dsp.Tables.Add(dt);


            dsp.Tables.Add(dt_info);
            dsp.Tables.Add(dt_data);
            dsp.Tables.Add(dt_payment);
            dsp.Tables.Add(dt_tax);


            System.IO.StringWriter writer = new System.IO.StringWriter();
            dt_comp.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            if (System.IO.File.Exists(@"C:\temp\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ1.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ2.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ3.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ4.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ5.xml");
                }
                catch { }
            }
            if (System.IO.File.Exists(@"C:\temp\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete(@"C:\temp\MZ6.xml");
                }
                catch { }
            }
            GenConfig.Config.write_File(writer, "MZ1.xml");

            writer = new System.IO.StringWriter();
            dt.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            GenConfig.Config.write_File(writer, "MZ2.xml");

            writer = new System.IO.StringWriter();
            dt_info.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            GenConfig.Config.write_File(writer, "MZ3.xml");

            writer = new System.IO.StringWriter();
            dt_data.WriteXml(writer, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(writer, "MZ4.xml");

            writer = new System.IO.StringWriter();
            dt_payment.WriteXml(writer, XmlWriteMode.WriteSchema, true);

            // MZ5 is filled here, between the line data in MZ4 and the tax data in MZ6.
            GenConfig.Config.write_File(writer, "MZ5.xml");

            writer = new System.IO.StringWriter();
            dt_tax.WriteXml(writer, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(writer, "MZ6.xml");


            // Same rule as in Print: the question is always asked, and DIGITALLINEPRINT "1" forces
            // the answer to No, which sends Sales2.rpt to PrintNow.
            if (checkBox1.Checked)
            {
                DialogResult dr_ = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);




                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                rp.Load("Print\\Sales2.rpt");

                rp.Refresh();

                if (GenConfig.Config.DIGITALLINEPRINT == "1")
                {
                    dr_ = DialogResult.No;
                }
                if (dr_ == DialogResult.No)
                {
                    GenConfig.frm_print.PrintNow(rp, true);
                    return;
                }

                // Same export and trim as in Print: copying stops before the character that makes
                // last_count reach 9, and the result is drawn on one page.
                rp.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");

                string body = System.IO.File.ReadAllText("print.txt");
                string body2 = "";

                var text = body.ToCharArray();

                int last = 0;
                int last2 = 0;
                int last_count = 0;
                for (int i = 0; i < body.Length; i++)
                {
                    var upto = text[i];

                    last = last2;
                    last2 = upto;

                    switch (last)
                    {
                        case 13:
                            last_count++;
                            break;
                        case 10:
                            last_count++;
                            break;

                        default:
                            if (last2 == 10 || last2 == 13)
                            {
                                last_count++;
                            }
                            else
                            {
                                last_count = 0;
                            }

                            break;

                    }
                    if (last_count > 8)
                    {
                        break;
                    }

                    char uptoChar = (char)upto;
                    body2 = body2 + uptoChar.ToString();

                }

                System.IO.File.WriteAllText("print_.txt", body2);

                string font = System.IO.File.ReadAllText("FontSize.dll");
                int fontSize_ = 10;
                try
                {



                    fontSize_ = int.Parse(font);
                }
                catch
                {
                    fontSize_ = 10;
                }

                PrintDocument p = new PrintDocument();
                p.PrintPage += delegate(object sender1, PrintPageEventArgs e1)
                {
                    e1.Graphics.DrawString(body2, new Font("Consolas", fontSize_), new SolidBrush(Color.Black), new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));
                };

                try
                {
                    p.Print();
                }
                catch (Exception x)
                {
                    throw new Exception("Line Printing Failed", x);
                }
            }
            else
            {
                // Normal mode prints Sales.rpt, while both line-mode paths use Sales2.rpt.
                CrystalDecisions.CrystalReports.Engine.ReportDocument rp = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                rp.Load("Print\\Sales.rpt");

                rp.Refresh();

                GenConfig.frm_print.PrintNow(rp, true);
            }

        }

        /// <summary>
        /// Switches the balance between order-amount mode and old-balance mode at once, without
        /// waiting for an amount to change.
        /// </summary>
        private void cb_total_CheckedChanged(object sender, EventArgs e)
        {
            calculate();
        }

        /// <summary>
        /// With SOFTKEYPAD "1", a numeric keypad opens with the current text, and its result
        /// replaces the box's text. That runs the TextChanged check and calculate as if the value
        /// had been typed.
        /// </summary>
        private void txt_paid_amount_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (txt_paid_amount.ReadOnly == true) return;

                txt_paid_amount.Text = GenConfig.frmKeyboardNewmeric.show(txt_paid_amount.Text, "");

            }
        }

        /// <summary>
        /// The two config flags are checked separately, so both the Windows keyboard and the form's
        /// own keyboard can open on a single click.
        /// </summary>
        private void txt_remark_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.WINDOWSKEYBOARD == "1")
            {
                GenConfig.Config.showWinKeyBoard();
            }
            if (GenConfig.Config.SOFTKEYBOARD == "1")
            {
                if (txt_remark.ReadOnly == true) return;

                txt_remark.Text = GenConfig.frmKeyboard.show(txt_remark.Text);

            }
        }

        /// <summary>
        /// Copies the order amount into the cash box, which triggers validation and calculate. With
        /// an order of 200 and an empty bank box, Total unchecked then shows a balance of 0.
        /// </summary>
        private void txt_billAmount_Click(object sender, EventArgs e)
        {
            txt_paid_amount.Text = txt_billAmount.Text;
        }

        /// <summary>
        /// Copies the old-balance text into the cash box. If that formatted text is something
        /// float.Parse rejects, the TextChanged handler clears the cash box.
        /// </summary>
        private void txt_oldBalance_Click(object sender, EventArgs e)
        {
            txt_paid_amount.Text = txt_oldBalance.Text;
        }

        /// <summary>
        /// Same keypad behaviour as the cash box, gated on SOFTKEYPAD being "1".
        /// </summary>
        private void txt_paid_amount2_Click(object sender, EventArgs e)
        {
            if (GenConfig.Config.SOFTKEYPAD == "1")
            {
                if (txt_paid_amount2.ReadOnly == true) return;

                txt_paid_amount2.Text = GenConfig.frmKeyboardNewmeric.show(txt_paid_amount2.Text, "");

            }
        }

        /// <summary>
        /// Same rule as the cash box: text that float.Parse rejects clears the whole box, and
        /// calculate runs after each change.
        /// </summary>
        private void txt_paid_amount2_TextChanged(object sender, EventArgs e)
        {
            if (txt_paid_amount2.Text != "")
            {
                try
                {
                    float.Parse(txt_paid_amount2.Text);
                }
                catch
                {
                    txt_paid_amount2.Text = "";
                }
            }
            calculate();
        }

        /// <summary>
        /// Uses the same id check, order-amount check and zero-payment prompt as btn_save_Click. It
        /// then posts through InsertOrder, which takes no check mode or ROUNDOFF and has the
        /// account ids before the partial flag. On success it sets reset_ and closes without
        /// printing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                float billamount = 0;
                float paidamount = 0;
                float paidamount2 = 0;


                try
                {
                    billamount = float.Parse(txt_billAmount.Text);
                }
                catch
                { billamount = 0; }
                try
                {
                    paidamount = float.Parse(txt_paid_amount.Text);
                }
                catch
                { paidamount = 0; }




                try
                {
                    paidamount2 = float.Parse(txt_paid_amount2.Text);
                }
                catch
                { paidamount2 = 0; }


                if (lbl_id.Text == "")
                {
                    GenConfig.MyMessageBox.ShowMessage("Invalid Bill Selected", "error");
                }
                else if (billamount == 0)
                {
                    GenConfig.MyMessageBox.ShowMessage("Invalid Amount Entered ", "error");
                }

                else
                {
                    bool save = true;


                    if (paidamount + paidamount2 == 0)
                    {
                        DialogResult dr = MessageBox.Show("Continue with Amount 0 ?", "Invalid Amount", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {
                            save = true;
                        }
                        else
                        {
                            save = false;
                        }
                    }
                    if (save)
                    {
                        // Passes the raw amount texts, the current time and both selected acc_id
                        // values. A false result keeps the form open with a "Saving Failed"
                        // message.
                        if (MethordLib.Method.PaymentMethod.InsertOrder(lbl_id.Text, GenConfig.Config.comp_id, txt_remark.Text, txt_paid_amount.Text, txt_paid_amount2.Text, DateTime.Now, cmb_acc_id.SelectedValue.ToString(), cmb_acc_id2.SelectedValue.ToString(), (cb_partial.Checked ? "Y" : "Y")))
                        {
                            reset_ = 1;

                            this.Close();
                        }
                        else
                        {
                            GenConfig.MyMessageBox.ShowMessage("Saving Failed ", "error");
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                GenConfig.Config.Error(this.Text, ex.Message);
            }
        }
    }
}
