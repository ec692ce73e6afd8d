-- ItemsMethod.GetOuterBarcode (bill grids' load_outer with OUTERUNIT on): the active outer pack
-- of the company whose barcode (any of three) is the scanned one, with its item.
DELIMITER $$
CREATE OR REPLACE PROCEDURE get_items_outer_barcode(IN company_id VARCHAR(64), IN barcode VARCHAR(200))
BEGIN
  SELECT o.o_item_id AS item_id, i.item_name, i.tax_grp_id, i.tax_percentage,
         o.o_id, o.o_unit, o.o_p_s_mrp, o.o_p_s_rate, o.o_full_rate, o.o_full_mrp,
         o.o_barcode1, o.o_barcode2, o.o_barcode3, o.o_p_pur_rate, o.o_p_qty, o.o_discription, o.o_status
  FROM items_outer o
  JOIN items i ON i.item_id = o.o_item_id
  WHERE o.o_company_id = company_id AND IFNULL(o.o_status, 'Active') = 'Active'
    AND IFNULL(barcode, '') <> '' AND barcode IN (o.o_barcode1, o.o_barcode2, o.o_barcode3)
  LIMIT 1;
END$$
DELIMITER ;
