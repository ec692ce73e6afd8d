-- CustomerDealerMethod.SelectCustomerDealerSearch (lib_pr.frm_Dealers): customers or dealers of
-- the company with the status whose name or phone contains the typed text; empty text lists all.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_customerDealerByTypeStatusSearch(IN company_id VARCHAR(64), IN cust_type VARCHAR(20), IN status VARCHAR(20), IN text VARCHAR(200))
BEGIN
  SELECT c.cust_dlr_id, c.company_id, c.cust_name, c.cust_adrs, c.cust_phone, c.tin, c.cst,
         c.reg_no, c.cust_type, c.status, c.days, c.`limit`
  FROM customer_dealer c
  WHERE c.company_id = company_id AND c.cust_type = cust_type AND c.status = status
    AND (IFNULL(text, '') = ''
         OR c.cust_name LIKE CONCAT('%', text, '%')
         OR c.cust_phone LIKE CONCAT('%', text, '%'))
  ORDER BY c.cust_name;
END$$
DELIMITER ;
