/*
 * Reads a CFDI 3.3 XML document, given as bytes or as a file path, and flattens it into a
 * ResumenCfdv33 summary. The byte overload deserializes the Comprobante from a MemoryStream, then
 * rewinds that same stream and loads it as an XmlDocument to pull out the TimbreFiscalDigital
 * node. It keeps both results in the Cfd and Tfd properties, which each successful call
 * overwrites. It then copies data section by section: header, related CFDIs, concepts with their
 * taxes, issuer, global taxes, receiver, stamp data, and the Pagos, Nomina and ImpuestosLocales
 * complements. Any failure is rethrown as a plain Exception that carries only the wrapped message.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias;
using QuasaRo.Utilerias.CadenaOriginal;

namespace QuasaRo.Utilerias.Lector
{
    public class LectorCfdv33 : IDisposable
    {
        /// <summary>
        /// Holds the comprobante parsed by the most recent LeerXml call; it is public and settable,
        /// so callers can read it after the summary is built.
        /// </summary>
        public Comprobante Cfd { get; set; }

        /// <summary>
        /// Holds the fiscal stamp found by the most recent LeerXml call, read from the same bytes
        /// as Cfd.
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }

        /// <summary>
        /// Finds the stamp by its qualified tag name, prefix included, so a document that binds
        /// that namespace to a different prefix yields no match. When several nodes match, only the
        /// first is deserialized.
        /// </summary>
        private TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            try
            {
                var xdoc = new XmlDocument();
                // The rewind is required because Comprobante.Deserialize has already moved the
                // shared stream's position forward; without it, Load would start mid-document.
                ms.Seek(0, SeekOrigin.Begin);
                xdoc.Load(ms);
                XmlNodeList list = xdoc.GetElementsByTagName("tfd:TimbreFiscalDigital");
                // With no stamp node this throws, so an unstamped comprobante makes the whole
                // LeerXml call fail rather than return a partial summary.
                if (list.Count <= 0)
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                return TimbreFiscalDigital.Deserialize(list[0].OuterXml);
            }
            catch (Exception ex)
            {
                // Only the message of the wrapped exception survives; the original exception type
                // and stack trace are discarded.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// The order matters: Comprobante first, then the stamp from the same stream, and then the
        /// summary, which reads from both properties.
        /// </summary>
        public ResumenCfdv33 LeerXml(byte[] xmlFile)
        {
            // The stream wraps the caller's array and is closed in the finally block, whether or
            // not reading succeeds.
            MemoryStream ms = new MemoryStream(xmlFile);
            try
            {
                ms.Seek(0, SeekOrigin.Begin);
                this.Cfd = Comprobante.Deserialize(ms);
                this.Tfd = LeerTfd(ms);

                // llenando el cfd
                var resumen = new ResumenCfdv33();
                // Only these two optional attributes are turned into empty strings when null; the
                // other header fields are copied as they are and may stay null.
                resumen.condicionesDePago = Cfd.CondicionesDePago ?? String.Empty;
                resumen.confirmacion = Cfd.Confirmacion ?? String.Empty;
                resumen.descuento = Cfd.Descuento;
                // Drops the time of day and formats the date with the current thread culture's
                // short date pattern.
                resumen.fecha = Cfd.Fecha.ToShortDateString();
                resumen.folio = Cfd.Folio;
                resumen.formaPago = Cfd.FormaPago;
                resumen.lugarDeExpedicion = Cfd.LugarExpedicion;
                resumen.metodoDePago = Cfd.MetodoPago.ToString();
                resumen.moneda = Cfd.Moneda.ToString();
                resumen.noCertificado = Cfd.NoCertificado;
                resumen.sello = Cfd.Sello;
                resumen.serie = Cfd.Serie;
                resumen.subTotal = Cfd.SubTotal;
                
                // When ComprobarCampo accepts the exchange rate, it is formatted with "N", which
                // uses two decimals and group separators from the current culture, so 18.5 becomes
                // "18.50". Otherwise the text "1.00" is stored.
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
                // The amount in words uses Total and the currency code that was just turned into
                // text.
                resumen.totalConLetras = NumeroLetras.NumeroALetras(Cfd.Total, resumen.moneda, resumen.moneda);
                resumen.version = Cfd.Version;

                // A single CadenaOriginal instance is reused for the comprobante and later for the
                // stamp; each Cadena is copied right after its own Generar call, so the second
                // generation does not change cadenaOriginal.
                CadenaOriginal.CadenaOriginal co = new CadenaOriginal.CadenaOriginal();


                // When generation returns false, the cadenaOriginal field is left unset instead of
                // raising an error.
                if (co.GenerarCadenaV33(Cfd))
                {
                    resumen.cadenaOriginal = co.Cadena;
                }

                // Related CFDIs are optional; when present, their UUIDs are collected into a flat
                // array in document order, alongside the single relation type.
                if (this.Cfd.CfdiRelacionados != null)
                {
                    var relacionados = new CfdiRelacionados();
                    var uuids = new List<string>();
                    for (int i = 0; i < this.Cfd.CfdiRelacionados.CfdiRelacionado.Length; i++)
                    {
                        uuids.Add(Cfd.CfdiRelacionados.CfdiRelacionado[i].UUID);
                    }
                    relacionados.TipoRelacion = Cfd.CfdiRelacionados.TipoRelacion;
                    relacionados.UUIDs = uuids.ToArray();

                    resumen.cfdiRelacionados = relacionados;
                }

                // llenando los conceptos
                var conceptos = new List<Concepto>();
                // Conceptos is indexed without a null check, so the comprobante must contain a
                // concepts array.
                for (int i = 0; i < this.Cfd.Conceptos.Length; i++)
                {
                    var prod = new Concepto();
                    prod.Cantidad = this.Cfd.Conceptos[i].Cantidad;
                    prod.ClaveProdServ = this.Cfd.Conceptos[i].ClaveProdServ;
                    prod.ClaveUnidad = this.Cfd.Conceptos[i].ClaveUnidad;
                    prod.Descripcion = this.Cfd.Conceptos[i].Descripcion;
                    prod.Descuento = this.Cfd.Conceptos[i].Descuento;
                    prod.Importe = this.Cfd.Conceptos[i].Importe;
                    prod.NoIdentificacion = this.Cfd.Conceptos[i].NoIdentificacion;
                    prod.Unidad = this.Cfd.Conceptos[i].Unidad;
                    prod.ValorUnitario = this.Cfd.Conceptos[i].ValorUnitario;
                    // Concept taxes are optional, and transfers and withholdings are handled
                    // separately; when one is absent, Traslado or Retencion stays unset on that
                    // concept.
                    if (this.Cfd.Conceptos[i].Impuestos != null)
                    {
                        if (this.Cfd.Conceptos[i].Impuestos.Traslados != null)
                        {
                            var ts = new List<ImpuestosTraslado>();
                            for (int j = 0; j < this.Cfd.Conceptos[i].Impuestos.Traslados.Length; j++)
                            {
                                var t = new ImpuestosTraslado();
                                t.Importe = Cfd.Conceptos[i].Impuestos.Traslados[j].Importe;
                                t.Impuesto = Cfd.Conceptos[i].Impuestos.Traslados[j].Impuesto;
                                t.TasaOCuota = Cfd.Conceptos[i].Impuestos.Traslados[j].TasaOCuota;
                                // The factor type enum is stored as its name text.
                                t.TipoFactor = Cfd.Conceptos[i].Impuestos.Traslados[j].TipoFactor.ToString();
                                ts.Add(t);
                            }
                            prod.Traslado = ts.ToArray();
                        }
                        if (this.Cfd.Conceptos[i].Impuestos.Retenciones != null)
                        {
                            var rs = new List<ImpuestosRetencion>();
                            for (int j = 0; j < this.Cfd.Conceptos[i].Impuestos.Retenciones.Length; j++)
                            {
                                var r = new ImpuestosRetencion();
                                // Only the amount and tax code are copied for withholdings; rate
                                // and factor are not part of this shape.
                                r.Importe = Cfd.Conceptos[i].Impuestos.Retenciones[j].Importe;
                                r.Impuesto = Cfd.Conceptos[i].Impuestos.Retenciones[j].Impuesto;
                                rs.Add(r);
                            }
                            prod.Retencion = rs.ToArray();
                        }
                    }

                    conceptos.Add(prod);
                }
                resumen.conceptos = conceptos.ToArray();

                // sección emisor
                var emisor = new Emisor();
                emisor.Nombre = this.Cfd.Emisor.Nombre;
                emisor.Rfc = this.Cfd.Emisor.Rfc;
                emisor.RegimenFiscal = this.Cfd.Emisor.RegimenFiscal;
                resumen.emisor = emisor;

                // Análisis de los impuestos
                if (this.Cfd.Impuestos != null)
                {
                    // The totals are copied as is, and the withholding and transfer lists are then
                    // built only when the document includes them.
                    var im = new Impuestos();
                    im.TotalImpuestosRetenidos = this.Cfd.Impuestos.TotalImpuestosRetenidos;
                    im.TotalImpuestosTrasladados = this.Cfd.Impuestos.TotalImpuestosTrasladados;

                    // leyendo las retenciones
                    if (Cfd.Impuestos.Retenciones != null)
                    {
                        var rs = new List<ImpuestosRetencion>();
                        for (int i = 0; i < Cfd.Impuestos.Retenciones.Length; i++)
                        {
                            var r = new ImpuestosRetencion();
                            r.Impuesto = Cfd.Impuestos.Retenciones[i].Impuesto;
                            r.Importe = Cfd.Impuestos.Retenciones[i].Importe;
                            rs.Add(r);
                        }
                        var rets = new Retenciones();
                        rets.retencion = rs.ToArray();
                        im.retenciones = rets;
                    }

                    // leyendo los traslados
                    if (Cfd.Impuestos.Traslados != null)
                    {
                        var ts = new List<ImpuestosTraslado>();
                        for (int i = 0; i < Cfd.Impuestos.Traslados.Length; i++)
                        {
                            var t = new ImpuestosTraslado();
                            t.Importe = Cfd.Impuestos.Traslados[i].Importe;
                            t.Impuesto = Cfd.Impuestos.Traslados[i].Impuesto;
                            t.TasaOCuota = Cfd.Impuestos.Traslados[i].TasaOCuota;
                            t.TipoFactor = Cfd.Impuestos.Traslados[i].TipoFactor.ToString();
                            ts.Add(t);
                        }
                        var tras = new Traslados();
                        tras.traslado = ts.ToArray();
                        im.traslados = tras;
                    }
                    resumen.impuestos = im;
                }

                // Receptor
                var receptor = new Receptor();
                // Emisor and Receptor are accessed without null checks, so both nodes must be
                // present.
                receptor.Nombre = Cfd.Receptor.Nombre;
                receptor.NumRegIdTrib = Cfd.Receptor.NumRegIdTrib;
                receptor.ResidenciaFiscal = Cfd.Receptor.ResidenciaFiscal;
                receptor.Rfc = Cfd.Receptor.Rfc;
                // UsoCFDI is stored as the name of its enum value.
                receptor.UsoCFDI = Cfd.Receptor.UsoCFDI.ToString();

                resumen.receptor = receptor;

                // datos del timbre fiscal
                resumen.fechaTimbrado = Tfd.FechaTimbrado.ToString("s");
                // The stamp date above uses the sortable "s" pattern, yyyy-MM-ddTHH:mm:ss, without
                // any time zone.
                resumen.leyenda = Tfd.Leyenda;
                resumen.noCertificadoSAT = Tfd.NoCertificadoSAT;
                resumen.rfcProvCertifSAT = Tfd.RfcProvCertif;
                resumen.selloCFD = Tfd.SelloCFD;
                resumen.selloSAT = Tfd.SelloSAT;
                resumen.uuid = Tfd.UUID;
                resumen.versionSAT = Tfd.Version;

                // llenando la cadena original del timbrado fiscal
                if (co.GenerarCadenaTimbreFiscal11(Tfd))
                {
                    // The stamp's original string is produced by the same CadenaOriginal instance;
                    // when generation fails, cadenaOriginalSAT stays unset.
                    resumen.cadenaOriginalSAT = co.Cadena;
                }

                // comprobando los complementos
                if (this.Cfd.Complemento.Length > 0)
                {
                    // Complemento is read without a null check. When it is empty, pagos and
                    // nominas stay unset. When it has entries but none match, they get empty
                    // arrays.
                    var lista = new List<Complementos.Comprobante.Pagos10.Pagos>();
                    for (int i = 0; i < this.Cfd.Complemento.Length; i++)
                    {
                        var complemento = this.Cfd.Complemento[i];
                        foreach (XmlElement node in complemento.Any)
                        {
                            // The match uses the element's qualified name, prefix included; every
                            // matching element across all complements is added.
                            if (node.Name == "pago10:Pagos")
                            {
                                var p = Complementos.Comprobante.Pagos10.Pagos.Deserialize(node.OuterXml);
                                lista.Add(p);
                            }
                        }
                    }

                    resumen.pagos = lista.ToArray();
                }

                if (this.Cfd.Complemento.Length > 0)
                {
                    var lista = new List<Complementos.Comprobante.Nomina.Nomina>();
                    for (int i = 0; i < this.Cfd.Complemento.Length; i++)
                    {
                        var complemento = this.Cfd.Complemento[i];
                        foreach (XmlElement node in complemento.Any)
                        {
                            if (node.Name == "nomina12:Nomina")
                            {
                                var p = Complementos.Comprobante.Nomina.Nomina.Deserialize(node.OuterXml);
                                lista.Add(p);
                            }
                        }
                    }

                    resumen.nominas = lista.ToArray();
                }


                // The complements are scanned a third time for local taxes; when more than one
                // ImpuestosLocales element appears, the totals of the last one win.
                resumen.conImpuestoLocal = false;
                if (this.Cfd.Complemento.Length > 0)
                {
                    for (int i = 0; i < this.Cfd.Complemento.Length; i++)
                    {
                        var complemento = this.Cfd.Complemento[i];
                        foreach (XmlElement node in complemento.Any)
                        {
                            if(node.Name== "implocal:ImpuestosLocales")
                            {
                                resumen.conImpuestoLocal = true;
                                var t=Complementos.Comprobante.ImpLocal.ImpuestosLocales.Deserialize(node.OuterXml);
                                resumen.impuestoLocalRetenido = t.TotaldeRetenciones;
                                resumen.impuestoLocalTraslado = t.TotaldeTraslados;
                            }

                        }
                    }
                }

                return resumen;
            }
            catch (Exception ex)
            {
                // Errors from any section, including a missing stamp, reach the caller as a plain
                // Exception that carries only the message.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
            finally
            {
                // This runs on both success and failure, so the stream never outlives the call.
                ms.Close();
                ms.Dispose();
            }
        }

        /// <summary>
        /// Checks for an empty argument and for a missing file, then reads the whole file into
        /// memory and hands the bytes to the byte overload.
        /// </summary>
        public ResumenCfdv33 LeerXml(string xmlPath)
        {
            if (String.IsNullOrEmpty(xmlPath))
                throw new Exception("El parámetro no puede ser nulo");

            if (!File.Exists(xmlPath))
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);

            byte[] bytes = File.ReadAllBytes(xmlPath);
            return LeerXml(bytes);
        }
        /// <summary>
        /// Follows the standard dispose pattern; because LeerXml disposes its own stream, the
        /// reader keeps no resources between calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Left empty as an override point for subclasses; the base class has nothing to release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        { }
    }
}
