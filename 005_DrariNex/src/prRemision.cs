/*
 * Holds the header fields and the article list of a document and writes them to the database
 * through stored procedures. GuardaDatos is the entry point. Totaliza first sums the article
 * amounts into the private totals. GuardarEncabezado then sends the header with those totals to
 * ActualizaRemisiones, each total passed through MultiMoneda into a Moneda and a Pesos value.
 * GuardarPartidas finally sends each article to ActualizaPartRemisiones. The header step may
 * replace IdRemision with the id that the procedure returns, and the article step sends that id
 * with every row, so the three calls must keep this order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using Dbase;
using DevExpress.XtraGrid.Views.Grid;

public class prRemision
{
    // Instancias de objetos de BD
    private Dbase.DefineBase _dBRemision = null;

    // Otras variables
    private int _idRemision = 0;
    /// <summary>
    /// These ids are sent unchanged as the header's foreign key parameters, so zero is what the
    /// procedure receives for any id left unset.
    /// </summary>
    private int _idCotizacion = 0;
    private int _IdInventarios = 0;
    private int _idFacCxC = 0;
    private int _idBancos = 0;
    private int _idMovFacCxC = 0;
    private int _idFolio = 0;
    private int _idAlmacen = 0;
    private string _folio = string.Empty;
    private string _serie = string.Empty;
    private string _folioInterno = string.Empty;
    private string _estado = string.Empty;
    private int _tipoMovimiento = 0;
    private bool _usaRetencion = false;
    private bool _contado = false;
    private bool _puntoVenta = false;
    private bool _esMQ = false;
    /// <summary>
    /// If it is never set, this holds DateTime.MinValue, which the header sends as the string
    /// 00010101.
    /// </summary>
    private DateTime _fecha;
    private int _idCliente = 0;
    private int _diasCredito = 0;
    private DateTime _fechaVencimiento;
    private string _moneda = string.Empty;
    /// <summary>
    /// The same rate is passed as both rate arguments of every MultiMoneda call, so zero reaches
    /// MultiMoneda unless a caller sets it.
    /// </summary>
    private decimal _tipoCambio = 0;
    private decimal _descuento1 = 0;
    private decimal _descuento2 = 0;
    private decimal _descuento3 = 0;
    private decimal _descuento4 = 0;
    /// <summary>
    /// No property exposes these totals. Only Totaliza writes them and only GuardarEncabezado reads
    /// them, so they are stale until Totaliza runs.
    /// </summary>
    private decimal _totalImporte = 0;
    private decimal _totalDescuento = 0;
    private decimal _totalIEPS = 0;
    private decimal _totalSubTotal = 0;
    private decimal _totalIVA = 0;
    private decimal _totalRetISR = 0;
    private decimal _totalRetIVA = 0;
    private decimal _granTotal = 0;
    private string _motivoCancelacion = string.Empty;
    private string _observaciones = string.Empty;
    private GridView _partidas = new GridView();
    /// <summary>
    /// Totaliza and GuardarPartidas both iterate this list, so setting it to null through the
    /// property makes GuardaDatos throw.
    /// </summary>
    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();


    /// <summary>
    /// The command object behind it runs both stored procedures and receives Error(true) on any
    /// failure.
    /// </summary>
    public DefineBase DBRemision
    {
        get { return _dBRemision; }
        set { _dBRemision = value; }
    }

    /// <summary>
    /// Serves as input to both procedures, and for TipoMovimiento 1 it is overwritten with the id
    /// that the header procedure returns.
    /// </summary>
    public int IdRemision
    {
        get { return _idRemision; }
        set { _idRemision = value; }
    }

    public int IdCotizacion
    {
        get { return _idCotizacion; }
        set { _idCotizacion = value; }
    }

    public int IdInventarios
    {
        get { return _IdInventarios; }
        set { _IdInventarios = value; }
    }

    public int IdFacCxC
    {
        get { return _idFacCxC; }
        set { _idFacCxC = value; }
    }

    public int IdBancos
    {
        get { return _idBancos; }
        set { _idBancos = value; }
    }

    public int IdMovFacCxC
    {
        get { return _idMovFacCxC; }
        set { _idMovFacCxC = value; }
    }

    public int IdFolio
    {
        get { return _idFolio; }
        set { _idFolio = value; }
    }

    public int IdAlmacen
    {
        get { return _idAlmacen; }
        set { _idAlmacen = value; }
    }

    public string FolioInterno
    {
        get { return _folioInterno; }
        set { _folioInterno = value; }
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

    public string Estado
    {
        get { return _estado; }
        set { _estado = value; }
    }

    /// <summary>
    /// In this class, value 1 is the only value that gets special handling: it lets
    /// GuardarEncabezado take the returned id.
    /// </summary>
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

    public bool Contado
    {
        get { return _contado; }
        set { _contado = value; }
    }

    public bool PuntoVenta
    {
        get { return _puntoVenta; }
        set { _puntoVenta = value; }
    }

    public bool EsMQ
    {
        get { return _esMQ; }
        set { _esMQ = value; }
    }

    public DateTime Fecha
    {
        get { return _fecha; }
        set { _fecha = value; }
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

    public string Observaciones
    {
        get { return _observaciones; }
        set { _observaciones = value; }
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
    /// Rebuilds the eight totals from scratch by summing the matching field of each article. For
    /// example, two rows with Total 100 and 50 give _granTotal 150. An empty list leaves every
    /// total at zero.
    /// </summary>
    private void Totaliza()
    {
        // Resetting first keeps repeated calls from adding the same rows again.
        _totalImporte = _totalDescuento = _totalIEPS = _totalSubTotal = _totalIVA = _totalRetISR = _totalRetIVA = _granTotal = 0;
        foreach (csArticulo row in this.LstArticulos)
        {
            _totalImporte += row.Importe;
            _totalDescuento += row.Descuento;
            _totalIEPS += row.IEPS;
            _totalSubTotal += row.SubTotal;
            _totalIVA += row.IVA;
            _totalRetISR += row.RetISR;
            _totalRetIVA += row.RetIVA;
            _granTotal += row.Total;
        }
    }

    private void GuardarEncabezado()
    {
        try
        {
            // Inside this method, bare Moneda means this decimal and this.Moneda means the
            // currency code property. Each MultiMoneda call overwrites both locals.
            decimal Moneda = 0;
            decimal Pesos = 0;
            
            List<SqlParameter> parametros = new List<SqlParameter>();

            // Actualiza Encabezado 
            xBasic.MultiMoneda(_granTotal, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            // TotLetraMon takes the Moneda value that the call above derived from the grand total,
            // while TotLetraPesos takes its Pesos value with the fixed code MXN.
            string TotLetraMon = xBasic.totalesALetra(Moneda, this.Moneda);
            string TotLetraPesos = xBasic.totalesALetra(Pesos, "MXN");

            // AsignaParams appends to parametros, so the list order is the order in which the
            // parameters are added here.
            xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", parametros);
            xBasic.AsignaParams("p_Folio", this.Folio, "Input", parametros);
            xBasic.AsignaParams("p_Serie", this.Serie, "Input", parametros);
            xBasic.AsignaParams("p_FolioInterno", this.FolioInterno, "Input", parametros);
            xBasic.AsignaParams("p_IdFolio", this.IdFolio, "Input", parametros);
            xBasic.AsignaParams("p_Estado", this.Estado, "Input", parametros);
            // Both dates are sent as eight-digit year-month-day strings, not as DateTime values.
            xBasic.AsignaParams("p_Fecha", this.Fecha.ToString("yyyyMMdd"), "Input", parametros);
            xBasic.AsignaParams("p_UsaRetencion", this.UsaRetencion, "Input", parametros);
            xBasic.AsignaParams("p_Contado", this.Contado, "Input", parametros);
            xBasic.AsignaParams("p_EsMQ", this.EsMQ, "Input", parametros);
            xBasic.AsignaParams("p_IdCliente", this.IdCliente, "Input", parametros);
            xBasic.AsignaParams("p_DiasCredito", this.DiasCredito, "Input", parametros);
            xBasic.AsignaParams("p_FechaVencimiento", this.FechaVencimiento.ToString("yyyyMMdd"), "Input", parametros);
            xBasic.AsignaParams("p_Moneda", this.Moneda, "Input", parametros);
            xBasic.AsignaParams("p_TipoCambio", this.TipoCambio, "Input", parametros);
            xBasic.AsignaParams("p_Descuento1", this.Descuento1, "Input", parametros);
            xBasic.AsignaParams("p_Descuento2", this.Descuento2, "Input", parametros);
            xBasic.AsignaParams("p_Descuento3", this.Descuento3, "Input", parametros);
            xBasic.AsignaParams("p_Descuento4", this.Descuento4, "Input", parametros);

            // Each total follows the same pattern: convert it, then add its Moneda and Pesos
            // values as a pair of parameters.
            xBasic.MultiMoneda(_totalImporte, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_ImporteMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_ImportePesos", Pesos, "Input", parametros);

            xBasic.MultiMoneda(_totalDescuento, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_DescuentoMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_DescuentoPesos", Pesos, "Input", parametros);

            xBasic.MultiMoneda(_totalIEPS, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_IEPSMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_IEPSPesos", Pesos, "Input", parametros);

            xBasic.MultiMoneda(_totalSubTotal, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_SubTotalMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_SubTotalPesos", Pesos, "Input", parametros);

            xBasic.MultiMoneda(_totalIVA, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_IVAMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_IVAPesos", Pesos, "Input", parametros);

            xBasic.MultiMoneda(_totalRetISR, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_RetISRMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_RetISRPesos", Pesos, "Input", parametros);

            xBasic.MultiMoneda(_totalRetIVA, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_RetIVAMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_RetIVAPesos", Pesos, "Input", parametros);

            // The grand total is converted again because the calls after the first conversion
            // overwrote the locals with other totals.
            xBasic.MultiMoneda(_granTotal, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
            xBasic.AsignaParams("p_TotalMoneda", Moneda, "Input", parametros);
            xBasic.AsignaParams("p_TotalPesos", Pesos, "Input", parametros);
            xBasic.AsignaParams("p_TotalMonedaLetras", TotLetraMon, "Input", parametros);
            xBasic.AsignaParams("p_TotalPesosLetras", TotLetraPesos, "Input", parametros);

            xBasic.AsignaParams("p_MotivoCancelacion", this.MotivoCancelacion, "Input", parametros);
            xBasic.AsignaParams("p_Observaciones", this.Observaciones, "Input", parametros);

            // Llaves foraneas
            xBasic.AsignaParams("p_IdCotizacion", this.IdCotizacion, "Input", parametros);
            xBasic.AsignaParams("p_IdInventarios", this.IdInventarios, "Input", parametros);
            xBasic.AsignaParams("p_IdFacCxC", this.IdFacCxC, "Input", parametros);
            xBasic.AsignaParams("p_IdBancos", this.IdBancos, "Input", parametros);
            xBasic.AsignaParams("p_IdMovFacCxC", this.IdMovFacCxC, "Input", parametros);
            xBasic.AsignaParams("p_IdAlmacen", this.IdAlmacen, "Input", parametros);

            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
            xBasic.AsignaParams("p_IdRemision", this.IdRemision, "Input", parametros);
            // This output parameter starts with the current IdRemision. It must stay the last one
            // added, because the code below reads it by position as parametros[Count - 1].
            xBasic.AsignaParams("p_LastIdRemision", this.IdRemision, "Output", parametros);

            // Runs the stored procedure with the whole list. The output value is read back from
            // the same parameter object after the call.
            DBRemision.ComandosDB.Ejecuta("SP", "ActualizaRemisiones", parametros.ToArray(), false);
            // Only for TipoMovimiento 1 is the returned id adopted, and a zero result keeps the
            // existing id. If the procedure returns 57, IdRemision becomes 57 and GuardarPartidas
            // then sends 57 on every row.
            if (TipoMovimiento == 1)
            {
                if (Convert.ToInt32(parametros[parametros.Count - 1].Value) != 0)
                {
                    IdRemision = Convert.ToInt32(parametros[parametros.Count - 1].Value);
                }
            }
        }
        catch (Exception e)
        {
            // Reports the failure to the command object, then rethrows a new exception that
            // carries only the original message.
            DBRemision.ComandosDB.Error(true);
            throw new System.Exception(e.Message);
        }
    }

    /// <summary>
    /// Sends one ActualizaPartRemisiones call per article, converting each amount with the
    /// document's currency and rate in the same way as the header.
    /// </summary>
    private void GuardarPartidas()
    {
        // With no articles, nothing runs and no procedure is called.
        if (LstArticulos.Count > 0)
        {
            try
            {
                decimal Moneda = 0;
                decimal Pesos = 0;

                List<SqlParameter> parametros = new List<SqlParameter>();

                foreach (csArticulo row in LstArticulos)
                {
                    // Clearing the list per row makes each call carry only this row's parameters
                    // instead of all the earlier rows' parameters too.
                    parametros.Clear();
                    xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", parametros);
                    // This is the IdRemision that GuardarEncabezado may have just set, so this
                    // method must run after it.
                    xBasic.AsignaParams("p_IdRemision", this.IdRemision, "Input", parametros);
                    xBasic.AsignaParams("p_IdArticulo", row.IdArticulo, "Input", parametros);
                    xBasic.AsignaParams("p_Descripcion", row.Descripcion, "Input", parametros);
                    xBasic.AsignaParams("p_UnidadMedida", row.UnidadMedida, "Input", parametros);
                    xBasic.AsignaParams("p_Cantidad", row.Cantidad, "Input", parametros);

                    xBasic.MultiMoneda(row.PrecioUnitario, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_PrecioUnitarioMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_PrecioUnitarioPesos", Pesos, "Input", parametros);

                    xBasic.MultiMoneda(row.Importe, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_ImporteMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_ImportePesos", Pesos, "Input", parametros);

                    xBasic.MultiMoneda(row.Descuento, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_DescuentoMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_DescuentoPesos", Pesos, "Input", parametros);

                    xBasic.MultiMoneda(row.SubTotal, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_SubTotalMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_SubTotalPesos", Pesos, "Input", parametros);

                    // The IEPS conversion happens before the flag and rate parameters are added,
                    // so the Moneda and Pesos added below still hold the row's IEPS amounts.
                    xBasic.MultiMoneda(row.IEPS, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_UsaIEPS", row.UsaIEPS, "Input", parametros);
                    xBasic.AsignaParams("p_TasaIEPS", row.TasaIEPS, "Input", parametros);
                    xBasic.AsignaParams("p_IEPSMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_IEPSPesos", Pesos, "Input", parametros);

                    xBasic.MultiMoneda(row.IVA, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_ExentoIVA", row.ExentoIVA, "Input", parametros);
                    xBasic.AsignaParams("p_TasaIVA", row.TasaIVA, "Input", parametros);
                    xBasic.AsignaParams("p_IVAMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_IVAPesos", Pesos, "Input", parametros);

                    xBasic.AsignaParams("p_UsaRetencion", row.UsaRetencion, "Input", parametros);
                    // Likewise, the RetISR conversion comes before its rate parameter, and the two
                    // values added after it are the RetISR amounts.
                    xBasic.MultiMoneda(row.RetISR, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_TasaRetISR", row.TasaRetISR, "Input", parametros);
                    xBasic.AsignaParams("p_RetISRMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_RetISRPesos", Pesos, "Input", parametros);

                    xBasic.MultiMoneda(row.RetIVA, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_TasaRetIVA", row.TasaRetIVA, "Input", parametros);
                    xBasic.AsignaParams("p_RetIVAMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_RetIVAPesos", Pesos, "Input", parametros);

                    xBasic.MultiMoneda(row.Total, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out Moneda, out Pesos);
                    xBasic.AsignaParams("p_TotalMoneda", Moneda, "Input", parametros);
                    xBasic.AsignaParams("p_TotalPesos", Pesos, "Input", parametros);

                    xBasic.AsignaParams("p_AfectaInventarios", row.AfectaInventarios, "Input", parametros);
                    xBasic.AsignaParams("p_IdPartInventario", row.IdPartInventario, "Input", parametros);
                    xBasic.AsignaParams("p_UsaLotes", row.UsaLotes, "Input", parametros);
                    xBasic.AsignaParams("p_Lote", row.Lote, "Input", parametros);
                    xBasic.AsignaParams("p_UsaPedimentos", row.UsaPedimentos, "Input", parametros);
                    xBasic.AsignaParams("p_Pedimento", row.Pedimento, "Input", parametros);

                    xBasic.AsignaParams("p_Observaciones", row.Observaciones, "Input", parametros);
                    xBasic.AsignaParams("p_IdPredio", row.IdPredio, "Input", parametros);
                    xBasic.AsignaParams("p_Predial", row.Predial, "Input", parametros);
                    xBasic.AsignaParams("p_DescripcionPredio", row.DescripcionPredio, "Input", parametros);

                    // EsMQ is the document-level flag, and the same value is sent with every row.
                    xBasic.AsignaParams("p_EsMQ", EsMQ, "Input", parametros);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
                    // The row's IdDocumento is sent as the line id.
                    xBasic.AsignaParams("p_IdPartRemision", row.IdDocumento, "Input", parametros);
                    DBRemision.ComandosDB.Ejecuta("SP", "ActualizaPartRemisiones", parametros.ToArray(), false);
                }
            }
            catch (Exception e)
            {
                // A failure on any row stops the loop, and the rows that ran before it are not
                // undone here.
                DBRemision.ComandosDB.Error(true);
                throw new System.Exception(e.Message);
            }
        }
    }

    /// <summary>
    /// Totals must be computed before the header is saved, and the header must be saved before the
    /// rows, because each step uses what the previous step produced.
    /// </summary>
    public void GuardaDatos()
    {
        try
        {
            Totaliza();
            GuardarEncabezado();
            GuardarPartidas();
        }
        catch (Exception e)
        {
            // A failure inside either save step has already called Error(true) there, so it
            // reaches Error(true) again here before being rethrown once more with the same
            // message.
            DBRemision.ComandosDB.Error(true);
            throw new System.Exception(e.Message);
        }
    }
}
