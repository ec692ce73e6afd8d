-- PrintMethod.GetStockBalanceOnly2 (frm_stockbalance2, Reports > Stock > Balance (Batch Wise)): the
-- stock on hand as on @date of each active item and batch that has any: the batch's movements
-- (counted as rip_Stock_Summery counts them, by the batch written on each line; the opening stock
-- is batch ''), valued at the batch's last purchase rate up to @date (else the item's purchase
-- price): Amount = qty x PurchaseRate, NetAmount with the item's tax. group_id '0' or empty = every
-- item group; stock is not kept per book, so book_no does not narrow it. Rows numbered by item
-- name and batch; @from/@to is the page window (rows from+1 .. to).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_stock_balanceOnly2(IN `date` DATETIME, IN company_id VARCHAR(64), IN book_no VARCHAR(64),
  IN group_id VARCHAR(64), IN `from` INT, IN `to` INT)
BEGIN
  SELECT t.item_id, t.item, t.batch, t.unit, t.PurchaseRate, t.taxPer, t.qty,
         CAST(t.qty * t.PurchaseRate AS DECIMAL(18,2)) AS Amount,
         CAST(t.qty * t.PurchaseRate * (1 + t.taxPer / 100) AS DECIMAL(18,2)) AS NetAmount
  FROM (SELECT ROW_NUMBER() OVER (ORDER BY s.item, s.item_id, s.batch) AS rn, s.*
        FROM (SELECT i.item_id, i.item_name AS item, b.batch, i.unit,
                     CAST(IFNULL((SELECT d.rate FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                                   WHERE d.item_id = i.item_id AND IFNULL(d.batch, '') = b.batch AND p.company_id = i.company_id
                                     AND IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND p.`date` <= `date`
                                   ORDER BY p.`date` DESC LIMIT 1), IFNULL(i.purchaseAt, 0)) AS DECIMAL(18,2)) AS PurchaseRate,
                     CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS taxPer,
                     CAST(b.q AS DECIMAL(18,3)) AS qty
              FROM items i
              LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
              JOIN (SELECT x.item_id, x.batch, SUM(x.q) AS q
                      FROM (SELECT i2.item_id, '' AS batch, IFNULL(i2.opening_stock, 0) AS q FROM items i2 WHERE i2.company_id = company_id
                            UNION ALL
                            SELECT m.item_id, m.batch, m.qin - m.qout FROM (SELECT d.item_id, p.`date` AS dt, 'Purchase' AS kind, p.pur_no AS no_, IFNULL(d.qty, 0) AS qin, 0 AS qout, d.rate, d.pur_data_id AS ref_id, IFNULL(d.batch, '') AS batch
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
          WHERE a.company_id = company_id AND IFNULL(a.stock_status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active') m WHERE m.dt <= `date`) x
                     GROUP BY x.item_id, x.batch) b ON b.item_id = i.item_id
              WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active'
                AND (IFNULL(group_id, '') IN ('', '0') OR i.item_grp_id = group_id)) s
        WHERE s.qty <> 0) t
  WHERE t.rn > `from` AND t.rn <= `to`
  ORDER BY t.rn;
END$$
DELIMITER ;
