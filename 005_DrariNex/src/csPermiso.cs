/*
 * Decides which menu entries the current role may open and which buttons its record browsers show,
 * reading per-menu rights through csqlPermisos for csGlobal.idRol. TienePermiso first denies menus
 * whose feature is off in the company settings. It then allows a menu only if a rights row exists,
 * writing a full-rights row when the role is 1 and none exists yet. The browser builders and
 * GetPermiso copy the four rights into the instance's Altas, Bajas, Cambios and Consulta, granting
 * all of them to role 1 without a lookup. The small classes below are plain data holders plus one
 * call that refreshes initial data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ObjetosZalneren;
using QuasaRo;

using Dbase;

public class csPermiso
{
    /// <summary>
    /// Built once, when the class is first used, from whatever csGlobal.connEmpresa holds at that
    /// moment. TienePermiso opens and closes it around AsignaPermiso.
    /// </summary>
    static Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 
                                                Dbase.TipoBasedeDatos.SQL, "");

    /// <summary>
    /// Query text and caption copied into each browser built below; set them before calling
    /// browser, browserDevex or browserSvg.
    /// </summary>
    string _sql = string.Empty;
    string _titulo = string.Empty;
    
    public string Sql { get{ return _sql; } set{ _sql = value; } }
    public string Titulo { get{ return _titulo; } set{ _titulo = value; } }
    
    /// <summary>
    /// Rights from the last lookup, overwritten by browser, browserDevex, browserSvg and
    /// GetPermiso.
    /// </summary>
    bool _altas;
    bool _bajas;
    bool _cambios;
    bool _consulta;

    public bool Altas { get { return _altas; } set { _altas = value; } }

    public bool Bajas { get { return _bajas; } set { _bajas = value; } }

    public bool Cambios { get { return _cambios; } set { _cambios = value; } }

    public bool Consulta { get { return _consulta; } set { _consulta = value; } }

    /// <summary>
    /// Writes, through stored procedure NomSP, a rights row for menu Tag and the current role, with
    /// p_TipoMov 1 and each of the four rights passed as 1. TienePermiso opens the connection
    /// before calling it and closes it afterwards.
    /// </summary>
    private static void AsignaPermiso(string NomSP, object Tag)
    {
        try
        {
            List<SqlParameter> pars = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", 1, "Input", pars);
            // Tag must convert to an integer. Text such as "abc" throws here and is rethrown below
            // with the tag appended.
            xBasic.AsignaParams("p_IdMenu", Convert.ToInt32(Tag), "Input", pars);
            xBasic.AsignaParams("p_IdRol", csGlobal.idRol, "Input", pars);
            xBasic.AsignaParams("p_Altas", 1, "Input", pars);
            xBasic.AsignaParams("p_Bajas", 1, "Input", pars);
            xBasic.AsignaParams("p_Cambios", 1, "Input", pars);
            xBasic.AsignaParams("p_Consulta", 1, "Input", pars);
            DB.ComandosDB.Ejecuta("SP", NomSP, pars.ToArray(), true);
        }
        catch (Exception ex)
        {
            // Calls Error(true) on the command object, then throws a new exception whose message
            // ends in " TAG: " followed by the tag, for example "... TAG: 98".
            DB.ComandosDB.Error(true);
            throw new Exception(ex.Message + " TAG: " + Tag.ToString());
        }
    }

    /// <summary>
    /// Feature checks come first and can only deny. The database lookup then allows the menu when
    /// any rights row exists, whatever its values.
    /// </summary>
    public static bool TienePermiso(object Tag)
    {
        // si es nula regresa verdadero para evitar restricciones
        if (Tag == null || Tag.ToString() == string.Empty || Tag.ToString() == "0")
            return true;

        // Non-numeric text throws a FormatException here, since only null, empty and "0" are
        // handled above.
        int tag = Convert.ToInt32(Tag);

        // Tags not listed in this switch skip the feature checks and go straight to the rights
        // lookup.
        switch (tag)
        {
            case 18:
                if(csGlobal.actividadEmpresa != 6)//diferentes a notarios
                    return false;
                break;
            case 21:
                //Cuando no haya listas de precio
                if (csGlobal.tipoListaPrecios == 0)
                    return false;
                //Cuando es node fiscal no se envían cotizaciones
                if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "EMISOR")
                    return false;
                break;
            case 28:
                //Cuando no afecta Inventarios no hay Kardex
                if (!csGlobal.afectaInventarios)
                    return false;
                break;
            // These six tags are hidden when ventasMQ is on and tipoServicioMQ equals "EMISOR".
            // The string compare is case-sensitive, so "emisor" does not hide them.
            case 34:
            case 45:
            case 84:
            case 92:
            case 97:
            case 99:
                //Cuando es node fiscal
                if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "EMISOR")
                    return false;
                break;
            // ToUpper makes this check case-insensitive: "ninguna" and "Ninguna" both hide tag 98.
            case 98:
                //Cuando no hay factura global
                if(csGlobal.tipoFacturaGlobal.ToUpper() == "NINGUNA")
                    return false;
                //Cuando es node fiscal
                if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "EMISOR")
                    return false;
                break;
            case 104:
                //Cuando el cliente maneja vehículos usados
                if (csGlobal.actividadEmpresa == 1)
                    return false;
                //Cuando es node fiscal
                if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "EMISOR")
                    return false;
                break;
            case 112:
                //Cuando el cliente no maneja vehículos usados
                if (csGlobal.actividadEmpresa != 1)
                    return false;
                break;
            // Tag 116 needs ventasMQ on and a service type other than "EMISOR", the reverse of the
            // tags above.
            case 116:
                //Cuando no es node fiscal
                if (!csGlobal.ventasMQ)
                    return false;
                if (csGlobal.tipoServicioMQ == "EMISOR")
                    return false;
                break;
            case 121:
            case 122:
                //Cuando el cliente no tenga a activadas las multialmacenes
                if (!csGlobal.multiAlmacenes)
                    return false;
                break;
            case 123:
            case 124:
            case 125:
            case 126:
            case 127:
            case 133:
                //Cuando el cliente no tenga activada la carta porte
                if (!csGlobal.cartaPorte)
                    return false;
                // Tag 127 also needs an actividadEmpresa other than 0. Convert.ToInt32(Tag) equals
                // the value already held in the local tag.
                if (csGlobal.actividadEmpresa == 0 && Convert.ToInt32(Tag) == 127)
                    return false;
                break;
        }

        // Reached only when no feature check denied the tag.
        csqlPermisos mod = new csqlPermisos();

        using (DataTable dtResult = mod.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
        {
            if (dtResult.Rows.Count <= 0)
            {
                //Si el rol es administrador crea permiso
                if (csGlobal.idRol == 1)
                {
                    // With no rights row, role 1 gets a full-rights row written and is let in;
                    // every other role is denied.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        DB.ComandosDB.AbreConexion();
                        AsignaPermiso("ActualizaPermisos", Tag);
                        // The finally block still runs before this value is returned, closing the
                        // connection and restoring the cursor.
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Rethrown with the message only; the " TAG: " text from AsignaPermiso is
                        // already part of that message.
                        throw new Exception(ex.Message);
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                    return false;
            }

            // Any row allows the menu; the Altas, Bajas, Cambios and Consulta values in it are not
            // read here.
            return true;
        }
    }

    /// <summary>
    /// Builds a browser over Sql with caption Titulo and sets its add and edit buttons from the
    /// rights for Tag. browserDevex and browserSvg repeat the same rules for their own browser
    /// types.
    /// </summary>
    public JALRATO.BrowserMySQL browser(object Tag)
    {
        JALRATO.BrowserMySQL browserSQL = new JALRATO.BrowserMySQL();

        // Each browser gets its own connection object rather than the static DB.
        browserSQL.DB = new Dbase.DefineBase(csGlobal.connEmpresa,
                        Dbase.TipoBasedeDatos.SQL, "");

        browserSQL.Sql.Append(Sql);

        browserSQL.Text = csGlobal.nomEmpresa;
        browserSQL.Caption = Titulo;
        browserSQL.Icon = xBasic.setIcon();
        browserSQL.Tema = csGlobal.tema;

        //-- Si el rol es 1 (Administrador) --> activa permisos de todo

        if (csGlobal.idRol == 1)
        {
            // Role 1 gets every right without a database lookup, and on this path Tag is never
            // converted.
            browserSQL.BtnAltasVisible = true;
            browserSQL.BtnEditarVisible = true;
            Altas = true;
            Bajas = true;
            Cambios = true;
            Consulta = true;
        }
        else //---> inactiva botones
        {
            // For other roles, Convert.ToInt32 turns a null Tag into 0, so the lookup runs for
            // menu 0.
            csqlPermisos mod = new csqlPermisos();

            using (DataTable dtResult = mod.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                if (dtResult.Rows.Count <= 0)
                {
                    browserSQL.BtnAltasVisible = false;
                    browserSQL.BtnEditarVisible = false;
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow drNew = dtResult.Rows[0];

                    // If AsignaCampo returns null, Convert.ToBoolean yields false, so that right
                    // counts as not granted.
                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Altas", null));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Bajas", null));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Cambios", null));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Consulta", null));

                    browserSQL.BtnAltasVisible = Altas;

                    // Edit shows when any of Bajas, Cambios or Consulta is set. With Altas 0,
                    // Bajas 0, Cambios 0 and Consulta 1, add is hidden and the edit button reads
                    // "Consulta registro".
                    browserSQL.BtnEditarVisible = false;
                    if (Bajas || Cambios || Consulta)
                    {
                        browserSQL.BtnEditarVisible = true;
                        if (Bajas == false && Cambios == false)
                            browserSQL.BtnEditarText = "Consulta registro";
                    }
                }
            }
        }
        return browserSQL;
    }

    /// <summary>
    /// Same rules as browser, for the BrowserMySQLDevex type, styled through SkinName instead of
    /// Tema.
    /// </summary>
    public JALRATO.BrowserMySQLDevex browserDevex(object Tag)
    {
        JALRATO.BrowserMySQLDevex browserSQLDevex = new JALRATO.BrowserMySQLDevex();
        
        browserSQLDevex.Sql.Append(Sql);

        browserSQLDevex.DB = new Dbase.DefineBase(csGlobal.connEmpresa,
                                Dbase.TipoBasedeDatos.SQL, "");

        browserSQLDevex.Text = csGlobal.nomEmpresa;
        browserSQLDevex.Caption = Titulo;
        browserSQLDevex.Icon = xBasic.setIcon();
        browserSQLDevex.SkinName = csGlobal.skin;
        //-- Si el rol es 1 (Administrador) --> activa permisos de todo

        if (csGlobal.idRol == 1)
        {
            browserSQLDevex.BtnAltasVisible = true;
            browserSQLDevex.BtnEditarVisible = true;
            Altas = true;
            Bajas = true;
            Cambios = true;
            Consulta = true;
        }
        else //---> inactiva botones
        {
            csqlPermisos mod = new csqlPermisos();

            using (DataTable dtResult = mod.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                if (dtResult.Rows.Count <= 0)
                {
                    browserSQLDevex.BtnAltasVisible = false;
                    browserSQLDevex.BtnEditarVisible = false;
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow drNew = dtResult.Rows[0];

                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Altas", null));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Bajas", null));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Cambios", null));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Consulta", null));

                    browserSQLDevex.BtnAltasVisible = Altas;

                    browserSQLDevex.BtnEditarVisible = false;
                    if (Bajas || Cambios || Consulta)
                    {
                        browserSQLDevex.BtnEditarVisible = true;
                        if (Bajas == false && Cambios == false)
                            browserSQLDevex.BtnEditarText = "Consulta registro";
                    }
                }
            }
        }
        return browserSQLDevex;
    }

    /// <summary>
    /// Same rules again for BrowserMySQLSvg. A change to the rights logic has to be made in all
    /// three builders and in GetPermiso.
    /// </summary>
    public JALRATO.BrowserMySQLSvg browserSvg(object Tag)
    {
        JALRATO.BrowserMySQLSvg browserSQLSvg = new JALRATO.BrowserMySQLSvg();

        browserSQLSvg.Sql.Append(Sql);

        browserSQLSvg.DB = new Dbase.DefineBase(csGlobal.connEmpresa,
                                        Dbase.TipoBasedeDatos.SQL, "");

        browserSQLSvg.Text = csGlobal.nomEmpresa;
        browserSQLSvg.Caption = Titulo;
        browserSQLSvg.Icon = xBasic.setIcon();
        browserSQLSvg.SkinName = csGlobal.skin;

        //-- Si el rol es 1 (Administrador) --> activa permisos de todo

        if (csGlobal.idRol == 1)
        {
            browserSQLSvg.BtnAltasVisible = true;
            browserSQLSvg.BtnEditarVisible = true;
            Altas = true;
            Bajas = true;
            Cambios = true;
            Consulta = true;
        }
        else //---> inactiva botones
        {
            csqlPermisos mod = new csqlPermisos();

            using (DataTable dtResult = mod.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                if (dtResult.Rows.Count <= 0)
                {
                    browserSQLSvg.BtnAltasVisible = false;
                    browserSQLSvg.BtnEditarVisible = false;
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow drNew = dtResult.Rows[0];

                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Altas", null));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Bajas", null));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Cambios", null));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Consulta", null));

                    browserSQLSvg.BtnAltasVisible = Altas;

                    browserSQLSvg.BtnEditarVisible = false;
                    if (Bajas || Cambios || Consulta)
                    {
                        browserSQLSvg.BtnEditarVisible = true;
                        if (Bajas == false && Cambios == false)
                        {
                            browserSQLSvg.BtnEditarText = "Consulta registro";
                        }
                    }
                }
            }
        }
        return browserSQLSvg;
    }

    /// <summary>
    /// Fills Altas, Bajas, Cambios and Consulta by the same rules as the builders without creating
    /// any control. It returns this so a caller can read a right straight from the result.
    /// </summary>
    public csPermiso GetPermiso(object Tag)
    {
        //-- Si el rol es 1 (Administrador) --> activa permisos de todo
        if (csGlobal.idRol == 1)
        {
            Altas = true;
            Bajas = true;
            Cambios = true;
            Consulta = true;
        }
        else //---> inactiva botones
        {
            csqlPermisos mod = new csqlPermisos();

            using (DataTable dtResult = mod.LeePermisos(Convert.ToInt32(Tag), csGlobal.idRol))
            {
                if (dtResult.Rows.Count <= 0)
                {
                    Altas = false;
                    Bajas = false;
                    Cambios = false;
                    Consulta = false;
                }
                else
                {
                    DataRow drNew = dtResult.Rows[0];

                    Altas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Altas", null));
                    Bajas = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Bajas", null));
                    Cambios = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Cambios", null));
                    Consulta = Convert.ToBoolean(xBasic.AsignaCampo(drNew, "Consulta", null));
                }
            }
        }
        return this;
    }

}

/// <summary>
/// Holds a relation type and the UUIDs it applies to. The list starts empty, but the setter can
/// replace it, including with null.
/// </summary>
public class csRelacionados
{
    string _tipoRelacion = string.Empty;
    List<string> _UUIDRelacionados = new List<string>();

    public string TipoRelacion { get { return _tipoRelacion; } set { _tipoRelacion = value; } }

    public List<string> UUIDRelacionados { get { return _UUIDRelacionados; } set { _UUIDRelacionados = value; } }
}

/// <summary>
/// Plain data holder: rate TipoCambio from currency DeMoneda to AMoneda for document IdDocumento.
/// </summary>
public class csTipoCambio
{
    int _idDocumento;
    string _deMoneda = string.Empty;
    string _aMoneda = string.Empty;
    decimal _tipoCambio;

    public int IdDocumento { get { return _idDocumento; } set { _idDocumento = value; } }

    public string DeMoneda { get { return _deMoneda; } set { _deMoneda = value; } }

    public string AMoneda { get { return _aMoneda; } set { _aMoneda = value; } }

    public decimal TipoCambio { get { return _tipoCambio; } set { _tipoCambio = value; } }
}

/// <summary>
/// Runs ActualizaDatosIniciales on the company database through its own static connection object,
/// built from csGlobal.connEmpresa when the class is first used.
/// </summary>
class csDatosIniciales
{
    static Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, Dbase.TipoBasedeDatos.SQL, "");

    public static void cargaDatos()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // Sent as CALL statement text rather than as a stored-procedure name with a parameter
            // array.
            DB.ComandosDB.Ejecuta("CALL ActualizaDatosIniciales", false);
        }
        catch (Exception ex)
        {
            // Rethrows with the message only; the finally block below closes the connection
            // whether the call succeeds or fails.
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
}
