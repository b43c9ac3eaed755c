-- Facturacion: tables and columns used by the e-invoicing screens (frmCierre, GenerarCFDI,
-- formularioNotasDeCredito, frmConsultaFel, frmTicketsxFac, frmDatosfactu/frmMtodatosfactu, frmRepMensual),
-- with the catalogue rows they need to start.
-- Every table in union form (CREATE IF NOT EXISTS with its key, then ADD COLUMN IF NOT EXISTS),
-- so that the other areas' files that define the same tables combine with this one in any order.
USE ixraro_local;

-- The key that MySQL's ENCODE/DECODE use for the CSD key passwords (cfd.password_key, cfd_notas.password_key).
-- The program reads it from the setting IXRARO_LLAVE_CFD (environment): give it this same value.
SET @llave_cfd = 'ixraro-cfd';

-- The centro as issuer of invoices: company, RFC, address, invoice and credit-note series and folios.
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS numeroexterior varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono_empresa varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie_fac varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_fac int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie_notas varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_notas int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
UPDATE tbCentros SET empresa = 'COLEGIO IXRARO SC', rfc_empresa = 'CIX150101AB1', domicilio_empresa = 'AV. CONSTITUCION',
  numeroexterior = '100', telefono_empresa = '8180000000'
  WHERE idtbCentros = 1 AND empresa = '';
UPDATE tbCentros SET serie_fac = 'FE' WHERE idtbCentros = 1 AND serie_fac = '';
UPDATE tbCentros SET serie_notas = 'NC' WHERE idtbCentros = 1 AND serie_notas = '';

-- The fiscal regime of each centro (SAT catalogue c_RegimenFiscal, e.g. 603 = personas morales con fines no lucrativos).
CREATE TABLE IF NOT EXISTS nom_catalogos (idtbcentros int NOT NULL PRIMARY KEY);
ALTER TABLE nom_catalogos
  ADD COLUMN IF NOT EXISTS c_RegimenFiscal varchar(5) NOT NULL DEFAULT '603';
INSERT IGNORE INTO nom_catalogos (idtbcentros, c_RegimenFiscal) VALUES (1, '603');

