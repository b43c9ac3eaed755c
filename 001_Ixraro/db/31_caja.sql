-- Caja: tables and columns used by the cashier screens frmPagos, frmPagosEsp,
-- frmCancelarfolio and frmTransferencias, with the catalogue rows they need to start.
-- Every table in union form (CREATE IF NOT EXISTS with its key, then ADD COLUMN IF NOT EXISTS),
-- so that the other areas' files that define the same tables combine with this one in any order.
USE ixraro_local;

CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idplanes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS direccion varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS facturar char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS idlocalidades int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idlocalidades_empresa int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ini int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ini int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inicio date NULL,
  ADD COLUMN IF NOT EXISTS pagos_realizados int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_pendientes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_totales int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_recargo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_atrazo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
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
  ADD COLUMN IF NOT EXISTS motivo_cancelacion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS usuario varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo_alumno int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_factura decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS procesado char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- detalle_pagos: the cashier screens insert it by position, 12 values in this order (the 10th and 11th are
-- facturado and idtipoalumno, as frmProcesar_pagos_CIE names them); no other column may be added to it.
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
ALTER TABLE detalle_pagos
  MODIFY COLUMN facturado decimal(12,2) NOT NULL DEFAULT 0 AFTER importe,
  MODIFY COLUMN idtipoalumno int NOT NULL DEFAULT 0 AFTER facturado,
  MODIFY COLUMN last_update datetime NULL AFTER idtipoalumno;

