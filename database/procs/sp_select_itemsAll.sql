-- ItemsMethod.ItemsAll (frm_Manuf_Conception_Report_Purchase's item list): the items of a company
-- with that status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_itemsAll(IN company_id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  SELECT i.* FROM items i WHERE i.company_id = company_id AND i.status = status ORDER BY i.item_name;
END$$
DELIMITER ;
