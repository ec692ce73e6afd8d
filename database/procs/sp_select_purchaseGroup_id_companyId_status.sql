-- PurchaseGroupMethod.purchaseGroup_by_pgId_companyId_status (and its twins): a company's
-- purchase groups with a status; combos show pg_name and keep pg_id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_purchaseGroup_id_companyId_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT p.pg_id, p.company_id, p.pg_name, p.item_name, p.pg_desc, p.status
  FROM purchase_group p
  WHERE p.company_id = company_id AND p.status = status
  ORDER BY p.pg_name;
END$$
DELIMITER ;
