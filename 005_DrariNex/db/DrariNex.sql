DELIMITER $$
-- DrariNex: esquema general (catálogos del SAT, empresas, addendas, tasas y catálogos menores)
CREATE DATABASE IF NOT EXISTS drarinex CHARACTER SET utf8 COLLATE utf8_spanish_ci$$

USE drarinex$$

-- Los procedimientos guardan el modo SQL con que se crean: sin modo estricto
SET SESSION sql_mode = 'NO_ENGINE_SUBSTITUTION'$$

-- Tablas

CREATE TABLE IF NOT EXISTS `actividades` (
  `IdActividad` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdActividad`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `addendas` (
  `Codigo` VARCHAR(255) NOT NULL DEFAULT '',
  `IdAddenda` INT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`IdAddenda`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `empresas` (
  `IdEmpresa` INT NOT NULL AUTO_INCREMENT,
  `RFC` VARCHAR(255) NOT NULL DEFAULT '',
  `CURP` VARCHAR(255) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(255) NOT NULL DEFAULT '',
  `Domicilio` VARCHAR(255) NOT NULL DEFAULT '',
  `NumExt` VARCHAR(255) NOT NULL DEFAULT '',
  `NumInt` VARCHAR(255) NOT NULL DEFAULT '',
  `Colonia` VARCHAR(255) NOT NULL DEFAULT '',
  `Conexion` VARCHAR(255) NOT NULL DEFAULT '',
  `EstadoCP` VARCHAR(255) NOT NULL DEFAULT '',
  `Pais` VARCHAR(255) NOT NULL DEFAULT '',
  `ReferenciaCP` VARCHAR(255) NOT NULL DEFAULT '',
  `CodigoPostal` VARCHAR(255) NOT NULL DEFAULT '',
  `IdColonia` INT NOT NULL DEFAULT 0,
  `IdLocalidad` INT NOT NULL DEFAULT 0,
  `IdMunicipio` INT NOT NULL DEFAULT 0,
  `NombreFiscal` VARCHAR(255) NOT NULL DEFAULT '',
  `RegimenFiscal` VARCHAR(255) NOT NULL DEFAULT '',
  `LugarExpedicion` VARCHAR(255) NOT NULL DEFAULT '',
  `Municipio` VARCHAR(255) NOT NULL DEFAULT '',
  `Estado` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`IdEmpresa`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `entidades` (
  `IdEntidad` INT NOT NULL AUTO_INCREMENT,
  `Clave` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdEntidad`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `medioscontacto` (
  `IdMedio` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdMedio`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satarticulos` (
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `Clave` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satarticuloscp` (
  `MaterialPeligroso` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `Clave` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satcodigopostal` (
  `codigo` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satcolonias` (
  `CodigoPostal` VARCHAR(255) NOT NULL DEFAULT '',
  `Colonia` VARCHAR(255) NOT NULL DEFAULT '',
  `Municipio` VARCHAR(255) NOT NULL DEFAULT '',
  `Localidad` VARCHAR(255) NOT NULL DEFAULT '',
  `IdColonia` INT NOT NULL AUTO_INCREMENT,
  `Estado` VARCHAR(255) NOT NULL DEFAULT '',
  `Asentamiento` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`IdColonia`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satconfigautotransporte` (
  `remolque` VARCHAR(255) NOT NULL DEFAULT '',
  `Clave` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satestados` (
  `Pais` VARCHAR(255) NOT NULL DEFAULT '',
  `Estado` VARCHAR(255) NOT NULL DEFAULT '',
  `Nombre` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satformaspago` (
  `Codigo` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satfraccionarancelaria` (
  `fraccionarancelaria` VARCHAR(255) NOT NULL DEFAULT '',
  `UnidadMedida` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satincoterm` (
  `Codigo` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satlocalidades` (
  `Estado` VARCHAR(255) NOT NULL DEFAULT '',
  `Localidad` VARCHAR(255) NOT NULL DEFAULT '',
  `Municipio` VARCHAR(255) NOT NULL DEFAULT '',
  `IdLocalidad` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdLocalidad`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satmaterialpeligroso` (
  `Clave` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satmonedas` (
  `IdMoneda` INT NOT NULL AUTO_INCREMENT,
  `Codigo` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `Moneda` VARCHAR(255) NOT NULL DEFAULT '',
  `TipoMoneda` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`IdMoneda`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satmunicipios` (
  `Estado` VARCHAR(255) NOT NULL DEFAULT '',
  `Municipio` VARCHAR(255) NOT NULL DEFAULT '',
  `Localidad` VARCHAR(255) NOT NULL DEFAULT '',
  `IdMunicipio` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdMunicipio`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satpaises` (
  `codigo` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `Agrupacion` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satregimenfiscal` (
  `Codigo` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `AplicaPersonaFisica` TINYINT(1) NOT NULL DEFAULT 0,
  `AplicaPersonaMoral` TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satsubtiporem` (
  `Clave` VARCHAR(255) NOT NULL DEFAULT '',
  `Remolque` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `sattipoembalaje` (
  `Clave` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `sattipopermiso` (
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `Clave` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satunidadesmedida` (
  `Nombre` VARCHAR(255) NOT NULL DEFAULT '',
  `Clave` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `satusocfdi` (
  `AplicaPersonaMoral` TINYINT(1) NOT NULL DEFAULT 0,
  `Codigo` VARCHAR(255) NOT NULL DEFAULT '',
  `IdUsoCFDI` INT NOT NULL AUTO_INCREMENT,
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdUsoCFDI`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `sociedadesfemsa` (
  `IdSociedad` INT NOT NULL AUTO_INCREMENT,
  `Clave` VARCHAR(255) NOT NULL DEFAULT '',
  `Descripcion` TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (`IdSociedad`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `tasasieps` (
  `IdTasaIEPS` INT NOT NULL AUTO_INCREMENT,
  `TasaIEPS` DECIMAL(18,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`IdTasaIEPS`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `tasasiva` (
  `IdTasaIVA` INT NOT NULL AUTO_INCREMENT,
  `TasaIVA` DECIMAL(18,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`IdTasaIVA`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

CREATE TABLE IF NOT EXISTS `tipoinmueble` (
  `Descripcion` TEXT NOT NULL DEFAULT '',
  `clave` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8 COLLATE=utf8_spanish_ci$$

-- Procedimientos

DROP PROCEDURE IF EXISTS `ActualizaEmpresas`$$
CREATE PROCEDURE `ActualizaEmpresas`(
  IN p_TipoMov INT,
  IN p_RFC VARCHAR(255),
  IN p_CURP VARCHAR(255),
  IN p_Nombre VARCHAR(255),
  IN p_Domicilio VARCHAR(255),
  IN p_NumExt VARCHAR(255),
  IN p_NumInt VARCHAR(255),
  IN p_Colonia VARCHAR(255),
  IN p_Conexion VARCHAR(255),
  IN p_IdUsuario INT,
  IN p_IdEmpresa INT,
  OUT p_LastIdEmpresa INT)
BEGIN
  DECLARE v_Id INT DEFAULT 0;
  IF p_TipoMov = 1 THEN
    INSERT INTO `empresas` (`RFC`, `CURP`, `Nombre`, `Domicilio`, `NumExt`, `NumInt`, `Colonia`, `Conexion`)
    VALUES (IFNULL(p_RFC, ''), IFNULL(p_CURP, ''), IFNULL(p_Nombre, ''), IFNULL(p_Domicilio, ''), IFNULL(p_NumExt, ''), IFNULL(p_NumInt, ''), IFNULL(p_Colonia, ''), IFNULL(p_Conexion, ''));
    SET v_Id = LAST_INSERT_ID();
  ELSEIF p_TipoMov = 3 THEN
    DELETE FROM `empresas` WHERE `IdEmpresa` = p_IdEmpresa;
    SET v_Id = p_IdEmpresa;
  ELSE
    UPDATE `empresas` SET `RFC` = IFNULL(p_RFC, ''),
           `CURP` = IFNULL(p_CURP, ''),
           `Nombre` = IFNULL(p_Nombre, ''),
           `Domicilio` = IFNULL(p_Domicilio, ''),
           `NumExt` = IFNULL(p_NumExt, ''),
           `NumInt` = IFNULL(p_NumInt, ''),
           `Colonia` = IFNULL(p_Colonia, ''),
           `Conexion` = IFNULL(p_Conexion, '')
     WHERE `IdEmpresa` = p_IdEmpresa;
    SET v_Id = p_IdEmpresa;
  END IF;
  SET p_LastIdEmpresa = v_Id;
END$$

DROP PROCEDURE IF EXISTS `ActualizaMonedas`$$
CREATE PROCEDURE `ActualizaMonedas`(
  IN p_Moneda VARCHAR(255),
  IN p_TipoMoneda VARCHAR(255),
  IN p_IdMoneda INT)
BEGIN
  UPDATE `satmonedas` SET `Moneda` = p_Moneda, `TipoMoneda` = p_TipoMoneda WHERE `IdMoneda` = p_IdMoneda;
END$$

-- Renglones iniciales del esquema general

INSERT IGNORE INTO `actividades` (`IdActividad`, `Descripcion`) VALUES
 (1, 'NINGUNA'),
 (2, 'COMPRA VENTA DE VEHICULOS USADOS'),
 (3, 'DONATARIAS'),
 (4, 'PARTIDOS POLITICOS (INE)'),
 (5, 'INSTITUCIONES EDUCATIVAS (IEDU)'),
 (6, 'AGENCIAS ADUANALES'),
 (7, 'INMOBILIARIAS Y NOTARIOS'),
 (8, 'COMERCIO EN GENERAL')$$

INSERT IGNORE INTO `addendas` (`IdAddenda`, `Codigo`) VALUES
 (1, 'AMAZON'), (2, 'AHMSA'), (3, 'LIVERPOOL'), (4, 'MABE'), (5, 'MITAVIO'), (6, 'MODELO'), (7, 'PEPSICO'), (8, 'VITRO')$$

INSERT IGNORE INTO `satmonedas` (`IdMoneda`, `Codigo`, `Descripcion`, `Moneda`, `TipoMoneda`) VALUES
 (1, 'MXN', 'Peso Mexicano', 'PESOS', 'M.N.'),
 (2, 'USD', 'Dolar americano', 'DOLARES', 'USD'),
 (3, 'EUR', 'Euro', 'EUROS', 'EUR'),
 (4, 'XXX', 'Los codigos asignados para las transacciones en que intervenga ninguna moneda', '', '')$$

INSERT IGNORE INTO `satformaspago` (`Codigo`, `Descripcion`) VALUES
 ('01', 'Efectivo'), ('02', 'Cheque nominativo'), ('03', 'Transferencia electrónica de fondos'), ('04', 'Tarjeta de crédito'),
 ('05', 'Monedero electrónico'), ('06', 'Dinero electrónico'), ('08', 'Vales de despensa'), ('12', 'Dación en pago'),
 ('13', 'Pago por subrogación'), ('14', 'Pago por consignación'), ('15', 'Condonación'), ('17', 'Compensación'),
 ('23', 'Novación'), ('24', 'Confusión'), ('25', 'Remisión de deuda'), ('26', 'Prescripción o caducidad'),
 ('27', 'A satisfacción del acreedor'), ('28', 'Tarjeta de débito'), ('29', 'Tarjeta de servicios'),
 ('30', 'Aplicación de anticipos'), ('31', 'Intermediario pagos'), ('99', 'Por definir')$$

INSERT IGNORE INTO `satusocfdi` (`IdUsoCFDI`, `Codigo`, `Descripcion`, `AplicaPersonaMoral`) VALUES
 (1, 'G01', 'Adquisición de mercancías', 1), (2, 'G02', 'Devoluciones, descuentos o bonificaciones', 1), (3, 'G03', 'Gastos en general', 1),
 (4, 'I01', 'Construcciones', 1), (5, 'I02', 'Mobiliario y equipo de oficina por inversiones', 1), (6, 'I03', 'Equipo de transporte', 1),
 (7, 'I04', 'Equipo de computo y accesorios', 1), (8, 'I05', 'Dados, troqueles, moldes, matrices y herramental', 1),
 (9, 'I06', 'Comunicaciones telefónicas', 1), (10, 'I07', 'Comunicaciones satelitales', 1), (11, 'I08', 'Otra maquinaria y equipo', 1),
 (12, 'D01', 'Honorarios médicos, dentales y gastos hospitalarios', 0), (13, 'D02', 'Gastos médicos por incapacidad o discapacidad', 0),
 (14, 'D03', 'Gastos funerales', 0), (15, 'D04', 'Donativos', 0), (16, 'D05', 'Intereses reales efectivamente pagados por créditos hipotecarios (casa habitación)', 0),
 (17, 'D06', 'Aportaciones voluntarias al SAR', 0), (18, 'D07', 'Primas por seguros de gastos médicos', 0),
 (19, 'D08', 'Gastos de transportación escolar obligatoria', 0), (20, 'D09', 'Depósitos en cuentas para el ahorro, primas que tengan como base planes de pensiones', 0),
 (21, 'D10', 'Pagos por servicios educativos (colegiaturas)', 0), (22, 'P01', 'Por definir', 1), (23, 'CP01', 'Pagos', 1),
 (24, 'S01', 'Sin efectos fiscales', 1), (25, 'CN01', 'Nómina', 0)$$

INSERT IGNORE INTO `satregimenfiscal` (`Codigo`, `Descripcion`, `AplicaPersonaFisica`, `AplicaPersonaMoral`) VALUES
 ('601', 'General de Ley Personas Morales', 0, 1), ('603', 'Personas Morales con Fines no Lucrativos', 0, 1),
 ('605', 'Sueldos y Salarios e Ingresos Asimilados a Salarios', 1, 0), ('606', 'Arrendamiento', 1, 0),
 ('607', 'Régimen de Enajenación o Adquisición de Bienes', 1, 0), ('608', 'Demás ingresos', 1, 0),
 ('610', 'Residentes en el Extranjero sin Establecimiento Permanente en México', 1, 1), ('611', 'Ingresos por Dividendos (socios y accionistas)', 1, 0),
 ('612', 'Personas Físicas con Actividades Empresariales y Profesionales', 1, 0), ('614', 'Ingresos por intereses', 1, 0),
 ('615', 'Régimen de los ingresos por obtención de premios', 1, 0), ('616', 'Sin obligaciones fiscales', 1, 0),
 ('620', 'Sociedades Cooperativas de Producción que optan por diferir sus ingresos', 0, 1), ('621', 'Incorporación Fiscal', 1, 0),
 ('622', 'Actividades Agrícolas, Ganaderas, Silvícolas y Pesqueras', 0, 1), ('623', 'Opcional para Grupos de Sociedades', 0, 1),
 ('624', 'Coordinados', 0, 1), ('625', 'Régimen de las Actividades Empresariales con ingresos a través de Plataformas Tecnológicas', 1, 0),
 ('626', 'Régimen Simplificado de Confianza', 1, 1)$$

INSERT IGNORE INTO `satunidadesmedida` (`Clave`, `Nombre`) VALUES
 ('H87', 'Pieza'), ('E48', 'Unidad de servicio'), ('ACT', 'Actividad'), ('KGM', 'Kilogramo'), ('GRM', 'Gramo'),
 ('LTR', 'Litro'), ('MTR', 'Metro'), ('XBX', 'Caja'), ('XPK', 'Paquete'), ('SET', 'Conjunto')$$

INSERT IGNORE INTO `satarticulos` (`Clave`, `Descripcion`) VALUES
 ('01010101', 'No existe en el catálogo'), ('84111506', 'Servicios de facturación'), ('80131500', 'Alquiler y arrendamiento de propiedad o edificaciones'),
 ('43211503', 'Computadores notebook'), ('44121618', 'Tijeras'), ('50202306', 'Refrescos'), ('81112100', 'Servicios de internet'),
 ('86121500', 'Escuelas de educación primaria y secundaria'), ('78101800', 'Transporte de carga por carretera')$$

INSERT IGNORE INTO `satarticuloscp` (`Clave`, `Descripcion`, `MaterialPeligroso`) VALUES
 ('01010101', 'No existe en el catálogo', '0,1'), ('43211503', 'Computadores notebook', '0'), ('44121618', 'Tijeras', '0'),
 ('50202306', 'Refrescos', '0'), ('12352104', 'Solvente', '1')$$

INSERT IGNORE INTO `satmaterialpeligroso` (`Clave`, `Descripcion`) VALUES
 ('1005', 'Amoníaco anhidro'), ('1203', 'Combustible para motores, incluida la gasolina'), ('1202', 'Combustible diésel')$$

INSERT IGNORE INTO `sattipoembalaje` (`Clave`, `Descripcion`) VALUES ('1A1', 'Bidones (Tambores) de Acero 1 de tapa no desmontable'), ('4G', 'Cajas de Cartón'), ('4H2', 'Cajas de Plástico Rígido'), ('Z01', 'No aplica')$$

INSERT IGNORE INTO `sattipopermiso` (`Clave`, `Descripcion`) VALUES
 ('TPAF01', 'Autotransporte Federal de carga general.'), ('TPAF02', 'Transporte privado de carga.'), ('TPXX00', 'Permiso no contemplado en el catálogo.')$$

INSERT IGNORE INTO `satconfigautotransporte` (`Clave`, `Descripcion`, `remolque`) VALUES
 ('C2', 'Camión Unitario (2 llantas en el eje delantero y 4 llantas en el trasero)', '0'),
 ('C3', 'Camión Unitario (2 llantas en el eje delantero y 6 o 8 llantas en los dos ejes traseros)', '0'),
 ('T3S2', 'Tractocamión Articulado (3 ejes en el tractor y 2 en el semirremolque)', '1'),
 ('VL', 'Vehículo ligero de carga (2 llantas en el eje delantero y 2 llantas en el trasero)', '0')$$

INSERT IGNORE INTO `satsubtiporem` (`Clave`, `Remolque`) VALUES
 ('CTR001', 'Caballete'), ('CTR002', 'Caja'), ('CTR003', 'Caja Abierta'), ('CTR004', 'Caja Cerrada')$$

INSERT IGNORE INTO `satincoterm` (`Codigo`) VALUES
 ('CFR'), ('CIF'), ('CPT'), ('CIP'), ('DAP'), ('DDP'), ('DPU'), ('EXW'), ('FAS'), ('FCA'), ('FOB')$$

INSERT IGNORE INTO `satfraccionarancelaria` (`FraccionArancelaria`, `Descripcion`, `UnidadMedida`) VALUES
 ('8471300100', 'Máquinas automáticas para tratamiento o procesamiento de datos, portátiles', '06'),
 ('2202100100', 'Agua, incluidas el agua mineral y la gaseada, con adición de azúcar', '08')$$

INSERT IGNORE INTO `satpaises` (`codigo`, `Descripcion`, `Agrupacion`) VALUES
 ('MEX', 'México', ''), ('USA', 'Estados Unidos (los)', 'TLCAN'), ('CAN', 'Canadá', 'TLCAN'),
 ('DEU', 'Alemania', 'UNIÓN EUROPEA'), ('ESP', 'España', 'UNIÓN EUROPEA'), ('FRA', 'Francia', 'UNIÓN EUROPEA'),
 ('GTM', 'Guatemala', ''), ('CHN', 'China', '')$$

INSERT IGNORE INTO `satestados` (`Pais`, `Estado`, `Nombre`) VALUES
 ('MEX', 'AGU', 'Aguascalientes'), ('MEX', 'BCN', 'Baja California'), ('MEX', 'BCS', 'Baja California Sur'), ('MEX', 'CAM', 'Campeche'),
 ('MEX', 'CHP', 'Chiapas'), ('MEX', 'CHH', 'Chihuahua'), ('MEX', 'CMX', 'Ciudad de México'), ('MEX', 'COA', 'Coahuila de Zaragoza'),
 ('MEX', 'COL', 'Colima'), ('MEX', 'DUR', 'Durango'), ('MEX', 'GUA', 'Guanajuato'), ('MEX', 'GRO', 'Guerrero'),
 ('MEX', 'HID', 'Hidalgo'), ('MEX', 'JAL', 'Jalisco'), ('MEX', 'MEX', 'Estado de México'), ('MEX', 'MIC', 'Michoacán de Ocampo'),
 ('MEX', 'MOR', 'Morelos'), ('MEX', 'NAY', 'Nayarit'), ('MEX', 'NLE', 'Nuevo León'), ('MEX', 'OAX', 'Oaxaca'),
 ('MEX', 'PUE', 'Puebla'), ('MEX', 'QUE', 'Querétaro'), ('MEX', 'ROO', 'Quintana Roo'), ('MEX', 'SLP', 'San Luis Potosí'),
 ('MEX', 'SIN', 'Sinaloa'), ('MEX', 'SON', 'Sonora'), ('MEX', 'TAB', 'Tabasco'), ('MEX', 'TAM', 'Tamaulipas'),
 ('MEX', 'TLA', 'Tlaxcala'), ('MEX', 'VER', 'Veracruz de Ignacio de la Llave'), ('MEX', 'YUC', 'Yucatán'), ('MEX', 'ZAC', 'Zacatecas'),
 ('USA', 'TX', 'Texas'), ('USA', 'CA', 'California')$$

INSERT IGNORE INTO `satcodigopostal` (`codigo`) VALUES ('01000'), ('06600'), ('42501'), ('64000')$$

INSERT IGNORE INTO `satcolonias` (`IdColonia`, `CodigoPostal`, `Colonia`, `Asentamiento`, `Municipio`, `Localidad`, `Estado`) VALUES
 (1, '06600', '1545', 'Juárez', '015', '01', 'CMX'),
 (2, '64000', '0001', 'Monterrey Centro', '039', '07', 'NLE'),
 (3, '42501', '0001', 'Centro', '069', '', 'HID')$$

INSERT IGNORE INTO `satmunicipios` (`IdMunicipio`, `Estado`, `Municipio`, `Localidad`, `Descripcion`) VALUES
 (1, 'CMX', '015', '01', 'Cuauhtémoc'), (2, 'NLE', '039', '07', 'Monterrey'), (3, 'HID', '069', '', 'Tizayuca')$$

INSERT IGNORE INTO `satlocalidades` (`IdLocalidad`, `Estado`, `Localidad`, `Municipio`, `Descripcion`) VALUES
 (1, 'CMX', '01', '015', 'Ciudad de México'), (2, 'NLE', '07', '039', 'Monterrey')$$

INSERT IGNORE INTO `tipoinmueble` (`clave`, `Descripcion`) VALUES
 ('01', 'Terreno'), ('02', 'Terreno uso habitacional'), ('03', 'Terreno uso comercial'), ('04', 'Terreno uso industrial'),
 ('05', 'Casa habitación'), ('06', 'Departamento'), ('07', 'Local comercial'), ('08', 'Bodega')$$

INSERT IGNORE INTO `tasasiva` (`IdTasaIVA`, `TasaIVA`) VALUES (1, 16), (2, 8), (3, 0)$$

INSERT IGNORE INTO `tasasieps` (`IdTasaIEPS`, `TasaIEPS`) VALUES (1, 0), (2, 8), (3, 25), (4, 26.5), (5, 30), (6, 53)$$

INSERT IGNORE INTO `entidades` (`IdEntidad`, `Clave`, `Descripcion`) VALUES
 (1, 'AGU', 'Aguascalientes'), (2, 'CMX', 'Ciudad de México'), (3, 'JAL', 'Jalisco'), (4, 'MEX', 'Estado de México'), (5, 'NLE', 'Nuevo León')$$

INSERT IGNORE INTO `medioscontacto` (`IdMedio`, `Descripcion`) VALUES (1, 'TELEFONO'), (2, 'CELULAR'), (3, 'CORREO'), (4, 'PAGINA WEB')$$

