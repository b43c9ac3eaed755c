-- Ixraro: tables and columns used by the payment and debt reports: adeudos totales, adeudos por
-- grupo, altas por fecha, inscripciones, detalle de pagos, ingresos totales y detallados, descuentos, academias,
-- becas, cumpleanos. Union form: other areas define the same tables; each file adds only what it lacks.
USE ixraro_local;

CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idplanes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS edad int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_nacimiento date NULL,
  ADD COLUMN IF NOT EXISTS fecha_alta datetime NULL,
  ADD COLUMN IF NOT EXISTS mes_ini int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ini int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_recargo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_atrazo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS madre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS facturar char(1) NOT NULL DEFAULT 'N';

CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_grupo varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_egreso date NULL,
  ADD COLUMN IF NOT EXISTS vigente int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS pagos (idpagos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_deposito date NULL,
  ADD COLUMN IF NOT EXISTS descripcion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_factura decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_alumno int NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS motivo_cancelacion varchar(255) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS detalle_pagos (iddetalle_pagos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE detalle_pagos
  ADD COLUMN IF NOT EXISTS idpagos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idlibros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS semana int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS facturado decimal(12,2) NOT NULL DEFAULT 'N';

CREATE TABLE IF NOT EXISTS pagos_incompletos (idpagos_incompletos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos_incompletos
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_deposito date NULL,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '';

-- Catalogue of kinds (payment concepts, plans, discount types...) by tabla.
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tabla varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS grupo varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS com_ingles char(1) NOT NULL DEFAULT 'N';

CREATE TABLE IF NOT EXISTS planes (idplanes int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE planes
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS des_col char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS importe_col decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS des_ins char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS importe_ins decimal(12,2) NOT NULL DEFAULT 0;

-- Groups and horarios of each centro.
CREATE TABLE IF NOT EXISTS centros_grupos (idtbCentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbCentros, idgrupos));

CREATE TABLE IF NOT EXISTS horarios (idhorarios int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE horarios
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS centros_horarios (idtbCentros int NOT NULL, idhorarios int NOT NULL, PRIMARY KEY (idtbCentros, idhorarios));
ALTER TABLE centros_horarios
  ADD COLUMN IF NOT EXISTS orden int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS carreras (idcarreras int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE carreras
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

-- Teachers assigned to groups (titular = 'S').
CREATE TABLE IF NOT EXISTS empleados (idempleados int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE empleados
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(40) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS asignaciones (idasignaciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE asignaciones
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idempleados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idmaterias int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS titular char(1) NOT NULL DEFAULT 'N';

-- Enrolments of a cycle, commitment letters, and the group changes from one cycle to the next.
CREATE TABLE IF NOT EXISTS inscripciones (idinscripciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE inscripciones
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inscripcion datetime NULL,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS restante decimal(12,2) NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS cartas_compromiso (idcartas_compromiso int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cartas_compromiso
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS cambio_ciclo (idcambio_ciclo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cambio_ciclo
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idgrupos_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos_nvo int NOT NULL DEFAULT 0;

-- Cash registers of a centro (maquina = the PC's name) with their receipt series: cash, invoiced, CIE agreement.
CREATE TABLE IF NOT EXISTS cajas (idcajas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cajas
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS maquina varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT 'A',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS serieNofact varchar(10) NOT NULL DEFAULT 'B',
  ADD COLUMN IF NOT EXISTS folioNofact int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS serie_cie varchar(10) NOT NULL DEFAULT 'C',
  ADD COLUMN IF NOT EXISTS folio_cie int NOT NULL DEFAULT 0;

-- Catalogue rows the reports read: payment concepts (detalle_pagos.idtipo), plans, the pending-enrolment discount.
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla) VALUES
  (20, 'INSCRIPCION', 'pagos'), (21, 'COLEGIATURA', 'pagos'), (23, 'LIBROS', 'pagos'), (24, 'SEGURO ESCOLAR', 'pagos'),
  (54, 'OTROS INGRESOS', 'pagos'), (57, 'COLEGIATURA INCOMPLETA', 'pagos'), (58, 'ABONO INSCRIPCION', 'pagos'),
  (65, 'ACADEMIAS', 'pagos'), (12, 'MENSUAL', 'planes'), (13, 'ANUAL', 'planes'), (70, 'INSCRIPCION PENDIENTE', 'descuentos');

-- Parents of the students and the centro as a company (read with the centro by the scholarship report).
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS padre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_apaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_amaterno varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS madre_nombre varchar(60) NOT NULL DEFAULT '';
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '';

-- Kinds of discount (tipo.grupo = '2'): the scholarship and discount reports read them by name.
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla, grupo) VALUES
  (71, 'ALUMNO BECADO', 'descuentos', '2'), (72, 'ALUMNO CON DESCUENTO', 'descuentos', '2');

-- Academies (extra-curricular courses) of a centro and the students enrolled in them.
CREATE TABLE IF NOT EXISTS academias (idacademias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS costo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS academias_alumnos (idacademias_alumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias_alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idacademias int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;
