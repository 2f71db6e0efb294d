/*
 * Stores one invoice's foreign-trade data with a single call to the "ActualizaComercioExterior"
 * stored procedure. GuardarComercioExterior writes only when TipoMovimiento is 1. It then has
 * GuardarDatos copy IdFactura, every ComExt field shown and the current user into 31 input
 * parameters. ComExt starts as a new csComercioExterior, so it holds an object unless a caller
 * replaces it. DBComExt must be set first, and errors are marked on its command object and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dbase;

public class prComercioExterior
{
    private DefineBase _dBComExt;
    private int _tipoMovimiento;
    private int _IdFactura;
    /// <summary>
    /// Created up front so callers can fill its fields directly without assigning a new object.
    /// </summary>
    private csComercioExterior _comExt = new csComercioExterior();

    public DefineBase DBComExt { get { return _dBComExt; } set { _dBComExt = value; } }
    public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
    public int IdFactura { get { return _IdFactura; } set { _IdFactura = value; } }
    public csComercioExterior ComExt { get { return _comExt; } set { _comExt = value; } }

    /// <summary>
    /// Each value is sent as-is, with no checks. An empty or null field goes to the procedure
    /// exactly as the caller left it.
    /// </summary>
    private void GuardarDatos()
    {
        try
        {
            List<SqlParameter> lstPrm = new List<SqlParameter>();
            xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstPrm);
            xBasic.AsignaParams("p_CertificadoOrigen", ComExt.CertificadoOrigen, "Input", lstPrm);
            xBasic.AsignaParams("p_NumeroCertificado", ComExt.NumeroCertificado, "Input", lstPrm);
            xBasic.AsignaParams("p_NumeroExportadorConfiable", ComExt.NumeroExportadorConfiable, "Input", lstPrm);
            xBasic.AsignaParams("p_Incoterm", ComExt.Incoterm, "Input", lstPrm);
            xBasic.AsignaParams("p_Observaciones", ComExt.Observaciones, "Input", lstPrm);
            xBasic.AsignaParams("p_TipoCambioUSD", ComExt.TipoCambioUSD, "Input", lstPrm);
            xBasic.AsignaParams("p_TotalUSD", ComExt.TotalUSD, "Input", lstPrm);
            // Some parameter names differ from the property names: Direccion is sent as
            // p_Domicilio.
            xBasic.AsignaParams("p_Domicilio", ComExt.Direccion, "Input", lstPrm);
            xBasic.AsignaParams("p_NumExt", ComExt.NumExt, "Input", lstPrm);
            xBasic.AsignaParams("p_NumInt", ComExt.NumInt, "Input", lstPrm);
            xBasic.AsignaParams("p_Pais", ComExt.Pais, "Input", lstPrm);
            xBasic.AsignaParams("p_Colonia", ComExt.Colonia, "Input", lstPrm);
            xBasic.AsignaParams("p_Localidad", ComExt.Localidad, "Input", lstPrm);
            xBasic.AsignaParams("p_Referencia", ComExt.Referencia, "Input", lstPrm);
            xBasic.AsignaParams("p_Municipio", ComExt.Municipio, "Input", lstPrm);
            xBasic.AsignaParams("p_Estado", ComExt.Estado, "Input", lstPrm);
            xBasic.AsignaParams("p_CodigoPostal", ComExt.CodigoPostal, "Input", lstPrm);
            // The receiver fields map to "Destinatario" parameters. For example, NombreReceptor
            // becomes p_NombreDestinatario and IdTributarioReceptor becomes p_IdTribDestinatario.
            xBasic.AsignaParams("p_NombreDestinatario", ComExt.NombreReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_IdTribDestinatario", ComExt.IdTributarioReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_CalleDestinatario", ComExt.CalleReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_NumExtDestinatario", ComExt.NumExtReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_NumIntDestinatario", ComExt.NumIntReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_PaisDestinatario", ComExt.PaisReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_ColoniaDestinatario", ComExt.ColoniaReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_LocalidadDestinatario", ComExt.LocalidadReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_ReferenciaDestinatario", ComExt.ReferenciaReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_MunicipioDestinatario", ComExt.MunicipioReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_EstadoDestinatario", ComExt.EstadoReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_CodigoPostalDestinatario", ComExt.CodigoPostalReceptor, "Input", lstPrm);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstPrm);

            // One call carries all 31 parameters for the invoice, whether or not individual fields
            // are filled.
            DBComExt.ComandosDB.Ejecuta("SP", "ActualizaComercioExterior", lstPrm.ToArray(), false);
        }
        catch (Exception ex)
        {
            // Only the message survives the rethrow. The outer method's catch marks the error and
            // rethrows it again.
            DBComExt.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    public void GuardarComercioExterior()
    {
        try
        {
            // Other TipoMovimiento values skip the save silently.
            if (TipoMovimiento == 1)
            {
                GuardarDatos();
            }
        }
        catch (Exception ex)
        {
            DBComExt.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

}
