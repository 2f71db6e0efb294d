/*
 * Checks against the database that inventory movements saved through prInventarios read back with
 * the expected totals, partidas, existences and folios. xUnit builds a new instance for every
 * test, so the constructor prepares the environment and creates a fresh article each time. Entrada
 * saves a one-line entry and returns the object, so a test can use the IdInventario the save left
 * on it. The transfer test first stocks a source warehouse, then saves an exit from it and a
 * cloned entry into a destination. The folio test creates a non-automatic folio before saving an
 * entry with a captured folio.
 */
using System;
using System.ComponentModel;
using System.Data;
using Dbase;
using Xunit;

namespace DrariNex.Esquema.Tests
{
    // Entradas de inventario (EntradasInv → prInventarios) leídas con csqlInventarios,
    // csqlPartInventarios y csqlExistencias; folios (xBasic.creaFolio / csFolio.obtenFolio)
    public class InventariosTests
    {
        /// <summary>
        /// Each test instance creates its own article. The existences asserted (7 and 10) hold only
        /// because no other test moves this article.
        /// </summary>
        readonly int _idArticulo;

        public InventariosTests()
        {
            // Prepara runs before any other Entorno call. Entorno.Unico gives a distinct code, so
            // articles from different tests and runs do not clash.
            Entorno.Prepara();
            _idArticulo = Entorno.CreaArticulo(Entorno.Unico("INV"), true);
        }

        // Como EntradasInv.GuardarDatos en un alta con origen "Otro"
        prInventarios Entrada(int idFolio, string folio, decimal cantidad, decimal costo)
        {
            // Every save uses a new DefineBase. It goes both to DBInv and to Graba, together with
            // the save method.
            DefineBase db = Entorno.NuevaBase();
            // TipoMovimiento 1 with IdInventario 0 is the new-record case, and Signo 1 with Evento
            // E marks an entry. The cost is passed as both the third and the fourth Partida value.
            prInventarios entrada = new prInventarios
            {
                DBInv = db, TipoMovimiento = 1, IdInventario = 0, FolioInterno = folio, IdFolio = idFolio, Evento = "E",
                Estado = "A", Fecha = DateTime.Today, Referencia = "INVENTARIO INICIAL", Origen = 2, NombreOrigen = "AJUSTE",
                Concepto = "ENTRADA DE PRUEBA", Signo = 1, Moneda = "MXN", TipoCambio = 1m, MotivoCancelacion = string.Empty,
                EsCompra = false, LstArticulos = new BindingList<csArticulo> { Entorno.Partida(_idArticulo, cantidad, costo, costo) }
            };
            Entorno.Graba(db, entrada.GuardarDatos);
            // Callers read IdInventario after this returns, so GuardarDatos must leave the new id
            // on the object.
            return entrada;
        }

        [Fact]
        public void LaEntradaSeLeeConSusPartidasYSumaExistencia()
        {
            // The folio is left empty on the entries folio, so the save assigns FolioInterno. Only
            // its leading E is checked.
            prInventarios entrada = Entrada(xBasic.buscaIdFolio("ENTRADAS INVENTARIOS"), string.Empty, 7m, 3m);

            DataRow i = Entorno.Renglon(new csqlInventarios().LeeInventarioxID(entrada.IdInventario));
            Assert.Equal("A", xBasic.AsignaCampo(i, "Estado"));
            Assert.Equal("E", xBasic.AsignaCampo(i, "Evento"));
            Assert.StartsWith("E", xBasic.AsignaCampo(i, "FolioInterno"));
            // The totals come from the single partida: 7 units at cost 3 give TotalCostoMoneda 7 ×
            // 3 = 21.
            Assert.Equal(7m, Convert.ToDecimal(xBasic.AsignaCampo(i, "TotalCantidad")));
            Assert.Equal(21m, Convert.ToDecimal(xBasic.AsignaCampo(i, "TotalCostoMoneda")));

            DataRow p = Entorno.Renglon(new csqlPartInventarios().LeePartidasXId(entrada.IdInventario));
            Assert.Equal(_idArticulo, Convert.ToInt32(xBasic.AsignaCampo(p, "IdArticulo")));
            Assert.Equal(7m, Convert.ToDecimal(xBasic.AsignaCampo(p, "Cantidad")));
            Assert.Equal(3m, Convert.ToDecimal(xBasic.AsignaCampo(p, "CostoUnitarioMoneda")));

            // The existence is 7 because this entry is the only movement of an article that is new
            // in this instance.
            Assert.Equal(7m, Entorno.Existencia(_idArticulo));
        }

