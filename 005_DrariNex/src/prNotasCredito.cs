/*
 * Saves a credit note with its related invoice lines, their taxes and an optional addenda, using
 * stored procedures run through one shared database object. GuardaNotaCredito runs the steps in a
 * fixed order, because each step reads values the one before it filled. The header save sums the
 * line amounts and, when adding, returns the new note id and folio through output parameters. The
 * receivables movements use that folio, the detail rows use the note id, and the tax rows use each
 * detail id written back by the detail save. On failure, the command object's Error(true) is
 * called and the exception is rethrown with its message only.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;

using Dbase;
using DevExpress.XtraEditors;


/// <summary>
/// Callers fill the properties and LstFacturas, set DBNotaCredito and TipoMovimiento, then call
/// GuardaNotaCredito. The only values read back from the database are output parameters of the
/// header and detail procedures and the movement id from the movement helper.
/// </summary>
public class prNotasCredito
{
    /// <summary>
    /// Every procedure call goes through this object's ComandosDB. The same object is handed to the
    /// movement and addenda helpers, so all writes share one instance.
    /// </summary>
    private DefineBase _dbNotaCredito;
    private Int32 _idNotaCredito;
    private Int32 _idFolio;
    private string _folioInterno = string.Empty;
    private string _estado = string.Empty;
    /// <summary>
    /// Sent as p_TipoMov to every procedure. Comparing it with EnumTipoMovimiento.Agregar decides
    /// whether generated ids and folios are read back, and whether movements get state "A" or "C".
    /// </summary>
    private Int32 _tipoMovimiento;
    /// <summary>
    /// Filled from the p_LastFolio output when adding. GuardaMovFacCxC then uses it as the document
    /// folio and in the concept text of each movement.
    /// </summary>
    private string _ultimoFolio = string.Empty;
    private string _folio = string.Empty;
    private string _serie = string.Empty;
    private string _formaPago = string.Empty;
    private string _usoCFDI = string.Empty;
    private string _UUIDNota = string.Empty;
    private decimal _totalNota;

    private DateTime _fecha;
    private Int32 _idCliente;
    private string _RFC = string.Empty;

    private string _moneda = string.Empty;
    private Decimal _tipoCambio;
    private string _descripcionNota = string.Empty;
    private string _observacion = string.Empty;
    private decimal _cantidad;
    private string _codigo = string.Empty;
    private string _unidad = string.Empty;
    private string _codigoSAT = string.Empty;
    private string _unidadSAT = string.Empty;

    private string _nombreXML = string.Empty;
    private string _tipoRelacion = string.Empty;
    private string _motivoCancelacion = string.Empty;
    private string _motivoCancelacionSAT = string.Empty;
    private string _sustitucion = string.Empty;
    private string _codigoAddenda = string.Empty;
    private bool _usaAddenda;
    private Int32 _idAddenda;

    /// <summary>
    /// Holds one entry per related invoice. Its line amounts are summed into the header totals,
    /// each entry becomes a movement and a detail row, and its LstImpuestos become tax rows.
    /// Entries are updated in place with IdMovFacCxC and IdPartNotaCredito.
    /// </summary>
    private BindingList<csFacturasNotaCredito> lstFacturas = new BindingList<csFacturasNotaCredito>();
    private csAddendaAmazon _addendaAmazon;
    private csAddendaProcter _addendaProcter;
    private csAddendaModelo _addendaModelo;

    /// <summary>
    /// A single helper reused for every invoice in GuardaMovFacCxC. Each pass sets its fields again
    /// before GuardaDatos.
    /// </summary>
    prMovsFacCxC mov = new prMovsFacCxC();


    #region Propiedades

    public DefineBase DBNotaCredito
    {
        get { return _dbNotaCredito; }
        set { _dbNotaCredito = value; }
    }
    public Int32 IdNotaCredito
    {
        get { return _idNotaCredito; }
        set { _idNotaCredito = value; }
    }
    public Int32 IdFolio
    {
        get { return _idFolio;  }
        set { _idFolio = value; }
    }
    public string FolioInterno
    {
        get { return _folioInterno; }
        set { _folioInterno = value; }
    }
    public string Estado
    {
        get { return _estado; }
        set { _estado = value; }
    }
    public Int32 TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento = value; }
    }
    public string UltimoFolio
    {
        get { return _ultimoFolio; }
        set { _ultimoFolio = value; }
    }
    public string Folio
    {
        get { return _folio; }
        set { _folio = value; }
    }
    public string Serie
    {
        get { return _serie; }
        set { _serie = value; }
    }
    public string FormaPago
    {
        get { return _formaPago; }
        set { _formaPago = value; }
    }
    public string UsoCFDI
    {
        get { return _usoCFDI; }
        set { _usoCFDI = value; }
    }
    public string UUIDNota
    {
        get { return _UUIDNota; }
        set { _UUIDNota = value; }
    }
    public Decimal TotalNota
    {
        get { return _totalNota; }
        set { _totalNota = value; }
    }

    public DateTime Fecha
    {
        get { return _fecha; }
        set { _fecha = value; }
    }
    public Int32 IdCliente
    {
        get { return _idCliente; }
        set { _idCliente = value; }
    }
    public string RFC
    {
        get { return _RFC; }
        set { _RFC = value; }
    }
    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }
    public Decimal TipoCambio
    {
        get { return _tipoCambio; }
        set { _tipoCambio = value; }
    }
    public string DescripcionNota
    {
        get { return _descripcionNota; }
        set { _descripcionNota = value; }
    }
    public string Observacion
    {
        get { return _observacion; }
        set { _observacion = value; }
    }
    public decimal Cantidad
    {
        get { return _cantidad; }
        set { _cantidad = value; }
    }
    public string Codigo
    {
        get { return _codigo; }
        set { _codigo = value; }
    }
    public string Unidad
    {
        get { return _unidad; }
        set { _unidad = value; }
    }
    public string CodigoSAT
    {
        get { return _codigoSAT; }
        set { _codigoSAT = value; }
    }
    public string UnidadSAT
    {
        get { return _unidadSAT; }
        set { _unidadSAT = value; }
    }

    public string MotivoCancelacion
    {
        get { return _motivoCancelacion; }
        set { _motivoCancelacion = value; }
    }

    public string NombreXML
    {
        get { return _nombreXML; }
        set { _nombreXML = value; }
    }
    public string TipoRelacion
    {
        get { return _tipoRelacion; }
        set { _tipoRelacion = value; }
    }
    public string MotivoCancelacionSAT
    {
        get { return _motivoCancelacionSAT; }
        set { _motivoCancelacionSAT = value; }
    }
    public string Sustitucion
    {
        get { return _sustitucion; }
        set { _sustitucion = value; }
    }
    public string CodigoAddenda
    {
        get { return _codigoAddenda; }
        set { _codigoAddenda = value; }
    }
    public bool UsaAddenda
    {
        get { return _usaAddenda; }
        set { _usaAddenda = value; }
    }
    public Int32 IdAddenda
    {
        get { return _idAddenda; }
        set { _idAddenda = value; }
    }

    public csAddendaAmazon AddendaAmazon
    { 
        get { return _addendaAmazon; }
        set { _addendaAmazon = value; }
    }

    public csAddendaProcter AddendaProcter
    {
        get { return _addendaProcter; }
        set { _addendaProcter = value; }
    }

    public csAddendaModelo AddendaModelo
    {
        get { return _addendaModelo; }
        set { _addendaModelo = value; }
    }

    public BindingList<csFacturasNotaCredito> LstFacturas
    {
        get { return lstFacturas; }
        set { lstFacturas = value; }
    }

    #endregion 


    #region Guardar datos
    /// <summary>
    /// Builds the header totals from the line amounts, converts them, writes them with
    /// ActualizaNotasCredito, and, when adding, copies the output id, folio, series and number back
    /// into the properties.
    /// </summary>
    private void GuardarEncabezado()
    {
        // These two variables are the out targets of every MultiMoneda call below. Each pair must
        // therefore be copied into parameters right after its own call, before the next call
        // overwrites it.
        decimal importeMoneda = 0, importePesos = 0;

        try
        {
            List<SqlParameter> lp = new List<SqlParameter>();

            decimal importeSubtotal = 0, descuento = 0, iepsTotal = 0, subtotalTotal = 0, ivaTotal = 0, retisrTotal = 0, retivaTotal = 0, totalImporte = 0;

            // Header totals are plain sums of the per-invoice line amounts. An empty list leaves
            // every total at zero. For example, lines totalling 100 and 50 give totalImporte 150.
            foreach (csFacturasNotaCredito fac in LstFacturas)
            {
                importeSubtotal += fac.ImportePartida;
                descuento += fac.DescuentoPartida;
                iepsTotal += fac.IEPSPartida;
                subtotalTotal += fac.SubTotalPartida;
                ivaTotal += fac.IVAPartida;
                retisrTotal += fac.RetISRPartida;
                retivaTotal += fac.RetIVAPartida;
                totalImporte += fac.TotalPartida;
            }

            // The note currency and rate are passed as both source and target. The results only
            // feed the amount-in-words texts just below.
            xBasic.MultiMoneda(totalImporte, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);

            string totalACantidadLetras, totalACantidadPesos;

            // The words are produced now, from the total conversion, because importeMoneda and
            // importePesos are reused by the later conversions. The second text is always built in
            // MXN from the peso amount.
            totalACantidadLetras = xBasic.totalesALetra(importeMoneda, Moneda);
            totalACantidadPesos = xBasic.totalesALetra(importePesos, "MXN");

            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lp);
            xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", lp);
            xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", lp);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lp);
            // The date is sent as a yyyyMMdd string rather than a date value.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", lp);
            xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", lp);
            xBasic.AsignaParams("p_RFC", RFC, "Input", lp);
            xBasic.AsignaParams("p_UsoCFDI", UsoCFDI, "Input", lp);
            // Every note is saved with the payment method "PUE", whatever the invoices used.
            xBasic.AsignaParams("p_MetodoPago", "PUE", "Input", lp);
            xBasic.AsignaParams("p_FormaPago", FormaPago, "Input", lp);
            xBasic.AsignaParams("p_Cantidad", Cantidad, "Input", lp);
            xBasic.AsignaParams("p_Codigo", Codigo, "Input", lp);
            xBasic.AsignaParams("p_Unidad", Unidad, "Input", lp);
            xBasic.AsignaParams("p_CodigoSAT", CodigoSAT, "Input", lp);
            xBasic.AsignaParams("p_UnidadSAT", UnidadSAT, "Input", lp);
            xBasic.AsignaParams("p_Observacion", Observacion, "Input", lp);
            xBasic.AsignaParams("p_DescripcionNota", DescripcionNota, "Input", lp);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lp);
            xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", lp);

            // Each total is converted separately into a note-currency amount and a peso amount,
            // giving paired Moneda/Pesos parameters.
            xBasic.MultiMoneda(importeSubtotal, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_ImporteMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_ImportePesos", importePesos, "Input", lp);

            xBasic.MultiMoneda(descuento, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_DescuentoMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_DescuentoPesos", importePesos, "Input", lp);

            xBasic.MultiMoneda(iepsTotal, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_IEPSMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_IEPSPesos", importePesos, "Input", lp);

            xBasic.MultiMoneda(subtotalTotal, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_SubTotalMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_SubTotalPesos", importePesos, "Input", lp);

            xBasic.MultiMoneda(ivaTotal, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_IVAMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_IVAPesos", importePesos, "Input", lp);

            xBasic.MultiMoneda(retisrTotal, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_RetISRMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_RetISRPesos", importePesos, "Input", lp);

            xBasic.MultiMoneda(retivaTotal, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_RetIVAMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_RetIVAPesos", importePesos, "Input", lp);

            // The grand total is converted again because the tax conversions above overwrote the
            // earlier results.
            xBasic.MultiMoneda(totalImporte, Moneda, Moneda, TipoCambio, TipoCambio, out importeMoneda, out importePesos);
            xBasic.AsignaParams("p_TotalMoneda", importeMoneda, "Input", lp);
            xBasic.AsignaParams("p_TotalPesos", importePesos, "Input", lp);

            xBasic.AsignaParams("p_TotalMonedaLetras", totalACantidadLetras, "Input", lp);
            xBasic.AsignaParams("p_TotalPesosLetras", totalACantidadPesos, "Input", lp);

            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", lp);
            xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", lp);
            xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", lp);
            xBasic.AsignaParams("p_UsaAddenda", UsaAddenda, "Input", lp);
            xBasic.AsignaParams("p_IdAddenda", IdAddenda, "Input", lp);

            // The user id comes from csGlobal.usuarioProg, not from a property of this object.
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lp);
            xBasic.AsignaParams("p_IdNotaCredito", IdNotaCredito, "Input", lp);
            // These four output parameters must stay the last four added. The read-back below
            // finds them by position: Count-4 is the id, Count-3 the last folio, Count-2 the
            // series and Count-1 the folio. Adding or reordering a parameter after them would read
            // the wrong values.
            xBasic.AsignaParams("p_LastIdNotaCredito", IdNotaCredito, "Output", lp);
            xBasic.AsignaParams("p_LastFolio", UltimoFolio, "Output", lp);
            xBasic.AsignaParams("p_Serie", Serie, "Output", lp);
            xBasic.AsignaParams("p_Folio", Folio, "Output", lp);

            DBNotaCredito.ComandosDB.Ejecuta("SP", "ActualizaNotasCredito", lp.ToArray(), false);
            // Outputs are read only when adding. For other movements the id, folio, series and
            // number stay as the caller set them.
            if (TipoMovimiento == (Int32)EnumTipoMovimiento.Agregar)
            {
                // A returned id of zero is ignored, so IdNotaCredito keeps its previous value
                // instead of becoming 0.
                if (Convert.ToInt32(lp[lp.Count - 4].Value) != 0)
                {
                    IdNotaCredito = Convert.ToInt32(lp[lp.Count - 4].Value);
                }
                // A null Value leaves the existing folio text untouched. The same pattern applies
                // to the series and number below.
                if (lp[lp.Count - 3].Value != null)
                {
                    UltimoFolio = lp[lp.Count - 3].Value.ToString();
                }
                if (lp[lp.Count - 2].Value != null)
                {
                    Serie = lp[lp.Count - 2].Value.ToString();
                }
                if (lp[lp.Count - 1].Value != null)
                {
                    Folio = lp[lp.Count - 1].Value.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            // The rethrow creates a new plain Exception with only the message, so the original
            // exception type and stack trace do not reach the caller.
            DBNotaCredito.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Records one receivables movement per related invoice, with sign -1, for that invoice's line
    /// amounts. It depends on UltimoFolio, which GuardarEncabezado sets when adding, so it must run
    /// after the header save.
    /// </summary>
    private void GuardaMovFacCxC()
    {
        try
        {
            foreach (csFacturasNotaCredito notaCredito in lstFacturas)
            {
                mov.DBMovsFacCxC = DBNotaCredito;
                mov.TipoMovimiento = TipoMovimiento;
                mov.IdFacCxC = notaCredito.IdFacCxC;
                mov.FolioDocumento = UltimoFolio;
                mov.Concepto = "NOTA CREDITO " + UltimoFolio;
                // Any movement other than Agregar marks the receivables movement with state "C".
                if (TipoMovimiento == (Int32)EnumTipoMovimiento.Agregar)
                {
                    mov.Estado = "A";
                }
                else
                {
                    mov.Estado = "C";
                }
                mov.MonedaDocumento = Moneda;
                mov.Fecha = Fecha;
                mov.Moneda = Moneda;
                // The sign -1 makes each movement reduce the invoice's receivable. For example, a
                // line total of 50 is recorded against that invoice with sign -1.
                mov.Signo = -1;
                mov.ImporteMoneda = notaCredito.ImportePartida;
                mov.DescuentoMoneda = notaCredito.DescuentoPartida;
                mov.SubtotalMoneda = notaCredito.SubTotalPartida;
                mov.IEPSMoneda = notaCredito.IEPSPartida;
                mov.IVAMoneda = notaCredito.IVAPartida;
                mov.RetISRMoneda = notaCredito.RetISRPartida;
                mov.RetIVAMoneda = notaCredito.RetIVAPartida;
                mov.TotalMoneda = notaCredito.TotalPartida;
                mov.MotivoCancelacion = MotivoCancelacion;
                mov.Origen = "NOTA CREDITO";
                // The line's existing movement id is passed in. The id held after GuardaDatos is
                // then written back to the line, so GuardarPartidas can send it as p_IdMovFacCxC.
                mov.IdMovFacCxC = notaCredito.IdMovFacCxC;

                // A rate entry from the note currency to MXN is added, using the note's rate.
                csTipoCambio tc = new csTipoCambio();
                tc.DeMoneda = Moneda;
                tc.AMoneda = "MXN";
                tc.TipoCambio = TipoCambio;
                mov.LstTiposCambio.Add(tc);

                mov.GuardaDatos();
                notaCredito.IdMovFacCxC = mov.IdMovFacCxC;
            }
        }
        catch (Exception ex)
        {
            // Unlike the other save steps, this catch does not call Error(true). GuardaNotaCredito
            // does so when the exception reaches it.
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Writes one detail row per related invoice with ActualizaPartNotasCredito, keyed by the
    /// IdNotaCredito the header save produced. When adding, it stores each row's generated id on
    /// the line for the tax step.
    /// </summary>
    private void GuardarPartidas()
    {
        try
        {
            List<SqlParameter> lp = new List<SqlParameter>();
            foreach (csFacturasNotaCredito nota in lstFacturas)
            {
                // The list is cleared for each invoice so that p_LastIdPartNotaCredito is always
                // the last parameter. The read-back below depends on it sitting at Count-1.
                lp.Clear();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lp);
                xBasic.AsignaParams("p_IdNotaCredito", IdNotaCredito, "Input", lp);
                xBasic.AsignaParams("p_IdFactura", nota.IdFactura, "Input", lp);
                xBasic.AsignaParams("p_TipoRelacion", TipoRelacion, "Input", lp);
                xBasic.AsignaParams("p_UUID", nota.UUID, "Input", lp);
                // The invoice date is sent as a yyyyMMdd string, like the header date.
                xBasic.AsignaParams("p_FechaFactura", nota.FechaFactura.ToString("yyyyMMdd"), "Input", lp);
                xBasic.AsignaParams("p_FormaPagoFactura", nota.FormaPagoFactura, "Input", lp);
                xBasic.AsignaParams("p_MonedaFactura", nota.MonedaFactura, "Input", lp);
                xBasic.AsignaParams("p_TipoCambioFactura", nota.TipoCambioFactura, "Input", lp);
                xBasic.AsignaParams("p_ImporteFactura", nota.ImporteFactura, "Input", lp);
                xBasic.AsignaParams("p_DescuentoFactura", nota.DescuentoFactura, "Input", lp);
                xBasic.AsignaParams("p_IEPSFactura", nota.IEPSFactura, "Input", lp);
                xBasic.AsignaParams("p_SubTotalFactura", nota.SubTotalFactura, "Input", lp);
                xBasic.AsignaParams("p_IVAFactura", nota.IVAFactura, "Input", lp);
                xBasic.AsignaParams("p_RetISRFactura", nota.RetISRFactura, "Input", lp);
                xBasic.AsignaParams("p_RetIVAFactura", nota.RetIVAFactura, "Input", lp);
                xBasic.AsignaParams("p_TotalFactura", nota.TotalFactura, "Input", lp);
                xBasic.AsignaParams("p_SaldoFactura", nota.SaldoFactura, "Input", lp);
                xBasic.AsignaParams("p_ImportePartida", nota.ImportePartida, "Input", lp);
                xBasic.AsignaParams("p_DescuentoPartida", nota.DescuentoPartida, "Input", lp);
                xBasic.AsignaParams("p_SubTotalPartida", nota.SubTotalPartida, "Input", lp);
                xBasic.AsignaParams("p_TotalPartida", nota.TotalPartida, "Input", lp);
                xBasic.AsignaParams("p_DescripcionPartida", nota.DescripcionPartida, "Input", lp);
                xBasic.AsignaParams("p_IdFacCxC", nota.IdFacCxC, "Input", lp);
                xBasic.AsignaParams("p_IdMovFacCxC", nota.IdMovFacCxC, "Input", lp);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lp);
                xBasic.AsignaParams("p_IdPartNotaCredito", nota.IdPartNotaCredito, "Input", lp);
                xBasic.AsignaParams("p_LastIdPartNotaCredito", nota.IdPartNotaCredito, "Output", lp);

                DBNotaCredito.ComandosDB.Ejecuta("SP", "ActualizaPartNotasCredito", lp.ToArray(), false);
                // The generated id is taken only when adding and only if it is non-zero. Otherwise
                // the line keeps its current IdPartNotaCredito.
                if (TipoMovimiento == (Int32)EnumTipoMovimiento.Agregar && Convert.ToInt32(lp[lp.Count - 1].Value) != 0)
                {
                    nota.IdPartNotaCredito = Convert.ToInt32(lp[lp.Count - 1].Value);
                }
            }
        }
        catch (Exception ex)
        {
            DBNotaCredito.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Writes each tax entry of each line with ActualizaPartNotasCreditoImpuestos, keyed by the
    /// line's IdPartNotaCredito. It must run after GuardarPartidas, because when adding, that id
    /// exists only once the detail save has set it. No output parameter is read back.
    /// </summary>
    private void GuardarPartidasImpuestos()
    {
        try
        {
            List<SqlParameter> lp = new List<SqlParameter>();
            foreach (csFacturasNotaCredito nota in lstFacturas)
            {
                foreach (csImpuestosFacturasNotaCredito imp in nota.LstImpuestos)
                {
                    lp.Clear();
                    xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lp);
                    xBasic.AsignaParams("p_IdPartNotaCredito", nota.IdPartNotaCredito, "Input", lp);
                    xBasic.AsignaParams("p_IdNotaCredito", IdNotaCredito, "Input", lp);
                    xBasic.AsignaParams("p_UsaIEPS", imp.UsaIEPS, "Input", lp);
                    xBasic.AsignaParams("p_UsaRetencion", imp.UsaRetencion, "Input", lp);
                    xBasic.AsignaParams("p_ExentoIVA", imp.ExentoIVA, "Input", lp);
                    xBasic.AsignaParams("p_Impuesto", imp.Impuesto, "Input", lp);
                    xBasic.AsignaParams("p_TasaImpuesto", imp.TasaImpuesto, "Input", lp);
                    xBasic.AsignaParams("p_TotalImpuesto", imp.TotalImpuesto, "Input", lp);
                    xBasic.AsignaParams("p_BaseImpuesto", imp.BaseImpuesto, "Input", lp);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lp);
                    // The tax row id is sent as it stands on the entry and is not updated after
                    // the call.
                    xBasic.AsignaParams("p_IdPartNotaCreditoImpuesto", imp.IdPartNotaCreditoImpuesto, "Input", lp);

                    DBNotaCredito.ComandosDB.Ejecuta("SP", "ActualizaPartNotasCreditoImpuestos", lp.ToArray(), false);
                }
            }
        }
        catch (Exception ex)
        {
            DBNotaCredito.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Saves the addenda through prAddendas, tagged with document type "NOTA CREDITO" and the note
    /// id from the header save. It passes the addenda object that matches CodigoAddenda.
    /// </summary>
    private void GuardaAddenda()
    {
        try
        {
            prAddendas addenda = new prAddendas();

            addenda.DbAddendas = DBNotaCredito;
            addenda.TipoMovimiento = TipoMovimiento;
            addenda.TipoDocumento = "NOTA CREDITO";
            addenda.IdDocumento = IdNotaCredito;
            addenda.CodigoAddenda = CodigoAddenda;

            // Matching is exact and case-sensitive. A code that matches no case passes none of the
            // three addenda objects, but GuardarAddenda is still called with the code and document
            // data.
            switch(CodigoAddenda)
            {
                case "AMAZON":
                    addenda.AddendaAmazon = AddendaAmazon;
                    break;

                case "PROCTER & GAMBLE":
                    addenda.AddendaProcter = AddendaProcter;
                    break;

                case "MITAVIO":
                    addenda.AddendaModelo = AddendaModelo;
                    break;
            }

            addenda.GuardarAddenda();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    #endregion


    /// <summary>
    /// The public entry point. It runs header, movements, detail rows and tax rows in that order,
    /// then the addenda when UsaAddenda is true. Changing the order breaks the id and folio
    /// hand-off between steps.
    /// </summary>
    public void GuardaNotaCredito()
    {
        try
        {
            GuardarEncabezado();
            GuardaMovFacCxC();
            GuardarPartidas();
            GuardarPartidasImpuestos();

            // The addenda is saved only when UsaAddenda is set. The code in CodigoAddenda then
            // chooses which addenda object is sent.
            if (UsaAddenda)
            {
                GuardaAddenda();
            }
        }
        catch (Exception ex)
        {
            // If the header, detail or tax step fails, it has already called Error(true) before
            // rethrowing, so Error(true) runs a second time here. A movement or addenda failure
            // reaches this call only once.
            DBNotaCredito.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
}
