/*
 * Collects payment records for the payment receipt complement 1.0 and attaches the finished XML to
 * a CFDI 3.3 comprobante. Each P01 call builds a PagosPago, appends it to the shared Pagos root
 * and stores the same instance in a dictionary under a new key, which it returns. P02 uses that
 * key to append related documents to that same instance, so they appear in the serialized output.
 * The string overloads parse text and then delegate to the typed ones. CerrarCfdv33 must come
 * last, because it serializes only the payments that exist when it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuasaRo.Complementos.Comprobante.Pagos10
{
    /// <summary>
    /// Arma el complemento de recepción de pagos 1.0 (pago10:Pagos) para un CFDI 3.3. P01 devuelve el
    /// identificador del pago con el que P02 le agrega documentos relacionados; CerrarCfdv33 lo agrega al comprobante.
    /// </summary>
    public class FachadaPagos10
    {
        /// <summary>
        /// Root object that CerrarCfdv33 serializes; its Pago list holds every payment added so
        /// far, in call order.
        /// </summary>
        private readonly Pagos _pagos10;
        /// <summary>
        /// Maps each key returned by P01AgregarPago to the very PagosPago object held in
        /// _pagos10.Pago, so documents added through the dictionary reach the output.
        /// </summary>
        private readonly Dictionary<string, PagosPago> _pagosDictionary;

        public FachadaPagos10()
        {
            _pagos10 = new Pagos() { Version = "1.0" };
            _pagosDictionary = new Dictionary<string, PagosPago>();
        }

        /// <summary>
        /// A null tipoCambioP stores 0 but leaves TipoCambioPSpecified false, so the attribute is
        /// omitted.
        /// </summary>
        public string P01AgregarPago(DateTime fechaPago, string formaPagoP, string monedaP, decimal? tipoCambioP, decimal monto,
            string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen,
            string ctaBeneficiario, string tipoCadPago, byte[] certPago, string cadPago, byte[] selloPago)
        {
            // Example: monedaP "USD" with 17.5 writes TipoCambioP; "MXN" with 1 omits it. The
            // check compares the raw monedaP with "MXN" exactly, including case.
            var pago = new PagosPago
            {
                FechaPago = fechaPago,
                FormaDePagoP = CGlobal.GetSafeString(formaPagoP),
                MonedaP = CGlobal.GetSafeString(monedaP),
                TipoCambioP = tipoCambioP.GetValueOrDefault(),
                // El tipo de cambio solo se informa para monedas distintas de MXN.
                TipoCambioPSpecified = tipoCambioP != null && monedaP != "MXN",
                Monto = monto,
                NumOperacion = CGlobal.GetSafeString(numOperacion),
                RfcEmisorCtaOrd = CGlobal.GetSafeString(rfcEmisorCtaOrd),
                NomBancoOrdExt = CGlobal.GetSafeString(nomBancoOrdExt),
                CtaOrdenante = CGlobal.GetSafeString(ctaOrdenante),
                RfcEmisorCtaBen = CGlobal.GetSafeString(rfcEmisorCtaBen),
                CtaBeneficiario = CGlobal.GetSafeString(ctaBeneficiario),
                TipoCadPago = CGlobal.GetSafeString(tipoCadPago),
                CertPago = certPago,
                CadPago = CGlobal.GetSafeString(cadPago),
                SelloPago = selloPago
            };

            // Format "N" gives 32 hex digits with no hyphens, and each call gets a new key, so two
            // identical payments are both stored and both emitted.
            var id = Guid.NewGuid().ToString("N");
            _pagosDictionary.Add(id, pago);
            _pagos10.Pago.Add(pago);
            return id;
        }

        /// <summary>
        /// Text front end: a tipoCambioP that CGlobal.ComprobarCampo rejects becomes null, so the
        /// attribute is omitted, while monto always goes through CGlobal.GetSafeDecimal.
        /// </summary>
        public string P01AgregarPago(string fechaPago, string formaPagoP, string monedaP, string tipoCambioP, string monto,
            string numOperacion, string rfcEmisorCtaOrd, string nomBancoOrdExt, string ctaOrdenante, string rfcEmisorCtaBen,
            string ctaBeneficiario, string tipoCadPago, string certPago, string cadPago, string selloPago)
        {
            decimal? tipoCambioPdec = null;
            if (CGlobal.ComprobarCampo(tipoCambioP))
                tipoCambioPdec = CGlobal.GetSafeDecimal(tipoCambioP);

            // El certificado y el sello del pago viajan en Base64.
            byte[] bCertPago = CGlobal.ComprobarCampo(certPago) ? Convert.FromBase64String(certPago) : null;
            // Convert.FromBase64String throws FormatException on malformed text, so a bad
            // certificate or seal ends the call before any payment is stored.
            byte[] bSelloPago = CGlobal.ComprobarCampo(selloPago) ? Convert.FromBase64String(selloPago) : null;

            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // unreadable text; in that case no payment is added.
            return P01AgregarPago(Convert.ToDateTime(fechaPago), formaPagoP, monedaP, tipoCambioPdec, CGlobal.GetSafeDecimal(monto),
                numOperacion, rfcEmisorCtaOrd, nomBancoOrdExt, ctaOrdenante, rfcEmisorCtaBen, ctaBeneficiario, tipoCadPago,
                bCertPago, cadPago, bSelloPago);
        }

        /// <summary>
        /// Finds the payment by the key from P01AgregarPago; a null or unknown key returns silently
        /// and adds nothing.
        /// </summary>
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr,
            decimal? tipoCambioDr, string metodoDePagoDr, string numParcialidad, decimal? impSaldoAnt, decimal? impPagado,
            decimal? impSaldoInsoluto)
        {
            PagosPago pago;
            if (idPago == null || !_pagosDictionary.TryGetValue(idPago, out pago)) return;

            // Each balance amount is written only when supplied; a null stores 0 with its
            // Specified flag false. Example: with a payment in USD, a document in MXN with
            // tipoCambioDr 17.5 writes TipoCambioDR, while a document in USD omits it even if a
            // rate is given.
            var docto = new PagosPagoDoctoRelacionado
            {
                IdDocumento = CGlobal.GetSafeString(idDocumento),
                Serie = CGlobal.GetSafeString(serie),
                Folio = CGlobal.GetSafeString(folio),
                MonedaDR = CGlobal.GetSafeString(monedaDr),
                TipoCambioDR = tipoCambioDr.GetValueOrDefault(),
                // Se informa solo cuando la moneda del documento difiere de la del pago.
                TipoCambioDRSpecified = tipoCambioDr != null && CGlobal.GetSafeString(monedaDr) != pago.MonedaP,
                MetodoDePagoDR = CGlobal.GetSafeString(metodoDePagoDr),
                NumParcialidad = CGlobal.GetSafeString(numParcialidad),
                ImpSaldoAnt = impSaldoAnt.GetValueOrDefault(),
                ImpSaldoAntSpecified = impSaldoAnt != null,
                ImpPagado = impPagado.GetValueOrDefault(),
                ImpPagadoSpecified = impPagado != null,
                ImpSaldoInsoluto = impSaldoInsoluto.GetValueOrDefault(),
                ImpSaldoInsolutoSpecified = impSaldoInsoluto != null
            };

            // PagosPago has no constructor that creates this list, so the first related document
            // creates it and later ones append in call order.
            if (pago.DoctoRelacionado == null)
                pago.DoctoRelacionado = new List<PagosPagoDoctoRelacionado>();

            pago.DoctoRelacionado.Add(docto);
        }

        /// <summary>
        /// Text front end that converts each amount with CGlobal.GetSafeDecimal(…, true) and
        /// delegates, so the key lookup rules of the typed overload apply unchanged.
        /// </summary>
        public void P02AgregarDoctoRelacionado(string idPago, string idDocumento, string serie, string folio, string monedaDr,
            string tipoCambioDr, string metodoDePagoDr, string numParcialidad, string impSaldoAnt, string impPagado,
            string impSaldoInsoluto)
        {
            P02AgregarDoctoRelacionado(idPago, idDocumento, serie, folio, monedaDr, CGlobal.GetSafeDecimal(tipoCambioDr, true),
                metodoDePagoDr, numParcialidad, CGlobal.GetSafeDecimal(impSaldoAnt, true), CGlobal.GetSafeDecimal(impPagado, true),
                CGlobal.GetSafeDecimal(impSaldoInsoluto, true));
        }

        /// <summary>
        /// Serializes the payments as they stand now and passes the XML, schema location, prefix
        /// and namespace to ComplementoComprobante.Agregar; payments added afterwards are missing
        /// from that output unless this is called again.
        /// </summary>
        public void CerrarCfdv33(Cfdv33.Comprobante cfd)
        {
            ComplementoComprobante.Agregar(cfd, _pagos10.Serialize(),
                "http://www.sat.gob.mx/Pagos http://www.sat.gob.mx/sitio_internet/cfd/Pagos/Pagos10.xsd", "pago10", "http://www.sat.gob.mx/Pagos");
        }
    }
}