        /// <summary>
        /// Registers a warehouse through the ActualizaAlmacenes procedure and returns the id that
        /// the procedure writes to its output parameter.
        /// </summary>
        static int CreaAlmacen(string codigo)
        {
            DefineBase db = Entorno.NuevaBase();
            // The order of the parameters matters: p_LastIdAlmacen must be added last, because the
            // id is read back from p[p.Count - 1].
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> p = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", 1, "Input", p);
            xBasic.AsignaParams("p_Codigo", codigo, "Input", p);
            xBasic.AsignaParams("p_Descripcion", "ALMACEN " + codigo, "Input", p);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", p);
            xBasic.AsignaParams("p_IdAlmacen", 0, "Input", p);
            xBasic.AsignaParams("p_LastIdAlmacen", 0, "Output", p);
            // The output parameter is read only after Graba has run the procedure.
            Entorno.Graba(db, () => db.ComandosDB.Ejecuta("SP", "ActualizaAlmacenes", p.ToArray(), false));
            return Convert.ToInt32(p[p.Count - 1].Value);
        }

        /// <summary>
        /// Returns the existence of this test's article in one warehouse, with an empty lot and
        /// pedimento. When there is no row the result is 0.
        /// </summary>
        decimal ExistenciaEn(int idAlmacen)
        {
            using (DataTable dt = new csqlExistencias().LeeExistenciaxArticuloAlmacenLotePedimento(_idArticulo, idAlmacen, string.Empty, string.Empty))
                return dt.Rows.Count == 0 ? 0m : Convert.ToDecimal(xBasic.AsignaCampo(dt.Rows[0], "Existencia"));
        }

