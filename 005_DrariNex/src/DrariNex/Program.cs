using System;
using System.IO;
using System.Windows.Forms;

namespace DrariNex
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: Espere instala el esquema si falta, revisa la configuración y las
        /// actualizaciones; luego abre PuntoVenta o Principal, que piden el acceso en Autenticacion.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            csGlobal.rutaProg = Application.StartupPath.TrimEnd('\\', '/');
            csGlobal.rutaUpgrades = csGlobal.rutaProg + "\\Upgrades\\";
            Directory.CreateDirectory(Path.Combine(csGlobal.rutaProg, "Upgrades"));
            csGlobal.modo = Properties.Settings.Default.Modo;
            csGlobal.esLocal = Properties.Settings.Default.Local;
            csGlobal.desarrollo = Properties.Settings.Default.Desarrollo;

            using (Espere espere = new Espere())
            {
                espere.ShowDialog();
                // Una configuración o versión nueva reinicia; un error de la revisión deja continuar.
                if (espere.NuevaVersion && espere.Error == string.Empty)
                {
                    Application.Restart();
                    return;
                }
            }

            Form principal;
            if (csGlobal.modo == "PUNTOVENTA")
                principal = new Capturas.PuntoVenta();
            else
                principal = new Principal(new SplashForm());

            // Sin usuario aceptado (acceso cancelado o rechazado) no se abre la ventana principal.
            if (csGlobal.usuarioProg == 0)
                return;
            Application.Run(principal);
        }
    }
}
