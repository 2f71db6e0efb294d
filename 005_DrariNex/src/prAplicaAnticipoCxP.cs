/*
 * Saves the application of a supplier advance to one or more payable invoices as a series of
 * writes through DBAplicaAntCxP. guardaDatos runs five steps in a fixed order: a movement on the
 * advance itself, the header through a stored procedure, one call per exchange rate, one movement
 * per invoice payment, and one detail call per payment. The order carries ids forward. The advance
 * movement's id goes into the header, and when TipoMovimiento is 1 the header returns the
 * application id and a folio; each payment's movement id is written back before its detail row is
 * saved. Any failure is passed to ComandosDB.Error(true) and rethrown as a plain Exception
 * carrying only the message.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using Dbase;
using System.Data.SqlClient;

public class prAplicaAnticipoCxP
{

	/// <summary>
	/// GuardaEncabezado calls DBAplicaAntCxP.ComandosDB directly and every movement object receives
	/// this same handle, so it must be set before guardaDatos.
	/// </summary>
	private DefineBase _dBAplicaAntCxP;
	/// <summary>
	/// The header's output parameters and the new payment movement ids are read back only when this
	/// is 1.
	/// </summary>
	private int _tipoMovimiento;
	private int _idFolio;
	private string _folioInterno = string.Empty;
	private string _estado = string.Empty;
	private int _idAnticipoCxP;
	private System.DateTime _fecha;
	private int _idProveedor;
	private decimal _saldoAnticipo;
	private string _moneda = string.Empty;
	private decimal _tipoCambio;
	private decimal _tipoCambioMXN;
	/// <summary>
	/// Signo goes to the advance movement and to every detail row; the invoice payment movements
	/// always use -1 instead.
	/// </summary>
	private int _signo;
	private decimal _importeMoneda;
	private string _concepto = string.Empty;
	private string _motivoCancelacion = string.Empty;
	private int _idAplicacion;
	private int _idMovFacCxP;

	/// <summary>
	/// One instance is reused for every GuardaMovFacCxP call on this object; GuardaMovsCXP builds
	/// its own per payment instead.
	/// </summary>
	private prMovsFacCxP mov = new prMovsFacCxP();
	/// <summary>
	/// Rates entered for this application; each step copies them over the rates that
	/// xBasic.CargaMonedas loads, matching on DeMoneda and AMoneda.
	/// </summary>
	private List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();
	/// <summary>
	/// Filled only from the header's output when TipoMovimiento is 1, then stamped as
	/// FolioDocumento on every payment movement; otherwise it keeps whatever this object last held.
	/// </summary>
	private string _lastFolio = string.Empty;

	private BindingList<csPagoFactura> _lstPagos = new BindingList<csPagoFactura>();

	public DefineBase DBAplicaAntCxP
	{
		get { return _dBAplicaAntCxP; }
		set { _dBAplicaAntCxP = value; }
	}
	public int TipoMovimiento
	{
		get { return _tipoMovimiento; }
		set { _tipoMovimiento = value; }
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
	public int IdAnticipoCxP
	{
		get { return _idAnticipoCxP; }
		set { _idAnticipoCxP = value; }
	}
	public System.DateTime Fecha
	{
		get { return _fecha; }
		set { _fecha = value; }
	}
	public int IdProveedor
	{
		get { return _idProveedor; }
		set { _idProveedor = value; }
	}
	public decimal SaldoAnticipo
	{
		get { return _saldoAnticipo; }
		set { _saldoAnticipo = value; }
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
	public decimal TipoCambioMXN
	{
		get { return _tipoCambioMXN; }
		set { _tipoCambioMXN = value; }
	}
	public int Signo
	{
		get { return _signo; }
		set { _signo = value; }
	}
	public decimal ImporteMoneda
	{
		get { return _importeMoneda; }
		set { _importeMoneda = value; }
	}
	public string Concepto
	{
		get { return _concepto; }
		set { _concepto = value; }
	}
	public string MotivoCancelacion
	{
		get { return _motivoCancelacion; }
		set { _motivoCancelacion = value; }
	}
	public int IdAplicacion
	{
		get { return _idAplicacion; }
		set { _idAplicacion = value; }
	}
	public int IdMovFacCxP
	{
		get { return _idMovFacCxP; }
		set { _idMovFacCxP = value; }
	}
	public List<csTipoCambio> LstTiposCambio
	{
		get { return _lstTiposCambio; }
		set { _lstTiposCambio = value; }
	}
	public BindingList<csPagoFactura> LstPagos
	{
		get { return _lstPagos; }
		set { _lstPagos = value; }
	}

	/// <summary>
	/// Records the advance's own movement with no discount or taxes, so subtotal and total both
	/// equal ImporteMoneda, and leaves the resulting id in IdMovFacCxP for the header.
	/// </summary>
	private void GuardaMovFacCxP()
	{
		try
		{
			mov.DBMovsFacCxP = DBAplicaAntCxP;
			mov.TipoMovimiento = TipoMovimiento;
			mov.IdFacCxP = IdAnticipoCxP;
			mov.IdMovFacCxP = IdMovFacCxP;
			mov.Estado = Estado;
			mov.FolioDocumento = string.Empty;
			mov.MonedaDocumento = Moneda;
			mov.Fecha = Fecha;
			mov.Concepto = Concepto;
			mov.Moneda = Moneda;
			mov.Signo = Signo;
			mov.ImporteMoneda = _importeMoneda;
			mov.DescuentoMoneda = 0;
			mov.SubtotalMoneda = ImporteMoneda;
			mov.IEPSMoneda = 0;
			mov.IVAMoneda = 0;
			mov.RetISRMoneda = 0;
			mov.RetIVAMoneda = 0;
			mov.TotalMoneda = ImporteMoneda;
			mov.MotivoCancelacion = MotivoCancelacion;
			mov.Origen = "APLICAANTCXP";
			mov.LstTiposCambio = xBasic.CargaMonedas(Moneda, "MXN");
			// Loaded pairs with no match keep the rate CargaMonedas gave them, and entered rates
			// with no loaded pair are ignored.
			foreach (csTipoCambio i in LstTiposCambio)
			{
				foreach (csTipoCambio i2 in mov.LstTiposCambio)
				{
					if (i.AMoneda == i2.AMoneda && i.DeMoneda == i2.DeMoneda)
					{
						i2.TipoCambio = i.TipoCambio;
					}
				}
			}

			mov.GuardaDatos();
			// GuardaEncabezado sends this id as p_IdMovFacCxP, so this step has to run first.
			IdMovFacCxP = mov.IdMovFacCxP;
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Picks the rate, builds the amount in words in both currencies, and writes the header through
	/// ActualizaAplicacionAnticiposCxP.
	/// </summary>
	private void GuardaEncabezado()
	{
		decimal _ImportePesoDecimal = 0;
		decimal _ImporteMonedaDecimal = 0;
		string _ImporteMLetras = string.Empty;
		string _ImporteMNLetras = string.Empty;
		List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();
		_lstTiposCambio = xBasic.CargaMonedas(Moneda, "MXN");
		// Both TipoCambio and TipoCambioMXN take the matched rate; if several match, the last
		// wins, and if none match both keep their earlier values.
		foreach (csTipoCambio i in LstTiposCambio)
		{
			foreach (csTipoCambio i2 in _lstTiposCambio)
			{
				if (i.AMoneda == i2.AMoneda && i.DeMoneda == i2.DeMoneda)
				{
					TipoCambio = i.TipoCambio;
					TipoCambioMXN = i.TipoCambio;
				}
			}
		}
		_ImporteMLetras = xBasic.totalesALetra(ImporteMoneda, Moneda);
		// With ImporteMoneda 100 and TipoCambioMXN 17.5, this builds the words for 1750 in MXN.
		_ImporteMNLetras = xBasic.totalesALetra((ImporteMoneda * TipoCambioMXN), "MXN");

		try
		{
			List<SqlParameter> lstParams = new List<SqlParameter>();
			xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
			xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", lstParams);
			xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", lstParams);
			xBasic.AsignaParams("p_Estado", Estado, "Input", lstParams);
			xBasic.AsignaParams("p_IdAnticipoCxP", IdAnticipoCxP, "Input", lstParams);
			xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", lstParams);
			xBasic.AsignaParams("p_IdProveedor", IdProveedor, "Input", lstParams);
			xBasic.AsignaParams("p_SaldoAnticipo", SaldoAnticipo, "Input", lstParams);
			xBasic.AsignaParams("p_Moneda", Moneda, "Input", lstParams);
			xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", lstParams);
			xBasic.AsignaParams("p_TipoCambioMXN", TipoCambioMXN, "Input", lstParams);
			xBasic.AsignaParams("p_Signo", Signo, "Input", lstParams);
			// Only _ImportePesoDecimal from this conversion is sent, as p_ImportePesos;
			// p_ImporteMoneda takes ImporteMoneda unchanged.
			xBasic.MultiMoneda(ImporteMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out _ImporteMonedaDecimal, out _ImportePesoDecimal);
			xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", lstParams);
			xBasic.AsignaParams("p_ImportePesos", _ImportePesoDecimal, "Input", lstParams);
			xBasic.AsignaParams("p_ImporteMonedaLetras", _ImporteMLetras, "Input", lstParams);
			xBasic.AsignaParams("p_ImportePesosLetras", _ImporteMNLetras, "Input", lstParams);
			xBasic.AsignaParams("p_Concepto", Concepto, "Input", lstParams);
			xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion.ToUpper(), "Input", lstParams);
			xBasic.AsignaParams("p_IdMovFacCxP", IdMovFacCxP, "Input", lstParams);
			xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
			xBasic.AsignaParams("p_IdAplicacion", IdAplicacion, "Input", lstParams);
			// The read-back below takes these two outputs by position as the last two entries, so
			// no parameter may be added after them.
			xBasic.AsignaParams("p_LastIdAplicacion", IdAplicacion, "Output", lstParams);
			xBasic.AsignaParams("p_LastFolio", _lastFolio, "Output", lstParams);
			DBAplicaAntCxP.ComandosDB.Ejecuta("SP", "ActualizaAplicacionAnticiposCxP", lstParams.ToArray(), false);
			if (TipoMovimiento == 1)
			{
				// A returned 0 leaves the IdAplicacion already set on the object.
				if (Convert.ToInt32(lstParams[lstParams.Count - 2].Value) != 0)
				{
					IdAplicacion = Convert.ToInt32(lstParams[lstParams.Count - 2].Value);
				}
				if (lstParams[lstParams.Count - 1].Value != null)
				{
					_lastFolio = lstParams[lstParams.Count - 1].Value.ToString();
				}
			}
		}
		catch (Exception ex)
		{
			// guardaDatos calls Error(true) again when it catches the rethrown exception.
			DBAplicaAntCxP.ComandosDB.Error(true);
			throw new Exception(ex.Message);
		}
	}

	/// <summary>
	/// Sends one ActualizaPartTipoCambioAplicaAnticipoCxP call per entered rate, keyed by
	/// IdAplicacion, so it must follow the header; each rate's IdDocumento goes as its row id.
	/// </summary>
	private void GuardaTiposCambio()
	{
		List<SqlParameter> lstParams = new List<SqlParameter>();
		foreach (csTipoCambio i in LstTiposCambio)
		{
			try
			{
				// The same list is reused for every rate, so it is cleared before each call.
				lstParams.Clear();
				xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
				xBasic.AsignaParams("p_IdAplicacion", IdAplicacion, "Input", lstParams);
				xBasic.AsignaParams("p_DeMoneda", i.DeMoneda, "Input", lstParams);
				xBasic.AsignaParams("p_AMoneda", i.AMoneda, "Input", lstParams);
				xBasic.AsignaParams("p_TipoCambio", i.TipoCambio, "Input", lstParams);
				xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
				xBasic.AsignaParams("p_IdPartTipoCambioAplicaAnticipoCxP", i.IdDocumento, "Input", lstParams);
				DBAplicaAntCxP.ComandosDB.Ejecuta("SP", "ActualizaPartTipoCambioAplicaAnticipoCxP", lstParams.ToArray(), false);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}

	/// <summary>
	/// Saves one payable movement per payment through a new prMovsFacCxP; an empty LstPagos writes
	/// nothing.
	/// </summary>
	private void GuardaMovsCXP()
	{
		if (LstPagos.Count > 0)
		{
			List<SqlParameter> lstParams = new List<SqlParameter>();
			for (int i = 0; i < LstPagos.Count; i++)
			{
				try
				{
					prMovsFacCxP mov = new prMovsFacCxP();
					mov.DBMovsFacCxP = DBAplicaAntCxP;
					mov.TipoMovimiento = TipoMovimiento;
					mov.IdMovFacCxP = LstPagos[i].IdMovFacCxP;
					mov.IdFacCxP = LstPagos[i].IdFacCxP;
					mov.Estado = Estado;
					// Comes from the header's output, so this step must follow GuardaEncabezado.
					mov.FolioDocumento = _lastFolio;
					mov.MonedaDocumento = LstPagos[i].MonedaFactura;
					mov.Fecha = Fecha;
					mov.Concepto = Concepto;
					mov.Moneda = Moneda;
					// Fixed at -1 for every payment, whatever Signo holds.
					mov.Signo = -1;
					mov.ImporteMoneda = LstPagos[i].PagoMoneda;
					mov.DescuentoMoneda = 0;
					mov.SubtotalMoneda = LstPagos[i].PagoMoneda;
					mov.IEPSMoneda = 0;
					mov.IVAMoneda = 0;
					mov.RetISRMoneda = 0;
					mov.RetIVAMoneda = 0;
					mov.TotalMoneda = LstPagos[i].PagoMoneda;
					mov.MotivoCancelacion = _motivoCancelacion.ToUpper();
					mov.Origen = "APLICAANTCXP";
					if (TipoMovimiento != 1)
					{
						mov.IdMovFacCxP = LstPagos[i].IdMovFacCxP;
					}
					// Rates are loaded for the pair from the advance currency to the invoice's
					// currency, so each payment can use a different pair.
					mov.LstTiposCambio = xBasic.CargaMonedas(Moneda, LstPagos[i].MonedaFactura);
					foreach (csTipoCambio t in LstTiposCambio)
					{
						foreach (csTipoCambio t2 in mov.LstTiposCambio)
						{
							if (t.AMoneda == t2.AMoneda && t.DeMoneda == t2.DeMoneda)
							{
								t2.TipoCambio = t.TipoCambio;
							}
						}
					}
					mov.GuardaDatos();
					if (TipoMovimiento == 1)
					{
						// GuardaPartidas sends this id as p_IdMovFacCxP, which is why it runs
						// after this step.
						LstPagos[i].IdMovFacCxP = mov.IdMovFacCxP;
					}
				}
				catch (Exception ex)
				{
					throw new Exception(ex.Message);
				}
			}
		}
	}

	/// <summary>
	/// Writes one detail row per payment with ActualizaPartAplicacionAnticiposCxP, keyed by
	/// IdAplicacion and by each payment's IdPartDocumento, carrying the invoice data and the
	/// amounts in payment, invoice and peso terms.
	/// </summary>
	private void GuardaPartidas()
	{
		List<SqlParameter> lstParams = new List<SqlParameter>();
		foreach (csPagoFactura i in LstPagos)
		{
			try
			{
				lstParams.Clear();
				xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParams);
				xBasic.AsignaParams("p_IdAplicacion", IdAplicacion, "Input", lstParams);
				xBasic.AsignaParams("p_FolioFactura", i.FolioFactura, "Input", lstParams);
				xBasic.AsignaParams("p_FechaFactura", i.FechaFactura.ToString("yyyy-MM-dd"), "Input", lstParams);
				xBasic.AsignaParams("p_TotalFactura", i.TotalFactura, "Input", lstParams);
				xBasic.AsignaParams("p_SaldoFactura", i.SaldoFactura, "Input", lstParams);
				xBasic.AsignaParams("p_MonedaFactura", i.MonedaFactura, "Input", lstParams);
				xBasic.AsignaParams("p_MonedaPago", i.MonedaPago, "Input", lstParams);
				xBasic.AsignaParams("p_TipoCambio", i.TipoCambio, "Input", lstParams);
				xBasic.AsignaParams("p_TipoCambioMXN", i.TipoCambioMXN, "Input", lstParams);
				// Uses the object's Signo, not the -1 given to the payment movements.
				xBasic.AsignaParams("p_Signo", Signo, "Input", lstParams);
				xBasic.AsignaParams("p_PagoMoneda", i.PagoMoneda, "Input", lstParams);
				xBasic.AsignaParams("p_PagoFactura", i.PagoFactura, "Input", lstParams);
				xBasic.AsignaParams("p_PagoPesos", i.PagoMXN, "Input", lstParams);
				xBasic.AsignaParams("p_IdFacCxP", i.IdFacCxP, "Input", lstParams);
				xBasic.AsignaParams("p_IdMovFacCxP", i.IdMovFacCxP, "Input", lstParams);
				xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
				xBasic.AsignaParams("p_IdPartAplicacion", i.IdPartDocumento, "Input", lstParams);
				DBAplicaAntCxP.ComandosDB.Ejecuta("SP", "ActualizaPartAplicacionAnticiposCxP", lstParams.ToArray(), false);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}

	/// <summary>
	/// None of the steps clear IdMovFacCxP, IdAplicacion, _lastFolio or the payments' IdMovFacCxP,
	/// so a second call on the same object starts from the values the first call left.
	/// </summary>
	public void guardaDatos()
	{
		try
		{
			GuardaMovFacCxP();
			GuardaEncabezado();
			GuardaTiposCambio();
			GuardaMovsCXP();
			GuardaPartidas();
		}
		catch (Exception ex)
		{
			// The original exception type and stack trace are dropped; callers receive only the
			// message.
			DBAplicaAntCxP.ComandosDB.Error(true);
			throw new Exception(ex.Message);
		}
	}
}
