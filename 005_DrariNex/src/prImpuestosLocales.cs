/*
 * Saves an invoice's local taxes, making one "ActualizaImpuestosLocales" stored-procedure call per
 * item in LstImpLocales. guardarImpuestosLocales writes only when TipoMovimiento is 1. Each item's
 * amount first goes through xBasic.MultiMoneda, using this object's Moneda and TipoCambio. The two
 * results are sent as the currency amount and the pesos amount.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Dbase;
using System.ComponentModel;

public class prImpuestosLocales
{
    private DefineBase _dBImpLocal;
    private int _tipoMovimiento;
    private int _IdFactura;
    private string _moneda = string.Empty;
    private decimal _tipoCambio;
   
    /// <summary>
    /// Items are saved in list order. An empty list makes no calls at all.
    /// </summary>
    private BindingList<csImpuestoLocal> _lstImpLocales = new BindingList<csImpuestoLocal>();

    public DefineBase           DBImpLocal          { get { return _dBImpLocal; }           set { _dBImpLocal = value; } }
    public int                  TipoMovimiento      { get { return _tipoMovimiento; }       set { _tipoMovimiento = value; } }
    public int                  IdFactura           { get { return _IdFactura; }            set { _IdFactura = value; } }
    public string               Moneda              { get { return _moneda; }               set { _moneda = value; } }
    public decimal              TipoCambio          { get { return _tipoCambio; }           set { _tipoCambio = value; } }
    public BindingList<csImpuestoLocal> LstImpLocales   { get { return _lstImpLocales; }        set { _lstImpLocales = value; } }
    

    private void guardarDatos()
    {
        try
        {
            if (LstImpLocales.Count > 0)
            {
                List<SqlParameter> lstPrm = new List<SqlParameter>();
                decimal importeMoneda;
                decimal importePesos;
                foreach (csImpuestoLocal item in LstImpLocales)
                {
                    // The parameter list is reused, so it is cleared to keep each call to its own
                    // seven parameters.
                    lstPrm.Clear();
                    importeMoneda = 0;
                    importePesos = 0;
                    xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstPrm);
                    xBasic.AsignaParams("p_Tipo", item.Tipo, "Input", lstPrm);
                    xBasic.AsignaParams("p_Concepto", item.Concepto, "Input", lstPrm);
                    xBasic.AsignaParams("p_Tasa",   item.Tasa, "Input", lstPrm);
                    // Every item uses the same Moneda and TipoCambio, each passed twice. Items in
                    // different currencies therefore cannot be mixed in one save. The two out
                    // values fill p_ImporteMoneda and p_ImportePesos.
                    xBasic.MultiMoneda(item.ImporteMoneda,    Moneda,    Moneda,    TipoCambio,    TipoCambio,    out importeMoneda,          out importePesos);
                    xBasic.AsignaParams("p_ImporteMoneda",   importeMoneda, "Input", lstPrm);
                    xBasic.AsignaParams("p_ImportePesos",    importePesos, "Input", lstPrm);

                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstPrm);

                    // One call per tax item. A failure partway through leaves earlier items
                    // already written.
                    DBImpLocal.ComandosDB.Ejecuta("SP", "ActualizaImpuestosLocales", lstPrm.ToArray(), false);
                }
            }
        }
        catch (Exception ex)
        {
            DBImpLocal.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    public void guardarImpuestosLocales()
    {
        try
        {
            // Any other value returns without saving.
            if (TipoMovimiento == 1)
            {
                guardarDatos();
            }
        }
        catch (Exception ex)
        {
            DBImpLocal.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

}
