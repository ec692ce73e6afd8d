-- ManufactureMethod.Manufactureinfo_billsearch_bydate (lib_sales.frm_Search) and
-- PrintMethod.GetManufactureSummery (frm_Manuf_Summery_Report): the active productions between
-- two days (see manufacture_info_list).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_ManufactureInfo_Date(IN company_id VARCHAR(64), IN date1 DATETIME, IN date2 DATETIME)
BEGIN
  CALL manufacture_info_list(company_id, date1, date2, 0);
END$$
DELIMITER ;
