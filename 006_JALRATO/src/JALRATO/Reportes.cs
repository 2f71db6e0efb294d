using System;
using System.Data;
using System.IO;
using System.Text;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace JALRATO
{
    /// <summary>
    /// Lo que comparten el diseñador y el visor de reportes: el diseño se guarda en la columna
    /// Diseno de la tabla reportes como el XML del layout, el mismo que lee XtraReport.FromStream
    /// (csVisorFormatos en DrariNex lo carga así).
    /// </summary>
    internal static class Reportes
    {
        /// <summary>
        /// Cadena de conexión del origen de datos del reporte, la misma que arma csVisorFormatos:
        /// el proveedor MySQL más los datos de conexión de DB.
        /// </summary>
        internal static string CadenaConexion(Dbase.DefineBase DB)
        {
            string datos = DB.ComandosDB.DatosConexion ?? string.Empty;
            if (datos.Length > 0 && !datos.TrimEnd().EndsWith(";"))
                datos += ";";
            return "XpoProvider=MySql;" + datos + "persist security info=true;";
        }

        /// <summary>
        /// Nombre de la base de datos a la que apunta DB.
        /// </summary>
        internal static string BaseDatos(Dbase.DefineBase DB)
        {
            return new MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;
        }

        /// <summary>
        /// Lee el diseño guardado (bytes del XML del layout, o el texto si la columna llega como
        /// cadena).
        /// </summary>
        internal static XtraReport CargaDiseno(object diseno)
        {
            byte[] bytes = diseno as byte[];
            if (bytes == null)
                bytes = Encoding.UTF8.GetBytes(Convert.ToString(diseno));

            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return XtraReport.FromStream(ms, true);
            }
        }

        internal static byte[] GuardaDiseno(XtraReport reporte)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                reporte.SaveLayoutToXml(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Apunta el origen de datos del reporte a la conexión de DB. Con MultiEmpresa los
        /// procedimientos llevan el esquema de la empresa actual (esquema.rutina), como en
        /// csVisorFormatos.
        /// </summary>
        internal static void AsignaConexion(XtraReport reporte, Dbase.DefineBase DB, bool multiEmpresa)
        {
            SqlDataSource fuente = reporte.DataSource as SqlDataSource;
            if (fuente == null)
                return;

            CustomStringConnectionParameters cParametrizada = new CustomStringConnectionParameters();
            cParametrizada.ConnectionString = CadenaConexion(DB);
            fuente.ConnectionParameters = cParametrizada;

            if (multiEmpresa)
                AjustaEsquema(fuente, BaseDatos(DB));

            fuente.RebuildResultSchema();
        }

        /// <summary>
        /// Cambia el esquema de cada procedimiento almacenado por el indicado: "otra.GetX" y
        /// "GetX" quedan como "esquema.GetX".
        /// </summary>
        internal static void AjustaEsquema(SqlDataSource fuente, string esquema)
        {
            if (string.IsNullOrEmpty(esquema))
                return;

            for (int i = 0; i < fuente.Queries.Count; i++)
            {
                StoredProcQuery sp = fuente.Queries[i] as StoredProcQuery;
                if (sp == null)
                    continue;

                string rutina = sp.StoredProcName;
                if (rutina.Contains("."))
                    rutina = rutina.Substring(rutina.LastIndexOf('.') + 1);
                sp.StoredProcName = esquema + "." + rutina;
            }
        }
    }
}
