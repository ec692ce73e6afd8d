-- LanguageMethod.Insert (GenConfig.frm_importLang): one translation row (1 row = saved).
DELIMITER $$
CREATE OR REPLACE PROCEDURE insert_language(IN English VARCHAR(1000), IN Malayalam VARCHAR(1000),
  IN Hindi VARCHAR(1000), IN Tamil VARCHAR(1000), IN Arabic VARCHAR(1000))
BEGIN
  INSERT INTO language (English, Malayalam, Hindi, Tamil, Arabic)
  VALUES (English, Malayalam, Hindi, Tamil, Arabic);
END$$
DELIMITER ;
