-- SalesInfoMethod.update_billcancel_date (frm_CanceledBillSearch): the bill @id and its lines take
-- the status @status ('Active' restores a canceled bill, its quantities leave the stock again).
-- The C# sends '@id ' with a trailing space; the stand-in trims parameter names.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_salesinfo_date(IN company_id VARCHAR(64), IN id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE sales_data d SET d.status = status WHERE d.sales_info_id = id AND d.company_id = company_id;
  UPDATE sales_info s SET s.status = status WHERE s.sales_info_id = id AND s.company_id = company_id;
END$$
DELIMITER ;
