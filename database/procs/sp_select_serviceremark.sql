-- RemarksMethod.SelectServiceRemark: the company's service remarks with one status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_serviceremark(IN company_id VARCHAR(64), IN remark_status VARCHAR(20))
BEGIN
  SELECT r.remark_id, r.company_id, r.remark_name, r.remark_description1, r.remark_description2,
         r.remark_description3, r.remark_status
  FROM service_remark r WHERE r.company_id = company_id AND r.remark_status = remark_status
  ORDER BY r.remark_name;
END$$
DELIMITER ;
