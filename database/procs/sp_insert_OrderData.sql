-- OrederMethod.Insertorderdata: one line of an order (numbers arrive as text). An order moves no
-- stock.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_OrderData(IN company_id VARCHAR(64), IN sales_data_id VARCHAR(64), IN sales_info_id VARCHAR(64),
  IN item_id VARCHAR(64), IN qty VARCHAR(50), IN rate VARCHAR(50), IN tax_id VARCHAR(64), IN taxper VARCHAR(50),
  IN remark VARCHAR(1000), IN status VARCHAR(20), IN slNos TEXT, IN MRP VARCHAR(50), IN ISIGST VARCHAR(20),
  IN batch VARCHAR(100), IN landingprice VARCHAR(50), IN rate1 VARCHAR(50), IN exp_date DATETIME, IN free VARCHAR(50),
  IN cess VARCHAR(50))
BEGIN
  INSERT INTO order_data (sales_data_id, company_id, sales_info_id, item_id, qty, rate, tax_id, taxper, remark, status,
                          slNos, MRP, ISIGST, batch, landingprice, rate1, cess, exp_date, free)
  VALUES (sales_data_id, company_id, sales_info_id, item_id,
          CAST(IFNULL(NULLIF(qty, ''), '0') AS DECIMAL(18,3)), CAST(IFNULL(NULLIF(rate, ''), '0') AS DECIMAL(18,2)),
          tax_id, CAST(IFNULL(NULLIF(taxper, ''), '0') AS DECIMAL(9,2)), remark, status, slNos,
          CAST(IFNULL(NULLIF(MRP, ''), '0') AS DECIMAL(18,2)), ISIGST, IFNULL(batch, ''),
          CAST(IFNULL(NULLIF(landingprice, ''), '0') AS DECIMAL(18,2)), CAST(IFNULL(NULLIF(rate1, ''), '0') AS DECIMAL(18,2)),
          CAST(IFNULL(NULLIF(cess, ''), '0') AS DECIMAL(9,2)), exp_date,
          CAST(IFNULL(NULLIF(free, ''), '0') AS DECIMAL(18,3)));
END$$
DELIMITER ;
