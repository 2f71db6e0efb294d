/*
 * Holds the accounting data of one CFDI as plain mutable objects. Operacion carries the header
 * fields and totals, and keeps its concepts and taxes in two child lists of OperacionDetalle and
 * OperacionImpuesto. No member computes or checks anything, so totals, discounts and tax sums keep
 * whatever the reader assigned.
 */
using System;
using System.Collections.Generic;

namespace QuasaRo.Utilerias.Lector.Contabilidad
{
    /// <summary>
    /// Datos contables de un CFDI leído por LectorContabilidad
    /// </summary>
    public class Operacion
    {
        public Operacion()
        {
            // Both lists start empty so a reader can Add concepts and taxes right away; code that
            // replaces them through the setters takes over that guarantee.
            OperacionesDetalles = new List<OperacionDetalle>();
            OperacionesImpuestos = new List<OperacionImpuesto>();
        }

        /// <summary>
        /// Stays Guid.Empty until assigned, since Guid is a value type.
        /// </summary>
        public Guid Uuid { get; set; }
        public string Serie { get; set; }
        public string Folio { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaTimbrado { get; set; }
        public string RfcEmisor { get; set; }
        public string RfcReceptor { get; set; }
        public string TipoComprobante { get; set; }
        public string FormaPago { get; set; }
        public string MetodoPago { get; set; }
        public string UsoCfdi { get; set; }
        public string Moneda { get; set; }
        public decimal TipoCambio { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal Total { get; set; }
        public decimal TotalImpuestosTraslado { get; set; }
        public decimal TotalImpuestosRetencion { get; set; }
        public OperacionFile OperacionFile { get; set; }
        public List<OperacionDetalle> OperacionesDetalles { get; set; }
        public List<OperacionImpuesto> OperacionesImpuestos { get; set; }
    }

    /// <summary>
    /// Concepto de una operación
    /// </summary>
    public class OperacionDetalle
    {
        public string ClaveProdServ { get; set; }
        public decimal Cantidad { get; set; }
        public string ClaveUnidad { get; set; }
        public string Descripcion { get; set; }
        public decimal ValorUnitario { get; set; }
        /// <summary>
        /// Holds the amount per concept as the reader set it; nothing here derives it from Cantidad
        /// and ValorUnitario.
        /// </summary>
        public decimal Importe { get; set; }
        public decimal Descuento { get; set; }
    }

    /// <summary>
    /// Impuesto de una operación: Tipo "T" traslado, "R" retención
    /// </summary>
    public class OperacionImpuesto
    {
        /// <summary>
        /// Kept as a free string; nothing in this class limits it to the two codes.
        /// </summary>
        public string Tipo { get; set; }
        public decimal BaseImpuesto { get; set; }
        public string Impuesto { get; set; }
        public string TipoFactor { get; set; }
        public decimal TasaOCuota { get; set; }
        public decimal Importe { get; set; }
    }
}
