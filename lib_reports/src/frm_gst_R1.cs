using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;

namespace lib_reports
{
    // Reports > Advanced Report > GSTR 1: the GSTR-1 tables of the sales between two dates (B2B
    // invoices, B2C large invoices, HSN summary, documents issued, sales), one at a time as
    // picked; shown, printed and exported on the general report's screen.
    public class frm_gst_R1 : frm_SalesGeneralReport
    {
        public frm_gst_R1()
        {
            Text = "GSTR 1";
            cb_sales.Visible = false;
            cb_return.Visible = false;
        }

        protected override string ReportTitle { get { return "GSTR-1 " + Choice(); } }

        protected override string Template { get { return "V7\\0\\GSTR1.rpt"; } }

        protected override string[] Totals { get { return new[] { "taxable", "igst", "cgst", "sgst", "cess", "total_value", "total", "cancelled" }; } }

        protected override void LoadChoices()
        {
            lbl_choice.Text = "Table";
            cmb_choice.DataSource = new[] { "B2B", "B2C Large", "HSN", "Documents", "Sales" };
        }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            switch (Choice())
            {
                case "B2B":
                    return Method.GSTMethod.GSTR1CDB2B(Config.comp_id, from, to);
                case "B2C Large":
                    return Method.GSTMethod.GSTR1CDBCL(Config.comp_id, from, to);
                case "HSN":
                    return Method.GSTMethod.GSTR1HSN(Config.comp_id, from, to);
                case "Documents":
                    return Method.GSTMethod.GSTR1DOC(Config.comp_id, from, to);
                default:
                    return Method.GSTMethod.GSTR1Sales(Config.comp_id, from, to, "", "");
            }
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            return Data(from, to);
        }
    }
}
