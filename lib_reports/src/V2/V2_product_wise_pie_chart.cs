namespace lib_reports.V2
{
    // The chart screen of sales_chart_amount_wise, for Sales by Product.
    public class V2_product_wise_pie_chart : sales_chart_amount_wise
    {
        public V2_product_wise_pie_chart()
        {
            side = "Sales";
            by = "Product";
            Text = "Sales Pie Chart (Product Wise)";
        }
    }
}
