-- StatusMethod.InsertServiceStatus: one service status (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_Servicestatus(IN company_id VARCHAR(64),
  IN status_id VARCHAR(64),
  IN status_name VARCHAR(200),
  IN status_description1 VARCHAR(500),
  IN status_description2 VARCHAR(500),
  IN status_description3 VARCHAR(500),
  IN status_status VARCHAR(20))
BEGIN
  INSERT INTO service_status (status_id, company_id, status_name, status_description1, status_description2, status_description3, status_status)
  VALUES (status_id, company_id, status_name, status_description1, status_description2, status_description3, status_status);
END$$
DELIMITER ;
