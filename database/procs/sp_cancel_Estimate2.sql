-- Estimate2Method.Cancel (Estimate II Search): marks the Estimate II @sales_info_id and its lines
-- cancelled.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_cancel_Estimate2(IN sales_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  UPDATE estimate_data2 d SET d.status = 'Cancel' WHERE d.company_id = company_id AND d.estimate_info_id = sales_info_id;
  UPDATE estimate_info2 e SET e.status = 'Cancel' WHERE e.company_id = company_id AND e.estimate_info_id = sales_info_id;
END$$
DELIMITER ;
