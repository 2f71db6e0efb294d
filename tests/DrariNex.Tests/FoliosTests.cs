/*
 * Creates a folio with a unique code and series through xBasic.creaFolio and checks that it reads
 * back as automatic with consecutive 0. It then saves two remissions without lines on it and
 * expects the internal folios series+1 and series+2, with the consecutive left at 2. The
 * constructor sets the static csGlobal values that the save path reads. Dispose deletes the lines,
 * then the remissions, then the folio, finding the remissions by the series prefix.
 */
using System;
using System.ComponentModel;
using Dbase;
using MySql.Data.MySqlClient;
using Xunit;

namespace DrariNex.Tests
{
    // Folios: xBasic.creaFolio da de alta el folio, csFolio.obtenFolio lo lee y cada documento
    // grabado con ese folio toma el consecutivo siguiente
    public class FoliosTests : IDisposable
    {
        /// <summary>
        /// xunit creates a new instance for each test, so every run gets its own code and series.
        /// </summary>
        readonly string _codigo = BaseDatos.Unico("FOLIO PRUEBA ");
        readonly string _serie = BaseDatos.Unico("P");

        public FoliosTests()
        {
            // Set for every instance because csGlobal is static and other test classes change
            // these same fields.
            csGlobal.connEmpresa = string.Empty;
            csGlobal.usuarioProg = 1;
            csGlobal.afectaInventarios = false;
        }

        public void Dispose()
        {
            // Lines go first because they point to their remission by IdRemision; the subquery
            // finds those remissions by the series prefix.
            BaseDatos.Ejecuta("DELETE FROM partremisiones WHERE IdRemision IN (SELECT IdRemision FROM remisiones WHERE FolioInterno LIKE @S)", new MySqlParameter("@S", _serie + "%"));
            BaseDatos.Ejecuta("DELETE FROM remisiones WHERE FolioInterno LIKE @S", new MySqlParameter("@S", _serie + "%"));
            BaseDatos.Ejecuta("DELETE FROM folios WHERE Codigo = @C", new MySqlParameter("@C", _codigo));
        }

        string GrabaRemision(int idFolio)
        {
            // FolioInterno is empty and IdFolio is set, so the number comes from the folio's
            // consecutive, not from the caller.
            DefineBase db = new DefineBase(string.Empty, 3);
            prVentas venta = new prVentas
            {
                DBVentas = db, TipoDoc = "REM", TipoMovimiento = 1, IdFolio = idFolio, FolioInterno = string.Empty,
                Estado = "A", Fecha = DateTime.Today, FechaVencimiento = DateTime.Today, IdCliente = 1,
                Moneda = "MXN", TipoCambio = 1m, LstArticulos = new BindingList<csArticulo>()
            };
            // The connection is opened around GuardaDatos and closed in finally, even when the
            // save throws.
            db.ComandosDB.AbreConexion();
            try { venta.GuardaDatos(); }
            finally { db.ComandosDB.CierraConexion(); }
            // Reads the stored FolioInterno back from the table, so the test checks what was
            // actually written.
            return Convert.ToString(BaseDatos.Dato("SELECT FolioInterno FROM remisiones WHERE IdRemision = @Id", new MySqlParameter("@Id", venta.IdRemision)));
        }

        [Fact]
        public void LosDocumentosTomanFoliosConsecutivos()
        {
            xBasic.creaFolio(_codigo, true, "FOLIO DE PRUEBA", _serie);

            int idFolio = xBasic.buscaIdFolio(_codigo);
            csFolio folio = new csFolio().obtenFolio(_codigo);
            Assert.True(idFolio > 0);
            Assert.Equal(idFolio, folio.IdFolio);
            Assert.Equal(_serie, folio.Serie);
            Assert.True(folio.Automatico);
            Assert.Equal(0, folio.Consecutivo);

            // With the series "P3F9A0C12" the first remission must be "P3F9A0C121" and the second
            // "P3F9A0C122".
            Assert.Equal(_serie + "1", GrabaRemision(idFolio));
            Assert.Equal(_serie + "2", GrabaRemision(idFolio));
            Assert.Equal(2, new csFolio().obtenFolio(_codigo).Consecutivo);
        }
    }
}
