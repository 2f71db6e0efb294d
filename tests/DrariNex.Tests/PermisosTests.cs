/*
 * Checks csPermiso.TienePermiso against company settings held in csGlobal and against rows in
 * permisos. Role 1 acts as administrator; role 9077 belongs to this class, and its rows are
 * deleted both in the constructor and in Dispose so that leftovers from a failed run cannot change
 * a result. Dispose also sets csGlobal.idRol back to 0, because it is static.
 */
using System;
using MySql.Data.MySqlClient;
using Xunit;

namespace DrariNex.Tests
{
    // csPermiso.TienePermiso decide qué opciones del menú se ven: primero la configuración de la
    // empresa, después los permisos del rol (el administrador obtiene el permiso al vuelo)
    public class PermisosTests : IDisposable
    {
        /// <summary>
        /// Fixed role id whose permisos rows this class creates and deletes.
        /// </summary>
        const int RolPrueba = 9077;
        /// <summary>
        /// A menu that no company setting gates, so only the role's rows decide it.
        /// </summary>
        const int MenuSinReglas = 5;

        public PermisosTests()
        {
            csGlobal.connEmpresa = string.Empty;
            csGlobal.usuarioProg = 1;
            BaseDatos.Ejecuta("DELETE FROM permisos WHERE IdRol = @R", new MySqlParameter("@R", RolPrueba));
        }

        public void Dispose()
        {
            BaseDatos.Ejecuta("DELETE FROM permisos WHERE IdRol = @R", new MySqlParameter("@R", RolPrueba));
            csGlobal.idRol = 0;
        }

        [Fact]
        public void LaConfiguracionDeLaEmpresaOcultaAunAlAdministrador()
        {
            // Even with role 1, menus 121, 116 and 34 stay hidden until multiAlmacenes is on and
            // tipoServicioMQ is "RECEPTOR", so the company check runs before the role check.
            csGlobal.idRol = 1;
            csGlobal.multiAlmacenes = false;
            csGlobal.ventasMQ = true;
            csGlobal.tipoServicioMQ = "EMISOR";

            Assert.False(csPermiso.TienePermiso(121));   // almacenes sin multialmacenes
            Assert.False(csPermiso.TienePermiso(116));   // sólo en el nodo que recibe
            Assert.False(csPermiso.TienePermiso(34));    // oculto en el nodo emisor

            csGlobal.multiAlmacenes = true;
            csGlobal.tipoServicioMQ = "RECEPTOR";
            Assert.True(csPermiso.TienePermiso(121));
            Assert.True(csPermiso.TienePermiso(116));
            Assert.True(csPermiso.TienePermiso(34));
        }

        [Fact]
        public void UnRolSinPermisoNoVeLaOpcionYConPermisoSi()
        {
            csGlobal.idRol = RolPrueba;
            Assert.False(csPermiso.TienePermiso(MenuSinReglas));

            // Only Consulta is set, and that alone is enough for the option to show.
            BaseDatos.Ejecuta("INSERT INTO permisos(IdRol, IdMenu, Altas, Bajas, Cambios, Consulta) VALUES(@R, @M, 0, 0, 0, 1)",
                new MySqlParameter("@R", RolPrueba), new MySqlParameter("@M", MenuSinReglas));
            Assert.True(csPermiso.TienePermiso(MenuSinReglas));
            // A null menu id gives true.
            Assert.True(csPermiso.TienePermiso(null));
        }

        [Fact]
        public void ElAdministradorSinPermisoLoObtieneCompleto()
        {
            const int menu = 9078;
            // Deletes any existing admin row for menu 9078 first, because the test checks that
            // TienePermiso inserts one with all four rights; finally deletes it again.
            BaseDatos.Ejecuta("DELETE FROM permisos WHERE IdRol = 1 AND IdMenu = @M", new MySqlParameter("@M", menu));
            csGlobal.idRol = 1;
            try
            {
                Assert.True(csPermiso.TienePermiso(menu));
                var fila = BaseDatos.Consulta("SELECT Altas, Bajas, Cambios, Consulta FROM permisos WHERE IdRol = 1 AND IdMenu = @M", new MySqlParameter("@M", menu));
                Assert.Equal(1, fila.Rows.Count);
                foreach (var c in new[] { "Altas", "Bajas", "Cambios", "Consulta" })
                    Assert.True(Convert.ToBoolean(fila.Rows[0][c]));
            }
            finally
            {
                BaseDatos.Ejecuta("DELETE FROM permisos WHERE IdRol = 1 AND IdMenu = @M", new MySqlParameter("@M", menu));
            }
        }
    }
}
