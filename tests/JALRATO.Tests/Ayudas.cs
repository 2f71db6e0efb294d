using System;
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALRATO.Tests
{
    /// <summary>
    /// Base de datos de prueba (dbConnection del App.config): drarinex en la MariaDB local.
    /// </summary>
    internal static class BD
    {
        internal static string Cadena
        {
            get { return ConfigurationManager.ConnectionStrings["dbConnection"].ConnectionString; }
        }

        internal static Dbase.DefineBase Nueva()
        {
            return new Dbase.DefineBase(Cadena, 3, "");
        }

        internal static void Ejecuta(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection con = new MySqlConnection(Cadena))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddRange(parametros);
                cmd.ExecuteNonQuery();
            }
        }

        internal static object Escalar(string sql, params MySqlParameter[] parametros)
        {
            using (MySqlConnection con = new MySqlConnection(Cadena))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand(sql, con);
                cmd.Parameters.AddRange(parametros);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Tabla de trabajo con tres renglones: (1, Alfa, 10.50), (2, Beta, 20.25), (3, Gamma, 30.00).
        /// </summary>
        internal static void CreaTabla(string nombre)
        {
            Ejecuta("DROP TABLE IF EXISTS " + nombre);
            Ejecuta("CREATE TABLE " + nombre + " (Id INT NOT NULL PRIMARY KEY, Nombre VARCHAR(50), Importe DECIMAL(12,2))");
            Ejecuta("INSERT INTO " + nombre + " VALUES (1, 'Alfa', 10.50), (2, 'Beta', 20.25), (3, 'Gamma', 30.00)");
        }
    }

    /// <summary>
    /// Muestra formularios como lo hace DrariNex (ShowDialog) en un hilo STA y ejecuta los pasos
    /// de la prueba cuando el formulario ya se mostró.
    /// </summary>
    internal static class Pantalla
    {
        internal static void EnSTA(Action accion)
        {
            Exception error = null;
            Thread hilo = new Thread(() =>
            {
                try { accion(); }
                catch (Exception ex) { error = ex; }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>
        /// ShowDialog del formulario; al mostrarse corre paso (después de los manejadores del
        /// propio formulario). Un error en el formulario o en el paso, o que pasen 60 s, cierra
        /// todas las ventanas abiertas y se informa como falla.
        /// </summary>
        internal static void Dialogo(Form forma, Action paso)
        {
            Exception error = null;
            bool vencido = false;
            ThreadExceptionEventHandler manejador = (s, e) =>
            {
                if (error == null) error = e.Exception;
                CierraTodo();
            };
            System.Windows.Forms.Timer vigia = new System.Windows.Forms.Timer { Interval = 60000 };
            vigia.Tick += (s, e) => { vigia.Stop(); vencido = true; CierraTodo(); };

            Application.ThreadException += manejador;
            forma.Shown += (s, e) => forma.BeginInvoke(new Action(() =>
            {
                try { paso(); }
                catch (Exception ex) { if (error == null) error = ex; CierraTodo(); }
            }));
            try
            {
                vigia.Start();
                forma.ShowDialog();
            }
            finally
            {
                vigia.Stop();
                vigia.Dispose();
                Application.ThreadException -= manejador;
            }
            if (error != null)
                throw new Exception(error.Message, error);
            if (vencido)
                throw new TimeoutException("El formulario no se cerró a tiempo");
        }

        private static void CierraTodo()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                try { Application.OpenForms[i].Close(); }
                catch { }
            }
        }

        /// <summary>
        /// Campo privado de un formulario (los controles que el diseñador declara privados).
        /// </summary>
        internal static T Campo<T>(object objeto, string nombre)
        {
            for (Type t = objeto.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nombre);
        }

        internal static object Llama(object objeto, string metodo, params object[] argumentos)
        {
            MethodInfo m = objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(objeto, argumentos);
        }
    }
}
