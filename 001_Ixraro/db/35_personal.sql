-- Ixraro: staff: employees (frmEmpleados, frmMtoEmpleados, frmIdent_Emp), work schedules
-- (frmEmp_horarios), the fingerprint time clock (frmChecador), the clock reports (frmRepRelojChec,
-- FormularioReporteParafirma), the administrative payroll and fee receipts (frmImpNom_Adm, frmrepHono_Admin).
-- Every table in union form: other areas' files add their own columns to the same tables.
USE ixraro_local;

-- Employee types (tabla 'empleados'; combos 'S' = offered in the screens' combos).
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tabla varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS combos char(1) NOT NULL DEFAULT '';
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla, combos) VALUES
  (1501, 'ADMINISTRATIVO', 'empleados', 'S'), (1502, 'DOCENTE', 'empleados', 'S'), (1503, 'INTENDENCIA', 'empleados', 'S');

-- The centro as employer: company, its RFC, IMSS number and address; lector = the time clock has a fingerprint reader.
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS imss_empresa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS lector tinyint(1) NOT NULL DEFAULT 0;
UPDATE tbCentros SET empresa = 'COLEGIO IXRARO SC' WHERE idtbCentros = 1 AND empresa = '';
UPDATE tbCentros SET rfc_empresa = 'CIX000101AB1' WHERE idtbCentros = 1 AND rfc_empresa = '';
UPDATE tbCentros SET imss_empresa = 'A1234567890' WHERE idtbCentros = 1 AND imss_empresa = '';
UPDATE tbCentros SET domicilio_empresa = 'AV. CONSTITUCION 100, CENTRO, MONTERREY, NUEVO LEON' WHERE idtbCentros = 1 AND domicilio_empresa = '';

