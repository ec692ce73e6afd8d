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
               + IFNULL((SELECT SUM(m.qin - m.qout) FROM (SELECT d.item_id, p.`date` AS dt, 'Purchase' AS kind, p.pur_no AS no_, IFNULL(d.qty, 0) AS qin, 0 AS qout, d.rate, d.pur_data_id AS ref_id, IFNULL(d.batch, '') AS batch
           FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
          WHERE p.company_id = company_id AND IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, p.`date`, 'Purchase Return', p.pur_ret_no, 0, IFNULL(d.qty, 0), d.rate, d.pur_ret_data_id, IFNULL(d.batch, '')
           FROM purchase_return_data d JOIN purchase_return_info p ON p.pur_ret_info_id = d.pur_ret_info_id
          WHERE p.company_id = company_id AND IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, s.`date`, 'Sales', s.bill_no, 0, IFNULL(d.qty, 0) + IFNULL(d.free, 0), d.rate, d.sales_data_id, IFNULL(d.batch, '')
           FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
          WHERE s.company_id = company_id AND IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, s.`date`, 'Sales Return', s.sales_ret_no, IFNULL(d.qty, 0), 0, d.rate, d.sales_ret_data_id, IFNULL(d.batch, '')
           FROM sales_return_data d JOIN sales_return_info s ON s.sales_ret_info_id = d.sales_ret_info_id
          WHERE s.company_id = company_id AND IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, m.`date`, 'Production', m.manuf_No, IFNULL(d.qty, 0), 0, d.rate, d.sales_data_id, IFNULL(d.batch, '')
           FROM manufacture_sales_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
          WHERE m.company_id = company_id AND IFNULL(m.manuf_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, m.`date`, 'Production', m.manuf_No, 0, IFNULL(d.qty, 0), d.rate, d.pur_data_id, IFNULL(d.batch, '')
           FROM manufacture_purchase_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
          WHERE m.company_id = company_id AND IFNULL(m.manuf_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, a.`date`, 'Stock Adjustment', a.stock_No, IFNULL(d.qty, 0), 0, d.rate, d.sales_data_id, IFNULL(d.batch, '')
           FROM stock_adjustment_sales_data d JOIN stock_adjustment_info a ON a.stock_info_id = d.stock_info_id
          WHERE a.company_id = company_id AND IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, a.`date`, 'Stock Adjustment', a.stock_No, 0, IFNULL(d.qty, 0), d.rate, d.pur_data_id, IFNULL(d.batch, '')
           FROM stock_adjustment_purchase_data d JOIN stock_adjustment_info a ON a.stock_info_id = d.stock_info_id
          WHERE a.company_id = company_id AND IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active') m WHERE m.item_id = i.item_id AND m.dt < date1), 0) AS qin,
               0 AS qout, '' AS ref_id
          FROM items i WHERE i.company_id = company_id AND i.item_id = item_id
        UNION ALL
        SELECT 1, m.dt, m.kind, m.no_, m.qin, m.qout, m.ref_id
          FROM (SELECT d.item_id, p.`date` AS dt, 'Purchase' AS kind, p.pur_no AS no_, IFNULL(d.qty, 0) AS qin, 0 AS qout, d.rate, d.pur_data_id AS ref_id, IFNULL(d.batch, '') AS batch
           FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
          WHERE p.company_id = company_id AND IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, p.`date`, 'Purchase Return', p.pur_ret_no, 0, IFNULL(d.qty, 0), d.rate, d.pur_ret_data_id, IFNULL(d.batch, '')
           FROM purchase_return_data d JOIN purchase_return_info p ON p.pur_ret_info_id = d.pur_ret_info_id
          WHERE p.company_id = company_id AND IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, s.`date`, 'Sales', s.bill_no, 0, IFNULL(d.qty, 0) + IFNULL(d.free, 0), d.rate, d.sales_data_id, IFNULL(d.batch, '')
           FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id
          WHERE s.company_id = company_id AND IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, s.`date`, 'Sales Return', s.sales_ret_no, IFNULL(d.qty, 0), 0, d.rate, d.sales_ret_data_id, IFNULL(d.batch, '')
           FROM sales_return_data d JOIN sales_return_info s ON s.sales_ret_info_id = d.sales_ret_info_id
          WHERE s.company_id = company_id AND IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, m.`date`, 'Production', m.manuf_No, IFNULL(d.qty, 0), 0, d.rate, d.sales_data_id, IFNULL(d.batch, '')
           FROM manufacture_sales_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
          WHERE m.company_id = company_id AND IFNULL(m.manuf_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, m.`date`, 'Production', m.manuf_No, 0, IFNULL(d.qty, 0), d.rate, d.pur_data_id, IFNULL(d.batch, '')
           FROM manufacture_purchase_data d JOIN manufacture_info m ON m.manufact_info_id = d.manufact_info_id
          WHERE m.company_id = company_id AND IFNULL(m.manuf_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, a.`date`, 'Stock Adjustment', a.stock_No, IFNULL(d.qty, 0), 0, d.rate, d.sales_data_id, IFNULL(d.batch, '')
           FROM stock_adjustment_sales_data d JOIN stock_adjustment_info a ON a.stock_info_id = d.stock_info_id
          WHERE a.company_id = company_id AND IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
         UNION ALL
         SELECT d.item_id, a.`date`, 'Stock Adjustment', a.stock_No, 0, IFNULL(d.qty, 0), d.rate, d.pur_data_id, IFNULL(d.batch, '')
           FROM stock_adjustment_purchase_data d JOIN stock_adjustment_info a ON a.stock_info_id = d.stock_info_id
          WHERE a.company_id = company_id AND IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active') m
         WHERE m.item_id = item_id AND m.dt BETWEEN date1 AND date2) h
  ORDER BY h.seq, h.dt, h.ref_id;
END$$
DELIMITER ;
