-- PurchaseReturnDataMethod.Insert (frm_PurchaseReturn save): one line of a purchase return; its
-- quantity leaves the stock while the line is Active. discAmt is the discount a unit (rate1 - rate).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_purchaseRetunData(IN pur_ret_data_id VARCHAR(64), IN company_id VARCHAR(64), IN pur_ret_info_id VARCHAR(64), IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN taxper VARCHAR(50), IN cess VARCHAR(50), IN ISIGST VARCHAR(20), IN rate1 VARCHAR(50), IN batch VARCHAR(100), IN pk FLOAT, IN `date` DATETIME)
BEGIN
  INSERT INTO purchase_return_data (pur_ret_data_id, company_id, pur_ret_info_id, item_id, qty, rate, tax_id, remark, status, slNos, taxper, ISIGST, rate1, batch, `date`, pk, cess, discAmt)
  VALUES (pur_ret_data_id, company_id, pur_ret_info_id, item_id, qty, rate, tax_id, remark, status, slNos, taxper, ISIGST, rate1, batch, `date`, pk, cess,
          CAST(IFNULL(rate1, 0) AS DECIMAL(18,2)) - CAST(IFNULL(rate, 0) AS DECIMAL(18,2)));
END$$
DELIMITER ;
