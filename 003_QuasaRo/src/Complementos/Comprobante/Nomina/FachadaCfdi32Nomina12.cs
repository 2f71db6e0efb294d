using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using QuasaRo.Cfdv32;
using QuasaRo.Utilerias;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.Lector;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Validador;
using QuasaRo.WebServices.TimbradoCfdi;

namespace QuasaRo.Complementos.Comprobante.Nomina
{
    /// <summary>
    /// Fachada para generar un Comprobante Fiscal Digital por Internet
    /// </summary>
    public class FachadaCfdi32Nomina12
    {
        private Cfdv32.Comprobante _cfd = new Cfdv32.Comprobante();
        private Nomina _nomina = new Nomina();

        /// <summary>
        /// Acceso al CFD
        /// </summary>
        public Cfdv32.Comprobante Cfd
        {
            get { return _cfd; }
        }

        /// <summary>
        /// Mensaje de error
        /// </summary>
        public string MensajeError { get; set; }

        /// <summary>
        /// Cadena original del CFD
        /// </summary>
        public string CadenaOriginalCfd { get; set; }

        /// <summary>
        /// Sello digital del CFD
        /// </summary>
        public string SelloDigitalCfd { get; set; }

        /// <summary>
        /// Respuesta timbrado por el proveedor certificado
        /// </summary>
        public RespuestaTFD RespuestaTfd { get; private set; }

