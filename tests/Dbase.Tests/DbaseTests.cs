using System;
using System.Data;
using System.Data.SqlClient;
using Dbase;
using MySql.Data.MySqlClient;
using Xunit;

namespace Dbase.Tests
{
    // The MySQL back end (TipoBase 3) on the MariaDB that the test command starts on 127.0.0.1.
    public class DbaseMySQLTests : IClassFixture<BaseDePruebas>
    {
        private static DefineBase Nueva() => new DefineBase(string.Empty, 3);

        [Fact]
        public void EscribeConParametrosYProcedimientoYConfirmaAlCerrar()
        {
            var db = Nueva();
            db.ComandosDB.AbreConexion();
            db.ComandosDB.Ejecuta("SQL", "INSERT INTO notas(Texto) VALUES (@Texto)",
                new[] { new SqlParameter("@Texto", "uno") });
            var salida = new SqlParameter("p_LastId", SqlDbType.Int) { Direction = ParameterDirection.Output };
            db.ComandosDB.Ejecuta("SP", "AltaNota", new[] { new SqlParameter("p_Texto", "dos"), salida });
            db.ComandosDB.CierraConexion();
            Assert.True((int)salida.Value > 0);

            var lee = Nueva();
            lee.ComandosDB.AbreConexion();
            DataTable dt = lee.ComandosDB.Consulta("SELECT Texto FROM notas WHERE Id >= " + ((int)salida.Value - 1) + " ORDER BY Id");
            lee.ComandosDB.CierraConexion();
            Assert.Equal(new[] { "uno", "dos" }, new[] { dt.Rows[dt.Rows.Count - 2][0].ToString(), dt.Rows[dt.Rows.Count - 1][0].ToString() });
        }

        [Fact]
        public void ParametroDeEntradaYSalidaRegresaElValorDelProcedimiento()
        {
            using (var cn = new MySqlConnection("Server=127.0.0.1;Port=3306;Uid=valvira;Pwd=<DB_PASSWORD>;SslMode=None;CharSet=utf8;"))
            {
                cn.Open();
                new MySqlCommand("DROP PROCEDURE IF EXISTS pruebas_dbase.DuplicaValor", cn).ExecuteNonQuery();
                new MySqlCommand("CREATE PROCEDURE pruebas_dbase.DuplicaValor(INOUT p_Valor INT) BEGIN SET p_Valor = p_Valor * 2; END", cn).ExecuteNonQuery();
            }
            var db = Nueva();
            db.ComandosDB.AbreConexion();
            var valor = new SqlParameter("p_Valor", SqlDbType.Int) { Direction = ParameterDirection.InputOutput, Value = 21 };
            db.ComandosDB.Ejecuta("SP", "DuplicaValor", new[] { valor });
            db.ComandosDB.CierraConexion();
            Assert.Equal(42, Convert.ToInt32(valor.Value));
        }

        [Fact]
        public void ErrorHaceQueElCierreDeshagaLaTransaccion()
        {
            var db = Nueva();
            db.ComandosDB.AbreConexion();
            db.ComandosDB.Ejecuta("INSERT INTO notas(Texto) VALUES ('deshecha')");
            db.ComandosDB.Error(true);
            db.ComandosDB.CierraConexion();

            var lee = Nueva();
            lee.ComandosDB.AbreConexion();
            DataTable dt = lee.ComandosDB.Consulta("SELECT COUNT(*) FROM notas WHERE Texto = 'deshecha'");
            lee.ComandosDB.CierraConexion();
            Assert.Equal(0L, Convert.ToInt64(dt.Rows[0][0]));
        }

        [Fact]
        public void ErrorFalseQuitaLaMarcaYElCierreConfirma()
        {
            var db = Nueva();
            db.ComandosDB.AbreConexion();
            db.ComandosDB.Ejecuta("INSERT INTO notas(Texto) VALUES ('confirmada')");
            db.ComandosDB.Error(false);
            db.ComandosDB.CierraConexion();

            var lee = Nueva();
            lee.ComandosDB.AbreConexion();
            DataTable dt = lee.ComandosDB.Consulta("SELECT COUNT(*) FROM notas WHERE Texto = 'confirmada'");
            lee.ComandosDB.CierraConexion();
            Assert.True(Convert.ToInt64(dt.Rows[0][0]) > 0);
        }

        [Fact]
        public void ConsultaSinConexionOVaciaLanzaSusMensajes()
        {
            var db = Nueva();
            var sinAbrir = Assert.Throws<Exception>(() => db.ComandosDB.Consulta("SELECT 1"));
            Assert.Equal("Error al ejecutar la consulta, no se aperturó la conexión", sinAbrir.Message);
            db.ComandosDB.AbreConexion();
            var vacia = Assert.Throws<Exception>(() => db.ComandosDB.Consulta("  "));
            db.ComandosDB.CierraConexion();
            Assert.Equal("La consulta esta vacia", vacia.Message);
        }
    }

    public class DefineBaseTests
    {
        [Fact]
        public void TipoBaseEligeElMotorYCadenaVaciaLeeDbConnection()
        {
            Assert.IsType<Dbase.MSAccess.Datos>(new DefineBase("x", 1).ComandosDB);
            Assert.IsType<Dbase.MSSQL.Datos>(new DefineBase("x", 2).ComandosDB);
            var mysql = new DefineBase(string.Empty, 3);
            Assert.IsType<Dbase.MySQL.Datos>(mysql.ComandosDB);
            Assert.Contains("Database=pruebas_dbase", mysql.ComandosDB.DatosConexion);
            var ex = Assert.Throws<Exception>(() => new DefineBase("x", 4));
            Assert.Contains("El acceso a datos no esta configurado", ex.Message);
        }
    }

    // Creates the scratch database of these tests.
    public class BaseDePruebas
    {
        public BaseDePruebas()
        {
            using (var cn = new MySqlConnection("Server=127.0.0.1;Port=3306;Uid=valvira;Pwd=<DB_PASSWORD>;SslMode=None;CharSet=utf8;"))
            {
                cn.Open();
                foreach (var sql in new[] {
                    "CREATE DATABASE IF NOT EXISTS pruebas_dbase",
                    "CREATE TABLE IF NOT EXISTS pruebas_dbase.notas (Id INT AUTO_INCREMENT PRIMARY KEY, Texto VARCHAR(50))",
                    "DROP PROCEDURE IF EXISTS pruebas_dbase.AltaNota",
                    "CREATE PROCEDURE pruebas_dbase.AltaNota(IN p_Texto VARCHAR(50), OUT p_LastId INT) BEGIN INSERT INTO notas(Texto) VALUES (p_Texto); SET p_LastId = LAST_INSERT_ID(); END" })
                    new MySqlCommand(sql, cn).ExecuteNonQuery();
            }
        }
    }
}
