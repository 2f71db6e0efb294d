/*
 * Runs a SQL query against Paradox tables through the Jet OLE DB provider and returns the rows as
 * a DataTable. The connection is built from RutaParadox on the first FillTableParadox call, then
 * kept and reused, being opened and closed around each query.
 */
using System;
using System.Data.OleDb;
using System.Data;

public class csConParadox
{
    private string _connectionString = string.Empty;
    private string _rutaParadox = string.Empty;
    private OleDbConnection _conn;

    public string RutaParadox
    {
        get { return _rutaParadox; }
        set { _rutaParadox = value; }
    }

    /// <summary>
    /// Runs only while _conn is null, so changing RutaParadox after the first query does not change
    /// the connection.
    /// </summary>
    private void configuraConexion()
    {
        _connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + RutaParadox + ";Extended Properties=Paradox 5.x";
        this._conn = new OleDbConnection(_connectionString);
    }

    /****************************************************************************\
    |* Método que llena un datatable para hacer una consulta en la base de datos
    |* que será utilizado en algun grid 
    \****************************************************************************/
    public DataTable FillTableParadox(String sql)
    {
        if(this._conn == null)
        { this.configuraConexion(); }

        DataTable dt_retorno = new DataTable();
        try
        {
            // Opens only a closed connection, avoiding an exception from opening one twice.
            if (this._conn.State == ConnectionState.Closed)
            {
                this._conn.Open();
            }
            using (OleDbDataAdapter adap = new OleDbDataAdapter(sql, this._conn))
            {
                adap.Fill(dt_retorno);
            }
        }
        catch (Exception e)
        {
            throw new Exception(e.Message);
        }
        finally
        {
            // Closing in finally leaves the shared connection closed after every call, whether the
            // query succeeded or threw.
            this._conn.Close();
        }
        return dt_retorno;
    }
}
