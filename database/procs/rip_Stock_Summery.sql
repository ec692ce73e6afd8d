-- PrintMethod.GetStockSummery (frm_stocksummery2, Reports > Stock > Summary): each active item's
-- stock as on @date (opening stock plus purchases, sales returns, production and stock increases,
-- less sales with their free quantity, purchase returns, production use and stock decreases) at its
-- last purchase rate up to @date (else the item's purchase price): Amount = qty x PurchaseRate,
-- NetAmount with the item's tax. Rows numbered by item name; @from/@to is the page window
-- (rows from+1 .. to).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_Stock_Summery(IN `date` DATETIME, IN company_id VARCHAR(64), IN `from` INT, IN `to` INT)
BEGIN
  SELECT t.item_id, t.item, t.unit, t.PurchaseRate, t.taxPer, t.qty,
         CAST(t.qty * t.PurchaseRate AS DECIMAL(18,2)) AS Amount,
         CAST(t.qty * t.PurchaseRate * (1 + t.taxPer / 100) AS DECIMAL(18,2)) AS NetAmount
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
  WHERE t.rn > `from` AND t.rn <= `to`
  ORDER BY t.rn;
END$$
DELIMITER ;
