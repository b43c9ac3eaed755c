-- Ixraro: tables and columns of the statistics, lists and strips screens (frmBajasSolicitadas,
-- frmEstadisticasXgrupo, frmEstadisticasXnivel, frmListaAcademias, formularioCintilloSeguro,
-- formularioCintilloAcademia, frmRepCintillas). Other areas' files define the same tables:
-- each file creates the table with its key and adds the columns it uses, so they combine in any order.
USE ixraro_local;

CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS sexo varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_nacimiento date NULL,
  ADD COLUMN IF NOT EXISTS edad int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS madre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS vigente int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS centros_grupos (idtbCentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbCentros, idgrupos));
ALTER TABLE centros_grupos
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS horarios (idhorarios int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE horarios
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS centros_horarios (idtbCentros int NOT NULL, idhorarios int NOT NULL, PRIMARY KEY (idtbCentros, idhorarios));
ALTER TABLE centros_horarios
  ADD COLUMN IF NOT EXISTS orden int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS carreras (idcarreras int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE carreras
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS vigente tinyint(1) NOT NULL DEFAULT 1;

-- Students moving from the previous cycle's group to this cycle's.
CREATE TABLE IF NOT EXISTS cambio_ciclo (idcambio_ciclo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cambio_ciclo
  ADD COLUMN IF NOT EXISTS idgrupos_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos_nvo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS empleados (idempleados int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE empleados
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(40) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS asignaciones (idasignaciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE asignaciones
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0;

-- Withdrawal requests (frmBaja_Activacion authorises and processes them).
CREATE TABLE IF NOT EXISTS bajas_autorizadas (idbajas_autorizadas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE bajas_autorizadas
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha_baja date NULL,
  ADD COLUMN IF NOT EXISTS fecha_solicitud datetime NULL,
  ADD COLUMN IF NOT EXISTS autorizado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS procesado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS fecha_autorizado datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_procesado datetime NULL,
  ADD COLUMN IF NOT EXISTS motivo varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS academias (idacademias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS academias_alumnos (
  idacademias int NOT NULL, idtbcentros int NOT NULL, clave varchar(10) NOT NULL, idciclo_escolar int NOT NULL,
  PRIMARY KEY (idacademias, idtbcentros, clave, idciclo_escolar));
ALTER TABLE academias_alumnos
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS pagos (idpagos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descripcion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0;

-- Months paid in part: serie '' while still open.
CREATE TABLE IF NOT EXISTS pagos_incompletos (idpagos_incompletos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos_incompletos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS semana int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0;

-- Work table, filled positionally: (clave, idciclo_escolar, nombre, pago, fecha, importe).
CREATE TABLE IF NOT EXISTS seguro_escolar (
  clave varchar(10) NOT NULL DEFAULT '',
  idciclo_escolar int NOT NULL DEFAULT 0,
  nombre varchar(160) NOT NULL DEFAULT '',
  pago varchar(100) NOT NULL DEFAULT '',
  fecha datetime NULL,
  importe decimal(12,2) NOT NULL DEFAULT 0
);
