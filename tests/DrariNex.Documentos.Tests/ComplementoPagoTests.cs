/*
 * Checks that the payment complement built by both invoice processes, the 4.0 one and the 3.3 one,
 * writes the customer's bank RFC as the ordering issuer and the company's bank RFC and account as
 * the beneficiary. Each process gets its own payment object. Its private builder is then run by
 * reflection, and the Pago node is read from the first Any element of the first complement on the
 * private facade.
 */
using System;
using System.Reflection;
using System.Xml;
using Xunit;

namespace DrariNex.Documentos.Tests
{
    // Recibo de pago (Cobranza → prFacV33 / prFacV40): el nodo Pago del complemento lleva el
    // banco del cliente como ordenante y el de la empresa como beneficiario
    public class ComplementoPagoTests
    {
        /// <summary>
        /// Each call returns a new object, so the two processes never share a payment. The customer
        /// and company banks differ, so a swap of ordering and beneficiary shows in the asserts.
        /// </summary>
        static csComplementoPago Pago()
        {
            return new csComplementoPago
            {
                FechaPago = "2024-05-17T12:00:00", FormaPago = "03", MonedaPago = "MXN", MontoPago = "100.00",
                NumeroReferencia = "TRANSF 1", RFCBancoCliente = "BBA830831LJ2", NombreBancoCliente = "BANCO CLIENTE",
                CuentaCliente = "012345678901234567", RFCBancoEmpresa = "BSM970519DU8", CuentaEmpresa = "014123456789012345"
            };
        }

        static void Arma(object proceso)
        {
            // A missing method makes GetMethod return null, and the test then fails with a
            // NullReferenceException on Invoke.
            proceso.GetType().GetMethod("ArmaComplementoPagos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(proceso, null);
        }

        static T Campo<T>(object proceso, string nombre)
        {
            return (T)proceso.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(proceso);
        }

        static XmlElement NodoPago(XmlElement complemento)
        {
            // Matched by local name only, so whatever namespace prefix the complement writes does
            // not matter.
            return (XmlElement)complemento.SelectSingleNode("*[local-name()='Pago']");
        }

        [Fact]
        public void ElPagoDeclaraElBancoDeLaEmpresaComoBeneficiario()
        {
            Procesos.prFacV40 v40 = new Procesos.prFacV40 { ComplementoPago = Pago() };
            prFacV33 v33 = new prFacV33 { ComplementoPago = Pago() };
            Arma(v40);
            Arma(v33);

            foreach (XmlElement pago in new[]
            {
                NodoPago(Campo<QuasaRo.FachadaCfdv40>(v40, "fac40").Cfd.Complemento[0].Any[0]),
                NodoPago(Campo<QuasaRo.FachadaCfdv33>(v33, "fac33").Cfd.Complemento[0].Any[0])
            })
            {
                Assert.Equal("BBA830831LJ2", pago.GetAttribute("RfcEmisorCtaOrd"));
                Assert.Equal("BSM970519DU8", pago.GetAttribute("RfcEmisorCtaBen"));
                Assert.Equal("014123456789012345", pago.GetAttribute("CtaBeneficiario"));
            }
        }
    }
}
