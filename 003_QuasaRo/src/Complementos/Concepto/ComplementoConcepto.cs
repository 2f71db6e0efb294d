/*
 * Appends an XML element to a concept's ComplementoConcepto for CFDI 3.2, 3.3 and 4.0, creating
 * that container when it is absent and keeping any elements already there. A null concept is
 * ignored. Anexar performs the array copy shared by all three versions.
 */
namespace QuasaRo.Complementos.Concepto
{
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Coloca el nodo de un complemento concepto en cfdi:ComplementoConcepto, después de los que ya tenga
    /// </summary>
    internal static class ComplementoConcepto
    {
        /// <summary>
        /// In 3.2 the container lives in the mixed Items array, so the array is copied, searched
        /// and rebuilt; if several containers exist, the loop keeps the last one, and a new
        /// container goes at the end.
        /// </summary>
        internal static void Agregar(Cfdv32.ComprobanteConcepto concepto, XmlElement nodo)
        {
            if (concepto == null) return;
            var items = new List<object>();
            if (concepto.Items != null)
                items.AddRange(concepto.Items);
            Cfdv32.ComprobanteConceptoComplementoConcepto complemento = null;
            foreach (var item in items)
                if (item is Cfdv32.ComprobanteConceptoComplementoConcepto)
                    complemento = (Cfdv32.ComprobanteConceptoComplementoConcepto)item;
            if (complemento == null)
            {
                complemento = new Cfdv32.ComprobanteConceptoComplementoConcepto();
                items.Add(complemento);
            }
            complemento.Any = Anexar(complemento.Any, nodo);
            // Arrays cannot grow, so the rebuilt array must be assigned back; without this a newly
            // created container would be lost.
            concepto.Items = items.ToArray();
        }

        internal static void Agregar(Cfdv33.ComprobanteConcepto concepto, XmlElement nodo)
        {
            if (concepto == null) return;
            if (concepto.ComplementoConcepto == null)
                concepto.ComplementoConcepto = new Cfdv33.ComprobanteConceptoComplementoConcepto();
            concepto.ComplementoConcepto.Any = Anexar(concepto.ComplementoConcepto.Any, nodo);
        }

        internal static void Agregar(Cfdv40.ComprobanteConcepto concepto, XmlElement nodo)
        {
            if (concepto == null) return;
            if (concepto.ComplementoConcepto == null)
                concepto.ComplementoConcepto = new Cfdv40.ComprobanteConceptoComplementoConcepto();
            concepto.ComplementoConcepto.Any = Anexar(concepto.ComplementoConcepto.Any, nodo);
        }

        /// <summary>
        /// Returns a new array with nodo after the existing elements, in their order; a null array
        /// yields a one-element array.
        /// </summary>
        private static XmlElement[] Anexar(XmlElement[] actuales, XmlElement nodo)
        {
            var lista = new List<XmlElement>();
            if (actuales != null)
                lista.AddRange(actuales);
            lista.Add(nodo);
            return lista.ToArray();
        }
    }
}
