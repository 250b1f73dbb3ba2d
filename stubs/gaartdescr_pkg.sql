-- Stand-in for the Oracle package GAARTDESCR_PKG, on MariaDB; id stands for the ROWID.
CREATE DATABASE IF NOT EXISTS GAARTDESCR_PKG;
USE GAARTDESCR_PKG;
CREATE TABLE IF NOT EXISTS GAARTDESCR (id INT AUTO_INCREMENT UNIQUE, empgrupo_cod VARCHAR(4), gaart_cod VARCHAR(20),
  tip_vc VARCHAR(1), ggobstip_cod VARCHAR(4), idiomas_cod VARCHAR(4), descrip VARCHAR(800),
  PRIMARY KEY (empgrupo_cod, gaart_cod, tip_vc, ggobstip_cod, idiomas_cod));
CREATE OR REPLACE FUNCTION DAME_DESCRIP(p_empgrupo_cod VARCHAR(4), p_gaart_cod VARCHAR(20), p_tip_vcap VARCHAR(1),
  p_ggobstip_cod VARCHAR(4), p_idiomas_cod VARCHAR(4)) RETURNS VARCHAR(4000)
RETURN (SELECT descrip FROM GAARTDESCR WHERE (empgrupo_cod, gaart_cod, tip_vc, ggobstip_cod, idiomas_cod)
  = (p_empgrupo_cod, p_gaart_cod, p_tip_vcap, p_ggobstip_cod, p_idiomas_cod));
DELIMITER //
CREATE OR REPLACE FUNCTION GAARTDESCR_ACTUALIZAR(p_empgrupo_cod VARCHAR(4), p_gaart_cod VARCHAR(20), p_tip_vc VARCHAR(1),
  p_ggobstip_cod VARCHAR(4), p_idiomas_cod VARCHAR(4), p_descrip VARCHAR(800), p_opcion VARCHAR(4000)) RETURNS VARCHAR(18)
BEGIN
  INSERT INTO GAARTDESCR VALUES (NULL, p_empgrupo_cod, p_gaart_cod, p_tip_vc, p_ggobstip_cod, p_idiomas_cod, p_descrip)
  ON DUPLICATE KEY UPDATE descrip = p_descrip, id = LAST_INSERT_ID(id);
  RETURN LAST_INSERT_ID();
END//
DELIMITER ;
GRANT ALL ON GAARTDESCR_PKG.* TO dalrazo@localhost IDENTIFIED BY 'dalrazo';