        /// <summary>
        /// Resumen del XML del CFD timbrado
        /// </summary>
        public ResumenCfdv32 ResumenCfdv32 { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public FachadaCfdi32Nomina12()
        {
            // Sets es-MX on the calling thread, so the Convert.ToDateTime and decimal parsing in
            // the string overloads use that culture's formats. The setting persists on the thread
            // after this object is gone.
            var culture = CultureInfo.CreateSpecificCulture("es-MX");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        private void CalcularDeducciones()
        {
            if (_nomina.Deducciones == null)
            {
                _nomina.Deducciones = new NominaDeducciones();
            }
            if (_nomina.Deducciones.Deduccion == null)
            {
                _nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();
            }

            // Type 002 is reported apart as taxes withheld, and every other type goes to other
            // deductions.
            var listOtrasDeducciones = _nomina.Deducciones.Deduccion.Where(a => a.TipoDeduccion != "002").ToList();
            if (listOtrasDeducciones.Count > 0)
            {
                _nomina.Deducciones.TotalOtrasDeducciones = decimal.Round(listOtrasDeducciones.Sum(a => a.Importe), 2);
                _nomina.Deducciones.TotalOtrasDeduccionesSpecified = true;
            }
            else
            {
                _nomina.Deducciones.TotalOtrasDeduccionesSpecified = false;
            }

            var listIsr = _nomina.Deducciones.Deduccion.Where(a => a.TipoDeduccion == "002").ToList();
            if (listIsr.Count > 0)
            {
                _nomina.Deducciones.TotalImpuestosRetenidos = decimal.Round(listIsr.Sum(a => a.Importe), 2);
                _nomina.Deducciones.TotalImpuestosRetenidosSpecified = true;
            }
            else
            {
                _nomina.Deducciones.TotalImpuestosRetenidosSpecified = false;
            }

            // A group with no items still holds 0 or its last total, so the sum stays valid. For
            // example, 1200.00 other plus 600.00 withheld gives 1800.00.
            _nomina.TotalDeducciones = decimal.Round(_nomina.Deducciones.TotalOtrasDeducciones + _nomina.Deducciones.TotalImpuestosRetenidos, 2);
            _nomina.TotalDeduccionesSpecified = true;

            // Invoice discount mirrors total deductions. CamposCalculados sets it again when the
            // invoice is closed.
            _cfd.descuento = decimal.Round(_nomina.TotalDeducciones, 2);
            _cfd.descuentoSpecified = true;
        }

        private void CalcularPercepciones()
        {
            // Every earning whose type is not one of the severance or pension keys counts as
            // salary. Each earning therefore falls in exactly one of the three groups.
            var listSueldos = _nomina.Percepciones.Percepcion.Where(a =>
                a.TipoPercepcion != "022" &&
                a.TipoPercepcion != "023" &&
                a.TipoPercepcion != "025" &&
                a.TipoPercepcion != "039" &&
                a.TipoPercepcion != "044").ToList();
            // A group with no items keeps its previous total and flag. Earnings are only ever
            // added, so a group that had items stays non-empty.
            if (listSueldos.Count > 0)
            {
                // Exempt plus taxed for the salary group. For example, 3000.00 exempt and 7000.00
                // taxed gives 10000.00.
                _nomina.Percepciones.TotalSueldos = decimal.Round(listSueldos.Sum(a => a.ImporteExento) + listSueldos.Sum(a => a.ImporteGravado), 2);
                _nomina.Percepciones.TotalSueldosSpecified = true;
            }

            // Types 022, 023 and 025 form the severance and indemnity group.
            var listIndemnizacion = _nomina.Percepciones.Percepcion.Where(a =>
                a.TipoPercepcion == "022" ||
                a.TipoPercepcion == "023" ||
                a.TipoPercepcion == "025").ToList();
            if (listIndemnizacion.Count > 0)
            {
                _nomina.Percepciones.TotalSeparacionIndemnizacion = decimal.Round(listIndemnizacion.Sum(a => a.ImporteExento) + listIndemnizacion.Sum(a => a.ImporteGravado), 2);
                _nomina.Percepciones.TotalSeparacionIndemnizacionSpecified = true;
            }

            // Types 039 and 044 form the retirement and pension group.
            var listPensiones = _nomina.Percepciones.Percepcion.Where(a =>
                a.TipoPercepcion == "039" ||
                a.TipoPercepcion == "044").ToList();
            if (listPensiones.Count > 0)
            {
                _nomina.Percepciones.TotalJubilacionPensionRetiro = decimal.Round(listPensiones.Sum(a => a.ImporteExento) + listPensiones.Sum(a => a.ImporteGravado), 2);
                _nomina.Percepciones.TotalJubilacionPensionRetiroSpecified = true;
            }

            // Taxed and exempt totals are taken over all earnings regardless of group.
            _nomina.Percepciones.TotalGravado = decimal.Round(_nomina.Percepciones.Percepcion.Sum(a => a.ImporteGravado), 2);
            _nomina.Percepciones.TotalExento = decimal.Round(_nomina.Percepciones.Percepcion.Sum(a => a.ImporteExento), 2);

            // The three groups split the earnings, so this equals TotalGravado + TotalExento. For
            // example, 10000.00 + 5000.00 + 0 gives 15000.00.
            _nomina.TotalPercepciones = decimal.Round(
                _nomina.Percepciones.TotalSueldos +
                _nomina.Percepciones.TotalSeparacionIndemnizacion +
                _nomina.Percepciones.TotalJubilacionPensionRetiro, 2
            );
            _nomina.TotalPercepcionesSpecified = true;
        }

        private void CamposCalculados()
        {
            // One concept always stands for the whole payment. Its unit value and amount are
            // earnings plus other payments, e.g. 15000.00 + 500.00 = 15500.00.
            _cfd.Conceptos = new ComprobanteConcepto[]
            {
                new ComprobanteConcepto
                {
                    cantidad = 1,
                    unidad = "ACT",
                    noIdentificacion = null,
                    descripcion = "Pago de nómina",
                    valorUnitario = decimal.Round(_nomina.TotalPercepciones + _nomina.TotalOtrosPagos, 2),
                    importe = decimal.Round(_nomina.TotalPercepciones + _nomina.TotalOtrosPagos, 2),
                    Items = null
                }
            };

            // With no deduction group, the null-conditional comparison is false, so discount and
            // total deductions are zeroed and left out of the XML.
            if (_nomina.Deducciones?.Deduccion.Count > 0)
            {
                _cfd.descuento = decimal.Round(_nomina.TotalDeducciones, 2);
                _cfd.descuentoSpecified = true;
            }
            else
            {
                _cfd.descuento = 0.00m;
                _cfd.descuentoSpecified = false;
                _nomina.TotalDeducciones = 0.00m;
                _nomina.TotalDeduccionesSpecified = false;
            }

            if (_nomina.Percepciones?.Percepcion.Count > 0)
            {
                _cfd.subTotal = decimal.Round(_nomina.TotalPercepciones + _nomina.TotalOtrosPagos, 2);
                // Net amount. For example, 15000.00 earnings + 500.00 other payments - 1800.00
                // deductions = 13700.00.
                _cfd.total = decimal.Round((_nomina.TotalPercepciones + _nomina.TotalOtrosPagos) - _nomina.TotalDeducciones, 2);
            }
            else
            {
                // Without earnings, total earnings are left out and the invoice total is 0.
                _nomina.TotalPercepciones = 0.00m;
                _nomina.TotalPercepcionesSpecified = false;
                _cfd.total = 0.00m;
            }
        }

        /// <summary>
        /// Obtiene la antiguedad del trabajador, este el periodo de tiempo comprendido entre la fecha inicio de la relacion laboral 
        /// y la fecha final del pago del recibo de nomina
        /// </summary>
        /// <param name="fechaInicioRelLaboral">Fecha inicio de relacion laboral del trabajador</param>
        /// <param name="fechaFinalPago">Fecha final del pago</param>
        /// <returns></returns>
        public string GetAntiguedad(DateTime fechaInicioRelLaboral, DateTime fechaFinalPago)
        {
            return NominaAntiguedad.CalculaAntiguedadEmpleado(fechaInicioRelLaboral, fechaFinalPago);
        }

        /// <summary>
        /// Paso 1. Datos generales del comprobante fiscal
        /// </summary>
        /// <param name="serie">Serie del comprobante asignada por el contribuyente emisor</param>
        /// <param name="folio">Folio del comprobante asignado por el contribuyente emisor</param>
        /// <param name="fechaEmision">Fecha y hora de emisión del comprobante</param>
        /// <param name="lugarExpedicion">Código postal del lugar de expedición del comprobante</param>
        public void P01CfdGenerales(string serie, string folio, string fechaEmision, string lugarExpedicion)
        {
            // Parses with the thread's es-MX culture set in the constructor. An unparseable string
            // throws FormatException.
            P01CfdGenerales(serie, folio, Convert.ToDateTime(fechaEmision), lugarExpedicion);
        }

        /// <summary>
        /// Paso 1. Datos generales del comprobante fiscal
        /// </summary>
        /// <param name="serie">Serie del comprobante asignada por el contribuyente emisor</param>
        /// <param name="folio">Folio del comprobante asignado por el contribuyente emisor</param>
        /// <param name="fechaEmision">Fecha y hora de emisión del comprobante</param>
        /// <param name="lugarExpedicion">Código postal del lugar de expedición del comprobante</param>
        public void P01CfdGenerales(string serie, string folio, DateTime fechaEmision, string lugarExpedicion)
        {
            _cfd.serie = CGlobal.GetSafeString(serie);
            _cfd.folio = CGlobal.GetSafeString(folio);
            _cfd.fecha = fechaEmision;
            // Payroll receipts are issued as a single payment in MXN, with type egreso and payment
            // method "NA". No taxes appear at the invoice level.
            _cfd.formaDePago = "En una sola exhibición";
            _cfd.condicionesDePago = null;
            _cfd.motivoDescuento = null;
            _cfd.TipoCambio = null;
            _cfd.Moneda = "MXN";
            _cfd.tipoDeComprobante = ComprobanteTipoDeComprobante.egreso;
            _cfd.metodoDePago = "NA";
            _cfd.LugarExpedicion = CGlobal.GetSafeCodigoPostal(lugarExpedicion);
            _cfd.NumCtaPago = null;
            _cfd.FolioFiscalOrig = null;
            _cfd.SerieFolioFiscalOrig = null;
            _cfd.FechaFolioFiscalOrigSpecified = false;
            _cfd.MontoFolioFiscalOrigSpecified = false;
            // An empty tax node with both totals left out of the XML.
            _cfd.Impuestos = new ComprobanteImpuestos();
            _cfd.Impuestos.Retenciones = null;
            _cfd.Impuestos.Traslados = null;
            _cfd.Impuestos.totalImpuestosRetenidosSpecified = false;
            _cfd.Impuestos.totalImpuestosTrasladadosSpecified = false;
        }

        /// <summary>
        /// Paso 2. Datos del emisor del comprobante fiscal
        /// </summary>
        /// <param name="rfc">RFC del emisor</param>
        /// <param name="nombre">Nombre, denominación o razón social del emisor</param>
        /// <param name="regimenFiscal">Clave del régimen del emisor (ver catálogo)</param>
        public void P02CfdEmisor(string rfc, string nombre, string regimenFiscal)
        {
            _cfd.Emisor = new ComprobanteEmisor();
            _cfd.Emisor.rfc = CGlobal.GetSafeString(rfc);
            _cfd.Emisor.nombre = CGlobal.GetSafeString(nombre);
            _cfd.Emisor.DomicilioFiscal = null;
            _cfd.Emisor.ExpedidoEn = null;

            // The issuer always carries exactly one tax regime.
            _cfd.Emisor.RegimenFiscal = new ComprobanteEmisorRegimenFiscal[]
            {
                new ComprobanteEmisorRegimenFiscal
                {
                    Regimen = CGlobal.GetSafeString(regimenFiscal)
                }
            };
        }

        /// <summary>
        /// Paso 3. Datos del receptor
        /// </summary>
        /// <param name="rfc">RFC del receptor</param>
        /// <param name="nombre">Nombre, denominación o razón social del receptor</param>
        public void P03CfdReceptor(string rfc, string nombre)
        {
            _cfd.Receptor = new ComprobanteReceptor();
            _cfd.Receptor.rfc = CGlobal.GetSafeString(rfc);
            _cfd.Receptor.nombre = CGlobal.GetSafeString(nombre);
            _cfd.Receptor.Domicilio = null;
        }

        /// <summary>
        /// Paso 4. Datos generales del recibo de nomina
        /// </summary>
        /// <param name="tipoNomina">Indica si la nomina es ordinaria (O) o extraordinaria (E).</param>
        /// <param name="fechaPago">Fecha del periodo del pago</param>
        /// <param name="fechaInicialPago">Fecha inicial del periodo de pago</param>
        /// <param name="fechaFinalPago">Fecha final de periodo de pago</param>
        /// <param name="numDiasPagados">Numero de dias pagados</param>
        public void P04NominaGenerales(string tipoNomina, string fechaPago, string fechaInicialPago, string fechaFinalPago, string numDiasPagados)
        {
            // Dates are parsed with the current culture. The day count goes through
            // CGlobal.GetSafeDecimal, and zero leads to derivation from the dates.
            P04NominaGenerales(tipoNomina, Convert.ToDateTime(fechaPago), Convert.ToDateTime(fechaInicialPago), Convert.ToDateTime(fechaFinalPago), CGlobal.GetSafeDecimal(numDiasPagados));
        }

        /// <summary>
        /// Paso 4. Datos generales del recibo de nomina
        /// </summary>
        /// <param name="tipoNomina">Indica si la nomina es ordinaria (O) o extraordinaria (E).</param>
        /// <param name="fechaPago">Fecha del periodo del pago</param>
        /// <param name="fechaInicialPago">Fecha inicial del periodo de pago</param>
        /// <param name="fechaFinalPago">Fecha final de periodo de pago</param>
        /// <param name="numDiasPagados">Numero de dias pagados</param>
        public void P04NominaGenerales(string tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados)
        {
            c_TipoNomina tipoNom = CGlobal.GetSafeEnumParse<c_TipoNomina>(tipoNomina);
            P04NominaGenerales(tipoNom, fechaPago, fechaInicialPago, fechaFinalPago, numDiasPagados);
        }

        /// <summary>
        /// Paso 4. Datos generales del recibo de nomina
        /// </summary>
        /// <param name="tipoNomina">Indica si la nomina es ordinaria (O) o extraordinaria (E).</param>
        /// <param name="fechaPago">Fecha del periodo del pago</param>
        /// <param name="fechaInicialPago">Fecha inicial del periodo de pago</param>
        /// <param name="fechaFinalPago">Fecha final de periodo de pago</param>
        /// <param name="numDiasPagados">Numero de dias pagados</param>
        public void P04NominaGenerales(c_TipoNomina tipoNomina, DateTime fechaPago, DateTime fechaInicialPago, DateTime fechaFinalPago, decimal numDiasPagados)
        {
            _nomina.TipoNomina = tipoNomina;
            _nomina.FechaPago = fechaPago;
            // Whole-day span between the two dates, with time of day ignored. For example, 1 to 15
            // of a month gives 14.
            var numDiasPagados2 = Math.Round((fechaFinalPago.Date - fechaInicialPago.Date).TotalDays, 2);
            if (numDiasPagados2 < 0)
            {
                // Rejects an inverted period before any payroll field is written, so the fields
                // stay unchanged on this error.
                throw new Exception("La fecha final de pago no debe ser menor a la fecha inicial de pago");
            }
            _nomina.FechaInicialPago = fechaInicialPago;
            _nomina.FechaFinalPago = fechaFinalPago;
            if (numDiasPagados == decimal.Zero)
            {
                // A zero day count means "derive it". The span is inclusive of both ends, so 1 to
                // 15 gives 14 + 1 = 15 days paid.
                _nomina.NumDiasPagados = (decimal)(numDiasPagados2 + 1);
            }
            else
            {
                _nomina.NumDiasPagados = numDiasPagados;
            }
        }

        /// <summary>
        /// Paso 5. Datos generales comunes de emisor de la nomina. Este complemento aplica 
        /// para patrones o empleadores del régimen de sueldo o de plataformas digitales.
        /// </summary>
        /// <param name="curp">CURP del emisor</param>
        /// <param name="registroPatronal">Registro patronal del emisor</param>
        /// <param name="rfcPatronOrigen">RFC del patrón relacionado con el empleado a partir de la última sustitución.</param>
        public void P05NominaEmisor(string curp, string registroPatronal, string rfcPatronOrigen)
        {
            _nomina.Emisor = new NominaEmisor();
            _nomina.Emisor.Curp = CGlobal.GetSafeString(curp);
            _nomina.Emisor.RegistroPatronal = CGlobal.GetSafeString(registroPatronal);
            _nomina.Emisor.RfcPatronOrigen = rfcPatronOrigen;
        }

        /// <summary>
        /// Paso 6. Datos específicos de emisor del recibo de nomina para entidades gubernamentales. Este complemento de nomina
        /// aplica para pagadores del estado
        /// </summary>
        /// <param name="origenRecurso"></param>
        /// <param name="montoRecursoPropio"></param>
        public void P06NominaEmisorEntidadSNCF(string origenRecurso, string montoRecursoPropio)
        {
            c_OrigenRecurso oRecurso = CGlobal.GetSafeEnumParse<c_OrigenRecurso>(origenRecurso);
            // The own-resource amount may be absent and is then left out of the XML.
            P06NominaEmisorEntidadSNCF(oRecurso, CGlobal.GetSafeDecimal(montoRecursoPropio, true));
        }

        /// <summary>
        /// Paso 6. Datos específicos de emisor del recibo de nomina para entidades gubernamentales. Este complemento de nomina
        /// aplica para pagadores del estado
        /// </summary>
        /// <param name="origenRecurso">Indica si el origen del recurso es propio o federal.</param>
        /// <param name="montoRecursoPropio">Monto del recurso propio</param>
        public void P06NominaEmisorEntidadSNCF(c_OrigenRecurso origenRecurso, decimal? montoRecursoPropio)
        {
            // This step can run without P05NominaEmisor, because the issuer node is created on
            // demand.
            if (_nomina.Emisor == null)
            {
                _nomina.Emisor = new NominaEmisor();
            }
            if (_nomina.Emisor.EntidadSNCF == null)
            {
                _nomina.Emisor.EntidadSNCF = new NominaEmisorEntidadSNCF();
            }
            _nomina.Emisor.EntidadSNCF.OrigenRecurso = origenRecurso;
            // A null amount becomes 0 and is left out of the XML through its Specified flag.
            _nomina.Emisor.EntidadSNCF.MontoRecursoPropio = montoRecursoPropio ?? 0;
            _nomina.Emisor.EntidadSNCF.MontoRecursoPropio = decimal.Round(_nomina.Emisor.EntidadSNCF.MontoRecursoPropio, 2);
            _nomina.Emisor.EntidadSNCF.MontoRecursoPropioSpecified = montoRecursoPropio != null;
        }

        /// <summary>
        /// Paso 7. Datos generales comunes del trabajador
        /// </summary>
        /// <param name="curp">CURP del trabajador</param>
        /// <param name="numSeguridadSocial">Número de seguridad social del trabajador</param>
        /// <param name="fechaInicioRelLaboral">Fecha de inicio de la relación laboral(Obligatorio para nominas ordinarias)</param>
        /// <param name="antiguedad">Antigüedad del trabajador en semanas (S), quincenas (Q), Meses (M) o Años (A) (Obligatorio para nominas ordinarias)</param>
        /// <param name="tipoContrato">Tipo de contrato (Obligatorio para nominas ordinarias)</param>
        /// <param name="sindizalizado">True - S, False - N (Opcional para nominas ordinarias)</param>
        /// <param name="tipoJornada">Tipo de jornada (Opcional para nominas ordinarias)</param>
        /// <param name="tipoRegimen">Tipo de regimen (Obligatorio para nominas ordinarias)</param>
        /// <param name="numEmpleado">Numero de empleado (Obligatorio para nominas ordinarias)</param>
        /// <param name="departamento">Departamento al que pertenece el empleado (Opcional para nominas ordinarias)</param>
        /// <param name="puesto">Puesto (Opcional para nominas ordinarias)</param>
        /// <param name="riesgoPuesto">Riesgo del puesto (Opcional para nominas ordinarias)</param>
        /// <param name="periodicidadPago">Periodicidad de pago (Obligatorio para nominas ordinarias)</param>
        /// <param name="banco">Banco (Opcional para nominas ordinarias)</param>
        /// <param name="cuentaBancaria">Cuenta bancaria (CLABE, 18 caracteres)</param>
        /// <param name="salarioBaseAcotApor">Salario base de cotización (Opcional para nominas ordinarias)</param>
        /// <param name="salarioDiarioIntegrado">Salario diario integrado (Opcional para nominas ordinarias)</param>
        /// <param name="claveEntFed">Clave de la entidad o estado donde el trabajador presta el servicio personal subordinado (Opcional para nominas ordinarias)</param>
        public void P07NominaReceptor(
            string curp,
            string numSeguridadSocial,
            string fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            string sindizalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            string salarioBaseAcotApor,
            string salarioDiarioIntegrado,
            string claveEntFed)
        {
            // Date, union flag and salaries are parsed as optional values, so blanks reach the
            // typed overload as null.
            P07NominaReceptor(
                curp,
                numSeguridadSocial,
                CGlobal.GetSafeDateTime(fechaInicioRelLaboral, true),
                antiguedad,
                tipoContrato,
                CGlobal.GetSafeBool(sindizalizado, true),
                tipoJornada,
                tipoRegimen,
                numEmpleado,
                departamento,
                puesto,
                riesgoPuesto,
                periodicidadPago,
                banco,
                cuentaBancaria,
                CGlobal.GetSafeDecimal(salarioBaseAcotApor, true),
                CGlobal.GetSafeDecimal(salarioDiarioIntegrado, true),
                claveEntFed);
        }

        /// <summary>
        /// Paso 7. Datos generales comunes del trabajador
        /// </summary>
        /// <param name="curp">CURP del trabajador</param>
        /// <param name="numSeguridadSocial">Número de seguridad social del trabajador</param>
        /// <param name="fechaInicioRelLaboral">Fecha de inicio de la relación laboral (solo obligatorio para nominas ordinarias)</param>
        /// <param name="antiguedad">Antigüedad del trabajador en semanas (S), quincenas (Q), Meses (M) o Años (A) (solo obligatorio para nominas ordinarias)</param>
        /// <param name="tipoContrato">Tipo de contrato (solo obligatorio para nominas ordinarias)</param>
        /// <param name="sindizalizado">True - S, False - N (solo obligatorio para nominas ordinarias)</param>
        /// <param name="tipoJornada">Tipo de jornada (solo obligatorio para nominas ordinarias)</param>
        /// <param name="tipoRegimen">Tipo de regimen (solo obligatorio para nominas ordinarias)</param>
        /// <param name="numEmpleado">Numero de empleado (solo obligatorio para nominas ordinarias)</param>
        /// <param name="departamento">Departamento al que pertenece el empleado</param>
        /// <param name="puesto">Puesto</param>
        /// <param name="riesgoPuesto">Riesgo del puesto (solo obligatorio para nominas ordinarias)</param>
        /// <param name="periodicidadPago">Periodicidad de pago (solo obligatorio para nominas ordinarias)</param>
        /// <param name="banco">Clave del banco</param>
        /// <param name="cuentaBancaria">Cuenta bancaria (CLABE, 18 caracteres)</param>
        /// <param name="salarioBaseAcotApor">Salario base de cotización</param>
        /// <param name="salarioDiarioIntegrado">Salario diario integrado</param>
        /// <param name="claveEntFed">Clave de la entidad o estado donde el trabajador presta el servicio personal subordinado</param>
        public void P07NominaReceptor(
            string curp,
            string numSeguridadSocial,
            DateTime? fechaInicioRelLaboral,
            string antiguedad,
            string tipoContrato,
            bool? sindizalizado,
            string tipoJornada,
            string tipoRegimen,
            string numEmpleado,
            string departamento,
            string puesto,
            string riesgoPuesto,
            string periodicidadPago,
            string banco,
            string cuentaBancaria,
            decimal? salarioBaseAcotApor,
            decimal? salarioDiarioIntegrado,
            string claveEntFed)
        {
            _nomina.Receptor = new NominaReceptor();
            _nomina.Receptor.Curp = CGlobal.GetSafeString(curp);
            _nomina.Receptor.NumSeguridadSocial = CGlobal.GetSafeString(numSeguridadSocial);
            // DateTime.Now is only a filler value. With the Specified flag false, XmlSerializer
            // leaves the attribute out.
            _nomina.Receptor.FechaInicioRelLaboral = fechaInicioRelLaboral ?? DateTime.Now;
            _nomina.Receptor.FechaInicioRelLaboralSpecified = fechaInicioRelLaboral != null;
            _nomina.Receptor.Antigüedad = CGlobal.GetSafeString(antiguedad);
            if (string.IsNullOrEmpty(_nomina.Receptor.Antigüedad) && fechaInicioRelLaboral != null)
            {
                // Derives seniority up to the end of the pay period. P04NominaGenerales must run
                // before this step, or FechaFinalPago is still its default value.
                _nomina.Receptor.Antigüedad = GetAntiguedad(fechaInicioRelLaboral.Value, _nomina.FechaFinalPago);
            }
            _nomina.Receptor.TipoContrato = CGlobal.GetSafeString(tipoContrato);
            if (sindizalizado != null)
            {
                // Maps the boolean onto the schema's Sí/No values. Null leaves the union-member
                // attribute out.
                _nomina.Receptor.Sindicalizado = sindizalizado.Value ? NominaReceptorSindicalizado.Sí : NominaReceptorSindicalizado.No;
                _nomina.Receptor.SindicalizadoSpecified = true;
            }
            else
            {
                _nomina.Receptor.SalarioDiarioIntegradoSpecified = false;
            }
            _nomina.Receptor.TipoJornada = CGlobal.GetSafeString(tipoJornada);
            // The flag follows the raw argument as well, so only null leaves the work shift out.
            _nomina.Receptor.TipoJornadaSpecified = tipoJornada != null;
            _nomina.Receptor.TipoRegimen = CGlobal.GetSafeString(tipoRegimen);
            _nomina.Receptor.NumEmpleado = CGlobal.GetSafeString(numEmpleado);
            _nomina.Receptor.Departamento = CGlobal.GetSafeString(departamento);
            _nomina.Receptor.Puesto = CGlobal.GetSafeString(puesto);
            _nomina.Receptor.RiesgoPuesto = CGlobal.GetSafeString(riesgoPuesto);
            _nomina.Receptor.RiesgoPuestoSpecified = (_nomina.Receptor.RiesgoPuesto != null);
            _nomina.Receptor.PeriodicidadPago = CGlobal.GetSafeString(periodicidadPago);
            // Extraordinary payroll always gets periodicity "99", overriding whatever was passed.
            // This also depends on P04NominaGenerales having set TipoNomina first.
            if (_nomina.TipoNomina == c_TipoNomina.E)
            {
                _nomina.Receptor.PeriodicidadPago = "99";
            }
            _nomina.Receptor.Banco = CGlobal.GetSafeString(banco);
            // The flag follows the raw argument, not the cleaned value, so an empty string still
            // marks the bank as present.
            _nomina.Receptor.BancoSpecified = (banco != null);
            _nomina.Receptor.CuentaBancaria = CGlobal.GetSafeString(cuentaBancaria);
            // An 18-character account clears the bank key and its flag, so Banco is emitted only
            // for other account lengths.
            if ((_nomina.Receptor.CuentaBancaria != null) && (_nomina.Receptor.CuentaBancaria.Length == 18))
            {
                _nomina.Receptor.Banco = null;
                _nomina.Receptor.BancoSpecified = false;
            }
            // Nullable amounts follow one pattern here and in P10: null becomes 0 rounded to two
            // decimals, and the Specified flag records whether a value was given.
            _nomina.Receptor.SalarioBaseCotApor = salarioBaseAcotApor ?? 0;
            _nomina.Receptor.SalarioBaseCotApor = decimal.Round(_nomina.Receptor.SalarioBaseCotApor, 2);
            _nomina.Receptor.SalarioBaseCotAporSpecified = salarioBaseAcotApor != null;
            _nomina.Receptor.SalarioDiarioIntegrado = salarioDiarioIntegrado ?? 0;
            _nomina.Receptor.SalarioDiarioIntegrado = decimal.Round(_nomina.Receptor.SalarioDiarioIntegrado, 2);
            _nomina.Receptor.SalarioDiarioIntegradoSpecified = salarioDiarioIntegrado != null;
            _nomina.Receptor.ClaveEntFed = CGlobal.GetSafeString(claveEntFed);
        }

        /// <summary>
        /// Paso 8. Datos de trabajadores subcontratados. Este complemento de nomina aplica para empresas prestadoras de servicios
        /// companies and cooperatives supplying the staff.
        /// </summary>
        /// <param name="rfcLabora">RFC de la persona moral o fisica que emplea y paga los servicios subcontratados</param>
        /// <param name="porcentajeTiempo">Expresa el  porcentaje de tiempo en decimal de la jornada realizada bajo
        /// el esquema de subcontratación.</param>
        public void P08NominaReceptorSubContratacion(
            string rfcLabora,
            string porcentajeTiempo)
        {
            P08NominaReceptorSubContratacion(
            rfcLabora,
            CGlobal.GetSafeDecimal(porcentajeTiempo));
        }

        /// <summary>
        /// Paso 8. Datos de trabajadores subcontratados. Este complemento de nomina aplica para empresas prestadoras de servicios
        /// companies and cooperatives supplying the staff.
        /// </summary>
        /// <param name="rfcLabora">RFC de la persona moral o fisica que emplea y paga los servicios subcontratados</param>
        /// <param name="porcentajeTiempo">Expresa el  porcentaje de tiempo en decimal de la jornada realizada bajo
        /// el esquema de subcontratación</param>
        public void P08NominaReceptorSubContratacion(
            string rfcLabora,
            decimal porcentajeTiempo)
        {
            // Subcontracting can be added before P07NominaReceptor. That step later replaces the
            // whole receptor node, which drops any entries added here first.
            if (_nomina.Receptor == null)
            {
                _nomina.Receptor = new NominaReceptor();
            }
            if (_nomina.Receptor.SubContratacion == null)
            {
                _nomina.Receptor.SubContratacion = new List<NominaReceptorSubContratacion>();
            }

            _nomina.Receptor.SubContratacion.Add(new NominaReceptorSubContratacion
            {
                RfcLabora = CGlobal.GetSafeString(rfcLabora),
                PorcentajeTiempo = CGlobal.GetSafeDecimal(porcentajeTiempo, 3)
            });
        }

        /// <summary>
        /// Paso 9. Agregar percepciones al recibo de nomina
        /// </summary>
        /// <param name="tipoPercepcion">Clave agrupadora para identificar cada una de las percepciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la percepción</param>
        /// <param name="importeGravado">Monto total del pago gravado</param>
        /// <param name="importeExento">Monto total del pago texento</param>
        public void P09NominaPercepcionesAgregar(
            string tipoPercepcion,
            string clave,
            string concepto,
            string importeGravado,
            string importeExento)
        {
            P09NominaPercepcionesAgregar(
                tipoPercepcion,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importeGravado),
                CGlobal.GetSafeDecimal(importeExento));
        }

        /// <summary>
        /// Paso 9. Agregar percepciones al recibo de nomina
        /// </summary>
        /// <param name="tipoPercepcion">Clave agrupadora para identificar cada una de las percepciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la percepción</param>
        /// <param name="importeGravado">Monto total del pago gravado</param>
        /// <param name="importeExento">Monto total del pago texento</param>
        public void P09NominaPercepcionesAgregar(
            string tipoPercepcion,
            string clave,
            string concepto,
            decimal importeGravado,
            decimal importeExento)
        {
            if (_nomina.Percepciones == null)
            {
                _nomina.Percepciones = new NominaPercepciones();
            }
            if (_nomina.Percepciones.Percepcion == null)
            {
                _nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            _nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
            {
                TipoPercepcion = CGlobal.GetSafeString(tipoPercepcion),
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = decimal.Round(importeGravado, 2),
                ImporteExento = decimal.Round(importeExento, 2)
            });

            // Recomputes every earning total from the whole list, so adding the same earning twice
            // counts it twice.
            CalcularPercepciones();
        }

        /// <summary>
        /// Paso 9. Agregar percepciones al recibo de nomina
        /// </summary>
        /// <param name="tipoPercepcion">Clave agrupadora para identificar cada una de las percepciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la percepción</param>
        /// <param name="importeGravado">Monto total del pago gravado</param>
        /// <param name="importeExento">Monto total del pago texento</param>
        /// <param name="valorMercado">Precio de las acciones en el mercado al momento del otorgamiento</param>
        /// <param name="precioAlOtorgarse">Precio determinado al trabajador</param>
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(
            string tipoPercepcion,
            string clave,
            string concepto,
            string importeGravado,
            string importeExento,
            string valorMercado,
            string precioAlOtorgarse)
        {
            P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(
                tipoPercepcion,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importeGravado),
                CGlobal.GetSafeDecimal(importeExento),
                CGlobal.GetSafeDecimal(valorMercado),
                CGlobal.GetSafeDecimal(precioAlOtorgarse));
        }

