-- EstimateMethod.estimateupdate_billcancel_date (Estimate Search, cancel from the date list): sets
-- @status ('Cancel') on the estimate @id and its lines (the C# sends '@id ' with a trailing space).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_estimate_delete_salesinfo_date(IN company_id VARCHAR(64), IN id VARCHAR(64), IN status VARCHAR(20))
BEGIN
  UPDATE estimate_data d SET d.status = status WHERE d.company_id = company_id AND d.estimate_info_id = id;
  UPDATE estimate_info e SET e.status = status WHERE e.company_id = company_id AND e.estimate_info_id = id;
END$$
DELIMITER ;
