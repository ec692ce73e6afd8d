-- CategoryMethod.SelectServiceCategoryByID: one service category.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_servicecategory_byid(IN company_id VARCHAR(64), IN cat_id VARCHAR(64))
BEGIN
  SELECT c.cat_id, c.company_id, c.cat_name, c.cat_startno, c.cat_prefix, c.cat_remark, c.cat_status
  FROM service_category c WHERE c.company_id = company_id AND c.cat_id = cat_id;
END$$
DELIMITER ;