        /// <summary>
        /// Paso 9. Agregar percepciones al recibo de nomina
        /// </summary>
        /// <param name="tipoPercepcion">Clave agrupadora para identificar cada una de las percepciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la percepción</param>
        /// <param name="importeGravado">Monto total del pago gravado</param>
        /// <param name="importeExento">Monto total del pago texento</param>
        /// <param name="valorMercado">Precio de las acciones en el mercado al momento del otorgamiento</param>
        /// <param name="precioAlOtorgarse">Precio determinado al trabajador</param>
        public void P09NominaPercepcionesAgregarPercepcionConAccionesOTitulos(
            string tipoPercepcion,
            string clave,
            string concepto,
            decimal importeGravado,
            decimal importeExento,
            decimal valorMercado,
            decimal precioAlOtorgarse)
        {
            if (_nomina.Percepciones == null)
            {
                _nomina.Percepciones = new NominaPercepciones();
            }
            if (_nomina.Percepciones.Percepcion == null)
            {
                _nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            _nomina.Percepciones.Percepcion.Add(new NominaPercepcionesPercepcion
            {
                TipoPercepcion = tipoPercepcion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                ImporteGravado = decimal.Round(importeGravado, 2),
                ImporteExento = decimal.Round(importeExento, 2),
                AccionesOTitulos = new NominaPercepcionesPercepcionAccionesOTitulos
                {
                    ValorMercado = valorMercado,
                    PrecioAlOtorgarse = precioAlOtorgarse
                },
                HorasExtra = null
            });

            CalcularPercepciones();
        }

        /// <summary>
        /// Paso 9. Agregar percepciones al recibo de nomina
        /// </summary>
        /// <param name="tipoPercepcion">Clave agrupadora para identificar cada una de las percepciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la percepción</param>
        /// <param name="importeGravado">Monto total del pago gravado</param>
        /// <param name="importeExento">Monto total del pago texento</param>
        /// <param name="dias">Numero de dias con horas extras trabajadas</param>
        /// <param name="tipoHoras">Tipo de horas: Dobles(01), Triples(02), Simples(03)</param>
        /// <param name="horasExtras">Numero de horas extras</param>
        /// <param name="importePagado">Monto total pagado</param>
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(
            string tipoPercepcion,
            string clave,
            string concepto,
            string importeGravado,
            string importeExento,
            string dias,
            string tipoHoras,
            string horasExtras,
            string importePagado)
        {
            // int.Parse throws on empty or non-numeric day and hour counts, unlike the amount
            // parsing.
            P09NominaPercepcionesAgregarPercepcionConHorasExtras(
                tipoPercepcion,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importeGravado),
                CGlobal.GetSafeDecimal(importeExento),
                int.Parse(dias),
                tipoHoras,
                int.Parse(horasExtras),
                CGlobal.GetSafeDecimal(importePagado));
        }

