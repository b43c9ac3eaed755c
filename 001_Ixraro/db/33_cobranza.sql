-- Cobranza: tables and columns used by the collections screens frmAdeudosDiarios,
-- frmProcesar_referencias, frmProcesar_pagos_CIE, frmEnvioSMS, frmReferencias_CieXgrupo,
-- frmReferencias_Reins, frmReferencias_Seguro and frmrepfichadepo, with the catalogue rows they need.
-- Every table in union form (CREATE IF NOT EXISTS with its key, then ADD COLUMN IF NOT EXISTS),
-- so that the other areas' files that define the same tables combine with this one in any order.
USE ixraro_local;

CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS curp varchar(18) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idplanes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha_inicio date NULL,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_realizados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_pendientes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_totales int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_recargo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_atrazo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS padre_email varchar(80) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_cel varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_trab varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_telefono_cel varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_telefono_trab varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- alumnos_temp: the students frmEnvioSMS sends to (GENERAL and "deben -1").
CREATE TABLE IF NOT EXISTS alumnos_temp (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos_temp
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS tutores (idtutores int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tutores
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS parentesco varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tel_msg varchar(20) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS sms_plantillas (idsms_plantillas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE sms_plantillas
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS mensaje varchar(160) NOT NULL DEFAULT '';
INSERT IGNORE INTO sms_plantillas (idsms_plantillas, idtbcentros, mensaje)
  VALUES (1, 1, 'COLEGIO IXRARO le recuerda que las inscripciones del siguiente ciclo escolar estan abiertas.');

CREATE TABLE IF NOT EXISTS sms_historial (idsms_historial int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE sms_historial
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS parentesco varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS mensaje varchar(500) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tel_cel varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS valor varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS regreso varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- The centro's data printed on the reference slips and sent in the SMS.
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono_empresa varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS convenio_cie varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS admon_escuela varchar(100) NOT NULL DEFAULT '';
UPDATE tbCentros SET domicilio_empresa = 'AV. JUAREZ 100', telefono_empresa = '8180000000', convenio_cie = '1234567',
  admon_escuela = 'ADMINISTRADOR DEL PLANTEL' WHERE idtbCentros = 1 AND convenio_cie = '';

-- agenda: last day of the month's discounted payment (the 10th, also for months other files add later).
ALTER TABLE agenda
  ADD COLUMN IF NOT EXISTS pago_descuento date NULL;
ALTER TABLE agenda
  MODIFY COLUMN pago_descuento date NULL DEFAULT (fecha_inicio + INTERVAL 9 DAY);
UPDATE agenda SET pago_descuento = fecha_inicio + INTERVAL 9 DAY WHERE tipo_agenda = 'm' AND pago_descuento IS NULL;

-- The next school cycle (re-enrolment references are for idciclo_escolar of the current one + 1).
INSERT IGNORE INTO ciclo_escolar (idciclo_escolar, ciclo_escolar, fecha_inicio, fecha_fin, status)
  SELECT 3, CONCAT(YEAR(fecha_fin), '-', YEAR(fecha_fin) + 1), fecha_fin + INTERVAL 1 DAY, fecha_fin + INTERVAL 1 YEAR, 0
  FROM ciclo_escolar WHERE idciclo_escolar = 2;

CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_grupo varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_egreso date NULL,
  ADD COLUMN IF NOT EXISTS vigente int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS centros_grupos (idtbCentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbCentros, idgrupos));

-- cambio_ciclo: the group a group moves to in the next cycle; centros_tipos: the fee window per group and cycle.
CREATE TABLE IF NOT EXISTS cambio_ciclo (idcambio_ciclo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cambio_ciclo
  ADD COLUMN IF NOT EXISTS idgrupos_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos_nvo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras_nvo int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS centros_tipos (idcentros_tipos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE centros_tipos
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inicio date NULL,
  ADD COLUMN IF NOT EXISTS fecha_fin date NULL,
  ADD COLUMN IF NOT EXISTS reinscripcion decimal(12,2) NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS carreras (idcarreras int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE carreras
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

-- tipo: the payment concepts (20 reinscripcion, 21 colegiatura, 24 seguro escolar) and student types.
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS com_ingles char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0;
INSERT IGNORE INTO tipo (idtipo, descripcion) VALUES (20, 'REINSCRIPCION'), (21, 'COLEGIATURA'), (24, 'SEGURO ESCOLAR');
UPDATE tipo SET monto = 350 WHERE idtipo = 24 AND monto = 0;

CREATE TABLE IF NOT EXISTS planes (idplanes int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE planes
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_inicio int NOT NULL DEFAULT 8,
  ADD COLUMN IF NOT EXISTS ultimo_mes_pago int NOT NULL DEFAULT 7;

CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento_col decimal(6,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento_ins decimal(6,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;

-- Runs of the monthly/daily processes per centro: D adeudos diarios, X/Y referencias, Z seguro.
CREATE TABLE IF NOT EXISTS procesos_centros (idprocesos_centros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE procesos_centros
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS procesado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS semana int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS bajas_inicio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_proceso char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- adeudos_diarios: frmAdeudosDiarios copies it by position (21 values in this order, no key column).
CREATE TABLE IF NOT EXISTS adeudos_diarios (
  fecha datetime NULL,
  proceso int NOT NULL DEFAULT 1,
  idgrupos int NOT NULL DEFAULT 0,
  idtbCentros int NOT NULL DEFAULT 1,
  idhorarios int NOT NULL DEFAULT 0,
  semana int NOT NULL DEFAULT 0,
  anio int NOT NULL DEFAULT 0,
  activos int NOT NULL DEFAULT 0,
  iniciados int NOT NULL DEFAULT 0,
  bajas int NOT NULL DEFAULT 0,
  reingresos int NOT NULL DEFAULT 0,
  nodeben int NOT NULL DEFAULT 0,
  deben1 int NOT NULL DEFAULT 0,
  deben2 int NOT NULL DEFAULT 0,
  deben3 int NOT NULL DEFAULT 0,
  debenmas3 int NOT NULL DEFAULT 0,
  favor1 int NOT NULL DEFAULT 0,
  favor2 int NOT NULL DEFAULT 0,
  favor3 int NOT NULL DEFAULT 0,
  favormas3 int NOT NULL DEFAULT 0,
  last_update datetime NULL,
  KEY fecha (fecha, idtbCentros)
);

-- referencias: bank (CIE) payment references. The screens insert it by position, 17 values in this order.
CREATE TABLE IF NOT EXISTS referencias (
  idreferencia int NOT NULL AUTO_INCREMENT,
  idagenda int NOT NULL DEFAULT 0,
  idtbcentros int NOT NULL DEFAULT 1,
  clave varchar(20) NOT NULL DEFAULT '',
  tipo_alumno int NOT NULL DEFAULT 0,
  idgrupos int NOT NULL DEFAULT 0,
  idciclo_escolar int NOT NULL DEFAULT 0,
  referencia varchar(40) NOT NULL DEFAULT '',
  tipo_referencia varchar(20) NOT NULL DEFAULT '',
  idlibros int NOT NULL DEFAULT 0,
  idtipo int NOT NULL DEFAULT 0,
  semana int NOT NULL DEFAULT 0,
  anio int NOT NULL DEFAULT 0,
  vigencia date NULL,
  importe decimal(12,2) NOT NULL DEFAULT 0,
  status int NOT NULL DEFAULT 1,
  last_update datetime NULL,
  PRIMARY KEY (idreferencia),
  KEY clave (clave),
  KEY referencia (referencia)
);

-- referenciasxaplicar: a referencias row (a.*) paid at the bank for a later month, plus the payment.
CREATE TABLE IF NOT EXISTS referenciasxaplicar (
  idreferencia int NOT NULL DEFAULT 0,
  idagenda int NOT NULL DEFAULT 0,
  idtbcentros int NOT NULL DEFAULT 1,
  clave varchar(20) NOT NULL DEFAULT '',
  tipo_alumno int NOT NULL DEFAULT 0,
  idgrupos int NOT NULL DEFAULT 0,
  idciclo_escolar int NOT NULL DEFAULT 0,
  referencia varchar(40) NOT NULL DEFAULT '',
  tipo_referencia varchar(20) NOT NULL DEFAULT '',
  idlibros int NOT NULL DEFAULT 0,
  idtipo int NOT NULL DEFAULT 0,
  semana int NOT NULL DEFAULT 0,
  anio int NOT NULL DEFAULT 0,
  vigencia date NULL,
  importe decimal(12,2) NOT NULL DEFAULT 0,
  status int NOT NULL DEFAULT 1,
  last_update datetime NULL,
  fechapago datetime NULL,
  formapago varchar(30) NOT NULL DEFAULT '',
  observa varchar(255) NOT NULL DEFAULT '',
  KEY referencia (referencia)
);

-- referencias_import: the bank's CIE payment file, loaded by "Actualizar datos locales".
CREATE TABLE IF NOT EXISTS referencias_import (idreferencias_import int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE referencias_import
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha date NULL,
  ADD COLUMN IF NOT EXISTS referencia varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS formapago varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS procesado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS pagos (idpagos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_deposito date NULL,
  ADD COLUMN IF NOT EXISTS descripcion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS motivo_cancelacion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS usuario varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo_alumno int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_factura decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS procesado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS detalle_pagos (
  idtbcentros int NOT NULL DEFAULT 1,
  folio int NOT NULL DEFAULT 0,
  serie varchar(10) NOT NULL DEFAULT '',
  idlibros int NOT NULL DEFAULT 0,
  idpagos int NOT NULL DEFAULT 0,
  idtipo int NOT NULL DEFAULT 0,
  semana int NOT NULL DEFAULT 0,
  anio int NOT NULL DEFAULT 0,
  importe decimal(12,2) NOT NULL DEFAULT 0,
  KEY idpagos (idpagos)
);
ALTER TABLE detalle_pagos
  ADD COLUMN IF NOT EXISTS facturado decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipoalumno int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS inscripciones (idinscripciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE inscripciones
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inscripcion datetime NULL,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS abono decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS restante decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- cajas: the CIE series and its next folio per centro.
CREATE TABLE IF NOT EXISTS cajas (idcajas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cajas
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie_cie varchar(10) NOT NULL DEFAULT 'CIE',
  ADD COLUMN IF NOT EXISTS folio_cie int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
INSERT INTO cajas (idtbcentros) SELECT 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM cajas WHERE idtbcentros = 1);

-- Work tables the reference screens truncate and fill (inserted by position).
CREATE TABLE IF NOT EXISTS seguro_escolar (
  clave varchar(10) NOT NULL DEFAULT '',
  idciclo_escolar int NOT NULL DEFAULT 0,
  nombre varchar(160) NOT NULL DEFAULT '',
  pago varchar(100) NOT NULL DEFAULT '',
  fecha datetime NULL,
  importe decimal(12,2) NOT NULL DEFAULT 0
);
CREATE TABLE IF NOT EXISTS reinscripciones_temp (
  clave varchar(20) NOT NULL DEFAULT '',
  idciclo_escolar int NOT NULL DEFAULT 0,
  fecha datetime NULL
);
