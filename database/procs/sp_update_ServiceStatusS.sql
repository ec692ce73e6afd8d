-- StatusMethod.UpdateServiceStatus: saves one service status (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServiceStatusS(IN company_id VARCHAR(64),
  IN status_id VARCHAR(64),
  IN status_name VARCHAR(200),
  IN status_description1 VARCHAR(500),
  IN status_description2 VARCHAR(500),
  IN status_description3 VARCHAR(500),
  IN status_status VARCHAR(20))
BEGIN
  UPDATE service_status s SET s.status_name = status_name,
    s.status_description1 = status_description1,
    s.status_description2 = status_description2,
    s.status_description3 = status_description3,
    s.status_status = status_status
  WHERE s.company_id = company_id AND s.status_id = status_id;
END$$
DELIMITER ;
