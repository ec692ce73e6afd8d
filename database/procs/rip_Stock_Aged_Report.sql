-- PrintMethod.GetStockAgedReport (frm_StockAgedReport, Reports > Stock > Aged Report): each active
-- item's stock as on @date (as rip_Stock_Summery counts it, with its columns) split by age: the
-- stock is taken to be what came in last (first in, first out), each purchase line and each
-- production's made line (stock_movement's in-lines of both kinds) up to its quantity, newest
-- first, aged by the days from its purchase or production date to @date (age30 0-30 days, age60
-- 31-60, age90 61-90, age90plus older); stock beyond them (the opening stock) is the oldest. Rows
-- numbered by item name; @from/@to is the page window (rows from+1 .. to).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Stock_Aged_Report(IN `date` DATETIME, IN company_id VARCHAR(64), IN `from` INT, IN `to` INT)
BEGIN
  SELECT t.item_id, t.item, t.unit, t.PurchaseRate, t.taxPer, t.qty,
         CAST(t.qty * t.PurchaseRate AS DECIMAL(18,2)) AS Amount,
         CAST(t.qty * t.PurchaseRate * (1 + t.taxPer / 100) AS DECIMAL(18,2)) AS NetAmount,
         CAST(IFNULL(a.age30, 0) AS DECIMAL(18,3)) AS age30, CAST(IFNULL(a.age60, 0) AS DECIMAL(18,3)) AS age60,
         CAST(IFNULL(a.age90, 0) AS DECIMAL(18,3)) AS age90,
         CAST(GREATEST(t.qty - IFNULL(a.age30, 0) - IFNULL(a.age60, 0) - IFNULL(a.age90, 0), 0) AS DECIMAL(18,3)) AS age90plus
  FROM (SELECT ROW_NUMBER() OVER (ORDER BY i.item_name, i.item_id) AS rn, i.item_id, i.item_name AS item, i.unit,
               CAST(IFNULL((SELECT d.rate FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                             WHERE d.item_id = i.item_id AND p.company_id = i.company_id AND IFNULL(p.status, 'Active') = 'Active'
                               AND IFNULL(d.status, 'Active') = 'Active' AND DATE(p.`date`) <= DATE(`date`)
                             ORDER BY p.`date` DESC LIMIT 1), IFNULL(i.purchaseAt, 0)) AS DECIMAL(18,2)) AS PurchaseRate,
               CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS taxPer,
               CAST(IFNULL(i.opening_stock, 0) + IFNULL(mv.q, 0) AS DECIMAL(18,3)) AS qty
        FROM items i
        LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
        LEFT JOIN (SELECT m.item_id, SUM(m.qin - m.qout) AS q
                     FROM stock_movement m
                    WHERE m.company_id = company_id AND DATE(m.dt) <= DATE(`date`) GROUP BY m.item_id) mv ON mv.item_id = i.item_id
        WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active') t
  LEFT JOIN (SELECT f.item_id,
                    SUM(IF(f.days <= 30, f.part, 0)) AS age30,
                    SUM(IF(f.days BETWEEN 31 AND 60, f.part, 0)) AS age60,
                    SUM(IF(f.days BETWEEN 61 AND 90, f.part, 0)) AS age90
               FROM (SELECT l.item_id, l.days,
                            LEAST(l.qty, GREATEST(0, l.stock - (l.cum - l.qty))) AS part
                       FROM (SELECT d.item_id, DATEDIFF(`date`, d.dt) AS days, d.qin AS qty,
                                    SUM(d.qin) OVER (PARTITION BY d.item_id ORDER BY d.dt DESC, d.ref_id) AS cum,
                                    IFNULL(i3.opening_stock, 0)
                                    + IFNULL((SELECT SUM(m.qin - m.qout) FROM stock_movement m WHERE m.company_id = company_id AND m.item_id = d.item_id AND DATE(m.dt) <= DATE(`date`)), 0) AS stock
                               FROM stock_movement d
                               JOIN items i3 ON i3.item_id = d.item_id
                              WHERE d.company_id = company_id AND d.kind IN ('Purchase', 'Production') AND d.qout = 0
                                AND DATE(d.dt) <= DATE(`date`)) l) f
              GROUP BY f.item_id) a ON a.item_id = t.item_id
  WHERE t.rn > `from` AND t.rn <= `to`
  ORDER BY t.rn;
END$$
DELIMITER ;
