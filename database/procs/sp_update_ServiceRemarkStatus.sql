-- RemarksMethod.UpdateServiceremarks: sets the status of one service remark (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServiceRemarkStatus(IN company_id VARCHAR(64), IN remark_id VARCHAR(64),
  IN remark_status VARCHAR(20))
BEGIN
  UPDATE service_remark r SET r.remark_status = remark_status
  WHERE r.company_id = company_id AND r.remark_id = remark_id;
END$$
DELIMITER ;
