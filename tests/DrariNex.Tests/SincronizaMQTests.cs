using System;
using System.ComponentModel;
using System.Data;
using Dbase;
using Drarinex_Escritorio;
using MySql.Data.MySqlClient;
using RabbitMQ.Client;
using Xunit;

namespace DrariNex.Tests
{
    // Remisiones entre nodos por RabbitMQ: el nodo EMISOR publica las remisiones no enviadas y el
    // RECEPTOR las descarga y las graba como ventas suyas (EsMQ). Aquí un mismo nodo hace ambos papeles.
    public class SincronizaMQTests : IDisposable
    {
        readonly string _cola = BaseDatos.Unico("drarinex.pruebas.remisiones.");
        readonly string _folio = BaseDatos.Unico("MQ");
        readonly int _idArticulo;

        public SincronizaMQTests()
        {
            csGlobal.connEmpresa = string.Empty;
            csGlobal.usuarioProg = 1;
            csGlobal.afectaInventarios = false;
            csGlobal.MQHost = "127.0.0.1";
            csGlobal.MQUsuario = "guest";
            csGlobal.MQPass = "guest";
            csGlobal.MQRemisiones = _cola;
            ConCanal(c => c.QueueDeclare(_cola, true, false, false, null));

            string codigo = BaseDatos.Unico("ART");
            BaseDatos.Ejecuta("INSERT INTO articulos(Codigo, Descripcion, UnidadMedida, AfectaInventarios, TasaIVA, IdUsuario) " +
                              "VALUES(@Codigo, 'ARTICULO DE PRUEBA MQ', 'PZA', 0, 0.16, 1)", new MySqlParameter("@Codigo", codigo));
            _idArticulo = Convert.ToInt32(BaseDatos.Dato("SELECT IdArticulo FROM articulos WHERE Codigo = @Codigo", new MySqlParameter("@Codigo", codigo)));
            // Sólo la remisión de la prueba queda pendiente de enviar, y no hay mensajes viejos por aplicar
            BaseDatos.Ejecuta("UPDATE remisiones SET SincronizaMQ = 1 WHERE SincronizaMQ = 0");
            BaseDatos.Ejecuta("DELETE FROM remisionesmq");
        }

        public void Dispose()
        {
            ConCanal(c => c.QueueDelete(_cola));
            BaseDatos.Ejecuta("DELETE FROM partremisiones WHERE IdRemision IN (SELECT IdRemision FROM remisiones WHERE FolioInterno = @Folio)", new MySqlParameter("@Folio", _folio));
            BaseDatos.Ejecuta("DELETE FROM remisiones WHERE FolioInterno = @Folio", new MySqlParameter("@Folio", _folio));
            BaseDatos.Ejecuta("DELETE FROM articulos WHERE IdArticulo = @Id", new MySqlParameter("@Id", _idArticulo));
        }

        static void ConCanal(Action<IModel> accion)
        {
            ConnectionFactory f = new ConnectionFactory { HostName = "127.0.0.1", UserName = "guest", Password = "guest" };
            using (IConnection con = f.CreateConnection())
            using (IModel canal = con.CreateModel())
                accion(canal);
        }

        uint MensajesEnCola()
        {
            uint n = 0;
            ConCanal(c => n = c.MessageCount(_cola));
            return n;
        }

        // Graba la remisión en el nodo que la envía, como lo hace la captura de remisiones
        int GrabaRemision()
        {
            DefineBase db = new DefineBase(string.Empty, 3);
            prVentas venta = new prVentas
            {
                DBVentas = db,
                TipoDoc = "REM",
                TipoMovimiento = 1,
                IdFolio = 0,
                FolioInterno = _folio,
                Estado = "A",
                Fecha = DateTime.Today,
                FechaVencimiento = DateTime.Today,
                IdCliente = 1,
                Moneda = "MXN",
                TipoCambio = 1m,
                LstArticulos = new BindingList<csArticulo>
                {
                    new csArticulo
                    {
                        IdArticulo = _idArticulo, Descripcion = "ARTICULO DE PRUEBA MQ", UnidadMedida = "PZA",
                        Cantidad = 2m, PrecioUnitario = 50m, Importe = 100m, SubTotal = 100m,
                        TasaIVA = 0.16m, IVA = 16m, Total = 116m
                    }
                }
            };
            db.ComandosDB.AbreConexion();
            try { venta.GuardaDatos(); }
            finally { db.ComandosDB.CierraConexion(); }
            return venta.IdRemision;
        }

