/*
 * Saves a quotation as one header row and then one row per line item, through the stored
 * procedures ActualizaCotizaciones and ActualizaPartCotizaciones. The caller fills the properties,
 * sets DBCotizacion and either a bound Partidas grid or LstArticulos, and then calls guardaDatos,
 * which runs guardarEncabezado and then guardarPartidas. Header totals come from the grid's column
 * summaries when the grid has a DataSource, and otherwise are summed from LstArticulos. Each
 * amount is sent twice, as the currency value and the pesos value returned by xBasic.MultiMoneda.
 * When TipoMovimiento is 1, a nonzero output id from the header call replaces IdCotizacion, and
 * that id is then sent with every line item.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;

// Clase para guardar cotizaciones
public class prCotizacion
{
	/// <summary>
	/// Database handle used for every stored procedure call and for every error report, including
	/// those in the catch blocks, so it must be assigned before guardaDatos is called.
	/// </summary>
	private Dbase.DefineBase _dBCotizacion;
    private int _idCotizacion;
    private int _idFolio;
    private string _folioInterno = string.Empty;
    private int _tipoMovimiento;
    private string _estado = string.Empty;
    private bool _usaRetencion;
    private DateTime _fecha;
    private int _idCliente;
    private int _diasCredito;
    private DateTime _fechaVencimiento;
    private string _moneda = string.Empty;
    private decimal _tipoCambio;
    private decimal _descuento1;
    private decimal _descuento2;
    private decimal _descuento3;
    private decimal _descuento4;
    private string _motivoCancelacion = string.Empty;
    /// <summary>
    /// Starts as a new GridView with no DataSource, so guardarEncabezado sums LstArticulos unless
    /// the caller assigns a grid that is bound to data.
    /// </summary>
    private GridView _partidas = new GridView();
    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();
    prInventarios inv = new prInventarios();
	public Dbase.DefineBase DBCotizacion
	{
		get { return _dBCotizacion; }
		set { _dBCotizacion = value; }
	}
	public int IdCotizacion
    {
        get { return _idCotizacion; }
        set { _idCotizacion = value; }
    }
    public int IdFolio
    {
        get { return _idFolio; }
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
    public int TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento = value; }
    }
    public bool UsaRetencion
    {
        get { return _usaRetencion; }
        set { _usaRetencion = value; }
    }
    public DateTime Fecha
    {
        get { return _fecha; }
        set {  _fecha = value; }
    }
    public int IdCliente
    {
        get { return _idCliente; }
        set { _idCliente = value; }
    }
    public int DiasCredito
    {
        get { return _diasCredito; }
        set { _diasCredito = value; }
    }
    public DateTime FechaVencimiento
    {
        get { return _fechaVencimiento; }
        set { _fechaVencimiento = value; }
    }
    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }
    public decimal TipoCambio
    {
        get { return _tipoCambio; }
        set { _tipoCambio = value; }
    }
    public decimal Descuento1
    {
        get { return _descuento1; }
        set { _descuento1 = value; }
    }
    public decimal Descuento2
    {
        get { return _descuento2; }
        set { _descuento2 = value; }
    }
    public decimal Descuento3
    {
        get { return _descuento3; }
        set { _descuento3 = value; }
    }
    public decimal Descuento4
    {
        get { return _descuento4; }
        set { _descuento4 = value; }
    }
    public string MotivoCancelacion
    {
        get { return _motivoCancelacion; }
        set { _motivoCancelacion = value; }
    }
    public GridView Partidas
    {
        get { return _partidas; }
        set { _partidas = value; }
    }
    public BindingList<csArticulo> LstArticulos
    {
        get { return _lstArticulos; }
        set { _lstArticulos = value; }
    }
    /// <summary>
    /// Works out the header totals, converts each into a currency and pesos pair, writes the totals
    /// in letters, and sends everything to ActualizaCotizaciones in one call. For TipoMovimiento 1
    /// it can set IdCotizacion from the output parameter.
    /// </summary>
    private void guardarEncabezado()
    {
        decimal dImporte=0;
        decimal dDescuento = 0;
        decimal dIEPS = 0;
        decimal dSubTotal = 0;
        decimal dIVA = 0;
        decimal dRetISR = 0;
        decimal dRetIVA = 0;
        decimal dTotal = 0;
        decimal dImporteMoneda = 0;
        decimal dImportePesos = 0;
        try
        {
            // Parametros procedimiento almacenado
            List<SqlParameter> spVar = new List<SqlParameter>();
            // Variables
            string sTotalMonedaLetras;
            string sTotalPesosLetras;
            // Manda datos de campos y gridvview a variables
            if (Partidas.DataSource != null)
            {
                // Each total is the grid column's summary value turned into text and parsed back.
                // The grid must contain columns with these exact names. If the text does not
                // parse, TryParse sets the variable to 0, so that total is saved as zero with no
                // error.
                decimal.TryParse(Partidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out dImporte);
                decimal.TryParse(Partidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out dDescuento);
                decimal.TryParse(Partidas.Columns["IEPS"].SummaryItem.SummaryValue.ToString(), out dIEPS);
                decimal.TryParse(Partidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out dSubTotal);
                decimal.TryParse(Partidas.Columns["IVA"].SummaryItem.SummaryValue.ToString(), out dIVA);
                decimal.TryParse(Partidas.Columns["RetISR"].SummaryItem.SummaryValue.ToString(), out dRetISR);
                decimal.TryParse(Partidas.Columns["RetIVA"].SummaryItem.SummaryValue.ToString(), out dRetIVA);
                decimal.TryParse(Partidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out dTotal);
            }
            else
            {
                // Fallback when no grid is bound: the totals are plain sums over the items, so an
                // empty list saves every total as 0.
                foreach (csArticulo item in LstArticulos)
                {
                    dImporte += item.Importe;
                    dDescuento += item.Descuento;
                    dIEPS += item.IEPS;
                    dSubTotal += item.SubTotal;
                    dIVA += item.IVA;
                    dRetISR += item.RetISR;
                    dRetIVA += item.RetIVA;
                    dTotal += item.Total;
                }
            }
            // Total is passed with Moneda and TipoCambio as both source and target. The two
            // outputs feed the text amounts: the currency total is written under Moneda and the
            // pesos total under the fixed code "MXN".
            xBasic.MultiMoneda(dTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            sTotalMonedaLetras = xBasic.totalesALetra(dImporteMoneda, Moneda);
            sTotalPesosLetras = xBasic.totalesALetra(dImportePesos, "MXN");
            // Parametros procedimiento almacenado
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", spVar);
            xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", spVar);
            xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", spVar);
            xBasic.AsignaParams("p_Estado", Estado, "Input", spVar);
            // Both dates are sent as yyyyMMdd text, so any time part of Fecha or FechaVencimiento
            // is dropped.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", spVar);
            xBasic.AsignaParams("p_UsaRetencion", UsaRetencion, "Input", spVar);
            xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", spVar);
            xBasic.AsignaParams("p_DiasCredito", DiasCredito, "Input", spVar);
            xBasic.AsignaParams("p_FechaVencimiento", FechaVencimiento.ToString("yyyyMMdd"), "Input", spVar);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", spVar);
            xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", spVar);
            xBasic.AsignaParams("p_Descuento1", Descuento1, "Input", spVar);
            xBasic.AsignaParams("p_Descuento2", Descuento2, "Input", spVar);
            xBasic.AsignaParams("p_Descuento3", Descuento3, "Input", spVar);
            xBasic.AsignaParams("p_Descuento4", Descuento4, "Input", spVar);
            // dImporteMoneda and dImportePesos serve as a shared scratch pair. Each MultiMoneda
            // call overwrites them just before the two AsignaParams calls that read them, so one
            // conversion must stay directly ahead of its two parameters. The pair that fed the
            // letter totals above is discarded here.
            xBasic.MultiMoneda(dImporte, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_ImporteMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_ImportePesos", dImportePesos, "Input", spVar);
            xBasic.MultiMoneda(dDescuento, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_DescuentoMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_DescuentoPesos", dImportePesos, "Input", spVar);
            xBasic.MultiMoneda(dIEPS, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_IEPSMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_IEPSPesos", dImportePesos, "Input", spVar);
            xBasic.MultiMoneda(dSubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_SubTotalMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_SubTotalPesos", dImportePesos, "Input", spVar);
            xBasic.MultiMoneda(dIVA, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_IVAMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_IVAPesos", dImportePesos, "Input", spVar);
            xBasic.MultiMoneda(dRetISR, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_RetISRMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_RetISRPesos", dImportePesos, "Input", spVar);
            xBasic.MultiMoneda(dRetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_RetIVAMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_RetIVAPesos", dImportePesos, "Input", spVar);
            // Total is converted a second time with the same inputs as the conversion for the
            // letter text, so the numeric totals and the totals in words are built from the same
            // values.
            xBasic.MultiMoneda(dTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
            xBasic.AsignaParams("p_TotalMoneda", dImporteMoneda, "Input", spVar);
            xBasic.AsignaParams("p_TotalPesos", dImportePesos, "Input", spVar);
            xBasic.AsignaParams("p_TotalMonedaLetras", sTotalMonedaLetras, "Input", spVar);
            xBasic.AsignaParams("p_TotalPesosLetras", sTotalPesosLetras, "Input", spVar);
            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", spVar);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", spVar);
            xBasic.AsignaParams("p_IdCotizacion", IdCotizacion, "Input", spVar);
            // The output parameter must remain the last one added, because the id is read back
            // below through spVar[spVar.Count - 1]. Adding a parameter after it would read the
            // wrong value.
            xBasic.AsignaParams("p_LastIdCotizacion", IdCotizacion, "Output", spVar);
            // Sends the whole list to ActualizaCotizaciones. The same procedure gets
            // TipoMovimiento and IdCotizacion, so one call serves whatever kind of movement the
            // caller sets.
            DBCotizacion.ComandosDB.Ejecuta("SP", "ActualizaCotizaciones", spVar.ToArray(), false);
            // Only a TipoMovimiento of 1 with a nonzero output takes the new id. For example, with
            // IdCotizacion 0 and an output of 57, IdCotizacion becomes 57 and guardarPartidas
            // sends 57 with each item. An output of 0, or any other movement type, keeps the id
            // that was already set.
            if ((TipoMovimiento == 1) && Convert.ToInt32(spVar[spVar.Count - 1].Value) != 0)
            {
                IdCotizacion = Convert.ToInt32(spVar[spVar.Count - 1].Value);
            }
        }
        catch (Exception ex)
        {
            // Reports the error through the database helper and rethrows a new Exception that
            // carries only the message, so the original exception type and stack trace do not
            // reach the caller. guardaDatos catches it and calls Error(true) a second time.
            DBCotizacion.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Sends one ActualizaPartCotizaciones call per item in LstArticulos and never reads the
    /// Partidas grid. It must run after guardarEncabezado so that an id set there is the one sent
    /// with each item. An empty list makes no call.
    /// </summary>
    private void guardarPartidas()
    {
        if (LstArticulos.Count > 0)
        {
            try
            {
                decimal dImporteMoneda = 0;
                decimal dImportePesos = 0;
                // Parametros procedimiento almacenado
                List<SqlParameter> spVar = new List<SqlParameter>();
                // spVar is reused for every item and cleared at the start of each pass, so no
                // parameters carry over from the item before.
                foreach (csArticulo item in LstArticulos)
                {
                    // Limpia parametros
                    spVar.Clear();
                    // Parámetros procedimiento almacenado
                    xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", spVar);
                    // IdCotizacion here is the value after the header save, which may have just
                    // been taken from ActualizaCotizaciones.
                    xBasic.AsignaParams("p_idCotizacion", IdCotizacion, "Input", spVar);
                    xBasic.AsignaParams("p_IdArticulo", item.IdArticulo, "Input", spVar);
                    xBasic.AsignaParams("p_Descripcion", item.Descripcion, "Input", spVar);
                    xBasic.AsignaParams("p_UnidadMedida", item.UnidadMedida, "Input", spVar);
                    xBasic.AsignaParams("p_Cantidad", item.Cantidad, "Input", spVar);
                    // Every per-item amount goes through the same MultiMoneda call with the
                    // quotation's Moneda and TipoCambio on both sides, so all items share the
                    // header's currency and exchange rate.
                    xBasic.MultiMoneda(item.PrecioUnitario, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_PrecioUnitarioMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_PrecioUnitarioPesos", dImportePesos, "Input", spVar);
                    xBasic.MultiMoneda(item.Importe, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_ImporteMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_ImportePesos", dImportePesos, "Input", spVar);
                    xBasic.MultiMoneda(item.Descuento, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_DescuentoMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_DescuentoPesos", dImportePesos, "Input", spVar);
                    xBasic.MultiMoneda(item.SubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_SubTotalMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_SubTotalPesos", dImportePesos, "Input", spVar);
                    // The IEPS conversion runs before the UsaIEPS and TasaIEPS parameters. Those
                    // two do not touch the scratch pair, so it still holds the IEPS values when
                    // p_IEPSMoneda and p_IEPSPesos read it. The IVA, RetISR and RetIVA blocks
                    // follow the same pattern with their rate parameters.
                    xBasic.MultiMoneda(item.IEPS, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_UsaIEPS", item.UsaIEPS, "Input", spVar);
                    xBasic.AsignaParams("p_TasaIEPS", item.TasaIEPS, "Input", spVar);
                    xBasic.AsignaParams("p_IEPSMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_IEPSPesos", dImportePesos, "Input", spVar);
                    xBasic.MultiMoneda(item.IVA, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_TasaIVA", item.TasaIVA, "Input", spVar);
                    xBasic.AsignaParams("p_IVAMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_IVAPesos", dImportePesos, "Input", spVar);
                    // Retention here comes from each item's own UsaRetencion, separate from the
                    // header's UsaRetencion sent by guardarEncabezado.
                    xBasic.AsignaParams("p_UsaRetencion", item.UsaRetencion, "Input", spVar);
                    xBasic.MultiMoneda(item.RetISR, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_TasaRetISR", item.TasaRetISR, "Input", spVar);
                    xBasic.AsignaParams("p_RetISRMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_RetISRPesos", dImportePesos, "Input", spVar);
                    xBasic.MultiMoneda(item.RetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_TasaRetIVA", item.TasaRetIVA, "Input", spVar);
                    xBasic.AsignaParams("p_RetIVAMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_RetIVAPesos", dImportePesos, "Input", spVar);
                    xBasic.MultiMoneda(item.Total, Moneda, Moneda, TipoCambio, TipoCambio, out dImporteMoneda, out dImportePesos);
                    xBasic.AsignaParams("p_TotalMoneda", dImporteMoneda, "Input", spVar);
                    xBasic.AsignaParams("p_TotalPesos", dImportePesos, "Input", spVar);
                    xBasic.AsignaParams("p_AfectaInventarios", item.AfectaInventarios, "Input", spVar);
                    xBasic.AsignaParams("p_Pedimento", item.Pedimento, "Input", spVar);
                    xBasic.AsignaParams("p_Observaciones", item.Observaciones, "Input", spVar);
                    xBasic.AsignaParams("p_IdPredio", item.IdPredio, "Input", spVar);
                    xBasic.AsignaParams("p_Predial", item.Predial, "Input", spVar);
                    xBasic.AsignaParams("p_DescripcionPredio", item.DescripcionPredio, "Input", spVar);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", spVar);
                    // The item's IdDocumento is sent as the line id, alongside the shared
                    // TipoMovimiento in p_TipoMov.
                    xBasic.AsignaParams("p_IdPartCotizacion", item.IdDocumento, "Input", spVar);
                    // Each item is sent in its own call. If one throws, the remaining items are
                    // not sent and control goes to the catch below.
                    DBCotizacion.ComandosDB.Ejecuta("SP", "ActualizaPartCotizaciones", spVar.ToArray(), false);
                }
            }
            catch (Exception ex)
            {
                // Same report-and-rethrow as in the header: only the message is passed on, and
                // guardaDatos reports the error again.
                DBCotizacion.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
    }
    /// <summary>
    /// Public entry point: saves the header first and the line items second. An exception from
    /// either step is reported with Error(true) once more and rethrown as a new Exception carrying
    /// only its message.
    /// </summary>
    public void guardaDatos()
    {
        try
        {
            guardarEncabezado();
            guardarPartidas();
        }
        catch (Exception ex)
        {
            DBCotizacion.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
}
