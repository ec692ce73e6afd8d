-- ItemGroupMethod.SelectByStatus: the item groups of the company with the status (the touch
-- panels and lib_pr.frm_ItemImages read item_grp_id and item_grp_name).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_itemGroup_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT g.item_grp_id, g.company_id, g.item_grp_name, g.tax_grp_id, g.item_grp_desc, g.status,
         g.tax_percentage
  FROM item_group g
  WHERE g.company_id = company_id AND g.status = status
  ORDER BY g.item_grp_name;
END$$
DELIMITER ;
