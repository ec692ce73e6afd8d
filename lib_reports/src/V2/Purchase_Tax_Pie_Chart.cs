namespace lib_reports.V2
{
    // The chart screen of sales_chart_amount_wise, for Purchase by Tax.
    public class Purchase_Tax_Pie_Chart : sales_chart_amount_wise
    {
        public Purchase_Tax_Pie_Chart()
        {
            side = "Purchase";
            by = "Tax";
            Text = "Purchase Tax Pie Chart";
        }
    }
}
