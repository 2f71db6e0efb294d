/*
 * Builds every capture form in Pantallas the way Principal opens it, and fails if any throws,
 * never loads, closes itself or shows an error dialog. The constructor sets the session,
 * parameters and stamp balance; the one test then walks the table on a single STA thread, calling
 * Abre for each form. Abre sets properties through Asigna, creates missing folios, and closes
 * other modal dialogs on a timer while recording their text through TextoDe. It always closes and
 * disposes the form at the end.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalnerenStandIn;

namespace DrariNex.Screens.Tests
{
    // Cada captura existente se construye y carga (Load) como la abre Principal: alta (TipoMovimiento 1),
    // permisos del administrador, folio del documento, contra la base de pruebas. Las que timbran solo
    // arrancan con saldo de timbres: la prueba se lo asigna al servicio (stand-in en 127.0.0.1:18192).
    public class PantallasTests : IDisposable
    {
        readonly ServidorZalneren _servidor = new ServidorZalneren(18192);

        // Forma, código de folio (como lo crea Principal) y serie
        static readonly string[][] Pantallas =
        {
            new[] { "Articulos" }, new[] { "Almacenes" }, new[] { "TiposGasto" }, new[] { "Roles" }, new[] { "Monedas" },
            new[] { "ListaPreciosVolumen" }, new[] { "ListaPreciosCliente" },
            new[] { "Cotizaciones", "COTIZACIONES", "COT" }, new[] { "Remisiones", "REMISIONES", "REM" },
            new[] { "RemisionAFactura", "FACTURAS", "FAC" }, new[] { "Facturas", "FACTURAS", "FAC" },
            new[] { "FacturasInmobiliarias", "FACTURAS", "FAC" }, new[] { "FGSyvinex", "FACTURAS GLOBALES", "FG" },
            new[] { "NotasCredito", "NOTAS CREDITO", "NC" }, new[] { "NotasDevoluciones", "NOTAS DEVOLUCION", "DEV" },
            new[] { "NotasTraslado", "TRASLADOS", "TRS" }, new[] { "VisorDocumentos" }, new[] { "VisorRemisionesMQ" },
            new[] { "EntradasInv", "ENTRADAS INVENTARIOS", "E" }, new[] { "SalidasInv", "SALIDAS INVENTARIOS", "S" },
            new[] { "TraspasosInv", "SALIDAS INVENTARIOS", "S" }, new[] { "OrdenesCompra", "ORDENES COMPRA", "OC" },
            new[] { "RecepcionCompras", "RECEPCION COMPRAS", "RC" }, new[] { "AplicaAnticiposCXP", "APLICA ANTICIPO PROV", "AAP" },
            new[] { "OtrosEgresos", "OTROS EGRESOS", "OE" }, new[] { "AnticipoProveedores", "ANTICIPO PROVEEDORES", "AP" },
            new[] { "PagoProveedores", "PAGO PROVEEDORES", "PP" }, new[] { "AnticipoClientes", "ANTICIPO CLIENTES", "AC" },
            new[] { "Cobranza", "INGRESOS COBRANZA", "ING" }, new[] { "Cobranza40", "INGRESOS COBRANZA", "ING" },
            new[] { "Parametros" }, new[] { "PuntoVenta" }, new[] { "CancelacionCFDI" }
        };

        public PantallasTests()
        {
            ConfiguracionPruebas.UsaSettingsDelConfig();
            ConfiguracionPruebas.ConservaConfiguracion();
            _servidor.Inicia();

            // The session points at the test database as company 1, with user and role 1; rutaProg
            // drops any trailing slash.
            csGlobal.connEmpresa = ConfigurationManager.ConnectionStrings["dbConnection"].ConnectionString;
            csGlobal.esquema = "drarinex";
            csGlobal.idEmpresa = 1;
            csGlobal.nomEmpresa = "EMPRESA DE PRUEBAS";
            csGlobal.rfcEmpresa = "PRU0101011A1";
            csGlobal.usuarioProg = 1;
            csGlobal.nomUsuario = "ADMINISTRADOR";
            csGlobal.idRol = 1;
            csGlobal.rutaProg = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            csGlobal.sinCertificadoSAT = false;
            csGlobal.certificadoExpirado = false;
            // Parameters load only once the session above is in place, and the balance of 100
            // stamps goes to the RFC just set.
            csParametro.CargaParametros();
            _servidor.AsignaSaldoTimbres(csGlobal.rfcEmpresa, 100);
        }

        public void Dispose()
        {
            _servidor.Dispose();
        }

        [Fact]
        public void CadaPantallaSeConstruyeYCarga()
        {
            List<string> fallas = new List<string>();
            string actual = null;
            // One thread builds all forms in order, and actual names the form in progress so that
            // a hang can be reported.
            Thread hilo = new Thread(() =>
            {
                foreach (string[] p in Pantallas)
                {
                    actual = p[0];
                    string falla = Abre(p);
                    if (falla != null) fallas.Add(p[0] + ": " + falla);
                }
                actual = null;
            });
            hilo.SetApartmentState(ApartmentState.STA);
            // Background, so a thread stuck in a form does not keep the test process alive after
            // the Join times out.
            hilo.IsBackground = true;
            hilo.Start();
            // Una forma que no termina de cargar detendría todo: se reporta cuál
            Assert.True(hilo.Join(TimeSpan.FromMinutes(4)), "La carga no terminó en " + actual);
            // All failures are gathered and reported together rather than stopping at the first.
            Assert.True(fallas.Count == 0, string.Join(Environment.NewLine, fallas));
        }

        // Construye la forma como Principal, la muestra (Load) y la cierra. Los cuadros de mensaje y
        // diálogos que abra la forma se cierran solos y se anotan; uno de error cuenta como falla.
        static string Abre(string[] p)
        {
            Assembly programa = typeof(csGlobal).Assembly;
            // Looks in DrariNex.Capturas first, then takes p[0] as a full name; the second lookup
            // throws when neither exists, and the catch below reports it.
            Type tipo = programa.GetType("DrariNex.Capturas." + p[0]) ?? programa.GetType(p[0], true);
            List<string> mensajes = new List<string>();
            Form forma = null;
            bool cargo = false;

            // Every 100 ms, closes any modal form except the one under test and records its type
            // and text; it ticks only while this thread pumps, as during DoEvents.
            System.Windows.Forms.Timer vigia = new System.Windows.Forms.Timer { Interval = 100 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form abierta in new List<Form>(EnumeraFormas()))
                {
                    if (abierta == forma || !abierta.Modal) continue;
                    mensajes.Add(abierta.GetType().Name + " «" + TextoDe(abierta) + "»");
                    abierta.DialogResult = DialogResult.Cancel;
                    abierta.Close();
                }
            };
            vigia.Start();
            // Una excepción en Load la atrapa WinForms (ThreadException) y cierra la forma: se anota como falla
            List<Exception> excepciones = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler atrapa = (s, e) => excepciones.Add(e.Exception);
            Application.ThreadException += atrapa;
            try
            {
                forma = (Form)Activator.CreateInstance(tipo);
                Asigna(forma, "Text", p[0]);
                Asigna(forma, "Permiso", new csPermiso { Titulo = p[0] }.GetPermiso(0));
                Asigna(forma, "TipoMovimiento", 1);
                Asigna(forma, "BtnCancelarCaption", "Limpiar");
                Asigna(forma, "TipoDoc", "FACTURA");
                if (p.Length > 1)
                {
                    // A missing folio is created with p[1] as both code and description and p[2]
                    // as series; only rows with three entries reach this step.
                    if (xBasic.buscaIdFolio(p[1]) <= 0) xBasic.creaFolio(p[1], true, p[1], p[2]);
                    Asigna(forma, "Folio", new csFolio().obtenFolio(p[1]));
                }
                // The flag proves Load actually ran; without it, a form whose Show did nothing
                // would pass.
                forma.Load += (s, e) => cargo = true;
                forma.Show();
                Application.DoEvents();
                // Checks run in order: a caught exception, then Load never running, then the form
                // closing itself, then error words in a recorded dialog.
                if (excepciones.Count > 0) return excepciones[0].ToString();
                if (!cargo) return "no se cargó";
                if (forma.IsDisposed || !forma.Visible) return "se cerró al abrir: " + string.Join(" | ", mensajes);
                foreach (string m in mensajes)
                {
                    // Las claves de cifrado que el código tiene como marcadores no son de 8 bytes (README)
                    if (m.IndexOf("Specified key is not a valid size", StringComparison.Ordinal) >= 0) continue;
                    // Any dialog whose text holds "problema", "error" or "excep", in any case,
                    // counts as a failure.
                    if (m.IndexOf("problema", StringComparison.OrdinalIgnoreCase) >= 0 || m.IndexOf("error", StringComparison.OrdinalIgnoreCase) >= 0
                        || m.IndexOf("excep", StringComparison.OrdinalIgnoreCase) >= 0)
                        return "mensaje de error: " + m;
                }
                return null;
            }
            catch (Exception ex)
            {
                // Activator wraps an exception thrown by a constructor in
                // TargetInvocationException, so the inner one is reported.
                return (ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex).ToString();
            }
            finally
            {
                // The handler is removed and the timer stopped before the form is closed, so the
                // next form starts with neither attached.
                Application.ThreadException -= atrapa;
                vigia.Stop();
                vigia.Dispose();
                if (forma != null && !forma.IsDisposed)
                {
                    forma.Close();
                    forma.Dispose();
                }
            }
        }

        static IEnumerable<Form> EnumeraFormas()
        {
            // Yields lazily; the caller copies the forms into a list before closing any of them.
            foreach (Form f in Application.OpenForms) yield return f;
        }

        // Texto de un cuadro de mensaje: título, mensaje (MessageBox de Mono) y textos de sus controles
        static string TextoDe(Form f)
        {
            // Joins the title, Mono's message field when present and each direct control's text,
            // so dialogs built as ordinary forms also show their content.
            string texto = f.Text;
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi != null) texto += " " + fi.GetValue(f);
            foreach (Control c in f.Controls)
                if (!string.IsNullOrEmpty(c.Text)) texto += " " + c.Text;
            return texto;
        }

        static void Asigna(object o, string propiedad, object valor)
        {
            PropertyInfo pi = o.GetType().GetProperty(propiedad, BindingFlags.Public | BindingFlags.Instance);
            // Nothing happens when the property is missing, read-only or of another type; for
            // example, a TipoDoc of type int would not take "FACTURA".
            if (pi != null && pi.CanWrite && pi.PropertyType.IsInstanceOfType(valor)) pi.SetValue(o, valor);
        }
    }
}
