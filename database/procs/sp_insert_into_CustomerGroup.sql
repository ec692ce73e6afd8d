-- CustomerGroupMethod.Insert (lib_sales.frm_CustomerGroup): one new customer group; the caller
-- reads success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_into_CustomerGroup(IN company_id VARCHAR(64),
  IN cg_id VARCHAR(64), IN cg_name VARCHAR(200), IN cg_discription VARCHAR(500),
  IN cg_status VARCHAR(20), IN cg_type VARCHAR(50), IN cg_per VARCHAR(50))
BEGIN
  INSERT INTO customer_group (cg_id, company_id, cg_name, cg_per, cg_type, cg_status, cg_discription)
  VALUES (cg_id, company_id, cg_name, cg_per, cg_type, cg_status, cg_discription);
END$$
DELIMITER ;
