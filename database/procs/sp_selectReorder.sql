-- PrintMethod.GetReOrder (frm_ReOrder, Reports > Advanced Report > Reorder Statement): the active
-- items with a reorder level whose stock now (counted as rip_Stock_Summery counts it) is at or
-- under it, of the item group item_grp_id ('0' or empty = every group), with the quantity short.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_selectReorder(IN item_grp_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  SELECT t.item_id, t.item_name, t.unit, t.stock, t.Reorder, CAST(t.Reorder - t.stock AS DECIMAL(18,3)) AS shortage
  FROM (SELECT i.item_id, i.item_name, i.unit, CAST(IFNULL(i.Reorder, 0) AS DECIMAL(18,3)) AS Reorder,
               CAST(IFNULL(i.opening_stock, 0) + IFNULL(mv.q, 0) AS DECIMAL(18,3)) AS stock
        FROM items i
        LEFT JOIN (SELECT m.item_id, SUM(m.qin - m.qout) AS q
                     FROM stock_movement m
                    WHERE m.company_id = company_id AND m.dt <= NOW() GROUP BY m.item_id) mv ON mv.item_id = i.item_id
        WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active' AND IFNULL(i.Reorder, 0) > 0
          AND (IFNULL(item_grp_id, '') IN ('', '0') OR i.item_grp_id = item_grp_id)) t
  WHERE t.stock <= t.Reorder
  ORDER BY t.item_name;
END$$
DELIMITER ;
