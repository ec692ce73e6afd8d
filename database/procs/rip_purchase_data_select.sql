-- PrintMethod.Purchase.Data (the purchase bill's lines, MZ4.xml) and PurchaseInfoMethod
-- .Select_PurchaseData / PurchaseDataby_InfoId (frm_Purchase previous / next, frm_PurchaseSearch):
-- the lines of one purchase with item names and amounts; discAmt is the discount a unit.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_purchase_data_select(IN pur_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.pur_data_id, d.item_id, i.item_name, i.unit, d.qty, d.rate, d.rate1, d.MRP,
         CAST(IFNULL(d.rate1, 0) - IFNULL(d.rate, 0) AS DECIMAL(18,2)) AS discAmt, d.tax_id, d.taxper, d.cess,
         d.batch, d.`date` AS Exp_Date, d.slNos, d.remark, d.pk, d.ISIGST,
         CAST(d.qty * d.rate AS DECIMAL(18,2)) AS amount,
         CAST(d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS DECIMAL(18,2)) AS tax_amount,
         CAST(d.qty * d.rate * (100 + IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100 AS DECIMAL(18,2)) AS total_with
  FROM purchase_data d JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.pur_info_id = pur_info_Id
  ORDER BY d.pur_data_id;
END$$
DELIMITER ;
