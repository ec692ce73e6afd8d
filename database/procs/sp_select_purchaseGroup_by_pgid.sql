-- PurchaseGroupMethod.purchaseGroup_by_pgId (lib_pr.frm_PurchaseGroupManagement): one purchase
-- group by id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_purchaseGroup_by_pgid(IN pg_id VARCHAR(64))
BEGIN
  SELECT g.pg_id, g.company_id, g.pg_name, g.item_name, g.pg_desc, g.status
  FROM purchase_group g
  WHERE g.pg_id = pg_id;
END$$
DELIMITER ;
