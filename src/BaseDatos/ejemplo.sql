-- Example data to try the start (README): branch 01 with 4 bays, telesales agent V001, workshop salesperson
-- V101 (login: employee E101, password 1234), three customers with vehicles, today's queue of V001 and appointments.
-- Dates are relative to today. Load after telemarketing.sql: psql -v ON_ERROR_STOP=1 -d DB -f ejemplo.sql
INSERT INTO public.localidades (sucursal, descripcion, tipo) VALUES ('01', 'Taller Central', 'T');
INSERT INTO telemercadeo.taller_bahias VALUES ('01', 4);
INSERT INTO public.vendedores (codigovendedor, nombre, sucursal, identidad, telemercadeo, color) VALUES
	('V001', 'Ana Ruiz', '01', '0801-1990-00001', true, 'LightGreen'),
	('V101', 'Luis Mejia', '01', '0801-1985-00002', false, 'White');
INSERT INTO planilla.empleados (codigoempleado, codigopublico, codigovendedor, nombre, clave) VALUES
	('E101', '101', 'V101', 'Luis Mejia', md5('1234'));

INSERT INTO taller.clientes_tipos VALUES (1, 'Particular'), (2, 'Empresa');
INSERT INTO taller.tipotelefono VALUES ('Casa'), ('Celular'), ('Oficina');
INSERT INTO taller.tipocorreo VALUES ('Personal'), ('Trabajo');
INSERT INTO taller.cliente (clienteid, nombre1, nombre2, apellido1, apellido2, saludo, es_empresa, sucursal, tipoclienteid) VALUES
	('C001', 'Juan', 'Carlos', 'Perez', 'Lopez', 'Sr.', false, '01', 1),
	('C002', 'Maria', '', 'Flores', 'Diaz', 'Sra.', false, '01', 1),
	('C003', 'Transportes', 'Norte', '', '', '', true, '01', 2);
INSERT INTO taller.vehiculos (clienteid, placa, marca, modelo, anio, color, odometro, promedioodometrodiario,
	fechaultimoservicio, fechaproximoservicio, fechaultimomantenimiento) VALUES
	('C001', 'ABC123', 'Toyota', 'Corolla', 2015, 'Gris', 85000, 40, current_date - 90, current_date + 2, current_date - 90),
	('C002', 'HDX456', 'Honda', 'Civic', 2018, 'Rojo', 42000, 30, current_date - 120, current_date + 4, current_date - 120),
	('C003', 'PCK789', 'Nissan', 'Frontier', 2020, 'Blanco', 60000, 80, current_date - 60, current_date + 1, current_date - 60),
	('C003', 'PCK790', 'Nissan', 'Frontier', 2021, 'Blanco', 30000, 80, current_date - 60, current_date + 5, current_date - 60);
INSERT INTO taller.clientetelefonos (clienteid, telefono, tipo, numero_equivocado) VALUES
	('C001', '(504)2233-4455', 'Casa', false), ('C001', '(504)9988-7766', 'Celular', false),
	('C002', '(504)3344-5566', 'Celular', false), ('C002', '(504)2200-1100', 'Casa', true),
	('C003', '(504)2555-0000', 'Oficina', false);
INSERT INTO taller.clientecorreoelectronico VALUES
	('C001', 'jcperez@example.com', 'Personal'), ('C003', 'flota@example.com', 'Trabajo');
INSERT INTO taller.clientecontactos (clienteid, nombre, apellido, celular, telefono) VALUES
	('C003', 'Pedro', 'Castillo', '(504)9876-5432', '(504)2555-0001');

-- Today's queue of V001: a normal call, a follow-up call and an appointment reminder.
INSERT INTO telemercadeo.colatrabajo (vendedorid, clienteid, sucursal, horasugerida, fecha, vehiculoid, tipocola, es_llamada_seguimiento)
	SELECT 'V001', v.clienteid, '01', h, current_date, v.vehiculoid, t, s
	FROM (VALUES ('ABC123', time '09:00', 1, false), ('HDX456', '10:00', 1, true), ('PCK789', '11:00', 3, false)) q (placa, h, t, s)
	JOIN taller.vehiculos v ON v.placa = q.placa;

-- Work orders (one with a cone in the workshop); appointments today (one attended by V101) and in two days.
INSERT INTO taller.ordentrabajo (clienteid, vehiculoid, vendedorid, conito, sucursal, fecha, kilometraje)
	SELECT clienteid, vehiculoid, 'V101', c, '01', current_date, odometro
	FROM (VALUES ('PCK789', 'CITA'), ('ABC123', '12')) o (placa, c) JOIN taller.vehiculos v ON v.placa = o.placa;
INSERT INTO telemercadeo.citas (clienteid, vehiculoid, vendedorid, observaciones, fecha, sucursal, telefono, codigovendedor_asignado, orden_trabajo)
	SELECT v.clienteid, v.vehiculoid, 'V001', o, current_date + d, '01', t, a, ot.ordentrabajoid
	FROM (VALUES ('PCK789', 'Mantenimiento 60,000 km', 0, '(504)2555-0000', 'V101'), ('HDX456', 'Revision de frenos', 0, '(504)3344-5566', ''),
		('PCK790', 'Cambio de aceite', 2, '(504)2555-0000', '')) c (placa, o, d, t, a)
	JOIN taller.vehiculos v ON v.placa = c.placa LEFT JOIN taller.ordentrabajo ot ON ot.vehiculoid = v.vehiculoid;
UPDATE taller.ordentrabajo ot SET citaid = c.citaid FROM telemercadeo.citas c WHERE c.orden_trabajo = ot.ordentrabajoid;

-- The branch's cones (12 is on a work order; 13 and 14 are free to assign).
INSERT INTO taller.conos (cono, sucursal) VALUES ('12', '01'), ('13', '01'), ('14', '01');

-- Telesales scripts: a page per wizard tab and queue type.
INSERT INTO telemercadeo.scripts (tabkey, tipo_colatrabajo, url_script)
	SELECT k, t, 'about:blank#' || replace(lower(k), ' ', '-') || '-' || t
	FROM unnest(ARRAY['Datos Cliente', 'Concertar Cita', 'Promociones']) k, generate_series(1, 4) t;
