/*
 * Saves one bank income entry through stored procedures: GuardaDatos runs the steps in a fixed
 * order and picks them with EsAnticipo and EsCobro. An advance first creates or updates its
 * receivable through prFacCxC, and the header then goes to ActualizaIngresos. The header step
 * returns IdBancos and FolioInterno, which the exchange-rate rows, the SAT concept, the payment
 * movements and the detail rows all depend on. Each collection line in LstCobros is written first
 * as a movement through prMovsFacCxC and then as a detail row with its tax rows. The ids each step
 * returns are stored back on this object or on the line, so the next step can send them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;

//___________________________________________________________________________________________
// Nombre   : prBancosIngresos
// Objetivo : Clase que se encarga de guardar la informacion del Ingreso en visual.
//___________________________________________________________________________________________
public class prBancosIngresos {
    /// <summary>
    /// Database handle for every stored procedure call here, and handed to cxc and mov. It must be
    /// set before GuardaDatos runs.
    /// </summary>
    private Dbase.DefineBase _dBIngresos;
    /// <summary>
    /// A value of 1 is treated as an insert: cxc and mov states are forced to "A", and the ids and
    /// folio returned by the stored procedures are read back only in that case. Any other value
    /// sends Estado as it is.
    /// </summary>
    private int _tipoMovimiento;
    private int _idBancos;
    private int _idFolio;
    /// <summary>
    /// Sent to ActualizaIngresos both as input and as output. On an insert it is replaced by the
    /// returned folio when that is not empty, and later steps use it for the movement's
    /// FolioDocumento and concept.
    /// </summary>
    private string _folioInterno = string.Empty;
    private int _idCuentaBancaria;
    private string _estado = string.Empty;
    private DateTime _fecha;
    private int _tipoReferencia;
    private string _referencia = string.Empty;
    private int _idTipoGasto;
    private int _idCliente;
    private string _rFCBancoCliente = string.Empty;
    private string _bancoCliente = string.Empty;
    private string _cuentaCliente = string.Empty;
    private string _concepto = string.Empty;
    private string _beneficiario = string.Empty;
    /// <summary>
    /// Sign for the header, the receivable and every detail row; the payment movements ignore it
    /// and always use -1.
    /// </summary>
    private int _signo;
    private string _monedaBanco = string.Empty;
    private string _moneda = string.Empty;
    /// <summary>
    /// Both rates are overwritten by GuardaEncabezado from LstTiposCambio whenever that list has
    /// entries, so values set beforehand only last when the list is empty.
    /// </summary>
    private decimal _tipoCambio;
    private decimal _tipoCambioMXN;
    private decimal _importeMoneda;
    private decimal _tasaIVA;
    private decimal _IVAMoneda;
    private decimal _totalMoneda;
    private string _motivoCancelacion = string.Empty;
    private string _motivoCancelacionSAT = string.Empty;
    private string _sustitucion = string.Empty;
    private string _origen = string.Empty;
    private string _metodoPago = string.Empty;
    private string _formaPago = string.Empty;
    private string _usoCFDI = string.Empty;
    /// <summary>
    /// Selects the receivable step (GuardaFacCxC) and the SAT concept step in GuardaDatos.
    /// </summary>
    private bool _esAnticipo;
    /// <summary>
    /// Filled by GuardaFacCxC for an advance and then sent in the header as p_IdFacCxC. Each
    /// collection line carries its own IdFacCxC for the movements.
    /// </summary>
    private int _idFacCxC;
    /// <summary>
    /// Selects the payment movement and detail steps in GuardaDatos; with it false, LstCobros is
    /// not written.
    /// </summary>
    private bool _esCobro;
    private bool _usaRelacionado;

    /// <summary>
    /// GuardaEncabezado reads entry 0 as the origin rate and entry 1, if present, as the rate for
    /// the MXN conversion. Every entry is also saved as its own row, and the list is handed to cxc.
    /// </summary>
    private List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();
    /// <summary>
    /// Only the first concept, and its first tax, are read when saving.
    /// </summary>
    private List<csConceptoSAT> lstConceptoSAT = new List<csConceptoSAT>();
    /// <summary>
    /// Each line gets IdMovFacCxC written by GuardaMovFacCxC and, on an insert, IdPartDocumento
    /// written by GuardaPartidas, so the same items carry ids between the two steps.
    /// </summary>
    private BindingList<csCobroFactura> _lstCobro = new BindingList<csCobroFactura>();
    private GridView _partidas = new GridView();
    /// <summary>
    /// One receivable instance for the life of this object, so its fields keep the values of the
    /// last save until they are reassigned.
    /// </summary>
    private prFacCxC cxc = new prFacCxC();
    /// <summary>
    /// A single movement instance is reused for every collection line, so every field it needs is
    /// reassigned inside the loop before each save.
    /// </summary>
    private prMovsFacCxC mov = new prMovsFacCxC();

    public Dbase.DefineBase DBIngresos {
        get { return _dBIngresos; }
        set { _dBIngresos = value; }
    }
    public int TipoMovimiento { get => _tipoMovimiento; set => _tipoMovimiento = value; }
    public int IdBancos { get => _idBancos; set => _idBancos = value; }
    public int IdFolio { get => _idFolio; set => _idFolio = value; }
    public string FolioInterno { get => _folioInterno; set => _folioInterno = value; }
    public int IdCuentaBancaria { get => _idCuentaBancaria; set => _idCuentaBancaria = value; }
    public string Estado { get => _estado; set => _estado = value; }
    public DateTime Fecha { get => _fecha; set => _fecha = value; }
    public int TipoReferencia { get => _tipoReferencia; set => _tipoReferencia = value; }
    public string Referencia { get => _referencia; set => _referencia = value; }
    public int IdTipoGasto { get => _idTipoGasto; set => _idTipoGasto = value; }
    public int IdCliente { get => _idCliente; set => _idCliente = value; }
    public string RFCBancoCliente { get => _rFCBancoCliente; set => _rFCBancoCliente = value; }
    public string BancoCliente { get => _bancoCliente; set => _bancoCliente = value; }
    public string CuentaCliente { get => _cuentaCliente; set => _cuentaCliente = value; }
    public string Concepto { get => _concepto; set => _concepto = value; }
    public string Beneficiario { get => _beneficiario; set => _beneficiario = value; }
    public int Signo { get => _signo; set => _signo = value; }
    public string MonedaBanco { get => _monedaBanco; set => _monedaBanco = value; }
    public string Moneda { get => _moneda; set => _moneda = value; }
    public decimal TipoCambio { get => _tipoCambio; set => _tipoCambio = value; }
    public decimal TipoCambioMXN { get => _tipoCambioMXN; set => _tipoCambioMXN = value; }
    public decimal ImporteMoneda { get => _importeMoneda; set => _importeMoneda = value; }
    public decimal TasaIVA { get => _tasaIVA; set => _tasaIVA = value; }
    public decimal IVAMoneda { get => _IVAMoneda; set => _IVAMoneda = value; }
    public decimal TotalMoneda { get => _totalMoneda; set => _totalMoneda = value; }
    public string MotivoCancelacion { get => _motivoCancelacion; set => _motivoCancelacion = value; }
    public string MotivoCancelacionSAT { get => _motivoCancelacionSAT; set => _motivoCancelacionSAT = value; }
    public string Sustitucion { get => _sustitucion; set => _sustitucion = value; }
    public string Origen { get => _origen; set => _origen = value; }
    public string MetodoPago { get => _metodoPago; set => _metodoPago = value; }
    public string FormaPago { get => _formaPago; set => _formaPago = value; }
    public string UsoCFDI { get => _usoCFDI; set => _usoCFDI = value; }
    public bool EsAnticipo { get => _esAnticipo; set => _esAnticipo = value; }
    public int IdFacCxC { get => _idFacCxC; set => _idFacCxC = value; }
    public bool EsCobro { get => _esCobro; set => _esCobro = value; }
    public bool UsaRelacionado { get => _usaRelacionado; set => _usaRelacionado = value; }
    public List<csTipoCambio> LstTiposCambio { get => _lstTiposCambio; set => _lstTiposCambio = value; }
    public List<csConceptoSAT> LstConceptoSAT { get => lstConceptoSAT; set => lstConceptoSAT = value; }
    public BindingList<csCobroFactura> LstCobros { get => _lstCobro; set => _lstCobro = value; }
    public GridView Partidas { get => _partidas; set => _partidas = value; }

    /// <summary>
    /// Creates or updates the advance-payment receivable. Only the amount, IVA and total are
    /// carried over, the subtotal equals the amount, and discount, IEPS and withholdings are sent
    /// as zero. On an insert the state is forced to "A". The resulting IdFacCxC is written back so
    /// that GuardaEncabezado can send it.
    /// </summary>
    private void GuardaFacCxC() {
        try {
            cxc.DBFacCxC = DBIngresos;
            cxc.TipoMovimiento = TipoMovimiento;
            cxc.IdFacCxC = IdFacCxC;
            if (TipoMovimiento == 1)
                cxc.Estado = "A";
            else
                cxc.Estado = Estado;

            cxc.Fecha = Fecha;
            cxc.IdCliente = IdCliente;
            // The income's Referencia is what the receivable records as its invoice.
            cxc.Factura = Referencia;
            cxc.Moneda = Moneda;
            cxc.Signo = Signo;
            cxc.ImporteMoneda = ImporteMoneda;
            cxc.DescuentoMoneda = 0;
            cxc.SubtotalMoneda = ImporteMoneda;
            cxc.IEPSMoneda = 0;
            cxc.IVAMoneda = IVAMoneda;
            cxc.RetISRMoneda = 0;
            cxc.RetIVAMoneda = 0;
            cxc.TotalMoneda = TotalMoneda;
            cxc.Concepto = Concepto;
            cxc.MotivoCancelacion = MotivoCancelacion;
            cxc.Origen = Origen;
            cxc.LstTiposCambio = _lstTiposCambio;
            // Marks the receivable as not coming from an invoice, which fits an advance made up
            // only of amount, IVA and total.
            cxc.EsFactura = false;
            cxc.GuardaDatos();

            IdFacCxC = cxc.IdFacCxC;
        } catch (Exception e) {
            // Rethrows with the message only, so callers see the text but not the original
            // exception type.
            throw new Exception(e.Message);
        }
    }

    /// <summary>
    /// Writes one payment movement per collection line against that line's receivable and stores
    /// the returned IdMovFacCxC back on the line. An empty LstCobros writes nothing.
    /// </summary>
    private void GuardaMovFacCxC() {
        try {
            foreach (var item in LstCobros) {
                mov.DBMovsFacCxC = DBIngresos;
                mov.TipoMovimiento = TipoMovimiento;

                mov.IdFacCxC = item.IdFacCxC;
                mov.FolioDocumento = FolioInterno;
                // The concept uses FolioInterno, so on an insert it depends on GuardaEncabezado
                // having already replaced the folio with the one it got back.
                mov.Concepto = "INGRESO " + FolioInterno;
                if (TipoMovimiento == 1)
                    mov.Estado = "A";
                else
                    mov.Estado = Estado;

                mov.MonedaDocumento = item.MonedaDocumento;
                mov.Fecha = Fecha;

                mov.Moneda = item.MonedaCobro;
                // Fixed at -1 for every payment movement, whatever the header sign is.
                mov.Signo = -1;

                // Amount and total are both the collected amount in the payment currency, because
                // no tax split is sent for the movement.
                mov.ImporteMoneda = item.CobroMoneda;
                mov.TotalMoneda = item.CobroMoneda;
                // The same collection shown in the document's currency and in MXN, as the line
                // already worked them out.
                mov.TotalDocumento = item.CobroDocumento;
                mov.TotalMXN = item.CobroMXN;

                // Header rate worked out in GuardaEncabezado, which runs before this step in
                // GuardaDatos.
                mov.TipoCambioPago = TipoCambio;
                mov.MotivoCancelacion = MotivoCancelacion;
                // Fixed origin tag for movements created from a bank income.
                mov.Origen = "INGXCOB";
                mov.IdMovFacCxC = item.IdMovFacCxC;

                // For CFDI 3.3 the rate list is rebuilt for this currency pair, and any pair that
                // also appears in the header rates takes the header rate. For other versions the
                // list on the reused mov is replaced by one same-currency entry with the item's own
                // rate.
                if (xBasic.GetVersionCFDI() == "3.3") {
                    mov.LstTiposCambio = xBasic.CargaMonedas(Moneda, item.MonedaDocumento);
                    foreach (var tipoCambio in LstTiposCambio) {
                        foreach (var item2 in mov.LstTiposCambio) {
                            // Example: if the header rates hold a pair with rate 17.5 and
                            // CargaMonedas returns the same from and to pair, that entry takes
                            // 17.5. Pairs that appear only on one side keep their own values.
                            if (tipoCambio.AMoneda == item2.AMoneda && tipoCambio.DeMoneda == item2.DeMoneda)
                                item2.TipoCambio = tipoCambio.TipoCambio;
                        }
                    }
                } else
                    mov.LstTiposCambio = new List<csTipoCambio> { new csTipoCambio { DeMoneda = item.MonedaDocumento, AMoneda = item.MonedaDocumento, TipoCambio = item.TipoCambio } };

                mov.GuardaPago40();
                // GuardaPartidas sends this id with the detail row, so this step must run before
                // it.
                item.IdMovFacCxC = mov.IdMovFacCxC;
            }
        } catch (Exception e) {
            throw new Exception(e.Message); ;
        }
    }

    /// <summary>
    /// Works out the header rates, converts the amounts into the bank account currency and into
    /// MXN, spells out the totals in words, and saves through ActualizaIngresos. On an insert it
    /// reads back the new IdBancos and FolioInterno.
    /// </summary>
    public void GuardaEncabezado() {
        decimal _importePesos;
        _importePesos = 0;
        decimal _importeAlterno;
        _importeAlterno = 0;
        //| Valores obtenidos en control multimoneda (origen,alterno)
        if (LstTiposCambio.Count > 1) {
            TipoCambio = LstTiposCambio[0].TipoCambio;
            TipoCambioMXN = LstTiposCambio[1].TipoCambio;
        }
        // With one rate, the same value serves both conversions. With an empty list, TipoCambio
        // and TipoCambioMXN keep whatever they held.
        if (LstTiposCambio.Count == 1) {
            TipoCambio = LstTiposCambio[0].TipoCambio;
            TipoCambioMXN = LstTiposCambio[0].TipoCambio;
        }
        // This conversion of the total is used only for the amounts in words below. The two
        // outputs are overwritten by the later calls.
        xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
        // The total in words in three currencies: the document currency, the bank account currency
        // and MXN.
        string _importeMonedaLetras = xBasic.totalesALetra(TotalMoneda, Moneda);
        string _importeCuentaBancariaLetras = xBasic.totalesALetra(_importePesos, MonedaBanco);
        string _importePesosLetras = xBasic.totalesALetra(_importeAlterno, "MXN");

        try {
            List<SqlParameter> parameters = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
            xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", parameters);
            xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", parameters);
            xBasic.AsignaParams("p_IdCuentaBancaria", IdCuentaBancaria, "Input", parameters);
            xBasic.AsignaParams("p_Estado", Estado, "Input", parameters);
            // Only the date part is sent, as a yyyy-MM-dd string.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", parameters);
            xBasic.AsignaParams("p_TipoReferencia", TipoReferencia, "Input", parameters);
            xBasic.AsignaParams("p_Referencia", Referencia, "Input", parameters);
            xBasic.AsignaParams("p_IdTipoGasto", IdTipoGasto, "Input", parameters);
            xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", parameters);
            xBasic.AsignaParams("p_RFCBancoCliente", RFCBancoCliente, "Input", parameters);
            xBasic.AsignaParams("p_BancoCliente", BancoCliente, "Input", parameters);
            xBasic.AsignaParams("p_CuentaCliente", CuentaCliente, "Input", parameters);
            xBasic.AsignaParams("p_Concepto", Concepto, "Input", parameters);
            xBasic.AsignaParams("p_Beneficiario", Beneficiario, "Input", parameters);
            xBasic.AsignaParams("p_Signo", Signo, "Input", parameters);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", parameters);
            xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", parameters);
            xBasic.AsignaParams("p_MonedaCuentaBancaria", MonedaBanco, "Input", parameters);
            xBasic.AsignaParams("p_TipoCambioMXN", TipoCambioMXN, "Input", parameters);
            xBasic.AsignaParams("p_TasaIVA", TasaIVA, "Input", parameters);

            //Importes del pago
            xBasic.MultiMoneda(ImporteMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", parameters);
            xBasic.AsignaParams("p_ImporteCuentaBancaria", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_ImportePesos", _importeAlterno, "Input", parameters);

            //Importes IVA del pago
            xBasic.MultiMoneda(IVAMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_IVAMoneda", IVAMoneda, "Input", parameters);
            xBasic.AsignaParams("p_IVACuentaBancaria", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_IVAPesos", _importeAlterno, "Input", parameters);


            //Totales del pago
            xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", parameters);
            xBasic.AsignaParams("p_TotalCuentaBancaria", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_TotalPesos", _importeAlterno, "Input", parameters);


            xBasic.AsignaParams("p_ImporteMonedaLetras", _importeMonedaLetras, "Input", parameters);
            xBasic.AsignaParams("p_ImporteCuentaBancariaLetras", _importeCuentaBancariaLetras, "Input", parameters);
            xBasic.AsignaParams("p_ImportePesosLetras", _importePesosLetras, "Input", parameters);

            // Upper-cased before saving; the field starts as an empty string, and a null assigned
            // here would throw at ToUpper.
            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion.ToUpper(), "Input", parameters);
            xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", parameters);
            xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", parameters);
            xBasic.AsignaParams("p_Origen", Origen, "Input", parameters);
            xBasic.AsignaParams("p_MetodoPago", MetodoPago, "Input", parameters);
            xBasic.AsignaParams("p_FormaPago", FormaPago, "Input", parameters);
            xBasic.AsignaParams("p_UsoCFDI", UsoCFDI, "Input", parameters);
            // For an advance this is the receivable id just returned by GuardaFacCxC, because
            // GuardaDatos calls that step first.
            xBasic.AsignaParams("p_IdFacCxC", IdFacCxC, "Input", parameters);
            xBasic.AsignaParams("p_UsaRelacionado", UsaRelacionado, "Input", parameters);

            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);
            xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", parameters);

            // These two output parameters must stay the last ones added: the read-back below finds
            // them at Count-2 and Count-1, and any parameter added after them would shift those
            // positions.
            xBasic.AsignaParams("p_LastIdBanco", IdBancos, "Output", parameters);
            xBasic.AsignaParams("p_LastFolioBanco", FolioInterno, "Output", parameters);
            DBIngresos.ComandosDB.Ejecuta("SP", "ActualizaIngresos", parameters.ToArray(), false);
            // Only on an insert, and only a non-zero id or a non-empty folio replaces the current
            // value. An update keeps the ids the object already had.
            if (TipoMovimiento == 1) {
                if (Convert.ToInt32(parameters[parameters.Count - 2].Value) != 0)
                    IdBancos = Convert.ToInt32(parameters[parameters.Count - 2].Value);
                if (!(parameters[parameters.Count - 1].Value.ToString().Equals(string.Empty)))
                    FolioInterno = parameters[parameters.Count - 1].Value.ToString();
            }
        } catch (Exception e) {
            // When called from GuardaDatos, the outer catch calls Error(true) again for the same
            // failure.
            DBIngresos.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
    #region Detalles
    /// <summary>
    /// Saves one ActualizaPartTipoCambioBancos row per rate in LstTiposCambio, tied to IdBancos, so
    /// it must run after the header. Each rate's IdDocumento is sent as the row id, and nothing is
    /// read back. An empty list writes nothing.
    /// </summary>
    private void GuardaTiposCambio() {
        List<SqlParameter> parameters = new List<SqlParameter>();

        foreach (csTipoCambio tipoCambio in LstTiposCambio) {
            try {
                // One parameter list is reused, so it is cleared before each rate; without this,
                // each call would carry the previous rate's parameters as well.
                parameters.Clear();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
                xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", parameters);
                xBasic.AsignaParams("p_DeMoneda", tipoCambio.DeMoneda, "Input", parameters);
                xBasic.AsignaParams("p_AMoneda", tipoCambio.AMoneda, "Input", parameters);
                xBasic.AsignaParams("p_TipoCambio", tipoCambio.TipoCambio, "Input", parameters);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);
                xBasic.AsignaParams("p_IdPartTipoCambioBanco", tipoCambio.IdDocumento, "Input", parameters);

                DBIngresos.ComandosDB.Ejecuta("SP", "ActualizaPartTipoCambioBancos", parameters.ToArray(), false);
            } catch (Exception er) {
                throw new Exception(er.Message);
            }
        }
    }

    /// <summary>
    /// Saves the advance's single SAT concept from LstConceptoSAT[0] and the first entry of its tax
    /// list. Both lists need at least one entry, or the indexing throws. Every amount goes through
    /// MultiMoneda: the first output is sent as the Moneda parameter and the second as the Pesos
    /// parameter.
    /// </summary>
    public void GuardaConceptoSAT() {
        try {
            decimal _importePesos;
            _importePesos = 0;
            decimal _importeAlterno;
            _importeAlterno = 0;
            List<SqlParameter> parameters = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
            xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", parameters);
            xBasic.AsignaParams("p_Codigo", LstConceptoSAT[0].Codigo, "Input", parameters);
            xBasic.AsignaParams("p_Descripcion", LstConceptoSAT[0].Descripcion, "Input", parameters);
            xBasic.AsignaParams("p_CodigoSAT", LstConceptoSAT[0].CodigoSAT, "Input", parameters);
            xBasic.AsignaParams("p_UnidadMedida", LstConceptoSAT[0].UnidadMedida, "Input", parameters);
            xBasic.AsignaParams("p_UnidadMedidaSAT", LstConceptoSAT[0].UnidadSAT, "Input", parameters);
            xBasic.AsignaParams("p_Cantidad", Convert.ToDecimal(LstConceptoSAT[0].Cantidad), "Input", parameters);

            // The unit price, amount, IVA and total each get their own conversion, and every call
            // overwrites the same two output variables.
            xBasic.MultiMoneda(Convert.ToDecimal(LstConceptoSAT[0].PrecioUnitario), Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_PrecioUnitarioMoneda", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_PrecioUnitarioPesos", _importeAlterno, "Input", parameters);

            xBasic.MultiMoneda(Convert.ToDecimal(LstConceptoSAT[0].Importe), Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_ImporteMoneda", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_ImportePesos", _importeAlterno, "Input", parameters);

            // Only the first tax of the concept is used, and its rate is sent as the concept's IVA
            // rate.
            xBasic.AsignaParams("p_TasaIVA", Convert.ToDecimal(LstConceptoSAT[0].LstImpuestos[0].TasaIVA), "Input", parameters);

            xBasic.MultiMoneda(Convert.ToDecimal(LstConceptoSAT[0].LstImpuestos[0].IVA), Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_IVAMoneda", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_IVAPesos", _importeAlterno, "Input", parameters);

            xBasic.MultiMoneda(Convert.ToDecimal(LstConceptoSAT[0].Total), Moneda, MonedaBanco, TipoCambio, TipoCambioMXN, out _importePesos, out _importeAlterno);
            xBasic.AsignaParams("p_TotalMoneda", _importePesos, "Input", parameters);
            xBasic.AsignaParams("p_TotalPesos", _importeAlterno, "Input", parameters);

            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);

            // When called from GuardaDatos, a failure here also calls Error(true) in both catch
            // blocks.
            DBIngresos.ComandosDB.Ejecuta("SP", "ActualizaPartConceptoSATIngresos", parameters.ToArray(), false);
        } catch (Exception e) {
            DBIngresos.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }

    /// <summary>
    /// For each collection line, saves a detail row and then one row per tax on that line. The
    /// movement id set by GuardaMovFacCxC is sent with each row, so GuardaDatos runs that step
    /// first.
    /// </summary>
    private void GuardaPartidas() {
        List<SqlParameter> parameters = new List<SqlParameter>();

        foreach (var item in LstCobros) {
            try {
                parameters.Clear();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
                xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", parameters);
                xBasic.AsignaParams("p_EsFactura", item.EsFactura, "Input", parameters);
                xBasic.AsignaParams("p_IdDocumento", item.IdDocumento, "Input", parameters);
                xBasic.AsignaParams("p_FolioDocumento", item.FolioDocumento, "Input", parameters);
                xBasic.AsignaParams("p_UUIDDocumento", item.UUIDDocumento, "Input", parameters);
                // Sent with its date part only, as yyyy-MM-dd, just as the header date is.
                xBasic.AsignaParams("p_FechaDocumento", item.FechaDocumento.ToString("yyyy-MM-dd"), "Input", parameters);
                xBasic.AsignaParams("p_ImporteDocumento", item.ImporteDocumento, "Input", parameters);
                xBasic.AsignaParams("p_DescuentoDocumento", item.DescuentoDocumento, "Input", parameters);
                xBasic.AsignaParams("p_IEPSDocumento", item.IEPSDocumento, "Input", parameters);
                xBasic.AsignaParams("p_SubTotalDocumento", item.SubTotalDocumento, "Input", parameters);
                xBasic.AsignaParams("p_IVADocumento", item.IVADocumento, "Input", parameters);
                xBasic.AsignaParams("p_RetISRDocumento", item.RetISRDocumento, "Input", parameters);
                xBasic.AsignaParams("p_RetIVADocumento", item.RetIVADocumento, "Input", parameters);
                xBasic.AsignaParams("p_TotalDocumento", item.TotalDocumento, "Input", parameters);
                xBasic.AsignaParams("p_SaldoDocumento", item.SaldoDocumento, "Input", parameters);
                xBasic.AsignaParams("p_MonedaDocumento", item.MonedaDocumento, "Input", parameters);
                xBasic.AsignaParams("p_MonedaCobro", item.MonedaCobro, "Input", parameters);
                xBasic.AsignaParams("p_TipoCambio", item.TipoCambio, "Input", parameters);
                xBasic.AsignaParams("p_TipoCambioMXN", item.TipoCambioMXN, "Input", parameters);
                // Uses the header sign, unlike the movements, which always use -1.
                xBasic.AsignaParams("p_Signo", Signo, "Input", parameters);
                xBasic.AsignaParams("p_CobroMoneda", item.CobroMoneda, "Input", parameters);
                xBasic.AsignaParams("p_CobroDocumento", item.CobroDocumento, "Input", parameters);
                xBasic.AsignaParams("p_CobroPesos", item.CobroMXN, "Input", parameters);
                xBasic.AsignaParams("p_IdFacCxC", item.IdFacCxC, "Input", parameters);
                xBasic.AsignaParams("p_IdMovFacCxC", item.IdMovFacCxC, "Input", parameters);
                xBasic.AsignaParams("p_Parcialidad", item.Parcialidad, "Input", parameters);

                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);

                xBasic.AsignaParams("p_IdPartBancoIngreso", item.IdPartDocumento, "Input", parameters);
                // Added last so the read-back below finds it at Count-1. On an insert a non-zero
                // value becomes the line's IdPartDocumento.
                xBasic.AsignaParams("p_LastIdPartBancoIngreso", item.IdPartDocumento, "Output", parameters);
                DBIngresos.ComandosDB.Ejecuta("SP", "ActualizaPartBancosIngresos", parameters.ToArray(), false);
                if (TipoMovimiento == 1 && Convert.ToInt32(parameters[parameters.Count - 1].Value) != 0)
                    item.IdPartDocumento = Convert.ToInt32(parameters[parameters.Count - 1].Value);

                // The tax rows are keyed by IdPartDocumento, which has just been updated, so on an
                // insert they point to the detail row created above.
                if (item.LstImpuestosDoc.Count > 0) {
                    foreach (var itemImp in item.LstImpuestosDoc) {
                        // Cleared for each tax so the detail row's parameters are not sent again.
                        // The next line clears the list again before reusing it.
                        parameters.Clear();
                        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
                        xBasic.AsignaParams("p_IdPartBancoIngreso", item.IdPartDocumento, "Input", parameters);
                        xBasic.AsignaParams("p_IdBanco", IdBancos, "Input", parameters);
                        xBasic.AsignaParams("p_UsaIEPS", itemImp.UsaIEPS, "Input", parameters);
                        xBasic.AsignaParams("p_UsaRetencion", itemImp.UsaRetencion, "Input", parameters);
                        xBasic.AsignaParams("p_ExentoIVA", itemImp.ExentoIVA, "Input", parameters);
                        xBasic.AsignaParams("p_Impuesto", itemImp.Impuesto, "Input", parameters);
                        xBasic.AsignaParams("p_TasaImpuesto", itemImp.TasaImpuesto, "Input", parameters);
                        xBasic.AsignaParams("p_TotalImpuesto", itemImp.TotalImpuesto, "Input", parameters);
                        xBasic.AsignaParams("p_BaseImpuesto", itemImp.BaseImpuesto, "Input", parameters);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);
                        DBIngresos.ComandosDB.Ejecuta("SP", "ActualizaPartBancosIngresosImpuestos", parameters.ToArray(), false);
                    }
                }

            } catch (Exception e) {
                // A failure on any line stops the loop; the lines before it have already been
                // saved by the time the exception leaves.
                throw new Exception(e.Message);
            }
        }
    }
    #endregion

    /// <summary>
    /// Runs the steps in the order their ids need. The receivable comes first so its IdFacCxC can
    /// go into the header. The header then returns IdBancos and FolioInterno, which the rates, the
    /// concept, the movements and the details use. The movements come before the details so each
    /// line carries its IdMovFacCxC. Example: EsAnticipo true and EsCobro false runs the
    /// receivable, the header, the rates and the SAT concept only.
    /// </summary>
    public void GuardaDatos() {
        try {
            if (EsAnticipo)
                GuardaFacCxC();

            GuardaEncabezado();
            GuardaTiposCambio();

            if (EsAnticipo)
                GuardaConceptoSAT();

            if (EsCobro) {
                GuardaMovFacCxC();
                GuardaPartidas();
            }
        } catch (Exception e) {
            // Runs for a failure in any step, including the header and SAT concept steps, which
            // already call Error(true) in their own catch blocks.
            DBIngresos.ComandosDB.Error(true);
            throw new Exception(e.Message);
        }
    }
}
