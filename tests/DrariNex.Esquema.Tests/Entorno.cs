/*
 * Shared setup for the schema tests, which run against the database named by the dbConnection
 * connection string. Prepara must run before NuevaBase, because NuevaBase takes its connection
 * from csGlobal. The Crea helpers insert an article through the procedure the article screen uses
 * and a supplier through plain SQL. Partida builds grid lines with a fixed 16% IVA. Existencia and
 * Renglon read rows back, and Renglon fails the test unless a lookup returns exactly one row.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using Dbase;
using MySql.Data.MySqlClient;

namespace DrariNex.Esquema.Tests
{
    // Deja csGlobal como lo deja el arranque del programa para la empresa 1 y da de alta los
    // catálogos que cada prueba necesita (cada prueba crea los suyos con códigos propios)
    static class Entorno
    {
        /// <summary>
        /// Read from the application config on every access. The same string feeds csGlobal and the
        /// direct MySQL connection in CreaProveedor.
        /// </summary>
        public static string Cadena => ConfigurationManager.ConnectionStrings["dbConnection"].ConnectionString;

        public static void Prepara()
        {
            // csGlobal is static, so these values are shared by every test in the process, and
            // each test constructor sets them again.
            csGlobal.connEmpresa = Cadena;
            csGlobal.esquema = "drarinex";
            csGlobal.idEmpresa = 1;
            csGlobal.nomEmpresa = "EMPRESA DE PRUEBA";
            csGlobal.usuarioProg = 1;
            csGlobal.idRol = 1;
            csGlobal.nomUsuario = "ADMINISTRADOR";
            // Parámetros GENERAL de la empresa de pruebas (Drarinex1.sql)
            csGlobal.afectaInventarios = true;
            csGlobal.articulosInventariables = true;
            csGlobal.multiAlmacenes = false;
            csGlobal.usaLotes = false;
            csGlobal.usaPedimentos = false;
            // Average costing is on; the weighted cost test depends on it.
            csGlobal.usaCostoPromedio = true;
            csGlobal.comercioExterior = false;
            csGlobal.dallavo = false;
            csGlobal.actividadEmpresa = 7;
            csGlobal.k1 = 2;
            csGlobal.k2 = 4;
            csGlobal.k3 = 2;
        }

        public static string Unico(string prefijo)
        {
            // The prefix plus the first 8 hex digits of a new GUID in upper case, for example ART
            // followed by 8 characters, so codes differ between tests and between runs.
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        public static DefineBase NuevaBase()
        {
            // Reads csGlobal.connEmpresa at the time of the call, so Prepara must have run first.
            return new DefineBase(csGlobal.connEmpresa, 3, "");
        }

        // Como las capturas: abre la conexión (y su transacción), graba y la cierra (confirma)
        public static void Graba(DefineBase db, Action guarda)
        {
            db.ComandosDB.AbreConexion();
            // The finally closes the connection even when the save throws, and the exception still
            // reaches the test.
            try { guarda(); }
            finally { db.ComandosDB.CierraConexion(); }
        }

        // Alta de un artículo con los parámetros que manda Articulos.GuardarEncabezado
        public static int CreaArticulo(string codigo, bool afectaInventarios)
        {
            DefineBase db = NuevaBase();
            // Parameters are added in the order the article screen sends them. The output
            // p_LastIdArticulo must stay last, because its value is read from the end of the list.
            List<SqlParameter> parametros = new List<SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", 1, "Input", parametros);
            xBasic.AsignaParams("p_Codigo", codigo, "Input", parametros);
            xBasic.AsignaParams("p_Suspendido", false, "Input", parametros);
            xBasic.AsignaParams("p_MultiAlmacen", csGlobal.multiAlmacenes, "Input", parametros);
            xBasic.AsignaParams("p_AfectaInventarios", afectaInventarios, "Input", parametros);
            xBasic.AsignaParams("p_UsaLotes", false, "Input", parametros);
            xBasic.AsignaParams("p_UsaPedimentos", false, "Input", parametros);
            xBasic.AsignaParams("p_Descripcion", "ARTICULO " + codigo, "Input", parametros);
            xBasic.AsignaParams("p_Detalle", string.Empty, "Input", parametros);
            xBasic.AsignaParams("p_Grupo", string.Empty, "Input", parametros);
            xBasic.AsignaParams("p_Linea", string.Empty, "Input", parametros);
            xBasic.AsignaParams("p_UnidadMedida", "PIEZA", "Input", parametros);
            xBasic.AsignaParams("p_CodigoSat", "01010101", "Input", parametros);
            xBasic.AsignaParams("p_UnidadMedidaSat", "H87", "Input", parametros);
            xBasic.AsignaParams("p_FraccionArancelaria", string.Empty, "Input", parametros);
            xBasic.AsignaParams("p_ObjetoImp", "02", "Input", parametros);
            // Price and VAT rate are sent as strings; CatalogosTests reads them back as 50 and 16.
            xBasic.AsignaParams("p_PrecioBase", "50.00", "Input", parametros);
            xBasic.AsignaParams("p_UsaIEPS", false, "Input", parametros);
            xBasic.AsignaParams("p_TasaIEPS", 0, "Input", parametros);
            xBasic.AsignaParams("p_ExentoIVA", false, "Input", parametros);
            xBasic.AsignaParams("p_TasaIVA", "16", "Input", parametros);
            xBasic.AsignaParams("p_UsaRetencion", false, "Input", parametros);
            xBasic.AsignaParams("p_RetencionIVA", 0, "Input", parametros);
            xBasic.AsignaParams("p_RetencionISR", 0, "Input", parametros);
            xBasic.AsignaParams("p_UsoAduana", string.Empty, "Input", parametros);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
            // Movement 1 with IdArticulo 0 is the new-article case.
            xBasic.AsignaParams("p_IdArticulo", 0, "Input", parametros);
            xBasic.AsignaParams("p_LastIdArticulo", 0, "Output", parametros);
            Graba(db, () => db.ComandosDB.Ejecuta("SP", "ActualizaArticulos", parametros.ToArray(), false));
            // After the procedure runs, the output parameter holds the new article id.
            return Convert.ToInt32(parametros[parametros.Count - 1].Value);
        }

        // El catálogo de proveedores no tiene captura en el árbol: el renglón se prepara directo
        public static int CreaProveedor(string codigo)
        {
            // Uses its own connection, outside any DefineBase connection.
            using (MySqlConnection con = new MySqlConnection(Cadena))
            {
                con.Open();
                // LAST_INSERT_ID runs on the same connection as the insert, so it returns this
                // row's id. The insert returns no rows, so ExecuteScalar returns the value from
                // the SELECT.
                MySqlCommand cmd = new MySqlCommand("INSERT INTO proveedores (Codigo, Nombre, RFC, DiasCredito, IdUsuario) VALUES (@C, @N, 'XAXX010101000', 30, 1); SELECT LAST_INSERT_ID();", con);
                cmd.Parameters.AddWithValue("@C", codigo);
                cmd.Parameters.AddWithValue("@N", "PROVEEDOR " + codigo);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        // Una partida como la arma el grid de las capturas: importe = cantidad x precio, IVA 16%
        public static csArticulo Partida(int idArticulo, decimal cantidad, decimal precio, decimal costo)
        {
            // Example: 10 at 5 gives importe and subtotal 50, IVA 8 and total 58. Cost is kept
            // apart from price, so TotalCosto is cantidad x costo.
            decimal importe = cantidad * precio;
            return new csArticulo
            {
                IdArticulo = idArticulo,
                Descripcion = "PARTIDA",
                UnidadMedida = "PIEZA",
                Cantidad = cantidad,
                PrecioUnitario = precio,
                Importe = importe,
                SubTotal = importe,
                TasaIVA = 16,
                IVA = importe * 0.16m,
                Total = importe * 1.16m,
                AfectaInventarios = true,
                CostoUnitario = costo,
                TotalCosto = cantidad * costo,
                Lote = string.Empty,
                Pedimento = string.Empty,
                Observaciones = string.Empty
            };
        }

        public static decimal Existencia(int idArticulo)
        {
            // Takes the first row without checking the count, so an empty result throws on
            // Rows[0].
            using (DataTable dt = new csqlExistencias().GetExistenciaXIdArticulo(idArticulo))
            {
                return Convert.ToDecimal(xBasic.AsignaCampo(dt.Rows[0], "Existencia"));
            }
        }

        public static DataRow Renglon(DataTable dt)
        {
            // The test fails here unless there is exactly one row, so a lookup that finds nothing
            // or finds duplicates is reported at the read.
            Xunit.Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }
    }
}
