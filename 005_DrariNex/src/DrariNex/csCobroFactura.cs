/*
 * Holds one document entry with identifiers of the document and its receivable entries, its UUID,
 * series, folio and date, and two currencies. It also keeps the document's amounts and tax
 * breakdown, the amount applied in three figures with two exchange rates, an installment number
 * and a list of per-tax entries. All values are stored as given, and no property derives totals or
 * converts between currencies, so the caller computes those figures and keeps them consistent.
 * Unlike the carta-porte types, the class is not marked [Serializable].
 */
using System;
using System.Collections.Generic;

namespace DrariNex
{
    public class csCobroFactura
    {
        private int _idPartDocumento;
        /// <summary>
        /// EsFactura is a plain flag: no field changes meaning based on it, so the same amount
        /// fields serve whichever kind of document it marks.
        /// </summary>
        private bool _esFactura;
        private int _idDocumento;
        private int _idFacCxC;
        private int _idMovFacCxC;
        private string _UUIDDocumento = string.Empty;
        private string _serie = string.Empty;
        private string _folio = string.Empty;
        private string _folioDocumento = string.Empty;
        /// <summary>
        /// Defaults to DateTime.MinValue when unset, not null.
        /// </summary>
        private DateTime _fechaDocumento;
        /// <summary>
        /// Document and cobro currencies are separate strings, and nothing checks that they match
        /// or that TipoCambio or TipoCambioMXN is set when they differ.
        /// </summary>
        private string _monedaDocumento = string.Empty;
        private string _monedaCobro = string.Empty;
        private decimal _importeDocumento;
        private decimal _descuentoDocumento;
        private decimal _IEPSDocumento;
        private decimal _subTotalDocumento;
        private decimal _IVADocumento;
        private decimal _retISRDocumento;
        private decimal _retIVADocumento;
        private decimal _totalDocumento;
        private decimal _saldoDocumento;
        private decimal _cobroMoneda;
        private decimal _cobroDocumento;
        private decimal _cobroMXN;
        /// <summary>
        /// Both exchange rates start at 0, not 1, so an unset rate multiplied into any amount gives
        /// 0.
        /// </summary>
        private decimal _tipoCambio;
        private decimal _tipoCambioMXN;
        /// <summary>
        /// Starts at 0; no code here increments it or checks it against other entries.
        /// </summary>
        private int _parcialidad;
        /// <summary>
        /// Uses the same element type as csFacturasNotaCredito.LstImpuestos. The setter replaces
        /// the list and accepts null, which then makes LstImpuestosDoc null.
        /// </summary>
        private List<csImpuestosFacturasNotaCredito> _lstImpuestosDoc = new List<csImpuestosFacturasNotaCredito>();

        public int IdPartDocumento { get => _idPartDocumento; set => _idPartDocumento = value; }
        public bool EsFactura { get => _esFactura; set => _esFactura = value; }
        public int IdDocumento { get => _idDocumento; set => _idDocumento = value; }
        public int IdFacCxC { get => _idFacCxC; set => _idFacCxC = value; }
        public int IdMovFacCxC { get => _idMovFacCxC; set => _idMovFacCxC = value; }
        public string UUIDDocumento { get => _UUIDDocumento; set => _UUIDDocumento = value; }
        public string Serie { get => _serie; set => _serie = value; }
        public string Folio { get => _folio; set => _folio = value; }
        public string FolioDocumento { get => _folioDocumento; set => _folioDocumento = value; }
        public DateTime FechaDocumento { get => _fechaDocumento; set => _fechaDocumento = value; }
        public string MonedaCobro { get => _monedaCobro; set => _monedaCobro = value; }
        public string MonedaDocumento { get => _monedaDocumento; set => _monedaDocumento = value; }
        public decimal ImporteDocumento { get => _importeDocumento; set => _importeDocumento = value; }
        public decimal DescuentoDocumento { get => _descuentoDocumento; set => _descuentoDocumento = value; }
        public decimal IEPSDocumento { get => _IEPSDocumento; set => _IEPSDocumento = value; }
        public decimal SubTotalDocumento { get => _subTotalDocumento; set => _subTotalDocumento = value; }
        public decimal IVADocumento { get => _IVADocumento; set => _IVADocumento = value; }
        public decimal RetISRDocumento { get => _retISRDocumento; set => _retISRDocumento = value; }
        public decimal RetIVADocumento { get => _retIVADocumento; set => _retIVADocumento = value; }
        public decimal TotalDocumento { get => _totalDocumento; set => _totalDocumento = value; }
        public decimal SaldoDocumento { get => _saldoDocumento; set => _saldoDocumento = value; }
        public decimal CobroMoneda { get => _cobroMoneda; set => _cobroMoneda = value; }
        public decimal CobroDocumento { get => _cobroDocumento; set => _cobroDocumento = value; }
        public decimal CobroMXN { get => _cobroMXN; set => _cobroMXN = value; }
        public decimal TipoCambio { get => _tipoCambio; set => _tipoCambio = value; }
        public decimal TipoCambioMXN { get => _tipoCambioMXN; set => _tipoCambioMXN = value; }
        public int Parcialidad { get => _parcialidad; set => _parcialidad = value; }
        public List<csImpuestosFacturasNotaCredito> LstImpuestosDoc { get => _lstImpuestosDoc; set => _lstImpuestosDoc = value; }
    }
}
