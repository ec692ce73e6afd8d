-- Shared by rip_Manuf_Purchase_report (consumed lines, frm_Manuf_Conception_Report_Purchase) and
-- rip_Manuf_Sales_report (produced lines, frm_Manuf_Product_Report_Sales_): the lines of the active
-- productions dated from @date1 to @date2, of the items in the comma list @Id (all when empty),
-- under the columns the reports' shared grid reads.
DELIMITER $$
CREATE OR REPLACE PROCEDURE manufacture_report(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64), IN Id VARCHAR(4000), IN produced INT)
BEGIN
  SELECT l.item_id, i.item_name, l.pk, l.rate1, CAST(IFNULL(m.manuf_Purchasediscount, 0) AS DECIMAL(18,2)) AS manuf_Purchasediscount,
         l.rate, l.mrp, l.qty, l.tax_id, l.taxper, l.igst, l.cgst, l.sgst,
         DATE_FORMAT(m.`date`, '%d/%m/%Y') AS purchaseDate, m.manuf_No,
         CAST(IFNULL(l.qty, 0) * IFNULL(l.rate, 0) AS DECIMAL(18,2)) AS PurchaseTotal
  FROM (SELECT d.manufact_info_id, d.item_id, d.pk, d.rate1, d.rate, d.mrp, d.qty, d.tax_id, d.taxper,
               d.igst, d.cgst, d.sgst, d.status, d.pur_data_id AS line_id
          FROM manufacture_purchase_data d WHERE produced = 0 AND d.company_id = company_id
        UNION ALL
        SELECT s.manufact_info_id, s.item_id, NULL, s.rate1, s.rate, s.MRP, s.qty, s.tax_id, s.taxper,
               NULL, NULL, NULL, s.status, s.sales_data_id
          FROM manufacture_sales_data s WHERE produced = 1 AND s.company_id = company_id) l
  JOIN manufacture_info m ON m.manufact_info_id = l.manufact_info_id
  JOIN items i ON i.item_id = l.item_id
  WHERE m.manuf_status = 'Active' AND IFNULL(l.status, 'Active') = 'Active'
    AND DATE(m.`date`) BETWEEN DATE(date1) AND DATE(date2)
    AND (IFNULL(Id, '') = '' OR FIND_IN_SET(l.item_id, Id) > 0)
  ORDER BY m.`date`, m.manuf_No, l.line_id;
END$$
DELIMITER ;
