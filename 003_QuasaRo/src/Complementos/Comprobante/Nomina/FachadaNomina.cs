namespace QuasaRo.Complementos.Comprobante.Nomina
{
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Xml;
    using QuasaRo.Cfdv32;

    public class FachadaNomina
    {
        public Nomina _nomina { get; set; }

        private List<Nomina> _lstNominas = new List<Nomina>();

        public FachadaNomina()
        {
            // Every builder starts with one payroll at version 1.2. The P methods fill it in place
            // and create child nodes on demand.
            this._nomina = new Nomina();
            this._nomina.Version = "1.2";
        }

        /// <summary>
        /// Agrega todos los campos necesarios para agregar el complemento de Nomina al comprobante
        /// </summary>
        /// <param name="cfd"></param>
        public void CerrarCfdv32(QuasaRo.Cfdv32.Comprobante cfd)
        {
            // _nomina has a public setter, so it may have been set to null. Nothing is attached
            // then.
            if (this._nomina == null)
            {
                return;
            }

            // Runs before serialization, so its changes to the payroll object are part of the
            // attached XML. Only the 3.2 path overwrites the receipt header this way.
            this.SetValoreDefault(cfd);

            // Serialize yields XML text. It is parsed into a fresh document so the root element
            // can be placed in the complement's Any list.
            var strCadNode = _nomina.Serialize();
            var xmlRoot = new XmlDocument();
            xmlRoot.LoadXml(strCadNode);
            var nod = xmlRoot.DocumentElement;

            // Registers the nomina12 prefix and schema location on the receipt so the embedded
            // element validates against its schema.
            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd", "nomina12", "http://www.sat.gob.mx/nomina12");

            if (cfd.Complemento == null)
            {
                cfd.Complemento = new QuasaRo.Cfdv32.ComprobanteComplemento();
            }

            // Asignamos los elementos al comprobante
            XmlElement[] arrElementos = { nod };
            // For 3.2 the receipt's complement is replaced, not merged, so any earlier complement
            // content is lost.
            ComprobanteComplemento complemento = new ComprobanteComplemento() { Any = arrElementos };

            // Agregamos el complemento al comprobante
            cfd.Complemento = complemento;                                      
        }

        #region Refactor QuasaRo v.4.5.2

        /// <summary>
        /// Agrega el complemento de nómina al comprobante CFDI v3.3
        /// </summary>
        /// <param name="cfd"></param>
        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            if (this._nomina == null)
            {
                return;
            }

            var strCadNode = _nomina.Serialize();
            var xmlRoot = new XmlDocument();
            xmlRoot.LoadXml(strCadNode);

            var nod = xmlRoot.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd", "nomina12", "http://www.sat.gob.mx/nomina12");

            // Asignamos los elementos al comprobante
            XmlElement[] arrElementos = { nod };
            List<Cfdv33.ComprobanteComplemento> complementos = new List<Cfdv33.ComprobanteComplemento>();
            // Existing complements are kept and the payroll one is appended last.
            if (cfd.Complemento != null)
            {
                complementos.AddRange(cfd.Complemento);
            }

            var complemento = new Cfdv33.ComprobanteComplemento { Any = arrElementos };
            complementos.Add(complemento);

            // Agregamos el complemento al comprobante
            cfd.Complemento = complementos.ToArray();
        }

        /// <summary>
        /// Agrega el complemento de nómina al comprobante CFDI v4.0
        /// </summary>
        /// <param name="cfd"></param>
        public void CerrarCfdv40(Cfdv40.Comprobante cfd)
        {
            if (this._nomina == null)
            {
                return;
            }

            var strCadNode = _nomina.Serialize();
            var xmlRoot = new XmlDocument();
            xmlRoot.LoadXml(strCadNode);

            var nod = xmlRoot.DocumentElement;

            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd", "nomina12", "http://www.sat.gob.mx/nomina12");

            // Asignamos los elementos al comprobante
            List<Cfdv40.ComprobanteComplemento> complementos = new List<Cfdv40.ComprobanteComplemento>();
            // Existing complements are kept and the payroll one is appended last.
            if (cfd.Complemento != null)
            {
                complementos.AddRange(cfd.Complemento);
            }

            Cfdv40.ComprobanteComplemento complemento = new Cfdv40.ComprobanteComplemento
            {
                Any = new List<XmlElement>()
            };
            complemento.Any.Add(nod);
            complementos.Add(complemento);

            // Agregamos el complemento al comprobante
            cfd.Complemento = complementos;
        }

        #endregion

        /// <summary>
        /// Queued payrolls are used only by the CerrarNominas methods, not by CerrarCfdv32/33/40,
        /// which use _nomina.
        /// </summary>
        public void AgregaNomina(Nomina nomina)
        {
            this._lstNominas.Add(nomina);
        }

        /// <summary>
        /// Every payroll queued with AgregaNomina goes into one complement element, in the order
        /// added. An empty queue changes nothing on the receipt, not even the namespaces.
        /// </summary>
        public void CerrarNominasCfdv33(Cfdv33.Comprobante cfd)
        {
            if (this._lstNominas.Count <= 0)
            {
                return;
            }

            //Agregas mas de 1 complemento como nomina
            List<XmlElement> arrElementos = new List<XmlElement>();
            // The queue is never cleared, so calling this twice adds the same payrolls again.
            foreach (var n in this._lstNominas)
            {
                var strCadNode = n.Serialize();
                var xmlRoot = new XmlDocument();
                xmlRoot.LoadXml(strCadNode);
                var nod = xmlRoot.DocumentElement;

                arrElementos.Add(nod);
            }
            
            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd", "nomina12", "http://www.sat.gob.mx/nomina12");

            List<Cfdv33.ComprobanteComplemento> complementos = new List<Cfdv33.ComprobanteComplemento>();
            // Existing complements are kept and the payroll one is appended last.
            if (cfd.Complemento != null)
            {
                complementos.AddRange(cfd.Complemento);
            }

            var complemento = new Cfdv33.ComprobanteComplemento { Any = arrElementos.ToArray() };
            complementos.Add(complemento);

            // Agregamos el complemento al comprobante
            cfd.Complemento = complementos.ToArray();
        }

        public void CerrarNominasCfdv40(Cfdv40.Comprobante cfd)
        {
            if (this._lstNominas.Count <= 0)
            {
                return;
            }

            //Agregas mas de 1 complemento como nomina
            List<XmlElement> arrElementos = new List<XmlElement>();
            foreach (var n in this._lstNominas)
            {
                var strCadNode = n.Serialize();
                var xmlRoot = new XmlDocument();
                xmlRoot.LoadXml(strCadNode);
                var nod = xmlRoot.DocumentElement;

                arrElementos.Add(nod);
            }

            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd", "nomina12", "http://www.sat.gob.mx/nomina12");

            List<Cfdv40.ComprobanteComplemento> complementos = new List<Cfdv40.ComprobanteComplemento>();
            // Existing complements are kept and the payroll one is appended last.
            if (cfd.Complemento != null)
            {
                complementos.AddRange(cfd.Complemento);
            }

            var complemento = new Cfdv40.ComprobanteComplemento { Any = arrElementos };
            complementos.Add(complemento);

            // Agregamos el complemento al comprobante
            cfd.Complemento = complementos;
        }

        /// <summary>
        /// Returns seniority as text, computed from the labor start date and the period end date.
        /// </summary>
        public string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            return NominaAntiguedad.CalculaAntiguedadEmpleado(fechaInicioRelLaboral, fechaFinalPago);
        }

        #region P01Generales

        public void P01Generales(c_TipoNomina tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados, decimal? totalPercepciones, decimal? totalDeducciones, decimal? totalOtrosPagos)
        {
            this._nomina.TipoNomina = tipoNomina;
            this._nomina.FechaPago = fechaPago;
            this._nomina.FechaInicialPago = fechaInicialPago;
            this._nomina.FechaFinalPago = fechaFinalPago;
            this._nomina.NumDiasPagados = numDiasPagados;

            // Each nullable total pairs a 0 filler with a Specified flag. A null input omits the
            // attribute instead of writing 0.
            this._nomina.TotalPercepciones = (decimal)(totalPercepciones ?? 0);
            this._nomina.TotalPercepcionesSpecified = totalPercepciones.HasValue;
            
            this._nomina.TotalDeducciones = (decimal)(totalDeducciones ?? 0);
            this._nomina.TotalDeduccionesSpecified = totalDeducciones.HasValue;
            
            this._nomina.TotalOtrosPagos = (decimal)(totalOtrosPagos ?? 0);
            this._nomina.TotalOtrosPagosSpecified = totalOtrosPagos.HasValue;
        }

        public void P01Generales(string tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados, decimal? totalPercepciones, decimal? totalDeducciones, decimal? totalOtrosPagos)
        {
            // Only "E", ignoring case, selects E. Any other text, including null or empty, becomes
            // O.
            var tipo = string.Equals(tipoNomina, "E", StringComparison.CurrentCultureIgnoreCase) ? c_TipoNomina.E : c_TipoNomina.O;
            this.P01Generales(tipo, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados, totalPercepciones, totalDeducciones, totalOtrosPagos);
        }

        public void P01Generales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados, string totalPercepciones, string totalDeducciones, string totalOtrosPagos)
        {
            // Same mapping as the overload above: anything other than "E" becomes O.
            var tipo = string.Equals(tipoNomina, "E", StringComparison.CurrentCultureIgnoreCase) ? c_TipoNomina.E : c_TipoNomina.O;
            // Convert.ToDateTime parses with the current culture and throws on unparsable text.
            // The totals use the nullable form of GetSafeDecimal.
            this.P01Generales(tipo, Convert.ToDateTime(fechaPago), Convert.ToDateTime(fechaInicialPago), Convert.ToDateTime(fechaFinalPago), CGlobal.GetSafeDecimal(numDiasPagados), CGlobal.GetSafeDecimal(totalPercepciones, true), CGlobal.GetSafeDecimal(totalDeducciones, true), CGlobal.GetSafeDecimal(totalOtrosPagos, true));
        }

        #endregion

        #region P02Emisor

        public void P02Emisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            if (this._nomina.Emisor == null)
            {
                this._nomina.Emisor = new NominaEmisor();
            }

            this._nomina.Emisor.Curp = CGlobal.GetSafeString(curp);
            this._nomina.Emisor.RegistroPatronal = CGlobal.GetSafeString(registroPatronal);
            this._nomina.Emisor.RfcPatronOrigen = CGlobal.GetSafeString(rfcPatronOrigen);
        }

        public void P02EmisorEntidadSNCF(c_OrigenRecurso origenRecurso, decimal? montoRecursoPropio)
        {
            if (this._nomina.Emisor == null)
            {
                this._nomina.Emisor = new NominaEmisor();
            }

            if (this._nomina.Emisor.EntidadSNCF == null)
            {
                this._nomina.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF();
            }

            this._nomina.Emisor.EntidadSNCF.OrigenRecurso = origenRecurso;

            // A null amount omits MontoRecursoPropio rather than writing 0.
            this._nomina.Emisor.EntidadSNCF.MontoRecursoPropio = (decimal)(montoRecursoPropio ?? 0);
            this._nomina.Emisor.EntidadSNCF.MontoRecursoPropioSpecified = montoRecursoPropio.HasValue;
        }

        public void P02EmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            // IM is the fallback. Only "IP" or "IF", ignoring case, change it.
            var tipoOrigenRecurso = c_OrigenRecurso.IM;
            if (string.Equals(origenRecurso, "IP", StringComparison.InvariantCultureIgnoreCase))
                tipoOrigenRecurso = c_OrigenRecurso.IP;
            if (string.Equals(origenRecurso, "IF", StringComparison.InvariantCultureIgnoreCase))
                tipoOrigenRecurso = c_OrigenRecurso.IF;

            this.P02EmisorEntidadSNCF(tipoOrigenRecurso, CGlobal.GetSafeDecimal(montoRecursoPropio, true));
        }

        #endregion

        #region P03Receptor

        /// <summary>
        /// Agrega los datos del empleado al XML
        /// </summary>
        /// <param name="curp">CURP</param>
        /// <param name="numSeguridadSocial">Numero de Seguro Social del empleado</param>
        /// <param name="fechaInicioRelLaboral">Fecha en que incio la relacion laboral</param>
        /// <param name="antiguedad">Esta aguedad es el tiempo en el que el empleado lleva trabajando en la empresa, en este caso viene en dias</param>
        /// <param name="tipoContrato">Tipo de contrato 
        /// 01	Contrato de trabajo por tiempo indeterminado
        /// 02	Contrato de trabajo para obra determinada
        /// 03	Contrato de trabajo por tiempo determinado
        /// 04	Contrato de trabajo por temporada
        /// 05	Contrato de trabajo sujeto a prueba
        /// 06	Contrato de trabajo con capacitación inicial
        /// 07	Modalidad de contratación por pago de hora laborada
        /// 08	Modalidad de trabajo por comisión laboral
        /// 09	Modalidades de contratación donde no existe relación de trabajo
        /// 10	Jubilación, pensión, retiro.
        /// 99	Otro contrato
        /// </param>
        /// <param name="tipoJornada">
        /// 01	Diurna
        /// 02	Nocturna
        /// 03	Mixta
        /// 04	Por hora
        /// 05	Reducida
        /// 06	Continuada
        /// 07	Partida
        /// 08	Por turnos
        /// 99	Otra Jornada
        /// </param>
        /// <param name="tipoRegimen">
        /// 02	Sueldos
        /// 03	Jubilados
        /// 04	Pensionados
        /// 05	Asimilados Miembros Sociedades Cooperativas Produccion
        /// 06	Asimilados Integrantes Sociedades Asociaciones Civiles
        /// 07	Asimilados Miembros consejos
        /// 08	Asimilados comisionistas
        /// 09	Asimilados Honorarios
        /// 10	Asimilados acciones
        /// 11	Asimilados otros
        /// 12	Jubilados o Pensionados
        /// 13	Indemnizacion o Separacion
        /// </param>
        /// <param name="numEmpleado">Numero de empleado</param>
        /// <param name="departamento">Departamento</param>
        /// <param name="puesto">Puesto dentro del departamento</param>
        /// <param name="riesgoPuesto">
        /// 1 = Si
        /// 0 = No (Nulleable)
        /// </param>
        /// <param name="periodicidadPago">
        /// 01	Diario
        /// 02	Semanal
        /// 03	Catorcenal
        /// 04	Quincenal
        /// 05	Mensual
        /// 06	Bimestral
        /// 07	Unidad obra
        /// 08	Comision
        /// 09	Precio Alzado
        /// 10	Decenal
        /// 99	Otra Periodicidad
        /// </param>
        /// <param name="banco">
        /// 002	BANAMEX, S.A.
        /// 006	BANCO MULTIVA, S.A.
        /// 009	BANCO INBURSA, S.A.
        /// 012	BBVA BANCOMER, S.A.
        /// 014	SANTANDER
        /// 019	Banjercito, S.A.
        /// 021	HSBC MEXICO, S.A.
        /// 030	Banco del Bajio, S.A.
        /// 036	INGL MEXICO, SA, Y DE LA COMR MEXICANA
        /// 058	BANCO INTERACCIONES, S.A.
        /// 059	BANCO AZTECA, S.A.
        /// 062	AFIRME
        /// 072	BANORTE
        /// 999	Otro
        /// </param>
        /// <param name="cuentaBancaria">Numero de cuenta del empleado</param>
        /// <param name="salarioBaseCotApor">Salario base de aportaciones</param>
        /// <param name="salarioDariarioIntegrado">Salario diario integrado</param>
        public void P03Receptor(string curp, string numSeguridadSocial, DateTime? fechaInicioRelLaboral, string antiguedad, string tipoContrato, bool sindicalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, decimal? salarioBaseCotApor, decimal? salarioDariarioIntegrado, string claveEntFed)
        {
            // The bool overload always produces a specified value, so Sindicalizado is always
            // written.
            var idxSindicalizado = sindicalizado ? NominaReceptorSindicalizado.Sí : NominaReceptorSindicalizado.No;

            this.P03Receptor(curp, numSeguridadSocial, fechaInicioRelLaboral, antiguedad, tipoContrato, idxSindicalizado, tipoJornada, tipoRegimen, numEmpleado, departamento, puesto, riesgoPuesto, periodicidadPago, banco, cuentaBancaria, salarioBaseCotApor, salarioDariarioIntegrado, claveEntFed);
        }

        public void P03Receptor(string curp, string numSeguridadSocial, DateTime? fechaInicioRelLaboral, string antiguedad, string tipoContrato, NominaReceptorSindicalizado? sindicalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, decimal? salarioBaseCotApor, decimal? salarioDariarioIntegrado, string claveEntFed)
        {
            if (this._nomina.Receptor == null)
            {
                this._nomina.Receptor = new NominaReceptor();
            }

            this._nomina.Receptor.Curp = CGlobal.GetSafeString(curp);
            this._nomina.Receptor.NumSeguridadSocial = CGlobal.GetSafeString(numSeguridadSocial);

            // DateTime.Now is only a filler. Specified false keeps the attribute out of the
            // serialized XML when no date was given.
            this._nomina.Receptor.FechaInicioRelLaboral = fechaInicioRelLaboral ?? DateTime.Now;
            this._nomina.Receptor.FechaInicioRelLaboralSpecified = fechaInicioRelLaboral.HasValue;

            // An explicit antiguedad wins. It is computed only when none is given and a start date
            // exists; otherwise it stays null.
            if (string.IsNullOrEmpty(antiguedad))
            {
                if (fechaInicioRelLaboral.HasValue)
                {
                    // Uses FechaFinalPago already stored on the payroll. Call P01Generales before
                    // P03Receptor, or seniority is measured against the default DateTime.
                    var antiguedadCalculada = this.GetAntiguedad(this._nomina.Receptor.FechaInicioRelLaboral, this._nomina.FechaFinalPago);
                    this._nomina.Receptor.Antigüedad = antiguedadCalculada;
                }
                else
                {
                    this._nomina.Receptor.Antigüedad = null;
                }
            }
            else
            {
                this._nomina.Receptor.Antigüedad = CGlobal.GetSafeString(antiguedad);
            }

            this._nomina.Receptor.TipoContrato = tipoContrato;

            // A null value leaves Sindicalizado out of the XML.
            this._nomina.Receptor.Sindicalizado = sindicalizado ?? NominaReceptorSindicalizado.No;
            this._nomina.Receptor.SindicalizadoSpecified = sindicalizado.HasValue;

            // "01" is a filler only. The attribute is emitted only when a value was passed.
            this._nomina.Receptor.TipoJornada = tipoJornada ?? "01";
            this._nomina.Receptor.TipoJornadaSpecified = tipoJornada != null;

            this._nomina.Receptor.TipoRegimen = tipoRegimen;
            this._nomina.Receptor.NumEmpleado = CGlobal.GetSafeString(numEmpleado);
            this._nomina.Receptor.Departamento = CGlobal.GetSafeString(departamento);
            this._nomina.Receptor.Puesto = CGlobal.GetSafeString(puesto);

            // "1" is a filler only. The attribute is emitted only when a value was passed.
            this._nomina.Receptor.RiesgoPuesto = riesgoPuesto ?? "1";
            this._nomina.Receptor.RiesgoPuestoSpecified = riesgoPuesto != null;

            this._nomina.Receptor.PeriodicidadPago = periodicidadPago;

            this._nomina.Receptor.Banco = banco;
            this._nomina.Receptor.BancoSpecified = banco != null;

            this._nomina.Receptor.CuentaBancaria = CGlobal.GetSafeString(cuentaBancaria);

            // Se limpia el banco si no existe la cuenta bancaria
            if (string.IsNullOrEmpty(this._nomina.Receptor.CuentaBancaria))
            {
                this._nomina.Receptor.Banco = null;
                this._nomina.Receptor.BancoSpecified = false;
            }

            // A null salary is omitted, not written as 0.
            this._nomina.Receptor.SalarioBaseCotApor = (decimal)(salarioBaseCotApor ?? 0);
            this._nomina.Receptor.SalarioBaseCotAporSpecified = salarioBaseCotApor.HasValue;

            this._nomina.Receptor.SalarioDiarioIntegrado = (decimal)(salarioDariarioIntegrado ?? 0);
            this._nomina.Receptor.SalarioDiarioIntegradoSpecified = salarioDariarioIntegrado.HasValue;

            this._nomina.Receptor.ClaveEntFed = claveEntFed;
        }

        public void P03Receptor(string curp, string numSeguridadSocial, string fechaInicioRelLaboral, string antiguedad, string tipoContrato, string sindicalizado, string tipoJornada, string tipoRegimen, string numEmpleado, string departamento, string puesto, string riesgoPuesto, string periodicidadPago, string banco, string cuentaBancaria, string salarioBaseCotApor, string salarioDariarioIntegrado, string claveEntFed)
        {
            var fechaInicioRelLaboralSafe = CGlobal.GetSafeDateTime(fechaInicioRelLaboral, true);
            var tipoContratoSafe = (string)CGlobal.GetSafeString(tipoContrato);
            var sindicalizadoSafe = CGlobal.GetSafeEnumParse<NominaReceptorSindicalizado>(sindicalizado, true);
            var tipoJornadaSafe = (string)CGlobal.GetSafeString(tipoJornada);
            var tipoRegimenSafe = (string)CGlobal.GetSafeString(tipoRegimen);
            var riesgoPuestoSafe = (string)CGlobal.GetSafeString(riesgoPuesto);
            var periodicidadPagoSafe = (string)CGlobal.GetSafeString(periodicidadPago);
            var bancoSafe = (string)CGlobal.GetSafeString(banco);
            var salarioBaseCotAporSafe = CGlobal.GetSafeDecimal(salarioBaseCotApor, true);
            var salarioDariarioIntegradoSafe = CGlobal.GetSafeDecimal(salarioDariarioIntegrado, true);
            var claveEntFedSafe = (string)CGlobal.GetSafeString(claveEntFed);

            this.P03Receptor(curp, numSeguridadSocial, fechaInicioRelLaboralSafe, antiguedad, tipoContratoSafe, sindicalizadoSafe, tipoJornadaSafe, tipoRegimenSafe, numEmpleado, departamento, puesto, riesgoPuestoSafe, periodicidadPagoSafe, bancoSafe, cuentaBancaria, salarioBaseCotAporSafe, salarioDariarioIntegradoSafe, claveEntFedSafe);
        }

        /// <summary>
        /// Agrega la información de subcontratación
        /// </summary>
        /// <param name="rfcLabora">RFC del contratista</param>
        /// <param name="porcentajeTiempo">Porcentaje del tiempo en que se llevará a cabo la obra
        /// 25
        /// 50
        /// 75
        /// 100
        /// </param>
        public void P04SubContratacion(string rfcLabora, decimal porcentajeTiempo)
        {
            // Requires Receptor to exist already. Call P03Receptor first, or this throws
            // NullReferenceException.
            if (this._nomina.Receptor.SubContratacion == null)
            {
                this._nomina.Receptor.SubContratacion = new List<NominaReceptorSubContratacion>();
            }

            this._nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion() { RfcLabora = CGlobal.GetSafeString(rfcLabora), PorcentajeTiempo = CGlobal.GetSafeDecimal(porcentajeTiempo, 3) });
        }

        public void P04SubContratacion(string rfcLabora, string porcentajeTiempo)
        {
            this.P04SubContratacion(rfcLabora, CGlobal.GetSafeDecimal(porcentajeTiempo));
        }

        #endregion

        #region P05Percepciones

        public void P05Percepciones(decimal? totalSueldos, decimal? totalSeparacionIndemnizacion, decimal? totalJubilacionPensionRetiro, decimal totalGravado, decimal totalExento)
        {
            if (this._nomina.Percepciones == null)
            {
                this._nomina.Percepciones = new NominaPercepciones();
            }

            this._nomina.Percepciones.TotalSueldos = (decimal)(totalSueldos ?? 0);
            this._nomina.Percepciones.TotalSueldosSpecified = totalSueldos.HasValue;
            
            this._nomina.Percepciones.TotalSeparacionIndemnizacion = (decimal)(totalSeparacionIndemnizacion ?? 0);
            this._nomina.Percepciones.TotalSeparacionIndemnizacionSpecified = totalSeparacionIndemnizacion.HasValue;
            
            this._nomina.Percepciones.TotalJubilacionPensionRetiro = (decimal)(totalJubilacionPensionRetiro ?? 0);
            this._nomina.Percepciones.TotalJubilacionPensionRetiroSpecified = totalJubilacionPensionRetiro.HasValue;

            this._nomina.Percepciones.TotalGravado = totalGravado;
            this._nomina.Percepciones.TotalExento = totalExento;
        }

        public void P05Percepciones(string totalSueldos, string totalSeparacionIndemnizacion, string totalJubilacionPensionRetiro, string totalGravado, string totalExento)
        {
            this.P05Percepciones(CGlobal.GetSafeDecimal(totalSueldos, true), CGlobal.GetSafeDecimal(totalSeparacionIndemnizacion, true), CGlobal.GetSafeDecimal(totalJubilacionPensionRetiro, true), CGlobal.GetSafeDecimal(totalGravado), CGlobal.GetSafeDecimal(totalExento));
        }

        #endregion

        #region P06PercepcionesAgregarPercepcion

        /// <summary>
        /// Agrega una percepcion a los datos del nomina
        /// </summary>
        /// <param name="tipoPercepcion">
        /// 001	Sueldos, Salarios  Rayas y Jornales
        /// 002	Gratificación Anual (Aguinaldo)
        /// 003	Participación de los Trabajadores en las Utilidades PTU
        /// 004	Reembolso de Gastos Médicos Dentales y Hospitalarios
        /// 005	Fondo de ahorro
        /// 006	Caja de ahorro
        /// 009	Contribuciones a Cargo del Trabajador Pagadas por el Patrón
        /// 010	Premios por puntualidad
        /// 011	Prima de Seguro de vida
        /// 012	Seguro de Gastos Médicos Mayores
        /// 013	Cuotas Sindicales Pagadas por el Patrón
        /// 014	Subsidios por incapacidad
        /// 015	Becas para trabajadores y/o hijos
        /// 019	Horas extra
        /// 020	Prima dominical
        /// 021	Prima vacacional
        /// 022	Prima por antigüedad
        /// 023	Pagos por separación
        /// 024	Seguro de retiro
        /// 025	Indemnizaciones
        /// 026	Reembolso por funeral
        /// 027	Cuotas de seguridad social pagadas por el patrón
        /// 028	Comisiones
        /// 029	Vales de despensa
        /// 030	Vales de restaurante
        /// 031	Vales de gasolina
        /// 032	Vales de ropa
        /// 033	Ayuda para renta
        /// 034	Ayuda para artículos escolares
        /// 035	Ayuda para anteojos
        /// 036	Ayuda para transporte
        /// 037	Ayuda para gastos de funeral
        /// 038	Otros ingresos por salarios
        /// 039	Jubilaciones, pensiones o haberes de retiro
        /// 044	Jubilaciones, pensiones o haberes de retiro en parcialidades
        /// 045	Ingresos en acciones o títulos valor que representan bienes
        /// 046	Ingresos asimilados a salarios
        /// 047	Alimentación
        /// 048	Habitación
        /// 049	Premios por asistencia
        /// 050	Viáticos
        /// 051	Pagos por gratificaciones, primas, compensaciones, recompensas u otros a extrabajadores derivados de jubilación en parcialidades
        /// 052	Viáticos (entregados al trabajador)
        /// 053	Cuotas obrero patronales
        /// 054	Ingresos netos del trabajador correspondientes al cálculo del reparto de PTU
        /// 055	Importe excedente a 90 UMA's o en Veces El Salario Mínimo general vigente en la CdMx de acuerdo con artículo 93 fracción XXX de la LISR
        /// 999	Pagos distintos a los listados y que no deben considerarse como ingreso por sueldos, salarios o ingresos: Listado del Anexo 7
        /// </param>
        /// <param name="clave">Clave interna de la empresa identificacion del concepto</param>
        /// <param name="concepto">Descripcion del concepto</param>
        /// <param name="importeGravado">importe gravado</param>
        /// <param name="importeExento">importe exento</param>
        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento)
        {
            if (this._nomina.Percepciones == null)
            {
                this._nomina.Percepciones = new NominaPercepciones();
            }

            if (this._nomina.Percepciones.Percepcion == null)
            {
                this._nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            // Overtime and shares data stay null, so those child nodes are not emitted.
            this._nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion() { TipoPercepcion = tipoPercepcion, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), ImporteGravado = importeGravado, ImporteExento = importeExento, AccionesOTitulos = null, HorasExtra = null });
        }

        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, NominaPercepcionesPercepcionAccionesOTitulos accionesOTitulos, List<NominaPercepcionesPercepcionHorasExtra> horasExtras)
        {
            if (this._nomina.Percepciones == null)
            {
                this._nomina.Percepciones = new NominaPercepciones();
            }

            if (this._nomina.Percepciones.Percepcion == null)
            {
                this._nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            this._nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion() { TipoPercepcion = tipoPercepcion, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), ImporteGravado = importeGravado, ImporteExento = importeExento, AccionesOTitulos = accionesOTitulos, HorasExtra = horasExtras });
        }

        public void P06PercepcionesAgregarPercepcion(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento)
        {
            this.P06PercepcionesAgregarPercepcion(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento));
        }

        public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, decimal valorMercado, decimal precioAlOtorgarse)
        {
            if (this._nomina.Percepciones == null)
            {
                this._nomina.Percepciones = new NominaPercepciones();
            }

            if (this._nomina.Percepciones.Percepcion == null)
            {
                this._nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            this._nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion() { TipoPercepcion = tipoPercepcion, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), ImporteGravado = importeGravado, ImporteExento = importeExento, AccionesOTitulos = new NominaPercepcionesPercepcionAccionesOTitulos { ValorMercado = valorMercado, PrecioAlOtorgarse = precioAlOtorgarse }, HorasExtra = null });
        }
        
        public void P06PercepcionesAgregarPercepcionConAccionesOTitulos(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string valorMercado, string precioAlOtorgarse)
        {
            this.P06PercepcionesAgregarPercepcionConAccionesOTitulos(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), CGlobal.GetSafeDecimal(valorMercado), CGlobal.GetSafeDecimal(precioAlOtorgarse));
        }

        public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, decimal importeGravado, decimal importeExento, int dias, string tipoHoras, int horasExtras, decimal importePagado)
        {
            if (this._nomina.Percepciones == null)
            {
                this._nomina.Percepciones = new NominaPercepciones();
            }

            if (this._nomina.Percepciones.Percepcion == null)
            {
                this._nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            // Wraps a single overtime record. Use the list overload to supply several.
            this._nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion() { TipoPercepcion = tipoPercepcion, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), ImporteGravado = importeGravado, ImporteExento = importeExento, AccionesOTitulos = null, HorasExtra = new List<NominaPercepcionesPercepcionHorasExtra>() { new NominaPercepcionesPercepcionHorasExtra { Dias = dias, TipoHoras = tipoHoras, HorasExtra = horasExtras, ImportePagado = importePagado } } });
        }
        public void P06PercepcionesAgregarPercepcionConHorasExtras(string tipoPercepcion, string clave, string concepto, string importeGravado, string importeExento, string dias, string tipoHoras, string horasExtras, string importePagado)
        {
            // int.Parse throws FormatException or OverflowException on bad text, unlike the
            // decimal conversions here.
            this.P06PercepcionesAgregarPercepcionConHorasExtras(tipoPercepcion, clave, concepto, CGlobal.GetSafeDecimal(importeGravado), CGlobal.GetSafeDecimal(importeExento), int.Parse(dias), tipoHoras, int.Parse(horasExtras), CGlobal.GetSafeDecimal(importePagado));
        }
        #endregion

        #region P07JubilacionPensionRetiro

        public void P07JubilacionPensionRetiro(decimal? totalUnaExhibicion, decimal? totalParcialidad, decimal? montoDiario, decimal ingresoAcumulable, decimal ingresoNoAcumulable)
        {
            // Requires Percepciones to exist. Call P05Percepciones or P06 first, or this throws
            // NullReferenceException.
            if (this._nomina.Percepciones.JubilacionPensionRetiro == null)
            {
                this._nomina.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro();
            }

            this._nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = (decimal)(totalUnaExhibicion ?? 0);
            this._nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified = totalUnaExhibicion.HasValue;
            this._nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = (decimal)(totalParcialidad ?? 0);
            this._nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified = totalParcialidad.HasValue;
            this._nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = (decimal)(montoDiario ?? 0);
            this._nomina.Percepciones.JubilacionPensionRetiro.MontoDiarioSpecified = montoDiario.HasValue;
            this._nomina.Percepciones.JubilacionPensionRetiro.IngresoAcumulable = ingresoAcumulable;
            this._nomina.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable = ingresoNoAcumulable;
        }

        public void P07JubilacionPensionRetiro(string totalUnaExhibicion, string totalParcialidad, string montoDiario, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            this.P07JubilacionPensionRetiro(CGlobal.GetSafeDecimal(totalUnaExhibicion, true), CGlobal.GetSafeDecimal(totalParcialidad, true), CGlobal.GetSafeDecimal(montoDiario, true), CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable));
        }
        #endregion

        #region P08SeparacionIndemnizacion

        public void P08SeparacionIndemnizacion(decimal totalPagado, int numAniosServicio, decimal ultimoSueldoMensOrd, decimal ingresoAcumulable, decimal ingresoNoAcumulable)
        {
            // Requires Percepciones to exist. Call P05Percepciones or P06 first, or this throws
            // NullReferenceException.
            if (this._nomina.Percepciones.SeparacionIndemnizacion == null)
            {
                this._nomina.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion();
            }

            this._nomina.Percepciones.SeparacionIndemnizacion.TotalPagado = totalPagado;
            this._nomina.Percepciones.SeparacionIndemnizacion.NumAñosServicio = numAniosServicio;
            this._nomina.Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd = ultimoSueldoMensOrd;
            this._nomina.Percepciones.SeparacionIndemnizacion.IngresoAcumulable = ingresoAcumulable;
            this._nomina.Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable = ingresoNoAcumulable;
        }

        public void P08SeparacionIndemnizacion(string totalPagado, string numAniosServicio, string ultimoSueldoMensOrd, string ingresoAcumulable, string ingresoNoAcumulable)
        {
            // int.Parse throws on non-numeric or out-of-range years of service.
            this.P08SeparacionIndemnizacion(CGlobal.GetSafeDecimal(totalPagado), int.Parse(numAniosServicio), CGlobal.GetSafeDecimal(ultimoSueldoMensOrd), CGlobal.GetSafeDecimal(ingresoAcumulable), CGlobal.GetSafeDecimal(ingresoNoAcumulable));
        }
        #endregion

        #region P09Deducciones

        public void P09Deducciones(decimal? totalOtrasDeducciones, decimal? totalImpuestosRetenidos)
        {
            if (this._nomina.Deducciones == null)
            {
                this._nomina.Deducciones = new NominaDeducciones();
            }

            this._nomina.Deducciones.TotalOtrasDeducciones = (decimal)(totalOtrasDeducciones ?? 0);
            this._nomina.Deducciones.TotalOtrasDeduccionesSpecified = totalOtrasDeducciones.HasValue;
            this._nomina.Deducciones.TotalImpuestosRetenidos = (decimal)(totalImpuestosRetenidos ?? 0);
            this._nomina.Deducciones.TotalImpuestosRetenidosSpecified = totalImpuestosRetenidos.HasValue;
        }

        public void P09Deducciones(string totalOtrasDeducciones, string totalImpuestosRetenidos)
        {
            this.P09Deducciones(CGlobal.GetSafeDecimal(totalOtrasDeducciones, true), CGlobal.GetSafeDecimal(totalImpuestosRetenidos, true));
        }
        #endregion

        #region P09DeduccionesAgregarDeduccion
        public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, decimal importe)
        {
            if (this._nomina.Deducciones == null)
            {
                this._nomina.Deducciones = new NominaDeducciones();
            }

            if (this._nomina.Deducciones.Deduccion == null)
            {
                this._nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();
            }

            this._nomina.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion() { TipoDeduccion = tipoDeduccion, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), Importe = importe });
        }

        public void P09DeduccionesAgregarDeduccion(string tipoDeduccion, string clave, string concepto, string importe)
        {
            this.P09DeduccionesAgregarDeduccion(tipoDeduccion, clave, concepto, CGlobal.GetSafeDecimal(importe));
        }
        #endregion

        #region P10OtrosPagosAgregar
        /// <summary>
        /// Agrega otros conceptos de pagos al Nomina
        /// </summary>
        /// <param name="tipoOtroPago">
        /// 001	Reintegro de ISR pagado en exceso (siempre que no haya sido enterado al SAT). Tratándose de ajuste al subsidio para el empleo (siempre que no haya sido enterado al SAT). Reintegro de subsidio para el empleo por cambio de patrón o contratación de un trabajador que ya no cumple condiciones para este subsidio.
        /// 002	Subsidio para el empleo efectivamente entregado al trabajador
        /// 003	Viáticos
        /// 004	Aplicación de saldo a favor por compensación anual
        /// 005	Reintegro de ISR retenido en exceso de ejercicio anterior (siempre que no haya sido enterado al SAT)
        /// 999	Otros
        /// </param>
        /// <param name="clave">Clave interna de la empresa identificacion del concepto</param>
        /// <param name="concepto">Descripcion del concepto</param>
        /// <param name="importe">Monto efectivamente entregado en el concepto</param>
        public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, decimal importe)
        {
            if (this._nomina.OtrosPagos == null)
            {
                this._nomina.OtrosPagos = new List<NominaOtroPago>();
            }

            this._nomina.OtrosPagos.Add(new NominaOtroPago() { TipoOtroPago = tipoOtroPago, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), Importe = importe, SubsidioAlEmpleo = null, CompensacionSaldosAFavor = null });
            // Recomputed from every entry added so far, so it replaces any TotalOtrosPagos given
            // to P01Generales. Example: entries of 100 and 25.50 give 125.50. Specified is forced
            // on even if the sum is zero.
            this._nomina.TotalOtrosPagos = this._nomina.OtrosPagos.Sum(pago => pago.Importe);
            this._nomina.TotalOtrosPagosSpecified = true;
        }

        public void P10OtrosPagosAgregar(string tipoOtroPago, string clave, string concepto, string importe)
        {
            this.P10OtrosPagosAgregar(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe));
        }

        public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, decimal importe, decimal saldoAFavor, short anio, decimal remanenteSalFav)
        {
            if (this._nomina.OtrosPagos == null)
            {
                this._nomina.OtrosPagos = new List<NominaOtroPago>();
            }

            this._nomina.OtrosPagos.Add(new NominaOtroPago() { TipoOtroPago = tipoOtroPago, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), Importe = importe, SubsidioAlEmpleo = null, CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor() { SaldoAFavor = saldoAFavor, Año = anio, RemanenteSalFav = remanenteSalFav } });
            // Same rule as the plain overload: the total is always the sum of all other-payment
            // entries.
            this._nomina.TotalOtrosPagos = this._nomina.OtrosPagos.Sum(pago => pago.Importe);
            this._nomina.TotalOtrosPagosSpecified = true;
        }

        public void P10OtrosPagosAgregarConCompensacionSaldosAFavor(string tipoOtroPago, string clave, string concepto, string importe, string saldoAFavor, string anio, string remanenteSalFav)
        {
            // short.Parse throws on a year outside the short range or on non-numeric text.
            this.P10OtrosPagosAgregarConCompensacionSaldosAFavor(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(saldoAFavor), short.Parse(anio), CGlobal.GetSafeDecimal(remanenteSalFav));
        }

        public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, decimal importe, decimal subsidioCausado)
        {
            if (this._nomina.OtrosPagos == null)
            {
                this._nomina.OtrosPagos = new List<NominaOtroPago>();
            }

            this._nomina.OtrosPagos.Add(new NominaOtroPago() { TipoOtroPago = tipoOtroPago, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), Importe = importe, SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo() { SubsidioCausado = subsidioCausado }, CompensacionSaldosAFavor = null });
            // Same rule as the plain overload: the total is always the sum of all other-payment
            // entries.
            this._nomina.TotalOtrosPagos = this._nomina.OtrosPagos.Sum(pago => pago.Importe);
            this._nomina.TotalOtrosPagosSpecified = true;
        }

        public void P10OtrosPagosAgregarConSubsidioAlEmpleo(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado)
        {
            this.P10OtrosPagosAgregarConSubsidioAlEmpleo(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(subsidioCausado));
        }

        public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, decimal importe, decimal subsidioCausado, decimal compensacionSaldoAFavor, short compensacionAnio, decimal compensacionRemanenteSalFav)
        {
            if (this._nomina.OtrosPagos == null)
            {
                this._nomina.OtrosPagos = new List<NominaOtroPago>();
            }

            this._nomina.OtrosPagos.Add(new NominaOtroPago() { TipoOtroPago = tipoOtroPago, Clave = CGlobal.GetSafeString(clave), Concepto = CGlobal.GetSafeString(concepto), Importe = importe, SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo() { SubsidioCausado = subsidioCausado }, CompensacionSaldosAFavor = new NominaOtroPagoCompensacionSaldosAFavor() { SaldoAFavor = compensacionSaldoAFavor, Año = compensacionAnio, RemanenteSalFav = compensacionRemanenteSalFav } });
            // Same rule as the plain overload: the total is always the sum of all other-payment
            // entries.
            this._nomina.TotalOtrosPagos = this._nomina.OtrosPagos.Sum(pago => pago.Importe);
            this._nomina.TotalOtrosPagosSpecified = true;
        }

        public void P10OtrosPagosAgregarConSubsidioCompensacion(string tipoOtroPago, string clave, string concepto, string importe, string subsidioCausado, string compensacionSaldoAFavor, string compensacionAnio, string compensacionRemanenteSalFav)
        {
            // short.Parse throws on a year outside the short range or on non-numeric text.
            this.P10OtrosPagosAgregarConSubsidioCompensacion(tipoOtroPago, clave, concepto, CGlobal.GetSafeDecimal(importe), CGlobal.GetSafeDecimal(subsidioCausado), CGlobal.GetSafeDecimal(compensacionSaldoAFavor), short.Parse(compensacionAnio), CGlobal.GetSafeDecimal(compensacionRemanenteSalFav));
        }
        #endregion

        #region P11Incapacidades

        /// <summary>
        /// Si son incapacidades agrega las incapacidades al Nomina
        /// </summary>
        /// <param name="diasIcapacidad">Numero de dias de la incapacidad</param>
        /// <param name="importeMonetario">Monto inicial de la incapacidad</param>
        public void P11Incapacidades(int diasIcapacidad, string tipoIncapacidad, decimal? importeMonetario)
        {
            if (this._nomina.Incapacidades == null)
            {
                this._nomina.Incapacidades = new List<NominaIncapacidad>();
            }

            // A null amount is stored as 0 with Specified false, so it is not serialized.
            this._nomina.Incapacidades.Add(new NominaIncapacidad() { DiasIncapacidad = diasIcapacidad, TipoIncapacidad = tipoIncapacidad, ImporteMonetario = (decimal)(importeMonetario ?? 0), ImporteMonetarioSpecified = importeMonetario.HasValue});
        }

        public void P11Incapacidades(string diasIcapacidad, string tipoIncapacidad, string importeMonetario)
        {
            // int.Parse throws on non-numeric days. A null amount omits ImporteMonetario.
            this.P11Incapacidades(int.Parse(diasIcapacidad), tipoIncapacidad, CGlobal.GetSafeDecimal(importeMonetario, true));
        }
        #endregion

        /// <summary>
        /// Este método es interno no ocupa manipularlo, fue colocado aqui por comodidad solo para evitar la manual
        /// los datos del emisor y el receptor, por si ocurrian errores en el servidor del SAT al momento de calcular la cadena original.
        /// </summary>
        /// <param name="cfd"></param>
        private void SetValoreDefault(QuasaRo.Cfdv32.Comprobante cfd)
        {
            cfd.metodoDePago = "NA";
            cfd.Moneda = "MXN";
            cfd.TipoCambio = "1";
            // Example: percepciones 1000 and otros pagos 50 give subTotal 1050; with deducciones
            // 200, descuento is 200 and total is 850.
            cfd.subTotal = this._nomina.TotalPercepciones + this._nomina.TotalOtrosPagos;
            cfd.descuento = this._nomina.TotalDeducciones;
            cfd.descuentoSpecified = true;
            // Must stay equal to subTotal minus descuento, or the receipt's own totals stop adding
            // up.
            cfd.total = this._nomina.TotalPercepciones + this._nomina.TotalOtrosPagos - this._nomina.TotalDeducciones;
            cfd.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
            cfd.motivoDescuento = null;
            cfd.NumCtaPago = null;
            cfd.condicionesDePago = null;
            cfd.SerieFolioFiscalOrig = null;
            cfd.FechaFolioFiscalOrigSpecified = false;
            cfd.MontoFolioFiscalOrigSpecified = false;
            cfd.Emisor.DomicilioFiscal = null;
            cfd.Emisor.ExpedidoEn = null;
            cfd.Receptor.Domicilio = null;
            cfd.Conceptos = null;

            // The 3.2 receipt carries one concept of quantity 1 whose unit value and amount equal
            // subTotal. This keeps the concept sum consistent with the header.
            cfd.Conceptos = new ComprobanteConcepto[] { new ComprobanteConcepto() { cantidad = 1, descripcion = "Pago de nómina", importe = this._nomina.TotalPercepciones + this._nomina.TotalOtrosPagos, noIdentificacion = null, unidad = "ACT", valorUnitario = this._nomina.TotalPercepciones + this._nomina.TotalOtrosPagos } };
            cfd.Impuestos = new ComprobanteImpuestos();

            // With no individual deduction lines the whole Deducciones node is dropped, even if
            // P09Deducciones set totals.
            if (this._nomina.Deducciones == null || this._nomina.Deducciones.Deduccion == null || this._nomina.Deducciones.Deduccion.Count == 0)
            {
                this._nomina.TotalDeduccionesSpecified = false;
                this._nomina.Deducciones = null;
            }

            if (this._nomina.Percepciones?.Percepcion?.Count > 0)
            {
                string[] excluir = { "022", "023", "025", "039", "044" };

                // Lines whose TipoPercepcion is one of the excluded codes are left out of TotalSueldos.
                // Example: a line 001 with 800 taxed and 200 exempt, plus a line of type "022"
                // for 500, gives TotalSueldos 1000.
                var totalTexento = this._nomina.Percepciones.Percepcion.Where(percepcion => !excluir.Contains(percepcion.TipoPercepcion)).ToList();
                // Both the exempt and taxed amounts count, and this overwrites any TotalSueldos
                // passed to P05Percepciones.
                this._nomina.Percepciones.TotalSueldos = totalTexento.Sum(percepcion => percepcion.ImporteExento) + totalTexento.Sum(percepcion => percepcion.ImporteGravado);
            }
        }
    }
}
