-- ItemsMethod.Update(id, status) (lib_pr.frm_ItemManagement): the status of one item (Active,
-- Inactive); New Sales finds Active items only.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_itemStatusChange(IN item_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE items i SET i.status = status WHERE i.item_id = item_id;
END$$
DELIMITER ;
