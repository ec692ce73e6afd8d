-- ItemGroupMethod.Insert (lib_pr.frm_ItemGroupManagement): one new item group with its tax
-- group and that group's percentage; the caller reads success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_itemGroup(IN item_grp_id VARCHAR(64),
  IN company_id VARCHAR(64), IN item_grp_name VARCHAR(200), IN tax_grp_id VARCHAR(64),
  IN item_grp_desc VARCHAR(500), IN status VARCHAR(20), IN tax_percentage VARCHAR(50))
BEGIN
  INSERT INTO item_group (item_grp_id, company_id, item_grp_name, tax_grp_id, item_grp_desc, status, tax_percentage)
  VALUES (item_grp_id, company_id, item_grp_name, tax_grp_id, item_grp_desc, status, tax_percentage);
END$$
DELIMITER ;
