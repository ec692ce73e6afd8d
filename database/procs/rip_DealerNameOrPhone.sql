-- PrintMethod.GetDealerPurchaseSearch (frm_Dealer_Sales_Search, Reports > Dealer > Dealer
-- Purchase Search): the company's active purchase bills dated date1..date2 whose dealer name or
-- phone contains the typed text, with the bill total (amt_tot - discount + roundoff).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_DealerNameOrPhone(IN name VARCHAR(200), IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT p.pur_info_id, DATE_FORMAT(p.`date`, '%d-%m-%Y') AS `date`, p.pur_no, p.name, p.phone AS Phone,
         CAST(IFNULL(p.amt_tot, 0) - IFNULL(p.discount, 0) + IFNULL(p.roundoff, 0) AS DECIMAL(18,2)) AS TotalAmt
  FROM purchase_info p
  WHERE p.company_id = company_id AND p.status = 'Active' AND p.`date` BETWEEN date1 AND date2
    AND (IFNULL(p.name, '') LIKE CONCAT('%', IFNULL(name, ''), '%') OR IFNULL(p.phone, '') LIKE CONCAT('%', IFNULL(name, ''), '%'))
  ORDER BY p.`date`, p.pur_no;
END$$
DELIMITER ;
