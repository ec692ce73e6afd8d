-- PrintMethod.SerialNumberSearch (frm_SerialNumberSearch, Inventory > Serial Number Search): the
-- active purchase and sales lines whose serial numbers (slNos, a comma list) hold the serial
-- number slNos, with their bill: type, date, bill number, dealer or customer, item.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sl_nosSearch(IN slNos VARCHAR(200), IN company_id VARCHAR(64))
BEGIN
  SELECT x.`type`, DATE_FORMAT(x.dt, '%d-%m-%Y') AS `date`, x.bill_no, x.name, x.item_name, x.slNos
  FROM (SELECT 'Purchase' AS `type`, p.`date` AS dt, p.pur_no AS bill_no, p.name, i.item_name, d.slNos
          FROM purchase_data d JOIN purchase_info p ON p.pur_info_id = d.pur_info_id JOIN items i ON i.item_id = d.item_id
         WHERE p.company_id = company_id AND IFNULL(p.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
           AND FIND_IN_SET(TRIM(slNos), REPLACE(IFNULL(d.slNos, ''), ' ', '')) > 0
        UNION ALL
        SELECT 'Sales', s.`date`, s.bill_no, s.name, i.item_name, d.slNos
          FROM sales_data d JOIN sales_info s ON s.sales_info_id = d.sales_info_id JOIN items i ON i.item_id = d.item_id
         WHERE s.company_id = company_id AND IFNULL(s.status, 'Active') = 'Active' AND IFNULL(d.status, 'Active') = 'Active'
           AND FIND_IN_SET(TRIM(slNos), REPLACE(IFNULL(d.slNos, ''), ' ', '')) > 0) x
  ORDER BY x.dt;
END$$
DELIMITER ;