        // Con varios almacenes, TraspasosInv graba la salida del almacén origen y su copia como
        // entrada al destino (IdSalida): la existencia pasa de un almacén a otro
        [Fact]
        public void ElTraspasoPasaLaExistenciaDeUnAlmacenAOtro()
        {
            // multiAlmacenes is a static setting on csGlobal, so every test in the process shares
            // it. This test sets it to on and leaves it on.
            csGlobal.multiAlmacenes = true;
            int origen = CreaAlmacen(Entorno.Unico("O"));
            int destino = CreaAlmacen(Entorno.Unico("D"));

            // Stocks the source warehouse first with 10 units at cost 2, so the transfer of 4 has
            // existence to take from.
            DefineBase db0 = Entorno.NuevaBase();
            prInventarios inicial = new prInventarios
            {
                DBInv = db0, TipoMovimiento = 1, IdFolio = xBasic.buscaIdFolio("ENTRADAS INVENTARIOS"), FolioInterno = string.Empty,
                Evento = "E", Estado = "A", Fecha = DateTime.Today, Origen = 2, Signo = 1, Moneda = "MXN", TipoCambio = 1m,
                IdAlmacen = origen, LstArticulos = new BindingList<csArticulo> { Entorno.Partida(_idArticulo, 10m, 2m, 2m) }
            };
            Entorno.Graba(db0, inicial.GuardarDatos);

            DefineBase db = Entorno.NuevaBase();
            BindingList<csArticulo> partidas = new BindingList<csArticulo> { Entorno.Partida(_idArticulo, 4m, 2m, 2m) };
            // The exit from the source uses Signo -1, Evento S, EsTraspaso true and the exits
            // folio.
            prInventarios salida = new prInventarios
            {
                DBInv = db, TipoMovimiento = 1, IdInventario = 0, FolioInterno = string.Empty, IdFolio = xBasic.buscaIdFolio("SALIDAS INVENTARIOS"),
                Evento = "S", Estado = "A", Fecha = DateTime.Today, Referencia = string.Empty, Origen = 2, NombreOrigen = string.Empty,
                Concepto = "TRASPASO DE PRUEBA", Signo = -1, Moneda = "MXN", TipoCambio = 1m, MotivoCancelacion = string.Empty,
                EsCompra = false, LstArticulos = partidas, IdAlmacen = origen, EsTraspaso = true
            };
            // The exit and the entry are saved in one Graba call, exit first. The entry needs
            // salida.IdInventario as its IdSalida.
            Entorno.Graba(db, () =>
            {
                salida.GuardarDatos();
                // The clone keeps the exit's partidas, date and concepts. Only the fields set
                // below turn it into the destination entry.
                prInventarios entrada = salida.Clone() as prInventarios;
                entrada.IdFolio = new csFolio().obtenFolio("ENTRADAS INVENTARIOS").IdFolio;
                entrada.Evento = "E";
                entrada.Signo = 1;
                entrada.IdAlmacen = destino;
                // The copied totals are reset to 0 before the entry is saved.
                entrada.TotalCantidad = 0;
                entrada.TotalCostoMoneda = 0;
                entrada.IdSalida = salida.IdInventario;
                // IdInventario 0 makes the clone save as a new record instead of over the exit.
                entrada.IdInventario = 0;
                entrada.GuardarDatos();
            });

            // 10 units came in and 4 moved: the origin holds 10 − 4 = 6, the destination holds 4,
            // and the article's total stays 10.
            Assert.Equal(6m, ExistenciaEn(origen));
            Assert.Equal(4m, ExistenciaEn(destino));
            Assert.Equal(10m, Entorno.Existencia(_idArticulo));
            // The transfer row for the exit gives the warehouses of both sides and the entry's
            // folio, which starts with E.
            DataRow t = Entorno.Renglon(new csqlInventarios().LeeTraspasoxID(salida.IdInventario));
            Assert.Equal(origen, Convert.ToInt32(xBasic.AsignaCampo(t, "IdAlmacen")));
            Assert.Equal(destino, Convert.ToInt32(xBasic.AsignaCampo(t, "IdAlmacenEntrada")));
            Assert.StartsWith("E", xBasic.AsignaCampo(t, "FolioEntrada"));
            // The entry id in the transfer row must match the one GetIdEntradaXSalida finds for
            // the same exit.
            Assert.Equal(Convert.ToInt32(xBasic.AsignaCampo(t, "IdEntrada")),
                Convert.ToInt32(xBasic.AsignaCampo(Entorno.Renglon(new csqlInventarios().GetIdEntradaXSalida(salida.IdInventario)), "IdInventario")));
        }

        // Un folio no automático deja el folio que se capturó y no corre el consecutivo
        [Fact]
        public void ElFolioManualConservaElFolioCapturado()
        {
            // The folio code and the captured text are both unique, so repeated runs do not
            // collide with folios left by earlier runs.
            string codigo = Entorno.Unico("FOLIO MANUAL ");
            string capturado = Entorno.Unico("M-");
            // Passing false creates the folio as not automatic, with series MAN, as the next two
            // assertions confirm.
            xBasic.creaFolio(codigo, false, "FOLIO MANUAL DE PRUEBA", "MAN");
            csFolio folio = new csFolio().obtenFolio(codigo);
            Assert.False(folio.Automatico);
            Assert.Equal("MAN", folio.Serie);

            // Saves the entry on the manual folio with the captured text as FolioInterno.
            prInventarios entrada = Entrada(folio.IdFolio, capturado, 1m, 1m);

            // Finding the entry by the captured text shows the save kept that text unchanged.
            DataRow i = Entorno.Renglon(new csqlInventarios().LeeInventarioXFolio(capturado));
            Assert.Equal(entrada.IdInventario, Convert.ToInt32(xBasic.AsignaCampo(i, "IdInventario")));
            // Consecutivo stays 0, so saving on a manual folio did not advance its counter.
            Assert.Equal(0, new csFolio().obtenFolio(codigo).Consecutivo);
        }
    }
}
