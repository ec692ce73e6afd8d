-- PrintMethod.GetDealerPurchaseProductSearch (frm_Dealer_Purchase_ProductSearch, Reports > Dealer >
-- Dealer Product Purchase Search): the active purchase lines dated date1..date2 whose item name
-- contains the typed text, with the bill's dealer: Qty, Amount (qty x rate) and NetAmt (with tax).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_DealerProductSearch(IN name VARCHAR(200), IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT DATE_FORMAT(p.`date`, '%d-%m-%Y') AS `date`, i.item_name, p.name AS Name, p.phone AS Phone,
         CAST(d.qty AS DECIMAL(18,3)) AS Qty, CAST(d.qty * d.rate AS DECIMAL(18,2)) AS Amount,
         CAST(d.qty * d.rate * (1 + IFNULL(d.taxper, 0) / 100) AS DECIMAL(18,2)) AS NetAmt
  FROM purchase_data d
  JOIN purchase_info p ON p.pur_info_id = d.pur_info_id
  JOIN items i ON i.item_id = d.item_id
  WHERE p.company_id = company_id AND p.status = 'Active' AND IFNULL(d.status, 'Active') = 'Active' AND p.`date` BETWEEN date1 AND date2
    AND IFNULL(i.item_name, '') LIKE CONCAT('%', IFNULL(name, ''), '%')
  ORDER BY p.`date`, p.pur_no;
END$$
DELIMITER ;