        /// <summary>
        /// Paso 9. Agregar percepciones al recibo de nomina
        /// </summary>
        /// <param name="tipoPercepcion">Clave agrupadora para identificar cada una de las percepciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la percepción</param>
        /// <param name="importeGravado">Monto total del pago gravado</param>
        /// <param name="importeExento">Monto total del pago texento</param>
        /// <param name="dias">Numero de dias con horas extras trabajadas</param>
        /// <param name="tipoHoras">Tipo de horas: Dobles(01), Triples(02), Simples(03)</param>
        /// <param name="horasExtras">Numero de horas extras</param>
        /// <param name="importePagado">Monto total pagado</param>
        public void P09NominaPercepcionesAgregarPercepcionConHorasExtras(
            string tipoPercepcion,
            string clave,
            string concepto,
            decimal importeGravado,
            decimal importeExento,
            int dias,
            string tipoHoras,
            int horasExtras,
            decimal importePagado)
        {
            if (_nomina.Percepciones == null)
            {
                _nomina.Percepciones = new NominaPercepciones();
            }
            if (_nomina.Percepciones.Percepcion == null)
            {
                _nomina.Percepciones.Percepcion = new List<NominaPercepcionesPercepcion>();
            }

            // Overtime is grouped under an existing earning with the same type and key. Its
            // amounts are not changed, and only the new overtime detail is added.
            var percepcion = _nomina.Percepciones.Percepcion.FirstOrDefault(a => a.TipoPercepcion == tipoPercepcion && a.Clave == clave);
            if (percepcion == null)
            {
                percepcion = new NominaPercepcionesPercepcion();
                percepcion.TipoPercepcion = CGlobal.GetSafeString(tipoPercepcion);
                percepcion.Clave = CGlobal.GetSafeString(clave);
                percepcion.Concepto = CGlobal.GetSafeString(concepto);
                percepcion.ImporteGravado = decimal.Round(importeGravado, 2);
                percepcion.ImporteExento = decimal.Round(importeExento, 2);
                // A new earning is created only when no match exists, using the amounts passed on
                // this call.
                _nomina.Percepciones.Percepcion.Add(percepcion);
            }

            if (percepcion.HorasExtra == null)
            {
                percepcion.HorasExtra = new List<NominaPercepcionesPercepcionHorasExtra>();
            }

            var horas = new NominaPercepcionesPercepcionHorasExtra();
            horas.Dias = dias;
            horas.TipoHoras = CGlobal.GetSafeString(tipoHoras);
            horas.HorasExtra = horasExtras;
            horas.ImportePagado = decimal.Round(importePagado, 2);

            percepcion.HorasExtra.Add(horas);

            // Totals are recomputed over the full list after every addition, so call order among
            // the P09 methods does not matter.
            CalcularPercepciones();
        }

