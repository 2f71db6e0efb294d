/*
 * Runs the receivables report procedures through MySqlClient, the way the report designer calls
 * them, over credit remissions saved with prVentas. The constructor inserts a client whose text is
 * unique, so the client range in each call selects only this test's documents. RemisionACredito
 * saves a 30-day credit remission of 2 units at 50 on a given date. Corre runs a stored procedure
 * from name and value pairs and returns its result as a DataTable.
 */
using System;
using System.ComponentModel;
using System.Data;
using Dbase;
using MySql.Data.MySqlClient;
using Xunit;

namespace DrariNex.Esquema.Tests
{
    // Los procedimientos de los reportes de cuentas por cobrar (csDatosReportes.lstTablasCxC), corridos
    // como los corre el diseñador de reportes, sobre remisiones a crédito grabadas con prVentas
    public class ReportesTests
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so _cliente is ready for the
        /// INSERT.
        /// </summary>
        readonly string _cliente = Entorno.Unico("RPT");
        readonly int _idCliente;
        readonly int _idArticulo;

        public ReportesTests()
        {
            Entorno.Prepara();
            _idArticulo = Entorno.CreaArticulo(Entorno.Unico("RPT"), true);
            using (MySqlConnection con = new MySqlConnection(Entorno.Cadena))
            {
                con.Open();
                // The same unique text goes in as both Codigo and Nombre. LAST_INSERT_ID on the
                // same connection returns the new client's id.
                MySqlCommand cmd = new MySqlCommand("INSERT INTO clientes (Codigo, Nombre, RFC) VALUES (@C, @C, 'XAXX010101000'); SELECT LAST_INSERT_ID();", con);
                cmd.Parameters.AddWithValue("@C", _cliente);
                _idCliente = Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Each remission totals 116 (2 × 50 = 100, plus 16 of IVA) and falls due 30 days after
        /// fecha.
        /// </summary>
        void RemisionACredito(DateTime fecha)
        {
            DefineBase db = Entorno.NuevaBase();
            prVentas venta = new prVentas
            {
                DBVentas = db, TipoMovimiento = 1, TipoDoc = "REM", IdFolio = xBasic.buscaIdFolio("REMISIONES"),
                FolioInterno = string.Empty, Estado = "A", Fecha = fecha, Contado = false, IdCliente = _idCliente,
                Moneda = "MXN", TipoCambio = 1m, DiasCredito = 30, FechaVencimiento = fecha.AddDays(30),
                Observaciones = string.Empty, MotivoCancelacion = string.Empty, PuntoVenta = false, EsConversion = false,
                LstArticulos = new BindingList<csArticulo> { Entorno.Partida(_idArticulo, 2m, 50m, 5m) }
            };
            Entorno.Graba(db, venta.GuardaDatos);
        }

        static DataTable Corre(string procedimiento, params object[] nombresYValores)
        {
            using (MySqlConnection con = new MySqlConnection(Entorno.Cadena))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(procedimiento, con) { CommandType = CommandType.StoredProcedure };
                // The arguments must come as name and value pairs. An odd count makes
                // nombresYValores[i + 1] run past the end of the array.
                for (int i = 0; i < nombresYValores.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nombresYValores[i], nombresYValores[i + 1]);
                DataTable dt = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        // Lo de antes de la fecha inicial entra como saldo anterior; la edad acomoda cada saldo en su
        // bloque; un rango de clientes que no lo incluye lo deja fuera
        [Fact]
        public void ElEstadoDeCuentaLaAntiguedadYLosSaldosRespetanFechasBloquesYRangoDeClientes()
        {
            // One remission is 40 days old, so it fell due 10 days ago. The other is from today
            // and is not yet due.
            RemisionACredito(DateTime.Today.AddDays(-40));
            RemisionACredito(DateTime.Today);

            // The old remission falls before FechaIni (10 days back), so it enters as an opening
            // balance of 116. Today's remission adds 116, for a running balance of 232.
            DataTable edo = Corre("GetEdoCtaCXC", "@p_FechaIni", DateTime.Now.AddDays(-10), "@p_FechaFin", DateTime.Now, "@p_CliIni", _cliente, "@p_CliFin", _cliente);
            Assert.Equal(2, edo.Rows.Count);
            Assert.Equal("SALDO ANTERIOR", edo.Rows[0]["Tipo"]);
            Assert.Equal(116m, Convert.ToDecimal(edo.Rows[0]["Saldo"]));
            Assert.Equal(232m, Convert.ToDecimal(edo.Rows[1]["Saldo"]));

            // With 30-day blocks starting at 30 days, the old remission, 10 days overdue, lands in
            // Bloque1 and today's stays in SinVencer.
            DataTable ant = Corre("GetAntiguedadCXC", "@p_CliIni", _cliente, "@p_CliFin", _cliente, "@p_DiasBloque", 30, "@p_DiasInicio", 30);
            Assert.Equal(2, ant.Rows.Count);
            Assert.Equal(116m, Convert.ToDecimal(ant.Rows[0]["Bloque1"]));
            Assert.Equal(0m, Convert.ToDecimal(ant.Rows[0]["SinVencer"]));
            Assert.Equal(116m, Convert.ToDecimal(ant.Rows[1]["SinVencer"]));

            // On the balances report the client owes both remissions: 116 + 116 = 232.
            Assert.Equal(232m, Convert.ToDecimal(Entorno.Renglon(Corre("GetSaldosXCliente", "@p_Fecha", DateTime.Now, "@p_CliIni", _cliente, "@p_CliFin", _cliente))["Saldo"]));
            // A range that starts at the client text plus Z and ends empty does not include the
            // client, so no row comes back.
            Assert.Equal(0, Corre("GetSaldosXCliente", "@p_Fecha", DateTime.Now, "@p_CliIni", _cliente + "Z", "@p_CliFin", string.Empty).Rows.Count);
        }
    }
}
