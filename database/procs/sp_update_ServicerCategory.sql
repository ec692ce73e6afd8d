-- CategoryMethod.UpdateServiceCategory: saves one service category (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ServicerCategory(IN company_id VARCHAR(64),
  IN cat_id VARCHAR(64),
  IN cat_name VARCHAR(200),
  IN cat_startno VARCHAR(20),
  IN cat_prefix VARCHAR(20),
  IN cat_remark VARCHAR(500),
  IN cat_status VARCHAR(20))
BEGIN
  UPDATE service_category c SET c.cat_name = cat_name,
    c.cat_startno = cat_startno,
    c.cat_prefix = cat_prefix,
    c.cat_remark = cat_remark,
    c.cat_status = cat_status
  WHERE c.company_id = company_id AND c.cat_id = cat_id;
END$$
DELIMITER ;
