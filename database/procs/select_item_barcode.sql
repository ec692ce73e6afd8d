-- PrintMethod.GetBarcode (lib_reports.frm_barcode, lib_pr.frm_BarcodeAdvanced): the active items
-- to print labels for, @ItemOrGroup 'Item': the items of the comma list @Input, 'Group': the items
-- of the groups in it. barCode_ is the barcode as a barcode font draws it (*...*), CODE the item
-- code, taxPer the tax group's rate and stock_ the whole units in stock (as sp_get_itembalance
-- counts them), which "labels for the stock" prints as many times.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_item_barcode(IN company_id VARCHAR(64), IN ItemOrGroup VARCHAR(20), IN Input VARCHAR(4000))
BEGIN
  SELECT i.item_id, i.item_name, i.item_desc, i.unit, i.MRP, i.itemCode, i.barCode,
         CONCAT('*', IFNULL(i.barCode, ''), '*') AS barCode_, i.itemCode AS CODE, i.item_desc2, i.minRate, i.purchaseAt,
         CAST(IFNULL(g.tax_percentage, IFNULL(i.tax_percentage, 0)) AS DECIMAL(9,2)) AS taxPer,
         CAST(FLOOR(IFNULL(i.opening_stock, 0)
           + IFNULL((SELECT SUM(s.qty) FROM manufacture_sales_data s JOIN manufacture_info m ON m.manufact_info_id = s.manufact_info_id
                      WHERE s.company_id = i.company_id AND s.item_id = i.item_id AND s.status = 'Active' AND m.manuf_status = 'Active'), 0)
           - IFNULL((SELECT SUM(md.qty) FROM manufacture_purchase_data md JOIN manufacture_info m ON m.manufact_info_id = md.manufact_info_id
                      WHERE md.company_id = i.company_id AND md.item_id = i.item_id AND md.status = 'Active' AND m.manuf_status = 'Active'), 0)
           + IFNULL((SELECT SUM(d.qty) FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
                      WHERE d.company_id = i.company_id AND d.item_id = i.item_id AND IFNULL(d.status, 'Active') = 'Active'
                        AND IFNULL(p.status, 'Active') <> 'Cancel'), 0)
           - IFNULL((SELECT SUM(sd.qty + IFNULL(sd.free, 0)) FROM sales_data sd JOIN sales_info si ON si.sales_info_id = sd.sales_info_id
                      WHERE sd.company_id = i.company_id AND sd.item_id = i.item_id AND sd.status = 'Active' AND si.status = 'Active'), 0)
           - IFNULL((SELECT SUM(rd.qty) FROM purchase_return_data rd JOIN purchase_return_info ri ON ri.pur_ret_info_id = rd.pur_ret_info_id
                      WHERE rd.company_id = i.company_id AND rd.item_id = i.item_id AND rd.status = 'Active' AND ri.status = 'Active'), 0)
           + IFNULL((SELECT SUM(rd.qty) FROM sales_return_data rd JOIN sales_return_info ri ON ri.sales_ret_info_id = rd.sales_ret_info_id
                      WHERE rd.company_id = i.company_id AND rd.item_id = i.item_id AND rd.status = 'Active' AND ri.status = 'Active'), 0)) AS SIGNED) AS stock_
  FROM items i LEFT JOIN tax_group g ON g.tax_grp_id = i.tax_grp_id
  WHERE i.company_id = company_id AND i.status = 'Active'
    AND FIND_IN_SET(IF(ItemOrGroup = 'Group', i.item_grp_id, i.item_id), IFNULL(Input, '')) > 0
  ORDER BY i.item_name;
END$$
DELIMITER ;
