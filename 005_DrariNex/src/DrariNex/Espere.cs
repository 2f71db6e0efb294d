/*
 * Shows a borderless waiting form while a BackgroundWorker checks for a program update and applies
 * it. Once the form is shown it starts the worker. The worker installs database schemas if they
 * are absent and adjusts the configuration. It then asks a web service whether a newer version
 * exists; if so, it writes the returned package to the upgrades folder, runs its .sql scripts
 * against every company database and moves the binaries into the program folder. ChecaNuevaVersion
 * fills the package fields that EscribeArchivos reads, so the check must come before the update is
 * applied. When the worker finishes, any error is sent to support or logged, the form closes, and
 * callers read NuevaVersion and Error.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Ionic.Zip;
using MySql.Data.MySqlClient;

using DrariNex.Properties;
using DrariNex.wsEsyUpdates;

namespace DrariNex
{
    public partial class Espere : Form
    {
        /// <summary>
        /// Package bytes, the list of changes and the package file name are set only when the
        /// service answers 0, and are consumed by EscribeArchivos.
        /// </summary>
        byte[] _paquete;
        bool _nuevaVersion;
        string _cambios = string.Empty;
        string _paqueteNombre = string.Empty;
        string _error = string.Empty;
        /// <summary>
        /// Set to true before each .sql file is applied and cleared by AfectaBD once every company
        /// database has run the script.
        /// </summary>
        bool continua;
        /// <summary>
        /// Connection strings of all company databases, rebuilt on every AfectaBD call so repeated
        /// scripts do not pile up duplicates.
        /// </summary>
        System.Collections.Generic.List<string> _lstConexiones = new System.Collections.Generic.List<string>();

        /// <summary>
        /// True when the config was rewritten or a newer version was found, so the caller knows the
        /// update path was taken.
        /// </summary>
        public bool NuevaVersion
        {
            get { return _nuevaVersion; }
            set { _nuevaVersion = value; }
        }

        /// <summary>
        /// Empty means no problem; ChecaNuevaVersion can set it without throwing, and DoWork then
        /// turns it into an exception.
        /// </summary>
        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }

        public Espere()
        {
            InitializeComponent();
        }

        #region funciones
        /// <summary>
        /// Sends the error to support with the machine name and the company RFC appended; a failure
        /// to send is rethrown so the completed handler can fall back to the log.
        /// </summary>
        void NotificaError(string error)
        {
            try
            {
                csSoporteValvira _objValvira = new csSoporteValvira();

                string _asunto = "Error en la verificación de la versión del sistema " + csGlobal.ensamblado;
                string _message = error + "<br><br> Equipo: " + Environment.MachineName + " RFC: " + csGlobal.rfcEmpresa;

                _objValvira.NotificaErrores(_asunto, _message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when an update was received or when the service reported an error, and
        /// false only for result 100; transport failures are thrown with timing details.
        /// </summary>
        bool ChecaNuevaVersion()
        {
            sistemaInput _input = new sistemaInput();
            sistemaOutput _output = new sistemaOutput();
            wsEsyUpdates.wsEsyUpdates _ws = new wsEsyUpdates.wsEsyUpdates();

            System.Diagnostics.Stopwatch _stopwatch = new System.Diagnostics.Stopwatch();
            bool retVal = true;
            int intentos = 1;
            try
            {
                _input.Pass = xBasic.Encrypt("SERVICE_PASSWORD", "CHANGEME");
                _input.Sistema = csGlobal.ensamblado;
                _input.Version = Application.ProductVersion;

                // Each attempt may wait up to three minutes (180000 ms) before timing out.
                _ws.Timeout = 180000;
                _ws.Url = Properties.Settings.Default.Drarinex_wsEsyUpdates_wsEsyUpdates;

                _stopwatch.Start();

                // se intenta la llamada del WS de version, existe el potencial issue de que o
                // el encriptado no le guste al WS (por la version del .Net del equipo del cliente)
                // o que la comunicacion no sea optima, se intenta 3 veces y si falla se eleva el error
                while (intentos <= 3)
                {
                    try
                    {
                        // Setting intentos to 4 on success is what ends the loop.
                        _output = _ws.actualizaSistema(_input);
                        intentos = 4;
                    }
                    catch (Exception ex)
                    {
                        System.Threading.Thread.Sleep(2000);
                        // Trace: the first failure takes intentos from 1 to 2 and the second to 3;
                        // the third makes it 4, so three calls in total, and the message ends with
                        // "Intentos: 4".
                        intentos++;
                        if (intentos > 3)
                        {
                            throw new Exception(ex.Message + " Intentos: " + intentos.ToString());
                        }
                    }
                }

                switch (_output.Result)
                {
                    case 0: //actualiza
                        _cambios = _output.Sistema.Cambios;
                        _paqueteNombre = _output.Sistema.PaqueteNombre;
                        _paquete = _output.Sistema.Paquete;
                        Error = string.Empty;
                        retVal = true;
                        break;
                    case 100: //sin actualizar
                        retVal = false;
                        break;
                    default: //error en ws
                        // Returning true with Error filled makes DoWork throw Error instead of
                        // applying anything.
                        retVal = true; //se deja continuar
                        Error = "ERRORES DETECTADOS POR EL SERVICIO WEB DE VALIDACION DE VERSIONES: " + _output.Error;
                        break;
                }
            }
            catch (Exception ex)
            {
                _stopwatch.Stop();
                Error = "Se presento el siguiente error con el servicio de validación de versiones de " + csGlobal.ensamblado + ": " + ex.Message;
                if (ex.InnerException != null)
                {
                    Error += " InnerException: " + ex.InnerException.ToString();
                }
                // The elapsed time includes the 2-second pauses between retries.
                Error += " StackTrace: " + ex.StackTrace + " Tiempo transcurrido en la llamada al WS: " + _stopwatch.Elapsed.TotalMilliseconds.ToString() + " ms";
                throw new Exception(Error);
            }
            finally
            {
                _stopwatch.Stop();
                _ws.Dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Masks the password before a connection string goes into an error message; if the string
        /// cannot be parsed it returns empty, so the raw text is never echoed.
        /// </summary>
        string OcultaPassword(string conn)
        {
            try
            {
                MySqlConnectionStringBuilder stb = new MySqlConnectionStringBuilder(conn);
                if (!string.IsNullOrEmpty(stb.Password))
                {
                    stb.Password = "*****";
                }
                return stb.ConnectionString;
            }
            catch
            {
                return string.Empty;
            }
        }

        void EjecutaScript(FileInfo fi, string conn)
        {
            // Adds a connect timeout of 3600 seconds.
            conn += "Connect Timeout = 3600;";
            MySqlConnection _cnn = new MySqlConnection(conn);
            try
            {
                //se abstrae el nombre de la BD a partir de la cadena de conexión
                MySqlConnectionStringBuilder stb = new MySqlConnectionStringBuilder(conn);
                string _db = stb.Database;

                string _script = File.ReadAllText(fi.FullName);

                // Scripts name their schema through the placeholder, so one script works for each
                // company database.
                _script = _script.Replace("*{ESQUEMA}*", _db);

                int intentos = 0;
                string errores = string.Empty;
                // intentos starts at 0 and the loop runs while it is 3 or less, so a stream-read
                // failure is retried up to four times with 2 seconds between tries; any other
                // error aborts at once.
                while (intentos <= 3)
                {
                    try
                    {
                        // Ping returns false on a connection that is not open, which leads to
                        // Open; once the connection opens, the loop ends.
                        if (!_cnn.Ping())
                        {
                            _cnn.Open();
                        }
                        intentos = 4;
                    }
                    catch (Exception excpn)
                    {
                        if (excpn.Message.Contains("Reading from the stream has failed"))
                        {
                            System.Threading.Thread.Sleep(2000);
                            intentos++;
                            if (intentos > 3)
                            {
                                if (excpn.InnerException != null)
                                {
                                    errores += "INNER: " + excpn.InnerException.Message;
                                }
                                errores += " MESSAGE: " + excpn.Message;
                                throw new Exception(errores);
                            }
                        }
                        else
                        {
                            if (excpn.InnerException != null)
                            {
                                errores += "INNER: " + excpn.InnerException.Message;
                            }
                            errores += " MESSAGE: " + excpn.Message;
                            throw new Exception(errores);
                        }
                    }
                }

                MySqlScript _sc = new MySqlScript(_cnn, _script);
                // With $$ as the delimiter, semicolons inside procedure or trigger bodies do not
                // split statements.
                _sc.Delimiter = "$$";
                _sc.Execute();
            }
            catch (Exception ex)
            {
                throw new Exception("Error en conexión de scripts: " + OcultaPassword(conn) + ex.Message);
            }
            finally
            {
                if (_cnn != null)
                {
                    if (_cnn.State == System.Data.ConnectionState.Open) _cnn.Close();
                    _cnn.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs one script against every company connection in turn; the first failure stops the
        /// rest and propagates.
        /// </summary>
        void AfectaBD(FileInfo fi)
        {
            try
            {
                _lstConexiones.Clear();
                csqlEmpresas _objEmpresas = new csqlEmpresas();
                using (System.Data.DataTable _dtEmpresas = _objEmpresas.LeeCadenasEmpresas())
                {
                    foreach (System.Data.DataRow _row in _dtEmpresas.Rows)
                    {
                        string _conexion = xBasic.AsignaCampo(_row, "Conexion", null);
                        _lstConexiones.Add(_conexion);
                    }
                }
                if (_lstConexiones.Count > 0)
                {
                    foreach (string _conexion in _lstConexiones)
                    {
                        EjecutaScript(fi, _conexion);
                    }
                }
                // Cleared only after every database succeeded, which lets the wait loop in
                // AplicaScript end.
                continua = false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Each .sql file in the upgrades folder is applied to all company databases and deleted
        /// only after that succeeds, so a failing script stays on disk.
        /// </summary>
        void AplicaScript()
        {
            try
            {
                DirectoryInfo dirUpgrades = new DirectoryInfo(csGlobal.rutaUpgrades);
                foreach (FileInfo fi in dirUpgrades.GetFiles("*.*"))
                {
                    if (fi.Extension == ".sql")
                    {
                        continua = true;
                        AfectaBD(fi);

                        // AfectaBD runs synchronously and clears continua before it returns, so
                        // this loop ends at once; if AfectaBD throws, execution never reaches it.
                        do { } while (continua);

                        if (File.Exists(fi.FullName))
                        {
                            File.Delete(fi.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes the package to the upgrades folder, extracts its contents there, removes the zip
        /// and stores the change notes as Cambios.txt.
        /// </summary>
        void EscribeArchivos()
        {
            try
            {
                if (!Directory.Exists(csGlobal.rutaUpgrades))
                {
                    Directory.CreateDirectory(csGlobal.rutaUpgrades);
                }
                // GetFileName drops any directory part the service put into the name, so the zip
                // lands directly in the upgrades folder.
                string _nombre = Path.GetFileName(_paqueteNombre);
                // rutaUpgrades is joined to names without a separator, so it is expected to end
                // with one.
                File.WriteAllBytes((csGlobal.rutaUpgrades + _nombre), _paquete);
                using (ZipFile zip = ZipFile.Read(csGlobal.rutaUpgrades + _nombre))
                {
                    ExtraeZip(zip, csGlobal.rutaUpgrades);
                }
                if (File.Exists(csGlobal.rutaUpgrades + _nombre))
                {
                    File.Delete(csGlobal.rutaUpgrades + _nombre);
                }
                File.WriteAllText((csGlobal.rutaUpgrades + "Cambios.txt"), _cambios);
            }
            catch (Exception ex)
            {
                Error = "ERROR DURANTE LA ESCRITURA DE LOS ARCHIVOS DE ACTUALIZACION AL DISCO DEL EQUIPO CLIENTE: " + ex.Message;
                throw new Exception(Error);
            }
        }

        /// <summary>
        /// Replaces a program file, keeping the previous copy; for example, Foo.dll is renamed to
        /// Foo_old.dll before the new Foo.dll is moved in.
        /// </summary>
        void AfectaArchivo(FileInfo fi)
        {
            try
            {
                // An older _old backup is removed first because File.Move throws when the
                // destination exists.
                if (File.Exists(csGlobal.rutaProg + "\\" + Path.GetFileNameWithoutExtension(fi.FullName) + "_old" + fi.Extension))
                {
                    File.Delete(csGlobal.rutaProg + "\\" + Path.GetFileNameWithoutExtension(fi.FullName) + "_old" + fi.Extension);
                }
                if (File.Exists(csGlobal.rutaProg + "\\" + Path.GetFileNameWithoutExtension(fi.FullName) + fi.Extension))
                {
                    File.Move(csGlobal.rutaProg + "\\" + fi.Name, csGlobal.rutaProg + "\\" + Path.GetFileNameWithoutExtension(fi.FullName) + "_old" + fi.Extension);
                }
                File.Move(fi.FullName, csGlobal.rutaProg + "\\" + fi.Name);
            }
            catch (Exception ex)
            {
                throw new Exception("ERROR DURANTE LA AFECTACION DE ARCHIVOS DE ACTUALIZACIÓN: " + ex.Message);
            }
        }

        /// <summary>
        /// Zips nested inside the package are expanded straight into the program folder,
        /// overwriting files, and then deleted.
        /// </summary>
        void DescompactaArchivo(FileInfo fi)
        {
            using (ZipFile zip = ZipFile.Read(csGlobal.rutaUpgrades + fi.Name))
            {
                ExtraeZip(zip, csGlobal.rutaProg);
            }
            File.Delete(fi.FullName);
        }

        /// <summary>
        /// Resolves every entry against the destination before anything is extracted. An entry such
        /// as ..\x.dll resolves outside the base and makes the whole extraction throw.
        /// </summary>
        private static void ExtraeZip(ZipFile zip, string destino)
        {
            string _base = Path.GetFullPath(string.IsNullOrEmpty(destino) ? "." : destino);
            // The trailing separator keeps a sibling folder such as C:\ProgA from matching a base
            // of C:\Prog.
            if (!_base.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                _base += Path.DirectorySeparatorChar;
            }
            foreach (ZipEntry entry in zip)
            {
                string _ruta = Path.GetFullPath(Path.Combine(_base, entry.FileName));
                if (!_ruta.StartsWith(_base, StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("Ruta no válida en el paquete de actualización: " + entry.FileName);
                }
            }
            zip.ExtractAll(destino, ExtractExistingFileAction.OverwriteSilently);
        }

        /// <summary>
        /// Binaries, symbols, icons and XML go to the program folder with a backup. Zips are
        /// expanded and text files, including Cambios.txt, are deleted. Other extensions are left
        /// in place.
        /// </summary>
        void RecorreArchivos()
        {
            try
            {
                DirectoryInfo dirUpgrades = new DirectoryInfo(csGlobal.rutaUpgrades);
                foreach (FileInfo fi in dirUpgrades.GetFiles("*.*"))
                {
                    switch (fi.Extension)
                    {
                        case ".exe":
                        case ".dll":
                        case ".pdb":
                        case ".ico":
                        case ".xml":
                            AfectaArchivo(fi);
                            break;
                        case ".zip":
                            DescompactaArchivo(fi);
                            break;
                        case ".txt":
                            if (File.Exists(fi.FullName))
                            {
                                File.Delete(fi.FullName);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("ERROR DURANTE EL RECORRIDO DE ARCHIVOS DE ACTUALIZACIÓN: " + ex.Message);
            }
        }

        /// <summary>
        /// Recurses into subdirectories; a directory's own files are checked only when it has no
        /// subdirectories.
        /// </summary>
        void DepuraDevex(DirectoryInfo subDir)
        {
            try
            {
                if (subDir.GetDirectories().Length > 0)
                {
                    //Process each directory
                    foreach (DirectoryInfo dir in subDir.GetDirectories())
                        DepuraDevex(dir);
                }
                else
                {
                    foreach (FileInfo fi in subDir.GetFiles())
                    {
                        // A file whose name contains both fragments is caught by the first check;
                        // File.Delete on a missing file does not throw.
                        if (fi.Name.Contains(".v18.1"))
                        {
                            File.Delete(fi.FullName);
                        }
                        if (fi.Name.Contains(".v19.2"))
                        {
                            File.Delete(fi.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the recursive overload, the program folder's own files are always checked, in
        /// addition to its subdirectories.
        /// </summary>
        void DepuraDevex()
        {
            try
            {
                //Depurando archivos que no se usaran en la version del sistema
                DirectoryInfo dirProgram = new DirectoryInfo(csGlobal.rutaProg);
                if (dirProgram.GetDirectories().Length > 0)
                {
                    //Process each directory
                    foreach (DirectoryInfo dir in dirProgram.GetDirectories())
                        DepuraDevex(dir);
                }
                foreach (FileInfo fi in dirProgram.GetFiles())
                {
                    if (fi.Name.Contains(".v18.1"))
                    {
                        File.Delete(fi.FullName);
                    }
                    if (fi.Name.Contains(".v19.2"))
                    {
                        File.Delete(fi.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region funciones_privadas
        /// <summary>
        /// The order matters: scripts run before any program file is moved, so a failing script
        /// leaves the installed binaries untouched.
        /// </summary>
        void AplicaActualizacion()
        {
            try
            {
                EscribeArchivos();
                AplicaScript();
                RecorreArchivos();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region eventos

        /// <summary>
        /// The work starts only once the form is visible, so the waiting image is on screen during
        /// the update.
        /// </summary>
        private void Espere_Shown(object sender, EventArgs e)
        {
            Icon = xBasic.setIcon();
            bWork.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread; an exception thrown here reaches RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        private void bWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                csEsquemasBD _esquemasBD = new csEsquemasBD();

                if (!_esquemasBD.ExistenEsquemas())
                {
                    Cursor.Current = Cursors.WaitCursor;
                    _esquemasBD.InstalaEsquemas();
                    Cursor.Current = Cursors.Default;
                }

                csModificaConfig _connString = new csModificaConfig();
                _connString.ModificaConfig();
                // When the config was rewritten, the method returns before any version check, and
                // e.Result is never set.
                if (_connString._cambios)
                {
                    NuevaVersion = _connString._cambios;
                    return;
                }
                else
                {
                    if (ChecaNuevaVersion())
                    {
                        NuevaVersion = true;
                        // A version check that returned true but filled Error is turned into an
                        // exception here, so nothing is applied.
                        if (Error == string.Empty)
                        {
                            AplicaActualizacion();
                        }
                        else
                        {
                            throw new Exception(Error);
                        }
                    }
                    // Also runs when no update was found, on every successful pass.
                    DepuraDevex();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            e.Result = true;
        }

        /// <summary>
        /// Runs on the UI thread; the form always closes, whether or not support could be notified.
        /// </summary>
        private void bWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                try
                {
                    Error = " Se presentó el siguiente problema al actualizar el sistema: " + e.Error.Message;
                    NotificaError(Error);
                }
                catch (Exception ex)
                {
                    // If the notification fails, both the update error and the notification error
                    // are written to the log.
                    csLogs.WriteErrorLog("ERROR DE ACTUALIACIÓN: " + Error);
                    csLogs.WriteErrorLog("ERROR DE NOTIFICACIÓN A SOPORTE: " + ex.Message);
                }
            }
            Close();
        }
        #endregion
    }
}
