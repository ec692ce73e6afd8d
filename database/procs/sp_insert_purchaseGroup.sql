-- PurchaseGroupMethod.Insert (lib_pr.frm_PurchaseGroupManagement): one new purchase group; the
-- caller reads success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_purchaseGroup(IN pg_id VARCHAR(64),
  IN company_id VARCHAR(64), IN pg_name VARCHAR(200), IN pg_desc VARCHAR(500),
  IN status VARCHAR(20))
BEGIN
  INSERT INTO purchase_group (pg_id, company_id, pg_name, pg_desc, status)
  VALUES (pg_id, company_id, pg_name, pg_desc, status);
END$$
DELIMITER ;
