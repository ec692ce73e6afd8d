-- ItemsMethod.Insert (lib_pr.frm_newItem): one new item; the caller reads success from the row
-- count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_items(IN item_id VARCHAR(64), IN company_id VARCHAR(64), IN item_grp_id VARCHAR(64),
  IN item_name VARCHAR(300), IN tax_grp_id VARCHAR(64), IN item_desc VARCHAR(1000), IN item_desc2 VARCHAR(1000),
  IN opening_stock VARCHAR(50), IN unit VARCHAR(50), IN status VARCHAR(20), IN MRP VARCHAR(50),
  IN purchaseAt VARCHAR(50), IN barCode VARCHAR(200), IN itemCode VARCHAR(100), IN minRate VARCHAR(50),
  IN reorder VARCHAR(50))
BEGIN
  INSERT INTO items (item_id, company_id, item_grp_id, item_name, tax_grp_id, item_desc, item_desc2,
                     opening_stock, unit, status, MRP, itemCode, barCode, purchaseAt, minRate, Reorder)
  VALUES (item_id, company_id, item_grp_id, item_name, tax_grp_id, item_desc, item_desc2,
          opening_stock, unit, status, MRP, itemCode, barCode, purchaseAt, minRate, reorder);
END$$
DELIMITER ;
