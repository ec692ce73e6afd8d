-- The cess of purchase bill @pur_info_id: its active lines' qty x rate x cess %, as New Purchase
-- adds it to the Grand Total (purchase_info.amt_tot holds subtotal + tax only). A purchase counts at
-- amt_tot - discount + roundoff + its cess in the dealer's balance (sp_select_CustomerDealer_by_custdlrid),
-- the pending payments (rip_due, rip_due_Count) and a settlement (V2_Update_Ledge_Dlr).
DELIMITER $$
CREATE OR REPLACE FUNCTION purchase_cess(pur_info_id VARCHAR(64)) RETURNS DECIMAL(18,2) READS SQL DATA
  RETURN (SELECT IFNULL(ROUND(SUM(d.qty * d.rate * IFNULL(d.cess, 0) / 100), 2), 0) FROM purchase_data d
           WHERE d.pur_info_id = pur_info_id AND IFNULL(d.status, 'Active') = 'Active')$$
DELIMITER ;
