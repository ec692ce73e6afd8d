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
                    WHERE m.dt <= NOW() GROUP BY m.item_id) mv ON mv.item_id = i.item_id
        WHERE i.company_id = company_id AND IFNULL(i.status, 'Active') = 'Active' AND IFNULL(i.Reorder, 0) > 0
          AND (IFNULL(item_grp_id, '') IN ('', '0') OR i.item_grp_id = item_grp_id)) t
  WHERE t.stock <= t.Reorder
  ORDER BY t.item_name;
END$$
DELIMITER ;
