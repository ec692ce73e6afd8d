-- ItemGroupMethod.ItemGroup_by_ItemGroupId (lib_pr.frm_ItemGroupManagement): one item group by id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_itemGroup_by_id(IN item_grp_id VARCHAR(64))
BEGIN
  SELECT g.item_grp_id, g.company_id, g.item_grp_name, g.tax_grp_id, g.item_grp_desc, g.status,
         g.tax_percentage
  FROM item_group g
  WHERE g.item_grp_id = item_grp_id;
END$$
DELIMITER ;
