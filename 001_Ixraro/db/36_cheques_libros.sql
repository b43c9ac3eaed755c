-- Ixraro: cheque book and book inventory (frmmov_cheques, frminvlbs, frmmovlib, frmrepmovlibtot).
-- Every table in union form: other areas' files may define the same tables with other columns.
USE ixraro_local;

-- ---- Books and products ----
-- General catalogue of types (frmmovlib shows libros.idtipo's description).
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS libros (idlibros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE libros
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;

-- A centro's stock and price of each book.
CREATE TABLE IF NOT EXISTS libros_centros (idlibros int NOT NULL, idtbCentros int NOT NULL, PRIMARY KEY (idlibros, idtbCentros));
ALTER TABLE libros_centros
  ADD COLUMN IF NOT EXISTS precio decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS existencia int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Kinds of book movement; tipo 1: the ones a centro records in frmmovlib (a salida is saved as 3).
-- The totals report (frmrepmovlibtot) reads 1,2,3,4,5,6,8,9; frminvlbs writes 10 for inventory differences.
CREATE TABLE IF NOT EXISTS tipos_mov_libros (idcatalogo_mov_libros int NOT NULL PRIMARY KEY);
ALTER TABLE tipos_mov_libros
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo int NOT NULL DEFAULT 0;
REPLACE INTO tipos_mov_libros (idcatalogo_mov_libros, descripcion, tipo) VALUES
  (1, 'ENTRADA DE PRODUCTOS', 1),
  (2, 'ENTRADA DE OTRO PLANTEL', 2),
  (3, 'SALIDA DE PRODUCTOS', 1),
  (4, 'DEVOLUCION A IMPRENTA', 2),
  (5, 'ENVIO A OTRO PLANTEL', 2),
  (6, 'ENTRADA POR DOCUMENTO', 2),
  (8, 'VENTA', 2),
  (9, 'CAMBIO DE FOLIO', 2),
  (10, 'AJUSTE POR INVENTARIO', 2);

CREATE TABLE IF NOT EXISTS movimiento_libros (idmovimiento_libros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE movimiento_libros
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcatalogo_mov_libros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idlibros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cantidad int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS observaciones varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Monthly physical inventory; frminvlbs inserts all columns in this order.
CREATE TABLE IF NOT EXISTS inventarios_libros (idinventarios_libros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE inventarios_libros
  ADD COLUMN IF NOT EXISTS idlibros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS existencia int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS inventario int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS diferencia int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- frminvlbs' work sheet (truncated when the screen opens); filled with INSERT ... SELECT in this column order.
CREATE TABLE IF NOT EXISTS tempo_inventario_libros (idlib int NOT NULL DEFAULT 0);
ALTER TABLE tempo_inventario_libros
  ADD COLUMN IF NOT EXISTS idcen int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS des varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS mes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fec datetime NULL,
  ADD COLUMN IF NOT EXISTS exi int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS inv int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS dif int NOT NULL DEFAULT 0;

-- The month combos of frminvlbs and frmrepmovlibtot list the months of the calendar year (agenda rows with
-- anio = year(now())) and take the item's index as the month: the agenda must hold all twelve months of the
-- year, in idagenda order. 10_local.sql holds only the current cycle (August to July): add the year's other
-- months (they belong to the previous or the next cycle), then write all the months again in date order
-- (the collection screens, too, take idagenda order for date order within a cycle).
SET @inicio = MAKEDATE(YEAR(CURDATE()) - IF(MONTH(CURDATE()) >= 8, 0, 1), 1) + INTERVAL 7 MONTH;
INSERT INTO agenda (idciclo_escolar, numero, anio, descrip, tipo_agenda, fecha_inicio, fecha_final)
  WITH RECURSIVE meses (n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM meses WHERE n < 12)
  SELECT IF(MAKEDATE(YEAR(CURDATE()), 1) + INTERVAL n - 1 MONTH < @inicio, 1, 3), n, YEAR(CURDATE()),
         ELT(n, 'ENERO', 'FEBRERO', 'MARZO', 'ABRIL', 'MAYO', 'JUNIO', 'JULIO',
             'AGOSTO', 'SEPTIEMBRE', 'OCTUBRE', 'NOVIEMBRE', 'DICIEMBRE'),
         'm', MAKEDATE(YEAR(CURDATE()), 1) + INTERVAL n - 1 MONTH, MAKEDATE(YEAR(CURDATE()), 1) + INTERVAL n MONTH - INTERVAL 1 DAY
  FROM meses
  WHERE NOT EXISTS (SELECT 1 FROM agenda AS g WHERE g.tipo_agenda = 'm' AND g.anio = YEAR(CURDATE()) AND g.numero = n);
CREATE TEMPORARY TABLE agenda_anio AS
  SELECT idciclo_escolar, numero, anio, descrip, tipo_agenda, fecha_inicio, fecha_final FROM agenda
  WHERE tipo_agenda = 'm';
DELETE FROM agenda WHERE tipo_agenda = 'm';
INSERT INTO agenda (idciclo_escolar, numero, anio, descrip, tipo_agenda, fecha_inicio, fecha_final)
  SELECT idciclo_escolar, numero, anio, descrip, tipo_agenda, fecha_inicio, fecha_final FROM agenda_anio ORDER BY fecha_inicio;
DROP TEMPORARY TABLE agenda_anio;

-- ---- Cheque book and bank account of each centro (frmmov_cheques) ----
-- Kinds of movement: tipomov 1 lists them to users whose type loads the combos (nLoadcombos), 2 to the others.
-- idcatmov is the screen's TipoMovi: 1/2 transfers, 3 a cheque (fc 'c': its folio is the cheque number),
-- 4 a cheque's cancellation (enters its amount again), 5/6 deposits (fc 'f': folio of the slip).
CREATE TABLE IF NOT EXISTS catmov_cheques (idcatmov int NOT NULL PRIMARY KEY);
ALTER TABLE catmov_cheques
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fc char(1) NOT NULL DEFAULT 'f',
  ADD COLUMN IF NOT EXISTS signo char(1) NOT NULL DEFAULT '+',
  ADD COLUMN IF NOT EXISTS tipomov int NOT NULL DEFAULT 1;
REPLACE INTO catmov_cheques (idcatmov, descripcion, fc, signo, tipomov) VALUES
  (1, 'TRASPASO POSITIVO', 'f', '+', 1),
  (2, 'TRASPASO NEGATIVO', 'f', '-', 1),
  (3, 'CHEQUE', 'c', '-', 1),
  (4, 'CANCELACION DE CHEQUE', 'c', '+', 1),
  (5, 'DEPOSITO A CUENTA', 'f', '+', 1),
  (6, 'DEPOSITO EN EFECTIVO', 'f', '+', 1);

CREATE TABLE IF NOT EXISTS conceptos_cheques (idconcepto int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE conceptos_cheques
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '';
INSERT IGNORE INTO conceptos_cheques (idconcepto, descripcion, clave) VALUES
  (1, 'GASTOS GENERALES', '01'),
  (2, 'SERVICIOS', '02'),
  (3, 'FONDEO DE CUENTA', '03');

CREATE TABLE IF NOT EXISTS prov_cheques (idprov int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE prov_cheques
  ADD COLUMN IF NOT EXISTS nombre varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS razon_social varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status_prov int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS movimientos_cheques (idmovimientos_cheques int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE movimientos_cheques
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcatmov int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fechamov datetime NULL,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS folio varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idconcepto int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idprov int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS observaciones varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
