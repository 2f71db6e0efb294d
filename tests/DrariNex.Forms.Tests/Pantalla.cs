using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalnerenStandIn;

// WinForms under Mono: one form-driving test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DrariNex.Forms.Tests
{
    // Opens the new forms the way Principal does and works them through their own controls: the
    // fields are set, the ribbon buttons clicked, and the modal dialogs the form raises (message
    // boxes, the cancellation reason box) answered by a watcher.
    static class Pantalla
    {
        public static string Conexion
        {
            get { return ConfigurationManager.ConnectionStrings["dbConnection"].ConnectionString; }
        }

        public static void Inicia()
        {
            csGlobal.connEmpresa = Conexion;
            csGlobal.esquema = "drarinex";
            csGlobal.idEmpresa = 1;
            csGlobal.usuarioProg = 1;
            csGlobal.nomUsuario = "ADMINISTRADOR";
            csGlobal.idRol = 1;
        }

        // Under xunit the first SOAP call (the balance check) lets Mono's System.Web put in its own
        // configuration system, which loses this config's "dbConnection" for the tests after it.
        // That change is made ahead of time and the original configuration system put back.
        public static void ConservaConfiguracion()
        {
            const BindingFlags estatico = BindingFlags.NonPublic | BindingFlags.Static;
            Type web = Type.GetType("System.Web.Configuration.WebConfigurationManager, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            MethodInfo init = web == null ? null : web.GetMethod("Init", estatico, null, Type.EmptyTypes, null);
            PropertyInfo actual = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", estatico);
            MethodInfo cambiaManager = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", estatico);
            MethodInfo cambiaSettings = typeof(ConfigurationSettings).GetMethod("ChangeConfigurationSystem", estatico);
            if (init == null || actual == null || cambiaManager == null || cambiaSettings == null) return;
            object original = actual.GetValue(null);
            init.Invoke(null, null);
            cambiaManager.Invoke(null, new[] { original });
            object anterior = web.GetField("oldConfig", estatico).GetValue(null);
            if (anterior != null) cambiaSettings.Invoke(null, new[] { anterior });
        }

        // A stand-in of the balance service on its own port, with a stamp balance for the company
        // and the program's setting pointed at it: the screens that stamp open only with a balance.
        public static ServidorZalneren ConSaldoDeTimbres(int puerto)
        {
            ConservaConfiguracion();
            SettingsBase settings = (SettingsBase)typeof(csGlobal).Assembly.GetType("DrariNex.Properties.Settings", true)
                .GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            settings["Drarinex_WSZalneren_ServiciosZalneren"] = "http://127.0.0.1:" + puerto + "/ServiciosZalneren.asmx";
            ServidorZalneren saldos = new ServidorZalneren(puerto);
            saldos.Inicia();
            saldos.AsignaSaldoTimbres(csGlobal.rfcEmpresa, 100);
            return saldos;
        }

        // WinForms needs an STA thread; a failure inside is rethrown on the test thread.
        public static void EnSTA(Action cuerpo)
        {
            Exception falla = null;
            Thread hilo = new Thread(() =>
            {
                try { cuerpo(); }
                catch (Exception ex) { falla = ex; }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
            // A form stuck in its own loop fails the test instead of holding the whole run.
            if (!hilo.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("La forma no terminó en 2 minutos");
            if (falla != null)
                throw new Exception(falla.Message, falla);
        }

        // As the keyboard gives each key: its key down and then its character go to the control
        // holding the focus in the form or in its drop-down lists, through the control's own
        // message handling.
        public static void Teclea(Form forma, string texto)
        {
            foreach (char c in texto)
            {
                Control foco = forma.OwnedForms.Select(Enfocado).FirstOrDefault(f => f != null) ?? Enfocado(forma);
                Keys tecla = c == '\r' ? Keys.Enter : c == '.' ? Keys.OemPeriod : (Keys)char.ToUpper(c);
                foreach (int mensaje in new[] { 0x100, 0x102 })
                {
                    if (foco.IsDisposed) break;
                    Message m = Message.Create(foco.Handle, mensaje, (IntPtr)(mensaje == 0x100 ? (int)tecla : c), IntPtr.Zero);
                    if (!foco.PreProcessMessage(ref m)) Mensaje(foco, m);
                }
                Application.DoEvents();
            }
        }

        // A window message handled by the control as the message loop hands it over.
        public static void Mensaje(Control c, Message m)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { m });
        }

        // The innermost control holding the focus.
        public static Control Enfocado(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                Control f = Enfocado(c) ?? (c.Focused ? c : null);
                if (f != null) return f;
            }
            return null;
        }

        // Shows the form (Load runs) and lets it paint.
        public static T Abre<T>(T forma) where T : Form
        {
            forma.Show();
            Application.DoEvents();
            return forma;
        }

        // As the user does in a grid: clicks the field's cell in the row and types the value; a
        // lookup cell opens its editor over the cell, where the value is chosen.
        public static void Captura(DataGridView rejilla, int fila, string campo, object valor)
        {
            rejilla.CurrentCell = rejilla.Rows[fila].Cells[rejilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == campo).Index];
            rejilla.BeginEdit(true);
            DevExpress.XtraEditors.BaseEdit lista = rejilla.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().FirstOrDefault();
            if (lista != null)
                lista.EditValue = valor;
            else if (valor != null)
                rejilla.EditingControl.Text = valor.ToString();
            Application.DoEvents();
        }

        public static object Campo(object forma, string nombre)
        {
            for (Type t = forma.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null) return fi.GetValue(forma);
            }
            throw new ArgumentException("La forma no tiene el campo " + nombre);
        }

        public static void Texto(Form forma, string control, string valor)
        {
            ((Control)Campo(forma, control)).Text = valor;
        }

        public static void Valor(Form forma, string control, object valor)
        {
            ((DevExpress.XtraEditors.BaseEdit)Campo(forma, control)).EditValue = valor;
            Application.DoEvents();
        }

        public static void Clic(Form forma, string boton)
        {
            ((DevExpress.XtraBars.BarItem)Campo(forma, boton)).PerformClick();
            Application.DoEvents();
        }

        public static string Error(Form forma, string control)
        {
            ErrorProvider errores = (ErrorProvider)Campo(forma, "errorProv");
            return errores.GetError((Control)Campo(forma, control));
        }

        public static object Escalar(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection cn = new MySqlConnection(Conexion))
            {
                cn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, cn);
                cmd.Parameters.AddRange(parametros);
                return cmd.ExecuteScalar();
            }
        }

        public static long Inserta(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection cn = new MySqlConnection(Conexion))
            {
                cn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, cn);
                cmd.Parameters.AddRange(parametros);
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        public static MySqlParameter P(string nombre, object valor)
        {
            return new MySqlParameter(nombre, valor);
        }
    }

    // Answers the modal dialogs opened while it lives: a box with a text field gets Respuesta and
    // OK; a message box gets Yes (or OK). Every dialog's text is kept in Mensajes.
    sealed class Vigia : IDisposable
    {
        readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly HashSet<Form> _atendidas = new HashSet<Form>();
        public readonly List<string> Mensajes = new List<string>();
        public string Respuesta = "PRUEBA DE CANCELACION";

        public Vigia()
        {
            _timer.Tick += (s, e) =>
            {
                List<Form> abiertas = new List<Form>();
                foreach (Form f in Application.OpenForms) abiertas.Add(f);
                foreach (Form f in abiertas)
                {
                    if (!f.Modal || !_atendidas.Add(f)) continue;
                    Mensajes.Add(TextoDe(f));
                    foreach (Control c in Todos(f))
                        if (c is TextBoxBase && !((TextBoxBase)c).ReadOnly) c.Text = Respuesta;
                    Button boton = null;
                    foreach (Control c in Todos(f))
                    {
                        Button b = c as Button;
                        if (b == null) continue;
                        if (b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "Sí") { boton = b; break; }
                        if (b.DialogResult == DialogResult.OK || b.Text == "OK" || b.Text == "Aceptar") boton = b;
                    }
                    // The answer is posted, so a dialog it opens in turn does not run inside this tick.
                    Form dialogo = f;
                    if (boton != null) dialogo.BeginInvoke((Action)(() => boton.PerformClick()));
                    else dialogo.BeginInvoke((Action)(() => { dialogo.DialogResult = DialogResult.Yes; dialogo.Close(); }));
                }
            };
            _timer.Start();
        }

        static IEnumerable<Control> Todos(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control h in Todos(c)) yield return h;
            }
        }

        static string TextoDe(Form f)
        {
            string texto = f.Text;
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi != null) texto += " " + fi.GetValue(f);
            foreach (Control c in Todos(f))
                if (!string.IsNullOrEmpty(c.Text)) texto += " " + c.Text;
            return texto;
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
