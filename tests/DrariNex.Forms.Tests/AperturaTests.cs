/*
 * Each form listed in Formas is opened the way an add would open it. Its type is found by
 * reflection, created, and given its movement type and button caption, plus a permission and a
 * folio where the entry has them. It is then shown and left to settle while a Vigia collects any
 * message it raises. Failures from every form go into one list, so a single run reports them all.
 * Each form is closed and disposed before the next one is opened.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // Every new form opens (Load runs, its resources are found, its catalogs are read) the way
    // Principal opens it for an add, without an error message.
    public class AperturaTests
    {
        public AperturaTests()
        {
            Inicia();
        }

        /// <summary>
        /// Each entry is a type name, optionally followed by the permission code passed to
        /// GetPermiso, then a folio name and the prefix given to creaFolio. Entries of one element
        /// get neither a permission nor a folio.
        /// </summary>
        static readonly string[][] Formas =
        {
            new[] { "Clientes", "15" }, new[] { "Proveedores", "16" }, new[] { "Usuarios", "5" }, new[] { "Folios", "6" },
            new[] { "Empresas", "20" }, new[] { "CuentasBancarias", "17" }, new[] { "Inmuebles", "18" }, new[] { "Predios", "112" },
            new[] { "Autotransportes", "123" }, new[] { "Remolques", "125" }, new[] { "Operadores", "126" },
            new[] { "Ubicaciones", "133" }, new[] { "Seguros", "124" }, new[] { "Menus", "11" },
            new[] { "FacCXC", "67" }, new[] { "MovsCXC", "68" }, new[] { "FacCXP", "51" }, new[] { "MovsCXP", "52" },
            new[] { "DevolucionCompras", "39", "DEVOLUCION COMPRAS", "DC" }, new[] { "OtrosIngresos", "64", "OTROS INGRESOS", "OI" },
            new[] { "CotizacionesInmobiliarias", "84", "COTIZACIONES", "COT" }, new[] { "RemisionesInmobiliarias", "85", "REMISIONES", "REM" },
            new[] { "DrariNex.Consultas.ConsultaCotizaciones" }, new[] { "DrariNex.Consultas.ConsultaVentasClientes" },
            new[] { "DrariNex.Consultas.ConsultaOrdenesCompra" }, new[] { "DrariNex.Consultas.ConsultaComprasProveedor" },
            new[] { "Avisos" }, new[] { "DrariNex.AcercaDe" }
        };

        [Fact]
        public void CadaFormaNuevaAbre()
        {
            List<string> fallas = new List<string>();
            EnSTA(() =>
            {
                foreach (string[] f in Formas)
                {
                    using (Vigia vigia = new Vigia())
                    {
                        Form forma = null;
                        try
                        {
                            Assembly programa = typeof(csGlobal).Assembly;
                            // A bare name is looked up under DrariNex.Capturas first, so
                            // "Clientes" becomes DrariNex.Capturas.Clientes. "DrariNex.AcercaDe"
                            // misses there and is found by its full name. The second lookup throws
                            // when the type is absent, so a wrong name is reported as a failure.
                            Type tipo = programa.GetType("DrariNex.Capturas." + f[0]) ?? programa.GetType(f[0], true);
                            forma = (Form)Activator.CreateInstance(tipo);
                            Asigna(forma, "TipoMovimiento", 1);
                            Asigna(forma, "BtnCancelarCaption", "Limpiar");
                            if (f.Length > 1) Asigna(forma, "Permiso", new csPermiso() { Titulo = f[0] }.GetPermiso(f[1]));
                            if (f.Length > 2)
                            {
                                // When buscaIdFolio finds no folio, one is created, so the form
                                // always has a folio to read.
                                if (xBasic.buscaIdFolio(f[2]) <= 0) xBasic.creaFolio(f[2], true, f[2], f[3]);
                                Asigna(forma, "Folio", new csFolio().obtenFolio(f[2]));
                            }
                            Abre(forma);
                            // The message loop is pumped five times with 20 ms pauses, about 100
                            // ms in all, so work queued during Load runs before the collected
                            // messages are read.
                            for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                            foreach (string m in vigia.Mensajes)
                                fallas.Add(f[0] + ": " + m);
                        }
                        catch (Exception ex)
                        {
                            // Activator.CreateInstance wraps an exception thrown by the
                            // constructor in TargetInvocationException, so the inner exception
                            // carries the useful message.
                            fallas.Add(f[0] + ": " + (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).Message);
                        }
                        finally
                        {
                            if (forma != null && !forma.IsDisposed) { forma.Close(); forma.Dispose(); }
                        }
                    }
                }
            });
            Assert.True(fallas.Count == 0, string.Join(Environment.NewLine, fallas));
        }

        static void Asigna(object o, string propiedad, object valor)
        {
            PropertyInfo pi = o.GetType().GetProperty(propiedad, BindingFlags.Public | BindingFlags.Instance);
            if (pi != null && pi.CanWrite) pi.SetValue(o, valor);
        }
    }
}
