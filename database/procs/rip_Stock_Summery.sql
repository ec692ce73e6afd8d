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
                               AND IFNULL(d.status, 'Active') = 'Active' AND p.`date` <= `date`
                             ORDER BY p.`date` DESC LIMIT 1), IFNULL(i.purchaseAt, 0)) AS DECIMAL(18,2)) AS PurchaseRate,
               CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS taxPer,
               CAST(IFNULL(i.opening_stock, 0) + IFNULL(mv.q, 0) AS DECIMAL(18,3)) AS qty
        FROM items i
        LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
        LEFT JOIN (SELECT m.item_id, SUM(m.qin - m.qout) AS q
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
                    WHERE m.dt <= `date` GROUP BY m.item_id) mv ON mv.item_id = i.item_id
        WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active') t
  WHERE t.rn > `from` AND t.rn <= `to`
  ORDER BY t.rn;
END$$
DELIMITER ;
