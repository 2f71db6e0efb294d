/*
 * Collects local transferred and withheld tax lines into one ImpuestosLocales object and keeps its
 * two totals as running sums. It then serializes the object into a CFDI 3.3 or 4.0 voucher.
 * Callers add any number of lines first and finish with one of the two closing methods, and both
 * of those read the same shared state. Nothing is reset, so closing twice, or adding lines after
 * closing, works on all the data gathered so far.
 */
using System.Collections.Generic;

namespace QuasaRo.Complementos.Comprobante.ImpLocal
{
    /// <summary>
    /// Arma el complemento de impuestos locales 1.0 (implocal:ImpuestosLocales). Los totales son la suma de las
    /// líneas de retención y de traslado.
    /// </summary>
    public class FachadaImpLocal
    {
        private const string Ubicacion = "http://www.sat.gob.mx/implocal http://www.sat.gob.mx/sitio_internet/cfd/implocal/implocal.xsd";
        private const string Prefijo = "implocal";
        private const string Espacio = "http://www.sat.gob.mx/implocal";

        /// <summary>
        /// One object is shared by every method of this instance. Each list stays null until a line
        /// of that kind is added, so XmlSerializer writes no element for a kind that was never
        /// used.
        /// </summary>
        private readonly ImpuestosLocales _impuestosLocales;

        public FachadaImpLocal()
        {
            _impuestosLocales = new ImpuestosLocales { version = "1.0" };
        }

        public void AgregarComplementoImpuestoLocalTraslados(string concepto, decimal tasa, decimal importe)
        {
            if (_impuestosLocales.TrasladosLocales == null)
                _impuestosLocales.TrasladosLocales = new List<ImpuestosLocalesTrasladosLocales>();

            _impuestosLocales.TrasladosLocales.Add(new ImpuestosLocalesTrasladosLocales
            {
                ImpLocTrasladado = CGlobal.GetSafeString(concepto),
                TasadeTraslado = CGlobal.GetSafeDecimal(tasa),
                Importe = CGlobal.GetSafeDecimal(importe)
            });
            // The total adds the same converted amount that is stored in the line, so it always
            // equals the sum of the line amounts. For example, lines of 10.50 and 4.25 give
            // TotaldeTraslados 14.75.
            _impuestosLocales.TotaldeTraslados += CGlobal.GetSafeDecimal(importe);
        }

        public void AgregarComplementoImpuestoLocalRetenciones(string concepto, decimal tasa, decimal importe)
        {
            if (_impuestosLocales.RetencionesLocales == null)
                _impuestosLocales.RetencionesLocales = new List<ImpuestosLocalesRetencionesLocales>();

            _impuestosLocales.RetencionesLocales.Add(new ImpuestosLocalesRetencionesLocales
            {
                ImpLocRetenido = CGlobal.GetSafeString(concepto),
                TasadeRetencion = CGlobal.GetSafeDecimal(tasa),
                Importe = CGlobal.GetSafeDecimal(importe)
            });
            _impuestosLocales.TotaldeRetenciones += CGlobal.GetSafeDecimal(importe);
        }

        public void AgregarComplementoImpuestoLocalCerrar33(Cfdv33.Comprobante cfd)
        {
            ComplementoComprobante.Agregar(cfd, Cerrar(), Ubicacion, Prefijo, Espacio);
        }

        public void AgregarComplementoImpuestoLocalCerrar40(Cfdv40.Comprobante cfd)
        {
            ComplementoComprobante.Agregar(cfd, Cerrar(), Ubicacion, Prefijo, Espacio);
        }

        private string Cerrar()
        {
            // Both totals are always written, and a total is 0 when no line of that kind was
            // added.
            _impuestosLocales.TotaldeTraslados = CGlobal.GetSafeDecimal(_impuestosLocales.TotaldeTraslados);
            _impuestosLocales.TotaldeRetenciones = CGlobal.GetSafeDecimal(_impuestosLocales.TotaldeRetenciones);
            return _impuestosLocales.Serialize();
        }
    }
}