        DataTable RemisionesDelFolio()
        {
            return BaseDatos.Consulta("SELECT IdRemision, Estado, EsMQ, SincronizaMQ, TotalMoneda FROM remisiones WHERE FolioInterno = @Folio ORDER BY IdRemision",
                                      new MySqlParameter("@Folio", _folio));
        }

        [Fact]
        public void RemisionEnviadaSeGrabaEnElNodoQueLaRecibe()
        {
            int idOriginal = GrabaRemision();

            new prSincronizaMQ().CargaRemisionesMQ();

            Assert.Equal(1u, MensajesEnCola());
            Assert.Equal(1, Convert.ToInt32(BaseDatos.Dato("SELECT SincronizaMQ FROM remisiones WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal))));

            prSincronizaMQ receptor = new prSincronizaMQ();
            receptor.ProcesaRemisionesMQ();

            Assert.Equal(0u, MensajesEnCola());
            Assert.Equal(0L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM remisionesmq")));
            DataTable rem = RemisionesDelFolio();
            Assert.Equal(2, rem.Rows.Count);
            DataRow copia = rem.Rows[1];
            Assert.True(Convert.ToBoolean(copia["EsMQ"]));
            Assert.Equal("A", copia["Estado"]);
            Assert.Equal(116m, Convert.ToDecimal(copia["TotalMoneda"]));
            Assert.Equal(1L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM partremisiones WHERE IdRemision = @Id AND IdArticulo = @Art",
                new MySqlParameter("@Id", copia["IdRemision"]), new MySqlParameter("@Art", _idArticulo))));
            Assert.NotNull(receptor.Encabezado);
            Assert.Single(receptor.LstRemisiones);
            Assert.Equal(_folio, receptor.LstRemisiones[0].FolioInterno);
            Assert.Empty(receptor.LstCancelaciones);
        }

        [Fact]
        public void CancelacionEnviadaCancelaLaCopiaYLaQueNoTieneCopiaEspera()
        {
            int idOriginal = GrabaRemision();
            // La cancelación llega antes que el alta: se queda en remisionesmq para otra descarga
            BaseDatos.Ejecuta("UPDATE remisiones SET Estado = 'C', MotivoCancelacion = 'PRUEBA', SincronizaMQ = 0 WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal));
            new prSincronizaMQ().CargaRemisionesMQ();
            prSincronizaMQ receptor = new prSincronizaMQ();
            receptor.ProcesaRemisionesMQ();
            Assert.Equal(1L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM remisionesmq")));
            Assert.Empty(receptor.LstCancelaciones);

            // Llega el alta y, en la descarga siguiente, la cancelación que esperaba se aplica a la copia
            BaseDatos.Ejecuta("DELETE FROM remisionesmq");
            BaseDatos.Ejecuta("UPDATE remisiones SET Estado = 'A', MotivoCancelacion = '', SincronizaMQ = 0 WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal));
            new prSincronizaMQ().CargaRemisionesMQ();
            BaseDatos.Ejecuta("UPDATE remisiones SET Estado = 'C', MotivoCancelacion = 'PRUEBA', SincronizaMQ = 0 WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal));
            new prSincronizaMQ().CargaRemisionesMQ();
            receptor = new prSincronizaMQ();
            receptor.ProcesaRemisionesMQ();

            DataTable rem = RemisionesDelFolio();
            Assert.Equal(2, rem.Rows.Count);
            Assert.Equal("C", rem.Rows[1]["Estado"]);
            Assert.Single(receptor.LstRemisiones);
            Assert.Single(receptor.LstCancelaciones);
            Assert.Equal(0L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM remisionesmq")));
        }
    }
}
