-- Ixraro: students: student records (frmMtoalumno, frmAlumnos, frmfoto_alumno), group change
-- (frmCambioGrupo_carr), drop and reactivation (frmBaja_Activacion), academies (frmAcademias), insurance
-- (frmMtoseguro, frmEnvioSeguro), school supplies (frmRecepUtiles, frmMtorecepUtiles), phones (frmTelefono_msg).
-- Every table in union form: other areas' files add their own columns to the same tables.
USE ixraro_local;

-- Catalogue of types: students' level (8 maternal .. 68 secondary), payment forms of the plans (tabla 'planes'),
-- supplies (59 utiles, 60 articulos generales), registration discount (70), the centros' type.
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tabla varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS com_ingles char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla, com_ingles) VALUES
  (1, 'COLEGIO', 'tbcentros', ''),
  (8, 'MATERNAL', 'alumnos', ''), (9, 'PREESCOLAR', 'alumnos', ''), (10, 'PRIMARIA', 'alumnos', ''),
  (11, 'VERANO', 'alumnos', ''), (68, 'SECUNDARIA', 'alumnos', ''),
  (12, 'MENSUAL', 'planes', 'C'), (13, 'ANUAL', 'planes', 'C'),
  (59, 'UTILES', 'utiles', ''), (60, 'ARTICULOS GENERALES', 'utiles', ''),
  (70, 'INSCRIPCION PENDIENTE', 'descuentos', '');

