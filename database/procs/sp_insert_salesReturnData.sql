-- SalesReturnDataMethod.Insert (frm_SalesReturn): one returned line; its quantity comes back into
-- the stock (sp_get_itembalance, sales_batch_stock). The C# sends '@sales_ret_info_id ' and
-- '@status ' with a trailing space; the stand-in trims parameter names.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_salesReturnData(IN company_id VARCHAR(64), IN sales_ret_data_id VARCHAR(64),
  IN sales_ret_info_id VARCHAR(64), IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64),
  IN taxper VARCHAR(50), IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN MRP VARCHAR(50),
  IN ISIGST VARCHAR(20), IN `date` DATETIME, IN batch VARCHAR(100), IN cess VARCHAR(50))
BEGIN
  INSERT INTO sales_return_data (sales_ret_data_id, company_id, sales_ret_info_id, item_id, qty, rate, tax_id, taxper,
                                 amt_tot, remark, status, slNos, MRP, ISIGST, batch, `date`, cess)
  VALUES (sales_ret_data_id, company_id, sales_ret_info_id, item_id, qty, rate, tax_id, taxper,
          CAST(IFNULL(qty, 0) AS DECIMAL(18,3)) * CAST(IFNULL(rate, 0) AS DECIMAL(18,2)) * (1 + (CAST(IFNULL(taxper, 0) AS DECIMAL(9,2)) + CAST(IFNULL(NULLIF(cess, ''), 0) AS DECIMAL(9,2))) / 100),
          remark, IFNULL(status, 'Active'), slNos, MRP, ISIGST, IFNULL(batch, ''), IFNULL(`date`, NOW()), NULLIF(cess, ''));
END$$
DELIMITER ;
