-- GSTMethod.VATDetailedPurchaseReport (Reports > Advanced Report > VAT Report): the purchase bills (bill_no the supplier's invoice number)
-- between two dates by tax rate: taxable value, VAT, cess and total.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_VAT_Purchase_Report(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT s.`date`, IF(IFNULL(s.invno, '') = '', s.pur_no, s.invno) AS bill_no, s.name, s.tin, CAST(d.taxper AS DECIMAL(9,2)) AS taxper,
         CAST(SUM(d.qty * d.rate) AS DECIMAL(18,2)) AS taxable,
         CAST(SUM(d.qty * d.rate * d.taxper / 100) AS DECIMAL(18,2)) AS vat,
         CAST(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100) AS DECIMAL(18,2)) AS cess,
         CAST(SUM(d.qty * d.rate * (1 + (d.taxper + IFNULL(d.cess, 0)) / 100)) AS DECIMAL(18,2)) AS total
  FROM purchase_info s JOIN purchase_data d ON d.pur_info_id = s.pur_info_id AND d.status = 'Active'
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
  GROUP BY s.pur_info_id, s.`date`, bill_no, s.name, s.tin, d.taxper
  ORDER BY s.`date`, bill_no, d.taxper;
END$$
DELIMITER ;
