-- PrintMethod.GetStockBalanceByBarcode (frm_service_select.showNow(barcode)): the company's active
-- items whose barcode (its own or an extra one) is @barcode, in the columns the picker's grid reads:
-- the item's id as service_type_id (the id it returns), its name, group, unit, purchase and sale
-- rate, tax and description. The grid shows no quantity, so @date and @book_no narrow nothing.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_stock_balance_barcode(IN `date` DATETIME, IN company_id VARCHAR(64), IN book_no VARCHAR(64),
  IN barcode VARCHAR(200))
BEGIN
  SELECT i.item_id AS service_type_id, i.item_name AS service_name, g.item_grp_name AS service_type_name,
         i.unit AS service_unit, i.purchaseAt AS service_cost, i.MRP AS Service_rate1, i.tax_percentage,
         i.item_desc AS service_description1
  FROM items i LEFT JOIN item_group g ON g.item_grp_id = i.item_grp_id
  WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active'
    AND (i.barCode = barcode OR i.item_id IN (SELECT b.item_id FROM item_barcode b WHERE b.barCode = barcode));
END$$
DELIMITER ;
