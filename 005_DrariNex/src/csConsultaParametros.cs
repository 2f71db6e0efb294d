using System;
using System.Data;
using MySql.Data.MySqlClient;
using Dbase;

/// <summary>
/// Consulta con parámetros sobre la conexión ya abierta de un DefineBase de MySQL; los valores
/// viajan como parámetros (@Nombre) y nunca dentro del texto del SQL.
/// </summary>
public static class csConsultaParametros
{
    public static DataTable Consulta(DefineBase DB, string SQL, params MySqlParameter[] parametros)
    {
        MySqlCommand comando = new MySqlCommand(SQL, (MySqlConnection)DB.ComandosDB.Conexion())
        {
            Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion()
        };
        comando.Parameters.AddRange(parametros);

        DataTable table = new DataTable();
        using (MySqlDataAdapter adaptador = new MySqlDataAdapter(comando))
        {
            adaptador.Fill(table);
        }
        return table;
    }

    public static int Ejecuta(DefineBase DB, string SQL, params MySqlParameter[] parametros)
    {
        MySqlCommand comando = new MySqlCommand(SQL, (MySqlConnection)DB.ComandosDB.Conexion())
        {
            Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion()
        };
        comando.Parameters.AddRange(parametros);
        return comando.ExecuteNonQuery();
    }
}
