-- Shared by sp_get_batch_product(_xxx), sp_get_batch_product_true(_xxx) and sp_get_batch_productX(_xxx)
-- (SalesDataMethod SelectBatchDetails / SelectBatchDetailsInlist / SelectBatchDetailsAll, the last
-- one bound by frm_BachLis4Sales' grid under the column names Batch, Stock, Rate, Date_ (expiry),
-- data_id, r1 and r2, the batch's rates 1 and 2; frm_EditSales also reads cess, the tax group's):
-- the stock batches of an item, oldest first. A batch is a purchase line (data_id = pur_data_id) or
-- the item's opening stock (data_id = item_id, batch ''); its stock is its quantity less the active
-- sales and purchase return lines of the same item and batch.
-- inlist = 1 keeps only the data_ids of the comma list @data_id (a batch picked in
-- frm_BachLis4Sales), inlist = 0 leaves them out (batches already used up on the bill).
-- allstock = 0 keeps only batches with stock left (the _xxx variants, INVALIDSTOCK = "1", keep all).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sales_batch_stock(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN data_id VARCHAR(4000), IN inlist INT, IN allstock INT)
BEGIN
  SELECT b.data_id, i.item_id, i.item_name, b.batch AS Batch,
           -- a production's consumed lines leave the batch like sales; its products are batches (below)
           CAST(b.qty - IFNULL((SELECT SUM(md.qty) FROM manufacture_purchase_data md
                                 JOIN manufacture_info mi ON mi.manufact_info_id = md.manufact_info_id
                                WHERE md.company_id = i.company_id AND md.item_id = i.item_id
                                  AND IFNULL(md.batch, '') = b.batch AND md.status = 'Active'
                                  AND mi.manuf_status = 'Active'), 0)
                  - IFNULL((SELECT SUM(sd.qty + IFNULL(sd.free, 0)) FROM sales_data sd
                                 JOIN sales_info si ON si.sales_info_id = sd.sales_info_id
                                WHERE sd.company_id = i.company_id AND sd.item_id = i.item_id
                                  AND IFNULL(sd.batch, '') = b.batch AND sd.status = 'Active'
                                  AND si.status = 'Active'), 0)
                  -- what went back to the dealer (purchase returns) leaves the batch too
                  - IFNULL((SELECT SUM(pd.qty) FROM purchase_return_data pd
                                 JOIN purchase_return_info pi ON pi.pur_ret_info_id = pd.pur_ret_info_id
                                WHERE pd.company_id = i.company_id AND pd.item_id = i.item_id
                                  AND IFNULL(pd.batch, '') = b.batch AND pd.status = 'Active'
                                  AND pi.status = 'Active'), 0)
                  -- what the customers brought back (sales returns) comes back into the batch
                  + IFNULL((SELECT SUM(rd.qty) FROM sales_return_data rd
                                 JOIN sales_return_info ri ON ri.sales_ret_info_id = rd.sales_ret_info_id
                                WHERE rd.company_id = i.company_id AND rd.item_id = i.item_id
                                  AND IFNULL(rd.batch, '') = b.batch AND rd.status = 'Active'
                                  AND ri.status = 'Active'), 0) AS DECIMAL(18,3)) AS Stock,
           CAST(IFNULL(b.rate, 0) AS DECIMAL(18,2)) AS Rate,
           CAST(IF(IFNULL(b.MRP, 0) = 0, IFNULL(i.MRP, 0), b.MRP) AS DECIMAL(18,2)) AS MRP,
           CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS tax_percentage,
           CAST(IFNULL(g.cess, 0) AS DECIMAL(9,2)) AS cess,
           i.tax_grp_id, CAST(IFNULL(i.minRate, 0) AS DECIMAL(18,2)) AS minRate,
           bd.exp_date AS `date`, bd.exp_date AS Date_, bd.m_r1 AS r1, bd.m_r2 AS r2,
           b.sort_date
    FROM items i
    JOIN (SELECT i2.item_id AS data_id, i2.item_id, '' AS batch, IFNULL(i2.opening_stock, 0) AS qty,
                 i2.purchaseAt AS rate, i2.MRP, CAST('1900-01-01' AS DATETIME) AS sort_date
            FROM items i2 WHERE i2.company_id = company_id AND i2.item_id = item_id
          UNION ALL
          SELECT d.pur_data_id, d.item_id, IFNULL(d.batch, ''), IFNULL(d.qty, 0), d.rate, d.MRP, p.`date`
            FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
           WHERE d.company_id = company_id AND d.item_id = item_id
             AND IFNULL(d.status, 'Active') = 'Active' AND IFNULL(p.status, 'Active') <> 'Cancel'
          UNION ALL
          SELECT s.sales_data_id, s.item_id, IFNULL(s.batch, ''), IFNULL(s.qty, 0), s.rate, s.MRP, m.`date`
            FROM manufacture_sales_data s JOIN manufacture_info m ON m.manufact_info_id = s.manufact_info_id
           WHERE s.company_id = company_id AND s.item_id = item_id
             AND s.status = 'Active' AND m.manuf_status = 'Active') b
      ON b.item_id = i.item_id
    LEFT JOIN batch_data bd ON bd.data_id = b.data_id
    LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
    WHERE i.company_id = company_id AND i.item_id = item_id
      AND (FIND_IN_SET(b.data_id, TRIM(BOTH ',' FROM IFNULL(data_id, ''))) > 0) = (inlist = 1)
    HAVING allstock = 1 OR stock > 0
    ORDER BY b.sort_date, b.data_id;
END$$
DELIMITER ;
