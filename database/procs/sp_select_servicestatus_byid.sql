-- StatusMethod.SelectServiceStatusByID: one service status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_servicestatus_byid(IN company_id VARCHAR(64), IN status_id VARCHAR(64))
BEGIN
  SELECT s.status_id, s.company_id, s.status_name, s.status_description1, s.status_description2, s.status_description3, s.status_status
  FROM service_status s WHERE s.company_id = company_id AND s.status_id = status_id;
END$$
DELIMITER ;
