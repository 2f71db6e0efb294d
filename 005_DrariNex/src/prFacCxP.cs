/*
 * Saves one payable-invoice header through the stored procedure ActualizaFacCXP. The caller fills
 * the properties, assigns DBFacCxP and puts at least one rate in LstTiposCambio, then calls
 * GuardaDatos. GuardaDatos takes two exchange rates from that list and passes every amount through
 * xBasic.MultiMoneda to get a currency figure and a pesos figure. It adds the totals in words and
 * runs the procedure once. For TipoMovimiento 1, the value the procedure returns in its last,
 * output parameter is copied into IdFacCxP when it is nonzero.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

public class prFacCxP
{
    /// <summary>
    /// Connection wrapper used only by GuardaDatos. Its ComandosDB runs the procedure and is called
    /// with Error(true) when the try block fails. It has no default, so it must be assigned before
    /// saving.
    /// </summary>
    private Dbase.DefineBase _dbFacCxP;
    private Int32 _tipoMovimiento;
    private Int32 _idFacCxP;
    private string _estado = string.Empty;
    private DateTime _fecha;
    private Int32 _idProveedor;
    private string _factura= string.Empty;
    private string _moneda= string.Empty;
    /// <summary>
    /// GuardaDatos overwrites _tipoCambio and _tipoCambioMXN from LstTiposCambio, so values set
    /// through TipoCambio or TipoCambioMXN before saving are replaced.
    /// </summary>
    private decimal _tipoCambio;
    private decimal _tipoCambioMXN;
    private Int32 _signo;
    private Decimal _importeMoneda;
    private Decimal _descuentoMoneda;
    private Decimal _subtotalMoneda;
    private Decimal _IEPSMoneda;
    private Decimal _IVAMoneda;
    private Decimal _retISRMoneda;
    private Decimal _retIVAMoneda;
    private Decimal _totalMoneda;
    private string _concepto= string.Empty;
    private string _motivoCancelacion= string.Empty;
    private string _origen= string.Empty;
    /// <summary>
    /// GuardaDatos reads index 0 of this list, and index 1 when there are two or more entries; any
    /// further entries are ignored. An empty list makes the index read throw.
    /// </summary>
    private List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();

    #region Propiedades

    public Dbase.DefineBase DBFacCxP
    {
        get { return _dbFacCxP; }
        set { _dbFacCxP =   value; }
    }
    public Int32 TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento =  value; }
    }
    public Int32 IdFacCxP
    {
        get { return _idFacCxP; }
        set { _idFacCxP =  value; }
    }
    public string Estado
    {
        get { return _estado; }
        set { _estado =  value; }
    }
    public DateTime Fecha
    {
        get { return _fecha; }
        set { _fecha =  value; }
    }
    public Int32 IdProveedor
    {
        get { return _idProveedor; }
        set { _idProveedor =  value; }
    }
    public string Factura
    {
        get { return _factura; }
        set { _factura = value; }
    }
    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }
    public Decimal TipoCambio
    {
        get { return _tipoCambio; }
        set { _tipoCambio =  value; }
    }
    public Decimal TipoCambioMXN
    {
        get { return _tipoCambioMXN; }
        set { _tipoCambioMXN =  value; }
    }
    public Int32 Signo
    {
        get { return _signo; }
        set { _signo = value; }
    }
    public Decimal ImporteMoneda
    {
        get { return _importeMoneda; }
        set { _importeMoneda = value; }
    }
    public Decimal DescuentoMoneda
    {
        get { return _descuentoMoneda; }
        set { _descuentoMoneda = value; }
    }
    public Decimal SubtotalMoneda
    {
        get { return _subtotalMoneda; }
        set { _subtotalMoneda = value; }
    }
    public Decimal IEPSMoneda
    {
        get { return _IEPSMoneda; }
        set { _IEPSMoneda = value; }
    }
    public Decimal IVAMoneda
    {
        get { return _IVAMoneda; }
        set { _IVAMoneda = value; }
    }
    public Decimal RetISRMoneda
    {
        get { return _retISRMoneda; }
        set { _retISRMoneda = value; }
    }
    public Decimal RetIVAMoneda
    {
        get { return _retIVAMoneda; }
        set { _retIVAMoneda = value; }
    }
    public Decimal TotalMoneda
    {
        get { return _totalMoneda; }
        set { _totalMoneda = value; }
    }
    public string Concepto
    {
        get { return _concepto; }
        set { _concepto =  value; }
    }
    public string MotivoCancelacion
    {
        get { return _motivoCancelacion; }
        set { _motivoCancelacion =  value; }
    }
    public string Origen
    {
        get { return _origen; }
        set { _origen =  value; }
    }
    public List<csTipoCambio> LstTiposCambio
    {
        get { return _lstTiposCambio; }
        set { _lstTiposCambio =  value; }
    }

    #endregion

    #region Funciones
    /// <summary>
    /// Builds the parameter list in a fixed order and runs ActualizaFacCXP once. Rate selection and
    /// the words conversion happen before the try, so a failure there propagates as is and
    /// Error(true) is not called.
    /// </summary>
    public void GuardaDatos()
    {
        // A single rate serves as both rates; with two or more, index 0 becomes _tipoCambio and
        // index 1 becomes _tipoCambioMXN. For example [18.5] gives 18.5 and 18.5, while [18.5, 1]
        // gives 18.5 and 1.
        if (LstTiposCambio.Count == 1)
        {
            _tipoCambio = LstTiposCambio[0].TipoCambio;
            _tipoCambioMXN = LstTiposCambio[0].TipoCambio;
        }
        else
        {
            _tipoCambio = LstTiposCambio[0].TipoCambio;
            _tipoCambioMXN = LstTiposCambio[1].TipoCambio;
        }
        var pTotalLetras = xBasic.totalesALetra(TotalMoneda, Moneda);
        // The pesos words come from a plain product rather than from MultiMoneda: TotalMoneda 100
        // with TipoCambio 18.5 is written out as 1850 in MXN.
        var pTotalPesosLetras = xBasic.totalesALetra(TotalMoneda * TipoCambio, "MXN");
        Decimal pTotalMonDoc;
        Decimal pTotalPesos;
        try
        {
            var lst = new List<SqlParameter>();
           
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lst);
            xBasic.AsignaParams("p_Estado", _estado, "Input", lst);
            // The date is sent as a yyyy-MM-dd string, so any time part is dropped.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", lst);
            xBasic.AsignaParams("p_IdProveedor", IdProveedor, "Input", lst);
            xBasic.AsignaParams("p_Factura", Factura, "Input", lst);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lst);
            xBasic.AsignaParams("p_TipoCambio", TipoCambio, "Input", lst);
            xBasic.AsignaParams("p_Signo", Signo, "Input", lst);


            // Moneda is passed as both currencies; the first output goes to the ...Moneda
            // parameter and the second to ...Pesos. pTotalMonDoc and pTotalPesos are overwritten
            // by every call, so each pair of AsignaParams must stay right after its own
            // MultiMoneda call.
            xBasic.MultiMoneda(ImporteMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_ImporteMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_ImportePesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(DescuentoMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_DescuentoMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_DescuentoPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(SubtotalMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_SubtotalMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_SubtotalPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(IEPSMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_IEPSMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_IEPSPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(IVAMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_IVAMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_IVAPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(RetISRMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_RetencionISRMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_RetencionISRPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(RetIVAMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_RetencionIVAMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_RetencionIVAPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(TotalMoneda, Moneda, Moneda, TipoCambio, TipoCambioMXN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_TotalMoneda", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_TotalPesos", pTotalPesos, "Input", lst);

            xBasic.AsignaParams("p_TotalMonedaLetras", pTotalLetras, "Input", lst);
            xBasic.AsignaParams("p_TotalPesosLetras", pTotalPesosLetras, "Input", lst);

            xBasic.AsignaParams("p_Concepto", Concepto, "Input", lst);
            // ToUpper throws if MotivoCancelacion was set to null; this happens inside the try, so
            // it ends in the catch.
            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion.ToUpper(), "Input", lst);
            xBasic.AsignaParams("p_Origen", Origen, "Input", lst);

            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lst);


            xBasic.AsignaParams("p_IdFacCXP", IdFacCxP, "Input", lst);

            // This output parameter must stay the last one added, because its result is read back
            // as lst[lst.Count - 1]; a parameter added after it would be read instead.
            xBasic.AsignaParams("p_LastIdFacCXP", IdFacCxP, "Output", lst);

            DBFacCxP.ComandosDB.Ejecuta("SP", "ActualizaFacCXP", lst.ToArray(), false);

            // IdFacCxP is replaced only for TipoMovimiento 1 and only when the returned value is
            // nonzero; other movement types keep the id the caller set.
            if (TipoMovimiento == 1 && Convert.ToInt32(lst[lst.Count - 1].Value) != 0)
            {
                IdFacCxP = Convert.ToInt32(lst[lst.Count -1].Value);
            }
        }
        catch (Exception ex)
        {
            // The new exception carries only the message, so the original type, inner exception
            // and stack trace do not reach the caller.
            DBFacCxP.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
    #endregion
}
