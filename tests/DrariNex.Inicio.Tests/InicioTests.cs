/*
 * Checks the start of the program. Accede fills Autenticacion on an STA thread and clicks Aceptar
 * while Vigia records and answers the dialogs, and the Principal test sets the session itself
 * before building the main form. Every test has its own licence server, started in the constructor
 * and disposed after it, and reads the database through its own short-lived connections.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DrariNex;
using MySql.Data.MySqlClient;
using Xunit;
using ZalnerenStandIn;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrariNex.Inicio.Tests
{
    // The start as the program runs it: Autenticacion (company, user, licence) and Principal
    // behind the licence check. The licence service's stand-in (always refuses) listens on the
    // port that App.config gives the program.
    public class InicioTests : IDisposable
    {
        readonly ServidorZalneren _licencias = new ServidorZalneren(18282);
        // Read once: under Mono, in the runner's AppDomain, building a SOAP client empties later
        // configuration reads.
        static readonly string Conexion = ConfigurationManager.ConnectionStrings["dbConnection"].ConnectionString;

        public InicioTests()
        {
            DrariNex.Tests.ConfiguracionPruebas.UsaSettingsDelConfig();
            _licencias.Inicia();
            // Cleared so the assertions see only what the access sets; the first test relies on
            // usuarioProg staying 0 when the licence is refused.
            csGlobal.connEmpresa = string.Empty;
            csGlobal.usuarioProg = 0;
        }

        public void Dispose() => _licencias.Dispose();

        [Fact]
        public void AccesoAceptaAlUsuarioTomaLaEmpresaYSeDetieneEnLaLicencia()
        {
            var (forma, mensajes) = Accede("ADMIN", "1");
            // The right password loads the company's RFC, name and schema, yet opera stays false
            // and no user is kept because the licence is refused.
            Assert.False(forma.opera);
            Assert.Equal("EKU9003173C9", csGlobal.rfcEmpresa);
            Assert.Equal(Escalar("SELECT Nombre FROM empresas WHERE IdEmpresa = 1"), csGlobal.nomEmpresa);
            Assert.Equal("drarinex", csGlobal.esquema);
            Assert.DoesNotContain(mensajes, m => m.Contains("no son correctos"));
            Assert.True(mensajes.Exists(m => m.Contains("no tiene licencia vigente")), string.Join(" | ", mensajes));
            Assert.Equal(0, csGlobal.usuarioProg);
        }

        [Fact]
        public void AccesoRechazaContrasenaEquivocadaYSigueAbierto()
        {
            var (forma, mensajes) = Accede("ADMIN", "2");
            Assert.False(forma.opera);
            Assert.Contains(mensajes, m => m.Contains("no son correctos"));
            Assert.DoesNotContain(mensajes, m => m.Contains("licencia"));
            // A refused password leaves the dialog visible for another try, and the licence check
            // is never reached.
            Assert.True(forma.Visible);
            forma.Dispose();
        }

        [Fact]
        public void PrincipalTrasLaLicenciaCargaBotonesCambiaACfdi40YAbreSuCinta()
        {
            // Behind the licence check: the test itself sets what an accepted access sets.
            csGlobal.connEmpresa = Conexion + (Conexion.EndsWith(";") ? "" : ";");
            csGlobal.idEmpresa = 1; csGlobal.usuarioProg = 1; csGlobal.idRol = 1; csGlobal.esquema = "drarinex";
            // VERSION is set to 3.3 first so the test can see Principal raise it to 4.0.
            Ejecuta("UPDATE parametros SET Dato = '3.3' WHERE Grupo = 'FACTURACION' AND Campo = 'VERSION'");
            var mensajes = new List<string>();
            int botones = 0;
            EnSTA(() =>
            {
                using (new Vigia(mensajes))
                {
                    var principal = new Principal(new SplashForm());
                    principal.Show();
                    Application.DoEvents();
                    botones = principal.LstBotones.Count;
                    ((DevExpress.XtraBars.BarItem)Campo(principal, "rbtnAlmacenes")).PerformClick();
                    principal.Close();
                }
            });
            // Principal must load one button per selected row of botonespersonales.
            Assert.Equal(Convert.ToInt32(Escalar("SELECT COUNT(*) FROM botonespersonales WHERE Seleccionado = 1")), botones);
            Assert.Equal("4.0", Escalar("SELECT Dato FROM parametros WHERE Grupo = 'FACTURACION' AND Campo = 'VERSION'"));
            Assert.Contains(mensajes, m => m.StartsWith("BrowserMySQLSvg"));
        }

        static (Autenticacion, List<string>) Accede(string usuario, string clave)
        {
            Autenticacion forma = null;
            var mensajes = new List<string>();
            EnSTA(() =>
            {
                forma = new Autenticacion();
                // Shown and pumped before the fields are filled, so Load has run before
                // SelectedValue is set to 1.
                forma.Show();
                Application.DoEvents();
                ((ComboBox)Campo(forma, "cmbEmpresa")).SelectedValue = 1;
                ((TextBox)Campo(forma, "txtUsuario")).Text = usuario;
                ((TextBox)Campo(forma, "txtClave")).Text = clave;
                // Only the click runs under Vigia, so only the dialogs it raises are recorded.
                using (new Vigia(mensajes))
                    ((Button)Campo(forma, "btnAceptar")).PerformClick();
            });
            return (forma, mensajes);
        }

        static object Campo(object forma, string nombre) =>
            forma.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(forma);

        static object Escalar(string sql)
        {
            using (var cn = new MySqlConnection(Conexion)) { cn.Open(); return new MySqlCommand(sql, cn).ExecuteScalar(); }
        }

        static void Ejecuta(string sql)
        {
            using (var cn = new MySqlConnection(Conexion)) { cn.Open(); new MySqlCommand(sql, cn).ExecuteNonQuery(); }
        }

        static void EnSTA(Action cuerpo)
        {
            Exception falla = null;
            // WinForms needs an STA thread. An exception thrown there is caught and rethrown on
            // the calling thread with the original as inner, so the test fails with it.
            var hilo = new Thread(() => { try { cuerpo(); } catch (Exception ex) { falla = ex; } });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            if (falla != null) throw new Exception(falla.Message, falla);
        }
    }

    // Answers the modal windows of the start: cancels a new access dialog, answers Yes/OK to a
    // message box and closes any other dialog, keeping each window's text.
    sealed class Vigia : IDisposable
    {
        /// <summary>
        /// A WinForms timer ticks on the thread that creates it, whenever that thread pumps
        /// messages, including inside a modal dialog's loop; so Vigia must be built on the STA
        /// thread.
        /// </summary>
        readonly System.Windows.Forms.Timer _reloj = new System.Windows.Forms.Timer { Interval = 50 };

        public Vigia(List<string> mensajes)
        {
            _reloj.Tick += (s, e) =>
            {
                // Modal forms are copied into a list first because closing them changes
                // Application.OpenForms.
                var abiertas = new List<Form>();
                foreach (Form f in Application.OpenForms) if (f.Modal) abiertas.Add(f);
                foreach (Form f in abiertas)
                {
                    string texto = f.GetType().Name + ": " + f.Text;
                    // msgbox_text is the message field of Mono's message box form. Where it
                    // exists, its text is kept and the box is answered Yes; any other modal form
                    // gets Cancel.
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fi != null) texto += " " + fi.GetValue(f);
                    mensajes.Add(texto);
                    // Autenticacion is closed through its own cancel handler.
                    if (f is Autenticacion)
                        f.GetType().GetMethod("btnCancelar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    else
                    {
                        f.DialogResult = fi != null ? DialogResult.Yes : DialogResult.Cancel;
                        f.Close();
                    }
                }
            };
            _reloj.Start();
        }

        public void Dispose() { _reloj.Stop(); _reloj.Dispose(); }
    }
}
