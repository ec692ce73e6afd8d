namespace lib_reports.V2
{
    // The chart screen of sales_chart_amount_wise, for Purchase by Product.
    public class V2_purchase_product_wise_pie_chart : sales_chart_amount_wise
    {
        public V2_purchase_product_wise_pie_chart()
        {
            side = "Purchase";
            by = "Product";
            Text = "Purchase Pie Chart (Product Wise)";
        }
    }
}
