/*
 * Saves an invoice built from a delivery note to the database through stored procedures run on
 * DBFactura.ComandosDB. The caller fills the properties, the Partidas grid (whose column summaries
 * give the header totals) and LstArticulos, then calls guardaDatos. guardaDatos runs, in order,
 * the header save, the line-item save, the delivery-note update, the stamp step, the CFDI record
 * and the file cleanup. IdFactura is the shared key: the header save may replace it with the id
 * the procedure returns, and the line and CFDI saves then use it. A failure anywhere in
 * guardaDatos reaches ComandosDB.Error(true) and is rethrown as a plain Exception that carries
 * only the message.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;

/// <summary>
/// Holds one invoice's header values as properties, plus the grid and article list for its lines.
/// TipoMovimiento 1 takes the path that reads back the header outputs, marks the delivery note as V
/// and stores stamp data. 2 writes the CFDI record with state C and empty stamp fields, then
/// deletes the invoice's XML and PDF files.
/// </summary>
public class prRemisionFactura
{
    /// <summary>
    /// Holds the stamp results (UUID, certificates, seals, QR, XML name and zipped XML) that
    /// actualizaCFDIFactura stores. guardaDatos checks its UUID to decide whether the CFDI record
    /// is written for movement type 1.
    /// </summary>
    private prFacV33 facV33 = new prFacV33();
    private prInventarios inv = new prInventarios();
    /// <summary>
    /// Database wrapper whose ComandosDB runs every procedure and SQL statement here and supplies
    /// the connection and transaction for the XML blob update. It must be set before guardaDatos is
    /// called.
    /// </summary>
    private Dbase.DefineBase _dBFactura;
    /// <summary>
    /// Invoice key sent to every procedure. For movement type 1, guardarEncabezado overwrites it
    /// with the non-zero id returned in p_LastIdFactura, so the line items and the CFDI record
    /// attach to that id.
    /// </summary>
    private int _idFactura;
    private int _idDocumento;
    private int _idFacCxC;
    private int _IdInventarios;
    private int _idFolio;
    /// <summary>
    /// Movement type, passed as p_TipoMov to every procedure. The code branches on 1 (read back
    /// ids, mark the delivery note, state T with stamp data) and 2 (delete the XML and PDF files);
    /// any value other than 1 writes state C with empty stamp fields.
    /// </summary>
    private int _tipoMovimiento;
    private bool _usaRetencion;
    private DateTime _fecha;
    private int _idCliente;
    private int _diasCredito;
    private DateTime _fechaVencimiento;
    private decimal _tipoCambio;
    private decimal _descuento1;
    private decimal _descuento2;
    private decimal _descuento3;
    private decimal _descuento4;
    /// <summary>
    /// The totals below are filled only by guardarEncabezado from the Partidas column summaries. A
    /// summary that does not parse as decimal leaves its total at 0.
    /// </summary>
    private decimal _totalImporte;
    private decimal _totalDescuento;
    private decimal _totalIEPS;
    private decimal _totalSubTotal;
    private decimal _totalIVA;
    private decimal _totalRetISR;
    private decimal _totalRetIVA;
    private decimal _granTotal;
    private string _folioInterno = string.Empty;
    /// <summary>
    /// These three are sent as output parameters. For movement type 1 they are replaced with the
    /// values the header procedure returns, when those are non-null.
    /// </summary>
    private string _ultimoFolio = string.Empty;
    private string _serie = string.Empty;
    private string _folio = string.Empty;
    private string _estado = string.Empty;
    private string _moneda = string.Empty;
    private string _motivoCancelacion = string.Empty;
    private string _observaciones = string.Empty;
    private string _metodoPago = string.Empty;
    private string _formaPago = string.Empty;
    private string _condicionPago = string.Empty;
    private string _usoCFDI = string.Empty;
    private string _nombreXML = string.Empty;
    /// <summary>
    /// Only the column summaries of this view are read. The columns named Importe, Descuento, IEPS,
    /// SubTotal, IVA, RetISR, RetIVA and Total must exist and carry summary items.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView _partidas = new DevExpress.XtraGrid.Views.Grid.GridView();
    /// <summary>
    /// One ActualizaPartFacturas call is made per element, in list order; an empty list saves no
    /// lines.
    /// </summary>
    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();

    public Dbase.DefineBase DBFactura
    {
        get
        {
            return _dBFactura;
        }
        set
        {
            _dBFactura = value;
        }
    }

    public int IdFactura
    {
        get
        {
            return _idFactura;
        }
        set
        {
            _idFactura = value;
        }
    }

    public int IdDocumento
    {
        get
        {
            return _idDocumento;
        }
        set
        {
            _idDocumento = value;
        }
    }

    /// <summary>
    /// Sent unchanged as p_IdFacCxC in the header; this class never assigns it. The same holds for
    /// IdInventarios.
    /// </summary>
    public int IdFacCxC
    {
        get
        {
            return _idFacCxC;
        }
        set
        {
            _idFacCxC = value;
        }
    }

    public int IdInventarios
    {
        get
        {
            return _IdInventarios;
        }
        set
        {
            _IdInventarios = value;
        }
    }

    public int IdFolio
    {
        get
        {
            return _idFolio;
        }
        set
        {
            _idFolio = value;
        }
    }

    public string FolioInterno
    {
        get
        {
            return _folioInterno;
        }
        set
        {
            _folioInterno = value;
        }
    }

    public string Estado
    {
        get
        {
            return _estado;
        }
        set
        {
            _estado = value;
        }
    }

    public int TipoMovimiento
    {
        get
        {
            return _tipoMovimiento;
        }
        set
        {
            _tipoMovimiento = value;
        }
    }

    public bool UsaRetencion
    {
        get
        {
            return _usaRetencion;
        }
        set
        {
            _usaRetencion = value;
        }
    }

    /// <summary>
    /// Sent as a yyyyMMdd string, not as a date value; FechaVencimiento is sent the same way.
    /// </summary>
    public DateTime Fecha
    {
        get
        {
            return _fecha;
        }
        set
        {
            _fecha = value;
        }
    }

    public int IdCliente
    {
        get
        {
            return _idCliente;
        }
        set
        {
            _idCliente = value;
        }
    }

    public int DiasCredito
    {
        get
        {
            return _diasCredito;
        }
        set
        {
            _diasCredito = value;
        }
    }

    public DateTime FechaVencimiento
    {
        get
        {
            return _fechaVencimiento;
        }
        set
        {
            _fechaVencimiento = value;
        }
    }

    public string Moneda
    {
        get
        {
            return _moneda;
        }
        set
        {
            _moneda = value;
        }
    }

    /// <summary>
    /// Passed as both rates to every xBasic.MultiMoneda call, with Moneda as both currencies, to
    /// produce each amount's Moneda and pesos values.
    /// </summary>
    public decimal TipoCambio
    {
        get
        {
            return _tipoCambio;
        }
        set
        {
            _tipoCambio = value;
        }
    }

    public decimal Descuento1
    {
        get
        {
            return _descuento1;
        }
        set
        {
            _descuento1 = value;
        }
    }

    public decimal Descuento2
    {
        get
        {
            return _descuento2;
        }
        set
        {
            _descuento2 = value;
        }
    }

    public decimal Descuento3
    {
        get
        {
            return _descuento3;
        }
        set
        {
            _descuento3 = value;
        }
    }

    public decimal Descuento4
    {
        get
        {
            return _descuento4;
        }
        set
        {
            _descuento4 = value;
        }
    }

    public string FormaPago
    {
        get
        {
            return _formaPago;
        }
        set
        {
            _formaPago = value;
        }
    }

    public string MetodoPago
    {
        get
        {
            return _metodoPago;
        }
        set
        {
            _metodoPago = value;
        }
    }

    public string CondicionPago
    {
        get
        {
            return _condicionPago;
        }
        set
        {
            _condicionPago = value;
        }
    }

    public string UsoCFDI
    {
        get
        {
            return _usoCFDI;
        }
        set
        {
            _usoCFDI = value;
        }
    }

    public string MotivoCancelacion
    {
        get
        {
            return _motivoCancelacion;
        }
        set
        {
            _motivoCancelacion = value;
        }
    }

    public string Observaciones
    {
        get
        {
            return _observaciones;
        }
        set
        {
            _observaciones = value;
        }
    }

    /// <summary>
    /// Used only to locate the files deleted under csGlobal.rutaDocs for movement type 2. The name
    /// stored in the CFDI record comes from facV33 instead.
    /// </summary>
    public string NombreXML
    {
        get
        {
            return _nombreXML;
        }
        set
        {
            _nombreXML = value;
        }
    }

    public DevExpress.XtraGrid.Views.Grid.GridView Partidas
    {
        get
        {
            return _partidas;
        }
        set
        {
            _partidas = value;
        }
    }

    public BindingList<csArticulo> LstArticulos
    {
        get
        {
            return _lstArticulos;
        }
        set
        {
            _lstArticulos = value;
        }
    }

    private void guardaInventarios()
    {
    }
    /// <summary>
    /// Writes the invoice header through ActualizaFacturas. Totals come from the grid summaries,
    /// each amount is sent twice (in Moneda and in pesos), and for movement type 1 the four output
    /// parameters are read back by position.
    /// </summary>
    private void guardarEncabezado()
    {
        decimal monedaValor = 0;
        decimal pesosValor = 0;
        try
        {
            List<SqlParameter> lstParams = new List<SqlParameter>();

            // TryParse sets the out field to 0 when the summary text does not parse, so a
            // non-numeric summary saves as zero instead of failing. Parsing uses the current
            // culture.
            decimal.TryParse(Partidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out _totalImporte);
            decimal.TryParse(Partidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out _totalDescuento);
            decimal.TryParse(Partidas.Columns["IEPS"].SummaryItem.SummaryValue.ToString(), out _totalIEPS);
            decimal.TryParse(Partidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out _totalSubTotal);
            decimal.TryParse(Partidas.Columns["IVA"].SummaryItem.SummaryValue.ToString(), out _totalIVA);
            decimal.TryParse(Partidas.Columns["RetISR"].SummaryItem.SummaryValue.ToString(), out _totalRetISR);
            decimal.TryParse(Partidas.Columns["RetIVA"].SummaryItem.SummaryValue.ToString(), out _totalRetIVA);
            decimal.TryParse(Partidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out _granTotal);


            // The amounts in words must be built here, from this first conversion of the grand
            // total, because the later MultiMoneda calls reuse monedaValor and pesosValor. The
            // pesos amount is always spelled with "MXN".
            xBasic.MultiMoneda(_granTotal, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            var granTotalEnLetras = xBasic.totalesALetra(monedaValor, Moneda);
            var granTotalEnLetrasPesos = xBasic.totalesALetra(pesosValor, "MXN");

            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
            xBasic.AsignaParams("p_FolioInterno", this.FolioInterno, "Input", lstParams);
            xBasic.AsignaParams("p_IdFolio", this.IdFolio, "Input", lstParams);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lstParams);
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", lstParams);
            xBasic.AsignaParams("p_UsaRetencion", UsaRetencion, "Input", lstParams);
            xBasic.AsignaParams("p_Contado", false, "Input", lstParams);
            xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", lstParams);
            xBasic.AsignaParams("p_DiasCredito", DiasCredito, "Input", lstParams);
            xBasic.AsignaParams("p_FechaVencimiento", FechaVencimiento.ToString("yyyyMMdd"), "Input", lstParams);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lstParams);
            xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", lstParams);
            xBasic.AsignaParams("p_Descuento1", Descuento1, "Input", lstParams);
            xBasic.AsignaParams("p_Descuento2", Descuento2, "Input", lstParams);
            xBasic.AsignaParams("p_Descuento3", Descuento3, "Input", lstParams);
            xBasic.AsignaParams("p_Descuento4", Descuento4, "Input", lstParams);
            xBasic.AsignaParams("p_FormaPago", FormaPago, "Input", lstParams);
            xBasic.AsignaParams("p_MetodoPago", MetodoPago, "Input", lstParams);
            xBasic.AsignaParams("p_CondicionPago", CondicionPago, "Input", lstParams);
            xBasic.AsignaParams("p_UsoCFDI", UsoCFDI, "Input", lstParams);
            // This path always sends the relation, global, advance and local-tax options as off,
            // empty or zero.
            xBasic.AsignaParams("p_UsaRelacionado", false, "Input", lstParams);
            xBasic.AsignaParams("p_TipoRelacion", string.Empty, "Input", lstParams);
            xBasic.AsignaParams("p_EsGlobal", false, "Input", lstParams);
            xBasic.AsignaParams("p_EsAnticipo", false, "Input", lstParams);
            xBasic.AsignaParams("p_UsaImpLocal", false, "Input", lstParams);
            xBasic.AsignaParams("p_ImpLocalRetMoneda", 0, "Input", lstParams);
            xBasic.AsignaParams("p_ImpLocalRetPesos", 0, "Input", lstParams);
            xBasic.AsignaParams("p_ImpLocalTrasMoneda", 0, "Input", lstParams);
            xBasic.AsignaParams("p_ImpLocalTrasPesos", 0, "Input", lstParams);

            // Each total goes through MultiMoneda, and its two outputs are added before the next
            // call overwrites them; e.g. the Importe summary becomes p_ImporteMoneda and
            // p_ImportePesos.
            xBasic.MultiMoneda(_totalImporte, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_ImporteMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_ImportePesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_totalDescuento, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_DescuentoMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_DescuentoPesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_totalIEPS, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_IEPSMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_IEPSPesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_totalSubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_SubTotalMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_SubTotalPesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_totalIVA, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_IVAMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_IVAPesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_totalRetISR, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_RetISRMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_RetISRPesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_totalRetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_RetIVAMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_RetIVAPesos", pesosValor, "Input", lstParams);
            xBasic.MultiMoneda(_granTotal, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
            xBasic.AsignaParams("p_TotalMoneda", monedaValor, "Input", lstParams);
            xBasic.AsignaParams("p_TotalPesos", pesosValor, "Input", lstParams);
            xBasic.AsignaParams("p_TotalMonedaLetras", granTotalEnLetras, "Input", lstParams);
            xBasic.AsignaParams("p_TotalPesosLetras", granTotalEnLetrasPesos, "Input", lstParams);
            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", lstParams);
            xBasic.AsignaParams("p_MotivoCancelacionSAT", string.Empty, "Input", lstParams);
            xBasic.AsignaParams("p_Sustitucion", string.Empty, "Input", lstParams);
            xBasic.AsignaParams("p_Observaciones", Observaciones, "Input", lstParams);
            // IdDocumento is the delivery note the invoice comes from.
            xBasic.AsignaParams("p_IdCotizacion", 0, "Input", lstParams);
            xBasic.AsignaParams("p_IdRemision", IdDocumento, "Input", lstParams);
            xBasic.AsignaParams("p_IdFacCxC", IdFacCxC, "Input", lstParams);
            xBasic.AsignaParams("p_IdInventarios", IdInventarios, "Input", lstParams);
            xBasic.AsignaParams("p_IdBancos", 0, "Input", lstParams);
            xBasic.AsignaParams("p_IdMovFacCxC", 0, "Input", lstParams);
            xBasic.AsignaParams("p_IdFacturaGlobal", 0, "Input", lstParams);
            // csGlobal.usuarioProg is recorded as the acting user on every procedure and update in
            // this class.
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
            xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParams);
            xBasic.AsignaParams("p_UsaAddenda", false, "Input", lstParams);
            xBasic.AsignaParams("p_IdAddenda", 0, "Input", lstParams);
            xBasic.AsignaParams("p_IdInmueble", 0, "Input", lstParams);
            xBasic.AsignaParams("p_IdAlmacen", 0, "Input", lstParams);
            xBasic.AsignaParams("p_UsaCartaPorte", false, "Input", lstParams);
            xBasic.AsignaParams("p_UsaIEDU", false, "Input", lstParams);
            xBasic.AsignaParams("p_UsaINE", false, "Input", lstParams);

            // These four outputs must stay the last parameters added. The block below reads them
            // at Count - 4 to Count - 1, so a parameter appended after them would shift every
            // index. p_LastIdFactura starts with the current IdFactura.
            xBasic.AsignaParams("p_LastIdFactura", IdFactura, "Output", lstParams);
            xBasic.AsignaParams("p_LastFolio", _ultimoFolio, "Output", lstParams);
            xBasic.AsignaParams("p_Serie", _serie, "Output", lstParams);
            xBasic.AsignaParams("p_Folio", _folio, "Output", lstParams);

            DBFactura.ComandosDB.Ejecuta("SP", "ActualizaFacturas", lstParams.ToArray(), false);

            // Outputs are read back only for movement type 1. For other types, IdFactura,
            // _ultimoFolio, _serie and _folio keep their prior values.
            if (TipoMovimiento == 1)
            {
                // A returned id of 0 leaves IdFactura unchanged, so guardarPartidas and
                // actualizaCFDIFactura keep using the id the caller set.
                if (Convert.ToInt32(lstParams[lstParams.Count - 4].Value) != 0)
                    IdFactura = Convert.ToInt32(lstParams[lstParams.Count - 4].Value);

                if (lstParams[lstParams.Count - 3].Value != null)
                    _ultimoFolio = lstParams[lstParams.Count - 3].Value.ToString();

                if (lstParams[lstParams.Count - 2].Value != null)
                    _serie = lstParams[lstParams.Count - 2].Value.ToString();

                if (lstParams[lstParams.Count - 1].Value != null)
                    _folio = lstParams[lstParams.Count - 1].Value.ToString();
            }
        }
        catch (Exception e)
        {
            // Reports the failure to ComandosDB.Error(true), then rethrows a new Exception holding
            // only the message, so callers do not get the original exception type or stack trace.
            DBFactura.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
    /// <summary>
    /// Saves every article in LstArticulos through ActualizaPartFacturas, one call per article,
    /// keyed by the IdFactura that guardarEncabezado leaves. It must therefore run after the header
    /// save.
    /// </summary>
    private void guardarPartidas()
    {
        if (LstArticulos.Count > 0)
        {
            try
            {
                decimal monedaValor = 0;
                decimal pesosValor = 0;
                List<SqlParameter> lstParams = new List<SqlParameter>();

                foreach (var art in LstArticulos)
                {
                    // The list is reused across articles, so it is cleared first; otherwise each
                    // call would also carry the previous article's parameters.
                    lstParams.Clear();

                    xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
                    xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParams);
                    xBasic.AsignaParams("p_IdArticulo", art.IdArticulo, "Input", lstParams);
                    xBasic.AsignaParams("p_Descripcion", art.Descripcion, "Input", lstParams);
                    xBasic.AsignaParams("p_UnidadMedida", art.UnidadMedida, "Input", lstParams);
                    xBasic.AsignaParams("p_Cantidad", art.Cantidad, "Input", lstParams);
                    // As in the header, each amount is converted and its two outputs are added
                    // before the next MultiMoneda call. art.IEPS is converted before the UsaIEPS
                    // and TasaIEPS flags are added, and its values still reach p_IEPSMoneda and
                    // p_IEPSPesos because nothing converts in between.
                    xBasic.MultiMoneda(art.PrecioUnitario, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_PrecioUnitarioMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_PrecioUnitarioPesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.Importe, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_ImporteMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_ImportePesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.Descuento, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_DescuentoMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_DescuentoPesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.SubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_SubTotalMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_SubTotalPesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.IEPS, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_UsaIEPS", art.UsaIEPS, "Input", lstParams);
                    xBasic.AsignaParams("p_TasaIEPS", art.TasaIEPS, "Input", lstParams);
                    xBasic.AsignaParams("p_IEPSMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_IEPSPesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.IVA, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_ExentoIVA", art.ExentoIVA, "Input", lstParams);
                    xBasic.AsignaParams("p_TasaIVA", art.TasaIVA, "Input", lstParams);
                    xBasic.AsignaParams("p_IVAMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_IVAPesos", pesosValor, "Input", lstParams);
                    xBasic.AsignaParams("p_UsaRetencion", art.UsaRetencion, "Input", lstParams);
                    xBasic.MultiMoneda(art.RetISR, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_TasaRetISR", art.TasaRetISR, "Input", lstParams);
                    xBasic.AsignaParams("p_RetISRMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_RetISRPesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.RetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_TasaRetIVA", art.TasaRetIVA, "Input", lstParams);
                    xBasic.AsignaParams("p_RetIVAMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_RetIVAPesos", pesosValor, "Input", lstParams);
                    xBasic.MultiMoneda(art.Total, Moneda, Moneda, TipoCambio, TipoCambio, out monedaValor, out pesosValor);
                    xBasic.AsignaParams("p_TotalMoneda", monedaValor, "Input", lstParams);
                    xBasic.AsignaParams("p_TotalPesos", pesosValor, "Input", lstParams);

                    // Inventory, lot and import-document fields are passed from the article
                    // unchanged.
                    xBasic.AsignaParams("p_AfectaInventarios", art.AfectaInventarios, "Input", lstParams);
                    xBasic.AsignaParams("p_IdPartInventario", art.IdPartInventario, "Input", lstParams);
                    xBasic.AsignaParams("p_UsaLotes", art.UsaLotes, "Input", lstParams);
                    xBasic.AsignaParams("p_Lote", art.Lote, "Input", lstParams);
                    xBasic.AsignaParams("p_UsaPedimentos", art.UsaPedimentos, "Input", lstParams);
                    xBasic.AsignaParams("p_Pedimento", art.Pedimento, "Input", lstParams);
                    xBasic.AsignaParams("p_Observaciones", art.Observaciones, "Input", lstParams);

                    // SAT catalog codes and the property, customs and student fields are passed
                    // from the article as they are, so every line sends all of them.
                    xBasic.AsignaParams("p_CodigoSAT", art.CodigoSAT, "Input", lstParams);
                    xBasic.AsignaParams("p_UnidadSAT", art.UnidadSAT, "Input", lstParams);
                    xBasic.AsignaParams("p_ObjetoImp", art.ObjetoImp, "Input", lstParams);
                    xBasic.AsignaParams("p_IdPredio", art.IdPredio, "Input", lstParams);
                    xBasic.AsignaParams("p_Predial", art.Predial, "Input", lstParams);
                    xBasic.AsignaParams("p_DescripcionPredio", art.DescripcionPredio, "Input", lstParams);
                    xBasic.AsignaParams("p_UnidadMedidaAduana", art.UnidadMedidaAduana, "Input", lstParams);
                    xBasic.AsignaParams("p_FraccionArancelaria", art.FraccionArancelaria, "Input", lstParams);
                    xBasic.AsignaParams("p_CantidadAduana", art.CantidadAduana, "Input", lstParams);
                    xBasic.AsignaParams("p_PrecioUnitarioAduana", art.PrecioUnitarioAduana, "Input", lstParams);
                    xBasic.AsignaParams("p_ImporteAduana", art.ImporteAduana, "Input", lstParams);
                    xBasic.AsignaParams("p_PartidaDallavo", art.PartidaDallavo, "Input", lstParams);
                    xBasic.AsignaParams("p_NombreAlumno", art.NombreAlumno, "Input", lstParams);
                    xBasic.AsignaParams("p_CURPAlumno", art.CurpAlumno, "Input", lstParams);
                    xBasic.AsignaParams("p_NivelEducativoAlumno", art.NivelEducativoAlumno, "Input", lstParams);
                    xBasic.AsignaParams("p_MatriculaAlumno", art.MatriculaAlumno, "Input", lstParams);
                    xBasic.AsignaParams("p_GrupoAlumno", art.GrupoAlumno, "Input", lstParams);
                    xBasic.AsignaParams("p_RVOEAlumno", art.RVOEAlumno, "Input", lstParams);

                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                    // The article's IdDocumento goes as p_IdPartFactura. p_LastIdPartFactura is
                    // declared as an output, but its value is not read back.
                    xBasic.AsignaParams("p_IdPartFactura", art.IdDocumento, "Input", lstParams);
                    xBasic.AsignaParams("p_LastIdPartFactura", 0, "Output", lstParams);

                    // A failure on one article stops the loop before the remaining articles are
                    // sent; the catch reports it to Error(true).
                    DBFactura.ComandosDB.Ejecuta("SP", "ActualizaPartFacturas", lstParams.ToArray(), false);
                }
            }
            catch (Exception e)
            {
                DBFactura.ComandosDB.Error(true);
                throw new Exception(e.Message);
            }
        }
    }
    /// <summary>
    /// Records the invoice's CFDI data through ActualizaCFDIFacturas. Movement type 1 sends state T
    /// with facV33's stamp fields; any other type sends state C with every stamp field empty. For
    /// type 1 it then stores the zipped XML blob in cfdifacturas.
    /// </summary>
    private void actualizaCFDIFactura()
    {
        try
        {
            var estadoFinal = string.Empty;
            if (TipoMovimiento == 1)
                estadoFinal = "T";
            else
                estadoFinal = "C";

            List<SqlParameter> lstParams = new List<SqlParameter>();

            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
            xBasic.AsignaParams("p_Estado", estadoFinal, "Input", lstParams);
            xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParams);
            // The version is always sent as "3.3", whatever facV33 holds.
            xBasic.AsignaParams("p_Version", "3.3", "Input", lstParams);
            if (TipoMovimiento == 1)
            {
                xBasic.AsignaParams("p_UUID", facV33.UUID, "Input", lstParams);
                xBasic.AsignaParams("p_Certificado", facV33.NumCertificado, "Input", lstParams);
                xBasic.AsignaParams("p_CertificadoSAT", facV33.NumCertificadoSAT, "Input", lstParams);
                // FechaTimbrado is parsed with Convert.ToDateTime and reformatted as yyyy-MM-dd
                // HH:mm:ss. A value that does not parse throws, and the catch below handles it.
                xBasic.AsignaParams("p_FechaTimbrado", Convert.ToDateTime(facV33.FechaTimbrado).ToString("yyyy-MM-dd HH:mm:ss"), "Input", lstParams);
                xBasic.AsignaParams("p_CadenaOriginal", facV33.CadenaOriginal, "Input", lstParams);
                xBasic.AsignaParams("p_CadenaOriginalSAT", facV33.CadenaOriginalSAT, "Input", lstParams);
                xBasic.AsignaParams("p_SelloDigital", facV33.SelloDigital, "Input", lstParams);
                xBasic.AsignaParams("p_SelloDigitalSAT", facV33.SelloDigitalSAT, "Input", lstParams);
                xBasic.AsignaParams("p_QR", facV33.QR, "Input", lstParams);
                xBasic.AsignaParams("p_NombreXML", facV33.NombreXML, "Input", lstParams);
            }
            else
            {
                // On the non-1 path, every stamp field is sent as an empty string, not as null.
                xBasic.AsignaParams("p_UUID", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_Certificado", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_CertificadoSAT", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_FechaTimbrado", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_CadenaOriginal", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_CadenaOriginalSAT", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_SelloDigital", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_SelloDigitalSAT", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_QR", string.Empty, "Input", lstParams);
                xBasic.AsignaParams("p_NombreXML", string.Empty, "Input", lstParams);
            }
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
            xBasic.AsignaParams("p_TipoRelacion", string.Empty, "Input", lstParams);
            xBasic.AsignaParams("p_EsGlobal", false, "Input", lstParams);
            DBFactura.ComandosDB.Ejecuta("SP", "ActualizaCFDIFacturas", lstParams.ToArray(), false);

            if (TipoMovimiento == 1)
            {
                // The blob is written with a direct MySqlCommand on ComandosDB's connection,
                // enlisted in its transaction. It runs after ActualizaCFDIFacturas and targets the
                // row for the same IdFactura.
                MySqlCommand cmd = new MySqlCommand("UPDATE cfdifacturas    SET ArchivoXML=@ArchivoXML  WHERE IdFactura= @IdFactura", (MySqlConnection)DBFactura.ComandosDB.Conexion());
                cmd.Transaction = (MySqlTransaction)DBFactura.ComandosDB.Transaccion();
                // The @ArchivoXML parameter takes the zipped stamped XML that facV33 holds.
                cmd.Parameters.Add("@ArchivoXML", MySqlDbType.Blob).Value = facV33.ZipXML;
                cmd.Parameters.AddWithValue("@IdFactura", IdFactura);
                cmd.ExecuteNonQuery();
            }
        }
        catch (Exception e)
        {
            DBFactura.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
    /// <summary>
    /// Sets the invoice row to state B, records the user and sets FechaActualizacion with the
    /// database's Now(). Unlike the other steps, its catch rethrows without calling Error(true).
    /// </summary>
    private void bloqueaFactura()
    {
        try
        {
            DBFactura.ComandosDB.Ejecuta("UPDATE facturas    SET Estado = 'B',        IdUsuario = '" + csGlobal.usuarioProg.ToString() + "' ,       FechaActualizacion = Now()  WHERE IdFactura = '" + IdFactura.ToString() + "'", false);
        }
        catch (Exception e)
        {
            throw new Exception(e.Message);
        }
    }
    private void timbraFactura()
    {
    }
    /// <summary>
    /// Public entry point. It runs the save steps in a fixed order, because each later step depends
    /// on the IdFactura and stamp data left by the earlier ones. On any failure it calls
    /// Error(true) and rethrows a plain Exception.
    /// </summary>
    public void guardaDatos()
    {
        try
        {
            guardarEncabezado();
            guardarPartidas();
            // The delivery note the invoice comes from is sold (V), so it is not invoiced again.
            if (TipoMovimiento == 1)
            {
                // Unlike the procedure calls, this update runs literal SQL, so the parameter names
                // carry the @ prefix used in its text.
                List<SqlParameter> lstParams = new List<SqlParameter>();
                xBasic.AsignaParams("@IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                xBasic.AsignaParams("@IdRemision", IdDocumento, "Input", lstParams);
                DBFactura.ComandosDB.Ejecuta("SQL", "UPDATE remisiones SET Estado = 'V', IdUsuario = @IdUsuario WHERE IdRemision = @IdRemision", lstParams.ToArray(), false);
            }
            // Stamping is only requested for TipoMovimiento 1; facV33 must hold the stamp data
            // before actualizaCFDIFactura reads it. Without a stamp (UUID) nothing is recorded:
            // the form stamps the saved invoice itself.
            if (TipoMovimiento == 1)
                timbraFactura();

            // Type 2 always records the CFDI data (state C, empty stamp fields). Type 1 records
            // state T only when facV33.UUID is not empty; otherwise this step is skipped.
            if (TipoMovimiento != 1 || facV33.UUID != string.Empty)
                actualizaCFDIFactura();

            // For movement type 2, the invoice's files are removed from csGlobal.rutaDocs. Each
            // delete is guarded by File.Exists, so a missing file is skipped without error.
            if (TipoMovimiento == 2)
            {
                // A backslash is appended to rutaDocs before combining, so a folder without a
                // trailing separator still yields folder\name.
                var rutaXML = Path.Combine(csGlobal.rutaDocs + @"\", NombreXML);
                if (File.Exists(rutaXML))
                {
                    File.Delete(rutaXML);
                }
                // The PDF path replaces every ".xml" in the path with ".pdf"; e.g. "A1.xml"
                // becomes "A1.pdf". The match is case-sensitive.
                if (File.Exists(rutaXML.Replace(".xml", ".pdf")))
                {
                    File.Delete(rutaXML.Replace(".xml", ".pdf"));
                }
            }
        }
        catch (Exception e)
        {
            // Failures inside guardarEncabezado, guardarPartidas or actualizaCFDIFactura have
            // already called Error(true) and been rethrown, so they pass through Error(true) here
            // a second time.
            DBFactura.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
}
