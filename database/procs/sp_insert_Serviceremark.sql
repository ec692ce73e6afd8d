-- RemarksMethod.InsertServiceRemark: one service remark (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_insert_Serviceremark(IN company_id VARCHAR(64), IN remark_id VARCHAR(64),
  IN remark_name VARCHAR(200), IN remark_status VARCHAR(20), IN remark_description1 VARCHAR(500),
  IN remark_description2 VARCHAR(500), IN remark_description3 VARCHAR(500))
BEGIN
  INSERT INTO service_remark (remark_id, company_id, remark_name, remark_description1,
    remark_description2, remark_description3, remark_status)
  VALUES (remark_id, company_id, remark_name, remark_description1, remark_description2,
    remark_description3, remark_status);
END$$
DELIMITER ;
