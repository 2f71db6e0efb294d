/*
 * Saves a transport document ("carta porte") and its child rows through stored procedures, and
 * reads one back into a fresh csCartaPorte. Callers fill the DbCartaPorte, TipoMovimiento,
 * IdFactura, IdTraslado and CartaPorte properties, then call GuardaCartaPorte, which runs the
 * header, location, trailer, operator and goods steps in that order. The header step can write a
 * new IdCartaPorte back into CartaPorte, and every later step sends that id, so the header must
 * run first. GetCartaPorteXIdDocumento does not use this shared state: it queries by invoice or
 * transfer id through the csql query classes and builds the whole object graph itself.
 */
using Dbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

/// <summary>
/// The class does not check its properties before use. Each save method reads DbCartaPorte and
/// CartaPorte directly, so both must be assigned before any Guarda method runs.
/// </summary>
public class prCartaPorte
    {
    /// <summary>
    /// Database handle whose ComandosDB runs every stored procedure in the save methods and
    /// receives Error(true) when a save step throws. GetCartaPorteXIdDocumento does not use it.
    /// </summary>
    private Dbase.DefineBase _dbCartaPorte;
    /// <summary>
    /// Sent as p_TipoMov. It is also the only condition besides a nonzero output that decides
    /// whether the header save overwrites CartaPorte.IdCartaPorte: only the value 1 allows that.
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// Sent to the header procedure as p_IdFactura together with IdTraslado. Both are always sent,
    /// whichever one the document belongs to.
    /// </summary>
    private int _idFactura;
    private int _idTraslado;
    /// <summary>
    /// The in-memory document being saved. The save methods read all values from it and write
    /// generated ids back into it and into its goods items.
    /// </summary>
    private csCartaPorte _cartaPorte;

    public Dbase.DefineBase DbCartaPorte
        {
        get
            {
            return _dbCartaPorte;
            }
        set
            {
            _dbCartaPorte = value;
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

    public int IdTraslado
        {
        get
            {
            return _idTraslado;
            }
        set
            {
            _idTraslado = value;
            }
        }

    public csCartaPorte CartaPorte
        {
        get
            {
            return _cartaPorte;
            }
        set
            {
            _cartaPorte = value;
            }
        }

    /// <summary>
    /// Sends the header fields in one ActualizaCartaPorte call and, for TipoMovimiento 1, takes the
    /// id the procedure returns as the document's IdCartaPorte, which the other save steps then
    /// send with every child row.
    /// </summary>
    public void GuardaEncabezado()
        {
        try
            {
            List<SqlParameter> myParams = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", myParams);
            xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", myParams);
            xBasic.AsignaParams("p_IdTraslado", IdTraslado, "Input", myParams);
            xBasic.AsignaParams("p_TotalDistancia", CartaPorte.TotalDistancia, "Input", myParams);
            xBasic.AsignaParams("p_TotalPeso", CartaPorte.TotalPeso, "Input", myParams);
            // The weight unit is a constant here and is never taken from CartaPorte.
            xBasic.AsignaParams("p_UnidadPeso", "KGM", "Input", myParams);
            xBasic.AsignaParams("p_TotalMercancias", CartaPorte.TotalMercancias, "Input", myParams);
            xBasic.AsignaParams("p_PermisoSCT", CartaPorte.PermisoSCT, "Input", myParams);
            xBasic.AsignaParams("p_NumPermisoSCT", CartaPorte.NumPermisoSCT, "Input", myParams);
            xBasic.AsignaParams("p_ConfigAutotransporte", CartaPorte.ConfigAutotransporte, "Input", myParams);
            xBasic.AsignaParams("p_PlacasAutotransporte", CartaPorte.PlacasAutotransporte, "Input", myParams);
            xBasic.AsignaParams("p_AnioAutotransporte", CartaPorte.AnioAutotransporte, "Input", myParams);
            xBasic.AsignaParams("p_AseguradoraRespCivil", CartaPorte.AseguradoraRespCivil, "Input", myParams);
            xBasic.AsignaParams("p_PolizaRespCivil", CartaPorte.PolizaRespCivil, "Input", myParams);
            xBasic.AsignaParams("p_AseguradoraMedioAmb", CartaPorte.AseguradoraMedioAmb, "Input", myParams);
            xBasic.AsignaParams("p_PolizaMedioAmb", CartaPorte.PolizaMedioAmb, "Input", myParams);
            xBasic.AsignaParams("p_AseguradoraCarga", CartaPorte.AseguradoraCarga, "Input", myParams);
            xBasic.AsignaParams("p_PolizaCarga", CartaPorte.PolizaCarga, "Input", myParams);
            xBasic.AsignaParams("p_PrimaSeguroCarga", CartaPorte.PrimaSeguroCarga, "Input", myParams);
            xBasic.AsignaParams("p_Version", CartaPorte.Version, "Input", myParams);
            xBasic.AsignaParams("p_IdCCP", CartaPorte.IDCCP, "Input", myParams);
            xBasic.AsignaParams("p_LogisticaInversa", CartaPorte.LogisticaInversa, "Input", myParams);
            xBasic.AsignaParams("p_PesoBrutoVehicular", CartaPorte.PesoBrutoVehicular, "Input", myParams);
            // IdCartaPorte goes in twice: as the p_IdCartaPorte input and as the starting value of
            // the p_LastIdCartaPorte output added next.
            xBasic.AsignaParams("p_IdCartaPorte", CartaPorte.IdCartaPorte, "Input", myParams);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", myParams);
            // This must stay the last parameter added. After the call, the code reads the output
            // from the final element of myParams, so any parameter appended after it would be read
            // as the id instead.
            xBasic.AsignaParams("p_LastIdCartaPorte", CartaPorte.IdCartaPorte, "Output", myParams);

            // myParams.ToArray() passes a copy of the list as an array. The output value is read
            // back from the same SqlParameter objects that the list still holds.
            DbCartaPorte.ComandosDB.Ejecuta("SP", "ActualizaCartaPorte", myParams.ToArray(), false);

            // Example: with TipoMovimiento 1 and an output of 57, IdCartaPorte becomes 57. An
            // output of 0, or any other TipoMovimiento, leaves the existing IdCartaPorte
            // unchanged.
            if (TipoMovimiento == 1 && Convert.ToInt32(myParams[myParams.Count - 1].Value) != 0)
                CartaPorte.IdCartaPorte = Convert.ToInt32(myParams[myParams.Count - 1].Value);
            }
        catch (Exception ex)
            {
            // Error(true) is called before rethrowing. The rethrow creates a plain Exception
            // holding only the message, so the original exception type and stack trace are not
            // passed to the caller.
            DbCartaPorte.ComandosDB.Error(true);
            throw new Exception(ex.Message);
            }
        }

    /// <summary>
    /// Makes one ActualizaCartaPorteUbicaciones call per entry in LstUbicaciones, each keyed by the
    /// current CartaPorte.IdCartaPorte. An empty list sends nothing. A failure stops the loop, so
    /// entries earlier in the list have already been sent.
    /// </summary>
    public void GuardaUbicaciones()
        {
        try
            {
            List<SqlParameter> myParams = new List<SqlParameter>();

            foreach (csCartaPorteUbicaciones cpUbicacion in CartaPorte.LstUbicaciones)
                {
                // The same list is reused for every location. Without Clear, each call would also
                // carry the previous location's parameters, with the same names repeated.
                myParams.Clear();
                xBasic.AsignaParams("p_IdCartaPorte", CartaPorte.IdCartaPorte, "Input", myParams);
                xBasic.AsignaParams("p_FechaSalida", cpUbicacion.FechaSalida, "Input", myParams);
                xBasic.AsignaParams("p_FechaLlegada", cpUbicacion.FechaLlegada, "Input", myParams);
                xBasic.AsignaParams("p_Distancia", cpUbicacion.Distancia, "Input", myParams);
                xBasic.AsignaParams("p_Folio_Origen", cpUbicacion.Folio_Origen, "Input", myParams);
                xBasic.AsignaParams("p_RFC_Origen", cpUbicacion.RFC_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Nombre_Origen", cpUbicacion.Nombre_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Calle_Origen", cpUbicacion.Calle_Origen, "Input", myParams);
                xBasic.AsignaParams("p_NumExt_Origen", cpUbicacion.NumExt_Origen, "Input", myParams);
                xBasic.AsignaParams("p_NumInt_Origen", cpUbicacion.NumInt_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Colonia_Origen", cpUbicacion.Colonia_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Localidad_Origen", cpUbicacion.Localidad_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Municipio_Origen", cpUbicacion.Municipio_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Estado_Origen", cpUbicacion.Estado_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Pais_Origen", cpUbicacion.Pais_Origen, "Input", myParams);
                xBasic.AsignaParams("p_CodigoPostal_Origen", cpUbicacion.CodigoPostal_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Referencia_Origen", cpUbicacion.Referencia_Origen, "Input", myParams);
                xBasic.AsignaParams("p_Folio_Destino", cpUbicacion.Folio_Destino, "Input", myParams);
                xBasic.AsignaParams("p_RFC_Destino", cpUbicacion.RFC_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Nombre_Destino", cpUbicacion.Nombre_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Calle_Destino", cpUbicacion.Calle_Destino, "Input", myParams);
                xBasic.AsignaParams("p_NumExt_Destino", cpUbicacion.NumExt_Destino, "Input", myParams);
                xBasic.AsignaParams("p_NumInt_Destino", cpUbicacion.NumInt_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Colonia_Destino", cpUbicacion.Colonia_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Localidad_Destino", cpUbicacion.Localidad_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Municipio_Destino", cpUbicacion.Municipio_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Estado_Destino", cpUbicacion.Estado_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Pais_Destino", cpUbicacion.Pais_Destino, "Input", myParams);
                xBasic.AsignaParams("p_CodigoPostal_Destino", cpUbicacion.CodigoPostal_Destino, "Input", myParams);
                xBasic.AsignaParams("p_Referencia_Destino", cpUbicacion.Referencia_Destino, "Input", myParams);
                // Every save procedure in this class receives the same csGlobal.usuarioProg value
                // as p_IdUsuario.
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", myParams);

                // Each call gets its own array snapshot of the list, which is cleared and refilled
                // on the next pass.
                DbCartaPorte.ComandosDB.Ejecuta("SP", "ActualizaCartaPorteUbicaciones", myParams.ToArray(), false);
                }
            }
        catch (Exception ex)
            {
            DbCartaPorte.ComandosDB.Error(true);
            throw new Exception(ex.Message);
            }
        }

    /// <summary>
    /// Sends one ActualizaCartaPorteRemolques call per trailer. The count check means an empty list
    /// skips the try block entirely, so Error(true) can never be reached in that case.
    /// </summary>
    public void GuardaRemolques()
        {
        if (CartaPorte.LstRemolques.Count > 0)
            {
            try
                {
                List<SqlParameter> myParams = new List<SqlParameter>();

                foreach (csCartaPorteRemolques cpRemolque in CartaPorte.LstRemolques)
                    {
                    myParams.Clear();
                    xBasic.AsignaParams("p_IdCartaPorte", CartaPorte.IdCartaPorte, "Input", myParams);
                    xBasic.AsignaParams("p_TipoRemolque", cpRemolque.TipoRemolque, "Input", myParams);
                    // The parameter is named p_PlacaRemolque but is filled from PlacasRemolque. On
                    // the read side, the PlacaRemolque column is mapped back to that same
                    // property.
                    xBasic.AsignaParams("p_PlacaRemolque", cpRemolque.PlacasRemolque, "Input", myParams);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", myParams);

                    DbCartaPorte.ComandosDB.Ejecuta("SP", "ActualizaCartaPorteRemolques", myParams.ToArray(), false);
                    }
                }
            catch (Exception ex)
                {
                DbCartaPorte.ComandosDB.Error(true);
                throw new Exception(ex.Message);
                }
            }
        }

    /// <summary>
    /// Sends one ActualizaCartaPorteOperadores call per operator, keyed by CartaPorte.IdCartaPorte.
    /// An empty list sends nothing.
    /// </summary>
    public void GuardaOperadores()
        {
        try
            {
            List<SqlParameter> myParams = new List<SqlParameter>();

            foreach (csCartaPorteOperadores cpOperador in CartaPorte.LstOperadores)
                {
                myParams.Clear();
                xBasic.AsignaParams("p_IdCartaPorte", CartaPorte.IdCartaPorte, "Input", myParams);
                xBasic.AsignaParams("p_RFCOperador", cpOperador.RFC_Operador, "Input", myParams);
                xBasic.AsignaParams("p_NombreOperador", cpOperador.Nombre_Operador, "Input", myParams);
                // On the read side, the Licencia, RFCOperador and NombreOperador columns map back
                // to the three operator properties sent here.
                xBasic.AsignaParams("p_Licencia", cpOperador.Licencia_Operador, "Input", myParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", myParams);

                DbCartaPorte.ComandosDB.Ejecuta("SP", "ActualizaCartaPorteOperadores", myParams.ToArray(), false);
                }
            }
        catch (Exception ex)
            {
            DbCartaPorte.ComandosDB.Error(true);
            throw new Exception(ex.Message);
            }
        }

    /// <summary>
    /// For each goods item, saves the item through ActualizaCartaPorteMercancias and then its
    /// quantity-per-route rows through ActualizaCartaPorteCantidadTransporta. The item id returned
    /// by the first call is used by the second, so that order inside the loop must be kept.
    /// </summary>
    public void GuardaMercancias()
        {
        try
            {
            List<SqlParameter> myParams = new List<SqlParameter>();

            foreach (csArticuloCP cpMercancia in CartaPorte.LstMercancias)
                {
                myParams.Clear();
                xBasic.AsignaParams("p_IdCartaPorte", CartaPorte.IdCartaPorte, "Input", myParams);
                xBasic.AsignaParams("p_IdArticulo", cpMercancia.IdArticulo, "Input", myParams);
                xBasic.AsignaParams("p_CodigoSAT", cpMercancia.CodigoSAT, "Input", myParams);
                xBasic.AsignaParams("p_Descripcion", cpMercancia.Descripcion, "Input", myParams);
                xBasic.AsignaParams("p_UnidadMedida", cpMercancia.UnidadMedida, "Input", myParams);
                xBasic.AsignaParams("p_UnidadSAT", cpMercancia.UnidadSAT, "Input", myParams);
                xBasic.AsignaParams("p_Cantidad", cpMercancia.Cantidad, "Input", myParams);
                xBasic.AsignaParams("p_Valor", cpMercancia.ValorMercancia, "Input", myParams);
                xBasic.AsignaParams("p_PesoKG", cpMercancia.PesoKG, "Input", myParams);
                xBasic.AsignaParams("p_MaterialPeligroso", cpMercancia.MaterialPeligroso, "Input", myParams);
                xBasic.AsignaParams("p_ClaveMaterialPeligroso", cpMercancia.ClaveMaterialPeligroso, "Input", myParams);
                xBasic.AsignaParams("p_Embalaje", cpMercancia.Embalaje, "Input", myParams);
                xBasic.AsignaParams("p_DescripcionEmbalaje", cpMercancia.DescripcionEmbalaje, "Input", myParams);
                xBasic.AsignaParams("p_UsaCofepris", cpMercancia.UsaCofepris, "Input", myParams);
                xBasic.AsignaParams("p_SectorCofepris", cpMercancia.SectorCOFEPRIS, "Input", myParams);
                xBasic.AsignaParams("p_NombreIngredienteActivo", cpMercancia.NombreIngredienteActivo, "Input", myParams);
                xBasic.AsignaParams("p_NomQuimico", cpMercancia.NombreQuimico, "Input", myParams);
                xBasic.AsignaParams("p_DenominacionGenericaProd", cpMercancia.DenominacionGenericaProducto, "Input", myParams);
                xBasic.AsignaParams("p_DenominacionDistintivaProd", cpMercancia.DenominacionDistintivaProducto, "Input", myParams);
                xBasic.AsignaParams("p_Fabricante", cpMercancia.Fabricante, "Input", myParams);

                // A present expiry date is sent as an eight-digit yyyyMMdd string, zero padded, so
                // month 1, day 9 ends in "0109". A null date is sent as a null parameter value
                // instead.
                if (cpMercancia.FechaCaducidad != null)
                    xBasic.AsignaParams("p_FechaCaducidad", Convert.ToDateTime(cpMercancia.FechaCaducidad).ToString("yyyyMMdd"), "Input", myParams);
                else
                    xBasic.AsignaParams("p_FechaCaducidad", null, "Input", myParams);

                xBasic.AsignaParams("p_LoteMedicamento", cpMercancia.LoteMedicamento, "Input", myParams);
                xBasic.AsignaParams("p_FormaFarmaceutica", cpMercancia.FormaFarmaceutica, "Input", myParams);
                xBasic.AsignaParams("p_CondicionesEspTransp", cpMercancia.CondicionesEspecialesTransp, "Input", myParams);
                xBasic.AsignaParams("p_RegistroSanitarioFolioAutorizacion", cpMercancia.RegistroSanitarioFolioAutorizacion, "Input", myParams);
                xBasic.AsignaParams("p_PermisoImportacion", cpMercancia.PermisoImportacion, "Input", myParams);
                xBasic.AsignaParams("p_FolioImpoVUCEM", cpMercancia.FolioImportacionVUCEM, "Input", myParams);
                xBasic.AsignaParams("p_NumCAS", cpMercancia.NumCAS, "Input", myParams);
                xBasic.AsignaParams("p_RazonSocialEmpImp", cpMercancia.RazonSocialEmpImp, "Input", myParams);
                xBasic.AsignaParams("p_NumRegSanPlagCOFEPRIS", cpMercancia.NumRegSanPlagCOFEPRIS, "Input", myParams);
                xBasic.AsignaParams("p_DatosFabricante", cpMercancia.DatosFabricante, "Input", myParams);
                xBasic.AsignaParams("p_DatosFormulador", cpMercancia.DatosFormulador, "Input", myParams);
                xBasic.AsignaParams("p_DatosMaquilador", cpMercancia.DatosMaquilador, "Input", myParams);
                xBasic.AsignaParams("p_UsoAutorizado", cpMercancia.UsoAutorizado, "Input", myParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", myParams);
                // Like the header, this output must be the last parameter added, because the code
                // reads the value back from the final element of myParams after the call.
                xBasic.AsignaParams("p_LastIdCartaPorteMercancia", cpMercancia.IdCartaPorteMercancia, "Output", myParams);

                DbCartaPorte.ComandosDB.Ejecuta("SP", "ActualizaCartaPorteMercancias", myParams.ToArray(), false);

                // Unlike the header step, this overwrite does not depend on TipoMovimiento. Any
                // nonzero output replaces the item's IdCartaPorteMercancia, and 0 keeps the id the
                // item already had.
                if (Convert.ToInt32(myParams[myParams.Count - 1].Value) != 0)
                    cpMercancia.IdCartaPorteMercancia = Convert.ToInt32(myParams[myParams.Count - 1].Value);

                // The quantity rows are sent only after the id update above, so a newly created
                // item's rows carry its new IdCartaPorteMercancia rather than the earlier value.
                if (cpMercancia.LstCantidadTransporta.Count > 0)
                    {
                    foreach (csCantidadTransporta cpTransporta in cpMercancia.LstCantidadTransporta)
                        {
                        // Clear also discards the item's own parameters, including the output. The
                        // item's id has already been copied out by this point.
                        myParams.Clear();
                        // Each quantity row carries both the item id and the document id.
                        xBasic.AsignaParams("p_IdCartaPorteMercancia", cpMercancia.IdCartaPorteMercancia, "Input", myParams);
                        xBasic.AsignaParams("p_IdCartaPorte", CartaPorte.IdCartaPorte, "Input", myParams);
                        xBasic.AsignaParams("p_Cantidad", cpTransporta.Cantidad, "Input", myParams);
                        xBasic.AsignaParams("p_FolioOrigen", cpTransporta.FolioOrigen, "Input", myParams);
                        xBasic.AsignaParams("p_FolioDestino", cpTransporta.FolioDestino, "Input", myParams);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", myParams);

                        DbCartaPorte.ComandosDB.Ejecuta("SP", "ActualizaCartaPorteCantidadTransporta", myParams.ToArray(), false);
                        }
                    }
                }
            }
        catch (Exception ex)
            {
            DbCartaPorte.ComandosDB.Error(true);
            throw new Exception(ex.Message);
            }
        }

    /// <summary>
    /// Builds a new csCartaPorte from stored data instead of from the CartaPorte property, and does
    /// not assign the result to that property. A tipo of exactly "FAC" looks up by invoice id. Any
    /// other value, including null, looks up by transfer id.
    /// </summary>
    public csCartaPorte GetCartaPorteXIdDocumento(string tipo, int idDocumento)
        {
        csCartaPorte myCP = new csCartaPorte();

        try
            {
            csqlCartaPorte myQry = new csqlCartaPorte();
            DataTable dtResultado;
            if (tipo == "FAC")
                dtResultado = myQry.LeeCartaPorteXIdFactura(idDocumento);
            else
                dtResultado = myQry.LeeCartaPorteXIdTraslado(idDocumento);

            // The header table is disposed once its first row has been copied into myCP.
            using (dtResultado)
                {
                // Only the first row is used. If the query returns no rows, this indexer throws
                // and the caller receives an Exception with that message.
                DataRow drCartaPorte = dtResultado.Rows[0];
                myCP.IdCartaPorte = Convert.ToInt32(xBasic.AsignaCampo(drCartaPorte, "IdCartaPorte", null));
                myCP.TotalDistancia = Convert.ToDecimal(xBasic.AsignaCampo(drCartaPorte, "TotalDistancia", null));
                myCP.TotalMercancias = Convert.ToInt32(xBasic.AsignaCampo(drCartaPorte, "TotalMercancias", null));
                myCP.TotalPeso = Convert.ToDecimal(xBasic.AsignaCampo(drCartaPorte, "TotalPeso", null));
                myCP.PermisoSCT = xBasic.AsignaCampo(drCartaPorte, "PermisoSCT", null);
                myCP.NumPermisoSCT = xBasic.AsignaCampo(drCartaPorte, "NumPermisoSCT", null);
                myCP.ConfigAutotransporte = xBasic.AsignaCampo(drCartaPorte, "ConfigAutotransporte", null);
                myCP.PlacasAutotransporte = xBasic.AsignaCampo(drCartaPorte, "PlacasAutotransporte", null);
                myCP.AnioAutotransporte = Convert.ToInt32(xBasic.AsignaCampo(drCartaPorte, "AnioAutotransporte", null));
                myCP.AseguradoraRespCivil = xBasic.AsignaCampo(drCartaPorte, "AseguradoraRespCivil", null);
                myCP.PolizaRespCivil = xBasic.AsignaCampo(drCartaPorte, "PolizaRespCivil", null);
                myCP.AseguradoraMedioAmb = xBasic.AsignaCampo(drCartaPorte, "AseguradoraMedioAmb", null);
                myCP.PolizaMedioAmb = xBasic.AsignaCampo(drCartaPorte, "PolizaMedioAmb", null);
                myCP.AseguradoraCarga = xBasic.AsignaCampo(drCartaPorte, "AseguradoraCarga", null);
                myCP.PolizaCarga = xBasic.AsignaCampo(drCartaPorte, "PolizaCarga", null);
                myCP.PrimaSeguroCarga = Convert.ToDecimal(xBasic.AsignaCampo(drCartaPorte, "PrimaSeguroCarga", null));
                myCP.Version = xBasic.AsignaCampo(drCartaPorte, "Version", null);
                myCP.IDCCP = xBasic.AsignaCampo(drCartaPorte, "IdCCP", null);
                // Boolean and numeric columns go through Convert calls, so their stored values
                // must be convertible to those types.
                myCP.LogisticaInversa = Convert.ToBoolean(xBasic.AsignaCampo(drCartaPorte, "LogisticaInversa", null));
                myCP.PesoBrutoVehicular = Convert.ToDecimal(xBasic.AsignaCampo(drCartaPorte, "PesoBrutoVehicular", null));
                }

            // Every child query is keyed by myCP.IdCartaPorte, so the header has to be read first.
            // The code relies on csCartaPorte providing its lists already created, since it calls
            // Add on them directly.
            csqlCartaPorteUbicaciones myUbicaciones = new csqlCartaPorteUbicaciones();
            using (DataTable dtUbicaciones = myUbicaciones.LeeCartaPorteUbicacionesXIdCartaPorte(myCP.IdCartaPorte))
                {
                foreach (DataRow dr in dtUbicaciones.Rows)
                    {
                    csCartaPorteUbicaciones myUb = new csCartaPorteUbicaciones()
                    {
                        IdUbicacion = xBasic.AsignaCampo(dr, "IdCartaPorteUbicacion", null),
                        FechaSalida = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaSalida", null)),
                        FechaLlegada = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaLlegada", null)),
                        Distancia = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Distancia", null)),

                        Folio_Origen = xBasic.AsignaCampo(dr, "Folio_Origen", null),
                        RFC_Origen = xBasic.AsignaCampo(dr, "RFC_Origen", null),
                        Nombre_Origen = xBasic.AsignaCampo(dr, "Nombre_Origen", null),
                        Calle_Origen = xBasic.AsignaCampo(dr, "Calle_Origen", null),
                        NumExt_Origen = xBasic.AsignaCampo(dr, "NumExt_Origen", null),
                        NumInt_Origen = xBasic.AsignaCampo(dr, "NumInt_Origen", null),
                        Colonia_Origen = xBasic.AsignaCampo(dr, "Colonia_Origen", null),
                        Localidad_Origen = xBasic.AsignaCampo(dr, "Localidad_Origen", null),
                        Municipio_Origen = xBasic.AsignaCampo(dr, "Municipio_Origen", null),
                        Estado_Origen = xBasic.AsignaCampo(dr, "Estado_Origen", null),
                        Pais_Origen = xBasic.AsignaCampo(dr, "Pais_Origen", null),
                        CodigoPostal_Origen = xBasic.AsignaCampo(dr, "CodigoPostal_Origen", null),
                        Referencia_Origen = xBasic.AsignaCampo(dr, "Referencia_Origen", null),

                        Folio_Destino = xBasic.AsignaCampo(dr, "Folio_Destino", null),
                        RFC_Destino = xBasic.AsignaCampo(dr, "RFC_Destino", null),
                        Nombre_Destino = xBasic.AsignaCampo(dr, "Nombre_Destino", null),
                        Calle_Destino = xBasic.AsignaCampo(dr, "Calle_Destino", null),
                        NumExt_Destino = xBasic.AsignaCampo(dr, "NumExt_Destino", null),
                        NumInt_Destino = xBasic.AsignaCampo(dr, "NumInt_Destino", null),
                        Colonia_Destino = xBasic.AsignaCampo(dr, "Colonia_Destino", null),
                        Localidad_Destino = xBasic.AsignaCampo(dr, "Localidad_Destino", null),
                        Municipio_Destino = xBasic.AsignaCampo(dr, "Municipio_Destino", null),
                        Estado_Destino = xBasic.AsignaCampo(dr, "Estado_Destino", null),
                        Pais_Destino = xBasic.AsignaCampo(dr, "Pais_Destino", null),
                        CodigoPostal_Destino = xBasic.AsignaCampo(dr, "CodigoPostal_Destino", null),
                        Referencia_Destino = xBasic.AsignaCampo(dr, "Referencia_Destino", null)
                        };
                    // Locations are appended in the order the query returns its rows.
                    myCP.LstUbicaciones.Add(myUb);
                    }
                }

            csqlCartaPorteRemolques myRemolques = new csqlCartaPorteRemolques();
            using (DataTable dtRemolques = myRemolques.LeeCartaPorteRemolquesXIdCartaPorte(myCP.IdCartaPorte))
                {
                foreach (DataRow dr in dtRemolques.Rows)
                    {
                    csCartaPorteRemolques myRem = new csCartaPorteRemolques()
                    {
                        TipoRemolque = xBasic.AsignaCampo(dr, "TipoRemolque", null),
                        PlacasRemolque = xBasic.AsignaCampo(dr, "PlacaRemolque", null)
                        };
                    // Trailers are rebuilt with type and plate only. Column PlacaRemolque feeds
                    // PlacasRemolque, mirroring the save side.
                    myCP.LstRemolques.Add(myRem);
                    }
                }

            csqlCartaPorteOperadores myOperadores = new csqlCartaPorteOperadores();
            using (DataTable dtOperadores = myOperadores.LeeCartaPorteOperadoresXIdCartaPorte(myCP.IdCartaPorte))
                {
                foreach (DataRow dr in dtOperadores.Rows)
                    {
                    csCartaPorteOperadores myOpe = new csCartaPorteOperadores()
                    {
                        Licencia_Operador = xBasic.AsignaCampo(dr, "Licencia", null),
                        RFC_Operador = xBasic.AsignaCampo(dr, "RFCOperador", null),
                        Nombre_Operador = xBasic.AsignaCampo(dr, "NombreOperador", null)
                        };
                    // Operators are rebuilt with license, RFC and name only, from the columns
                    // named Licencia, RFCOperador and NombreOperador.
                    myCP.LstOperadores.Add(myOpe);
                    }
                }

            csqlCartaPorteMercancias myQryMercancias = new csqlCartaPorteMercancias();
            using (DataTable dtMercancias = myQryMercancias.LeeCartaPorteMercanciasXIdCartaPorte(myCP.IdCartaPorte))
                {
                foreach (DataRow dr in dtMercancias.Rows)
                    {
                    // The initializer reads the fields every row must supply. Ambos is true only
                    // when the MPSAT column text is exactly "0,1"; any other text, including an
                    // empty value, gives false.
                    csArticuloCP myMercancia = new csArticuloCP()
                    {
                        IdCartaPorteMercancia = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCartaPorteMercancia", null)),
                        IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo", null)),
                        CodigoSAT = xBasic.AsignaCampo(dr, "CodigoSAT", null),
                        Descripcion = xBasic.AsignaCampo(dr, "Descripcion", null),
                        UnidadMedida = xBasic.AsignaCampo(dr, "UnidadMedida", null),
                        UnidadSAT = xBasic.AsignaCampo(dr, "UnidadSAT", null),
                        Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad", null)),
                        ValorMercancia = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Valor", null)),
                        PesoKG = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PesoKG", null)),
                        Ambos = (xBasic.AsignaCampo(dr, "MPSAT", null) == "0,1") ? true : false,
                        MaterialPeligroso = Convert.ToBoolean(xBasic.AsignaCampo(dr, "MaterialPeligroso", null)),
                        ClaveMaterialPeligroso = xBasic.AsignaCampo(dr, "ClaveMaterialPeligroso", null),
                        Embalaje = xBasic.AsignaCampo(dr, "Embalaje", null),
                        DescripcionEmbalaje = xBasic.AsignaCampo(dr, "DescripcionEmbalaje", null),
                        UsaCofepris = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaCofepris", null))
                        };

                    // The optional goods fields below are assigned only when their column is not
                    // DBNull, so a null column leaves the property at whatever csArticuloCP starts
                    // it with. The column must still be present in the result set, or the indexer
                    // throws.
                    if (dr["SectorCOFEPRIS"] != DBNull.Value)
                        myMercancia.SectorCOFEPRIS = xBasic.AsignaCampo(dr, "SectorCOFEPRIS", null);

                    if (dr["NombreIngredienteActivo"] != DBNull.Value)
                        myMercancia.NombreIngredienteActivo = xBasic.AsignaCampo(dr, "NombreIngredienteActivo", null);

                    if (dr["NomQuimico"] != DBNull.Value)
                        myMercancia.NombreQuimico = xBasic.AsignaCampo(dr, "NomQuimico", null);

                    if (dr["DenominacionGenericaProd"] != DBNull.Value)
                        myMercancia.DenominacionGenericaProducto = xBasic.AsignaCampo(dr, "DenominacionGenericaProd", null);

                    if (dr["DenominacionDistintivaProd"] != DBNull.Value)
                        myMercancia.DenominacionDistintivaProducto = xBasic.AsignaCampo(dr, "DenominacionDistintivaProd", null);

                    if (dr["Fabricante"] != DBNull.Value)
                        myMercancia.Fabricante = xBasic.AsignaCampo(dr, "Fabricante", null);

                    if (dr["LoteMedicamento"] != DBNull.Value)
                        myMercancia.LoteMedicamento = xBasic.AsignaCampo(dr, "LoteMedicamento", null);

                    if (dr["FormaFarmaceutica"] != DBNull.Value)
                        myMercancia.FormaFarmaceutica = xBasic.AsignaCampo(dr, "FormaFarmaceutica", null);

                    if (dr["CondicionesEspTransp"] != DBNull.Value)
                        myMercancia.CondicionesEspecialesTransp = xBasic.AsignaCampo(dr, "CondicionesEspTransp", null);

                    if (dr["RegistroSanitarioFolioAutorizacion"] != DBNull.Value)
                        myMercancia.RegistroSanitarioFolioAutorizacion = xBasic.AsignaCampo(dr, "RegistroSanitarioFolioAutorizacion", null);

                    if (dr["PermisoImportacion"] != DBNull.Value)
                        myMercancia.PermisoImportacion = xBasic.AsignaCampo(dr, "PermisoImportacion", null);

                    if (dr["FolioImpoVUCEM"] != DBNull.Value)
                        myMercancia.FolioImportacionVUCEM = xBasic.AsignaCampo(dr, "FolioImpoVUCEM", null);

                    if (dr["NumCAS"] != DBNull.Value)
                        myMercancia.NumCAS = xBasic.AsignaCampo(dr, "NumCAS", null);

                    if (dr["RazonSocialEmpImp"] != DBNull.Value)
                        myMercancia.RazonSocialEmpImp = xBasic.AsignaCampo(dr, "RazonSocialEmpImp", null);

                    if (dr["NumRegSanPlagCOFEPRIS"] != DBNull.Value)
                        myMercancia.NumRegSanPlagCOFEPRIS = xBasic.AsignaCampo(dr, "NumRegSanPlagCOFEPRIS", null);

                    if (dr["DatosFabricante"] != DBNull.Value)
                        myMercancia.DatosFabricante = xBasic.AsignaCampo(dr, "DatosFabricante", null);

                    if (dr["DatosFormulador"] != DBNull.Value)
                        myMercancia.DatosFormulador = xBasic.AsignaCampo(dr, "DatosFormulador", null);

                    if (dr["DatosMaquilador"] != DBNull.Value)
                        myMercancia.DatosMaquilador = xBasic.AsignaCampo(dr, "DatosMaquilador", null);

                    if (dr["UsoAutorizado"] != DBNull.Value)
                        myMercancia.UsoAutorizado = xBasic.AsignaCampo(dr, "UsoAutorizado", null);

                    // A null expiry date leaves FechaCaducidad unset. On the save side, a null
                    // date is sent as a null p_FechaCaducidad, so an empty date stays empty
                    // through a save and reload.
                    if (dr["FechaCaducidad"] != DBNull.Value)
                        myMercancia.FechaCaducidad = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaCaducidad", null));

                    csqlCartaPorteCantidadTransporta myTransporta = new csqlCartaPorteCantidadTransporta();
                    // This query runs once per goods row, keyed by the IdCartaPorteMercancia just
                    // read, so n goods items cost n extra queries.
                    using (DataTable dtTransporta = myTransporta.LeeCartaPorteMercanciasXIdMercancia(myMercancia.IdCartaPorteMercancia))
                        {
                        foreach (DataRow drTrans in dtTransporta.Rows)
                            {
                            csCantidadTransporta myTra = new csCantidadTransporta()
                            {
                                FolioOrigen = xBasic.AsignaCampo(drTrans, "FolioOrigen", null),
                                FolioDestino = xBasic.AsignaCampo(drTrans, "FolioDestino", null),
                                Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(drTrans, "Cantidad", null))
                                };
                            myMercancia.LstCantidadTransporta.Add(myTra);
                            }
                        }

                    // The item is added only after its quantity rows are attached. A failure in
                    // that nested query aborts the whole read.
                    myCP.LstMercancias.Add(myMercancia);
                    }
                }
            }
        catch (Exception ex)
            {
            // Unlike the save methods, this catch does not call Error(true). It only rethrows the
            // message as a plain Exception, so no partly built document is returned.
            throw new Exception(ex.Message);
            }

        // Reached only when every query succeeds. The returned object holds the header plus all
        // four child lists.
        return myCP;
        }

    /// <summary>
    /// Runs the five save steps in the required order. The header comes first so that a newly
    /// returned IdCartaPorte reaches every child row, and each step stops the sequence at its first
    /// failure.
    /// </summary>
    public void GuardaCartaPorte()
        {
        try
            {
            GuardaEncabezado();
            GuardaUbicaciones();
            // GuardaRemolques returns without calling the database when there are no trailers. The
            // operator and goods steps still run after it.
            GuardaRemolques();
            GuardaOperadores();
            GuardaMercancias();
            }
        catch (Exception ex)
            {
            // Each step has already called Error(true) and rethrown. This catch rethrows the
            // message once more and does not undo steps that completed before the failure.
            throw new Exception(ex.Message);
            }
        }
    }
