-- CategoryMethod.UpdateServicecategory: sets the status of one service category (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServiceCategoryStatus(IN company_id VARCHAR(64), IN cat_id VARCHAR(64), IN cat_status VARCHAR(20))
BEGIN
  UPDATE service_category c SET c.cat_status = cat_status
  WHERE c.company_id = company_id AND c.cat_id = cat_id;
END$$
DELIMITER ;
