-- Ixraro: the central database (conexion_inter). At start frmEntrando reads from it the pending
-- update steps of its centro when the local Version row differs from the program's version.
USE ixraro_central;

CREATE TABLE IF NOT EXISTS version_detalle (
  idversion_detalle int NOT NULL AUTO_INCREMENT,
  idtbcentros int NOT NULL,
  idversion int NOT NULL,
  procesado char(1) NOT NULL DEFAULT 'N',
  tipo int NOT NULL DEFAULT 1,
  ver varchar(10) NOT NULL DEFAULT '',
  orden int NOT NULL DEFAULT 0,
  accion text NOT NULL,
  destino varchar(255) NOT NULL DEFAULT '',
  error text NULL,
  last_update datetime NULL,
  PRIMARY KEY (idversion_detalle)
);
