using System;

namespace Welvetro
{
    partial class frm_main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

private void purchaseSalesAnalysisGraphToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_report2.frm_PurchaseORSalesAnalysisGraph o = new lib_report2.frm_PurchaseORSalesAnalysisGraph();
    if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void traidingAccountToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_accounts.frm_TraidingAccount frm = new lib_accounts.frm_TraidingAccount(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void bankStatmentToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_accounts.frm_BankStatement frm = new lib_accounts.frm_BankStatement(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void profitAndLossToolStripMenuItem1_Click(object sender, EventArgs e)
{
    lib_accounts.frm_ProfitAndLoss frm = new lib_accounts.frm_ProfitAndLoss(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void balanceSheetToolStripMenuItem1_Click(object sender, EventArgs e)
{
    lib_accounts.frm_BalanceSheet frm = new lib_accounts.frm_BalanceSheet(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void bankSatementsToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_accounts.frm_Income frm = new lib_accounts.frm_Income(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void cashFlowStatementToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_accounts.frm_CashFlowStatement frm = new lib_accounts.frm_CashFlowStatement(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void cashFlowDaywiseToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_accounts.frm_CashFlowDaywise frm = new lib_accounts.frm_CashFlowDaywise(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void cashFlowMonthwiseToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_accounts.frm_CashFlowMonthwise frm = new lib_accounts.frm_CashFlowMonthwise(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void importLanguageToolStripMenuItem_Click(object sender, EventArgs e)
{
    GenConfig.frm_importLang frm = new GenConfig.frm_importLang(); frm.ShowDialog();
}

private void toolStripMenuItem1_Click_1(object sender, EventArgs e)
{
    lib_reports.frm_accountstatementAdv accres = new lib_reports.frm_accountstatementAdv(); if (GenConfig.Config.MULTIWINDOW == "0") { accres.ShowDialog(); } else { accres.Show(); }
}

private void toolStripMenuItem2_Click(object sender, EventArgs e)
{
    lib_reports.frm_DaywiseReport accres = new lib_reports.frm_DaywiseReport(); if (GenConfig.Config.MULTIWINDOW == "0") { accres.ShowDialog(); } else { accres.Show(); }
}

private void customerReceiptStatementToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_CreditHistory frm = new lib_reports.frm_CreditHistory(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void dealerReceiptStatementToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_CreditHistoryDealer frm = new lib_reports.frm_CreditHistoryDealer(); if (GenConfig.Config.MULTIWINDOW == "0") { frm.ShowDialog(); } else { frm.Show(); }
}

private void remarkDetailedToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_SalesRemarkDetailedReport o = new lib_reports.frm_SalesRemarkDetailedReport(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void remarkSummeryToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_SalesRemarkSummeryReport o = new lib_reports.frm_SalesRemarkSummeryReport(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void toolStripButton13_Click(object sender, EventArgs e)
{
    frm_multiSales o = new frm_multiSales(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void statementWithBalanceToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_accountstatementWithSum o = new lib_reports.frm_accountstatementWithSum(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void cESSReportToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_CessSummery o = new lib_reports.frm_CessSummery(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void kCessToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_CessSummery o = new lib_reports.frm_CessSummery(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void kToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_TaxSummeryInvoice o = new lib_reports.frm_TaxSummeryInvoice(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void purchaseTaxByInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.frm_TaxSummaryPurchaseInvoice o = new lib_reports.frm_TaxSummaryPurchaseInvoice(); if (GenConfig.Config.MULTIWINDOW == "0") { o.ShowDialog(); } else { o.Show(); }
}

private void serviceTypeMasterToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.frm_ServiceType frs = new Service.frm_ServiceType(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void serviceRemarkToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.Frm_ServiceRemark frs = new Service.Frm_ServiceRemark(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void serviceStatusToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.Frm_ServiceStatus frs = new Service.Frm_ServiceStatus(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void categoryTableToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.Frm_CategoryTable frs = new Service.Frm_CategoryTable(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void customerMasterToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.Frm_CustomerMaster frs = new Service.Frm_CustomerMaster(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void serviceMasterToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.Frm_ServiceMaster frs = new Service.Frm_ServiceMaster(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void pendingsToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void productionToolStripMenuItem1_Click(object sender, EventArgs e)
{
    Service.V2_Report.Production_Report production_report = new Service.V2_Report.Production_Report(); if (GenConfig.Config.MULTIWINDOW == "0") { production_report.ShowDialog(); } else { production_report.Show(); }
}

private void statementReportToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2_customer_statement__report frs = new lib_reports.V2_customer_statement__report(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void serviceInformationToolStripMenuItem_Click(object sender, EventArgs e)
{
    Service.frm_ServiceInfomation frs = new Service.frm_ServiceInfomation(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void salesChartAmountToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2.sales_chart_amount_wise frs = new lib_reports.V2.sales_chart_amount_wise(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void serviceToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void salesPieChartproductWiseToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2.V2_product_wise_pie_chart frs = new lib_reports.V2.V2_product_wise_pie_chart(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void salesTaxPieChartToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2.Sales_Tax_Pie_Chart frs = new lib_reports.V2.Sales_Tax_Pie_Chart(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void purchaseChartAmountWiseToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2.purchase_chart_amount_wise frs = new lib_reports.V2.purchase_chart_amount_wise(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void purchasePieChartProductWiseToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2.V2_purchase_product_wise_pie_chart frs = new lib_reports.V2.V2_purchase_product_wise_pie_chart(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void purchaseTaxPieChartToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_reports.V2.Purchase_Tax_Pie_Chart frs = new lib_reports.V2.Purchase_Tax_Pie_Chart(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void pOSToolStripMenuItem_Click(object sender, EventArgs e)
{
    lib_sales.frm_posSales frs = new lib_sales.frm_posSales(); if (GenConfig.Config.MULTIWINDOW == "0") { frs.ShowDialog(); } else { frs.Show(); }
}

private void tool_production_Click(object sender, EventArgs e)
{
}

private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void billSearchToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void advancedToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void salesToolStripMenuItem2_Click(object sender, EventArgs e)
{
}

private void salesDetailedReportToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void accountToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void taxReportToolStripMenuItem_Click(object sender, EventArgs e)
{
}

private void dealerToolStripMenuItem2_Click(object sender, EventArgs e)
{
}

private void userToolStripMenuItem_Click(object sender, EventArgs e)
{
}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