        /// <summary>
        /// Paso 10. Percepciones por jubilacion pension o retiro
        /// </summary>
        /// <param name="totalUnaExhibicion">Total en una exhibicion</param>
        /// <param name="totalParcialidad">Total por parcialidad</param>
        /// <param name="montoDiario">Monto diario</param>
        /// <param name="ingresoAcumulable">Ingreso acumulable</param>
        /// <param name="ingresoNoAcumulable">ingreso no acumulable</param>
        public void P10NominaJubilacionPensionRetiro(
            string totalUnaExhibicion,
            string totalParcialidad,
            string montoDiario,
            string ingresoAcumulable,
            string ingresoNoAcumulable)
        {
            // The first three amounts may be absent and pass through as null. The income amounts
            // are always parsed.
            P10NominaJubilacionPensionRetiro(
                CGlobal.GetSafeDecimal(totalUnaExhibicion, true),
                CGlobal.GetSafeDecimal(totalParcialidad, true),
                CGlobal.GetSafeDecimal(montoDiario, true),
                CGlobal.GetSafeDecimal(ingresoAcumulable),
                CGlobal.GetSafeDecimal(ingresoNoAcumulable));
        }

        /// <summary>
        /// Paso 10. Percepciones por jubilacion pension o retiro
        /// </summary>
        /// <param name="totalUnaExhibicion">Total en una exhibicion</param>
        /// <param name="totalParcialidad">Total por parcialidad</param>
        /// <param name="montoDiario">Monto diario</param>
        /// <param name="ingresoAcumulable">Ingreso acumulable</param>
        /// <param name="ingresoNoAcumulable">ingreso no acumulable</param>
        public void P10NominaJubilacionPensionRetiro(
            decimal? totalUnaExhibicion,
            decimal? totalParcialidad,
            decimal? montoDiario,
            decimal ingresoAcumulable,
            decimal ingresoNoAcumulable)
        {
            // Requires at least one earning added first, because Percepciones is not created here.
            if (_nomina.Percepciones.JubilacionPensionRetiro == null)
            {
                _nomina.Percepciones.JubilacionPensionRetiro = new NominaPercepcionesJubilacionPensionRetiro();
            }
            _nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = totalUnaExhibicion ?? 0;
            _nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion = decimal.Round(_nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicion, 2);
            _nomina.Percepciones.JubilacionPensionRetiro.TotalUnaExhibicionSpecified = totalUnaExhibicion != null;
            _nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = totalParcialidad ?? 0;
            _nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad = decimal.Round(_nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidad, 2);
            _nomina.Percepciones.JubilacionPensionRetiro.TotalParcialidadSpecified = totalParcialidad != null;
            _nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = montoDiario ?? 0;
            _nomina.Percepciones.JubilacionPensionRetiro.MontoDiario = decimal.Round(_nomina.Percepciones.JubilacionPensionRetiro.MontoDiario, 2);
            _nomina.Percepciones.JubilacionPensionRetiro.MontoDiarioSpecified = montoDiario != null;
            _nomina.Percepciones.JubilacionPensionRetiro.IngresoAcumulable = decimal.Round(ingresoAcumulable, 2);
            _nomina.Percepciones.JubilacionPensionRetiro.IngresoNoAcumulable = decimal.Round(ingresoNoAcumulable, 2);
        }

