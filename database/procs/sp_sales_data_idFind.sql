-- SalesInfoMethod.Select_SalesDataDid_FromBatch (frm_EditSales.DisplayGrid): the stock batch a
-- loaded line came from, counted as sales_batch_stock counts it: data_id (the purchase line, or
-- the item id for opening stock, batch ''), its Stock left and the item's minRate.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_sales_data_idFind(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN batch VARCHAR(100))
BEGIN
  SELECT b.data_id,
         CAST(b.qty - IFNULL((SELECT SUM(sd.qty + IFNULL(sd.free, 0)) FROM sales_data sd
                               JOIN sales_info si ON si.sales_info_id = sd.sales_info_id
                              WHERE sd.company_id = i.company_id AND sd.item_id = i.item_id
                                AND IFNULL(sd.batch, '') = b.batch AND sd.status = 'Active'
                                AND si.status = 'Active'), 0) AS DECIMAL(18,3)) AS Stock,
         CAST(IFNULL(i.minRate, 0) AS DECIMAL(18,2)) AS minRate
  FROM items i
  JOIN (SELECT i2.item_id AS data_id, i2.item_id, '' AS batch, IFNULL(i2.opening_stock, 0) AS qty, CAST('1900-01-01' AS DATETIME) AS sort_date
          FROM items i2 WHERE i2.company_id = company_id AND i2.item_id = item_id
        UNION ALL
        SELECT d.pur_data_id, d.item_id, IFNULL(d.batch, ''), IFNULL(d.qty, 0), p.`date`
          FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
         WHERE d.company_id = company_id AND d.item_id = item_id
           AND IFNULL(d.status, 'Active') = 'Active' AND IFNULL(p.status, 'Active') <> 'Cancel') b
    ON b.item_id = i.item_id
  WHERE i.company_id = company_id AND i.item_id = item_id AND b.batch = IFNULL(batch, '')
  ORDER BY b.sort_date, b.data_id;
END$$
DELIMITER ;
