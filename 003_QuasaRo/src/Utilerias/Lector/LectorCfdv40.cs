/*
 * Reads a stamped CFDI 4.0 XML document, given as bytes or as a file path, and flattens it into a
 * ResumenCfdv40 summary. The byte overload deserializes the comprobante, then reloads the same
 * stream as an XmlDocument to pull out the fiscal stamp node, and copies header, concept, tax,
 * party and stamp fields into the summary. One CadenaOriginal instance builds both the comprobante
 * and the stamp original strings. Complement elements are picked out by qualified name. The path
 * overload only checks the file, reads it whole and delegates. Every error leaves as a plain
 * Exception that carries only the wrapped message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using QuasaRo.Complementos.Comprobante;
using QuasaRo.Complementos.Comprobante.ImpLocal;
using QuasaRo.Cfdv33;
using QuasaRo.Cfdv40;
using QuasaRo.Complementos.Comprobante.Pagos10;
using QuasaRo.Utilerias.CadenaOriginal;
using Pagos20 = QuasaRo.Complementos.Comprobante.Pagos20;
using Nomina = QuasaRo.Complementos.Comprobante.Nomina;
using ComprobanteConcepto = QuasaRo.Utilerias.Lector.Concepto;
using ComprobanteImpuestosTraslado = QuasaRo.Utilerias.Lector.ImpuestosTraslado;
using ComprobanteImpuestosRetencion = QuasaRo.Utilerias.Lector.ImpuestosRetencion;
using ComprobanteEmisor = QuasaRo.Utilerias.Lector.Emisor;
using ComprobanteImpuestos = QuasaRo.Utilerias.Lector.Impuestos;
using ComprobanteRetenciones = QuasaRo.Utilerias.Lector.Retenciones;
using ComprobanteTraslados = QuasaRo.Utilerias.Lector.Traslados;
using ComprobanteReceptor = QuasaRo.Utilerias.Lector.Receptor;
using ComprobanteCfdiRelacionados = QuasaRo.Utilerias.Lector.CfdiRelacionados;

namespace QuasaRo.Utilerias.Lector
{
    /// <summary>
    /// Cfd and Tfd keep the documents from the last LeerXml call. If the stamp lookup fails, Cfd
    /// already holds the new comprobante while Tfd still holds the previous stamp.
    /// </summary>
    public class LectorCfdv40 : IDisposable
    {
        /// <summary>
        /// Assigned first in LeerXml, before the stamp is looked up.
        /// </summary>
        public Cfdv40.Comprobante Cfd { get; set; }
        /// <summary>
        /// The stamp is deserialized with the Cfdv33 stamp type, even inside a 4.0 comprobante.
        /// </summary>
        public Cfdv33.TimbreFiscalDigital Tfd { get; set; }

        /// <summary>
        /// Matching is by the literal prefixed name "tfd:TimbreFiscalDigital". A stamp bound under
        /// another prefix is not found and ends in the error below. Only the first match is used.
        /// </summary>
        private Cfdv33.TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                // The stream is already at its end after Comprobante.Deserialize has read it, so
                // it must be rewound before Load.
                ms.Seek(0, SeekOrigin.Begin);
                doc.Load(ms);
                XmlNodeList nodos = doc.GetElementsByTagName("tfd:TimbreFiscalDigital");
                if (nodos.Count > 0)
                {
                    return Cfdv33.TimbreFiscalDigital.Deserialize(nodos[0].OuterXml);
                }
                // This exception is caught by the catch below and rewrapped, so callers receive
                // its text after CGlobal.EnvuelveException has processed it.
                throw new Exception("No se encontró el nodo TimbreFiscalDigital");
            }
            catch (Exception ex)
            {
                // Only the message survives the rewrap: the original exception type and stack
                // trace are not carried to the caller.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// The comprobante is deserialized first and the stamp second, from the same stream. Every
        /// later block reads from Cfd and Tfd, so both must succeed before any summary is built. A
        /// failure anywhere discards the partial summary and rethrows.
        /// </summary>
        public ResumenCfdv40 LeerXml(byte[] xmlFile)
        {
            // The stream belongs to this method and is closed in the finally block, whatever the
            // outcome.
            MemoryStream ms = new MemoryStream(xmlFile);

            try
            {
                ms.Seek(0, SeekOrigin.Begin);
                Cfd = Cfdv40.Comprobante.Deserialize(ms);
                Tfd = LeerTfd(ms);

                ResumenCfdv40 resumen =
                    new ResumenCfdv40();

                // Only these two optional attributes are turned into empty strings. Folio, Serie
                // and the other strings are copied as they are and may stay null.
                resumen.condicionesDePago = Cfd.CondicionesDePago ?? string.Empty;
                resumen.confirmacion = Cfd.Confirmacion ?? string.Empty;
                resumen.descuento = Cfd.Descuento;
                // ToShortDateString follows the current thread culture and drops the time of day,
                // so the text differs between machines with different regional settings.
                resumen.fecha = Cfd.Fecha.ToShortDateString();
                resumen.folio = Cfd.Folio;
                resumen.formaPago = Cfd.FormaPago;
                resumen.lugarDeExpedicion = Cfd.LugarExpedicion;
                // An absent payment method becomes an empty string instead of being converted.
                resumen.metodoDePago = Cfd.MetodoPago != null ? Cfd.MetodoPago.ToString() : string.Empty;
                resumen.moneda = Cfd.Moneda.ToString();
                resumen.noCertificado = Cfd.NoCertificado;
                resumen.sello = Cfd.Sello;
                resumen.serie = Cfd.Serie;
                resumen.subTotal = Cfd.SubTotal;

                // When CGlobal.ComprobarCampo accepts the exchange rate, it is converted with
                // GetSafeDecimal and formatted with "N". That format uses the current culture's
                // group separator and two decimals by default, so 17.5 becomes "17.50" under
                // en-US. Otherwise the summary reports "1.00".
                if (CGlobal.ComprobarCampo(Cfd.TipoCambio))
                {
                    resumen.tipoCambio = CGlobal.GetSafeDecimal(Cfd.TipoCambio).ToString("N");
                }
                else
                {
                    resumen.tipoCambio = "1.00";
                }

                resumen.tipoDeComprobante = Cfd.TipoDeComprobante.ToString();
                resumen.total = Cfd.Total;
                // The currency code is passed as both currency arguments of NumeroALetras.
                resumen.totalConLetras = NumeroLetras.NumeroALetras(Cfd.Total, resumen.moneda, resumen.moneda);
                resumen.version = Cfd.Version;

                resumen.Exportacion = Cfd.Exportacion;

                // The same instance produces both original strings. Cadena is read straight after
                // each generation call, so each summary field gets the string from the call that
                // produced it.
                CadenaOriginal.CadenaOriginal cadena = new CadenaOriginal.CadenaOriginal();

                bool resultado = cadena.GenerarCadenaV40(Cfd);

                // When generation reports false, cadenaOriginal keeps its default value and no
                // error is raised.
                if (resultado)
                {
                    resumen.cadenaOriginal = cadena.Cadena;
                }

                // All relation groups are merged into one object. TipoRelacion is overwritten on
                // each pass, so the last group's type remains, while UUIDs from every group are
                // appended in order. For example, groups ("01", [A, B]) and ("04", [C]) give
                // TipoRelacion "04" and UUIDs [A, B, C].
                if (Cfd.CfdiRelacionados != null)
                {
                    ComprobanteCfdiRelacionados coRelacionados = new ComprobanteCfdiRelacionados();
                    List<string> uuids = new List<string>();

                    foreach (Cfdv40.ComprobanteCfdiRelacionados item in Cfd.CfdiRelacionados)
                    {
                        coRelacionados.TipoRelacion = item.TipoRelacion;

                        foreach (Cfdv40.ComprobanteCfdiRelacionadosCfdiRelacionado cfdi in item.CfdiRelacionado)
                        {
                            uuids.Add(cfdi.UUID);
                        }
                    }

                    coRelacionados.UUIDs = uuids.ToArray();
                    resumen.cfdiRelacionados = coRelacionados;
                }

                List<ComprobanteConcepto> conceptos = new List<ComprobanteConcepto>();

                // Conceptos, Emisor and Receptor are read without null checks. A document without
                // them fails here and is rewrapped by the catch.
                foreach (Cfdv40.ComprobanteConcepto coConcepto in Cfd.Conceptos)
                {
                    var concepto = new ComprobanteConcepto
                    {
                        Cantidad = coConcepto.Cantidad,
                        ClaveProdServ = coConcepto.ClaveProdServ,
                        ClaveUnidad = coConcepto.ClaveUnidad,
                        Descripcion = coConcepto.Descripcion,
                        Descuento = coConcepto.Descuento,
                        Importe = coConcepto.Importe,
                        NoIdentificacion = coConcepto.NoIdentificacion,
                        Unidad = coConcepto.Unidad,
                        ValorUnitario = coConcepto.ValorUnitario,
                        ObjetoImp = coConcepto.ObjetoImp
                    };

                    // Concept-level taxes are optional. Transfers copy amount, tax, rate and
                    // factor type (as text), but not Base. Withholdings copy only amount and tax.
                    if (coConcepto.Impuestos != null)
                    {
                        if (coConcepto.Impuestos.Traslados != null)
                        {
                            List<ComprobanteImpuestosTraslado> traslados =
                                new List<ComprobanteImpuestosTraslado>();

                            foreach (Cfdv40.ComprobanteConceptoImpuestosTraslado coTraslado in coConcepto.Impuestos.Traslados)
                            {
                                ComprobanteImpuestosTraslado instTraslado =
                                    new ComprobanteImpuestosTraslado();

                                instTraslado.Importe = coTraslado.Importe;
                                instTraslado.Impuesto = coTraslado.Impuesto;
                                instTraslado.TasaOCuota = coTraslado.TasaOCuota;
                                instTraslado.TipoFactor = coTraslado.TipoFactor.ToString();

                                traslados.Add(instTraslado);
                            }

                            concepto.Traslado = traslados.ToArray();
                        }

                        if (coConcepto.Impuestos.Retenciones != null)
                        {
                            List<ComprobanteImpuestosRetencion> retenciones
                                = new List<ComprobanteImpuestosRetencion>();

                            foreach (Cfdv40.ComprobanteConceptoImpuestosRetencion coRetencion in coConcepto.Impuestos.Retenciones)
                            {
                                ComprobanteImpuestosRetencion instRetencion =
                                    new ComprobanteImpuestosRetencion();

                                instRetencion.Importe = coRetencion.Importe;
                                instRetencion.Impuesto = coRetencion.Impuesto;

                                retenciones.Add(instRetencion);
                            }

                            concepto.Retencion = retenciones.ToArray();
                        }
                    }

                    conceptos.Add(concepto);
                }

                resumen.conceptos = conceptos.ToArray();

                ComprobanteEmisor emisor = new ComprobanteEmisor();

                emisor.Nombre = Cfd.Emisor.Nombre;
                emisor.Rfc = Cfd.Emisor.Rfc;
                emisor.RegimenFiscal = Cfd.Emisor.RegimenFiscal;

                resumen.emisor = emisor;

                // Document-level taxes are copied only when present. Each list is wrapped in its
                // own Retenciones or Traslados holder, and a missing list leaves that holder
                // unset.
                if (Cfd.Impuestos != null)
                {
                    ComprobanteImpuestos impuestos = new ComprobanteImpuestos();

                    impuestos.TotalImpuestosRetenidos = Cfd.Impuestos.TotalImpuestosRetenidos;
                    impuestos.TotalImpuestosTrasladados = Cfd.Impuestos.TotalImpuestosTrasladados;

                    if (Cfd.Impuestos.Retenciones != null)
                    {
                        List<ComprobanteImpuestosRetencion> retenciones = new List<ComprobanteImpuestosRetencion>();
                        foreach (Cfdv40.ComprobanteImpuestosRetencion coRe in Cfd.Impuestos.Retenciones)
                        {
                            ComprobanteImpuestosRetencion retencion = new ComprobanteImpuestosRetencion();

                            retencion.Impuesto = coRe.Impuesto;
                            retencion.Importe = coRe.Importe;

                            retenciones.Add(retencion);
                        }

                        ComprobanteRetenciones coRet = new ComprobanteRetenciones();
                        coRet.retencion = retenciones.ToArray();
                        impuestos.retenciones = coRet;
                    }

                    if (Cfd.Impuestos.Traslados != null)
                    {
                        List<ComprobanteImpuestosTraslado> traslados = new List<ComprobanteImpuestosTraslado>();
                        foreach (Cfdv40.ComprobanteImpuestosTraslado coTra in Cfd.Impuestos.Traslados)
                        {
                            ComprobanteImpuestosTraslado traslado = new ComprobanteImpuestosTraslado();

                            // Unlike the concept-level transfers, document-level transfers also
                            // carry Base.
                            traslado.Base = coTra.Base;
                            traslado.Importe = coTra.Importe;
                            traslado.Impuesto = coTra.Impuesto;
                            traslado.TasaOCuota = coTra.TasaOCuota;
                            traslado.TipoFactor = coTra.TipoFactor.ToString();

                            traslados.Add(traslado);
                        }

                        ComprobanteTraslados coTras = new ComprobanteTraslados();
                        coTras.traslado = traslados.ToArray();

                        impuestos.traslados = coTras;
                    }

                    resumen.impuestos = impuestos;
                }

                // Besides the identity fields, the summary copies the receiver's fiscal address
                // and tax regime, which come from the 4.0 receiver attributes.
                ComprobanteReceptor receptor = new ComprobanteReceptor();

                receptor.Nombre = Cfd.Receptor.Nombre;
                receptor.NumRegIdTrib = Cfd.Receptor.NumRegIdTrib;
                receptor.ResidenciaFiscal = Cfd.Receptor.ResidenciaFiscal;
                receptor.Rfc = Cfd.Receptor.Rfc;
                receptor.UsoCFDI = Cfd.Receptor.UsoCFDI.ToString();
                receptor.DomicilioFiscal = Cfd.Receptor.DomicilioFiscalReceptor;
                receptor.RegimenFiscal = Cfd.Receptor.RegimenFiscalReceptor;

                resumen.receptor = receptor;

                // The "s" format gives a culture-independent sortable timestamp such as
                // 2022-01-15T10:30:00.
                resumen.fechaTimbrado = Tfd.FechaTimbrado.ToString("s");
                resumen.leyenda = Tfd.Leyenda;
                resumen.noCertificadoSAT = Tfd.NoCertificadoSAT;
                resumen.rfcProvCertifSAT = Tfd.RfcProvCertif;
                resumen.selloCFD = Tfd.SelloCFD;
                resumen.selloSAT = Tfd.SelloSAT;
                resumen.uuid = Tfd.UUID;
                resumen.versionSAT = Tfd.Version;

                // The stamp's original string is built from Tfd after the stamp fields are copied.
                // As with the comprobante string, a false result leaves cadenaOriginalSAT unset.
                bool resCadenaT = cadena.GenerarCadenaTimbreFiscal11(Tfd);

                if (resCadenaT)
                {
                    resumen.cadenaOriginalSAT = cadena.Cadena;
                }

                // Complemento is read without a null check. Each child element is dispatched on
                // its qualified name, prefix included. Elements whose name matches no case below
                // are skipped silently.
                if (Cfd.Complemento.Count > 0)
                {
                    List<Pagos> PagosV1 = new List<Pagos>();
                    List<Pagos20.Pagos> PagosV2 = new List<Pagos20.Pagos>();
                    List<Nomina.Nomina> Nominas = new List<Nomina.Nomina>();

                    foreach (Cfdv40.ComprobanteComplemento comple in Cfd.Complemento)
                    {
                        foreach (XmlElement nodo in comple.Any)
                        {
                            switch (nodo.Name)
                            {
                                // Version 1.0 payment complements are parsed here, and any that
                                // fail to parse abort the whole read.
                                case "pago10:Pagos":
                                    Pagos pagosV1 = Pagos.Deserialize(nodo.OuterXml);
                                    PagosV1.Add(pagosV1);
                                    break;
                                case "pago20:Pagos":
                                    Pagos20.Pagos pagosV2 = Pagos20.Pagos.Deserialize(nodo.OuterXml);
                                    PagosV2.Add(pagosV2);
                                    break;
                                case "nomina12:Nomina":
                                    Nomina.Nomina nomina = Nomina.Nomina.Deserialize(nodo.OuterXml);
                                    Nominas.Add(nomina);
                                    break;
                                // The local-tax flag and totals go straight onto the summary. With
                                // more than one ImpuestosLocales element, the last one's totals
                                // remain.
                                case "implocal:ImpuestosLocales":
                                    resumen.conImpuestoLocal = true;
                                    ImpuestosLocales implocal = ImpuestosLocales.Deserialize(nodo.OuterXml);
                                    resumen.impuestoLocalRetenido = implocal.TotaldeRetenciones;
                                    resumen.impuestoLocalTraslado = implocal.TotaldeTraslados;
                                    break;
                            }
                        }
                    }

                    // The payment and payroll arrays are assigned only when at least one was
                    // found, so otherwise those summary fields keep their defaults.
                    if (PagosV2.Count > 0)
                    {
                        resumen.pagos20 = PagosV2.ToArray();
                    }

                    if (Nominas.Count > 0)
                    {
                        resumen.nominas = Nominas.ToArray();
                    }
                }
                return resumen;
            }
            catch (Exception ex)
            {
                // As in LeerTfd, the caller sees a plain Exception built from the processed
                // message.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                // The finally block runs on success and on error, so the stream is released in
                // both cases.
                ms.Close();
                ms.Dispose();
            }
        }

        /// <summary>
        /// The path is validated and the whole file is read into memory before delegating to the
        /// byte overload. That overload sets Cfd and Tfd and builds the summary.
        /// </summary>
        public ResumenCfdv40 LeerXml(string xmlPath)
        {
            if (string.IsNullOrEmpty(xmlPath))
            {
                // Both null and empty paths are rejected before any file access.
                throw new Exception("El parámetro no puede ser nulo");
            }

            // File.Exists also returns false for malformed paths and for files the process cannot
            // access, so those cases produce this message too.
            if (!File.Exists(xmlPath))
            {
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            }

            byte[] xmlFile = File.ReadAllBytes(xmlPath);

            return LeerXml(xmlFile);
        }

        /// <summary>
        /// Dispose(bool) is empty, so disposing releases nothing. The only stream LeerXml creates
        /// is closed inside that method.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