-- Cashier series of each centro: serie (tickets), serie_cie (bank convenio CIE), their folios.
CREATE TABLE IF NOT EXISTS cajas (idcajas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cajas
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS maquina varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serieNofact varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folioNofact int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie_cie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_cie int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- pagos: the columns of every area, so that temp_facturas_pend below (pagos.* + alumno) has them all.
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
  ADD COLUMN IF NOT EXISTS idtipoalumno int NOT NULL DEFAULT 0;

-- Students as receivers of invoices: their own data or, with facturar = 'S', the company they invoice to.
CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS curp varchar(18) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS direccion varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS numeroexterior varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idlocalidades int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS madre_telefono_casa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS padre_email varchar(80) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS facturar char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono_empresa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idlocalidades_empresa int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '';

-- SAT keys of each kind of charge (idtipo) by kind of student and of client (30 = RFC of 13, a person; 31 = of 12, a company).
CREATE TABLE IF NOT EXISTS cfdi33_catsat (idcfdi33_catsat int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cfdi33_catsat
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo_alumno int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo_cliente int NOT NULL DEFAULT 30,
  ADD COLUMN IF NOT EXISTS clave_servicio varchar(10) NOT NULL DEFAULT '86121500',
  ADD COLUMN IF NOT EXISTS clave_unidad varchar(5) NOT NULL DEFAULT 'E48',
  ADD COLUMN IF NOT EXISTS clave_usocfdi varchar(5) NOT NULL DEFAULT 'D10',
  ADD COLUMN IF NOT EXISTS desc_usocfdi varchar(100) NOT NULL DEFAULT 'PAGOS POR SERVICIOS EDUCATIVOS (COLEGIATURAS)';

-- RVOE (official recognition) of each school level of a centro: ClaveRevoe and Grado (Preescolar, Primaria, Secundaria...).
CREATE TABLE IF NOT EXISTS revoe (idrevoe int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE revoe
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS ClaveRevoe varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS Grado varchar(40) NOT NULL DEFAULT '';

-- Issued invoices: tipo_fac 'T' = a student's ticket(s); 'C'/'I'/'O' = the daily global invoice of
-- colegiaturas / inscripciones / otros (frmCierre). cancelado 'C' = cancelled.
CREATE TABLE IF NOT EXISTS facturas (idfacturas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE facturas
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS serie_fac varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_fac int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS noaprobacion varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS anioaprobacion varchar(4) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_fac datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_cierre datetime NULL,
  ADD COLUMN IF NOT EXISTS descripcion text NULL,
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS iva varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS usuario varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo_fac char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS formadepago varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS motivo_cancelacion varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- The stamp of each invoice or credit note (serie_fac/folio_fac are the credit note's for a credit note).
CREATE TABLE IF NOT EXISTS facturacomplementoCFDI (idfacturacomplementocfdi int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE facturacomplementoCFDI
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie_fac varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_fac int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS UUID varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS FechaTimbrado varchar(25) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS selloCFD text NULL,
  ADD COLUMN IF NOT EXISTS selloSAT text NULL,
  ADD COLUMN IF NOT EXISTS stringXML mediumtext NULL,
  ADD COLUMN IF NOT EXISTS cadenaOriginal text NULL,
  ADD COLUMN IF NOT EXISTS noCertificadoSAT varchar(20) NOT NULL DEFAULT '';

-- The centro's CSD (certificate cer_ and private key key_, DER as the SAT gives them) with its key's
-- password ENCODEd with the setting's key, the folder for the XML/PDF files and the folio range.
-- cfd serves the invoices, cfd_notas the credit notes (cfd_notas takes the CSD files from cfd).
-- The seed rows carry no CSD: load your CSD's files into cer_/key_ (see the README); their password
-- here is 12345678a, the one of the SAT's test CSDs.
CREATE TABLE IF NOT EXISTS cfd (idcfd int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cfd
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS path_cfd varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS password_key blob NULL,
  ADD COLUMN IF NOT EXISTS folio_ini int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS folio_fin int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS noAprobacion varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS anio_aprobacion varchar(4) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cer_ mediumblob NULL,
  ADD COLUMN IF NOT EXISTS key_ mediumblob NULL;
INSERT IGNORE INTO cfd (idcfd, idtbcentros, path_cfd, password_key, folio_ini, folio_fin, noAprobacion, anio_aprobacion)
  VALUES (1, 1, 'cfd', ENCODE('12345678a', @llave_cfd), 1, 100000, '0', '2017');

CREATE TABLE IF NOT EXISTS cfd_notas (idcfd_notas int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cfd_notas
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS path_cfd varchar(255) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS password_key blob NULL,
  ADD COLUMN IF NOT EXISTS folio_ini int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS folio_fin int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS noAprobacion varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS anio_aprobacion varchar(4) NOT NULL DEFAULT '';
INSERT IGNORE INTO cfd_notas (idcfd_notas, idtbcentros, path_cfd, password_key, folio_ini, folio_fin, noAprobacion, anio_aprobacion)
  VALUES (1, 1, 'cfd_notas', ENCODE('12345678a', @llave_cfd), 1, 100000, '0', '2017');

-- Credit notes (CFDI egreso) against an invoice.
CREATE TABLE IF NOT EXISTS notas_credito (idnotas_credito int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE notas_credito
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS serie_nota varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_nota int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS serie_fac varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_fac varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS noaprobacion varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS anioaprobacion varchar(4) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_nota datetime NULL,
  ADD COLUMN IF NOT EXISTS fecha_cierre datetime NULL,
  ADD COLUMN IF NOT EXISTS descripcion text NULL,
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS iva varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS usuario varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tipo_fac char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS formaDePago varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS cancelado char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS enviado_mail char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS enviado_ftp char(1) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Tickets picked for one invoice (GenerarCFDI, tipo 2 with folio -1); frmTicketsxFac fills it by position
-- with the invoiced tickets (0, serie, folio, 0.00).
CREATE TABLE IF NOT EXISTS temp_facturas (idpagos int NOT NULL DEFAULT 0);
ALTER TABLE temp_facturas
  ADD COLUMN IF NOT EXISTS serie varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_total decimal(12,2) NOT NULL DEFAULT 0;

-- frmTicketsxFac's work table: pagos.* (all of its columns, in its order) and the student's name.
-- Made anew from pagos each time the schema is loaded.
DROP TABLE IF EXISTS temp_facturas_pend;
CREATE TABLE temp_facturas_pend AS SELECT a.*, CAST('' AS CHAR(200)) AS alumno FROM pagos AS a WHERE 1 = 0;

-- The PAC account (user and password) of each centro, shown by frmConsultaFel.
CREATE TABLE IF NOT EXISTS cfdi (idcfdi int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cfdi
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS usuario varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS contrasena varchar(60) NOT NULL DEFAULT '';
