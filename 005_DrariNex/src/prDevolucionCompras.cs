/*
 * Saves a purchase return by writing up to four things in order: an inventory outflow when it
 * applies, a movement against a payables invoice, a header row, and one row per article.
 * GuardaDatos is the only public method, and it runs the four private steps. Callers fill the
 * properties and LstArticulos first, including DBDev, which every step uses. Each step copies the
 * id it produces into a shared property for later steps: GuardaInventarios sets IdInventarios and
 * GuardaMovFacCxP sets IdMovFacCxP, and both are sent with the header. GuardaEncabezado may set
 * IdCompra, which each article row then carries. Any failure surfaces as a new Exception carrying
 * only the original message.
 */
using Dbase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

public class prDevolucionCompras
{
	#region constructor

	public prDevolucionCompras()
	{
	}
	#endregion

	#region variables

	/// <summary>
	/// String fields start empty rather than null. GuardaEncabezado calls ToUpper on
	/// MotivoCancelacion, and the other strings go straight into stored procedure parameters.
	/// </summary>
	private string _evento = string.Empty;
	private string _folioInterno = string.Empty;
	private string _estado = string.Empty;
	private string _factura = string.Empty;
	private string _concepto = string.Empty;
	private string _moneda = string.Empty;
	private string _motivoCancelacion = string.Empty;

	/// <summary>
	/// Article lines of the return. GuardaInventarios hands this list to the inventory object, and
	/// GuardaPartidas writes one row for each entry.
	/// </summary>
	private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();

	/// <summary>
	/// One inventory object and one payables-movement object per instance, reused by every
	/// GuardaDatos call. Values set on them in an earlier save remain unless overwritten; for
	/// example, IdAlmacen is only assigned when multiAlmacenes is on.
	/// </summary>
	prInventarios inv = new prInventarios();
	prMovsFacCxP mov = new prMovsFacCxP();
	#endregion

	#region propiedades

	/// <summary>
	/// Database context that must be set before GuardaDatos, because every step passes it on or
	/// runs commands through it.
	/// </summary>
	public DefineBase DBDev
	{
		get { return _dBDev; }
		set { _dBDev = value; }
	}

