-- TempMethod.Select_ItemBalance: the stock of an item (first column), as sales_batch_stock counts
-- it: opening stock and purchases up to @date less the active sales up to @date.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_get_itembalance(IN company_id VARCHAR(64), IN item_id VARCHAR(64), IN `date` DATETIME)
BEGIN
  SELECT CAST(IFNULL(i.opening_stock, 0)
         -- a production's products come in, its consumed items go out
         + IFNULL((SELECT SUM(s.qty) FROM manufacture_sales_data s JOIN manufacture_info m ON m.manufact_info_id = s.manufact_info_id
                    WHERE s.company_id = i.company_id AND s.item_id = i.item_id AND s.status = 'Active'
                      AND m.manuf_status = 'Active' AND m.`date` <= IFNULL(`date`, NOW())), 0)
         - IFNULL((SELECT SUM(md.qty) FROM manufacture_purchase_data md JOIN manufacture_info m ON m.manufact_info_id = md.manufact_info_id
                    WHERE md.company_id = i.company_id AND md.item_id = i.item_id AND md.status = 'Active'
                      AND m.manuf_status = 'Active' AND m.`date` <= IFNULL(`date`, NOW())), 0)
         + IFNULL((SELECT SUM(d.qty) FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                    WHERE d.company_id = i.company_id AND d.item_id = i.item_id AND IFNULL(d.status, 'Active') = 'Active'
                      AND IFNULL(p.status, 'Active') <> 'Cancel' AND p.`date` <= IFNULL(`date`, NOW())), 0)
         -- what went back to the dealers (purchase returns) goes out
         - IFNULL((SELECT SUM(rd.qty) FROM purchase_return_data rd JOIN purchase_return_info ri ON ri.pur_ret_info_id = rd.pur_ret_info_id
                    WHERE rd.company_id = i.company_id AND rd.item_id = i.item_id AND rd.status = 'Active'
                      AND ri.status = 'Active' AND ri.`date` <= IFNULL(`date`, NOW())), 0)
         - IFNULL((SELECT SUM(sd.qty + IFNULL(sd.free, 0)) FROM sales_data sd JOIN sales_info si ON si.sales_info_id = sd.sales_info_id
                    WHERE sd.company_id = i.company_id AND sd.item_id = i.item_id AND sd.status = 'Active'
                      AND si.status = 'Active' AND si.`date` <= IFNULL(`date`, NOW())), 0) AS DECIMAL(18,3)) AS balance
  FROM items i
  WHERE i.company_id = company_id AND i.item_id = item_id;
END$$
DELIMITER ;
