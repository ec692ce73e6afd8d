-- LanguageMethod.Delete (GenConfig.frm_importLang): clears every translation before an import.
DELIMITER $$
CREATE OR REPLACE PROCEDURE delete_language()
BEGIN
  DELETE FROM language;
END$$
DELIMITER ;
