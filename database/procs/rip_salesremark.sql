-- RemarkMethod.GetRemarks (GenConfig.frm_Remarks): the remarks already used on the company's bills.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_salesremark(IN company_id VARCHAR(64))
BEGIN
  SELECT DISTINCT s.remark
  FROM sales_info s
  WHERE s.company_id = company_id AND s.remark IS NOT NULL AND s.remark <> ''
  ORDER BY s.remark;
END$$
DELIMITER ;
