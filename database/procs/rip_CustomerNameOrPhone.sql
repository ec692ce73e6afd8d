-- PrintMethod.GetCustomerSalesSearch (frm_Customer_Sales_Search, Reports > Customer > Customer
-- Sales Search): the company's active sales bills dated date1..date2 whose customer name or phone
-- contains the typed text, with the bill total (amt_tot - discount + roundoff).
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_CustomerNameOrPhone(IN name VARCHAR(200), IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT s.sales_info_id, DATE_FORMAT(s.`date`, '%d-%m-%Y') AS `date`, s.bill_no, s.name, s.phone,
         CAST(IFNULL(s.amt_tot, 0) - IFNULL(s.discount, 0) + IFNULL(s.roundoff, 0) AS DECIMAL(18,2)) AS TotalAmt
  FROM sales_info s
  WHERE s.company_id = company_id AND s.status = 'Active' AND s.`date` BETWEEN date1 AND date2
    AND (IFNULL(s.name, '') LIKE CONCAT('%', IFNULL(name, ''), '%') OR IFNULL(s.phone, '') LIKE CONCAT('%', IFNULL(name, ''), '%'))
  ORDER BY s.`date`, s.bill_no;
END$$
DELIMITER ;