CREATE TABLE IF NOT EXISTS profesiones (idprofesiones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE profesiones
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '';
INSERT IGNORE INTO profesiones (idprofesiones, descripcion) VALUES
  (1, 'LICENCIADO EN EDUCACION'), (2, 'CONTADOR PUBLICO'), (3, 'INGENIERO'), (4, 'SIN PROFESION');

CREATE TABLE IF NOT EXISTS categorias (idcategorias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE categorias
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '';

-- Schooling: frmMtoEmpleados takes the ids as 1..n (SelectedIndex = id - 1).
CREATE TABLE IF NOT EXISTS escolaridad (idescolaridad int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE escolaridad
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1;
INSERT IGNORE INTO escolaridad (idescolaridad, descripcion, STATUS) VALUES
  (1, 'PRIMARIA', 1), (2, 'SECUNDARIA', 1), (3, 'PREPARATORIA', 1), (4, 'LICENCIATURA', 1), (5, 'MAESTRIA', 1);

-- Employees. status 1 active, 2 inactive. foto, huella (fingerprint template) and huella_imagen are
-- read as byte[] (never NULL: empty until frmIdent_Emp stores them).
CREATE TABLE IF NOT EXISTS empleados (idempleados int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE empleados
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_fiscal varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS estado_nacimiento varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS sexo varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS estado_civil varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS hijos varchar(5) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_nacimiento date NULL,
  ADD COLUMN IF NOT EXISTS edad varchar(5) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS curp varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_alta datetime NULL,
  ADD COLUMN IF NOT EXISTS idescolaridad varchar(5) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS titulo varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre_escuela varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS numero_imss varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre_padre varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre_madre varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS experiencia varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idlocalidades varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo_empleado int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idprofesiones varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS foto longblob NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS huella longblob NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS huella_imagen longblob NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Work schedules: one row per schedule, centro and weekday (1 Monday .. 7 Sunday); 00:00 = no work.
CREATE TABLE IF NOT EXISTS emp_horarios (
  idhorarios int NOT NULL,
  dia int NOT NULL,
  idtbcentros int NOT NULL,
  PRIMARY KEY (idhorarios, dia, idtbcentros)
);
ALTER TABLE emp_horarios
  ADD COLUMN IF NOT EXISTS ent_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS sal_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ent_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS sal_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Time clock: one row per employee and day (frmChecador makes them from emp_horarios with a positional
-- INSERT ... SELECT, so the columns keep this order): the scheduled times (h*), the punches and the lateness.
CREATE TABLE IF NOT EXISTS emp_checar (
  idempleados int NOT NULL,
  idtbcentros int NOT NULL,
  fecha date NOT NULL,
  PRIMARY KEY (idempleados, idtbcentros, fecha)
);
ALTER TABLE emp_checar
  ADD COLUMN IF NOT EXISTS hent_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS hsal_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS hent_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS hsal_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ent_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS sal_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ent_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS sal_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ret_ent_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ret_sal_mat time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ret_ent_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS ret_sal_ves time NOT NULL DEFAULT '00:00:00',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Payroll fortnights: period 1..24 of each fiscal year (the current year is seeded).
CREATE TABLE IF NOT EXISTS nom_cat_qui (
  anio_ejercicio int NOT NULL,
  periodo int NOT NULL,
  PRIMARY KEY (anio_ejercicio, periodo)
);
ALTER TABLE nom_cat_qui
  ADD COLUMN IF NOT EXISTS fecha_inicial date NULL,
  ADD COLUMN IF NOT EXISTS fecha_final date NULL;
SET @enero = MAKEDATE(YEAR(CURDATE()), 1);
REPLACE INTO nom_cat_qui (anio_ejercicio, periodo, fecha_inicial, fecha_final)
  WITH RECURSIVE q (n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM q WHERE n < 23)
  SELECT YEAR(@enero), n + 1,
         @enero + INTERVAL n DIV 2 MONTH + INTERVAL IF(n MOD 2 = 0, 0, 15) DAY,
         IF(n MOD 2 = 0, @enero + INTERVAL n DIV 2 MONTH + INTERVAL 14 DAY, LAST_DAY(@enero + INTERVAL n DIV 2 MONTH))
  FROM q;

-- The central server (conexion_inter) sees the same employees, schedules and centros: here they are
-- views of the local tables (the campus and the central database are one MariaDB server).
USE ixraro_central;
CREATE OR REPLACE VIEW empleados AS SELECT * FROM ixraro_local.empleados;
CREATE OR REPLACE VIEW emp_horarios AS SELECT * FROM ixraro_local.emp_horarios;
CREATE OR REPLACE VIEW tbcentros AS SELECT * FROM ixraro_local.tbcentros;

-- Administrative payroll per employee, period and concept (frmImpNom_Adm).
CREATE TABLE IF NOT EXISTS nomi_adtiva (idnomi_adtiva int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE nomi_adtiva
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS periodo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS ejercicio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idconcepto int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS concepto varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS diastraba int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS percepcion decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS deduccion decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS sdiario decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS sdiaint decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS emp_feimss date NULL,
  ADD COLUMN IF NOT EXISTS emp_regfed varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_numims varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_debit1 varchar(20) NOT NULL DEFAULT '';

-- Each employee's post in the administrative staff, and the posts.
CREATE TABLE IF NOT EXISTS nom_plantilla_adm (idempleados int NOT NULL PRIMARY KEY);
ALTER TABLE nom_plantilla_adm
  ADD COLUMN IF NOT EXISTS idpuesto int NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS nom_puesto (idpuesto int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE nom_puesto
  ADD COLUMN IF NOT EXISTS clavePuesto varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcionPuesto varchar(60) NOT NULL DEFAULT '';
INSERT IGNORE INTO nom_puesto (idpuesto, clavePuesto, descripcionPuesto) VALUES
  (1, 'DIR', 'DIRECTOR'), (2, 'SEC', 'SECRETARIA'), (3, 'CONT', 'CONTADOR'), (4, 'INT', 'INTENDENTE');

-- Administrative fees (honorarios) per employee and period (frmrepHono_Admin).
CREATE TABLE IF NOT EXISTS nomi_hon_adtiva (idnomi_hon_adtiva int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE nomi_hon_adtiva
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS `del` date NULL,
  ADD COLUMN IF NOT EXISTS al date NULL,
  ADD COLUMN IF NOT EXISTS sueldo_base decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS reten decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS sueldo_net decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS sueldo_letra varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_rec date NULL,
  ADD COLUMN IF NOT EXISTS periodo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS Ejercicio int NOT NULL DEFAULT 0;

-- frmExpNom: monthly bank (CIE) references of the students ("Carga Alumnos", "Referencias CIE") and the
-- import of the administrative payroll (nomina and honorarios) from the payroll system's dBASE files.
USE ixraro_local;

CREATE TABLE IF NOT EXISTS tbCentros (idtbCentros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS Centro varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS letra varchar(5) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idplanes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_pendientes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0;

-- descuento_col: the fraction of the monthly fee discounted (0.10 = 10%).
CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento_col decimal(5,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descuento_ins decimal(5,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;

-- Plan types: 14 one monthly reference, 15 two, any other from mes_inicio to ultimo_mes_pago.
CREATE TABLE IF NOT EXISTS planes (idplanes int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE planes
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_inicio int NOT NULL DEFAULT 8,
  ADD COLUMN IF NOT EXISTS ultimo_mes_pago int NOT NULL DEFAULT 7;

CREATE TABLE IF NOT EXISTS agenda (idagenda int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE agenda
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS numero int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_agenda char(1) NOT NULL DEFAULT 'm',
  ADD COLUMN IF NOT EXISTS pago_descuento date NULL;

-- referencias: inserted by position (INSERT ... SELECT), so the columns keep this order.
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

-- Where each centro's payroll system leaves ITENOADM.DAT / ITEHOADM.DAT (ruta ends with the separator).
CREATE TABLE IF NOT EXISTS nom_rutas (idtbcentros int NOT NULL PRIMARY KEY);
ALTER TABLE nom_rutas
  ADD COLUMN IF NOT EXISTS ruta varchar(150) NOT NULL DEFAULT '';

-- The imported administrative payroll (one row per employee and concept) and fees (honorarios);
-- the screen stages them in temp_nom_adtiva / temp_nom_hon_adtiva, which it creates and drops itself.
CREATE TABLE IF NOT EXISTS nom_adtiva (idnom_adtiva int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE nom_adtiva
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS periodo char(2) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS ejercicio varchar(4) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_codigo varchar(5) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cat_codigo varchar(5) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS sdiario decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS sdiaint decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cve_conc char(2) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS concepto varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS percepcion decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS deduccion decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cantidad decimal(9,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS procesada char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS diastraba int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS emp_regfed varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_numims varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_feimss date NULL,
  ADD COLUMN IF NOT EXISTS emp_curp varchar(18) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_debit1 varchar(13) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(90) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cat_nombre varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
CREATE TABLE IF NOT EXISTS nom_hon_adtiva (idnom_hon_adtiva int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE nom_hon_adtiva
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS periodo char(2) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS ejercicio varchar(4) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS escuela varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_esc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS `del` varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS al varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS empleado varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_emp varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS sueldo_base varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS reten varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descuento decimal(10,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS sueldo_net varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS sueldo_letr varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS dia_rec char(2) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS dias char(2) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS mes_rec varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS anio_rec varchar(4) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cuenta varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS puesto varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_codigo varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS emp_curp varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS procesada char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- The payroll system's employee code of each employee (read on the central connection).
USE ixraro_central;
CREATE TABLE IF NOT EXISTS empleados_codigo (emp_codigo varchar(20) NOT NULL PRIMARY KEY);
ALTER TABLE empleados_codigo
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0;
