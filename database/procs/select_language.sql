-- Language.GetLanguage (frm_loading.load_language): every translation row; the columns of
-- LanguageData. GenConfig.Load_language.load_All reads English and the chosen language column.
DELIMITER $$
CREATE OR REPLACE PROCEDURE select_language()
BEGIN
  SELECT l.ID, l.English, l.Malayalam, l.Hindi, l.Tamil, l.Arabic
  FROM language l
  ORDER BY l.ID;
END$$
DELIMITER ;
