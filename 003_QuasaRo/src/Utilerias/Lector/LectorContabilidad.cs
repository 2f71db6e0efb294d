/*
 * Reads a stamped comprobante XML, given as a file path or as bytes, and turns it into an
 * Operacion record with the file, its concepts and its taxes. The bytes are wrapped in one
 * MemoryStream that is read twice: first deserialized whole as the Comprobante, then rewound and
 * loaded as an XmlDocument to pull out the timbre node. Both results are stored in Cfd and Tfd, so
 * each call replaces those of the previous one. Any failure is rethrown as a plain Exception
 * carrying the wrapped message.
 */
namespace QuasaRo.Utilerias.Lector
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Xml;
    using QuasaRo.Cfdv32;
    using QuasaRo.Utilerias.Lector.Contabilidad;

    /// <summary>
    /// Librería de uso genérico para lectura e interpretacion de archivos timbrados en Cfdv3.2 y Tfsv1.0
    /// </summary>
    public class LectorContabilidad
    {
        /// <summary>
        /// Obtiene o establece el identificador del comprobante
        /// </summary>
        public Comprobante Cfd { get; set; }

        /// <summary>
        /// Obtiene o establece el identificador del comprobante timbrado
        /// </summary>
        public TimbreFiscalDigital Tfd { get; set; }

        /// <summary>
        /// A null or empty path and a missing file both throw before anything is read; only the
        /// file name, without its directory, is passed on with the bytes.
        /// </summary>
        public Operacion LeerXml(string xmlPath)
        {
            if (string.IsNullOrEmpty(xmlPath))
            {
                throw new Exception("El parámetro no puede ser nulo");
            }
            if (!System.IO.File.Exists(xmlPath))
            {
                throw new Exception("El archivo no existe en la ruta especificada: " + xmlPath);
            }
            string xmlName = System.IO.Path.GetFileName(xmlPath);
            byte[] xmlFile = System.IO.File.ReadAllBytes(xmlPath);
            return LeerXml(xmlName, xmlFile);
        }
        
        /// <summary>
        /// Cfd and Tfd are set before any mapping, so they keep the new values even when a later
        /// step throws.
        /// </summary>
        public Operacion LeerXml(string xmlName, byte[] xmlFile)
        {
            try
            {
                MemoryStream ms = new MemoryStream(xmlFile);
                ms.Seek(0, SeekOrigin.Begin);

                this.Cfd = Comprobante.Deserialize(ms);
                // LeerTfd seeks to the start itself, so reading the same stream a second time does
                // not depend on where Comprobante.Deserialize left its position.
                this.Tfd = LeerTfd(ms);

                Operacion retorno = new Operacion();

                retorno.Serie = this.Cfd.serie ?? string.Empty;
                retorno.Folio = this.Cfd.folio ?? string.Empty;
                retorno.FechaEmision = this.Cfd.fecha;
                retorno.FormaPago = this.Cfd.formaDePago;
                retorno.Subtotal = this.Cfd.subTotal;
                retorno.Descuento = this.Cfd.descuento;
                retorno.Total = this.Cfd.total;
                // Only a null currency becomes "MXN"; an empty string is kept as it is.
                retorno.Moneda = this.Cfd.Moneda ?? "MXN";
                // The exchange rate is 0 when it is absent or unparsable. TryParse uses the
                // invariant culture, so the XML dot decimal separator is read on any machine.
                decimal tipoCambio = 0;
                if (CGlobal.ComprobarCampo(Cfd.TipoCambio))
                {
                    Decimal.TryParse(Cfd.TipoCambio, NumberStyles.Number, CultureInfo.InvariantCulture, out tipoCambio);
                }
                retorno.TipoCambio = tipoCambio;
                retorno.TipoComprobante = this.Cfd.tipoDeComprobante.ToString();
                retorno.MetodoPago = this.Cfd.metodoDePago;
                retorno.RfcEmisor = this.Cfd.Emisor?.rfc;
                retorno.RfcReceptor = this.Cfd.Receptor?.rfc;
                retorno.UsoCfdi = string.Empty;
                // A null or malformed UUID makes Guid.Parse throw, and the catch below rewraps
                // that error.
                retorno.Uuid = Guid.Parse(Tfd.UUID);
                retorno.FechaTimbrado = Tfd.FechaTimbrado;

                // HasFile is built by parsing the MD5 hash text as a Guid, so this succeeds only
                // if GetHash_MD5 returns a string in a Guid-readable form, such as 32 hex digits.
                retorno.OperacionFile = new OperacionFile()
                {
                    FileName = xmlName,
                    FileBinary = xmlFile,
                    HasFile = Guid.Parse(CGlobal.GetHash_MD5(xmlFile))
                };
                retorno.OperacionesDetalles = new List<OperacionDetalle>();
                // Each concept gives one detail row; the unit text is stored in ClaveUnidad, while
                // ClaveProdServ is left empty and Descuento is set to 0.
                foreach (ComprobanteConcepto item in this.Cfd.Conceptos)
                {
                    retorno.OperacionesDetalles.Add(new OperacionDetalle()
                    {
                        ClaveProdServ = string.Empty,
                        Cantidad = item.cantidad,
                        ClaveUnidad = item.unidad,
                        Descripcion = item.descripcion,
                        ValorUnitario = item.valorUnitario,
                        Importe = item.importe,
                        Descuento = 0
                    });
                }

                retorno.OperacionesImpuestos = new List<OperacionImpuesto>();
                // When Impuestos or its Retenciones list is null, no retention rows are added.
                if (this.Cfd.Impuestos?.Retenciones != null)
                {
                    foreach (var item2 in this.Cfd.Impuestos.Retenciones)
                    {
                        string impuesto;
                        // ISR maps to "001" and any other retained tax to "002"; every retention
                        // row gets base 0, rate 0 and factor "Cuota".
                        if (item2.impuesto == ComprobanteImpuestosRetencionImpuesto.ISR)
                            impuesto = "001";
                        else
                            impuesto = "002";
                        retorno.OperacionesImpuestos.Add(new OperacionImpuesto()
                        {
                            Tipo = "R",
                            BaseImpuesto = 0,
                            Impuesto = impuesto,
                            TipoFactor = "Cuota",
                            TasaOCuota = 0,
                            Importe = item2.importe
                        });
                    }
                }

                if (this.Cfd.Impuestos?.Traslados != null)
                {
                    foreach (var item3 in this.Cfd.Impuestos.Traslados)
                    {
                        string impuesto;
                        string tipoFactor;
                        // IVA maps to "002" with factor "Tasa" and any other transferred tax to
                        // "003" with "Cuota"; the rate is copied from the node.
                        if (item3.impuesto == ComprobanteImpuestosTrasladoImpuesto.IVA)
                        {
                            impuesto = "002";
                            tipoFactor = "Tasa";
                        }
                        else
                        {
                            impuesto = "003";
                            tipoFactor = "Cuota";
                        }
                        retorno.OperacionesImpuestos.Add(new OperacionImpuesto()
                        {
                            Tipo = "T",
                            BaseImpuesto = 0,
                            Impuesto = impuesto,
                            TipoFactor = tipoFactor,
                            TasaOCuota = item3.tasa,
                            Importe = item3.importe
                        });
                    }
                }

                // Totals are summed from the rows just built, e.g. retentions of 10.00 and 16.00
                // give 26.00; with no rows of a type, Sum gives 0.
                retorno.TotalImpuestosRetencion = retorno.OperacionesImpuestos.Where(a => a.Tipo == "R").Sum(a => a.Importe);
                retorno.TotalImpuestosTraslado = retorno.OperacionesImpuestos.Where(a => a.Tipo == "T").Sum(a => a.Importe);

                return retorno;
            }
            catch (Exception ex)
            {
                // Only the message survives; the type and stack trace of the first exception are
                // dropped.
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }

        /// <summary>
        /// Metodo privado para los XML's Cfdv32
        /// </summary>
        /// <param name="ms"></param>
        private static TimbreFiscalDigital LeerTfd(MemoryStream ms)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                ms.Seek(0, SeekOrigin.Begin);
                doc.Load(ms);

                // The match is by the prefixed name "tfd:TimbreFiscalDigital", so a document using
                // another prefix finds no node and throws; with several matches only the first is
                // read.
                XmlNodeList nodos = doc.GetElementsByTagName("tfd:TimbreFiscalDigital");
                if (nodos.Count <= 0)
                {
                    throw new Exception("No se encontró el nodo TimbreFiscalDigital");
                }

                return TimbreFiscalDigital.Deserialize(nodos[0].OuterXml);
            }
            catch (Exception ex)
            {
                throw new Exception(CGlobal.EnvuelveException(ex).Message);
            }
        }
    }
}
