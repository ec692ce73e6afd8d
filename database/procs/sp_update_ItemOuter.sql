-- ItemOuterMethod.Update(data) (lib_pr.frm_ItemOuter): one outer pack's unit, rates, barcodes,
-- pieces and description (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ItemOuter(IN o_id VARCHAR(64), IN o_item_id VARCHAR(64), IN o_company_id VARCHAR(64),
  IN o_unit VARCHAR(50), IN o_p_s_mrp VARCHAR(50), IN o_p_s_rate VARCHAR(50), IN o_full_rate VARCHAR(50),
  IN o_full_mrp VARCHAR(50), IN o_barcode1 VARCHAR(200), IN o_barcode2 VARCHAR(200), IN o_barcode3 VARCHAR(200),
  IN o_p_pur_rate VARCHAR(50), IN o_p_qty VARCHAR(50), IN o_discription VARCHAR(500))
BEGIN
  UPDATE items_outer o SET o.o_unit = o_unit, o.o_p_s_mrp = o_p_s_mrp, o.o_p_s_rate = o_p_s_rate,
    o.o_full_rate = o_full_rate, o.o_full_mrp = o_full_mrp, o.o_barcode1 = o_barcode1, o.o_barcode2 = o_barcode2,
    o.o_barcode3 = o_barcode3, o.o_p_pur_rate = o_p_pur_rate, o.o_p_qty = o_p_qty, o.o_discription = o_discription
  WHERE o.o_id = o_id AND o.o_company_id = o_company_id AND o.o_item_id = o_item_id;
END$$
DELIMITER ;
