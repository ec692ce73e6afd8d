/*
 * Specializes the general sales report screen for a remark summary. It hides the sales and return
 * check boxes and fills the choice combo with the company's remarks. It then answers the screen
 * and the print with the same remark-filtered query.
 */
using System;
using System.Data;
using GenConfig;
using Method = MethordLib.Method;

namespace lib_reports
{
    // Reports > Sales > Remark Summery Report: the number and total of the bills with the picked
    // remark between two dates; the general report's screen.
    public class frm_SalesRemarkSummeryReport : frm_SalesGeneralReport
    {
        public frm_SalesRemarkSummeryReport()
        {
            Text = "Remark Summery Report";
            cb_sales.Visible = false;
            cb_return.Visible = false;
        }

        protected override string ReportTitle { get { return "REMARK SUMMERY REPORT"; } }

        protected override string Template { get { return "V7\\0\\SalesRemarkSummery.rpt"; } }

        /// <summary>
        /// Column names given to the base as totals, bills and amt_tot, so they name columns of the
        /// remark summary table.
        /// </summary>
        protected override string[] Totals { get { return new[] { "bills", "amt_tot" }; } }

        protected override void LoadChoices()
        {
            lbl_choice.Text = "Remark";
            cmb_choice.DataSource = Method.RemarkMethod.GetRemarks(Config.comp_id);
            // The remark text serves as both display and value, so the selected value is the
            // remark itself, which Data passes to the query.
            cmb_choice.DisplayMember = "remark";
            cmb_choice.ValueMember = "remark";
        }

        protected override string Check()
        {
            // An empty choice stops the report with the prompt text; a picked remark returns null.
            return Choice() == "" ? "Select Remark" : null;
        }

        protected override DataTable Data(DateTime from, DateTime to)
        {
            return Method.RemarkMethod.GetRemarksSummery(Config.comp_id, from, to, Choice());
        }

        protected override DataTable PrintData(DateTime from, DateTime to)
        {
            // Printing runs the query again rather than reusing the table already shown.
            return Data(from, to);
        }
    }
}
