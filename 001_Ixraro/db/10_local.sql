-- Ixraro: the school's local database (conexion_local, also varEntorno.conexion).
-- Tables and columns used at program start (frmEntrando) and by the main menu (frmPrincipalmenu),
-- with the rows needed to start. Dates are relative to the day the file is loaded.
USE ixraro_local;

-- Program version: frmEntrando forces an update when Ver differs from its own ("5.2h").
CREATE TABLE IF NOT EXISTS Version (
  idVersion int NOT NULL,
  Ver varchar(10) NOT NULL,
  descripcion varchar(255) NOT NULL DEFAULT '',
  PRIMARY KEY (idVersion)
);
REPLACE INTO Version (idVersion, Ver, descripcion) VALUES (2, '5.2h', 'Version 5.2h');

-- Status of a centro: only centros whose status has Accesa = 1 can be used.
CREATE TABLE IF NOT EXISTS itecstatus (
  STATUS int NOT NULL,
  descripcion varchar(45) NOT NULL DEFAULT '',
  Accesa tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (STATUS)
);
REPLACE INTO itecstatus (STATUS, descripcion, Accesa) VALUES (1, 'ACTIVO', 1), (2, 'INACTIVO', 0);

CREATE TABLE IF NOT EXISTS localidades (
  idlocalidades int NOT NULL AUTO_INCREMENT,
  pais varchar(45) NOT NULL DEFAULT '',
  estado varchar(45) NOT NULL DEFAULT '',
  municipio varchar(60) NOT NULL DEFAULT '',
  colonia varchar(60) NOT NULL DEFAULT '',
  codigo_postal varchar(10) NOT NULL DEFAULT '',
  PRIMARY KEY (idlocalidades)
);
REPLACE INTO localidades (idlocalidades, pais, estado, municipio, colonia, codigo_postal)
  VALUES (1, 'MEXICO', 'NUEVO LEON', 'MONTERREY', 'CENTRO', '64000');

-- Centros (campuses). letra: the centro's letter in bank references.
CREATE TABLE IF NOT EXISTS tbCentros (
  idtbCentros int NOT NULL AUTO_INCREMENT,
  Centro varchar(60) NOT NULL,
  nombre_escuela varchar(100) NOT NULL DEFAULT '',
  franquicia varchar(60) NOT NULL DEFAULT '',
  letra varchar(5) NOT NULL DEFAULT '',
  idstatus int NOT NULL DEFAULT 1,
  idlocalidades int NOT NULL DEFAULT 1,
  ultima_actualizacion datetime NULL,
  PRIMARY KEY (idtbCentros)
);
REPLACE INTO tbCentros (idtbCentros, Centro, nombre_escuela, franquicia, letra, idstatus, idlocalidades, ultima_actualizacion)
  VALUES (1, 'PLANTEL CENTRO', 'COLEGIO IXRARO', 'IXRARO', 'C', 1, 1, NOW());

