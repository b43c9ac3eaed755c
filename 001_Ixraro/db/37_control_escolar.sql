-- Control escolar: teacher assignments, documents, grades, report cards, grade summaries,
-- attendance lists. Every table in union form, so that the areas' files load in any order.
USE ixraro_local;

ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '';

-- Catalogue of types: levels (4 preescolar, 5 primaria, 6 secundaria A, 67 secundaria), teachers (42, 43, 44).
CREATE TABLE IF NOT EXISTS tipo (idtipo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE tipo
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS tabla varchar(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS combos char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS monto decimal(12,2) NOT NULL DEFAULT 0;
INSERT IGNORE INTO tipo (idtipo, descripcion, tabla) VALUES
  (4, 'PREESCOLAR', 'grupos'), (5, 'PRIMARIA', 'grupos'), (6, 'SECUNDARIA', 'grupos'), (67, 'SECUNDARIA POR MATERIAS', 'grupos'),
  (42, 'DOCENTE TITULAR', 'docentes'), (43, 'DOCENTE DE INGLES', 'docentes'), (44, 'DOCENTE AUXILIAR', 'docentes');

CREATE TABLE IF NOT EXISTS empleados (idempleados int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE empleados
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbCentros int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS grupos (idgrupos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE grupos
  ADD COLUMN IF NOT EXISTS grupo varchar(45) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS grado int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS parent_grupo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_grupo varchar(20) NOT NULL DEFAULT '',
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
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS dia varchar(20) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS centros_grupos (idtbCentros int NOT NULL, idgrupos int NOT NULL, PRIMARY KEY (idtbCentros, idgrupos));
ALTER TABLE centros_grupos
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS centros_horarios (idtbCentros int NOT NULL, idhorarios int NOT NULL, PRIMARY KEY (idtbCentros, idhorarios));
ALTER TABLE centros_horarios
  ADD COLUMN IF NOT EXISTS orden int NOT NULL DEFAULT 0;

ALTER TABLE itecstatus
  ADD COLUMN IF NOT EXISTS DESCRIP varchar(45) NOT NULL DEFAULT '';
UPDATE itecstatus SET DESCRIP = descripcion WHERE DESCRIP = '';

CREATE TABLE IF NOT EXISTS carreras (idcarreras int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE carreras
  ADD COLUMN IF NOT EXISTS descripcion varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS clave_carrera varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS vigente tinyint(1) NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS alumnos (idalumnos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS nombre varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS apaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS amaterno varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS STATUS int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idhorarios int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idplanes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe decimal(12,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idlocalidades int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS sexo varchar(10) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_nacimiento date NULL,
  ADD COLUMN IF NOT EXISTS edad int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS rfc varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS curp varchar(18) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS direccion varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS empresa varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS domicilio_empresa varchar(150) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS rfc_empresa varchar(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS telefono_empresa varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS fecha_alta datetime NULL;

-- Documents a student delivers: the catalogue, the package each group asks for, and what each student delivered
-- (entrego 'true'/'false'); doctos_recepcion.fecha_entrega is set once the whole package is delivered.
CREATE TABLE IF NOT EXISTS doctos (iddocto int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE doctos
  ADD COLUMN IF NOT EXISTS descripcion varchar(60) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS doctos_paquetes (idtbcentros int NOT NULL, idgrupos int NOT NULL, iddocto int NOT NULL, PRIMARY KEY (idtbcentros, idgrupos, iddocto));

CREATE TABLE IF NOT EXISTS doctos_recepcion (idtbcentros int NOT NULL, clave varchar(20) NOT NULL, PRIMARY KEY (idtbcentros, clave));
ALTER TABLE doctos_recepcion
  ADD COLUMN IF NOT EXISTS fecha_entrega datetime NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS doctos_recepcion_detalle (idtbcentros int NOT NULL, clave varchar(20) NOT NULL, iddocto int NOT NULL, PRIMARY KEY (idtbcentros, clave, iddocto));
ALTER TABLE doctos_recepcion_detalle
  ADD COLUMN IF NOT EXISTS entrego varchar(5) NOT NULL DEFAULT 'false',
  ADD COLUMN IF NOT EXISTS fecha_entrega datetime NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Students moving into another group (and level) for the next cycle.
CREATE TABLE IF NOT EXISTS cambio_ciclo (idcambio_ciclo int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cambio_ciclo
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idgrupos_act int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos_nvo int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras_nvo int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS centros_carreras (idtbCentros int NOT NULL, idcarreras int NOT NULL, PRIMARY KEY (idtbCentros, idcarreras));
ALTER TABLE centros_carreras
  ADD COLUMN IF NOT EXISTS plan varchar(20) NOT NULL DEFAULT '';

-- Discounts of a student in a cycle (idtipo 55: scholarship).
CREATE TABLE IF NOT EXISTS descuentos (iddescuentos int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE descuentos
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;

-- Grades: one row per student, cycle, bimester and subject (idmaterias 999: absences); procesada 'S' once closed.
CREATE TABLE IF NOT EXISTS calificaciones (clave varchar(20) NOT NULL, idtbcentros int NOT NULL, idciclo_escolar int NOT NULL, bimestre int NOT NULL, idmaterias int NOT NULL,
  PRIMARY KEY (clave, idtbcentros, idciclo_escolar, bimestre, idmaterias));
ALTER TABLE calificaciones
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS calificacion decimal(5,2) NULL,
  ADD COLUMN IF NOT EXISTS procesada char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS fecha datetime NULL,
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

-- Subjects of a level (idcarreras) and grade in a cycle and centro, in the order of the official report card.
CREATE TABLE IF NOT EXISTS materias_int_ofic (idtbcentros int NOT NULL, idciclo_escolar int NOT NULL, idcarreras int NOT NULL, grado int NOT NULL, idmaterias_int int NOT NULL,
  PRIMARY KEY (idtbcentros, idciclo_escolar, idcarreras, grado, idmaterias_int));
ALTER TABLE materias_int_ofic
  ADD COLUMN IF NOT EXISTS orden_ofic int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo varchar(10) NOT NULL DEFAULT '';

INSERT IGNORE INTO materias_internas (idmaterias, materia, nombre, nombre2, idtipo, STATUS) VALUES (999, 'INASISTENCIAS', 'INA', '', 45, 1);

-- Each print of a grade summary (tipo 'E' Spanish, 'I' English): the screens insert the six values in this order.
CREATE TABLE IF NOT EXISTS calificaciones_conc (
  idtbcentros int NOT NULL DEFAULT 1,
  idciclo_escolar int NOT NULL DEFAULT 0,
  bimestre int NOT NULL DEFAULT 0,
  idgrupos int NOT NULL DEFAULT 0,
  tipo char(1) NOT NULL DEFAULT 'E',
  fecha datetime NULL
);

-- Report cards (frmCaptura_cal): school keys and directors, shift of a schedule, the student's plan,
-- observations and delivered folio per cycle, and secondary-school grades by rubric.
ALTER TABLE tbCentros
  ADD COLUMN IF NOT EXISTS clave_primaria varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS director_primaria varchar(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS clave_secundaria varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS director_secundaria varchar(100) NOT NULL DEFAULT '';
-- Centro 2: frmrepCalificaciones_bim prints report cards only for centros 2 and 3, as its code fixes;
-- ADMIN may use it (idCentro=2 in Centinela's centinela.conf).
INSERT IGNORE INTO tbCentros (idtbCentros, Centro, nombre_escuela, franquicia, letra, idlocalidades, ultima_actualizacion)
  VALUES (2, 'PLANTEL NORTE', 'COLEGIO IXRARO', 'IXRARO', 'N', 1, NOW());
INSERT IGNORE INTO usuarios_centros (idusuarios, idtbCentros, idtipo_usuario) VALUES (1, 2, 1);

ALTER TABLE horarios
  ADD COLUMN IF NOT EXISTS turno_horario varchar(20) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS planes (idplanes int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE planes
  ADD COLUMN IF NOT EXISTS plan varchar(60) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;

ALTER TABLE alumnos
  ADD COLUMN IF NOT EXISTS facturar char(1) NOT NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS idlocalidades_empresa int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS mes_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS anio_ultimo_pago int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS pagos_pendientes int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS importe_recargo decimal(12,2) NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS observaciones (clave varchar(20) NOT NULL, idciclo_escolar int NOT NULL, idtbcentros int NOT NULL, PRIMARY KEY (clave, idciclo_escolar, idtbcentros));
ALTER TABLE observaciones
  ADD COLUMN IF NOT EXISTS observacion varchar(500) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio_entregado varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;

CREATE TABLE IF NOT EXISTS materias_oficiales (idmaterias int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE materias_oficiales
  ADD COLUMN IF NOT EXISTS materia varchar(60) NOT NULL DEFAULT '';

-- Secondary-school grades by rubric (idrubros 6 grade, 8 absences).
CREATE TABLE IF NOT EXISTS calificaciones_detalle (idcalificaciones_detalle int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE calificaciones_detalle
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idgrupos int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS bimestre int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idmaterias int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idrubros int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS calificacion decimal(5,2) NOT NULL DEFAULT 0;

-- Bimonthly report cards (frmrepCalificaciones_bim): the group's enrolled students (inscripciones, or a
-- discount / commitment letter of type 70), teachers' notes, secondary rubrics, and the folio of each card.
CREATE TABLE IF NOT EXISTS inscripciones (idinscripciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE inscripciones
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1;

CREATE TABLE IF NOT EXISTS cartas_compromiso (idcartas_compromiso int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE cartas_compromiso
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idtipo int NOT NULL DEFAULT 0;

CREATE TABLE IF NOT EXISTS lms_anotaciones (idlms_anotaciones int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE lms_anotaciones
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS bimestre int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_materia varchar(5) NOT NULL DEFAULT 'es',
  ADD COLUMN IF NOT EXISTS anotacion varchar(500) NOT NULL DEFAULT '';

CREATE TABLE IF NOT EXISTS materias_rubros (idrubros int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE materias_rubros
  ADD COLUMN IF NOT EXISTS rubro varchar(45) NOT NULL DEFAULT '';
INSERT IGNORE INTO materias_rubros (idrubros, rubro) VALUES (6, 'CALIFICACION'), (7, 'FALTAS DE TAREA'), (8, 'INASISTENCIAS');

CREATE TABLE IF NOT EXISTS materias_detalle (idmaterias int NOT NULL, idrubros int NOT NULL, PRIMARY KEY (idmaterias, idrubros));

CREATE TABLE IF NOT EXISTS boletas_bimestrales (idboletas_bimestrales int NOT NULL AUTO_INCREMENT PRIMARY KEY);
ALTER TABLE boletas_bimestrales
  ADD COLUMN IF NOT EXISTS idtbcentros int NOT NULL DEFAULT 1,
  ADD COLUMN IF NOT EXISTS idciclo_escolar int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS idcarreras int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS grado int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS bimestre int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS clave varchar(20) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS folio int NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS tipo_boleta varchar(5) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS last_update datetime NULL;
