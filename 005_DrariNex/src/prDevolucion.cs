/*
 * Saves a customer return, covering its inventory entry, its receivable movement, its header and
 * lines, and optionally addenda and extra client data, through stored procedures and helper
 * objects that share one database handle. GuardaDatos drives a fixed sequence of steps. Totaliza
 * sums the lines into private totals that later steps read. Each helper writes back an id
 * (IdInventarios, IdMovFacCxC, IdDevolucion) that a later step sends on. Reordering the steps
 * would send stale totals or zero ids to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

/// <summary>
/// Holds the return's header fields, its line list and three helper objects created once per
/// instance. Any field set by one save stays in place for the next call to GuardaDatos on the same
/// instance.
/// </summary>
public class prDevolucion
{
	// Propiedades

	private Dbase.DefineBase _dBDevolucion;
	/// <summary>
	/// Shared handle given to every helper and used here to run the header and line procedures. On
	/// failure, its ComandosDB.Error is called with true before the exception is rethrown.
	/// </summary>
	public Dbase.DefineBase DBDevolucion
	{
		get { return _dBDevolucion; }
		set { _dBDevolucion = value; }
	}

	private int _idDevolucion = 0;
	/// <summary>
	/// Starts at 0. After a save with TipoMovimiento equal to Agregar, it takes the procedure's
	/// output id when that id is nonzero. Lines, addenda and Dallavo then use this value, so it
	/// must be set before they are saved.
	/// </summary>
	public int IdDevolucion
	{
		get { return _idDevolucion; }
		set { _idDevolucion = value; }
	}

	private int _idDocumento = 0;
	public int IdDocumento
	{
		get { return _idDocumento; }
		set { _idDocumento = value; }
	}

	private int _idFacCxC = 0;
	public int IdFacCxC
	{
		get { return _idFacCxC; }
		set { _idFacCxC = value; }
	}

	private int _idMovFacCxC = 0;
	/// <summary>
	/// Sent into the receivable movement and then overwritten with the id that movement reports
	/// back. The header later sends this updated value.
	/// </summary>
	public int IdMovFacCxC
	{
		get { return _idMovFacCxC; }
		set { _idMovFacCxC = value; }
	}

	private int _idInventarios = 0;
	/// <summary>
	/// Changes only when at least one line has AfectaInventarios set. Otherwise it keeps whatever
	/// value the caller gave it.
	/// </summary>
	public int IdInventarios
	{
		get { return _idInventarios; }
		set { _idInventarios = value; }
	}

	private int _idFolio = 0;
	public int IdFolio
	{
		get { return _idFolio; }
		set { _idFolio = value; }
	}

	private int _idAlmacen = 0;
	public int IdAlmacen
	{
		get { return _idAlmacen; }
		set { _idAlmacen = value; }
	}

	private string _folioInterno = string.Empty;
	public string FolioInterno
	{
		get { return _folioInterno; }
		set { _folioInterno = value; }
	}

	/// <summary>
	/// These three receive the header procedure's last three output parameters on an Agregar save.
	/// No property exposes them, so they are visible only inside this class.
	/// </summary>
	private string _ultimoFolio = string.Empty;
	private string _serie = string.Empty;
	private string _folio = string.Empty;

	private string _estado = string.Empty;
	/// <summary>
	/// GuardarEncabezado may overwrite this with "G". The inventory and receivable steps run before
	/// that, so they receive the value the caller set.
	/// </summary>
	public string Estado
	{
		get { return _estado; }
		set { _estado = value; }
	}

	private int _tipoMovimiento = 0;
	/// <summary>
	/// Forwarded to every helper and procedure. It is also compared with
	/// enumTiposMovimientos.Agregar to decide whether to set "G" and whether to read back the
	/// output ids.
	/// </summary>
	public int TipoMovimiento
	{
		get { return _tipoMovimiento; }
		set { _tipoMovimiento = value; }
	}

	private bool _usaRetencion = false;
	public bool UsaRetencion
	{
		get { return _usaRetencion; }
		set { _usaRetencion = value; }
	}

	private DateTime _fecha;
	public DateTime Fecha
	{
		get { return _fecha; }
		set { _fecha = value; }
	}

	private int _idCliente = 0;
	public int IdCliente
	{
		get { return _idCliente; }
		set { _idCliente = value; }
	}

	private int _tipoDocumento = 0;
	public int TipoDocumento
	{
		get { return _tipoDocumento; }
		set { _tipoDocumento = value; }
	}

	private string _moneda = string.Empty;
	public string Moneda
	{
		get { return _moneda; }
		set { _moneda = value; }
	}

	private decimal _tipoCambio = 0;
	/// <summary>
	/// Passed as both rates to every MultiMoneda call. The receivable movement also records it as
	/// the rate from Moneda to MXN.
	/// </summary>
	public decimal TipoCambio
	{
		get { return _tipoCambio; }
		set { _tipoCambio = value; }
	}

	private decimal _descuento1 = 0;
	public decimal Descuento1
	{
		get { return _descuento1; }
		set { _descuento1 = value; }
	}

	private decimal _descuento2 = 0;
	public decimal Descuento2
	{
		get { return _descuento2; }
		set { _descuento2 = value; }
	}

	private decimal _descuento3 = 0;
	public decimal Descuento3
	{
		get { return _descuento3; }
		set { _descuento3 = value; }
	}

	private decimal _descuento4 = 0;
	public decimal Descuento4
	{
		get { return _descuento4; }
		set { _descuento4 = value; }
	}

	private string _formaPago = string.Empty;
	public string FormaPago
	{
		get { return _formaPago; }
		set { _formaPago = value; }
	}

	private string _metodoPago = string.Empty;
	public string MetodoPago
	{
		get { return _metodoPago; }
		set { _metodoPago = value; }
	}

	private string _condicionPago = string.Empty;
	public string CondicionPago
	{
		get { return _condicionPago; }
		set { _condicionPago = value; }
	}

	private string _usoCFDI = string.Empty;
	public string UsoCFDI
	{
		get { return _usoCFDI; }
		set { _usoCFDI = value; }
	}

	private string _motivoCancelacion = string.Empty;
	public string MotivoCancelacion
	{
		get { return _motivoCancelacion; }
		set { _motivoCancelacion = value; }
	}

	private string _motivoCancelacionSAT = string.Empty;
	public string MotivoCancelacionSAT
	{
		get { return _motivoCancelacionSAT; }
		set { _motivoCancelacionSAT = value; }
	}

	private string _sustitucion = string.Empty;
	public string Sustitucion
	{
		get { return _sustitucion; }
		set { _sustitucion = value; }
	}

	private string _observaciones = string.Empty;
	public string Observaciones
	{
		get { return _observaciones; }
		set { _observaciones = value; }
	}

	private string _tipoRelacion = string.Empty;
	public string TipoRelacion
	{
		get { return _tipoRelacion; }
		set { _tipoRelacion = value; }
	}

	private string _UUIDRelacionado = string.Empty;
	public string UUIDRelacionado
	{
		get { return _UUIDRelacionado; }
		set { _UUIDRelacionado = value; }
	}

	private string _codigoAddenda = string.Empty;
	public string CodigoAddenda
	{
		get { return _codigoAddenda; }
		set { _codigoAddenda = value; }
	}

	private bool _usaAddenda = false;
	public bool UsaAddenda
	{
		get { return _usaAddenda; }
		set { _usaAddenda = value; }
	}

	private int _idAddenda = 0;
	public int IdAddenda
	{
		get { return _idAddenda; }
		set { _idAddenda = value; }
	}

	private csAddendaAmazon _addendaAmazon;
	public csAddendaAmazon AddendaAmazon
	{
		get { return _addendaAmazon; }
		set { _addendaAmazon = value; }
	}

	private csAddendaProcter _addendaProcter;
	public csAddendaProcter AddendaProcter
	{
		get { return _addendaProcter; }
		set { _addendaProcter = value; }
	}

	private csAddendaPepsico _addendaPepsico;
	public csAddendaPepsico AddendaPepsico
	{
		get { return _addendaPepsico; }
		set { _addendaPepsico = value; }
	}

	private csAddendaModelo _addendaModelo;
	public csAddendaModelo AddendaModelo
	{
		get { return _addendaModelo; }
		set { _addendaModelo = value; }
	}

	private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();
	/// <summary>
	/// Lines drive the totals, the check for inventory-affecting items, and one
	/// ActualizaPartDevoluciones call each. An empty list gives zero totals, no inventory entry and
	/// no line calls.
	/// </summary>
	public BindingList<csArticulo> LstArticulos
	{
		get { return _lstArticulos; }
		set { _lstArticulos = value; }
	}

	private csDallavo _dallavo;
	public csDallavo Dallavo
	{
		get { return _dallavo; }
		set { _dallavo = value; }
	}

	/// <summary>
	/// These are only meaningful after Totaliza has run. GuardaDatos calls it first, and the
	/// receivable movement and header read them afterwards.
	/// </summary>
	private decimal _totalImporte = 0;
	private decimal _totalDescuento = 0;
	private decimal _totalIEPS = 0;
	private decimal _totalSubTotal = 0;
	private decimal _totalIVA = 0;
	private decimal _totalRetISR = 0;
	private decimal _totalRetIVA = 0;
	private decimal _granTotal = 0;

	/// <summary>
	/// These are created with the instance rather than per save, so any state they keep carries
	/// over between saves. GuardaMovFacCxC adds to mov.LstTiposCambio on each call without clearing
	/// it here.
	/// </summary>
	private prInventarios inv = new prInventarios();
	private prMovsFacCxC mov = new prMovsFacCxC();
	private prFacV33 facV33 = new prFacV33();

	// Métodos

	private void Totaliza()
    {
		// Totals are reset to 0 and then added up from the lines on every call.
		_totalImporte = 0;
		_totalDescuento = 0;
		_totalSubTotal = 0;
		_totalIEPS = 0;
		_totalIVA = 0;
		_totalRetISR = 0;
		_totalRetIVA = 0;
		_granTotal = 0;
		// Each total is a plain sum over the lines. For example, lines with Total 116 and 58 give
		// _granTotal 174, and no rounding is applied at this point.
		foreach (csArticulo a in LstArticulos)
        {
			_totalImporte+= a.Importe;
			_totalDescuento += a.Descuento;
			_totalSubTotal += a.SubTotal;
			_totalIEPS += a.IEPS;
			_totalIVA += a.IVA;
			_totalRetISR += a.RetISR;
			_totalRetIVA += a.RetIVA;
			_granTotal += a.Total;
		}
    }

	/// <summary>
	/// Records the inventory side of the return, but only when at least one line affects inventory.
	/// The fixed folio is created first when it is missing.
	/// </summary>
	private void GuardaInventarios()
    {
        try
        {
			// FirstOrDefault returns null when no line has AfectaInventarios set, so the whole
			// block is skipped in that case.
			if (LstArticulos.FirstOrDefault(x => x.AfectaInventarios == true) != null)
			{
				// A lookup result of zero or below means the folio does not exist yet. The folio
				// is created, and the lookup runs again to get the new id.
				if (xBasic.buscaIdFolio("ENTRADAS INVENTARIOS") <= 0)
					xBasic.creaFolio("ENTRADAS INVENTARIOS", true, "ENTRADAS DE INVENTARIOS", "E");
				int idFolioInv = xBasic.buscaIdFolio("ENTRADAS INVENTARIOS");

				inv.DBInv = DBDevolucion;
				inv.TipoMovimiento = TipoMovimiento;
				inv.IdInventario = IdInventarios;
				inv.IdFolio = idFolioInv;
				inv.Origen = 0;
				inv.IdOrigen = IdCliente;
				inv.Evento = "E";
				inv.Estado = Estado;
				inv.Fecha = Fecha;
				// These values are fixed for every return: sign +1, event "E", origin 0, and
				// currency MXN at rate 1.0000, whatever Moneda and TipoCambio hold.
				inv.Signo = 1;
				inv.Moneda = "MXN";
				inv.TipoCambio = 1.0000m;
				inv.MotivoCancelacion = MotivoCancelacion;
				inv.EsVenta = true;
				inv.IdAlmacen = IdAlmacen;
				inv.LstArticulos = LstArticulos;
				inv.GuardarDatos();

				// The header step runs later and sends IdInventarios, so the id is written back
				// here.
				IdInventarios = inv.IdInventario;
			}
			
		}
        catch (Exception ex)
        {
            // Rethrowing keeps only the message. The original exception type and stack trace are
            // lost.
            throw new Exception(ex.Message);
        }
    }

	/// <summary>
	/// Posts the return against the receivable with sign -1, which is opposite to the inventory
	/// step's +1. It depends on Totaliza having filled the totals.
	/// </summary>
	private void GuardaMovFacCxC()
    {
        try
        {
			mov.DBMovsFacCxC = DBDevolucion;
			mov.TipoMovimiento = TipoMovimiento;
			mov.IdFacCxC = IdFacCxC;
			mov.Estado = Estado;
			mov.MonedaDocumento = Moneda;
			mov.Fecha = Fecha;
			mov.Moneda = Moneda;
			mov.Signo = -1;
			mov.ImporteMoneda = _totalImporte;
			mov.DescuentoMoneda = _totalDescuento;
			mov.SubtotalMoneda = _totalSubTotal;
			mov.IEPSMoneda = _totalIEPS;
			mov.IVAMoneda = _totalIVA;
			mov.RetISRMoneda = _totalRetISR;
			mov.RetIVAMoneda = _totalRetIVA;
			mov.TotalMoneda = _granTotal;
			mov.MotivoCancelacion = MotivoCancelacion;
			mov.Origen = "DEVOLUCION";
			mov.IdMovFacCxC = IdMovFacCxC;
			// One entry is added from Moneda to MXN at TipoCambio. For example, a USD return at
			// 17.5 gives DeMoneda "USD", AMoneda "MXN", TipoCambio 17.5.
			csTipoCambio dtc = new csTipoCambio();
			dtc.DeMoneda = Moneda;
			dtc.AMoneda = "MXN";
			dtc.TipoCambio = TipoCambio;
			mov.LstTiposCambio.Add(dtc);
			mov.GuardaDatos();

			IdMovFacCxC = mov.IdMovFacCxC;
		}
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

	/// <summary>
	/// Builds the parameter list for ActualizaDevoluciones and runs it. On an Agregar it reads back
	/// the new id, last folio, series and folio.
	/// </summary>
	private void GuardarEncabezado()
    {
		// Only a new document of type Devolucion gets "G". Edits and other document types keep
		// their current Estado.
		if (TipoDocumento == (int)enumTipoDocumento.Devolucion && TipoMovimiento == (int)enumTiposMovimientos.Agregar)
		{
			Estado = "G";
		}
		try
		{
			decimal dMoneda, dMonedaLocal;
			List<SqlParameter> parametros = new List<SqlParameter>();

			// The same currency and rate are passed twice. Each call overwrites both dMoneda and
			// dMonedaLocal, so each pair must be used before the next conversion. The two
			// amount-in-words strings use the document-currency value and the local value ("MXN").
			xBasic.MultiMoneda(_granTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			string strTotalMonedaLetras = xBasic.totalesALetra(dMoneda, Moneda);
			string strTotalPesosLetras = xBasic.totalesALetra(dMonedaLocal, "MXN");

			xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
			xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", parametros);
			xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", parametros);
			xBasic.AsignaParams("p_Estado", Estado, "Input", parametros);
			// The date is sent as an eight-digit yyyyMMdd string, not as a DateTime.
			xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", parametros);
			xBasic.AsignaParams("p_UsaRetencion", UsaRetencion, "Input", parametros);
			xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", parametros);
			xBasic.AsignaParams("p_Moneda", Moneda, "Input", parametros);
			xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", parametros);
			xBasic.AsignaParams("p_Descuento1", Descuento1, "Input", parametros);
			xBasic.AsignaParams("p_Descuento2", Descuento2, "Input", parametros);
			xBasic.AsignaParams("p_Descuento3", Descuento3, "Input", parametros);
			xBasic.AsignaParams("p_Descuento4", Descuento4, "Input", parametros);
			xBasic.AsignaParams("p_FormaPago", FormaPago, "Input", parametros);
			xBasic.AsignaParams("p_MetodoPago", MetodoPago, "Input", parametros);
			xBasic.AsignaParams("p_UsoCFDI", UsoCFDI, "Input", parametros);
			xBasic.AsignaParams("p_UUIDRelacionado", UUIDRelacionado, "Input", parametros);
			xBasic.AsignaParams("p_TipoRelacion", TipoRelacion, "Input", parametros);

			xBasic.MultiMoneda(_totalImporte, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_ImporteMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_ImportePesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_totalDescuento, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_DescuentoMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_DescuentoPesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_totalIEPS, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_IEPSMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_IEPSPesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_totalSubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_SubTotalMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_SubTotalPesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_totalIVA, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_IVAMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_IVAPesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_totalRetISR, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_RetISRMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_RetISRPesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_totalRetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_RetIVAMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_RetIVAPesos", dMonedaLocal, "Input", parametros);

			xBasic.MultiMoneda(_granTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
			xBasic.AsignaParams("p_TotalMoneda", dMoneda, "Input", parametros);
			xBasic.AsignaParams("p_TotalPesos", dMonedaLocal, "Input", parametros);


			xBasic.AsignaParams("p_TotalMonedaLetras", strTotalMonedaLetras, "Input", parametros);
			xBasic.AsignaParams("p_TotalPesosLetras", strTotalPesosLetras, "Input", parametros);
			xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", parametros);
			xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", parametros);
			xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", parametros);
			xBasic.AsignaParams("p_Observaciones", Observaciones, "Input", parametros);
			xBasic.AsignaParams("p_TipoDocumento", TipoDocumento, "Input", parametros);
			xBasic.AsignaParams("p_IdDocumento", IdDocumento, "Input", parametros);
			xBasic.AsignaParams("p_IdFacCxC", IdFacCxC, "Input", parametros);
			xBasic.AsignaParams("p_IdMovFacCxC", IdMovFacCxC, "Input", parametros);
			xBasic.AsignaParams("p_IdInventarios", IdInventarios, "Input", parametros);
			xBasic.AsignaParams("p_UsaAddenda", UsaAddenda, "Input", parametros);
			xBasic.AsignaParams("p_IdAddenda", IdAddenda, "Input", parametros);
			xBasic.AsignaParams("p_IdAlmacen", IdAlmacen, "Input", parametros);
			xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
			xBasic.AsignaParams("p_IdDevolucion", IdDevolucion, "Input", parametros);
			// These four output parameters must stay last and in this order. After the call, they
			// are read by position, from Count-4 to Count-1.
			xBasic.AsignaParams("p_LastIdDevolucion", IdDevolucion, "Output", parametros);
			xBasic.AsignaParams("p_LastFolio", _ultimoFolio, "Output", parametros);
			xBasic.AsignaParams("p_Serie", _serie, "Output", parametros);
			xBasic.AsignaParams("p_Folio", _folio, "Output", parametros);

			DBDevolucion.ComandosDB.Ejecuta("SP", "ActualizaDevoluciones", parametros.ToArray(), false);
			if (TipoMovimiento == (int)enumTiposMovimientos.Agregar)
            {
				// A zero output leaves IdDevolucion unchanged, so an id already held is kept.
				if (Convert.ToInt32(parametros[parametros.Count - 4].Value) != 0)
					IdDevolucion = Convert.ToInt32(parametros[parametros.Count - 4].Value);
				// A SQL NULL output comes back as DBNull, not null, so it passes this check and
				// becomes an empty string.
				if (parametros[parametros.Count - 3].Value != null)
					_ultimoFolio = parametros[parametros.Count - 3].Value.ToString();
				if (parametros[parametros.Count - 2].Value != null)
					_serie = parametros[parametros.Count - 2].Value.ToString();
				if (parametros[parametros.Count - 1].Value != null)
					_folio = parametros[parametros.Count - 1].Value.ToString();
			}
		}
		catch (Exception ex)
		{
			// GuardaDatos also calls Error(true) when it catches this rethrow, so a failure here
			// reaches Error twice.
			DBDevolucion.ComandosDB.Error(true);
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Sends one procedure call per line using the IdDevolucion set by the header, so it must run
	/// after GuardarEncabezado. An empty list skips everything.
	/// </summary>
	private void GuardarPartidas()
    {
		if (LstArticulos.Count > 0)
		{
			try
			{
				decimal dMoneda = 0, dMonedaLocal = 0;
				List<SqlParameter> parametros = new List<SqlParameter>();

				foreach (csArticulo a in LstArticulos)
				{
					// The list is cleared and rebuilt for each line, so no parameter carries over
					// from the previous item.
					parametros.Clear();
					xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
					xBasic.AsignaParams("p_IdDevolucion", IdDevolucion, "Input", parametros);
					xBasic.AsignaParams("p_IdArticulo", a.IdArticulo, "Input", parametros);
					xBasic.AsignaParams("p_Descripcion", a.Descripcion, "Input", parametros);
					xBasic.AsignaParams("p_UnidadMedida", a.UnidadMedida, "Input", parametros);
					xBasic.AsignaParams("p_Cantidad", a.Cantidad, "Input", parametros);

					// Each monetary field goes through the same conversion as the header,
					// producing a document-currency and local pair.
					xBasic.MultiMoneda(a.PrecioUnitario, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_PrecioUnitarioMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_PrecioUnitarioPesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.Importe, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_ImporteMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_ImportePesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.Descuento, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_DescuentoMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_DescuentoPesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.SubTotal, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_SubTotalMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_SubTotalPesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.IEPS, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_UsaIEPS", a.UsaIEPS, "Input", parametros);
					xBasic.AsignaParams("p_TasaIEPS", a.TasaIEPS, "Input", parametros);
					xBasic.AsignaParams("p_IEPSMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_IEPSPesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.IVA, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_ExentoIVA", a.ExentoIVA, "Input", parametros);
					xBasic.AsignaParams("p_TasaIVA", a.TasaIVA, "Input", parametros);
					xBasic.AsignaParams("p_IVAMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_IVAPesos", dMonedaLocal, "Input", parametros);

					xBasic.AsignaParams("p_UsaRetencion", a.UsaRetencion, "Input", parametros);

					xBasic.MultiMoneda(a.RetISR, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_TasaRetISR", a.TasaRetISR, "Input", parametros);
					xBasic.AsignaParams("p_RetISRMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_RetISRPesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.RetIVA, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_TasaRetIVA", a.TasaRetIVA, "Input", parametros);
					xBasic.AsignaParams("p_RetIVAMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_RetIVAPesos", dMonedaLocal, "Input", parametros);

					xBasic.MultiMoneda(a.Total, Moneda, Moneda, TipoCambio, TipoCambio, out dMoneda, out dMonedaLocal);
					xBasic.AsignaParams("p_TotalMoneda", dMoneda, "Input", parametros);
					xBasic.AsignaParams("p_TotalPesos", dMonedaLocal, "Input", parametros);

					xBasic.AsignaParams("p_AfectaInventarios", a.AfectaInventarios, "Input", parametros);
					xBasic.AsignaParams("p_IdPartInventario", a.IdPartInventario, "Input", parametros);
					xBasic.AsignaParams("p_UsaLotes", a.UsaLotes, "Input", parametros);
					xBasic.AsignaParams("p_Lote", a.Lote, "Input", parametros);
					xBasic.AsignaParams("p_UsaPedimentos", a.UsaPedimentos, "Input", parametros);
					xBasic.AsignaParams("p_Pedimento", a.Pedimento, "Input", parametros);
					xBasic.AsignaParams("p_Observaciones", a.Observaciones, "Input", parametros);
					xBasic.AsignaParams("p_CodigoSAT", a.CodigoSAT, "Input", parametros);
					xBasic.AsignaParams("p_UnidadSAT", a.UnidadSAT, "Input", parametros);
					xBasic.AsignaParams("p_ObjetoImp", a.ObjetoImp, "Input", parametros);
					xBasic.AsignaParams("p_PartidaDallavo", a.PartidaDallavo, "Input", parametros);
					xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
					// The line's IdDocumento is sent as the line id of the return.
					xBasic.AsignaParams("p_IdPartDevolucion", a.IdDocumento, "Input", parametros);

					DBDevolucion.ComandosDB.Ejecuta("SP", "ActualizaPartDevoluciones", parametros.ToArray(), false);
				}
			}
			catch (Exception ex)
			{
				DBDevolucion.ComandosDB.Error(true);
				throw new Exception(ex.Message);
			}
		}
	}

	/// <summary>
	/// Saves the addenda for this return. It is called only when UsaAddenda is set.
	/// </summary>
	private void GuardaAddenda()
    {
		try
		{
			prAddendas add = new prAddendas();
			add.DbAddendas = DBDevolucion;
			add.TipoMovimiento = TipoMovimiento;
			add.TipoDocumento = "DEVOLUCION";
			add.IdDocumento = IdDevolucion;
			add.CodigoAddenda = CodigoAddenda;
			// The match is exact and case-sensitive. An unmatched code attaches no addenda object,
			// but GuardarAddenda is still called.
			switch (CodigoAddenda)
			{
				case "AMAZON":
					add.AddendaAmazon = AddendaAmazon;
					break;

				case "PROCTER & GAMBLE":
					add.AddendaProcter = AddendaProcter;
					break;

				case "PEPSICO":
					add.AddendaPepsico = AddendaPepsico;
					break;

				case "MITAVIO":
					add.AddendaModelo = AddendaModelo;
					break;
			}
			add.GuardarAddenda();
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Forwards Dallavo as set by the caller, even when it is null, with the return's id and type
	/// "DEVOLUCION".
	/// </summary>
	private void GuardaDallavo()
    {
        try
        {
			prDallavo nov = new prDallavo();
			nov.DbDallavo = DBDevolucion;
			nov.TipoMovimiento = TipoMovimiento;
			nov.TipoDocumento = "DEVOLUCION";
			nov.IdDocumento = IdDevolucion;
			nov.Dallavo = Dallavo;
			nov.GuardarDallavo();
		}
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

	/// <summary>
	/// Public entry point that runs every save step in a dependency order. It must be called with
	/// DBDevolucion already set, because every step uses it.
	/// </summary>
	public void GuardaDatos()
    {
        try
        {
			// Totaliza runs first because the receivable movement and the header both read the
			// totals it produces.
			Totaliza();
			// Inventory and receivable steps come before the header because the header sends the
			// ids they write back. The header in turn comes before lines, addenda and Dallavo
			// because they use IdDevolucion.
			GuardaInventarios();
			GuardaMovFacCxC();
			GuardarEncabezado();
			GuardarPartidas();
			if (UsaAddenda)
				GuardaAddenda();
			// Extra client data is saved only when the global flag is on, regardless of whether
			// Dallavo is set.
			if (csGlobal.dallavo)
				GuardaDallavo();
		}
        catch (Exception ex)
        {
			// This runs for failures in any step, including ones whose own catch already called
			// Error(true).
			DBDevolucion.ComandosDB.Error(true);
			throw new Exception(ex.Message);
        }
    }
}
