/*
 * Looks up a sales invoice by the picker's date and the typed day number, then either prints it or
 * cancels it. The print and cancel paths both call SelectInvoiceByDayNo with the company id, date
 * and text, and take the first cell of the first row as the invoice id; with no rows they show
 * "Invalid Bill No.". Printing gathers six tables, writes each as XML with schema to MZ1–MZ6.xml
 * through write_File, then loads a Crystal report and prints it through frm_print.PrintNow or as
 * plain text on a PrintDocument. On load the form translates control texts, sets the
 * character-mode box from configuration and pre-fills the day number from SelectMaxDayNo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lib_sales
{
    public partial class frm_SearchByDayNo : Form
    {
        public frm_SearchByDayNo()
        {
            InitializeComponent();
        }


        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The lookup runs outside the try, so only exceptions from Print are reported through
        /// Config.Error with the form title.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {

            System.Data.DataTable dt1 = MethordLib.Method.SalesInfoMethod.SelectInvoiceByDayNo(GenConfig.Config.comp_id, dtp_date.Value.Date,txt_no.Text);
            string info_id;
            if (dt1.Rows.Count != 0)
            {
                // Only the first row's first column is used as the invoice id; any further
                // matching rows are ignored.
                info_id = dt1.Rows[0][0].ToString();
                try
                {
                    Print(info_id);

                    // Cleared only after Print returns without throwing, so a failed print leaves
                    // the number in place for another try.
                    txt_no.Text = "";
                }
                catch (Exception ex)
                {

                    GenConfig.Config.Error(this.Text, ex.Message);
                }
            }
            else
            {
                GenConfig.MyMessageBox.ShowMessage("Invalid Bill No.", "error");
            }
        }

        /// <summary>
        /// Builds a caption table from a heading plus five text lines read from T1–T5.dll in the
        /// working directory; a file that can't be read leaves its line empty.
        /// </summary>
        private void Print(string info_id)
        {
            // Column names passed with text2 to CovertToDataTable; both arrays hold six entries in
            // the same order, so "type" goes with the heading and tc1–tc5 with t1–t5.
            string[] text1 ={ "type", "tc1", "tc2", "tc3","tc4","tc5"};

            string t1 = "";
            string t2 = "";
            string t3 = "";
            string t4 = "";
            string t5 = "";

            try
            {
                t1 = System.IO.File.ReadAllText("T1.dll");
            }
            catch
            { }

            try
            {
                t2 = System.IO.File.ReadAllText("T2.dll");
            }
            catch
            { }

            try
            {
                t3 = System.IO.File.ReadAllText("T3.dll");
            }
            catch
            { }
            try
            {
                t4 = System.IO.File.ReadAllText("T4.dll");
            }
            catch
            { }
            try
            {
                t5 = System.IO.File.ReadAllText("T5.dll");
            }
            catch
            { }




            // Default heading, replaced by the "text" column of SalesGroup's first row when that
            // query returns rows; a query failure keeps the default.
            string v1 = "TAX INVOICE";

            DataTable dt_t;
            try
            {
                dt_t = MethordLib.PrintMethod.Sales.SalesGroup(info_id, GenConfig.Config.comp_id);
                if (dt_t.Rows.Count != 0)
                {
                    v1 = dt_t.Rows[0]["text"].ToString();
                }
            }
            catch
            { }




            string[] text2 ={ v1, t1, t2, t3, t4, t5 };

            DataSet ds = new System.Data.DataSet();

            System.Data.DataTable r1 = MethordLib.Method.CompanyMethod.company_by_companyid(GenConfig.Config.comp_id);
            System.Data.DataTable r2 = GenConfig.Data_Table.CovertToDataTable(text1, text2);
            System.Data.DataTable r3 = MethordLib.PrintMethod.Sales.Info(info_id, GenConfig.Config.comp_id);
            System.Data.DataTable r4 = MethordLib.PrintMethod.Sales.Data(info_id, GenConfig.Config.comp_id, GenConfig.Config.TOKEN);
            System.Data.DataTable r5 = MethordLib.PrintMethod.Sales.Payment(info_id, GenConfig.Config.comp_id);
            System.Data.DataTable r6 = MethordLib.PrintMethod.Sales.Tax(info_id, GenConfig.Config.comp_id);

            ds.Tables.Add(r1);
            ds.Tables.Add(r2);
            ds.Tables.Add(r3);
            ds.Tables.Add(r4);
            ds.Tables.Add(r5);
            ds.Tables.Add(r6);
            // r1 is serialized here, but its file is only written after the old MZ files have been
            // deleted.
            System.IO.StringWriter str1 = new System.IO.StringWriter();
            r1.WriteXml(str1, XmlWriteMode.WriteSchema, true);


            // Removes earlier MZ files under C:\temp, ignoring any failure to delete.
            if (System.IO.File.Exists("C:\\temp\\MZ1.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ1.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ2.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ2.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ3.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ3.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ4.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ4.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ5.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ5.xml");
                }
                catch
                { }
            }
            if (System.IO.File.Exists("C:\\temp\\MZ6.xml"))
            {
                try
                {
                    System.IO.File.Delete("C:\\temp\\MZ6.xml");
                }
                catch
                { }
            }


            GenConfig.Config.write_File(str1, "MZ1.xml");

            // A fresh StringWriter per table, so each file holds the XML and schema of one table
            // only.
            str1 = new System.IO.StringWriter();
            r2.WriteXml(str1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(str1, "MZ2.xml");

            str1 = new System.IO.StringWriter();
            r3.WriteXml(str1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(str1, "MZ3.xml");

            str1 = new System.IO.StringWriter();
            r4.WriteXml(str1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(str1, "MZ4.xml");

            str1 = new System.IO.StringWriter();
            r5.WriteXml(str1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(str1, "MZ5.xml");

            str1 = new System.IO.StringWriter();
            r6.WriteXml(str1, XmlWriteMode.WriteSchema, true);
            GenConfig.Config.write_File(str1, "MZ6.xml");


            // Character mode asks whether to line print; DIGITALLINEPRINT "1" overrides the answer
            // to No. No prints Sales2.rpt through PrintNow, Yes exports it as text and prints that
            // text directly. The question is shown even when the setting will override it.
            if (checkBox1.Checked == true)
            {
                DialogResult r = MessageBox.Show("Continue  line Printing ?", "Print Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                CrystalDecisions.CrystalReports.Engine.ReportDocument rptdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                rptdoc.Load("Print\\Sales2.rpt");
                rptdoc.Refresh();


                if (GenConfig.Config.DIGITALLINEPRINT =="1")
                {
                    r = DialogResult.No;
                }

                if (r == DialogResult.No)
                {
                    GenConfig.frm_print.PrintNow(rptdoc, true);
                }
                else
                {

                    rptdoc.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.Text, "print.txt");

                    string text33 = System.IO.File.ReadAllText("print.txt");
                    string body2 = "";
                    char[] tx = text33.ToCharArray();
                    int c1 = 0;
                    int c2 = 0;
                    int cn = 0;
                    // Copies the export character by character and stops once more than eight
                    // steps in a row have CR or LF as the previous or current character. Example:
                    // after "X", five CRLF pairs give cn 1 to 8 for the first eight characters and
                    // 9 at the ninth, so only four blank-line pairs are kept and the rest of the
                    // text is dropped.
                    for (int i = 0; i < text33.Length; i++)
                    {
                        int a2 = tx[i];

                                // c1 starts at 0, so the first character is only counted when it
                                // is itself CR or LF.
                                c1 = c2;
                                c2 = a2;

                        if (c1 == 10 || c1 == 13 || c2 == 10 || c2 == 13)
                        {
                            cn=cn + 1;
                        }
                        else
                        {
                            cn = 0;
                        }
                        if (cn > 8)
                        {
                            break;
                        }


                        char t = (char)a2;
                        body2 = body2 + t.ToString();
                    }


                    // Keeps a copy of the trimmed text; body2 itself is what gets printed.
                    System.IO.File.WriteAllText("print_.txt",body2);

                    // ReadAllText sits outside the try, so a missing FontSize.dll throws out of
                    // Print; only content that isn't an integer falls back to 10 points.
                    string text2_ = System.IO.File.ReadAllText("FontSize.dll");
                    int fontSize_ = 10;
                    try
                    {
                        fontSize_ = int.Parse(text2_);
                    }
                    catch
                    {
                        fontSize_ = 10;
                    }


                    System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                    // The handler draws all the text into one rectangle the size of the printable
                    // area and never sets HasMorePages, so a single page is printed.
                    p.PrintPage += delegate(object sender1, System.Drawing.Printing.PrintPageEventArgs e1)
                    {
                        e1.Graphics.DrawString(body2, new System.Drawing.Font("Consolas", fontSize_), new SolidBrush(Color.Black), new RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height));

                    };

                    try
                    {
                        p.Print();
                    }
                    catch (Exception ex2)
                    {

                        // Wrapped so btn_print_Click reports "Line Printing Failed" through
                        // Config.Error, with the printer's exception kept as the inner exception.
                        throw new Exception("Line Printing Failed", ex2);
                    }
                }


                
            }
            else
            {

                CrystalDecisions.CrystalReports.Engine.ReportDocument rptdoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                rptdoc.Load("Print\\Sales.rpt");
                rptdoc.Refresh();


                GenConfig.frm_print.PrintNow(rptdoc, true);
            }

        }

        /// <summary>
        /// Translation runs before getNumber, so the day number filled in afterwards is not passed
        /// through getWord.
        /// </summary>
        private void frm_SearchByDayNo_Load(object sender, EventArgs e)
        {
            load_language();
            try
            {
                // Only the exact text "0" unchecks the box; any other value, including null,
                // checks it, and an exception keeps the designer's checked default.
                if (GenConfig.Config.LinePrinter == "0")
                {
                    this.checkBox1.Checked = false;

                }
                else
                {
                    this.checkBox1.Checked = true;
                }
            }
            catch
            { }

            getNumber();
        }

        /// <summary>
        /// Pre-fills the day number with the first cell returned by SelectMaxDayNo; no rows or an
        /// error leave the text box unchanged.
        /// </summary>
        void getNumber()
        {
            try
            {
                System.Data.DataTable dt1 = MethordLib.Method.SalesInfoMethod.SelectMaxDayNo(GenConfig.Config.comp_id);
                if (dt1.Rows.Count != 0)
                {
                    this.txt_no.Text = dt1.Rows[0][0].ToString();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Uses the same lookup as printing, then asks for confirmation; the number is cleared only
        /// when Cancel returns true.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {

            System.Data.DataTable dt1 = MethordLib.Method.SalesInfoMethod.SelectInvoiceByDayNo(GenConfig.Config.comp_id, dtp_date.Value.Date, txt_no.Text);
            string info_id;
            if (dt1.Rows.Count != 0)
            {
                info_id = dt1.Rows[0][0].ToString();
                try
                {
                    DialogResult r1 = MessageBox.Show("Cancel/Delete the bill ?", "Cancel Bill", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (r1 == DialogResult.Yes)
                    {
                        // A false result shows a failure message, while an exception goes to
                        // Config.Error instead.
                        if (MethordLib.Method.SalesInfoMethod.Cancel(GenConfig.Config.comp_id, info_id))
                        {
                            GenConfig.MyMessageBox.ShowMessage("Bill Successfully Canceled", "");

                            txt_no.Text = "";
                        }
                        else
                        {

                            GenConfig.MyMessageBox.ShowMessage("Bill Information Canceling Failed.", "error");
                        }
                    }

                }
                catch (Exception ex)
                {
                    GenConfig.Config.Error(this.Text, ex.Message);
                }
            }
            else
            {
                GenConfig.MyMessageBox.ShowMessage("Invalid Bill No.", "error");
            }

        }

        void load_language()
        {
            try
            {
                applayAll(this);


            }
            catch
            { }
        }


        /// <summary>
        /// Applies lang_action to the control first, then recurses into each child, so every nested
        /// control on the form is visited.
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
            { }

        }

        void lang_action(Control c)
        {
            try
            {
                // Matches on the runtime type name, so a subclass with another name is not
                // excluded by these checks.
                if (c.GetType().Name != "DateTimePicker")
                {
                    c.Text = GenConfig.Load_language.getWord(c.Text);
                }



                // The form's Name equals its class name, so this check leaves the form's own font
                // alone; text boxes, list boxes and date pickers also keep theirs.
                if (c.GetType().Name != "ListBox" && c.GetType().Name != this.Name && c.GetType().Name != "TextBox" && c.GetType().Name != "DateTimePicker")
                {
                    // The size comes from TEXTFONTSIZE converted by RetrunFloat; the family is
                    // fixed and other font settings are not carried over.
                    Font f1 = new System.Drawing.Font("Microsoft Sans Serif", GenConfig.Math.RetrunFloat(GenConfig.Config.TEXTFONTSIZE));

                    c.Font = f1;
                }



            }
            catch
            { }


        }

        /// <summary>
        /// F2 and Delete are caught here before the focused control handles them, so Delete inside
        /// txt_no starts a cancel instead of removing text. Enter and Esc reach the print and exit
        /// buttons through AcceptButton and CancelButton.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            try
            {

                if (keyData == (Keys.F2))
                {
                    btn_print_Click(new object(), new EventArgs());

                    return true;
                }



                if (keyData == (Keys.Delete))
                {
                    btn_cancel_Click(new object(), new EventArgs());

                    return true;
                }


                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

        }

    }
}
