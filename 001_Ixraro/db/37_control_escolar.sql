-- Control escolar (issue 17): teacher assignments, documents, grades, report cards, grade summaries,
-- attendance lists. Every table in union form, so that the areas' files load in any order.
USE ixraro_local;

ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '';

-- Catalogue of types: levels (4 preescolar, 5 primaria, 6 secundaria A, 67 secundaria), teachers (42, 43, 44).
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tabla varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS combos char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0;
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla) VALUES
  (4, 'PREESCOLAR', 'grupos'), (5, 'PRIMARIA', 'grupos'), (6, 'SECUNDARIA', 'grupos'), (67, 'SECUNDARIA POR MATERIAS', 'grupos'),
  (42, 'DOCENTE TITULAR', 'docentes'), (43, 'DOCENTE DE INGLES', 'docentes'), (44, 'DOCENTE AUXILIAR', 'docentes');

CREATE TABLE IF NOT EXISTS empleados (idempleados int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE empleados
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcion varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS grado int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS parent_grupo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_grupo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_egreso date NULL,
  ADD COLUMN IF NOT EXISTS vigente int NOT NULL DEFAULT 1;

-- A teacher's slot: group and schedule (and subject for secundaria) of a centro; idempleados = 0 while unassigned.
CREATE TABLE IF NOT EXISTS asignaciones (idasignaciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE asignaciones
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idmaterias int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idempleados_ing int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS titular char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS activos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS materias_internas (idmaterias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE materias_internas
  ADD COLUMN IF NOT EXISTS materia varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre2 varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS docentes (idempleados int NOT NULL PRIMARY KEY);
ALTER TABLE docentes
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 42,
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS horarios (idhorarios int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE horarios
  ADD COLUMN IF NOT EXISTS descripcion varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS dia varchar(45) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS centros_grupos (idtbCentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbCentros, idgrupos));
ALTER TABLE centros_grupos
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS centros_horarios (idtbCentros int NOT NULL, idhorarios int NOT NULL, PRIMARY KEY (idtbCentros, idhorarios));
ALTER TABLE centros_horarios
  ADD COLUMN IF NOT EXISTS orden int NOT NULL DEFAULT 0;
