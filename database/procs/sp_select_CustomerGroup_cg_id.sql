-- CustomerGroupMethod.selectsalesgroupbyid / selectsalesgroupbyidandstatus
-- (lib_sales.frm_CustomerGroup): one customer group by id.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_select_CustomerGroup_cg_id(IN cg_id VARCHAR(64))
BEGIN
  SELECT g.cg_id, g.company_id, g.cg_name, g.cg_per, g.cg_type, g.cg_status, g.cg_discription
  FROM customer_group g
  WHERE g.cg_id = cg_id;
END$$
DELIMITER ;
