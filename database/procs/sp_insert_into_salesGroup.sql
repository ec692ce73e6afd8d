-- SalesGroupMethod.Insert (lib_sales.frm_SalesGroup): one new sales group with its invoice
-- heading (text); the caller reads success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_into_salesGroup(IN company_id VARCHAR(64),
  IN sg_id VARCHAR(64), IN group_name VARCHAR(200), IN sg_desc VARCHAR(500), IN status VARCHAR(20),
  IN `text` VARCHAR(1000))
BEGIN
  INSERT INTO sales_group (sg_id, company_id, group_name, sg_desc, status, `text`)
  VALUES (sg_id, company_id, group_name, sg_desc, status, `text`);
END$$
DELIMITER ;