-- The centro: its type, the folio of its student movements.
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS folio_movimiento int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha_movimiento datetime NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- frmMtoalumno inserts new localidades positionally: (id, pais, estado, municipio, colonia, codigo_postal, last_update).
ALTER TABLE localidades
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS carreras (idcarreras int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE carreras
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS vigente tinyint(1) NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS clave_carrera varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS centros_carreras (idtbCentros int NOT NULL, idcarreras int NOT NULL, PRIMARY KEY (idtbCentros, idcarreras));
ALTER TABLE centros_carreras
  ADD COLUMN IF NOT EXISTS plan varchar(20) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS horarios (idhorarios int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE horarios
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS dia varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS vigente tinyint(1) NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS centros_horarios (idtbCentros int NOT NULL, idhorarios int NOT NULL, PRIMARY KEY (idtbCentros, idhorarios));
ALTER TABLE centros_horarios
  ADD COLUMN IF NOT EXISTS orden int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo_grupo varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS vigente int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS centros_grupos (idtbCentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbCentros, idgrupos));
ALTER TABLE centros_grupos
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0;

-- Payment plans: plan (the course's plan) x idtipo (payment form).
CREATE TABLE IF NOT EXISTS planes (idplanes int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE planes
  ADD COLUMN IF NOT EXISTS plan varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS monto_normal decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS monto_recargo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS horario_promocion varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS pagos_totales int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_inicio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ultimo_mes_pago int NOT NULL DEFAULT 0;

-- Students. clave: the centro's letter and a number, 7 characters.
CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idlocalidades int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idplanes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS sexo varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_nacimiento date NULL,
  ADD COLUMN IF NOT EXISTS edad int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS curp varchar(18) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS direccion varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS estado_civil_padres varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_telefono_cel varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_telefono_trab varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_email varchar(80) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_cel varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_trab varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_email varchar(80) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_alta datetime NULL,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_alta int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_alta int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_recargo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_atrazo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ini int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ini int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_totales int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_pendientes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_realizados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inicio date NULL,
  ADD COLUMN IF NOT EXISTS recomendadode varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS clavesep varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono_empresa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS facturar char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS idlocalidades_empresa int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS foto longblob NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Students of the yearly batch change of group (frmCambioGrupo_carr, button paraUNOi): same columns as alumnos.
CREATE TABLE IF NOT EXISTS alumnos_temp LIKE alumnos;

-- Registrations per cycle (restante: what is left to pay) and discounts (idtipo 70: registration pending).
CREATE TABLE IF NOT EXISTS inscripciones (idinscripciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE inscripciones
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS restante decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento_col decimal(6,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento_ins decimal(6,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;

-- Student movements, inserted positionally with 20 values:
-- (idtipo, clave, idcatalogo_movimientos 1 alta/2 baja/4 reactivacion/9 cambio, idtbcentros, fecha, 0, idgrupos, 0, idhorarios,
--  six zeros, mes, anio, folio, status 'A', last_update).
CREATE TABLE IF NOT EXISTS movimientos (
  idtipo int NOT NULL DEFAULT 0,
  clave varchar(10) NOT NULL DEFAULT '',
  idcatalogo_movimientos int NOT NULL DEFAULT 0,
  idtbcentros int NOT NULL DEFAULT 0,
  fecha datetime NULL,
  idgrupos_ant int NOT NULL DEFAULT 0,
  idgrupos int NOT NULL DEFAULT 0,
  idhorarios_ant int NOT NULL DEFAULT 0,
  idhorarios int NOT NULL DEFAULT 0,
  idcarreras_ant int NOT NULL DEFAULT 0,
  idcarreras int NOT NULL DEFAULT 0,
  idplanes_ant int NOT NULL DEFAULT 0,
  idplanes int NOT NULL DEFAULT 0,
  importe_ant decimal(12,2) NOT NULL DEFAULT 0,
  importe decimal(12,2) NOT NULL DEFAULT 0,
  mes int NOT NULL DEFAULT 0,
  anio int NOT NULL DEFAULT 0,
  folio int NOT NULL DEFAULT 0,
  status char(1) NOT NULL DEFAULT 'A',
  last_update datetime NULL
);

-- Group change at the end of a cycle: the course and group to go to, and the new plan.
CREATE TABLE IF NOT EXISTS cambio_ciclo (idcambio_ciclo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cambio_ciclo
  ADD COLUMN IF NOT EXISTS idcarreras_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras_nvo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos_nvo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS plan_nvo varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo_nvo int NOT NULL DEFAULT 0;

-- Withdrawals asked for and authorised (frmBajasSolicitadas), processed by frmBaja_Activacion.
CREATE TABLE IF NOT EXISTS bajas_autorizadas (idbajas_autorizadas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE bajas_autorizadas
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS autorizado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS procesado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS fecha_procesado datetime NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Tutors, inserted positionally by frmTelefono_msg with 19 values: (id, idtbcentros, clave, apepat, apemat, nombre,
-- fecha_nacimiento, rfc, curp, tel_cel, tel_casa, tel_trab, tel_msg, direccion, idlocalidades, email, parentesco, status, last_update).
CREATE TABLE IF NOT EXISTS tutores (
  idtutores int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  idtbcentros int NOT NULL DEFAULT 0,
  clave varchar(10) NOT NULL DEFAULT '',
  apepat varchar(45) NOT NULL DEFAULT '',
  apemat varchar(45) NOT NULL DEFAULT '',
  nombre varchar(60) NOT NULL DEFAULT '',
  fecha_nacimiento datetime NULL,
  rfc varchar(13) NOT NULL DEFAULT '',
  curp varchar(18) NOT NULL DEFAULT '',
  tel_cel varchar(20) NOT NULL DEFAULT '',
  tel_casa varchar(20) NOT NULL DEFAULT '',
  tel_trab varchar(20) NOT NULL DEFAULT '',
  tel_msg varchar(20) NOT NULL DEFAULT '',
  direccion varchar(150) NOT NULL DEFAULT '',
  idlocalidades int NOT NULL DEFAULT 0,
  email varchar(80) NOT NULL DEFAULT '',
  parentesco varchar(20) NOT NULL DEFAULT '',
  status int NOT NULL DEFAULT 1,
  last_update datetime NULL
);

-- Academies (extra classes), the students enrolled and their movements (1 alta, 2 baja, 4 reactivacion).
CREATE TABLE IF NOT EXISTS academias (idacademias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;
INSERT IGNORE INTO academias (idacademias, descripcion, status) VALUES (1, 'FUTBOL', 1), (2, 'DANZA', 1), (3, 'INGLES', 1);

CREATE TABLE IF NOT EXISTS academias_alumnos (
  idacademias int NOT NULL, idtbcentros int NOT NULL, clave varchar(10) NOT NULL, idciclo_escolar int NOT NULL,
  PRIMARY KEY (idacademias, idtbcentros, clave, idciclo_escolar));
ALTER TABLE academias_alumnos
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS academias_movimientos (idmovimientos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias_movimientos
  ADD COLUMN IF NOT EXISTS idacademias int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idcatalogo_movimientos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS idCicloEscolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- School insurance: batches sent to the insurer and their students; seguro_escolar is a work table.
CREATE TABLE IF NOT EXISTS seguro_escolar_envios (idenvio int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE seguro_escolar_envios
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_envio date NULL,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS nombre_archivo varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS movimiento varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS alumnos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS enviado_mail varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS poliza varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS vigencia_del date NULL,
  ADD COLUMN IF NOT EXISTS vigencia_al date NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS seguro_escolar_detalle (idseguro_escolar_detalle int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE seguro_escolar_detalle
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS movimiento varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idenvio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS certificado varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS importe_seguro decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Work table, filled positionally: (clave, idciclo_escolar, nombre, pago, fecha, importe).
CREATE TABLE IF NOT EXISTS seguro_escolar (
  clave varchar(10) NOT NULL DEFAULT '',
  idciclo_escolar int NOT NULL DEFAULT 0,
  nombre varchar(160) NOT NULL DEFAULT '',
  pago varchar(100) NOT NULL DEFAULT '',
  fecha datetime NULL,
  importe decimal(12,2) NOT NULL DEFAULT 0
);

-- Payments: the columns the insurance screen reads.
CREATE TABLE IF NOT EXISTS pagos (idpagos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descripcion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT '';

-- School supplies: the catalogue, each group's package per cycle, what each student delivered, the centro's stock.
CREATE TABLE IF NOT EXISTS utiles (idutiles int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE utiles
  ADD COLUMN IF NOT EXISTS descripcion varchar(80) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 59;

CREATE TABLE IF NOT EXISTS utiles_paquetes (idutiles int NOT NULL, idgrupos int NOT NULL, idtbcentros int NOT NULL, idciclo_escolar int NOT NULL,
  PRIMARY KEY (idutiles, idgrupos, idtbcentros, idciclo_escolar));
ALTER TABLE utiles_paquetes
  ADD COLUMN IF NOT EXISTS cantidad int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS utiles_recepcion (idrecepcion int NOT NULL, idtbcentros int NOT NULL, PRIMARY KEY (idrecepcion, idtbcentros));
ALTER TABLE utiles_recepcion
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS utiles_recepcion_detalle (idtbcentros int NOT NULL, idrecepcion int NOT NULL, idutiles int NOT NULL,
  PRIMARY KEY (idtbcentros, idrecepcion, idutiles));
ALTER TABLE utiles_recepcion_detalle
  ADD COLUMN IF NOT EXISTS clave varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS entrego varchar(5) NOT NULL DEFAULT 'False',
  ADD COLUMN IF NOT EXISTS fecha_entrega datetime NULL DEFAULT NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS utiles_centros (idutiles int NOT NULL, idtbcentros int NOT NULL, PRIMARY KEY (idutiles, idtbcentros));
ALTER TABLE utiles_centros
  ADD COLUMN IF NOT EXISTS existencia int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Status of students (alumnos.status joins itecstatus.STATUS; the screens show DESCRIP): 1 active, 2 dropped,
-- 3 suspended, 9 registered without enrolment, 10 graduated. Accesa 0: not a centro status. frmAcademias compares DESCRIP with "Activo".
ALTER TABLE itecstatus
  ADD COLUMN IF NOT EXISTS DESCRIP varchar(45) NOT NULL DEFAULT '';
INSERT IGNORE INTO itecstatus (STATUS, descripcion, Accesa) VALUES (3, 'SUSPENDIDO', 0), (9, 'PREINSCRITO', 0), (10, 'EGRESADO', 0);
UPDATE itecstatus SET DESCRIP = ELT(FIELD(STATUS, 1, 2, 3, 9, 10), 'Activo', 'Baja', 'Suspendido', 'Preinscrito', 'Egresado')
  WHERE STATUS IN (1, 2, 3, 9, 10);

-- The catalogue a centro needs to register students: courses with their plan, groups, a schedule, payment plans.
INSERT IGNORE INTO carreras (idcarreras, descripcion, idtipo, vigente, clave_carrera) VALUES
  (1, 'PREESCOLAR', 9, 1, '01'), (2, 'PRIMARIA', 10, 1, '02');
INSERT IGNORE INTO centros_carreras (idtbCentros, idcarreras, plan) VALUES (1, 1, 'PRE'), (1, 2, 'PRI');
INSERT IGNORE INTO horarios (idhorarios, descripcion, dia, vigente) VALUES (1, 'MATUTINO', 'L-V', 1);
INSERT IGNORE INTO centros_horarios (idtbCentros, idhorarios, orden) VALUES (1, 1, 1);
INSERT IGNORE INTO grupos (idgrupos, grupo, descripcion, tipo_grupo, idtipo, vigente) VALUES
  (1, '3A', 'PREESCOLAR 3 A', 'P', 9, 1), (2, '1A', 'PRIMARIA 1 A', 'P', 10, 1), (3, '2A', 'PRIMARIA 2 A', 'P', 10, 1);
INSERT IGNORE INTO centros_grupos (idtbCentros, idgrupos, idcarreras) VALUES (1, 1, 1), (1, 2, 2), (1, 3, 2);
INSERT IGNORE INTO planes (idplanes, plan, idtipo, monto, monto_normal, monto_recargo, pagos_totales, mes_inicio, ultimo_mes_pago) VALUES
  (1, 'PRE', 12, 1800, 2000, 2200, 11, 8, 6), (2, 'PRI', 12, 2000, 2200, 2400, 11, 8, 6), (3, 'PRI', 13, 20000, 22000, 24000, 1, 8, 8);
