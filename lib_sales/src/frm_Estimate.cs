/*
 * Turns the order form into an estimate form: the save, delete, numbering and lookup hooks are
 * overridden to call EstimateMethod or EstimateSearchMethod. Estimate_info and Estimate_data copy
 * the order header and each line into estimate records field by field before insert or update.
 * Print writes five tables through Config.write_Tables and hands Estimate.rpt to frm_print.
 * Print_info and Print_data are virtual so a subclass can read another series while reusing the
 * same layout and terms.
 */
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using GenConfig;
using MethordLib.Data;
using MethordLib.Method;

namespace lib_sales
{
    /// <summary>
    /// Estimate: New Order's bill form (lines typed the same way), saved as an estimate with
    /// EstimateMethod, which moves no stock, and printed on Print\Estimate.rpt as Estimate Search
    /// (lib_reports.frm_estimatesearch) prints it.
    /// </summary>
    public partial class frm_Estimate : frm_Order
    {
        public frm_Estimate()
        {
            // Runs the designer setup, which hides the inherited payment and GST check boxes and
            // leaves payment ticked as done.
            InitializeComponent();
        }

        protected override DataTable InsertInfo(SalesInfoData info)
        {
            return EstimateMethod.Insert(Estimate_info(info));
        }

        protected override DataTable UpdateInfo(SalesInfoData info)
        {
            return EstimateMethod.Update(Estimate_info(info));
        }

        protected override bool InsertData(SalesDataData line)
        {
            return EstimateMethod.Insert(Estimate_data(line));
        }

        protected override void DeleteSaved(string info_id)
        {
            // Scoped to Config.comp_id, whereas insert and update carry the company from
            // info.company_id.
            EstimateMethod.Delete(Config.comp_id, info_id);
        }

        protected override DataTable NextNumber(string book_id)
        {
            return EstimateMethod.select_lastsaleseNo(Config.comp_id, book_id);
        }

        protected override DataTable SelectByNo(string book_id, string bill_no)
        {
            return EstimateSearchMethod.SearchByNo(Config.comp_id, book_id, bill_no);
        }

        protected override DataTable SelectLines(string info_id)
        {
            return EstimateSearchMethod.SelectData(Config.comp_id, info_id);
        }

        protected EstimateInfoData Estimate_info(SalesInfoData info)
        {
            // Only the fields assigned below reach the estimate header; sales_info_id becomes
            // Estimate_info_id, dealer_id becomes cust_dlr_id, and any other SalesInfoData value
            // is left at EstimateInfoData's defaults.
            EstimateInfoData e = new EstimateInfoData();
            e.Estimate_info_id = info.sales_info_id;
            e.company_id = info.company_id;
            e.cust_dlr_id = info.dealer_id;
            e.name = info.Name;
            e.phone = info.Phone;
            e.address = info.Address;
            e.tin = info.TIN;
            e.cst = info.CST;
            e.book_no = info.book_no;
            e.date = info.date;
            e.amt_tot = info.amt_tot;
            e.discount = info.discount;
            e.roundoff = info.roundoff;
            e.remark = info.remark;
            return e;
        }

        protected EstimatedataData Estimate_data(SalesDataData line)
        {
            // Each line keeps sales_info_id as its Estimate_info_id, the same id Estimate_info
            // copies into the header, so lines stay tied to their header.
            EstimatedataData d = new EstimatedataData();
            d.company_id = line.company_id;
            d.Estimate_data_id = line.sales_data_id;
            d.Estimate_info_id = line.sales_info_id;
            d.item_id = line.item_id;
            d.qty = line.qty;
            d.rate = line.rate;
            d.tax_id = line.tax_id;
            d.taxper = line.taxper;
            d.remark = line.remark;
            d.status = line.status;
            d.slNos = line.slNos;
            d.MRP = line.MRP;
            return d;
        }

        protected virtual DataTable Print_info(string info_id)
        {
            return MethordLib.PrintMethod.Estimate.Info(info_id, Config.comp_id);
        }

        protected virtual DataTable Print_data(string info_id)
        {
            return MethordLib.PrintMethod.Estimate.Data(info_id, Config.comp_id);
        }

        /// <summary>
        /// Company (MZ1), the terms (MZ2), the estimate (MZ3) and its lines (MZ4, again as MZ5).
        /// </summary>
        protected override void Print(string info_id)
        {
            // type and type_value pair by position, so both need six entries: type gets ESTIMATE,
            // tc1 the validity note, and tc2 to tc5 stay empty.
            string[] type = { "type", "tc1", "tc2", "tc3", "tc4", "tc5" };
            string[] type_value = { "ESTIMATE", "Estimate only valid for 15 Days ", "", "", "", "" };
            // Fetched once and passed as both the fourth and fifth tables, so both read the same
            // rows without a second query.
            DataTable lines = Print_data(info_id);
            Config.write_Tables(CompanyMethod.company_by_companyid(Config.comp_id), Data_Table.CovertToDataTable(type, type_value), Print_info(info_id), lines, lines);

            ReportDocument rpt = new ReportDocument();
            // The path is relative, so it resolves against the process's current directory.
            rpt.Load("Print\\Estimate.rpt");
            rpt.Refresh();
            frm_print.PrintNow(rpt);
            // Disposed after PrintNow returns, releasing the loaded report.
            rpt.Dispose();
        }
    }
}
