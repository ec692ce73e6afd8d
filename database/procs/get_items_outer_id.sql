-- ItemOuterMethod.GetDataByOid (lib_pr.frm_ItemOuter): one outer pack.
DELIMITER $$
CREATE OR REPLACE PROCEDURE get_items_outer_id(IN o_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT o.o_id, o.o_item_id, o.o_company_id, o.o_unit, o.o_p_s_mrp, o.o_p_s_rate, o.o_full_rate,
         o.o_full_mrp, o.o_barcode1, o.o_barcode2, o.o_barcode3, o.o_p_pur_rate, o.o_p_qty,
         o.o_discription, o.o_status
  FROM items_outer o
  WHERE o.o_id = o_id AND o.o_company_id = company_id;
END$$
DELIMITER ;
