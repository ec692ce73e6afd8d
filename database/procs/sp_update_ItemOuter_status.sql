-- ItemOuterMethod.Update(o_id, status, company_id) (lib_pr.frm_ItemOuter): the status of one
-- outer pack (Active, Inactive, Delete); the bills scan Active packs only.
DELIMITER $$
CREATE OR REPLACE PROCEDURE sp_update_ItemOuter_status(IN o_id VARCHAR(64), IN o_company_id VARCHAR(64), IN o_status VARCHAR(20))
BEGIN
  UPDATE items_outer o SET o.o_status = o_status WHERE o.o_id = o_id AND o.o_company_id = o_company_id;
END$$
DELIMITER ;
