using System;
using System.Data;
using MethordLib.Method;

namespace lib_reports
{
    /// <summary>
    /// Production Report [Utalization]: the twin of frm_Manuf_Conception_Report_Purchase (which
    /// was made from this form) over the produced side of the productions.
    /// </summary>
    public class frm_Manuf_Product_Report_Sales_ : frm_Manuf_Conception_Report_Purchase
    {
        public frm_Manuf_Product_Report_Sales_()
        {
            this.Name = "frm_Manuf_Product_Report_Sales_";
            this.Text = "Production Report [Utalization]";
        }

        protected override DataTable Report(string item_id, DateTime d1, DateTime d2, string comp_id)
        {
            return PrintMethod.GetManufactureSales(item_id, d1, d2, comp_id);
        }
    }
}
