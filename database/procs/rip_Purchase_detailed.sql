-- Method.PrintMethod.GetPurchaseDetailed and PrintMethod.Purchase.PurchaseDetailed (Reports >
-- Purchase > Detailed Report): the lines of the purchase bills (Purchase = 1) and/or purchase
-- returns (PurchaseReturn = 1) between two dates: item, quantity, rate, tax rate, taxable value,
-- tax, cess and total; dealer_id a dealer, '0' for all.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Purchase_detailed(IN Purchase INT, IN PurchaseReturn INT, IN dealer_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT t.`date`, t.type, t.bill_no, t.invno, t.name, t.tin, t.item_name, t.qty, t.rate, t.taxper,
         CAST(t.taxable AS DECIMAL(18,2)) AS taxable, CAST(t.tax AS DECIMAL(18,2)) AS tax,
         CAST(t.cess AS DECIMAL(18,2)) AS cess, CAST(t.taxable + t.tax + t.cess AS DECIMAL(18,2)) AS total
  FROM (
    SELECT s.`date`, 'Purchase' AS type, s.pur_no AS bill_no, s.invno, s.name, s.tin, i.item_name, d.qty, d.rate, d.taxper,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM purchase_info s JOIN purchase_data d ON d.pur_info_id = s.pur_info_id AND d.status = 'Active' JOIN items i ON i.item_id = d.item_id
    WHERE Purchase = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(dealer_id, '0') IN ('0', '') OR s.dealer_id = dealer_id)
    UNION ALL
    SELECT s.`date`, 'Purchase Return' AS type, s.pur_ret_no AS bill_no, NULL, s.name, s.tin, i.item_name, d.qty, d.rate, d.taxper,
           d.qty * d.rate AS taxable, d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS tax,
           d.qty * d.rate * IFNULL(d.cess, 0) / 100 AS cess
    FROM purchase_return_info s JOIN purchase_return_data d ON d.pur_ret_info_id = s.pur_ret_info_id AND d.status = 'Active' JOIN items i ON i.item_id = d.item_id
    WHERE PurchaseReturn = 1 AND s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
      AND (IFNULL(dealer_id, '0') IN ('0', '') OR s.dealer_id = dealer_id)
  ) t
  ORDER BY t.`date`, t.type, t.bill_no, t.item_name;
END$$
DELIMITER ;
