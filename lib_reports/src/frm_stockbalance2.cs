using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
    // Reports > Stock > Balance (Batch Wise): the Stock Summary screen over the stock on hand of
    // each item and batch as on the date, with its value.
    public class frm_stockbalance2 : frm_stocksummery2
    {
        public frm_stockbalance2()
        {
            Name = "frm_stockbalance2";
            Text = "Stock Balance (Batch Wise)";
            Controls.Find("gb_single", true)[0].Text = "Stock Balance as On";
            ((DataGridView)Controls.Find("datagrdview_stockregister", true)[0]).Columns.Insert(1, new DataGridViewTextBoxColumn { DataPropertyName = "batch", HeaderText = "Batch", Name = "c8", ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable, Width = 80 });
            title = "STOCK BALANCE";
            report = "Print\\rep_stockbalance2.rpt";
        }

        protected override DataTable Fetch(DateTime date, int start, int end)
        {
            return MethordLib.Method.PrintMethod.GetStockBalanceOnly2(Config.comp_id, date, "0", Config.book_no, start, end);
        }
    }
}
