namespace lib_reports.V2
{
    // The chart screen of sales_chart_amount_wise, for Sales by Tax.
    public class Sales_Tax_Pie_Chart : sales_chart_amount_wise
    {
        public Sales_Tax_Pie_Chart()
        {
            side = "Sales";
            by = "Tax";
            Text = "Sales Tax Pie Chart";
        }
    }
}
