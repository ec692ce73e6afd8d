-- EstimateMethod.Delete: removes an estimate, its lines and header (frm_Estimate drops a header
-- whose lines did not all save).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_estimate(IN estimate_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM estimate_data WHERE estimate_data.company_id = company_id AND estimate_data.estimate_info_id = estimate_info_id;
  DELETE FROM estimate_info WHERE estimate_info.company_id = company_id AND estimate_info.estimate_info_id = estimate_info_id;
END$$
DELIMITER ;
