-- ItemsMethod.SelectByStatus (lib_pr.frm_ItemManagement): the company's stock items of a status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_item_status(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT i.item_id, i.company_id, i.item_grp_id, i.item_name, i.tax_grp_id, i.itemCode, i.barCode,
         i.unit, i.MRP, i.purchaseAt, i.status
  FROM items i
  WHERE i.company_id = company_id AND i.status = status
  ORDER BY i.item_name;
END$$
DELIMITER ;
