-- Method.PrintMethod.GetPurchaseGeneral and PrintMethod.Purchase.PurchaseGeneralReport (Reports >
-- Purchase > General Report): the purchase bills (Purchase = 1) and/or purchase returns
-- (PurchaseReturn = 1) between two dates, one row a bill (invno the supplier's invoice number):
-- taxable value, tax, cess and total; c_id a dealer, '0' or none for all.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Purchase_general(IN Purchase INT, IN PurchaseReturn INT, IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN c_id VARCHAR(64))
BEGIN
  SELECT t.`date`, t.type, t.bill_no, t.invno, t.name, t.tin,
         CAST(SUM(t.taxable) AS DECIMAL(18,2)) AS taxable, CAST(SUM(t.tax) AS DECIMAL(18,2)) AS tax,
         CAST(SUM(t.cess) AS DECIMAL(18,2)) AS cess, CAST(SUM(t.taxable + t.tax + t.cess) AS DECIMAL(18,2)) AS total
  FROM (
    SELECT s.`date`, 'Purchase' AS type, s.pur_no AS bill_no, s.invno, s.name, s.tin,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM purchase_info s JOIN purchase_data d ON d.pur_info_id = s.pur_info_id AND d.status = 'Active'
    WHERE Purchase = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(c_id, '0') IN ('0', '') OR s.dealer_id = c_id)
    UNION ALL
    SELECT s.`date`, 'Purchase Return' AS type, s.pur_ret_no AS bill_no, NULL, s.name, s.tin,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM purchase_return_info s JOIN purchase_return_data d ON d.pur_ret_info_id = s.pur_ret_info_id AND d.status = 'Active'
    WHERE PurchaseReturn = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(c_id, '0') IN ('0', '') OR s.dealer_id = c_id)
  ) t
  GROUP BY t.type, t.bill_no, t.`date`, t.invno, t.name, t.tin
  ORDER BY t.`date`, t.type, t.bill_no;
END$$
DELIMITER ;
