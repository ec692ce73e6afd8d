-- ManufactureMethod.Manufactureinfo_billsearch_bydate_list (frm_ProductionCancel): the productions
-- of every status between two days (see manufacture_info_list).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ManufactureInfo_Date_all(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  CALL manufacture_info_list(company_id, date1, date2, 1);
END$$
DELIMITER ;
