-- RemarksMethod.SelectServiceRemarkByID: one service remark.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_serviceremark_byid(IN company_id VARCHAR(64), IN remark_id VARCHAR(64))
BEGIN
  SELECT r.remark_id, r.company_id, r.remark_name, r.remark_description1, r.remark_description2,
         r.remark_description3, r.remark_status
  FROM service_remark r WHERE r.company_id = company_id AND r.remark_id = remark_id;
END$$
DELIMITER ;
