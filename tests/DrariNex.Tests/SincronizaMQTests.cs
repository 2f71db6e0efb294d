/*
 * Runs both sides of node sync over a local RabbitMQ broker on the test database: catalogs and
 * remissions are published, then consumed by the same node. The constructor loads the MQ
 * parameters through CargaParametros, adds a throwaway article for remission lines, marks every
 * existing remission as already sent and empties remisionesmq, so only rows the test creates move.
 * Helpers open a channel with the guest account to count or purge queues, save remissions through
 * prVentas, and run WinForms code on an STA thread. Dispose purges the program's queues and
 * deletes remissions, lines and articles by the unique prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbase;
using DrariNex.Capturas;
using Drarinex_Escritorio;
using MySql.Data.MySqlClient;
using ObjetosZalneren;
using RabbitMQ.Client;
using RabbitMQ.Client.Exceptions;
using Xunit;

namespace DrariNex.Tests
{
    // Catálogos y remisiones entre nodos por RabbitMQ, con los parámetros MQ de la base sobre el broker
    // que arranca servicios.sh: el nodo EMISOR publica las remisiones no enviadas y el RECEPTOR las
    // descarga y las graba como ventas suyas (EsMQ). Aquí un mismo nodo hace ambos papeles.
    public class SincronizaMQTests : IDisposable
    {
        /// <summary>
        /// Prefix for folios and article codes; copies received keep the same FolioInterno, so one
        /// LIKE query finds both originals and copies.
        /// </summary>
        readonly string _folio = BaseDatos.Unico("MQ");
        readonly int _idArticulo;

        public SincronizaMQTests()
        {
            csGlobal.connEmpresa = string.Empty;
            csGlobal.usuarioProg = 1;
            csGlobal.idRol = 1;
            // rutaProg must be set before CargaParametros, which can create folders under it.
            csGlobal.rutaProg = AppDomain.CurrentDomain.BaseDirectory;
            csParametro.CargaParametros();

            string codigo = BaseDatos.Unico("ART");
            BaseDatos.Ejecuta("INSERT INTO articulos(Codigo, Descripcion, UnidadMedida, AfectaInventarios, TasaIVA, IdUsuario) " +
                              "VALUES(@Codigo, 'ARTICULO DE PRUEBA MQ', 'PZA', 0, 0.16, 1)", new MySqlParameter("@Codigo", codigo));
            // Looked up by the unique code, because the insert does not return the new id.
            _idArticulo = Convert.ToInt32(BaseDatos.Dato("SELECT IdArticulo FROM articulos WHERE Codigo = @Codigo", new MySqlParameter("@Codigo", codigo)));
            // Sólo las remisiones de la prueba quedan pendientes de enviar, y no hay mensajes viejos por aplicar
            BaseDatos.Ejecuta("UPDATE remisiones SET SincronizaMQ = 1 WHERE SincronizaMQ = 0");
            BaseDatos.Ejecuta("DELETE FROM remisionesmq");
        }

        public void Dispose()
        {
            // Lo que una prueba fallida dejó en las colas del programa no pasa a la siguiente
            Vacia(csGlobal.MQRemisiones);
            Vacia(csGlobal.MQCatalogos);
            // Lines go first because they point to remissions by IdRemision.
            BaseDatos.Ejecuta("DELETE FROM partremisiones WHERE IdRemision IN (SELECT IdRemision FROM remisiones WHERE FolioInterno LIKE @Folio)", new MySqlParameter("@Folio", _folio + "%"));
            BaseDatos.Ejecuta("DELETE FROM remisiones WHERE FolioInterno LIKE @Folio", new MySqlParameter("@Folio", _folio + "%"));
            // Also deletes the articles received in the catalog test, whose codes start with
            // _folio.
            BaseDatos.Ejecuta("DELETE FROM articulos WHERE IdArticulo = @Id OR Codigo LIKE @Codigo", new MySqlParameter("@Id", _idArticulo), new MySqlParameter("@Codigo", _folio + "%"));
        }

        static void ConCanal(Action<IModel> accion)
        {
            // Fixed to the local broker and the guest account; the connection and the channel are
            // closed once accion returns.
            ConnectionFactory f = new ConnectionFactory { HostName = "127.0.0.1", UserName = "guest", Password = "guest" };
            using (IConnection con = f.CreateConnection())
            using (IModel canal = con.CreateModel())
                accion(canal);
        }

        static void Vacia(string cola)
        {
            // Sin cola que vaciar si la prueba falló antes de que el programa la declarara
            try { ConCanal(c => c.QueuePurge(cola)); }
            catch (OperationInterruptedException) { }
        }

        static uint MensajesEnCola(string cola)
        {
            uint n = 0;
            // Counts only messages ready for delivery, not ones delivered and still
            // unacknowledged.
            ConCanal(c => n = c.MessageCount(cola));
            return n;
        }

        // Graba la remisión en el nodo que la envía, como lo hace la captura de remisiones
        int GrabaRemision(string folio)
        {
            // IdFolio 0 and an explicit FolioInterno mean the number does not come from a folio.
            DefineBase db = new DefineBase(string.Empty, 3);
            prVentas venta = new prVentas
            {
                DBVentas = db,
                TipoDoc = "REM",
                TipoMovimiento = 1,
                IdFolio = 0,
                FolioInterno = folio,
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
                        // One line of 2 pieces at 50 gives 100; 16% VAT adds 16, for a total of
                        // 116, which the receiving test expects as TotalMoneda.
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
            // Ordered by IdRemision, so originals saved earlier come before the copies received
            // later.
            return BaseDatos.Consulta("SELECT IdRemision, FolioInterno, Estado, EsMQ, SincronizaMQ, TotalMoneda FROM remisiones WHERE FolioInterno LIKE @Folio ORDER BY IdRemision",
                                      new MySqlParameter("@Folio", _folio + "%"));
        }

        // WinForms necesita un hilo STA; lo que falla adentro se lanza de nuevo aquí
        static void EnSTA(Action cuerpo)
        {
            // Written by the worker thread and read only after Join has returned.
            Exception falla = null;
            Thread hilo = new Thread(() =>
            {
                try { cuerpo(); }
                catch (Exception ex) { falla = ex; }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            // A background thread cannot keep the process alive if a form hangs past the
            // two-minute limit.
            if (!hilo.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("La forma no terminó en 2 minutos");
            if (falla != null)
                throw new Exception(falla.Message, falla);
        }

        [Fact]
        public void ArticulosEnviadosSeDanDeAltaEnElNodoQueLosRecibe()
        {
            // Ids start 100 above the current maximum so that they do not collide with existing
            // articles; the receiver is expected to keep the sent id.
            int idBase = Convert.ToInt32(BaseDatos.Dato("SELECT COALESCE(MAX(IdArticulo), 0) + 100 FROM articulos"));
            for (int i = 1; i <= 2; i++)
            {
                // Como lo arma la captura de artículos al dar de alta
                prSincronizaMQ emisor = new prSincronizaMQ { Encabezado = new csEncabezadoZalnerenMQ { TipoMovimiento = 1, Objeto = "ARTICULO" } };
                emisor.Encabezado.ArticuloDrarinex.IdArticulo = idBase + i;
                emisor.Encabezado.ArticuloDrarinex.Codigo = _folio + i;
                emisor.Encabezado.ArticuloDrarinex.Descripcion = "ARTICULO MQ " + i;
                emisor.Encabezado.ArticuloDrarinex.UnidadMedida = "PZA";
                emisor.Encabezado.ArticuloDrarinex.TasaIVA = 0.16m;
                // Publishes this article to the catalog queue.
                emisor.CargaCatalogoMQ();
            }

            // A single download consumes both messages and leaves the queue empty.
            new prSincronizaMQ().DescargaCatalogosMQ();

            DataTable art = BaseDatos.Consulta("SELECT IdArticulo, Codigo, Descripcion FROM articulos WHERE Codigo LIKE @Codigo ORDER BY IdArticulo",
                                               new MySqlParameter("@Codigo", _folio + "%"));
            Assert.Equal(2, art.Rows.Count);
            Assert.Equal(idBase + 1, Convert.ToInt32(art.Rows[0]["IdArticulo"]));
            Assert.Equal("ARTICULO MQ 2", art.Rows[1]["Descripcion"]);
            Assert.Equal(0u, MensajesEnCola(csGlobal.MQCatalogos));
        }

        [Fact]
        public void RemisionesEnviadasSeGrabanConSusPartidasEnElNodoQueLasRecibe()
        {
            // Both are saved unsent; since the constructor marked every other remission as sent,
            // only these two get published.
            int[] originales = { GrabaRemision(_folio + "-1"), GrabaRemision(_folio + "-2") };

            new prSincronizaMQ().CargaRemisionesMQ();

            // One message per pending remission, and each original is marked SincronizaMQ = 1.
            Assert.Equal(2u, MensajesEnCola(csGlobal.MQRemisiones));
            foreach (int id in originales)
                Assert.Equal(1, Convert.ToInt32(BaseDatos.Dato("SELECT SincronizaMQ FROM remisiones WHERE IdRemision = @Id", new MySqlParameter("@Id", id))));

            prSincronizaMQ receptor = new prSincronizaMQ();
            // The same node consumes the queue and saves each message as a new remission flagged
            // EsMQ.
            receptor.ProcesaRemisionesMQ();

            Assert.Equal(0u, MensajesEnCola(csGlobal.MQRemisiones));
            Assert.Equal(0L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM remisionesmq")));
            DataTable rem = RemisionesDelFolio();
            // Rows 0 and 1 are the originals and rows 2 and 3 the copies; i - 1 maps row 2 to
            // folio "-1" and row 3 to "-2".
            Assert.Equal(4, rem.Rows.Count);
            for (int i = 2; i < 4; i++)
            {
                DataRow copia = rem.Rows[i];
                Assert.Equal(_folio + "-" + (i - 1), copia["FolioInterno"]);
                Assert.True(Convert.ToBoolean(copia["EsMQ"]));
                Assert.Equal("A", copia["Estado"]);
                Assert.Equal(116m, Convert.ToDecimal(copia["TotalMoneda"]));
                Assert.Equal(1L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM partremisiones WHERE IdRemision = @Id AND IdArticulo = @Art AND Cantidad = 2",
                    new MySqlParameter("@Id", copia["IdRemision"]), new MySqlParameter("@Art", _idArticulo))));
            }
            Assert.Equal(2, receptor.LstRemisiones.Count);
            Assert.Empty(receptor.LstCancelaciones);
        }

        [Fact]
        public void DescargarDelVisorSinRemisionesPendientes()
        {
            List<string> mensajes = new List<string>();
            EnSTA(() =>
            {
                // Como lo abre Principal (menú "116")
                VisorRemisionesMQ visor = new VisorRemisionesMQ { Text = "Descarga de remisiones", TipoMovimiento = 1, Permiso = new csPermiso().GetPermiso(116) };
                visor.Show();
                Application.DoEvents();

                // Cada mensaje que abre la forma se contesta con Sí y se guarda su texto
                System.Windows.Forms.Timer vigia = new System.Windows.Forms.Timer { Interval = 50 };
                HashSet<Form> contestadas = new HashSet<Form>();
                vigia.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only modal forms are answered, each one once; HashSet.Add returns false
                        // for a form already seen.
                        if (!f.Modal || !contestadas.Add(f)) continue;
                        // Reads the dialog's private msgbox_text field when its type has one,
                        // otherwise the window title.
                        FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        mensajes.Add(texto == null ? f.Text : (string)texto.GetValue(f));
                        // Setting DialogResult on a modal form closes it and returns control to
                        // whoever called ShowDialog.
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                vigia.Start();
                ((DevExpress.XtraBars.BarItem)typeof(VisorRemisionesMQ).GetField("rbtnDescargar", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(visor)).PerformClick();
                vigia.Stop();
                visor.Close();
            });

            // The second message must be the notice that nothing is pending; the first is whatever
            // dialog is shown before it.
            Assert.Equal(2, mensajes.Count);
            Assert.Equal("No se localizaron remisiones pendientes de procesar", mensajes[1]);
        }

        [Fact]
        public void CancelacionEnviadaCancelaLaCopiaYLaQueNoTieneCopiaEspera()
        {
            // The original is then marked cancelled and unsent, so the first publish carries only
            // a cancellation.
            int idOriginal = GrabaRemision(_folio);
            // La cancelación llega antes que el alta: se queda en remisionesmq para otra descarga
            BaseDatos.Ejecuta("UPDATE remisiones SET Estado = 'C', MotivoCancelacion = 'PRUEBA', SincronizaMQ = 0 WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal));
            new prSincronizaMQ().CargaRemisionesMQ();
            prSincronizaMQ receptor = new prSincronizaMQ();
            receptor.ProcesaRemisionesMQ();
            // A cancellation with no copy to cancel stays in remisionesmq and is not counted as
            // applied.
            Assert.Equal(1L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM remisionesmq")));
            Assert.Empty(receptor.LstCancelaciones);

            // Llega el alta y, en la descarga siguiente, la cancelación que esperaba se aplica a la copia
            BaseDatos.Ejecuta("DELETE FROM remisionesmq");
            // Resent as active first and then as cancelled, so the queue holds the new remission
            // ahead of its cancellation.
            BaseDatos.Ejecuta("UPDATE remisiones SET Estado = 'A', MotivoCancelacion = '', SincronizaMQ = 0 WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal));
            new prSincronizaMQ().CargaRemisionesMQ();
            BaseDatos.Ejecuta("UPDATE remisiones SET Estado = 'C', MotivoCancelacion = 'PRUEBA', SincronizaMQ = 0 WHERE IdRemision = @Id", new MySqlParameter("@Id", idOriginal));
            new prSincronizaMQ().CargaRemisionesMQ();
            receptor = new prSincronizaMQ();
            receptor.ProcesaRemisionesMQ();

            DataTable rem = RemisionesDelFolio();
            // Only the original and one copy exist, and the copy in row 1 ends up cancelled;
            // nothing is left waiting in remisionesmq.
            Assert.Equal(2, rem.Rows.Count);
            Assert.Equal("C", rem.Rows[1]["Estado"]);
            Assert.Single(receptor.LstRemisiones);
            Assert.Single(receptor.LstCancelaciones);
            Assert.Equal(0L, Convert.ToInt64(BaseDatos.Dato("SELECT COUNT(*) FROM remisionesmq")));
        }
    }
}
