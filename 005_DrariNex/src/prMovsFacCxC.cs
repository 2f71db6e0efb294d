/*
 * Saves one movement against a receivable invoice by building a long list of SQL parameters and
 * running the stored procedure ActualizaMovsFacCXC through the DefineBase held in DBMovsFacCxC.
 * Callers fill the properties first, then call GuardaDatos or GuardaPago40. GuardaDatos passes
 * each amount through xBasic.MultiMoneda with the rates taken from LstTiposCambio, sending its two
 * outputs as the document and peso values. GuardaPago40 instead sends totals and a rate that were
 * already set, with discount and taxes fixed at zero. Both send the same parameter names in the
 * same order, and for TipoMovimiento 1 both copy the id returned in the final output parameter
 * into IdMovFacCxC.
 */
using Dbase;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

public class prMovsFacCxC
{
    /// <summary>
    /// Must be set before either save method runs, because both run the procedure and report errors
    /// through its ComandosDB.
    /// </summary>
    DefineBase _dbMovsFacCxC;

    private string _estado = string.Empty;
    private string _folioDocumento = string.Empty;
    private string _monedaDocumento = string.Empty;
    private string _concepto = string.Empty;
    private string _moneda = string.Empty;
    private string _motivoCancelacion = string.Empty;
    private string _origen = string.Empty;

    private int _tipoMovimiento;
    private int _idMovFacCxC;
    private int _idFacCxC;
    private DateTime _fecha;
    private int _signo;
    private decimal _importeMoneda;
    private decimal _descuentoMoneda;
    private decimal _subtotalMoneda;
    private decimal _IEPSMoneda;
    private decimal _IVAMoneda;
    private decimal _retISRMoneda;
    private decimal _retIVAMoneda;
    private decimal _totalMoneda;
    private decimal _totalDocumento;
    private decimal _totalMXN;
    private decimal _tipoCambioPago;
    /// <summary>
    /// GuardaDatos reads only the first two entries; GuardaPago40 ignores the list.
    /// </summary>
    private List<csTipoCambio> _lstTiposCambio = new List<csTipoCambio>();

    public DefineBase DBMovsFacCxC { get => _dbMovsFacCxC; set => _dbMovsFacCxC = value; }

    public int TipoMovimiento { get => _tipoMovimiento; set => _tipoMovimiento = value; }

    public int IdMovFacCxC { get => _idMovFacCxC; set => _idMovFacCxC = value; }

    public int IdFacCxC { get => _idFacCxC; set => _idFacCxC = value; }

    public string Estado { get => _estado; set => _estado = value; }

    public DateTime Fecha { get => _fecha; set => _fecha = value; }

    public string FolioDocumento { get => _folioDocumento; set => _folioDocumento = value; }

    public string Concepto { get => _concepto; set => _concepto = value; }

    public string Moneda { get => _moneda; set => _moneda = value; }

    public int Signo { get => _signo; set => _signo = value; }

    public decimal ImporteMoneda { get => _importeMoneda; set => _importeMoneda = value; }

    public decimal DescuentoMoneda { get => _descuentoMoneda; set => _descuentoMoneda = value; }

    public decimal SubtotalMoneda { get => _subtotalMoneda; set => _subtotalMoneda = value; }

    public decimal IEPSMoneda { get => _IEPSMoneda; set => _IEPSMoneda = value; }

    public decimal IVAMoneda { get => _IVAMoneda; set => _IVAMoneda = value; }

    public decimal RetISRMoneda { get => _retISRMoneda; set => _retISRMoneda = value; }

    public decimal RetIVAMoneda { get => _retIVAMoneda; set => _retIVAMoneda = value; }

    public decimal TotalMoneda { get => _totalMoneda; set => _totalMoneda = value; }

    public string MotivoCancelacion { get => _motivoCancelacion; set => _motivoCancelacion = value; }

    public string Origen { get => _origen; set => _origen = value; }
    public string MonedaDocumento { get => _monedaDocumento; set => _monedaDocumento = value; }
    /// <summary>
    /// Assigning null here makes GuardaDatos throw when it reads Count, before its try block.
    /// </summary>
    public List<csTipoCambio> LstTiposCambio { get => _lstTiposCambio; set => _lstTiposCambio = value; }
    public decimal TotalDocumento { get => _totalDocumento; set => _totalDocumento = value; }
    public decimal TipoCambioPago { get => _tipoCambioPago; set => _tipoCambioPago = value; }
    public decimal TotalMXN { get => _totalMXN; set => _totalMXN = value; }

