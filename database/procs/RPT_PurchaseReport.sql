-- ReportMethod.SalesMethod.PurchaseRegister (Reports > Tax Report > Purchase): one row per purchase bill
-- (INV is the supplier's invoice number, else the purchase number)
-- of the days of date1 through date2: taxable value, tax as IGST or CGST + SGST, Total (taxable + tax), cess,
-- netamount_ (Total + cess); TAXPERTOTAL and TAX_TOTAL are the tax rate and tax of the VAT layout.
DELIMITER $$
CREATE OR REPLACE PROCEDURE RPT_PurchaseReport(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT t.`date`, t.INV, t.Name, t.Phone, t.TIN,
         CAST(t.taxable AS DECIMAL(18,2)) AS Taxable,
         CAST(t.igst AS DECIMAL(18,2)) AS igst_,
         CAST(t.halftax AS DECIMAL(18,2)) AS cgst_,
         CAST(t.halftax AS DECIMAL(18,2)) AS sgst_,
         CAST(t.taxable + t.tax AS DECIMAL(18,2)) AS Total,
         CAST(t.cess AS DECIMAL(18,2)) AS Cess_Amount,
         CAST(t.taxable + t.tax + t.cess AS DECIMAL(18,2)) AS netamount_,
         CAST(IF(t.taxable = 0, 0, t.tax * 100 / t.taxable) AS DECIMAL(9,2)) AS TAXPERTOTAL,
         CAST(t.tax AS DECIMAL(18,2)) AS TAX_TOTAL
  FROM (
    SELECT s.pur_info_id, s.`date`, IF(IFNULL(s.invno, '') = '', s.pur_no, s.invno) AS INV, s.name AS Name, s.phone AS Phone, s.tin AS TIN,
           SUM(d.qty * d.rate) AS taxable,
           SUM(d.qty * d.rate * IFNULL(d.taxper, 0) / 100) AS tax,
           SUM(IF(d.ISIGST = 'YES', d.qty * d.rate * IFNULL(d.taxper, 0) / 100, 0)) AS igst,
           SUM(IF(d.ISIGST = 'YES', 0, d.qty * d.rate * IFNULL(d.taxper, 0) / 200)) AS halftax,
           SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS cess
    FROM purchase_info s JOIN purchase_data d ON d.pur_info_id = s.pur_info_id AND d.status = 'Active'
    WHERE s.company_id = company_id AND s.status = 'Active' AND DATE(s.`date`) BETWEEN DATE(date1) AND DATE(date2)
    GROUP BY s.pur_info_id, s.`date`, INV, s.name, s.phone, s.tin
  ) t
  ORDER BY t.`date`, t.INV;
END$$
DELIMITER ;
