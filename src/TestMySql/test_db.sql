-- Base de datos que usa FTestMySQL (ver ParametroConexion)
CREATE DATABASE IF NOT EXISTS test_db;
USE test_db;

CREATE TABLE IF NOT EXISTS tbl_name (
    id INT AUTO_INCREMENT PRIMARY KEY,
    nombre VARCHAR(50)
);

-- Cuenta los registros de tbl_name: los deja en NBRE y los devuelve
DROP PROCEDURE IF EXISTS ProcTest;
DELIMITER //
CREATE PROCEDURE ProcTest(INOUT NBRE INT)
BEGIN
    SELECT COUNT(*) INTO NBRE FROM tbl_name;
    SELECT NBRE;
END //
DELIMITER ;