        /// <summary>
        /// Paso 11. Percepcion por separacion o indeminizacion
        /// </summary>
        /// <param name="totalPagado">Monto total del o los pagos</param>
        /// <param name="numAniosServicio">Numero de años de servicio</param>
        /// <param name="ultimoSueldoMensOrd">Ultimo sueldo base</param>
        /// <param name="ingresoAcumulable">Ingreso acumulable</param>
        /// <param name="ingresoNoAcumulable">Ingreso no acumulable</param>
        public void P11NominaSeparacionIndemnizacion(
            string totalPagado,
            string numAniosServicio,
            string ultimoSueldoMensOrd,
            string ingresoAcumulable,
            string ingresoNoAcumulable)
        {
            // int.Parse throws when years of service is empty or not numeric.
            P11NominaSeparacionIndemnizacion(
                CGlobal.GetSafeDecimal(totalPagado),
                int.Parse(numAniosServicio),
                CGlobal.GetSafeDecimal(ultimoSueldoMensOrd),
                CGlobal.GetSafeDecimal(ingresoAcumulable),
                CGlobal.GetSafeDecimal(ingresoNoAcumulable));
        }

        /// <summary>
        /// Paso 11. Percepcion por separacion o indeminizacion
        /// </summary>
        /// <param name="totalPagado">Monto total del o los pagos</param>
        /// <param name="numAniosServicio">Numero de años de servicio</param>
        /// <param name="ultimoSueldoMensOrd">Ultimo sueldo base</param>
        /// <param name="ingresoAcumulable">Ingreso acumulable</param>
        /// <param name="ingresoNoAcumulable">Ingreso no acumulable</param>
        public void P11NominaSeparacionIndemnizacion(
            decimal totalPagado,
            int numAniosServicio,
            decimal ultimoSueldoMensOrd,
            decimal ingresoAcumulable,
            decimal ingresoNoAcumulable)
        {
            // Same requirement as P10: an earning must already exist so Percepciones is not null.
            if (_nomina.Percepciones.SeparacionIndemnizacion == null)
            {
                _nomina.Percepciones.SeparacionIndemnizacion = new NominaPercepcionesSeparacionIndemnizacion();
            }
            _nomina.Percepciones.SeparacionIndemnizacion.TotalPagado = decimal.Round(totalPagado, 2);
            _nomina.Percepciones.SeparacionIndemnizacion.NumAñosServicio = numAniosServicio;
            _nomina.Percepciones.SeparacionIndemnizacion.UltimoSueldoMensOrd = decimal.Round(ultimoSueldoMensOrd, 2);
            _nomina.Percepciones.SeparacionIndemnizacion.IngresoAcumulable = decimal.Round(ingresoAcumulable, 2);
            _nomina.Percepciones.SeparacionIndemnizacion.IngresoNoAcumulable = decimal.Round(ingresoNoAcumulable, 2);
        }

