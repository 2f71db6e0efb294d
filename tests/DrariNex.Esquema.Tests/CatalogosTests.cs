/*
 * Checks that an article saved through Entorno.CreaArticulo reads back, both by id and by code,
 * with the same values that helper sends.
 */
using System;
using System.Data;
using Xunit;

namespace DrariNex.Esquema.Tests
{
    // Catálogo de artículos: ActualizaArticulos con los parámetros de Articulos.GuardarEncabezado,
    // leído con csqlArticulos como lo carga la captura
    public class CatalogosTests
    {
        public CatalogosTests()
        {
            // csGlobal is static, so every test sets it again before it runs.
            Entorno.Prepara();
        }

        [Fact]
        public void ElArticuloGrabadoSeLeePorIdYPorCodigo()
        {
            // A fresh code for each test keeps the lookup by code at exactly one row, which
            // Renglon requires.
            string codigo = Entorno.Unico("ART");
            int id = Entorno.CreaArticulo(codigo, true);

            DataRow a = Entorno.Renglon(new csqlArticulos().LeeArticulosxID(id));
            Assert.Equal(codigo, xBasic.AsignaCampo(a, "Codigo"));
            Assert.Equal("ARTICULO " + codigo, xBasic.AsignaCampo(a, "Descripcion"));
            Assert.True(Convert.ToBoolean(xBasic.AsignaCampo(a, "AfectaInventarios")));
            Assert.False(Convert.ToBoolean(xBasic.AsignaCampo(a, "ExentoIVA")));
            Assert.False(Convert.ToBoolean(xBasic.AsignaCampo(a, "Suspendido")));
            Assert.Equal(16m, Convert.ToDecimal(xBasic.AsignaCampo(a, "TasaIVA")));
            // PrecioBase was sent as the string "50.00" and TasaIVA as "16"; both read back as
            // decimals.
            Assert.Equal(50m, Convert.ToDecimal(xBasic.AsignaCampo(a, "PrecioBase")));
            // ObjetoImp comes back with its leading zero.
            Assert.Equal("02", xBasic.AsignaCampo(a, "ObjetoImp"));
            Assert.Equal("H87", xBasic.AsignaCampo(a, "UnidadMedidaSAT"));

            DataRow c = Entorno.Renglon(new csqlArticulos().LeeArticulosxCodigo(codigo));
            Assert.Equal(id, Convert.ToInt32(xBasic.AsignaCampo(c, "IdArticulo")));
        }
    }
}