    /// <summary>
    /// Saves a movement whose document and peso amounts are worked out here from the amounts in
    /// Moneda, using the rates in LstTiposCambio.
    /// </summary>
    public void GuardaDatos()
    {
        // With an empty rate list both rates stay 0 and are passed as 0 to MultiMoneda and to the
        // rate parameters.
        decimal xTCMoneda = 0;
        decimal xTCMXN = 0;
        decimal xvalor1 = 0;
        decimal xvalor2 = 0;

        // With two or more entries, the first gives the rate for Moneda and the second the MXN
        // rate; any further entries are ignored.
        if (LstTiposCambio.Count > 1)
        {
            xTCMoneda = LstTiposCambio[0].TipoCambio;
            xTCMXN = LstTiposCambio[1].TipoCambio;
        }
        // With exactly one entry, that single rate is used for both, e.g. a rate of 17.5 is sent
        // as both p_TipoCambio and p_TipoCambioMXN.
        if(LstTiposCambio.Count == 1)
        {
            xTCMoneda = LstTiposCambio[0].TipoCambio;
            xTCMXN = LstTiposCambio[0].TipoCambio;
        }

        // The total is converted here only to produce the amounts in words below; it is converted
        // again further down for the total parameters.
        xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
        // These three text amounts are built outside the try block, so an exception here does not
        // reach the catch and Error is not called.
        String xTotalMonedaLetra = xBasic.totalesALetra(TotalMoneda, Moneda);
        String xTotalDocLetra = xBasic.totalesALetra(xvalor1, MonedaDocumento);
        String xTotalPesosLetra = xBasic.totalesALetra(xvalor2, "MXN");

        try
        {
            List<SqlParameter> lstSqlParameters = new List<SqlParameter>();

            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IdFacCxC", IdFacCxC, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_FolioDocumento", FolioDocumento, "Input", lstSqlParameters);
            // The date goes as a yyyy-MM-dd string, so any time of day is dropped.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Concepto", Concepto, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_MonedaDoc", MonedaDocumento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TipoCambio", xTCMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TipoCambioMXN", xTCMXN, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Signo", Signo, "Input", lstSqlParameters);
            // xvalor1 and xvalor2 are reused for every amount, so each group of three parameters
            // must follow its own MultiMoneda call; moving a call would send another amount's
            // converted values.
            xBasic.MultiMoneda(ImporteMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", lstSqlParameters);            
            xBasic.AsignaParams("p_ImporteDoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_ImportePesos", xvalor2, "Input", lstSqlParameters);

            xBasic.MultiMoneda(DescuentoMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_DescuentoMoneda", DescuentoMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_DescuentoDoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_DescuentoPesos", xvalor2, "Input", lstSqlParameters);

            xBasic.MultiMoneda(SubtotalMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_SubtotalMoneda", SubtotalMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_SubtotalDoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_SubtotalPesos", xvalor2, "Input", lstSqlParameters);

            xBasic.MultiMoneda(IEPSMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_IEPSMoneda", IEPSMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IEPSDoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IEPSPesos", xvalor2, "Input", lstSqlParameters);

            xBasic.MultiMoneda(IVAMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_IVAMoneda", IVAMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IVADoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IVAPesos", xvalor2, "Input", lstSqlParameters);

            xBasic.MultiMoneda(RetISRMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_RetencionISRMoneda", RetISRMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionISRDoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionISRPesos", xvalor2, "Input", lstSqlParameters);

            xBasic.MultiMoneda(RetIVAMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_RetencionIVAMoneda", RetIVAMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionIVADoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionIVAPesos", xvalor2, "Input", lstSqlParameters);

            // Same conversion as before the try block, repeated because the intermediate calls
            // overwrote xvalor1 and xvalor2.
            xBasic.MultiMoneda(TotalMoneda, Moneda, MonedaDocumento, xTCMoneda, xTCMXN, out xvalor1, out xvalor2);
            xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalDoc", xvalor1, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalPesos", xvalor2, "Input", lstSqlParameters);

            xBasic.AsignaParams("p_TotalMonedaLetras", xTotalMonedaLetra, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalDocLetras", xTotalDocLetra, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalPesosLetras", xTotalPesosLetra, "Input", lstSqlParameters);
            
            // Reads the field directly; if MotivoCancelacion was set to null, ToUpper throws and
            // the catch below runs.
            xBasic.AsignaParams("p_MotivoCancelacion", _motivoCancelacion.ToUpper(), "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Origen", Origen, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstSqlParameters);

            // The current id goes in as input, and the output parameter is seeded with the same
            // value.
            xBasic.AsignaParams("p_IdMovFacCXC", IdMovFacCxC, "Input", lstSqlParameters);
            // The output parameter must stay the last one added, because the result is read back
            // from index Count - 1.
            xBasic.AsignaParams("p_LastIdMovFacCXC", IdMovFacCxC, "Output", lstSqlParameters);

            // ToArray copies only references to the SqlParameter objects, so the output value the
            // procedure sets is visible through lstSqlParameters afterwards.
            DBMovsFacCxC.ComandosDB.Ejecuta("SP", "ActualizaMovsFacCXC", lstSqlParameters.ToArray(), false);

            // Only movement type 1 takes the returned id, and only when it converts to a non-zero
            // value; a null value converts to 0 and the id is left as it was.
            if (TipoMovimiento == 1 && Convert.ToInt32(lstSqlParameters[lstSqlParameters.Count - 1].Value) != 0)
            {
                IdMovFacCxC = Convert.ToInt32(lstSqlParameters[lstSqlParameters.Count - 1].Value);
            }
        }
        catch (Exception ex)
        {
            // Error(true) is called on the command object before rethrowing; callers then get a
            // plain Exception that carries only the original message, without its type or stack
            // trace.
            DBMovsFacCxC.ComandosDB.Error(true);            
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Saves a payment movement without converting anything: TotalDocumento, TotalMXN and
    /// TipoCambioPago must already be set by the caller, and LstTiposCambio is not read.
    /// </summary>
    public void GuardaPago40()
    {        
        // Built outside the try block, like in GuardaDatos, so a failure here skips the Error
        // call.
        String xTotalMonedaLetra = xBasic.totalesALetra(TotalMoneda, Moneda);
        String xTotalDocLetra = xBasic.totalesALetra(TotalDocumento, MonedaDocumento);
        String xTotalPesosLetra = xBasic.totalesALetra(TotalMXN, "MXN");

        try
        {
            List<SqlParameter> lstSqlParameters = new List<SqlParameter>();

            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IdFacCxC", IdFacCxC, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_FolioDocumento", FolioDocumento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Concepto", Concepto, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_MonedaDoc", MonedaDocumento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Moneda", Moneda, "Input", lstSqlParameters);
            // The one payment rate is sent for both the Moneda rate and the MXN rate.
            xBasic.AsignaParams("p_TipoCambio", TipoCambioPago, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TipoCambioMXN", TipoCambioPago, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Signo", Signo, "Input", lstSqlParameters);
            
            xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", lstSqlParameters);
            // The document and peso importe take the stored totals rather than a converted
            // ImporteMoneda, so importe, subtotal and total all send the same values in those two
            // currencies.
            xBasic.AsignaParams("p_ImporteDoc", TotalDocumento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_ImportePesos", TotalMXN, "Input", lstSqlParameters);
            
            // Discount, IEPS, IVA and both retentions are sent as 0 in all three currencies
            // regardless of the properties, and the subtotal equals the importe.
            xBasic.AsignaParams("p_DescuentoMoneda", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_DescuentoDoc", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_DescuentoPesos", 0, "Input", lstSqlParameters);            
            
            xBasic.AsignaParams("p_SubtotalMoneda", ImporteMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_SubtotalDoc", TotalDocumento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_SubtotalPesos", TotalMXN, "Input", lstSqlParameters);
            
            xBasic.AsignaParams("p_IEPSMoneda", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IEPSDoc", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IEPSPesos", 0, "Input", lstSqlParameters);
            
            xBasic.AsignaParams("p_IVAMoneda", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IVADoc", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IVAPesos", 0, "Input", lstSqlParameters);
            
            xBasic.AsignaParams("p_RetencionISRMoneda", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionISRDoc", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionISRPesos", 0, "Input", lstSqlParameters);
            
            xBasic.AsignaParams("p_RetencionIVAMoneda", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionIVADoc", 0, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_RetencionIVAPesos", 0, "Input", lstSqlParameters);
            
            // TotalMoneda is sent as set; nothing checks that it matches ImporteMoneda or the
            // other totals.
            xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalDoc", TotalDocumento, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalPesos", TotalMXN, "Input", lstSqlParameters);

            xBasic.AsignaParams("p_TotalMonedaLetras", xTotalMonedaLetra, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalDocLetras", xTotalDocLetra, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_TotalPesosLetras", xTotalPesosLetra, "Input", lstSqlParameters);
            
            xBasic.AsignaParams("p_MotivoCancelacion", _motivoCancelacion.ToUpper(), "Input", lstSqlParameters);
            xBasic.AsignaParams("p_Origen", Origen, "Input", lstSqlParameters);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstSqlParameters);

            xBasic.AsignaParams("p_IdMovFacCXC", IdMovFacCxC, "Input", lstSqlParameters);
            // Kept last for the same reason as in GuardaDatos: the returned id is read from the
            // final entry.
            xBasic.AsignaParams("p_LastIdMovFacCXC", IdMovFacCxC, "Output", lstSqlParameters);

            DBMovsFacCxC.ComandosDB.Ejecuta("SP", "ActualizaMovsFacCXC", lstSqlParameters.ToArray(), false);

            // Same rule as GuardaDatos: only type 1 with a non-zero returned id updates
            // IdMovFacCxC.
            if (TipoMovimiento == 1 && Convert.ToInt32(lstSqlParameters[lstSqlParameters.Count - 1].Value) != 0)
            {
                IdMovFacCxC = Convert.ToInt32(lstSqlParameters[lstSqlParameters.Count - 1].Value);
            }
        }
        catch (Exception ex)
        {
            // Same error handling as GuardaDatos: Error(true), then a new Exception with the
            // message only.
            DBMovsFacCxC.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }
}
