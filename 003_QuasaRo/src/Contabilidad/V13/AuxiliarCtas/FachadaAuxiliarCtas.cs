/*
 * Builds an AuxiliarCtas document in memory, one account per NumCta with its detail lines, and
 * writes it as a zipped XML file. P01Generales fills the header. Each P02CuentasAgregar call adds
 * one detail line, creates the account the first time its number appears, and republishes all
 * accounts as an array on _auxiliarCtas. Guardar serializes the current state and compresses it
 * into a zip named from the RFC, year and month with the suffix XC.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Certificado;
using QuasaRo.Utilerias.SelloDigital;
using QuasaRo.Utilerias.CadenaOriginal;

namespace QuasaRo.Contabilidad.V13.AuxiliarCtas
{
    public class FachadaAuxiliarCtas
    {
        /// <summary>
        /// Root object that Guardar serializes; its Cuenta array is rebuilt from _cuentas on every
        /// addition.
        /// </summary>
        private AuxiliarCtas _auxiliarCtas;
        /// <summary>
        /// Accounts in first-seen order; created empty in the constructor, so lookups never meet a
        /// null list.
        /// </summary>
        private List<AuxiliarCtasCuenta> _cuentas;

        public FachadaAuxiliarCtas()
        {
            _auxiliarCtas = new AuxiliarCtas();
            _cuentas = new List<AuxiliarCtasCuenta>();
        }

        public void P01Generales(string rfc, int mes, int anio, string tipoSolicitud, string numOrden, string numTramite)
        {
            _auxiliarCtas.RFC = CGlobal.GetSafeString(rfc);
            // Two-digit month, so 3 becomes "03"; the zip file name built in Guardar uses this
            // text.
            _auxiliarCtas.Mes = mes.ToString("00");
            _auxiliarCtas.Anio = anio;
            _auxiliarCtas.TipoSolicitud = CGlobal.GetSafeString(tipoSolicitud);
            _auxiliarCtas.NumOrden = CGlobal.GetSafeString(numOrden);
            _auxiliarCtas.NumTramite = CGlobal.GetSafeString(numTramite);
        }

        public void P02CuentasAgregar(string numCta, string desCta, decimal saldoIni, decimal saldoFin, DateTime fecha, string numUnIdenPol, string concepto, decimal debe, decimal haber)
        {
            // An existing account keeps the desCta, saldoIni and saldoFin from its first call;
            // later calls with the same numCta only add detail lines.
            AuxiliarCtasCuenta cuenta = _cuentas.FirstOrDefault(a => a.NumCta == numCta);
            if (cuenta == null)
            {
                cuenta = new AuxiliarCtasCuenta()
                {
                    NumCta = CGlobal.GetSafeString(numCta),
                    DesCta = CGlobal.GetSafeString(desCta),
                    SaldoIni = saldoIni,
                    SaldoFin = saldoFin                    
                };
                _cuentas.Add(cuenta);
            }

            List<AuxiliarCtasCuentaDetalleAux> lstDetalles = new List<AuxiliarCtasCuentaDetalleAux>();
            if (cuenta.DetalleAux != null)
            {
                lstDetalles.AddRange(cuenta.DetalleAux);
            }
            AuxiliarCtasCuentaDetalleAux detalle = new AuxiliarCtasCuentaDetalleAux()
            {
                Fecha = fecha,
                NumUnIdenPol = CGlobal.GetSafeString(numUnIdenPol),
                Concepto = CGlobal.GetSafeString(concepto),
                Debe = debe,
                Haber = haber
            };
            lstDetalles.Add(detalle);
            // DetalleAux is an array, so it is rebuilt from a list holding the old lines plus the
            // new one, in insertion order.
            cuenta.DetalleAux = lstDetalles.ToArray();

            // Reassigned on every call so the serialized document lists every account; the array
            // holds the same account objects as _cuentas.
            _auxiliarCtas.Cuenta = _cuentas.ToArray();
        }
    
        /// <summary>
        /// Returns the zip path on success, or "Error: " plus the exception message on failure, so
        /// callers must inspect the text.
        /// </summary>
        public string Guardar(string rutaDestino)
        {
            try
            {
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(_auxiliarCtas.Serialize()));
                ms.Seek(0, SeekOrigin.Begin);

                // Base name is RFC + Anio + Mes + "XC"; it names both the .xml entry inside the
                // zip and the .zip file.
                string archivoME = _auxiliarCtas.RFC + _auxiliarCtas.Anio + _auxiliarCtas.Mes + "XC";

                Comprimir oComp = new Comprimir();

                byte[] zip = oComp.ComprimirMS(ms, archivoME + ".xml");
                // rutaDestino is joined by plain concatenation, so it must end with a directory
                // separator.
                string destArchivo = rutaDestino + archivoME + ".zip";
                File.WriteAllBytes(destArchivo, zip);

                return destArchivo;
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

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

            _auxiliarCtas.noCertificado = certificado.Serie;
            _auxiliarCtas.Certificado = certificado.CertificadoBase64;
        }

        private void Sellar(string rutaKey, string passwordKey)
        {
            if (!File.Exists(rutaKey))
            {
                throw new Exception("La llave no existe en la ruta especificada " + rutaKey);                
            }

            string cadenaOriginal = CadenaOriginal.GenerarCadenaContabilidadAuxiliarCuentas(this._auxiliarCtas);
            SelloDigital sd = new SelloDigital();
            if (!sd.GenerarSelloDigitalSHA1(File.ReadAllBytes(rutaKey), passwordKey, cadenaOriginal))
            {
                throw new Exception("Error al generar sello: " + sd.MensajeError);
            }
            _auxiliarCtas.Sello = sd.Sello;
        }
    }
}