	/// <summary>
	/// Passed unchanged to the inventory, payables and stored-procedure steps. Only
	/// xBasic.TiposMovimiento.Nuevo lets GuardaEncabezado replace IdCompra with the id returned by
	/// the database.
	/// </summary>
	public int TipoMovimiento
	{
		get { return _tipoMovimiento; }
		set { _tipoMovimiento = value; }
	}
	public string Evento
	{
		get { return _evento; }
		set { _evento = value; }
	}
	public string FolioInterno
	{
		get { return _folioInterno; }
		set { _folioInterno = value; }
	}
	public int IdFolio
	{
		get { return _idFolio; }
		set { _idFolio = value; }
	}
	public string Estado
	{
		get { return _estado; }
		set { _estado = value; }
	}
	public DateTime Fecha
	{
		get { return _fecha; }
		set { _fecha = value; }
	}
	public int IdProveedor
	{
		get { return _idProveedor; }
		set { _idProveedor = value; }
	}
	public string Factura
	{
		get { return _factura; }
		set { _factura = value; }
	}
	public string Concepto
	{
		get { return _concepto; }
		set { _concepto = value; }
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
	/// <summary>
	/// Sent as is to the inventory document, the payables movement, the header and each article
	/// row.
	/// </summary>
	public int Signo
	{
		get { return _signo; }
		set { _signo = value; }
	}
	public decimal Cantidad
	{
		get { return _cantidad; }
		set { _cantidad = value; }
	}
	public decimal ImporteMoneda
	{
		get { return _importeMoneda; }
		set { _importeMoneda = value; }
	}
	public decimal DescuentoMoneda
	{
		get { return _descuentoMoneda; }
		set { _descuentoMoneda = value; }
	}
	public decimal SubtotalMoneda
	{
		get { return _subtotalMoneda; }
		set { _subtotalMoneda = value; }
	}
	public decimal IEPSMoneda
	{
		get { return _IEPSMoneda; }
		set { _IEPSMoneda = value; }
	}
	public decimal IVAMoneda
	{
		get { return _IVAMoneda; }
		set { _IVAMoneda = value; }
	}
	public decimal TotalMoneda
	{
		get { return _totalMoneda; }
		set { _totalMoneda = value; }
	}
	/// <summary>
	/// Header id. It is sent to ActualizaDevolucionCompras, replaced by that procedure's output for
	/// new records, and then written on every article row.
	/// </summary>
	public int IdCompra
	{
		get { return _idCompra; }
		set { _idCompra = value; }
	}
	public int IdRecepcion
	{
		get { return _idRecepcion; }
		set { _idRecepcion = value; }
	}
	/// <summary>
	/// Input to GuardaInventarios, which overwrites it with the saved id. When no article affects
	/// inventory that step is skipped, and the value set by the caller goes to the header.
	/// </summary>
	public int IdInventarios
	{
		get { return _idInventarios; }
		set { _idInventarios = value; }
	}
	public int IdFacCXP
	{
		get { return _idFacCXP; }
		set { _idFacCXP = value; }
	}
	/// <summary>
	/// Given to the payables movement before it saves, then replaced by the id it ends with and
	/// sent to the header as p_IdMovFacCXP.
	/// </summary>
	public int IdMovFacCxP
	{
		get { return _idMovFacCxP; }
		set { _idMovFacCxP = value; }
	}
	public int IdAlmacen
	{
		get { return _idAlmacen; }
		set { _idAlmacen = value; }
	}
	public string MotivoCancelacion
	{
		get { return _motivoCancelacion; }
		set { _motivoCancelacion = value; }
	}
	public BindingList<csArticulo> LstArticulos
	{
		get { return _lstArticulos; }
		set { _lstArticulos = value; }
	}

	private DefineBase _dBDev;
	private int _tipoMovimiento;
	private int _idFolio;
	private DateTime _fecha;
	private int _idProveedor;
	private decimal _tipoCambio;
	private decimal _descuento1;
	private decimal _descuento2;
	private decimal _descuento3;
	private decimal _descuento4;
	private int _signo;
	private decimal _cantidad;
	private decimal _importeMoneda;
	private decimal _descuentoMoneda;
	private decimal _subtotalMoneda;
	private decimal _IEPSMoneda;
	private decimal _IVAMoneda;
	private decimal _totalMoneda;
	private int _idCompra;
	private int _idRecepcion;
	private int _idInventarios;
	private int _idFacCXP;
	private int _idMovFacCxP;
	private int _idAlmacen;

	#endregion

	#region metodos

	/// <summary>
	/// Returns true only when the global afectaInventarios switch is on and at least one article
	/// has AfectaInventarios set. An empty list gives false.
	/// </summary>
	bool ChecaInventarios()
	{
		try
		{
			if (csGlobal.afectaInventarios)
			{
				if (LstArticulos.FirstOrDefault(x => x.AfectaInventarios) != null)
				{
					return true;
				}
				return false;
			}
			return false;
		}
		catch (Exception e)
		{
			throw new Exception(e.Message);
		}
	}
	void GuardaInventarios()
	{
		try
		{
			// Creates the outflow folio on first use. The id is then read again, so idFolio always
			// comes from the stored folio.
			if (xBasic.buscaIdFolio("SALIDAS INVENTARIOS") <= 0)
			{
				xBasic.creaFolio("SALIDAS INVENTARIOS", true, "SALIDAS DE INVENTARIOS", "S");
			}

			int idFolio = xBasic.buscaIdFolio("SALIDAS INVENTARIOS");

			inv.DBInv = DBDev;

			inv.TipoMovimiento = TipoMovimiento;
			inv.IdInventario = IdInventarios;
			inv.FolioInterno = string.Empty;
			inv.IdFolio = idFolio;
			// Records the return as an outflow event "S" whose origin is the supplier given by
			// IdProveedor.
			inv.Evento = "S";
			inv.Estado = Estado;
			inv.Fecha = Fecha;
			inv.Referencia = string.Empty;
			inv.Origen = (int)csTiposInventario.Proveedor;
			inv.IdOrigen = IdProveedor;
			inv.NombreOrigen = string.Empty;
			inv.Concepto = Concepto;
			inv.Signo = Signo;
			inv.Moneda = Moneda;
			inv.TipoCambio = TipoCambio;
			inv.MotivoCancelacion = MotivoCancelacion;
			inv.EsCompra = true;
			// Without multiple warehouses, inv keeps whatever IdAlmacen it already held.
			if (csGlobal.multiAlmacenes)
			{
				inv.IdAlmacen = IdAlmacen;
			}

			inv.LstArticulos = LstArticulos;

			inv.GuardarDatos();

			// Copies the inventory id back so the header can link to it.
			IdInventarios = inv.IdInventario;
		}
		catch (Exception e)
		{
			throw new Exception(e.Message);
		}
	}
	void GuardaMovFacCxP()
	{
		try
		{
			// información nueva de movimientos
			mov.DBMovsFacCxP = DBDev;
			mov.TipoMovimiento = TipoMovimiento;
			mov.IdFacCxP = IdFacCXP;
			mov.Estado = Estado;
			mov.MonedaDocumento = Moneda;
			mov.Fecha = Fecha;
			mov.Concepto = Concepto;
			mov.Moneda = Moneda;
			mov.Signo = Signo;
			mov.ImporteMoneda = ImporteMoneda;
			mov.DescuentoMoneda = DescuentoMoneda;
			mov.SubtotalMoneda = SubtotalMoneda;
			mov.IEPSMoneda = IEPSMoneda;
			mov.IVAMoneda = IVAMoneda;
			// Withholdings are always sent as zero for this movement.
			mov.RetISRMoneda = 0.00m;
			mov.RetIVAMoneda = 0.00m;
			mov.TotalMoneda = TotalMoneda;
			mov.MotivoCancelacion = MotivoCancelacion;
			mov.Origen = "DEVCOMPRAS";
			mov.IdMovFacCxP = IdMovFacCxP;
			// Supplies the movement with the rate from the document currency to MXN, taken from
			// TipoCambio.
			csTipoCambio tc = new csTipoCambio();
			tc.DeMoneda = Moneda;
			tc.AMoneda = "MXN";
			tc.TipoCambio = TipoCambio;
			mov.LstTiposCambio.Add(tc);
			mov.GuardaDatos();
			// Keeps the saved movement id for the header.
			IdMovFacCxP = mov.IdMovFacCxP;
		}
		catch (Exception e)
		{
			throw new Exception(e.Message);
		}
	}
	void GuardaEncabezado()
	{
		try
		{
			string totEnLetras = string.Empty;
			string totMxEnLetras = string.Empty;

			// Totals in words: one in the document currency and one converted to pesos. For
			// example, a total of 100.00 with TipoCambio 17.5 is worded as 1750.00 MXN.
			totEnLetras = xBasic.totalesALetra(TotalMoneda, Moneda);
			totMxEnLetras = xBasic.totalesALetra(TotalMoneda * TipoCambio, "MXN");

			List<SqlParameter> parametros = new List<SqlParameter>();

			xBasic.AsignaParams("p_TipoMov", TipoMovimiento, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Evento", Evento, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_FolioInterno", FolioInterno, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdFolio", IdFolio, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Estado", Estado, xBasic.InOut.Input, parametros);
			// The date is sent as yyyy-MM-dd text, so the time part is dropped.
			xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdProveedor", IdProveedor, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Factura", Factura, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Concepto", Concepto, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Moneda", Moneda, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_TipoCambio", TipoCambio, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Descuento1", Descuento1, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Descuento2", Descuento2, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Descuento3", Descuento3, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Descuento4", Descuento4, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_Signo", Signo, xBasic.InOut.Input, parametros);

			decimal mon = 0;
			decimal mx = 0;

			// Each amount goes through MultiMoneda with the document currency and rate on both
			// sides. mon fills the Moneda parameter and mx fills the Pesos one. Both variables are
			// reused for every amount, so each pair of parameters must be added right after its
			// own call.
			xBasic.MultiMoneda(ImporteMoneda, Moneda, Moneda, TipoCambio, TipoCambio,
				out mon, out mx);
			xBasic.AsignaParams("p_ImporteMoneda", mon, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_ImportePesos", mx, xBasic.InOut.Input, parametros);
			xBasic.MultiMoneda(DescuentoMoneda, Moneda, Moneda, TipoCambio, TipoCambio,
				out mon, out mx);
			xBasic.AsignaParams("p_DescuentoMoneda", mon, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_DescuentoPesos", mx, xBasic.InOut.Input, parametros);
			xBasic.MultiMoneda(SubtotalMoneda, Moneda, Moneda, TipoCambio, TipoCambio,
				out mon, out mx);
			xBasic.AsignaParams("p_SubTotalMoneda", mon, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_SubTotalPesos", mx, xBasic.InOut.Input, parametros);
			xBasic.MultiMoneda(IEPSMoneda, Moneda, Moneda, TipoCambio, TipoCambio,
				out mon, out mx);
			xBasic.AsignaParams("p_IEPSMoneda", mon, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IEPSPesos", mx, xBasic.InOut.Input, parametros);
			xBasic.MultiMoneda(IVAMoneda, Moneda, Moneda, TipoCambio, TipoCambio,
				out mon, out mx);
			xBasic.AsignaParams("p_IVAMoneda", mon, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IVAPesos", mx, xBasic.InOut.Input, parametros);
			xBasic.MultiMoneda(TotalMoneda, Moneda, Moneda, TipoCambio, TipoCambio,
				out mon, out mx);
			xBasic.AsignaParams("p_TotalMoneda", mon, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_TotalPesos", mx, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_TotalMonedaLetras", totEnLetras, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_TotalPesosLetras", totMxEnLetras, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdRecepcion", IdRecepcion, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdFacCXP", IdFacCXP, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdMovFacCXP", IdMovFacCxP, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdInventario", IdInventarios, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdAlmacen", IdAlmacen, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion.ToUpper(), xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, xBasic.InOut.Input, parametros);
			xBasic.AsignaParams("p_IdCompra", IdCompra, xBasic.InOut.Input, parametros);
			// This output parameter must stay last. It starts with the current IdCompra and is
			// read back by index Count - 1 after the call, so adding parameters after it would
			// read the wrong value.
			xBasic.AsignaParams("p_LastIdCompra", IdCompra, xBasic.InOut.Output, parametros);

			// Runs the stored procedure that writes the return header with every value gathered
			// above.
			DBDev.ComandosDB.Ejecuta("SP", "ActualizaDevolucionCompras", parametros.ToArray(), false);

			// Only new records take the returned id, and a returned 0 leaves IdCompra unchanged.
			if (TipoMovimiento == (int)xBasic.TiposMovimiento.Nuevo)
			{
				if (Convert.ToInt32(parametros[parametros.Count - 1].Value) != 0)
				{
					IdCompra = Convert.ToInt32(parametros[parametros.Count - 1].Value);
				}
			}

		}
		catch (Exception e)
		{
			// Reports the failure through the database commands object before rethrowing with the
			// message only.
			DBDev.ComandosDB.Error(true);
			throw new Exception(e.Message);
		}
	}
	void GuardaPartidas()
	{
		// An empty article list writes no rows and raises no error.
		if (LstArticulos.Count > 0)
		{
			List<SqlParameter> parametros = new List<SqlParameter>();

			foreach (csArticulo art in LstArticulos)
			{
				try
				{
					// One parameter list is reused, so it is cleared for each article to keep
					// values from the previous row out of the call.
					parametros.Clear();

					xBasic.AsignaParams("p_TipoMov", TipoMovimiento, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_IdCompra", IdCompra, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_IdArticulo", art.IdArticulo, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_Signo", Signo, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_Cantidad", art.Cantidad, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_TipoCambio", TipoCambio, xBasic.InOut.Input, parametros);

					decimal mon = 0;
					decimal mx = 0;

					// Same pattern as the header: each article amount is split by MultiMoneda into
					// a document-currency value and a pesos value, using the header's currency and
					// rate.
					xBasic.MultiMoneda(art.PrecioUnitario, Moneda, Moneda, TipoCambio, TipoCambio,
						out mon, out mx);
					xBasic.AsignaParams("p_ImporteUnitarioMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_ImporteUnitarioPesos", mx, xBasic.InOut.Input, parametros);

					xBasic.MultiMoneda(art.Importe, Moneda, Moneda, TipoCambio, TipoCambio,
						out mon, out mx);
					xBasic.AsignaParams("p_ImporteMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_ImportePesos", mx, xBasic.InOut.Input, parametros);

					xBasic.MultiMoneda(art.Descuento, Moneda, Moneda, TipoCambio, TipoCambio,
					out mon, out mx);
					xBasic.AsignaParams("p_DescuentoMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_DescuentoPesos", mx, xBasic.InOut.Input, parametros);

					xBasic.MultiMoneda(art.SubTotal, Moneda, Moneda, TipoCambio, TipoCambio,
						out mon, out mx);
					xBasic.AsignaParams("p_SubTotalMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_SubTotalPesos", mx, xBasic.InOut.Input, parametros);

					xBasic.MultiMoneda(art.IEPS, Moneda, Moneda, TipoCambio, TipoCambio,
						out mon, out mx);
					xBasic.AsignaParams("p_IEPSMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_IEPSPesos", mx, xBasic.InOut.Input, parametros);
					
					xBasic.MultiMoneda(art.IVA, Moneda, Moneda, TipoCambio, TipoCambio,
						out mon, out mx);
					xBasic.AsignaParams("p_IVAMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_IVAPesos", mx, xBasic.InOut.Input, parametros);
					
					xBasic.MultiMoneda(art.Total, Moneda, Moneda, TipoCambio, TipoCambio,
						out mon, out mx);
					xBasic.AsignaParams("p_TotalMoneda", mon, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_TotalPesos", mx, xBasic.InOut.Input, parametros);
					// Tax and tracking flags are copied from the article as they are, so the
					// procedure can store how IEPS, IVA, lots and pedimentos apply to this line.
					xBasic.AsignaParams("p_UsaIEPS", art.UsaIEPS, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_TasaIEPS", art.TasaIEPS, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_ExentoIVA", art.ExentoIVA, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_TasaIVA", art.TasaIVA, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_AfectaInventarios", art.AfectaInventarios, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_IdPartInventario", art.IdPartInventario, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_UsaLotes", art.UsaLotes, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_Lote", art.Lote, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_UsaPedimentos", art.UsaPedimentos, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_Pedimento", art.Pedimento, xBasic.InOut.Input, parametros);
					xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, xBasic.InOut.Input, parametros);
					// Links the row to its purchase line through the article's IdDocumento.
					xBasic.AsignaParams("p_IdPartCompra", art.IdDocumento, xBasic.InOut.Input, parametros);

					// One stored-procedure call per article. A failure reports the error, stops
					// the loop, and leaves later articles unsent.
					DBDev.ComandosDB.Ejecuta("SP", "ActualizaPartCompras", parametros.ToArray(), false);
				}
				catch (Exception e)
				{
					DBDev.ComandosDB.Error(true);
					throw new Exception(e.Message);
				}
			}
		}
	}
	/// <summary>
	/// The order matters. Inventory and payables run first so their ids reach the header, and the
	/// header runs before the rows so each row carries IdCompra.
	/// </summary>
	public void GuardaDatos()
	{
		try
		{
			// The inventory step runs only when inventory applies, and the other three steps
			// always run.
			if (ChecaInventarios())
			{
				GuardaInventarios();
			}

			GuardaMovFacCxP();
			GuardaEncabezado();
			GuardaPartidas();
		}
		catch (Exception e)
		{
			throw new Exception(e.Message);
		}
	}

	#endregion
}
