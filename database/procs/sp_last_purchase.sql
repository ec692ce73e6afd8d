-- PurchaseDataMethod.SelectLastRate (frm_PurchaseReturn / frm_Purchase item picker): an item with
-- its last active purchase line's rates (rate, rate1, MRP). An item never bought still comes
-- back, with rate empty, so the caller takes its purchaseAt.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_last_purchase(IN company_id VARCHAR(64), IN item_id VARCHAR(64))
BEGIN
  SELECT i.item_id, i.item_name, i.tax_grp_id,
         CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS tax_percentage,
         i.purchaseAt, d.rate, IFNULL(d.rate1, i.purchaseAt) AS rate1,
         CAST(IF(IFNULL(d.MRP, 0) = 0, IFNULL(i.MRP, 0), d.MRP) AS DECIMAL(18,2)) AS MRP
  FROM items i
  LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
  LEFT JOIN (SELECT d1.rate, d1.rate1, d1.MRP
               FROM purchase_data d1 JOIN purchase_info p ON p.pur_info_id = d1.pur_info_id
              WHERE d1.company_id = company_id AND d1.item_id = item_id AND p.status = 'Active'
              ORDER BY p.`date` DESC, d1.pur_data_id DESC LIMIT 1) d ON 1 = 1
  WHERE i.company_id = company_id AND i.item_id = item_id;
END$$
DELIMITER ;
