-- StockHistoryMethod.ItemsAll (frm_Stock_Report, Reports > Stock > Statitics): the stock history of
-- one item between date1 and date2: an Opening row (the opening stock and every movement before
-- date1), then each movement of the time (purchase, purchase return, sales with their free
-- quantity, sales return, production, stock adjustment) with its bill number, quantity in and out
-- and the running balance.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_stock_History_report(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  SELECT DATE_FORMAT(h.dt, '%d-%m-%Y') AS `date`, h.kind AS `type`, h.no_ AS `no`,
         CAST(h.qin AS DECIMAL(18,3)) AS qty_in, CAST(h.qout AS DECIMAL(18,3)) AS qty_out,
         CAST(SUM(h.qin - h.qout) OVER (ORDER BY h.seq, h.dt, h.ref_id) AS DECIMAL(18,3)) AS balance
  FROM (SELECT 0 AS seq, date1 AS dt, 'Opening' AS kind, NULL AS no_,
               IFNULL(i.opening_stock, 0)
               + IFNULL((SELECT SUM(m.qin - m.qout) FROM stock_movement m WHERE m.company_id = company_id AND m.item_id = i.item_id AND m.dt < date1), 0) AS qin,
               0 AS qout, '' AS ref_id
          FROM items i WHERE i.company_id = company_id AND i.item_id = item_id
        UNION ALL
        SELECT 1, m.dt, m.kind, m.no_, m.qin, m.qout, m.ref_id
          FROM stock_movement m
         WHERE m.company_id = company_id AND m.item_id = item_id AND m.dt BETWEEN date1 AND date2) h
  ORDER BY h.seq, h.dt, h.ref_id;
END$$
DELIMITER ;
