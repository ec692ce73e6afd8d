-- RemarksMethod.UpdateServiceRemark: saves one service remark (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_Serviceremark(IN company_id VARCHAR(64), IN remark_id VARCHAR(64),
  IN remark_name VARCHAR(200), IN remark_status VARCHAR(20), IN remark_description1 VARCHAR(500),
  IN remark_description2 VARCHAR(500), IN remark_description3 VARCHAR(500))
BEGIN
  UPDATE service_remark r SET r.remark_name = remark_name, r.remark_status = remark_status,
    r.remark_description1 = remark_description1, r.remark_description2 = remark_description2,
    r.remark_description3 = remark_description3
  WHERE r.company_id = company_id AND r.remark_id = remark_id;
END$$
DELIMITER ;
