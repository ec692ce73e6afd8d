-- ItemOuterMethod.Insert (lib_pr.frm_ItemOuter): one new outer pack of an item; the caller reads
-- success from the row count.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_ItemOuter(IN o_id VARCHAR(64), IN o_item_id VARCHAR(64), IN o_company_id VARCHAR(64),
  IN o_unit VARCHAR(50), IN o_p_s_mrp VARCHAR(50), IN o_p_s_rate VARCHAR(50), IN o_full_rate VARCHAR(50),
  IN o_full_mrp VARCHAR(50), IN o_barcode1 VARCHAR(200), IN o_barcode2 VARCHAR(200), IN o_barcode3 VARCHAR(200),
  IN o_p_pur_rate VARCHAR(50), IN o_p_qty VARCHAR(50), IN o_discription VARCHAR(500), IN o_status VARCHAR(20))
BEGIN
  INSERT INTO items_outer (o_id, o_item_id, o_company_id, o_unit, o_p_s_mrp, o_p_s_rate, o_full_rate, o_full_mrp,
                           o_barcode1, o_barcode2, o_barcode3, o_p_pur_rate, o_p_qty, o_discription, o_status)
  VALUES (o_id, o_item_id, o_company_id, o_unit, o_p_s_mrp, o_p_s_rate, o_full_rate, o_full_mrp,
          o_barcode1, o_barcode2, o_barcode3, o_p_pur_rate, o_p_qty, o_discription, o_status);
END$$
DELIMITER ;
