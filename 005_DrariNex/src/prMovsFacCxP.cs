/*
 * Saves one movement for a payable invoice, identified by IdFacCxP, through the stored procedure
 * ActualizaMovsFacCXP. GuardaDatos takes two exchange rates from LstTiposCambio into locals. It
 * converts every amount with xBasic.MultiMoneda from Moneda toward MonedaDocumento and pesos. It
 * sends the raw, document and pesos figures side by side, with totals in words for all three. The
 * rates are sent as their own parameters and are not stored on the object. Only IdMovFacCxP
 * changes, and only for TipoMovimiento 1 when the procedure's output value is nonzero.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

public class prMovsFacCxP
{
    /// <summary>
    /// Connection wrapper used only by GuardaDatos. Its ComandosDB runs the procedure and is called
    /// with Error(true) when the try block fails. It must be assigned before saving.
    /// </summary>
    private Dbase.DefineBase _dbMovsFacCxP;
    private Int32 _tipoMovimiento;
    private Int32 _idMovFacCxP;
    private Int32 _idFacCxP;
    private string _estado= string.Empty;
    private DateTime _fecha;
    private string _folioDocumento= string.Empty;
    /// <summary>
    /// Passed to MultiMoneda as the document currency. The ...Doc parameters receive its first
    /// output, while the ...Moneda parameters keep the raw property values.
    /// </summary>
    private string _monedaDocumento= string.Empty;
    private string _concepto= string.Empty;
    private string _moneda= string.Empty;
    private Int32 _signo;
    private Decimal _importeMoneda;
    private Decimal _descuentoMoneda;
    private Decimal _subtotalMoneda;
    private Decimal _IEPSMoneda;
    private Decimal _IVAMoneda;
    private Decimal _retISRMoneda;
    private Decimal _retIVAMoneda;
    private Decimal _totalMoneda;
    private string _motivoCancelacion= string.Empty;
    private string _origen= string.Empty;
    /// <summary>
    /// GuardaDatos reads index 0, and index 1 when there are two or more entries; any further
    /// entries are ignored. An empty list throws before the try, so the catch does not run.
    /// </summary>
    private List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();

    #region Propiedades

    public Dbase.DefineBase DBMovsFacCxP
    {
        get { return _dbMovsFacCxP; }
        set { _dbMovsFacCxP =   value; }
    }
    public Int32 TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento =  value; }
    }
    public Int32 IdMovFacCxP
    {
        get { return _idMovFacCxP; }
        set { _idMovFacCxP =  value; }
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
    public string FolioDocumento
    {
        get { return _folioDocumento; }
        set { _folioDocumento =  value; }
    }
    public string Concepto
    {
        get { return _concepto; }
        set { _concepto =  value; }
    }
    public string Moneda
    {
        get { return _moneda; }
        set { _moneda =  value; }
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
    public string MonedaDocumento
    {
        get { return _monedaDocumento; }
        set { _monedaDocumento =  value; }
    }
    public List<csTipoCambio> LstTiposCambio
    {
        get { return _lstTiposCambio; }
        set { _lstTiposCambio =  value; }
    }

    #endregion

    #region Funciones

    /// <summary>
    /// Builds the parameter list in a fixed order and runs ActualizaMovsFacCXP once. Work before
    /// the try is not covered by the catch. This covers rate selection, the first total conversion
    /// and the words.
    /// </summary>
    public void GuardaDatos()
    {
        Decimal vTipoCambio = 0;
        Decimal vTipoCambioMN = 0;
        Decimal pTotalMonDoc;
        Decimal pTotalPesos;

        // One rate serves as both rates; with two or more, index 0 is vTipoCambio and index 1 is
        // vTipoCambioMN. For example [20.1] gives 20.1 and 20.1, while [20.1, 1] gives 20.1 and 1.
        if (LstTiposCambio.Count == 1)
        {
            vTipoCambio = LstTiposCambio[0].TipoCambio;
            vTipoCambioMN = LstTiposCambio[0].TipoCambio;
        }
        else
        {
            vTipoCambio = LstTiposCambio[0].TipoCambio;
            vTipoCambioMN = LstTiposCambio[1].TipoCambio;
        }

        // This converts the total here only to build the document and pesos words. The same
        // conversion runs again inside the try for the parameters, overwriting these outputs.
        xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);

        var pTotalLetras = xBasic.totalesALetra(TotalMoneda, Moneda);
        var pTotalMonDocLetras = xBasic.totalesALetra(pTotalMonDoc, MonedaDocumento);
        // The pesos words use MultiMoneda's pesos output, not TotalMoneda times the rate.
        var pTotalPesosLetras = xBasic.totalesALetra(pTotalPesos, "MXN");
        try
        {
            var lst = new List<SqlParameter>();
            
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lst);
            xBasic.AsignaParams("p_IdFacCxP", IdFacCxP, "Input", lst);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lst);
            xBasic.AsignaParams("p_FolioDocumento", FolioDocumento, "Input", lst);
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", lst);
            xBasic.AsignaParams("p_Concepto", Concepto, "Input", lst);
            xBasic.AsignaParams("p_MonedaDoc", MonedaDocumento, "Input", lst);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lst);
            // Both rates go to the procedure as separate parameters, matching the values used in
            // every conversion below.
            xBasic.AsignaParams("p_TipoCambio", vTipoCambio, "Input", lst);
            xBasic.AsignaParams("p_TipoCambioMXN", vTipoCambioMN, "Input", lst);
            xBasic.AsignaParams("p_Signo", Signo, "Input", lst);

            // Each amount is sent three times: the raw property value, then the two MultiMoneda
            // outputs. pTotalMonDoc and pTotalPesos are overwritten by every call, so each group
            // must stay right after its own call.
            xBasic.MultiMoneda(ImporteMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", lst);
            xBasic.AsignaParams("p_ImporteDoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_ImportePesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(DescuentoMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_DescuentoMoneda", DescuentoMoneda, "Input", lst);
            xBasic.AsignaParams("p_DescuentoDoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_DescuentoPesos", pTotalPesos, "Input", lst);


            xBasic.MultiMoneda(SubtotalMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_SubtotalMoneda", SubtotalMoneda, "Input", lst);
            xBasic.AsignaParams("p_SubtotalDoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_SubtotalPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(IEPSMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_IEPSMoneda", IEPSMoneda, "Input", lst);
            xBasic.AsignaParams("p_IEPSDoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_IEPSPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(IVAMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_IVAMoneda", IVAMoneda, "Input", lst);
            xBasic.AsignaParams("p_IVADoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_IVAPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(RetISRMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_RetencionISRMoneda", RetISRMoneda, "Input", lst);
            xBasic.AsignaParams("p_RetencionISRDoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_RetencionISRPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(RetIVAMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_RetencionIVAMoneda", RetIVAMoneda, "Input", lst);
            xBasic.AsignaParams("p_RetencionIVADoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_RetencionIVAPesos", pTotalPesos, "Input", lst);

            xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaDocumento, vTipoCambio, vTipoCambioMN, out pTotalMonDoc, out pTotalPesos);
            xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", lst);
            xBasic.AsignaParams("p_TotalDoc", pTotalMonDoc, "Input", lst);
            xBasic.AsignaParams("p_TotalPesos", pTotalPesos, "Input", lst);

            xBasic.AsignaParams("p_TotalMonedaLetras", pTotalLetras, "Input", lst);
            xBasic.AsignaParams("p_TotalDocLetras", pTotalMonDocLetras, "Input", lst);
            xBasic.AsignaParams("p_TotalPesosLetras", pTotalPesosLetras, "Input", lst);

            // Reads the field directly, which holds the same value as MotivoCancelacion. A null
            // assigned through the property makes ToUpper throw inside the try.
            xBasic.AsignaParams("p_MotivoCancelacion", _motivoCancelacion.ToUpper(), "Input", lst);
            xBasic.AsignaParams("p_Origen", Origen, "Input", lst);

            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lst);


            xBasic.AsignaParams("p_IdMovFacCXP", IdMovFacCxP, "Input", lst);

            // This output parameter must stay the last one added, because its result is read back
            // as lst[lst.Count - 1]; a parameter added after it would be read instead.
            xBasic.AsignaParams("p_LastIdMovFacCXP", IdMovFacCxP, "Output", lst);
            DBMovsFacCxP.ComandosDB.Ejecuta("SP", "ActualizaMovsFacCXP", lst.ToArray(), false);
            
            // IdMovFacCxP is replaced only for TipoMovimiento 1 and a nonzero returned value;
            // other movement types keep the caller's id.
            if (TipoMovimiento == 1 && Convert.ToInt32(lst[lst.Count -1].Value) != 0)
            {
                IdMovFacCxP = Convert.ToInt32(lst[lst.Count - 1].Value);
            }
        }
        catch (Exception ex)
        {
            // The new exception carries only the message, so the original type, inner exception
            // and stack trace do not reach the caller.
            DBMovsFacCxP.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
    #endregion
}
