/*
 * Builds a Polizas document for one RFC and month in memory, then writes it as a certified, sealed
 * XML file packed in a zip. Callers set the header with P01Generales, register each entry with
 * P02Poliza, add account lines to it with P03Transaccion, and only then attach supporting records
 * to a line through the P04 methods. The P04 methods find the entry by NumUnIdenPol and the line
 * by NumCta. A P03 or P04 call that names an entry not yet registered returns without changing
 * anything. Guardar reads the certificate, computes the seal over _poliza, serializes it and
 * compresses the XML into a zip named from the RFC, year and month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.CadenaOriginal;

namespace QuasaRo.Contabilidad.V11.PolizasPeriodo
{
    public class FachadaPolizasPeriodo
    {
        /// <summary>
        /// Root object that Guardar serializes and seals; P01Generales fills its header, and
        /// P02Poliza keeps its Poliza list in step with _polizas.
        /// </summary>
        private Polizas _poliza;
        /// <summary>
        /// Working list of entries, null until the first P02Poliza call; the P03 and P04 methods
        /// treat null as having no entries and return.
        /// </summary>
        private List<PolizasPoliza> _polizas;

        public FachadaPolizasPeriodo()
        {
            _poliza = new Polizas();
        }

        /// <summary>
        /// Parses mes and anio with int.Parse, so text that is not numeric throws FormatException
        /// here instead of being defaulted.
        /// </summary>
        public void P01Generales(string rfc, string mes, string anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            P01Generales(rfc, int.Parse(mes), int.Parse(anio), tipoSolicitud, numOrden, numTramite);        
        }

        public void P01Generales(string rfc, int mes, int anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            _poliza.RFC = CGlobal.GetSafeString(rfc);
            // Two-digit month: 3 becomes "03" and 12 stays "12"; this text also forms part of the
            // zip file name built in Guardar.
            _poliza.Mes = mes.ToString("00");
            _poliza.Anio = anio;
            _poliza.TipoSolicitud = CGlobal.GetSafeString(tipoSolicitud);
            _poliza.NumOrden = CGlobal.GetSafeString(numOrden);
            _poliza.NumTramite = CGlobal.GetSafeString(numTramite);
        }

        /// <summary>
        /// The date text is converted with GetSafeDateTime using FormatoFecha.YyyyMMddThHmmss
        /// before the DateTime overload runs.
        /// </summary>
        public void P02Poliza(string numUnIdenPol, string fecha, string concepto)
        {
            P02Poliza(numUnIdenPol, CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss), concepto);
        }

        public void P02Poliza(string numUnIdenPol, DateTime fecha, string concepto)
        {
            if (_polizas == null)
            {
                _polizas = new List<PolizasPoliza>();
            }

            // Entries are keyed by NumUnIdenPol: when one already exists it is kept and this
            // call's fecha and concepto are discarded, so registering the same number twice leaves
            // a single entry.
            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);

            if (poliza == null)
            {
                poliza = new PolizasPoliza()
                {
                    NumUnIdenPol = CGlobal.GetSafeString(numUnIdenPol),
                    Fecha = fecha,
                    Concepto = CGlobal.GetSafeString(concepto)
                };
                _polizas.Add(poliza);
            }

            // Replaces _poliza.Poliza with a fresh list copy on every call; the copy holds the
            // same PolizasPoliza objects, so lines added later to an entry through _polizas still
            // appear under _poliza.Poliza.
            _poliza.Poliza = new List<PolizasPoliza>(_polizas);
        }

        public void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, string debe, string haber)
        {
            P03Transaccion(numUnIdenPol, numCta, desCta, concepto, CGlobal.GetSafeDecimal(debe),  CGlobal.GetSafeDecimal(haber));    
        }

        /// <summary>
        /// Appends one account line to a registered entry; NumCta is not checked for repeats, so
        /// adding the same account twice creates two lines.
        /// </summary>
        public void P03Transaccion(string numUnIdenPol, string numCta, string desCta, string concepto, decimal debe, decimal haber)
        {
            // With no entries registered yet, or with no entry of this number below, the line is
            // dropped without any error.
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            // The old lines plus the new one are copied into a new list that replaces Transaccion,
            // so insertion order is kept and the previous list object is not modified.
            List<PolizasPolizaTransaccion> lstTransacciones = new List<PolizasPolizaTransaccion>();
            if(poliza.Transaccion != null)
            {
                lstTransacciones.AddRange(poliza.Transaccion);
            }

            PolizasPolizaTransaccion transaccion = new PolizasPolizaTransaccion()
            {
                NumCta = CGlobal.GetSafeString(numCta),
                DesCta = CGlobal.GetSafeString(desCta),
                Concepto = CGlobal.GetSafeString(concepto),
                Debe = debe,
                Haber = haber
            };
                        
            lstTransacciones.Add(transaccion);
            poliza.Transaccion = new List<PolizasPolizaTransaccion>(lstTransacciones);            
        }

        //Nacionales
        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            P04TransaccionCompNal(numUnIdenPol, numCta, uuidCfdi, rfcEmisor, CGlobal.GetSafeDecimal(montoTotal), moneda, CGlobal.GetSafeDecimal(tipCamb));
        }

        /// <summary>
        /// Attaches a national CFDI record to an existing line; P03Transaccion must already have
        /// given the entry its Transaccion list.
        /// </summary>
        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, decimal montoTotal, string moneda, decimal tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            // Takes the first line with this NumCta, so when an entry has two lines for the same
            // account, records always go to the earlier one.
            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccionCompNal compNal = new PolizasPolizaTransaccionCompNal()
            {
                UUID_CFDI = CGlobal.GetSafeString(uuidCfdi),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                MontoTotal = montoTotal,
                Moneda = CGlobal.GetSafeString(moneda),
                TipCamb = tipCamb
            };

            // Same copy-and-replace as in P03Transaccion; one line can accumulate any number of
            // these records across calls.
            List<PolizasPolizaTransaccionCompNal> lstCompNal = new List<PolizasPolizaTransaccionCompNal>();
            if (transaccion.CompNal != null)
            {
                lstCompNal.AddRange(transaccion.CompNal);
            }

            lstCompNal.Add(compNal);
            transaccion.CompNal = new List<PolizasPolizaTransaccionCompNal>(lstCompNal);            
        }

        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, string cfdCbbFolio, string rfcEmisor, string montoTotal, string moneda, string tipCamb)
        {
            // The folio goes through int.Parse, so it must be integer text; the amount and
            // exchange rate go through GetSafeDecimal.
            P04TransaccionCompNalOtr(numUnIdenPol, numCta, cfdCbbSerie, int.Parse(cfdCbbFolio), rfcEmisor, CGlobal.GetSafeDecimal(montoTotal), moneda, CGlobal.GetSafeDecimal(tipCamb));
        }

        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, int cfdCbbFolio, string rfcEmisor, decimal montoTotal, string moneda, decimal tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // The folio is stored back as text from the int, so leading zeros are lost: "007"
            // parses to 7 and is written as "7".
            PolizasPolizaTransaccionCompNalOtr compNalOtr = new PolizasPolizaTransaccionCompNalOtr()
            {
                CFD_CBB_Serie = CGlobal.GetSafeString(cfdCbbSerie),
                CFD_CBB_NumFol = cfdCbbFolio.ToString(),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                MontoTotal = montoTotal,
                Moneda = CGlobal.GetSafeString(moneda),
                TipCamb = tipCamb
            };

            List<PolizasPolizaTransaccionCompNalOtr> lstCompNal = new List<PolizasPolizaTransaccionCompNalOtr>();
            if (transaccion.CompNalOtr != null)
            {
                lstCompNal.AddRange(transaccion.CompNalOtr);
            }

            lstCompNal.Add(compNalOtr);
            transaccion.CompNalOtr = new List<PolizasPolizaTransaccionCompNalOtr>(lstCompNal);
        }

        public void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, string montoTotal, string moneda, string tipCamb)
        {
            P04TransaccionCompExt(numUnIdenPol, numCta, numFactExt, taxID, CGlobal.GetSafeDecimal(montoTotal), moneda, CGlobal.GetSafeDecimal(tipCamb));
        }

        /// <summary>
        /// Foreign invoice record, identified by NumFactExt and TaxID instead of a CFDI UUID; the
        /// entry and line lookup and the append work as in P04TransaccionCompNal.
        /// </summary>
        public void P04TransaccionCompExt(string numUnIdenPol, string numCta, string numFactExt, string taxID, decimal montoTotal, string moneda, decimal tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccionCompExt compExt = new PolizasPolizaTransaccionCompExt()
            {
                NumFactExt = CGlobal.GetSafeString(numFactExt),
                TaxID = CGlobal.GetSafeString(taxID),
                MontoTotal = montoTotal,
                Moneda = CGlobal.GetSafeString(moneda),
                TipCamb = tipCamb
            };

            List<PolizasPolizaTransaccionCompExt> lstCompExt = new List<PolizasPolizaTransaccionCompExt>();
            if (transaccion.CompExt != null)
            {
                lstCompExt.AddRange(transaccion.CompExt);
            }

            lstCompExt.Add(compExt);
            transaccion.CompExt = new List<PolizasPolizaTransaccionCompExt>(lstCompExt);
        }

        public void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            // The date text uses the same GetSafeDateTime format as P02Poliza, and the amount and
            // exchange rate use GetSafeDecimal.
            P04TransaccionCheque(numUnIdenPol, numCta, num, banEmisNal, banEmisExt, ctaOri, CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss), benef, rfcEmisor, CGlobal.GetSafeDecimal(monto), moneda, CGlobal.GetSafeDecimal(tipCamb));        
        }

        /// <summary>
        /// Adds a cheque record to an existing line, found by entry number and then by the first
        /// matching NumCta.
        /// </summary>
        public void P04TransaccionCheque(string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccionCheque cheque = new PolizasPolizaTransaccionCheque()
            {
                Num = CGlobal.GetSafeString(num),
                BanEmisNal = CGlobal.GetSafeString(banEmisNal),
                BanEmisExt = CGlobal.GetSafeString(banEmisExt),
                CtaOri = CGlobal.GetSafeString(ctaOri),
                Fecha = fecha,
                Benef = CGlobal.GetSafeString(benef),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                Monto = monto,
                Moneda = CGlobal.GetSafeString(moneda),
                TipCamb = tipCamb
            };

            List<PolizasPolizaTransaccionCheque> lstCheque = new List<PolizasPolizaTransaccionCheque>();
            if (transaccion.Cheque != null)
            {
                lstCheque.AddRange(transaccion.Cheque);
            }

            lstCheque.Add(cheque);
            transaccion.Cheque = new List<PolizasPolizaTransaccionCheque>(lstCheque);
        }

        public void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            P04TransaccionTransferencia(numUnIdenPol, numCta, ctaOri, bancoOriNal, bancoOriExt, ctaDest, bancoDestNal, bancoDestExt, CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss), benef, rfcEmisor, CGlobal.GetSafeDecimal(monto), moneda, CGlobal.GetSafeDecimal(tipCamb));        
        }

        /// <summary>
        /// Adds a transfer record holding origin and destination accounts and banks to an existing
        /// line; the lookup and append match the other P04 methods.
        /// </summary>
        public void P04TransaccionTransferencia(string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccionTransferencia transferencia = new PolizasPolizaTransaccionTransferencia()
            {
                CtaOri = CGlobal.GetSafeString(ctaOri),
                BancoOriNal = CGlobal.GetSafeString(bancoOriNal),
                BancoOriExt = CGlobal.GetSafeString(bancoOriExt),
                CtaDest = CGlobal.GetSafeString(ctaDest),
                BancoDestNal = CGlobal.GetSafeString(bancoDestNal),
                BancoDestExt = CGlobal.GetSafeString(bancoDestExt),
                Fecha = fecha,
                Benef = CGlobal.GetSafeString(benef),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                Monto = monto,
                Moneda = CGlobal.GetSafeString(moneda),
                TipCamb = tipCamb
            };

            List<PolizasPolizaTransaccionTransferencia> lstTransferencia = new List<PolizasPolizaTransaccionTransferencia>();
            if (transaccion.Transferencia != null)
            {
                lstTransferencia.AddRange(transaccion.Transferencia);
            }

            lstTransferencia.Add(transferencia);
            transaccion.Transferencia = new List<PolizasPolizaTransaccionTransferencia>(lstTransferencia);            
        }

        public void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, string fecha, string benef, string rfcEmisor, string monto, string moneda, string tipCamb)
        {
            P04TransaccionOtrMetodoPago(numUnIdenPol, numCta, metPagoPol, CGlobal.GetSafeDateTime(fecha, FormatoFecha.YyyyMMddThHmmss), benef, rfcEmisor, CGlobal.GetSafeDecimal(monto), moneda, CGlobal.GetSafeDecimal(tipCamb));        
        }

        /// <summary>
        /// Adds a record for a payment method given by metPagoPol to an existing line, with the
        /// same lookup and append as the other P04 methods.
        /// </summary>
        public void P04TransaccionOtrMetodoPago(string numUnIdenPol, string numCta, string metPagoPol, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccionOtrMetodoPago otrMetodoPago = new PolizasPolizaTransaccionOtrMetodoPago()
            {
                MetPagoPol = CGlobal.GetSafeString(metPagoPol),
                Fecha = fecha,
                Benef = CGlobal.GetSafeString(benef),
                RFC = CGlobal.GetSafeString(rfcEmisor),
                Monto = monto,
                Moneda = CGlobal.GetSafeString(moneda),
                TipCamb = tipCamb
            };

            List<PolizasPolizaTransaccionOtrMetodoPago> lstOtrMetodoPago = new List<PolizasPolizaTransaccionOtrMetodoPago>();
            if (transaccion.OtrMetodoPago != null)
            {
                lstOtrMetodoPago.AddRange(transaccion.OtrMetodoPago);
            }

            lstOtrMetodoPago.Add(otrMetodoPago);
            transaccion.OtrMetodoPago = new List<PolizasPolizaTransaccionOtrMetodoPago>(lstOtrMetodoPago);
        }

        /// <summary>
        /// Returns the path of the written zip on success; on any failure, such as a missing
        /// certificate or key, a seal error or an I/O error, it returns "Error: " plus the message
        /// instead of throwing, so callers must check the returned text.
        /// </summary>
        public string Guardar(string rutaCer, string rutaKey, string passwordKey, string rutaDestino)
        {
            try
            {
                // Certificate first, then seal: LeerCertificado sets noCertificado and Certificado
                // on _poliza before Sellar builds the original string from it, and both run before
                // Serialize so the XML carries the certificate and Sello.
                LeerCertificado(rutaCer);
                Sellar(rutaKey, passwordKey);

                // The XML text is encoded as UTF-8 and wrapped in a stream rewound to its start
                // for the compressor.
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(_poliza.Serialize()));
                ms.Seek(0, SeekOrigin.Begin);

                // Base name is RFC + Anio + Mes + "PL"; with Anio 2020 and Mes "03" it ends in
                // "202003PL", and it names both the .xml entry inside the zip and the .zip file.
                string archivoME = _poliza.RFC + _poliza.Anio + _poliza.Mes + "PL";

                Comprimir oComp = new Comprimir();

                byte[] zip = oComp.ComprimirMS(ms, archivoME + ".xml");
                // rutaDestino is joined by plain concatenation, so it must end with a directory
                // separator; File.WriteAllBytes overwrites an existing file of that name.
                string destArchivo = rutaDestino + archivoME + ".zip";
                File.WriteAllBytes(destArchivo, zip);

                return destArchivo;
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Throws if the file is missing or if Certificado.LeerCertificado reports failure, passing
        /// on its MensajeError; Guardar turns either case into its error string.
        /// </summary>
        private void LeerCertificado(string rutaCer)
        {
            if (!File.Exists(rutaCer))
            {
                throw new Exception("El certificado no existe en la ruta especificada " + rutaCer);
            }

            Certificado certificado = new Certificado();
            if (!certificado.LeerCertificado(rutaCer))
            {
                throw new Exception(certificado.MensajeError);
            }

            _poliza.noCertificado = certificado.Serie;
            _poliza.Certificado = certificado.CertificadoBase64;
        }

        /// <summary>
        /// Signs the original string built from _poliza as it stands now, so changes made to
        /// _poliza after this call are not covered by Sello.
        /// </summary>
        private void Sellar(string rutaKey, string passwordKey)
        {
            if (!File.Exists(rutaKey))
            {
                throw new Exception("La llave no existe en la ruta especificada " + rutaKey);
            }

            string cadenaOriginal = CadenaOriginal.GenerarCadenaContabilidadPolizasPeriodo(this._poliza);
            SelloDigital sd = new SelloDigital();
            // The whole private key file is read and passed with its password; a false result
            // means no seal was produced, reported through SelloDigital.MensajeError.
            if (!sd.GenerarSelloDigitalSHA1(File.ReadAllBytes(rutaKey), passwordKey, cadenaOriginal))
            {
                throw new Exception("Error al generar sello: " + sd.MensajeError);
            }
            _poliza.Sello = sd.Sello;
        }
    }
}
