using System;
using System.Data;
using System.Windows.Forms;
using GenConfig;

namespace lib_reports
{
    // Reports > Stock > Balance (and the toolbar's Stock Balance): the Stock Summary screen over
    // each item's stock on hand as on the date, with its value.
    public class frm_stockbalance : frm_stocksummery2
    {
        public frm_stockbalance()
        {
            Name = "frm_stockbalance";
            Text = "Stock Balance";
            Controls.Find("gb_single", true)[0].Text = "Stock Balance as On";
            title = "STOCK BALANCE";
            report = "Print\\rep_stockbalance.rpt";
        }

        protected override DataTable Fetch(DateTime date, int start, int end)
        {
            return MethordLib.Method.PrintMethod.GetStockBalanceOnly(Config.comp_id, date, "0", Config.book_no, start, end);
        }
    }
}
