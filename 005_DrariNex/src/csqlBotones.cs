/*
 * Reads the buttons for the main menu from botonespersonales: only the selected ones, all of them,
 * or all but the two inventory buttons. Every query sorts by Orden and then by IdBoton, so buttons
 * that share an Orden value keep a stable order. Each call opens and closes the connection itself.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

// Botones personales del menú principal; sin inventarios se omiten los botones de entradas y salidas
public class csqlBotones
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

    public DataTable LeeBotonesSeleccionados()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Keeps only rows where seleccionado = 1; a row holding any other value is left out.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdBoton, Nombre, seleccionado" +
                                  "  FROM botonespersonales" +
                                  " WHERE seleccionado = 1" +
                                  " ORDER BY Orden, IdBoton");
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeBotones()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // Returns selected and unselected buttons alike, with the seleccionado column, so the
            // caller can show which buttons are turned on.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdBoton, Nombre, seleccionado" +
                                  "  FROM botonespersonales" +
                                  " ORDER BY Orden, IdBoton");
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }

    public DataTable LeeBotonesSinInv()
    {
        try
        {
            this.DB.ComandosDB.AbreConexion();
            // This query does not filter on seleccionado, so it returns every button except the
            // two named ones. The match is on exact names, which means a button renamed in the
            // table would no longer be excluded. Under SQL three-valued logic, a row whose Nombre
            // is NULL is also left out, because NULL NOT IN (...) is not true.
            DataTable table = csConsultaParametros.Consulta(this.DB,
                                  "SELECT IdBoton, Nombre, seleccionado" +
                                  "  FROM botonespersonales" +
                                  " WHERE Nombre NOT IN (@Entradas, @Salidas)" +
                                  " ORDER BY Orden, IdBoton",
                                  new MySqlParameter("@Entradas", "Entradas Inv"),
                                  new MySqlParameter("@Salidas", "Salidas Inv"));
            return table;
        }
        catch (Exception exception)
        {
            throw new Exception(exception.Message);
        }
        finally
        {
            this.DB.ComandosDB.CierraConexion();
        }
    }
}
