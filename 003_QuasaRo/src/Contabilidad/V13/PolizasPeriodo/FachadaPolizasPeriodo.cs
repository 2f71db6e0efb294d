/*
 * Builds one period journal-entry document (Polizas) in memory through a stepwise capture API and
 * writes it out as a zipped XML file. P01Generales fills the header and P02Poliza registers
 * entries keyed by NumUnIdenPol. P03Transaccion appends account lines to an entry, and the P04
 * methods attach vouchers, cheques, transfers or other payments to a line found by NumCta. The P03
 * and P04 steps do nothing when the entry or line they point at has not been registered yet, so
 * calls must follow that order. All state lives in the _poliza root and the _polizas list, whose
 * entry objects are the same ones referenced from _poliza.Poliza, and Guardar serializes the root
 * as it stands when called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.CadenaOriginal;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.Compresor;

namespace QuasaRo.Contabilidad.V13.PolizasPeriodo
{
    /// <summary>
    /// Fachada para el manejo de polizas del periodo
    /// </summary>
    public class FachadaPolizasPeriodo
    {
        /// <summary>
        /// Root document that Guardar serializes; every capture method writes into it, either
        /// directly or through the entry objects it references.
        /// </summary>
        private Polizas _poliza;
        /// <summary>
        /// Working list of entries, null until the first P02Poliza call; the later steps treat null
        /// as nothing captured and return without effect.
        /// </summary>
        private List<PolizasPoliza> _polizas;

        public FachadaPolizasPeriodo ()
	    {
            // Created up front so P01Generales and Guardar can write and read the header before
            // any entry exists; the entry list, by contrast, is created lazily.
            _poliza = new Polizas();
	    }

        /// <summary>
        /// Se debe realizar la captura de los datos generales
        /// </summary>
        public void P01Generales(string rfc, int mes, int anio, string tipoSolicitud, string numOrden, string numTramite)
	    {
            _poliza.RFC = CGlobal.GetSafeString(rfc);
            // Two-digit month text: 3 becomes "03" and 12 stays "12". The format pads but never
            // truncates, so 123 would give "123". The same text later forms part of the file name
            // in Guardar.
            _poliza.Mes = mes.ToString("00");
            _poliza.Anio = anio;
            _poliza.TipoSolicitud = CGlobal.GetSafeString(tipoSolicitud);
            _poliza.NumOrden = CGlobal.GetSafeString(numOrden);
            _poliza.NumTramite = CGlobal.GetSafeString(numTramite);
	    }

        /// <summary>
        /// Se deberá de realizar la captura del encabezado de la póliza
        /// </summary>
        public void P02Poliza (string numUnIdenPol, DateTime fecha, string concepto)
	    {
            // First entry ever captured: the list is created here, which is what lets the P03 and
            // P04 steps start accepting data.
            if (_polizas == null)
            {
                _polizas = new List<PolizasPoliza>();
            }

            // The lookup uses the identifier as passed. A repeat call with an existing identifier
            // keeps the first entry and ignores the new fecha and concepto.
            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                poliza = new PolizasPoliza() { NumUnIdenPol = CGlobal.GetSafeString(numUnIdenPol), Fecha = fecha, Concepto = CGlobal.GetSafeString(concepto) };
                _polizas.Add(poliza);
            }

            // Republishes the list as a fresh array on each call. Because the array holds the same
            // entry objects, lines added later through _polizas show up under _poliza.Poliza
            // without another refresh.
            _poliza.Poliza = _polizas.ToArray();
	    }

        /// <summary>
        /// Se deberá de realizar la captura de la transacción que se trate
        /// </summary>
        public void P03Transaccion (string numUnIdenPol, string numCta, string desCta, string concepto, decimal debe, decimal haber)
	    {
            // No entry has been registered yet, so the line has nowhere to go and is dropped
            // without error.
            if (_polizas == null)
            {
                return;
            }

            // An unknown identifier also drops the line silently; P02Poliza must have run with the
            // same identifier first.
            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            if (poliza == null)
            {
                return;
            }

            // The Transaccion array has a fixed size, so existing lines are copied into a list,
            // the new line is appended and a new array is assigned. Insertion order is kept: two
            // earlier lines plus this one give a three-element array.
            List<PolizasPolizaTransaccion> transacciones = new List<PolizasPolizaTransaccion>();
            if (poliza.Transaccion != null)
            {
                transacciones.AddRange(poliza.Transaccion);
            }

            PolizasPolizaTransaccion transaccion = new PolizasPolizaTransaccion() { NumCta = CGlobal.GetSafeString(numCta), DesCta = CGlobal.GetSafeString(desCta), Concepto = CGlobal.GetSafeString(concepto), Debe = debe, Haber = haber };
            transacciones.Add(transaccion);

            poliza.Transaccion = transacciones.ToArray();
	    }

        /// <summary>
        /// Se debe de realizar la captura por cada uno de los comprobantes de tipo nacional con CFDI
        /// </summary>
        public void P04TransaccionCompNal(string numUnIdenPol, string numCta, string uuidCfdi, string rfcEmisor, decimal montoTotal, string moneda, decimal? tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            // Both the entry and at least one of its lines must exist; otherwise the voucher is
            // dropped silently.
            if (poliza == null || poliza.Transaccion == null)
            {
                return;
            }

            // Matches the first line with this account number. When an entry has several lines on
            // the same account, every voucher attaches to the earliest one.
            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // A null tipCamb stores 0 with TipCambSpecified false. A given rate such as 17.5
            // stores 17.5 with the flag true, so an absent rate stays distinguishable from a zero
            // rate.
            PolizasPolizaTransaccionCompNal compNal = new PolizasPolizaTransaccionCompNal() { UUID_CFDI = CGlobal.GetSafeString(uuidCfdi), RFC = CGlobal.GetSafeString(rfcEmisor), MontoTotal = montoTotal, Moneda = CGlobal.GetSafeString(moneda), TipCamb = tipCamb.GetValueOrDefault(), TipCambSpecified = tipCamb != null };
            List<PolizasPolizaTransaccionCompNal> compNales = new List<PolizasPolizaTransaccionCompNal>();
            if (transaccion.CompNal != null)
            {
                compNales.AddRange(transaccion.CompNal);
            }

            compNales.Add(compNal);
            // Same copy, append and replace pattern as for lines, so vouchers keep their capture
            // order.
            transaccion.CompNal = compNales.ToArray();
        }

        /// <summary>
        /// Se debe de realizar la captura por cada uno de los comprobantes de tipo nacional sin CFDI
        /// </summary>
        public void P04TransaccionCompNalOtr(string numUnIdenPol, string numCta, string cfdCbbSerie, int cfdCbbFolio, string rfcEmisor, decimal montoTotal, string moneda, decimal? tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            // Same preconditions as the national voucher step: the entry and at least one line
            // must already exist.
            if (poliza == null || poliza.Transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // The folio arrives as an int and is stored as its decimal text, so 42 becomes "42".
            // The exchange rate follows the same null-to-unflagged rule as the other steps.
            PolizasPolizaTransaccionCompNalOtr compNalOtr = new PolizasPolizaTransaccionCompNalOtr() { CFD_CBB_Serie = CGlobal.GetSafeString(cfdCbbSerie), CFD_CBB_NumFol = cfdCbbFolio.ToString(), RFC = CGlobal.GetSafeString(rfcEmisor), MontoTotal = montoTotal, Moneda = CGlobal.GetSafeString(moneda), TipCamb = tipCamb.GetValueOrDefault(), TipCambSpecified = tipCamb != null };
            List<PolizasPolizaTransaccionCompNalOtr> compNalOtrs = new List<PolizasPolizaTransaccionCompNalOtr>();
            if (transaccion.CompNalOtr != null)
            {
                compNalOtrs.AddRange(transaccion.CompNalOtr);
            }

            compNalOtrs.Add(compNalOtr);
            transaccion.CompNalOtr = compNalOtrs.ToArray();
        }

        /// <summary>
        /// Se debe de realizar la captura por cada uno de los comprobantes de tipo extranjero
        /// </summary>
        public void P04TransaccionCompExt (string numUnIdenPol, string numCta, string numFactExt, string taxID, decimal montoTotal, string moneda, decimal? tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            // Silently skipped when the entry or its lines are missing, like every P04 step.
            if (poliza == null || poliza.Transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // Foreign vouchers carry a foreign invoice number and tax ID in place of a UUID or
            // RFC; the exchange-rate handling is unchanged.
            PolizasPolizaTransaccionCompExt compExt = new PolizasPolizaTransaccionCompExt() { NumFactExt = CGlobal.GetSafeString(numFactExt), TaxID = CGlobal.GetSafeString(taxID), MontoTotal = montoTotal, Moneda = CGlobal.GetSafeString(moneda), TipCamb = tipCamb.GetValueOrDefault(), TipCambSpecified = tipCamb != null };
            List<PolizasPolizaTransaccionCompExt> compExts = new List<PolizasPolizaTransaccionCompExt>();
            if (transaccion.CompExt != null)
            {
                compExts.AddRange(transaccion.CompExt);
            }

            compExts.Add(compExt);
            transaccion.CompExt = compExts.ToArray();
        }

        /// <summary>
        /// Se debe de realizar la captura de la transacción con cheque
        /// </summary>
        public void P04TransaccionCheque (string numUnIdenPol, string numCta, string num, string banEmisNal, string banEmisExt, string ctaOri, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal? tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            // The cheque is attached only to an existing line of an existing entry.
            if (poliza == null || poliza.Transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // National and foreign issuing-bank values are stored side by side as given. The flag
            // is true only when tipCamb has a value.
            PolizasPolizaTransaccionCheque cheque = new PolizasPolizaTransaccionCheque() { Num = CGlobal.GetSafeString(num), BanEmisNal = CGlobal.GetSafeString(banEmisNal), BanEmisExt = CGlobal.GetSafeString(banEmisExt), CtaOri = CGlobal.GetSafeString(ctaOri), Fecha = fecha, Benef = CGlobal.GetSafeString(benef), RFC = CGlobal.GetSafeString(rfcEmisor), Monto = monto, Moneda = CGlobal.GetSafeString(moneda), TipCamb = tipCamb.GetValueOrDefault(), TipCambSpecified = tipCamb != null };
            List<PolizasPolizaTransaccionCheque> cheques = new List<PolizasPolizaTransaccionCheque>();
            if (transaccion.Cheque != null)
            {
                cheques.AddRange(transaccion.Cheque);
            }

            cheques.Add(cheque);
            // Appends after any cheques already on the line, so several cheques can be captured
            // for one account line.
            transaccion.Cheque = cheques.ToArray();
        }
            
        /// <summary>
        /// Se debe de realizar la captura de la transacción con transferencia
        /// </summary>
        public void P04TransaccionTransferencia (string numUnIdenPol, string numCta, string ctaOri, string bancoOriNal, string bancoOriExt, string ctaDest, string bancoDestNal, string bancoDestExt, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal? tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            // The transfer is attached only to an existing line of an existing entry.
            if (poliza == null || poliza.Transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // Origin and destination accounts each carry both national and foreign bank fields,
            // stored exactly as passed.
            PolizasPolizaTransaccionTransferencia transferencia = new PolizasPolizaTransaccionTransferencia() { CtaOri = CGlobal.GetSafeString(ctaOri), BancoOriNal = CGlobal.GetSafeString(bancoOriNal), BancoOriExt = CGlobal.GetSafeString(bancoOriExt), CtaDest = CGlobal.GetSafeString(ctaDest), BancoDestNal = CGlobal.GetSafeString(bancoDestNal), BancoDestExt = CGlobal.GetSafeString(bancoDestExt), Fecha = fecha, Benef = CGlobal.GetSafeString(benef), RFC = CGlobal.GetSafeString(rfcEmisor), Monto = monto, Moneda = CGlobal.GetSafeString(moneda), TipCamb = tipCamb.GetValueOrDefault(), TipCambSpecified = tipCamb != null };
            List<PolizasPolizaTransaccionTransferencia> transferencias = new List<PolizasPolizaTransaccionTransferencia>();
            if (transaccion.Transferencia != null)
            {
                transferencias.AddRange(transaccion.Transferencia);
            }

            transferencias.Add(transferencia);
            // Replaces the line's transfer array with the old items plus this one, in capture
            // order.
            transaccion.Transferencia = transferencias.ToArray();
        }

        /// <summary>
        /// Se debe de realizar la captura de la transacción con algún método de pago diferente a los ya indicados
        /// </summary>
        public void P04TransaccionOtrMetodoPago (string numUnIdenPol, string numCta, string metPagoPol, DateTime fecha, string benef, string rfcEmisor, decimal monto, string moneda, decimal? tipCamb)
        {
            if (_polizas == null)
            {
                return;
            }

            PolizasPoliza poliza = _polizas.FirstOrDefault(a => a.NumUnIdenPol == numUnIdenPol);
            // The payment is attached only to an existing line of an existing entry.
            if (poliza == null || poliza.Transaccion == null)
            {
                return;
            }

            PolizasPolizaTransaccion transaccion = poliza.Transaccion.FirstOrDefault(a => a.NumCta == numCta);
            if (transaccion == null)
            {
                return;
            }

            // Covers payments that are neither cheque nor transfer; the method code travels in
            // MetPagoPol.
            PolizasPolizaTransaccionOtrMetodoPago otraTransaccion = new PolizasPolizaTransaccionOtrMetodoPago() { MetPagoPol = CGlobal.GetSafeString(metPagoPol), Fecha = fecha, Benef = CGlobal.GetSafeString(benef), RFC = CGlobal.GetSafeString(rfcEmisor), Monto = monto, Moneda = CGlobal.GetSafeString(moneda), TipCamb = tipCamb.GetValueOrDefault(), TipCambSpecified = tipCamb != null };
            List<PolizasPolizaTransaccionOtrMetodoPago> otrasTransacciones = new List<PolizasPolizaTransaccionOtrMetodoPago>();
            if (transaccion.OtrMetodoPago != null)
            {
                otrasTransacciones.AddRange(transaccion.OtrMetodoPago);
            }

            otrasTransacciones.Add(otraTransaccion);
            // Same append and replace pattern as the other payment kinds.
            transaccion.OtrMetodoPago = otrasTransacciones.ToArray();
        }





        /// <summary>
        /// Se guarda el archivo en la ruta especificada
        /// </summary>
        public string Guardar(string rutaDestino)
        {
            // Returns either the written path or a string starting with "Error: " that carries the
            // exception message. Nothing is rethrown, so callers must inspect the returned text to
            // tell failure from success.
            try
            {
                // Serializes the root as it stands now, so all captures have to be done before
                // calling. The XML text is encoded as UTF-8 bytes.
                MemoryStream archivo = new MemoryStream(Encoding.UTF8.GetBytes(_poliza.Serialize()));
                // Positions the stream at its start so the compressor reads the whole XML.
                archivo.Seek(0, SeekOrigin.Begin);

                // The base name is RFC, year and two-digit month followed by "PL", so month 3
                // yields RFC + year + "03" + "PL". The same name is used for the XML entry inside
                // the archive and for the zip file.
                string nombreXML = string.Format("{0}{1}{2}{3}", _poliza.RFC, _poliza.Anio, _poliza.Mes, "PL");

                Comprimir comprimir = new Comprimir();
                var archivoComprimido = comprimir.ComprimirMS(archivo, nombreXML + ".xml");
                // The destination is concatenated as is, so it must end with a directory
                // separator. A folder path without one puts the zip beside that folder, with the
                // folder name glued to the front of the file name.
                var rutaDefinitiva = rutaDestino + nombreXML + ".zip";

                // Any existing file at that path is overwritten.
                File.WriteAllBytes(rutaDefinitiva, archivoComprimido);

                return rutaDefinitiva;
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Lee el certificado y asigna al objeto archivo
        /// </summary>
        private void LeerCertificado(string rutaCer)
        {
            // Fails early with the path in the message when the file is missing, before the
            // certificate reader runs.
            if (!File.Exists(rutaCer))
            {
                throw new Exception("El certificado no existe en la ruta especificada " + rutaCer);
            }

            Certificado certificado = new Certificado();

            // The reader reports failure through its return value; that is turned into an
            // exception carrying the reader's own message.
            if (!certificado.LeerCertificado(rutaCer))
            {
                throw new Exception(certificado.MensajeError);
            }

            // Stores the serial number and the base64 certificate in the root, so they become part
            // of what Guardar serializes.
            _poliza.noCertificado = certificado.Serie;
            _poliza.Certificado = certificado.CertificadoBase64;
        }

        /// <summary>
        /// Se sella el archivo
        /// </summary>
        private void Sellar(string rutaKey, string passwordKey)
        {
            // Checks that the key file exists before the original chain is built, so a missing key
            // fails with its path.
            if (!File.Exists(rutaKey))
            {
                throw new Exception("La llave no existe en la ruta especificada " + rutaKey);
            }

            // The chain is computed from the current contents of _poliza, so anything captured
            // after this call is not covered by the resulting seal.
            string cadenaOriginal = CadenaOriginal.GenerarCadenaContabilidadPolizasPeriodo(_poliza);

            SelloDigital selloDigital = new SelloDigital();
            // The whole key file is read as bytes and passed with the password. A false result
            // becomes an exception that includes the signer's message.
            if (!selloDigital.GenerarSelloDigitalSHA1(File.ReadAllBytes(rutaKey), passwordKey, cadenaOriginal))
            {
                throw new Exception("Error al generar sello: " + selloDigital.MensajeError);
            }

            // The seal is stored in the root, so Guardar writes it out with the rest of the
            // document.
            _poliza.Sello = selloDigital.Sello;
        }
    }
}