        /// <summary>
        /// Paso 12. Agregar deducciones
        /// </summary>
        /// <param name="tipoDeduccion">Clave agrupadora para identificar cada una de las deducciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la deducción</param>
        /// <param name="importe">Importe de la deducción</param>
        public void P12NominaDeduccionesAgregarDeduccion(
            string tipoDeduccion,
            string clave,
            string concepto,
            string importe)
        {
            P12NominaDeduccionesAgregarDeduccion(
                tipoDeduccion,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Paso 12. Agregar deducciones
        /// </summary>
        /// <param name="tipoDeduccion">Clave agrupadora para identificar cada una de las deducciones incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto de la deducción</param>
        /// <param name="importe">Importe de la deducción</param>
        public void P12NominaDeduccionesAgregarDeduccion(
            string tipoDeduccion,
            string clave,
            string concepto,
            decimal importe)
        {
            if (_nomina.Deducciones == null)
            {
                _nomina.Deducciones = new NominaDeducciones();
            }
            if (_nomina.Deducciones.Deduccion == null)
            {
                _nomina.Deducciones.Deduccion = new List<NominaDeduccionesDeduccion>();
            }

            _nomina.Deducciones.Deduccion.Add(new NominaDeduccionesDeduccion
            {
                TipoDeduccion = tipoDeduccion,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = decimal.Round(importe, 2)
            });

            // Deduction totals and the invoice discount are rebuilt from the full list after each
            // addition.
            CalcularDeducciones();
        }

        /// <summary>
        /// Paso 13. Agregar otros pagos
        /// </summary>
        /// <param name="tipoOtroPago">Clave agrupadora para identificar cada uno de los otros pagos incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto del Otro Pago</param>
        /// <param name="importe">Importe del otro pago</param>
        public void P13NominaOtrosPagosAgregar(
            string tipoOtroPago,
            string clave,
            string concepto,
            string importe)
        {
            P13NominaOtrosPagosAgregar(
                tipoOtroPago,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importe));
        }

        /// <summary>
        /// Paso 13. Agregar otros pagos
        /// </summary>
        /// <param name="tipoOtroPago">Clave agrupadora para identificar cada uno de los otros pagos incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto del Otro Pago</param>
        /// <param name="importe">Importe del otro pago</param>
        public void P13NominaOtrosPagosAgregar(
            string tipoOtroPago,
            string clave,
            string concepto,
            decimal importe)
        {
            if (_nomina.OtrosPagos == null)
            {
                _nomina.OtrosPagos = new List<NominaOtroPago>();
            }

            _nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = decimal.Round(importe, 2),
                SubsidioAlEmpleo = null,
                CompensacionSaldosAFavor = null
            });

            // Recomputed from the whole list after each addition. For example, 300.00 and 200.00
            // give 500.00.
            _nomina.TotalOtrosPagos = decimal.Round(_nomina.OtrosPagos.Sum(a => a.Importe), 2);
            _nomina.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Paso 14. Agregar otros pagos consistentes en subsidio al empleo
        /// </summary>
        /// <param name="tipoOtroPago">Clave agrupadora para identificar cada uno de los otros pagos incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto del Otro Pago</param>
        /// <param name="importe">Importe del otro pago</param>
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(
            string tipoOtroPago,
            string clave,
            string concepto,
            string importe,
            string subsidioCausado)
        {
            P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(
                tipoOtroPago,
                clave,
                concepto,
                CGlobal.GetSafeDecimal(importe),
                CGlobal.GetSafeDecimal(subsidioCausado));
        }

        /// <summary>
        /// Paso 14. Agregar otros pagos consistentes en subsidio al empleo
        /// </summary>
        /// <param name="tipoOtroPago">Clave agrupadora para identificar cada uno de los otros pagos incluidas en el CFDI</param>
        /// <param name="clave">Codigo interno o clave del concepto</param>
        /// <param name="concepto">Descripción o concepto del Otro Pago</param>
        /// <param name="importe">Importe del otro pago</param>
        public void P14NominaOtrosPagosAgregarConSubsidioAlEmpleo(
            string tipoOtroPago,
            string clave,
            string concepto,
            decimal importe,
            decimal subsidioCausado)
        {
            if (_nomina.OtrosPagos == null)
            {
                _nomina.OtrosPagos = new List<NominaOtroPago>();
            }

            _nomina.OtrosPagos.Add(new NominaOtroPago
            {
                TipoOtroPago = tipoOtroPago,
                Clave = CGlobal.GetSafeString(clave),
                Concepto = CGlobal.GetSafeString(concepto),
                Importe = decimal.Round(importe, 2),
                SubsidioAlEmpleo = new NominaOtroPagoSubsidioAlEmpleo
                {
                    SubsidioCausado = decimal.Round(subsidioCausado, 2)
                },
                CompensacionSaldosAFavor = null
            });

            // Same recomputation as P13. The subsidy amount itself does not enter the total, only
            // Importe does.
            _nomina.TotalOtrosPagos = decimal.Round(_nomina.OtrosPagos.Sum(a => a.Importe), 2);
            _nomina.TotalOtrosPagosSpecified = true;
        }

        /// <summary>
        /// Paso 15. Agregar incapacidades
        /// </summary>
        /// <param name="diasIcapacidad">Número de días enteros que el trabajador se incapacitó.</param>
        /// <param name="tipoIncapacidad">Clave del tipo de incapacidad.</param>
        /// <param name="importeMonetario">Importe monetario de la incapacidad. Solo se llena cuando la incapacidad es en dinero.</param>
        public void P15NominaIncapacidades(
            string diasIcapacidad,
            string tipoIncapacidad,
            string importeMonetario)
        {
            // int.Parse throws when the day count is empty or not numeric.
            P15NominaIncapacidades(
                int.Parse(diasIcapacidad),
                tipoIncapacidad,
                CGlobal.GetSafeDecimal(importeMonetario, true));
        }

        /// <summary>
        /// Paso 15. Agregar incapacidades
        /// </summary>
        /// <param name="diasIcapacidad">Número de días enteros que el trabajador se incapacitó.</param>
        /// <param name="tipoIncapacidad">Clave del tipo de incapacidad.</param>
        /// <param name="importeMonetario">Importe monetario de la incapacidad. Solo se llena cuando la incapacidad es en dinero.</param>
        public void P15NominaIncapacidades(
            int diasIcapacidad,
            string tipoIncapacidad,
            decimal? importeMonetario)
        {
            if (_nomina.Incapacidades == null)
            {
                _nomina.Incapacidades = new List<NominaIncapacidad>();
            }

            // Without a monetary amount the value stays 0 and its flag is false, so only
            // money-based disabilities carry an amount.
            var monetario = default(decimal);
            if (importeMonetario.HasValue)
            {
                monetario = decimal.Round(importeMonetario.Value, 2);
            }

            _nomina.Incapacidades.Add(new NominaIncapacidad
            {
                DiasIncapacidad = diasIcapacidad,
                TipoIncapacidad = tipoIncapacidad,
                ImporteMonetario = monetario,
                ImporteMonetarioSpecified = importeMonetario.HasValue
            });
        }

        /// <summary>
        /// Paso 20. Cargar los datos generales del CFD como numero de certificado  y el certificado
        /// </summary>
        /// <param name="rutaCertificado">Ruta del certificado</param>
        /// <returns>True si fue exitoso el procesamiento, false si hubo errores de lo contrario</returns>
        public bool P20DatosGenerales(string rutaCertificado)
        {
            if (!File.Exists(rutaCertificado))
            {
                return false;
            }
            // A missing file returns false without setting MensajeError.
            return P20DatosGenerales(File.ReadAllBytes(rutaCertificado));
        }

