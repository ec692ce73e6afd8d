-- ItemOuterMethod.SelectByStatus(company_id, item_id) (lib_pr.frm_ItemOuter): the outer packs of
-- one item, all statuses (the screen lists Active and Inactive ones).
DELIMITER $$
CREATE OR REPLACE PROCEDURE get_items_outer_item_id(IN company_id VARCHAR(64), IN item_id VARCHAR(64))
BEGIN
  SELECT o.o_id, o.o_item_id, o.o_company_id, o.o_unit, o.o_p_s_mrp, o.o_p_s_rate, o.o_full_rate,
         o.o_full_mrp, o.o_barcode1, o.o_barcode2, o.o_barcode3, o.o_p_pur_rate, o.o_p_qty,
         o.o_discription, o.o_status
  FROM items_outer o
  WHERE o.o_company_id = company_id AND o.o_item_id = item_id
  ORDER BY o.o_unit;
END$$
DELIMITER ;
