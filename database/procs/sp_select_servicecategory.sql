-- CategoryMethod.SelectServiceType: the company's service categories with one status.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_servicecategory(IN company_id VARCHAR(64), IN cat_status VARCHAR(20))
BEGIN
  SELECT c.cat_id, c.company_id, c.cat_name, c.cat_startno, c.cat_prefix, c.cat_remark, c.cat_status
  FROM service_category c WHERE c.company_id = company_id AND c.cat_status = cat_status
  ORDER BY c.cat_name;
END$$
DELIMITER ;
