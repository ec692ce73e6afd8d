-- PrintMethod.PurchaseReturn.Data (the debit note's lines, MZ4.xml) and PurchaserReturnInfoMethod
-- .Select_PurchaseData / PurchaseReturnDataby_InfoId (as rip_purchaseReturn_data_select: the same
-- procedure, names are case-blind): the lines of one return with item names and amounts.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_PurchaseReturn_data_select(IN pur_ret_info_Id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT d.pur_ret_data_id, d.item_id, i.item_name, i.unit, i.MRP, d.qty, d.rate, d.rate1, d.discAmt, d.tax_id, d.taxper, d.cess,
         d.batch, d.`date` AS Exp_Date, d.slNos, d.remark, d.pk, d.ISIGST,
         CAST(d.qty * d.rate AS DECIMAL(18,2)) AS amount,
         CAST(d.qty * d.rate * IFNULL(d.taxper, 0) / 100 AS DECIMAL(18,2)) AS tax_amount,
         CAST(d.qty * d.rate * (100 + IFNULL(d.taxper, 0) + IFNULL(d.cess, 0)) / 100 AS DECIMAL(18,2)) AS total_with
  FROM purchase_return_data d JOIN items i ON i.item_id = d.item_id
  WHERE d.company_id = company_id AND d.pur_ret_info_id = pur_ret_info_Id
  ORDER BY d.pur_ret_data_id;
END$$
DELIMITER ;
