-- ManufactureMethod.InsertPurchaseData (frm_Manufacturing): one consumed line of a production
-- (its quantity leaves the stock of the item and batch).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_Manufacture_PurchaseData(IN pur_data_id VARCHAR(64), IN company_id VARCHAR(64), IN manufact_info_id VARCHAR(64), IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN taxper VARCHAR(50), IN mrp VARCHAR(50), IN rate1 VARCHAR(50), IN batch VARCHAR(100), IN pk VARCHAR(50), IN `date` DATETIME)
BEGIN
  INSERT INTO manufacture_purchase_data (pur_data_id, company_id, manufact_info_id, item_id, qty, rate, tax_id, remark,
         status, slNos, taxper, mrp, rate1, batch, pk, `date`)
  VALUES (pur_data_id, company_id, manufact_info_id, item_id, NULLIF(qty, ''), NULLIF(rate, ''), tax_id, remark,
         status, slNos, NULLIF(taxper, ''), NULLIF(mrp, ''), NULLIF(rate1, ''), batch, pk, `date`);
END$$
DELIMITER ;
