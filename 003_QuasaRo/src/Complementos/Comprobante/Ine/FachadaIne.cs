/*
 * Builds an INE 1.1 complement step by step and adds it to a CFDI 4.0 voucher. General data goes
 * on the root first, then one entity is added per call, and finally the object is serialized into
 * the voucher. All steps share one INE object, so the last P01Generales call wins and every
 * P02AgregarEntidad call appends.
 */
using System.Collections.Generic;
using System.Linq;

namespace QuasaRo.Complementos.Comprobante.Ine
{
    /// <summary>
    /// Arma el complemento INE 1.1 (ine:INE) y lo agrega a un CFDI 4.0
    /// </summary>
    public class FachadaIne
    {
        private readonly INE _ine;

        public FachadaIne()
        {
            _ine = new INE { Version = "1.1" };
        }

        /// <summary>
        /// Un identificador de contabilidad mayor que cero se informa en el nodo raíz (comité ejecutivo nacional)
        /// </summary>
        public void P01Generales(string tipoProceso, string tipoComite, int idContabilidad)
        {
            _ine.TipoProceso = CGlobal.GetSafeString(tipoProceso);
            _ine.TipoComite = CGlobal.GetSafeString(tipoComite);
            _ine.IdContabilidad = idContabilidad;
            // With 0 or a negative id the attribute is left out. For example, 0 omits it and 12
            // writes IdContabilidad="12".
            _ine.IdContabilidadSpecified = idContabilidad > 0;
        }

        public void P02AgregarEntidad(string claveEntidad, string ambito, int[] idContabilidad)
        {
            if (_ine.Entidad == null)
                _ine.Entidad = new List<INEEntidad>();

            var entidad = new INEEntidad
            {
                ClaveEntidad = CGlobal.GetSafeString(claveEntidad),
                Ambito = CGlobal.GetSafeString(ambito)
            };

            // Only positive ids become Contabilidad children, and duplicates are kept, so {0, 5,
            // -1, 7} gives 5 and 7. A null array, or one with no positive id, leaves the list null
            // and writes no child.
            if (idContabilidad != null && idContabilidad.Any(a => a > 0))
            {
                entidad.Contabilidad = idContabilidad.Where(a => a > 0)
                    .Select(a => new INEEntidadContabilidad { IdContabilidad = a }).ToList();
            }

            _ine.Entidad.Add(entidad);
        }

        public void P03Cerrar(Cfdv40.Comprobante cfd)
        {
            ComplementoComprobante.Agregar(cfd, _ine.Serialize(),
                "http://www.sat.gob.mx/ine http://www.sat.gob.mx/sitio_internet/cfd/ine/ine11.xsd", "ine", "http://www.sat.gob.mx/ine");
        }
    }
}
