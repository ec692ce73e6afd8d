-- PrintMethod.GetStockRegister (frm_stockregister, Reports > Stock > Register): each active item's
-- opening stock at @date1 (opening stock and every movement before it), its movements dated
-- @date1..@date2 (purchase, purchase return, sales with their free quantity, sales return,
-- production made less used, stock adjustment increase less decrease) and its closing stock; with
-- amount 1 also the closing stock's value at the last purchase rate up to @date2 (else the item's
-- purchase price). Rows numbered by item name; @from/@to is the page window (rows from+1 .. to).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_stock_register(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN amount INT,
  IN `from` INT, IN `to` INT)
BEGIN
  SELECT t.item_id, t.item, t.unit, t.opening, t.purchase, t.purchaseReturn, t.sales, t.salesReturn, t.production, t.adjustment,
         CAST(t.opening + t.purchase - t.purchaseReturn - t.sales + t.salesReturn + t.production + t.adjustment AS DECIMAL(18,3)) AS closing,
         IF(amount = 1, t.rate, NULL) AS rate,
         IF(amount = 1, CAST((t.opening + t.purchase - t.purchaseReturn - t.sales + t.salesReturn + t.production + t.adjustment) * t.rate AS DECIMAL(18,2)), NULL) AS Amount
  FROM (SELECT ROW_NUMBER() OVER (ORDER BY i.item_name, i.item_id) AS rn, i.item_id, i.item_name AS item, i.unit,
               CAST(IFNULL(i.opening_stock, 0) + IFNULL(mv.before_, 0) AS DECIMAL(18,3)) AS opening,
               CAST(IFNULL(mv.purchase, 0) AS DECIMAL(18,3)) AS purchase,
               CAST(IFNULL(mv.purchaseReturn, 0) AS DECIMAL(18,3)) AS purchaseReturn,
               CAST(IFNULL(mv.sales, 0) AS DECIMAL(18,3)) AS sales,
               CAST(IFNULL(mv.salesReturn, 0) AS DECIMAL(18,3)) AS salesReturn,
               CAST(IFNULL(mv.production, 0) AS DECIMAL(18,3)) AS production,
               CAST(IFNULL(mv.adjustment, 0) AS DECIMAL(18,3)) AS adjustment,
               CAST(IFNULL((SELECT d.rate FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                             WHERE d.item_id = i.item_id AND p.company_id = i.company_id AND IFNULL(p.status, 'Active') = 'Active'
                               AND IFNULL(d.status, 'Active') = 'Active' AND p.`date` <= date2
                             ORDER BY p.`date` DESC LIMIT 1), IFNULL(i.purchaseAt, 0)) AS DECIMAL(18,2)) AS rate
        FROM items i
        LEFT JOIN (SELECT m.item_id,
                          SUM(IF(m.dt < date1, m.qin - m.qout, 0)) AS before_,
                          SUM(IF(m.dt >= date1 AND m.kind = 'Purchase', m.qin, 0)) AS purchase,
                          SUM(IF(m.dt >= date1 AND m.kind = 'Purchase Return', m.qout, 0)) AS purchaseReturn,
                          SUM(IF(m.dt >= date1 AND m.kind = 'Sales', m.qout, 0)) AS sales,
                          SUM(IF(m.dt >= date1 AND m.kind = 'Sales Return', m.qin, 0)) AS salesReturn,
                          SUM(IF(m.dt >= date1 AND m.kind = 'Production', m.qin - m.qout, 0)) AS production,
                          SUM(IF(m.dt >= date1 AND m.kind = 'Stock Adjustment', m.qin - m.qout, 0)) AS adjustment
                     FROM stock_movement m
                    WHERE m.company_id = company_id AND m.dt <= date2 GROUP BY m.item_id) mv ON mv.item_id = i.item_id
        WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active') t
  WHERE t.rn > `from` AND t.rn <= `to`
  ORDER BY t.rn;
END$$
DELIMITER ;