        /// <summary>
        /// Paso 20. Cargar los datos generales del CFD como numero de certificado y el certificado
        /// </summary>
        /// <param name="certificado">Datos binarios del certificado</param>
        /// <returns>True si fue exitoso el procesamiento, false si hubo errores de lo contrario</returns>
        public bool P20DatosGenerales(byte[] certificado)
        {
            var cert = new Certificado();
            var r = cert.LeerCertificado(certificado);

            _cfd.certificado = cert.CertificadoBase64;
            _cfd.noCertificado = cert.Serie;

            // On failure the reader's message is exposed through MensajeError.
            if (!r)
            {
                MensajeError = cert.MensajeError;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Paso 21. Genera la cadena original del CFD
        /// </summary>
        /// <returns>True si fue exitoso el procesamiento, false si hubo errores de lo contrario. La cadena original es accedida por la propiedad CadenaOriginalCfd</returns>
        public bool P21GenerarCadenaOriginal()
        {
            try
            {
                // Builds the complement first because the original chain covers the whole invoice,
                // complement included.
                Cerrar();

                var cadenaOriginal = new CadenaOriginal();
                var r = cadenaOriginal.GenerarCadenaV32(_cfd);
                if (r)
                {
                    CadenaOriginalCfd = cadenaOriginal.Cadena;
                    return true;
                }

                MensajeError = cadenaOriginal.MensajeError;
                return false;
            }
            catch (Exception ex)
            {
                // Errors are reported through MensajeError and a false result, never as an
                // exception.
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Paso 22. Generar el sello digital del CFD
        /// </summary>
        /// <param name="rutaLlave">Ruta del archivo de la llave privada</param>
        /// <param name="passwordKey">Password del archivo de la llave privada</param>
        /// <returns>True si fue exitoso el procesamiento, falso si hubo errores de lo contrario</returns>
        public bool P22GenerarSelloDigital(string rutaLlave, string passwordKey)
        {
            // A missing key file returns false without setting MensajeError.
            if (!File.Exists(rutaLlave))
            {
                return false;
            }
            return P22GenerarSelloDigital(File.ReadAllBytes(rutaLlave), passwordKey);
        }

        /// <summary>
        /// Paso 22. Generar el sello digital del CFD
        /// </summary>
        /// <param name="keyFile">Datos binarios del archivo de la llave privada</param>
        /// <param name="passwordKey">Password del archivo de la llave privada</param>
        /// <returns>True si fue exitoso el procesamiento, falso si hubo errores de lo contrario</returns>
        public bool P22GenerarSelloDigital(byte[] keyFile, string passwordKey)
        {
            try
            {
                // A chain that is already stored is reused. Changes made after
                // P21GenerarCadenaOriginal are not signed unless it is called again before this
                // step.
                if (!CGlobal.ComprobarCampo(CadenaOriginalCfd))
                {
                    if (!P21GenerarCadenaOriginal())
                    {
                        return false;
                    }
                }

                var selloDigital = new SelloDigital();
                // The seal is computed over CadenaOriginalCfd, so that string and the serialized
                // invoice must come from the same state of _cfd.
                var r = selloDigital.GenerarSelloDigitalSHA1(keyFile, passwordKey, CadenaOriginalCfd);
                if (r)
                {
                    SelloDigitalCfd = selloDigital.Sello;
                    // The seal is written into the invoice as well as exposed through
                    // SelloDigitalCfd, so stamping sends it inside the XML.
                    _cfd.sello = selloDigital.Sello;
                    return true;
                }

                MensajeError = selloDigital.MensajeError;
                return false;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Paso 23. Timbrar el CFD a traves de un Proveedor Certificado
        /// </summary>
        /// <param name="esPrueba">True si es ambiente de prueba, para cualquier otra cosa el modo será Producción</param>
        /// <param name="validacionPrevia">Si es true, antes de mandar el XML para timbrar lo validará</param>
        /// <param name="key">
        /// <para>Llave proporcionada al comprar el timbrado. Es diferente a la llave que se usa para PAC's.</para>
        /// <para>Para PAC's = "LLAVE_PAC_PLACEHOLDER"</para>
        /// <para>Para cada timbrado de prueba del cliente = "LLAVE_PRUEBA_PLACEHOLDER" y depende del parámetro esPrueba para decidir el ambiente</para>
        /// <para>Para clientes = llave entregada al cliente y depende del parámetro esPrueba para decidir el ambiente</para>
        /// </param>
        /// <returns>Regresa la respuesta del PAC, si todo fue exitoso encontrará en OperacionExitosa true y en XmlFile el CFDi timbrado </returns>
        public RespuestaTFD P23TimbrarDocumento(bool esPrueba, bool validacionPrevia, string key)
        {
            try
            {
                return P23TimbrarDocumento(_cfd, esPrueba, validacionPrevia, key);
            }
            catch (Exception ex)
            {
                // Rethrows with the message from CGlobal.EnvuelveException, so callers see one
                // message rather than the nested exception chain.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Paso 23. Timbrar el CFD a traves de un Proveedor Certificado
        /// </summary>
        /// <param name="cfd">Objeto CFD</param>
        /// <param name="esPrueba">True si es ambiente de prueba, para cualquier otra cosa el modo será Producción</param>
        /// <param name="validacionPrevia">Si es true, antes de mandar el XML para timbrar lo validará</param>
        /// <param name="key">
        /// <para>Llave proporcionada al comprar el timbrado. Es diferente a la llave que se usa para PAC's.</para>
        /// <para>Para PAC's = "LLAVE_PAC_PLACEHOLDER"</para>
        /// <para>Para cada timbrado de prueba del cliente = "LLAVE_PRUEBA_PLACEHOLDER" y depende del parámetro esPrueba para decidir el ambiente</para>
        /// <para>Para clientes = llave entregada al cliente y depende del parámetro esPrueba para decidir el ambiente</para>
        /// </param>
        /// <returns>Regresa la respuesta del PAC, si todo fue exitoso encontrará en OperacionExitosa true y en XmlFile el CFDi timbrado </returns>
        public RespuestaTFD P23TimbrarDocumento(Cfdv32.Comprobante cfd, bool esPrueba, bool validacionPrevia, string key)
        {
            try
            {
                // Serializes the invoice as given. The overload without a cfd argument passes the
                // internal invoice, which must already be sealed.
                var baseArray = cfd.SerializeBytes("EMPRESAEJEMPLOSADECV");

                if (validacionPrevia)
                {
                    var valida = new ValidaEsquema();
                    // When the schema check against version 3.2 fails, the response is built
                    // locally and the provider is never contacted.
                    if (!valida.Validar(baseArray, true, "3.2"))
                    {
                        RespuestaTfd = new RespuestaTFD
                        {
                            OperacionExitosa = false,
                            MensajeError = valida.MensajeError
                        };
                        return RespuestaTfd;
                    }
                }

                var timbrado = new WsTimbrado();
                // The provider's answer is kept in RespuestaTfd whether or not it succeeded, so
                // callers can read its error.
                RespuestaTfd = timbrado.Timbrar32(baseArray, esPrueba, key);

                if (RespuestaTfd.OperacionExitosa)
                {
                    var lector = new LectorCfdv32();
                    // A summary is produced only from a successfully stamped XML. Otherwise
                    // ResumenCfdv32 keeps its previous value.
                    ResumenCfdv32 = lector.LeerXml(RespuestaTfd.XmlFile);
                }
                return RespuestaTfd;
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Turns the payroll complement into XML and attaches it to the invoice. It runs from
        /// P21GenerarCadenaOriginal, so totals, concepts and the complement always reflect every
        /// step called up to that moment.
        /// </summary>
        private void Cerrar()
        {
            if (_nomina == null)
            {
                return;
            }

            // Must run before serializing, so the complement carries the final totals that also
            // feed the concept, subTotal, descuento and total.
            CamposCalculados();

            var xml = _nomina.Serialize();
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(xml);
            var de = xmlDoc.DocumentElement;

            // Registers the nomina12 prefix and schema location so the serialized invoice declares
            // the namespace the complement element uses.
            _cfd.AddXsiSchemaLocationNameSpaces(
                "http://www.sat.gob.mx/nomina12 http://www.sat.gob.mx/sitio_internet/cfd/nomina/nomina12.xsd",
                "nomina12",
                "http://www.sat.gob.mx/nomina12"
            );

            if (_cfd.Complemento == null)
            {
                _cfd.Complemento = new ComprobanteComplemento();
            }

            // The complement is replaced rather than appended to, so calling
            // P21GenerarCadenaOriginal again leaves exactly one payroll node.
            _cfd.Complemento = new ComprobanteComplemento
            {
                Any = new System.Xml.XmlElement[]
                {
                    de
                }
            };
        }
    }
}
