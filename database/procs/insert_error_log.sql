-- SpecialMethod.InsertErrorLog (GenConfig.Config.Error): one error_log row (1 row affected = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE insert_error_log(IN company_id VARCHAR(64), IN ErrorID VARCHAR(64),
  IN `Date` DATETIME, IN ErrorFrom VARCHAR(500), IN Information TEXT)
BEGIN
  INSERT INTO error_log (ErrorID, company_id, ErrorFrom, `Date`, Remark, Information, status)
  VALUES (ErrorID, company_id, ErrorFrom, COALESCE(`Date`, NOW()), '', Information, 'Active');
END$$
DELIMITER ;
