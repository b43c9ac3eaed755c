-- Caja (issue 11): tables and columns used by the cashier screens frmPagos, frmPagosEsp,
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
  ADD COLUMN IF NOT EXISTS idtipo_plan int NOT NULL DEFAULT 0,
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

-- detalle_pagos: the code inserts it by position, 12 values in this order.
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
  abono decimal(12,2) NOT NULL DEFAULT 0,
  tipo_alumno int NOT NULL DEFAULT 0,
  last_update datetime NULL,
  KEY idpagos (idpagos)
);
ALTER TABLE detalle_pagos
  ADD COLUMN IF NOT EXISTS facturado char(1) NOT NULL DEFAULT 'N';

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
