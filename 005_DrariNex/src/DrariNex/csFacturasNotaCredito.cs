/*
 * Pairs one invoice's figures, the ...Factura fields, with the figures of one line, the ...Partida
 * fields. It also keeps identifiers, the invoice's date, UUID, currency, exchange rate and payment
 * form, and lists of tax entries and articles. The two amount groups mirror each other (importe,
 * descuento, IEPS, subtotal, IVA, retentions, total) but are independent fields: no property
 * computes a line amount from the invoice or checks it against SaldoFactura. Not marked
 * [Serializable].
 */
using System;
using System.Collections.Generic;

namespace DrariNex
{
    public class csFacturasNotaCredito
    {
        private int _idPartNotaCredito;
        private int _idFactura;
        private int _idFacCxC;
        private int _idMovFacCxC;
        /// <summary>
        /// Unset, the date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _fechaFactura;
        private string _UUID = string.Empty;
        private string _monedaFactura = string.Empty;
        /// <summary>
        /// Starts at 0, not 1, so an unset rate multiplied into an amount gives 0; nothing here
        /// sets it from MonedaFactura.
        /// </summary>
        private decimal _tipoCambioFactura;
        private string _formaPagoFactura = string.Empty;
        private decimal _importeFactura;
        private decimal _descuentoFactura;
        private decimal _IEPSFactura;
        private decimal _subTotalFactura;
        private decimal _IVAFactura;
        private decimal _retISRFactura;
        private decimal _retIVAFactura;
        private decimal _totalFactura;
        /// <summary>
        /// SaldoFactura is stored beside TotalFactura, not derived from it, so a caller that
        /// changes one must update the other itself.
        /// </summary>
        private decimal _saldoFactura;
        private string _descripcionPartida = string.Empty;
        /// <summary>
        /// The only string field with a non-empty default: a new instance carries "02" until a
        /// caller assigns another value, whereas every other string starts empty.
        /// </summary>
        private string _objetoImpPartida = "02";
        private decimal _importePartida;
        private decimal _descuentoPartida;
        private decimal _IEPSPartida;
        private decimal _subTotalPartida;
        private decimal _IVAPartida;
        private decimal _retISRPartida;
        private decimal _retIVAPartida;
        private decimal _totalPartida;

        /// <summary>
        /// The same element type that csCobroFactura uses for LstImpuestosDoc, so tax entries share
        /// one shape across both records.
        /// </summary>
        private List<csImpuestosFacturasNotaCredito> _lstImpuestos = new List<csImpuestosFacturasNotaCredito>();
        /// <summary>
        /// Both lists start empty rather than null. Their setters replace the instance and accept
        /// null, after which reading LstImpuestos or LstArticulos returns null.
        /// </summary>
        private List<csArticulo> _lstArticulos = new List<csArticulo>();

        public int IdPartNotaCredito { get => _idPartNotaCredito; set => _idPartNotaCredito = value; }
        public int IdFactura { get => _idFactura; set => _idFactura = value; }
        public int IdFacCxC { get => _idFacCxC; set => _idFacCxC = value; }
        public int IdMovFacCxC { get => _idMovFacCxC; set => _idMovFacCxC = value; }
        public DateTime FechaFactura { get => _fechaFactura; set => _fechaFactura = value; }
        public string UUID { get => _UUID; set => _UUID = value; }
        public string MonedaFactura { get => _monedaFactura; set => _monedaFactura = value; }
        public decimal TipoCambioFactura { get => _tipoCambioFactura; set => _tipoCambioFactura = value; }
        public string FormaPagoFactura { get => _formaPagoFactura; set => _formaPagoFactura = value; }
        public decimal ImporteFactura { get => _importeFactura; set => _importeFactura = value; }
        public decimal DescuentoFactura { get => _descuentoFactura; set => _descuentoFactura = value; }
        public decimal IEPSFactura { get => _IEPSFactura; set => _IEPSFactura = value; }
        public decimal SubTotalFactura { get => _subTotalFactura; set => _subTotalFactura = value; }
        public decimal IVAFactura { get => _IVAFactura; set => _IVAFactura = value; }
        public decimal RetISRFactura { get => _retISRFactura; set => _retISRFactura = value; }
        public decimal RetIVAFactura { get => _retIVAFactura; set => _retIVAFactura = value; }
        public decimal TotalFactura { get => _totalFactura; set => _totalFactura = value; }
        public decimal SaldoFactura { get => _saldoFactura; set => _saldoFactura = value; }
        public string DescripcionPartida { get => _descripcionPartida; set => _descripcionPartida = value; }
        public string ObjetoImpPartida { get => _objetoImpPartida; set => _objetoImpPartida = value; }
        public decimal ImportePartida { get => _importePartida; set => _importePartida = value; }
        public decimal DescuentoPartida { get => _descuentoPartida; set => _descuentoPartida = value; }
        public decimal IEPSPartida { get => _IEPSPartida; set => _IEPSPartida = value; }
        public decimal SubTotalPartida { get => _subTotalPartida; set => _subTotalPartida = value; }
        public decimal IVAPartida { get => _IVAPartida; set => _IVAPartida = value; }
        public decimal RetISRPartida { get => _retISRPartida; set => _retISRPartida = value; }
        public decimal RetIVAPartida { get => _retIVAPartida; set => _retIVAPartida = value; }
        public decimal TotalPartida { get => _totalPartida; set => _totalPartida = value; }
        public List<csImpuestosFacturasNotaCredito> LstImpuestos { get => _lstImpuestos; set => _lstImpuestos = value; }
        public List<csArticulo> LstArticulos { get => _lstArticulos; set => _lstArticulos = value; }
    }

}