-- Users, their type and the centros they may use.
CREATE TABLE IF NOT EXISTS tipo_usuario (
  idtipo_usuario int NOT NULL AUTO_INCREMENT,
  tipo_usuarios varchar(45) NOT NULL,
  loadcombos tinyint(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (idtipo_usuario)
);
REPLACE INTO tipo_usuario (idtipo_usuario, tipo_usuarios, loadcombos)
  VALUES (1, 'ADMINISTRADOR', 1), (2, 'CAJERO', 0);

-- password: MD5 in lower-case hex, as clsGlobal.Hash gives it.
CREATE TABLE IF NOT EXISTS usuarios (
  idusuarios int NOT NULL AUTO_INCREMENT,
  usuario varchar(30) NOT NULL,
  password varchar(32) NOT NULL,
  nombre varchar(100) NOT NULL DEFAULT '',
  status tinyint(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (idusuarios),
  UNIQUE KEY usuario (usuario)
);
REPLACE INTO usuarios (idusuarios, usuario, password, nombre, status)
  VALUES (1, 'ADMIN', MD5('ixraro'), 'ADMINISTRADOR DEL SISTEMA', 1);

CREATE TABLE IF NOT EXISTS usuarios_centros (
  idusuarios int NOT NULL,
  idtbCentros int NOT NULL,
  idtipo_usuario int NOT NULL,
  PRIMARY KEY (idusuarios, idtbCentros)
);
REPLACE INTO usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) VALUES (1, 1, 1);

-- School cycles (August to July): the previous one and the current one.
CREATE TABLE IF NOT EXISTS ciclo_escolar (
  idciclo_escolar int NOT NULL AUTO_INCREMENT,
  ciclo_escolar varchar(45) NOT NULL,
  fecha_inicio date NOT NULL,
  fecha_fin date NOT NULL,
  status tinyint(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (idciclo_escolar)
);
SET @inicio = MAKEDATE(YEAR(CURDATE()) - IF(MONTH(CURDATE()) >= 8, 0, 1), 1) + INTERVAL 7 MONTH;
REPLACE INTO ciclo_escolar (idciclo_escolar, ciclo_escolar, fecha_inicio, fecha_fin, status) VALUES
  (1, CONCAT(YEAR(@inicio) - 1, '-', YEAR(@inicio)), @inicio - INTERVAL 1 YEAR, @inicio - INTERVAL 1 DAY, 0),
  (2, CONCAT(YEAR(@inicio), '-', YEAR(@inicio) + 1), @inicio, @inicio + INTERVAL 1 YEAR - INTERVAL 1 DAY, 1);

-- Calendar of the current cycle: months (tipo_agenda 'm') and bimesters (tipo_agenda 'b').
CREATE TABLE IF NOT EXISTS agenda (
  idagenda int NOT NULL AUTO_INCREMENT,
  idciclo_escolar int NOT NULL,
  numero int NOT NULL,
  anio int NOT NULL,
  descrip varchar(45) NOT NULL DEFAULT '',
  tipo_agenda char(1) NOT NULL DEFAULT 'm',
  fecha_inicio date NOT NULL,
  fecha_final date NOT NULL,
  PRIMARY KEY (idagenda)
);
DELETE FROM agenda WHERE idciclo_escolar = 2;
INSERT INTO agenda (idciclo_escolar, numero, anio, descrip, tipo_agenda, fecha_inicio, fecha_final)
  WITH RECURSIVE meses (n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM meses WHERE n < 11)
  SELECT 2, MONTH(@inicio + INTERVAL n MONTH), YEAR(@inicio + INTERVAL n MONTH),
         ELT(MONTH(@inicio + INTERVAL n MONTH), 'ENERO', 'FEBRERO', 'MARZO', 'ABRIL', 'MAYO', 'JUNIO', 'JULIO',
             'AGOSTO', 'SEPTIEMBRE', 'OCTUBRE', 'NOVIEMBRE', 'DICIEMBRE'),
         'm', @inicio + INTERVAL n MONTH, @inicio + INTERVAL n + 1 MONTH - INTERVAL 1 DAY
  FROM meses;
INSERT INTO agenda (idciclo_escolar, numero, anio, descrip, tipo_agenda, fecha_inicio, fecha_final)
  WITH RECURSIVE bimestres (n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM bimestres WHERE n < 6)
  SELECT 2, n, YEAR(@inicio + INTERVAL (n - 1) * 2 MONTH),
         CONCAT(ELT(MONTH(@inicio + INTERVAL (n - 1) * 2 MONTH), 'ENE', 'FEB', 'MAR', 'ABR', 'MAY', 'JUN', 'JUL', 'AGO', 'SEP', 'OCT', 'NOV', 'DIC'),
                '-', ELT(MONTH(@inicio + INTERVAL (n - 1) * 2 + 1 MONTH), 'ENE', 'FEB', 'MAR', 'ABR', 'MAY', 'JUN', 'JUL', 'AGO', 'SEP', 'OCT', 'NOV', 'DIC')),
         'b', @inicio + INTERVAL (n - 1) * 2 MONTH, @inicio + INTERVAL n * 2 MONTH - INTERVAL 1 DAY
  FROM bimestres;
