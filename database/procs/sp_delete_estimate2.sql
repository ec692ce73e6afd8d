-- Estimate2Method.Delete: removes an Estimate II, its lines and header (frm_Estimate2 drops a header
-- whose lines did not all save).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_delete_estimate2(IN estimate_info_id VARCHAR(64), IN company_id VARCHAR(64))
BEGIN
  DELETE FROM estimate_data2 WHERE estimate_data2.company_id = company_id AND estimate_data2.estimate_info_id = estimate_info_id;
  DELETE FROM estimate_info2 WHERE estimate_info2.company_id = company_id AND estimate_info2.estimate_info_id = estimate_info_id;
END$$
DELIMITER ;
