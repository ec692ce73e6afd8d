-- ManufactureMethod.Insert (frm_Manufacturing): one produced line of a production (its quantity
-- enters the stock as a batch of its own, data_id = sales_data_id).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_Manufacture_SalesData(IN company_id VARCHAR(64), IN sales_data_id VARCHAR(64), IN manufact_info_id VARCHAR(64), IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN taxper VARCHAR(50), IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN MRP VARCHAR(50), IN batch VARCHAR(100), IN landingprice VARCHAR(50), IN rate1 VARCHAR(50), IN exp_date DATETIME, IN free VARCHAR(50))
BEGIN
  INSERT INTO manufacture_sales_data (sales_data_id, company_id, manufact_info_id, item_id, qty, rate, tax_id, taxper,
         remark, status, slNos, MRP, batch, landingprice, rate1, exp_date, free)
  VALUES (sales_data_id, company_id, manufact_info_id, item_id, NULLIF(qty, ''), NULLIF(rate, ''), tax_id, NULLIF(taxper, ''),
         remark, status, slNos, NULLIF(MRP, ''), batch, NULLIF(landingprice, ''), NULLIF(rate1, ''), exp_date, NULLIF(free, ''));
END$$
DELIMITER ;
