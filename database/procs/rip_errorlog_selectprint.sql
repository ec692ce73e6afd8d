-- PrintMethod.Other.ErrorLog (frm_ErrorLogReport, Reports > User > Error Log): the company's
-- error_log rows with Date between date1 and date2.
DELIMITER $$
CREATE OR REPLACE PROCEDURE rip_errorlog_selectprint(IN date1 DATETIME, IN date2 DATETIME, IN company_id VARCHAR(64))
BEGIN
  SELECT e.ErrorID, e.company_id, e.ErrorFrom, e.`Date`, e.Remark, e.Information, e.status
  FROM error_log e
  WHERE e.company_id = company_id AND e.`Date` BETWEEN date1 AND date2
  ORDER BY e.`Date`;
END$$
DELIMITER ;
