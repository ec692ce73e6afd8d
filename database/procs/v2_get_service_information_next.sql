-- ServiceInformationMethod.select_service_info_no: the number the company's next service job gets.
DELIMITER $$
CREATE OR REPLACE PROCEDURE v2_get_service_information_next(IN company_id VARCHAR(64))
BEGIN
  SELECT IFNULL(MAX(s.info_no), 0) + 1 AS info_no FROM service_information s WHERE s.company_id = company_id;
END$$
DELIMITER ;