CREATE TABLE IF NOT EXISTS transferencias_import (idtrans int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE transferencias_import
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha date NULL,
  ADD COLUMN IF NOT EXISTS concepto varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS referencia1 varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS referencia2 varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS saldo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS transferencias_detalle (idtransferencias_detalle int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE transferencias_detalle
  ADD COLUMN IF NOT EXISTS idtrans int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idpagos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS saldo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- The cashier's boxes: one per machine (maquina = Environment.MachineName), with its folio series
-- (serie/folio for invoiced payments, serieNofact/folioNofact for cash). A caja for this machine is
-- added by the tests and, by hand, with: INSERT INTO cajas (idtbcentros, maquina) VALUES (1, '<machine>').
CREATE TABLE IF NOT EXISTS cajas (idcajas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cajas
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS maquina varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT 'A',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serieNofact varchar(10) NOT NULL DEFAULT 'B',
  ADD COLUMN IF NOT EXISTS folioNofact int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Payment plans: idtipo is the plan's kind (funcAdeudosAc: 13 = ...), pagos_totales months in the plan.
CREATE TABLE IF NOT EXISTS planes (idplanes int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE planes
  ADD COLUMN IF NOT EXISTS plan varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_totales int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_inicio int NOT NULL DEFAULT 8,
  ADD COLUMN IF NOT EXISTS ultimo_mes_pago int NOT NULL DEFAULT 7,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
INSERT IGNORE INTO planes (idplanes, plan, idtipo, pagos_totales, monto, mes_inicio, ultimo_mes_pago)
  VALUES (1, 'PLAN 12 PAGOS', 12, 12, 0, 8, 7);

-- Concepts. tabla = 'pagos' and combos = 'S': the concepts the cashier screens offer.
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tabla varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS combos char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla, combos, monto) VALUES
  (20, 'INSCRIPCION', 'pagos', 'S', 0),
  (21, 'COLEGIATURA', 'pagos', 'S', 0),
  (23, 'LIBROS', 'pagos', 'S', 0),
  (24, 'SEGURO ESCOLAR', 'pagos', 'S', 350),
  (54, 'OTROS INGRESOS', 'pagos', 'S', 0),
  (57, 'COLEGIATURA INCOMPLETA', 'pagos', 'S', 0),
  (58, 'ABONO INSCRIPCION', 'pagos', 'S', 0),
  (65, 'ACADEMIAS', 'pagos', 'S', 0);
-- the same concepts when another area's file put them in first
UPDATE tipo SET tabla = 'pagos', combos = 'S' WHERE idtipo IN (20, 21, 23, 24, 54, 57, 58, 65) AND tabla = '';
UPDATE tipo SET monto = 350 WHERE idtipo = 24 AND monto = 0;

CREATE TABLE IF NOT EXISTS libros (idlibros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE libros
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 23,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS libros_centros (idlibros int NOT NULL, idtbCentros int NOT NULL, PRIMARY KEY (idlibros, idtbCentros));
ALTER TABLE libros_centros
  ADD COLUMN IF NOT EXISTS existencia int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS precio decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- movimiento_libros: the cashier screens insert it by position, 12 values in this order
-- ('', centro, idcatalogo_mov_libros 8 sale / 9 cancelled sale, 0, idlibros, 0, clave, now(), cantidad, user, '', now()).
CREATE TABLE IF NOT EXISTS movimiento_libros (idmovimiento_libros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE movimiento_libros
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcatalogo_mov_libros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS folio_movimiento int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idlibros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idproveedores int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS cantidad int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS usuario varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS observaciones varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
-- the positional order, whichever file defined the table first
ALTER TABLE movimiento_libros
  MODIFY COLUMN idtbCentros int NOT NULL DEFAULT 0 AFTER idmovimiento_libros,
  MODIFY COLUMN idcatalogo_mov_libros int NOT NULL DEFAULT 0 AFTER idtbCentros,
  MODIFY COLUMN folio_movimiento int NOT NULL DEFAULT 0 AFTER idcatalogo_mov_libros,
  MODIFY COLUMN idlibros int NOT NULL DEFAULT 0 AFTER folio_movimiento,
  MODIFY COLUMN idproveedores int NOT NULL DEFAULT 0 AFTER idlibros,
  MODIFY COLUMN clave varchar(20) NOT NULL DEFAULT '' AFTER idproveedores,
  MODIFY COLUMN fecha datetime NULL AFTER clave,
  MODIFY COLUMN cantidad int NOT NULL DEFAULT 0 AFTER fecha,
  MODIFY COLUMN usuario varchar(30) NOT NULL DEFAULT '' AFTER cantidad,
  MODIFY COLUMN observaciones varchar(255) NOT NULL DEFAULT '' AFTER usuario,
  MODIFY COLUMN last_update datetime NULL AFTER observaciones;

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

CREATE TABLE IF NOT EXISTS academias (idacademias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS costo decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS meses int NOT NULL DEFAULT 10,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS academias_alumnos (idacademias_alumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE academias_alumnos
  ADD COLUMN IF NOT EXISTS idacademias int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS adeudos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- One inscription per student and cycle (the screens use ON DUPLICATE KEY UPDATE).
CREATE TABLE IF NOT EXISTS inscripciones (idinscripciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE inscripciones
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha_inscripcion datetime NULL,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS abono decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS restante decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL,
  ADD UNIQUE KEY IF NOT EXISTS clave_ciclo (clave, idciclo_escolar);

-- Inscription fees of a centro, cycle and group, by date window (idtipo 20 inscription, 58 installments).
CREATE TABLE IF NOT EXISTS centros_tipos (idcentros_tipos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE centros_tipos
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 20,
  ADD COLUMN IF NOT EXISTS inscripcion decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS reinscripcion decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inicio date NULL,
  ADD COLUMN IF NOT EXISTS fecha_fin date NULL;

CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 55,
  ADD COLUMN IF NOT EXISTS des_col char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS des_ins char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS importe_col decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_ins decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS pagos_incompletos (idpagos_incompletos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos_incompletos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS semana int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_deposito date NULL,
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS diferencia decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS referencia varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS otros_ingresos (idotros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE otros_ingresos
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS bloqueos (idbloqueos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE bloqueos
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS status int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS alumnos_efectivo (clave varchar(20) NOT NULL PRIMARY KEY);

CREATE TABLE IF NOT EXISTS pagos_devoluciones (idpagos_devoluciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos_devoluciones
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS semana int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS autorizado char(1) NOT NULL DEFAULT 'N';

CREATE TABLE IF NOT EXISTS pago_ventas (idpago_ventas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pago_ventas
  ADD COLUMN IF NOT EXISTS CLAVE varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS fecha_inscripcion datetime NULL;

CREATE TABLE IF NOT EXISTS pagos_especiales (idpagos_especiales int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE pagos_especiales
  ADD COLUMN IF NOT EXISTS idpagos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS motivo varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS facturas (idfacturas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE facturas
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT '';

-- Levels, groups and schedules of the student's data.
CREATE TABLE IF NOT EXISTS carreras (idcarreras int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE carreras
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS centros_carreras (idtbcentros int NOT NULL, idcarreras int NOT NULL, PRIMARY KEY (idtbcentros, idcarreras));
CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS Grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS vigente int NOT NULL DEFAULT 1;
CREATE TABLE IF NOT EXISTS centros_grupos (idtbcentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbcentros, idgrupos));
ALTER TABLE centros_grupos
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0;
CREATE TABLE IF NOT EXISTS horarios (idhorarios int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE horarios
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

-- The student's status as the cashier screens show it (itecstatus.DESCRIP).
ALTER TABLE itecstatus
  ADD COLUMN IF NOT EXISTS DESCRIP varchar(45) NOT NULL DEFAULT '';
UPDATE itecstatus SET DESCRIP = descripcion WHERE DESCRIP = '';

-- The centro's data on the receipts.
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono_empresa varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_movimiento int NOT NULL DEFAULT 0;

-- The cashier's work tables, one per caja (frmPagos/frmPagosEsp: temporal_pagos for caja 1,
-- temporal_pagos2 for the others): the lines of the charge being captured. The screens REPLACE a
-- line by concept, item, year and month.
CREATE TABLE IF NOT EXISTS temporal_pagos (
  idtipo int NOT NULL DEFAULT 0,
  descripcion varchar(255) NOT NULL DEFAULT '',
  importe decimal(12,2) NOT NULL DEFAULT 0,
  idlibro int NOT NULL DEFAULT 0,
  anio int NOT NULL DEFAULT 0,
  idcentros int NOT NULL DEFAULT 1,
  cantidad int NOT NULL DEFAULT 0,
  idcajas int NOT NULL DEFAULT 0,
  PRIMARY KEY (idtipo, idlibro, anio, cantidad, idcentros)
);
CREATE TABLE IF NOT EXISTS temporal_pagos2 LIKE temporal_pagos;

-- The centro's receipts data (ticket header and preprinted format).
UPDATE tbCentros SET empresa = nombre_escuela, rfc_empresa = 'CIX010101AB1', domicilio_empresa = 'AV. CENTRAL 100',
  telefono_empresa = '8100000000' WHERE idtbCentros = 1 AND empresa = '';
