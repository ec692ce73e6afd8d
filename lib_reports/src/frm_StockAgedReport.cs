using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
    // Reports > Stock > Aged Report: the Stock Summary screen (GetStockAgedReport takes the same
    // parameters as GetStockSummery) with each item's stock split by the days since it was bought.
    public class frm_StockAgedReport : frm_stocksummery2
    {
        public frm_StockAgedReport()
        {
            Name = "frm_StockAgedReport";
            Text = "Stock Aged Report";
            Controls.Find("gb_single", true)[0].Text = "Stock as On";
            DataGridView grid = (DataGridView)Controls.Find("datagrdview_stockregister", true)[0];
            foreach (string[] c in new[] { new[] { "age30", "0-30 Days" }, new[] { "age60", "31-60 Days" }, new[] { "age90", "61-90 Days" }, new[] { "age90plus", "Above 90 Days" } })
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], HeaderText = c[1], Name = c[0], ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, Width = 80 });
            title = "STOCK AGED REPORT";
            report = "Print\\rep_stockagedreport.rpt";
        }

        protected override DataTable Fetch(DateTime date, int start, int end)
        {
            return MethordLib.Method.PrintMethod.GetStockAgedReport(date, Config.comp_id, start, end);
        }
    }
}
