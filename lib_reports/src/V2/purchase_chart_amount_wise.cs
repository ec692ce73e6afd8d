namespace lib_reports.V2
{
    // The chart screen of sales_chart_amount_wise, for Purchase by Amount.
    public class purchase_chart_amount_wise : sales_chart_amount_wise
    {
        public purchase_chart_amount_wise()
        {
            side = "Purchase";
            by = "Amount";
            Text = "Purchase Chart (Amount Wise)";
        }
    }
}
