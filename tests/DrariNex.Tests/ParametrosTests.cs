/*
 * Writes chosen rows into parametros, runs csParametro.CargaParametros and checks the matching
 * csGlobal fields. Pon saves each key's value before its first write so that Dispose can put it
 * back, deleting the rows that did not exist before. The constructor points csGlobal.rutaProg at a
 * new temp folder, so the folder created from RUTADOCS lands there and is deleted with it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MySql.Data.MySqlClient;
using Xunit;

namespace DrariNex.Tests
{
    // csParametro.CargaParametros pasa la tabla parametros (Grupo/Campo/Dato) a csGlobal
    public class ParametrosTests : IDisposable
    {
        /// <summary>
        /// Maps "Grupo|Campo" to the value held before the test; null means no row existed, because
        /// ExecuteScalar returns null when the query finds no rows.
        /// </summary>
        readonly Dictionary<string, object> _originales = new Dictionary<string, object>();
        readonly string _rutaProg = Path.Combine(Path.GetTempPath(), BaseDatos.Unico("drarinex-prog-"));

        public ParametrosTests()
        {
            csGlobal.connEmpresa = string.Empty;
            Directory.CreateDirectory(_rutaProg);
            csGlobal.rutaProg = _rutaProg;
        }

        void Pon(string grupo, string campo, string dato)
        {
            string llave = grupo + "|" + campo;
            // Only the first write of a key records the original, so a second Pon on the same key
            // cannot overwrite the true original with a test value.
            if (!_originales.ContainsKey(llave))
                _originales[llave] = BaseDatos.Dato("SELECT Dato FROM parametros WHERE Grupo = @G AND Campo = @C",
                    new MySqlParameter("@G", grupo), new MySqlParameter("@C", campo));
            // The upsert needs a unique key over (Grupo, Campo); without one, every call would add
            // another row.
            BaseDatos.Ejecuta("INSERT INTO parametros(Grupo, Campo, Dato) VALUES(@G, @C, @D) ON DUPLICATE KEY UPDATE Dato = VALUES(Dato)",
                new MySqlParameter("@G", grupo), new MySqlParameter("@C", campo), new MySqlParameter("@D", dato));
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> o in _originales)
            {
                // Splitting on '|' assumes that neither the group nor the field contains that
                // character.
                string[] gc = o.Key.Split('|');
                if (o.Value == null)
                    BaseDatos.Ejecuta("DELETE FROM parametros WHERE Grupo = @G AND Campo = @C", new MySqlParameter("@G", gc[0]), new MySqlParameter("@C", gc[1]));
                else
                    BaseDatos.Ejecuta("UPDATE parametros SET Dato = @D WHERE Grupo = @G AND Campo = @C",
                        new MySqlParameter("@G", gc[0]), new MySqlParameter("@C", gc[1]), new MySqlParameter("@D", o.Value));
            }
            // An error while deleting the temp folder is ignored, so cleanup cannot fail the test.
            try { Directory.Delete(_rutaProg, true); } catch { }
        }

        [Fact]
        public void CargaParametrosLlenaCsGlobal()
        {
            Pon("GENERAL", "DECIMALESTOTALES", "3");
            Pon("GENERAL", "DIASFACTURASVENCIDAS", "45");
            Pon("GENERAL", "RUTADOCS", "DocsPrueba");
            Pon("FACTURACION", "TIPOFACTURAGLOBAL", "DIARIA");
            Pon("MQ", "TIPOMQ", "RECEPTOR");
            Pon("MQ", "HOST", "127.0.0.1");
            Pon("MQ", "MQREMISIONES", "cola.remisiones.prueba");
            // Stored encrypted with xBasic.Encrypt; the assertion on MQPass shows that loading
            // decrypts it back to "secreto".
            Pon("MQ", "PASSWORD", xBasic.Encrypt("secreto", "<MQ_KEY>"));

            csParametro.CargaParametros();

            // DECIMALESTOTALES lands in k3.
            Assert.Equal(3, csGlobal.k3);
            Assert.Equal(45, csGlobal.diasFacturasVencidas);
            Assert.Equal("DIARIA", csGlobal.tipoFacturaGlobal);
            Assert.Equal("RECEPTOR", csGlobal.tipoServicioMQ);
            Assert.Equal("127.0.0.1", csGlobal.MQHost);
            Assert.Equal("cola.remisiones.prueba", csGlobal.MQRemisiones);
            Assert.Equal("secreto", csGlobal.MQPass);
            // A relative RUTADOCS is created under rutaProg.
            Assert.True(Directory.Exists(Path.Combine(_rutaProg, "DocsPrueba")));
        }

        [Fact]
        public void SoloElTextoCeroApagaUnaBandera()
        {
            // Only "0" turns a flag off; "N" and an empty string turn it on. The globals start out
            // opposite to the expected results, so every assertion shows a change.
            Pon("GENERAL", "AFECTAINVENTARIOS", "0");
            Pon("GENERAL", "MULTIALMACENES", "N");
            Pon("GENERAL", "VENTASMQ", "");
            csGlobal.afectaInventarios = true;
            csGlobal.multiAlmacenes = false;
            csGlobal.ventasMQ = false;

            csParametro.CargaParametros();

            Assert.False(csGlobal.afectaInventarios);
            Assert.True(csGlobal.multiAlmacenes);
            Assert.True(csGlobal.ventasMQ);
        }
    }
}
