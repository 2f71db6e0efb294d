/*
 * Holds process-wide settings in static fields and provides helpers built on them: a remote access
 * and balance check, a viewer that loads stored report designs and shows, exports or prints them,
 * and a small modal text prompt. The service checks send csGlobal.rfcEmpresa and
 * csGlobal.ensamblado, the reports take idEmpresa and connEmpresa, and every message box uses
 * nomApp as its caption. Both service checks call the remote method up to three times, and when
 * all attempts fail they build a support notice that includes timing data. Each public report
 * method of csVisorFormatos first reloads the design by id into the shared _report field, then
 * applies the watermark and parameters before output, so that order must stay.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;
using System.Security.Cryptography;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using ObjetosZalneren;
using Dbase;
using QuasaRo;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DrariNex.WSZalneren;
using Ionic.Zip;
using DevExpress.XtraGrid.Columns;
using ExcelDataReader;
using DevExpress.XtraReports.UI;
using System.Linq;

/// <summary>
/// Static, mutable state read and written by the whole process; nothing here is synchronized, so
/// values set once (for example at login) are simply read later by any caller.
/// </summary>
static public class csGlobal
{
    static public string modo;  //v7.1.0.0
    static public bool desarrollo = false;
    static public int usuarioProg = 0; //Usuario del programa que se esta ejecutando
    static public int idEmpresa = 0;
    static public int idRol = 0;
    static public string nomUsuario = String.Empty;
    static public string nomEmpresa = String.Empty;
    /// <summary>
    /// Passed to DefineBase when a csVisorFormatos is constructed, so it must be filled before any
    /// such instance is created.
    /// </summary>
    static public string connEmpresa = String.Empty;
    static public string rutaProg = String.Empty;
    static public string rutaUpgrades = String.Empty;
    static public string tema = @"\Tema\ps-orangegray.xml"; // v8.2.0.2
    static public string skin = "ZalneRen2019"; // v8.2.0.2
    static public string nomApp = "DrariNex"; // v8.2.0.2
    static public string ensamblado = "DRARINEX"; // v8.2.0.2
    /// <summary>
    /// Sent as the RFC in both remote checks of csValidaSistema, so it must be set before either
    /// check runs.
    /// </summary>
    static public string rfcEmpresa = String.Empty;
    static public string mensaje = String.Empty;
    static public string rutaDocs = String.Empty;
    static public string esquema = "drarinex";
    static public int k1 = 0;
    static public int k2 = 0;
    static public int k3 = 0;
    static public int diasFacturasVencidas = 0;
    static public int tipoListaPrecios = 0;
    static public string tipoFacturaGlobal = String.Empty;
    static public string tipoServicioMQ = String.Empty;
    static public string MQHost = String.Empty;
    static public string MQUsuario = String.Empty;
    static public string MQPass = String.Empty;
    static public string MQCatalogos = String.Empty;
    static public string MQRemisiones = String.Empty;
    static public string MQTimbres = String.Empty;
    static public bool avisarFacturasVencidas = false;
    static public bool facturarEnPruebas = false;
    static public bool afectaInventarios = false;
    static public bool articulosInventariables = false;
    static public bool multiAlmacenes = false;
    static public bool usaPedimentos = false;
    static public bool usaLotes = false;
    static public bool usaCostoPromedio = false;
    static public bool bloqueaCancelacionTimbres = false;
    static public bool usaAddendas = false; // v8.2.0.2  true: Habilita el campo de Addendas en la documentación XML, si el cliente o Sucursal tienen asignado un tipo de addenda se agrega en el RepPDF.
    static public bool venderAbajoCosto = false;
    static public bool capturaCuentaIngresoPUE = false;
    static public bool cambiaFormaPagoNotas = false;
    static public bool validaLimiteCredito = false;
    static public bool sinCertificadoSAT = false;
    static public bool certificadoExpirado = false;
    static public bool esLocal = false;
    static public bool enviaNotificaciones = false;
    static public bool usaGmail = false;
    static public bool costoConImpuestos = false;
    static public bool ventasMQ = false;

    static public int actividadEmpresa = -1;

    static public bool comercioExterior = false;

    static public bool dallavo = false;

    static public bool cartaPorte = false;

    // Movimientos de las capturas: 1 alta, 2 cambio/consulta, 3 baja
    public const int ALTAS = 1;
    public const int CAMBIOS = 2;
    public const int BAJAS = 3;

    /// <summary>
    /// Altas is 1 in both enums, matching ALTAS. Value 2 means edit in TipoMovimiento and query in
    /// modoEjecucion, both matching CAMBIOS, so casting one of the constants gives the expected
    /// member.
    /// </summary>
    public enum TipoMovimiento
    {
        Altas = 1,
        EdicionCaptura = 2
    }

    public enum modoEjecucion
    {
        Altas = 1,
        Consulta = 2
    }
}

/// <summary>
/// Asks a remote web service whether the company may use the program and how many stamps it has
/// left; both methods share the same three-attempt loop and support notification on failure.
/// </summary>
public class csValidaSistema
{
    private DefineBase DB = new DefineBase(string.Empty, 3, "");
    /// <summary>
    /// Written by ChecaTimbres whenever a response arrives, even when the service reports an error,
    /// so it is only meaningful after that call.
    /// </summary>
    public int _saldoTimbres;
    public csValidaSistema() { }
    /// <summary>
    /// Returns false only when the service answers with a non-zero Result, after showing its Error
    /// text. A non-empty Mensaje is shown as information but still lets access continue.
    /// </summary>
    public bool ChecaAccesoZalneren()
    {
        csClientesInput parametros = new csClientesInput();
        csClientesOutput salidaValida = new csClientesOutput();
        ServiciosZalneren serWSZalneRen = new ServiciosZalneren();
        System.Diagnostics.Stopwatch cronometro = new System.Diagnostics.Stopwatch();
        // i counts attempts. A success sets it to 4 to leave the loop, and each failure adds one,
        // so the third failure throws and at most three calls are made.
        int i = 1;

        try
        {
            parametros.Pass = "<WS_PASSWORD>"; 
            parametros.RFC = csGlobal.rfcEmpresa;
            parametros.Sistema = csGlobal.ensamblado;
            // The timeout applies to each of the up to three calls, so the worst case is three
            // full timeouts plus two two-second pauses.
            serWSZalneRen.Timeout = 180000;


            cronometro.Start();

            while (i <= 3)
            {
                try
                {
                    salidaValida = serWSZalneRen.ValidaCliente(parametros);
                    i = 4;
                }
                catch (Exception xe)
                {
                    // This sleep blocks the calling thread, including any form that invoked the
                    // check.
                    System.Threading.Thread.Sleep(2000);
                    i += 1;
                    if (i > 3)
                        throw new Exception(xe.Message + " Intentos: " + i.ToString());
                }
            }


            if (salidaValida.Result != 0)
            {
                MessageBox.Show(salidaValida.Error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (salidaValida.Mensaje != string.Empty) MessageBox.Show(salidaValida.Mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }
        catch (Exception e)
        {
            // Stopping here makes Elapsed in the message cover every attempt and pause up to the
            // failure; the second Stop in finally has no further effect.
            cronometro.Stop();
            string titulo = "Error en la validación de acceso a DrariNex. Control de zalneren";

            string mensaje = "Se presentó el siguiente problema al validar el acceso al sistema drarinex: " + e.Message + Environment.NewLine +
                "Los datos de referencia son: " + Environment.NewLine +
                "       RFC: " + csGlobal.rfcEmpresa + Environment.NewLine +
                "   SISTEMA: " + csGlobal.ensamblado + Environment.NewLine +
                "    EQUIPO: " + System.Environment.MachineName + Environment.NewLine +
                "Tiempo transcurrido en la llamada al WS: " + cronometro.Elapsed.TotalMilliseconds.ToString() + " ms";

            // If sending the notice itself fails, both texts are combined into one exception so
            // the original problem still reaches the caller.
            try
            {
                csSoporteValvira notificacion = new csSoporteValvira();
                notificacion.NotificaErrores(titulo, mensaje);
            }
            catch (Exception emensaje)
            {
                throw new Exception("ERROR BASE: " + mensaje + " ERROR NOTIFICACION: " + emensaje.Message);
            }
        }
        finally
        {
            cronometro.Stop();
            // Runs in finally so the proxy is released whether the call succeeded, returned early
            // or threw.
            serWSZalneRen.Dispose();
        }

        return true;
    }

    /// <summary>
    /// On a normal return, error always holds text for the user: the service error, a zero-balance
    /// notice or the available count. For example, a balance of 25 gives "Timbres disponibles: 25"
    /// and true.
    /// </summary>
    public bool ChecaTimbres(out string error)
    {
        error = string.Empty;
        csSaldoTimbresInput parametros = new csSaldoTimbresInput();
        csSaldoTimbresOutput salidaValida = new csSaldoTimbresOutput();
        ServiciosZalneren serWSZalneRen = new ServiciosZalneren();
        System.Diagnostics.Stopwatch cronometro = new System.Diagnostics.Stopwatch();
        int i = 1;

        try
        {
            parametros.Pass = "<WS_PASSWORD>";
            parametros.RFC = csGlobal.rfcEmpresa;
            serWSZalneRen.Timeout = 180000;


            cronometro.Start();

            while (i <= 3)
            {
                try
                {
                    salidaValida = serWSZalneRen.ValidaSaldoTimbres(parametros);
                    i = 4;
                }
                catch (Exception xe)
                {
                    System.Threading.Thread.Sleep(2000);
                    i += 1;
                    if (i > 3)
                        throw new Exception(xe.Message + " Intentos: " + i.ToString());
                }
            }

            // The balance is stored before Result is checked, so a failed response still
            // overwrites any earlier value.
            _saldoTimbres = 0;
            _saldoTimbres = salidaValida.SaldoTimbres;

            if (salidaValida.Result != 0)
            {
                error = salidaValida.Error;
                return false;
            }

            // A successful response with a zero balance is still reported as false, so callers can
            // stop the operation that needs stamps.
            if (salidaValida.SaldoTimbres == 0)
            {
                error = "Timbres disponibles: 0, favor de verificar la compra de más timbres";
                return false;
            }

            error = "Timbres disponibles: " + salidaValida.SaldoTimbres.ToString();

        }
        catch (Exception e)
        {
            cronometro.Stop();
            string titulo = "Error en la verificación de saldo de timbres de DrariNex. Control de zalneren";

            string mensaje = "Se presentó el siguiente problema al validar el saldo de timbres en DrariNex: " + e.Message + Environment.NewLine +
                "Los datos de referencia son: " + Environment.NewLine +
                "       RFC: " + csGlobal.rfcEmpresa + Environment.NewLine +
                "   SISTEMA: " + csGlobal.ensamblado + Environment.NewLine +
                "    EQUIPO: " + System.Environment.MachineName + Environment.NewLine +
                "Tiempo transcurrido en la llamada al WS: " + cronometro.Elapsed.TotalMilliseconds.ToString() + " ms";

            // Unlike ChecaAccesoZalneren, an exception while sending this notice is not wrapped
            // and propagates as it is.
            csSoporteValvira notificacion = new csSoporteValvira();
            notificacion.NotificaErrores(titulo, mensaje);
        }
        finally
        {
            cronometro.Stop();
            serWSZalneRen.Dispose();
        }

        return true;
    }
}

/// <summary>
/// Loads a report design stored in the database and previews, exports or prints it; each public
/// call reloads the design, so one instance can be reused for different formats.
/// </summary>
public class csVisorFormatos
{
    private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3);
    /// <summary>
    /// Replaced by every CargaFormato call that finds a row; watermark and parameter settings are
    /// then applied to that new instance.
    /// </summary>
    private XtraReport _report = new XtraReport();

    /// <summary>
    /// Returns false when no row exists for IdReporte and leaves _report as it was. Otherwise it
    /// rebuilds _report from the XML in the Diseno column of the first row and points its data
    /// source at the current company database.
    /// </summary>
    bool CargaFormato(int IdReporte)
    {
        bool carga = true;
        string diseno = string.Empty;

        var Formato = new csqlFormatos();
        using (DataTable dtFormato = Formato.LeeFormatoxId(IdReporte))
        {
            // Checa que exista formato
            if (dtFormato.Rows.Count > 0)
            {
                DataRow row = dtFormato.Rows[0];
                diseno = xBasic.AsignaCampo(row, "Diseno");
                // The design text is written into a memory stream so XtraReport.FromStream can
                // read it. Flush is needed so the writer's buffered characters reach the stream
                // before it is read.
                using (StreamWriter xmlstream = new StreamWriter(new MemoryStream()))
                {
                    xmlstream.Write(diseno);
                    xmlstream.Flush();
                    _report = XtraReport.FromStream(xmlstream.BaseStream, true);
                }

                _report.Name = xBasic.AsignaCampo(row, "Nombre");

                //Asigna Base de Datos
                var cParametrizada = new DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters();
                // DatosConexion is placed between the provider prefix and the final key, so it
                // must end with a semicolon to keep the keys separate.
                cParametrizada.ConnectionString = "XpoProvider=MySql;" + DB.ComandosDB.DatosConexion + "persist security info=true;";

                //Asigna Datasource
                var SQL = _report.DataSource as DevExpress.DataAccess.Sql.SqlDataSource;
                // SQL is null when the design's data source is not a SqlDataSource, and this line
                // then throws, so stored designs must use one.
                SQL.ConnectionParameters = cParametrizada;

                // The database name is read from the same connection string and used below to
                // qualify the stored procedure names.
                var Base = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder(DB.ComandosDB.DatosConexion).Database;

                // Correccion del nombre del procedimiento                                   
                for (var i = 0; i < SQL.Queries.Count; i++)
                {
                    // Every stored procedure query is made to run in the current database. With
                    // Base "empresa1", "otra.rpt_factura" becomes "empresa1.rpt_factura", and a
                    // bare "rpt_factura" becomes the same.
                    if (SQL.Queries[i] is DevExpress.DataAccess.Sql.StoredProcQuery)
                    {
                        if (((DevExpress.DataAccess.Sql.StoredProcQuery)SQL.Queries[i]).StoredProcName.Contains("."))
                        {
                            var rutina = ((DevExpress.DataAccess.Sql.StoredProcQuery)SQL.Queries[i]).StoredProcName.Split('.');
                            ((DevExpress.DataAccess.Sql.StoredProcQuery)SQL.Queries[i]).StoredProcName = Base + "." + rutina[1].ToString();
                        }
                        else
                        {
                            ((DevExpress.DataAccess.Sql.StoredProcQuery)SQL.Queries[i]).StoredProcName = Base + "." + ((DevExpress.DataAccess.Sql.StoredProcQuery)SQL.Queries[i]).StoredProcName;
                        }
                    }
                }

                // Rebuilt after the renaming so the result columns come from the procedures in the
                // current database; this needs the database to be reachable.
                SQL.RebuildResultSchema();

            }
            else
            {
                carga = false;
            }
        }
        return carga;
    }
    /// <summary>
    /// Shows a modal ribbon preview of document IdDocumento using format IdFormato. An empty Estado
    /// leaves the design's own watermark untouched, and a missing format only shows a message.
    /// </summary>
    public void MuestraReporte(int IdDocumento, int IdFormato, string Estado = "")
    {
        try
        {
            //================================
            //= Cargar el Diseño del XML     =
            //================================
            if (!CargaFormato(IdFormato))
            {
                MessageBox.Show("El formato asignado en el control de folios no existe, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //================================
            //= Poner marca de agua          =
            //================================
            if (Estado != string.Empty)
            {
                // Matched case-insensitively. Any other non-empty value skips the text assignment
                // but still applies the style settings below to whatever watermark text the design
                // carries.
                switch (Estado.ToUpper())
                {
                    case "G":
                        _report.Watermark.Text = "DOCUMENTO SIN TIMBRAR";
                        break;
                    case "P":
                        _report.Watermark.Text = "DOCUMENTO PENDIENTE DE CANCELAR";
                        break;
                    case "C":
                        _report.Watermark.Text = "DOCUMENTO CANCELADO";
                        break;
                }

                _report.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
                _report.Watermark.Font = new DevExpress.Drawing.DXFont("Tahoma", 36);
                _report.Watermark.ForeColor = Color.Silver;
                _report.Watermark.TextTransparency = 50;
                _report.Watermark.ShowBehind = true;
            }

            //--------------------------------
            //- Se asigna el id del documento 
            _report.Parameters["p_IdDocumento"].Value = IdDocumento;
            // Hidden so the preview does not ask the user for a value that is already supplied;
            // the design must define p_IdDocumento.
            _report.Parameters["p_IdDocumento"].Visible = false;

            // p_IdEmpresa is looked up only when the report has more than one parameter, so any
            // design with a second parameter must have one with that name.
            if (_report.Parameters.Count > 1)
            {
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdEmpresa"].Visible = false;
            }

            var printTool = new ReportPrintTool(_report);
            // Export, send and page orientation commands are removed from this window, so users
            // cannot export, send or reorient the document from the preview.
            printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.ExportFile, DevExpress.XtraPrinting.CommandVisibility.None);
            printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.SendFile, DevExpress.XtraPrinting.CommandVisibility.None);
            printTool.PrintingSystem.SetCommandVisibility(DevExpress.XtraPrinting.PrintingSystemCommand.PageOrientation, DevExpress.XtraPrinting.CommandVisibility.None);
            printTool.ShowRibbonPreviewDialog();
        }
        catch (Exception xe)
        {
            throw new Exception(xe.Message);
        }

    }
    /// <summary>
    /// Writes the loaded report, with its watermark and parameters, as a PDF. When the format is
    /// missing, only a message is shown and no file is written, so callers that need the file must
    /// check for it.
    /// </summary>
    public void GeneraPDF(int IdDocumento, int IdFormato, string RutaPDF, string NombrePDF, string Estado = "", bool procesar = true)
    {
        try
        {
            //================================
            //= Cargar el Diseño del XML     =
            //================================
            if (!CargaFormato(IdFormato))
            {
                MessageBox.Show("El formato asignado en el control de folios no existe, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //================================
            //= Poner marca de agua          =
            //================================
            if (Estado != string.Empty)
            {
                switch (Estado.ToUpper())
                {
                    case "G":
                        _report.Watermark.Text = "DOCUMENTO SIN TIMBRAR";
                        break;
                    case "P":
                        _report.Watermark.Text = "DOCUMENTO PENDIENTE DE CANCELAR";
                        break;
                    case "C":
                        _report.Watermark.Text = "DOCUMENTO CANCELADO";
                        break;
                }

                _report.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
                _report.Watermark.Font = new DevExpress.Drawing.DXFont("Tahoma", 36);
                _report.Watermark.ForeColor = Color.Silver;
                _report.Watermark.TextTransparency = 50;
                _report.Watermark.ShowBehind = true;
            }
            //--------------------------------
            //- Se asigna el id del documento 
            _report.Parameters["p_IdDocumento"].Value = IdDocumento;
            _report.Parameters["p_IdDocumento"].Visible = false;

            if (_report.Parameters.Count > 1)
            {
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdEmpresa"].Visible = false;
            }

            // Path.Combine adds no extension, so NombrePDF must already end in .pdf.
            var NombreArchivo = Path.Combine(RutaPDF, NombrePDF);
            _report.ExportToPdf(NombreArchivo);
            if (procesar) Process.Start(NombreArchivo);
        }
        catch (Exception xe)
        {
            // Callers receive a new plain Exception that holds only the original message, as in
            // the other two output methods.
            throw new Exception(xe.Message);
        }
    }
    /// <summary>
    /// Prints without a preview after the same load, watermark and parameter steps.
    /// </summary>
    public void ImprimeFormato(int IdDocumento, int IdFormato, string Estado = "")
    {
        try
        {
            //================================
            //= Cargar el Diseño del XML     =
            //================================
            if (!CargaFormato(IdFormato))
            {
                MessageBox.Show("El formato asignado en el control de folios no existe, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //================================
            //= Poner marca de agua          =
            //================================
            if (Estado != string.Empty)
            {
                switch(Estado.ToUpper())
                {
                    case "G":
                        _report.Watermark.Text = "DOCUMENTO SIN TIMBRAR";
                        break;
                    case "P":
                        _report.Watermark.Text = "DOCUMENTO PENDIENTE DE CANCELAR";
                        break;
                    case "C":
                        _report.Watermark.Text = "DOCUMENTO CANCELADO";
                        break;
                }

                _report.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
                _report.Watermark.Font = new DevExpress.Drawing.DXFont("Tahoma", 36);
                _report.Watermark.ForeColor = Color.Silver;
                _report.Watermark.TextTransparency = 50;
                _report.Watermark.ShowBehind = true;
            }

            //--------------------------------
            //- Se asigna el id del documento 
            _report.Parameters["p_IdDocumento"].Value = IdDocumento;
            _report.Parameters["p_IdDocumento"].Visible = false;
            //--------------------------------
            //- Se asigna el id de la empresa
            if (_report.Parameters.Count > 1)
            {
                _report.Parameters["p_IdEmpresa"].Value = csGlobal.idEmpresa;
                _report.Parameters["p_IdEmpresa"].Visible = false;
            }
            // Turned off so printing does not stop to warn about content outside the printable
            // margins.
            _report.ShowPrintMarginsWarning = false;
            var printTool = new ReportPrintTool(_report);
            // Print without arguments sends the job to the default printer and shows no print
            // dialog.
            printTool.Print();
        }
        catch (Exception xe)
        {
            throw new Exception(xe.Message);
        }

    }
}

/// <summary>
/// Builds a small modal prompt in code. It returns the dialog result and passes the edited text
/// back through value.
/// </summary>
internal class csInputBox
{
    /// <summary>
    /// Attached to KeyPress, so typed characters are uppercased as they are entered.
    /// </summary>
    private static void upperCase(object o, KeyPressEventArgs e)
    {
        e.KeyChar = char.ToUpper(e.KeyChar);
    }

    /// <summary>
    /// value supplies the starting text and always receives the final text, even on Cancel, so
    /// callers should check the returned DialogResult before using it. readOnly shows the text
    /// without allowing edits.
    /// </summary>
    public static DialogResult Show(string title, string promptText, ref string value, InputBoxValidation validation, bool cancelBtnVisible, bool readOnly = false)
    {
        Form form = new Form();
        System.Windows.Forms.Label label = new System.Windows.Forms.Label();
        RichTextBox textBox = new RichTextBox();
        System.Windows.Forms.Button buttonOk = new System.Windows.Forms.Button();
        System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();

        form.Text = title;
        label.Text = promptText;
        textBox.Text = value;
        textBox.ReadOnly = readOnly;
        textBox.KeyPress += new KeyPressEventHandler(upperCase);

        buttonOk.Text = "OK";
        buttonCancel.Text = "Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        buttonCancel.DialogResult = DialogResult.Cancel;

        label.SetBounds(9, 20, 372, 13);
        textBox.SetBounds(12, 36, 372, 40);
        textBox.WordWrap = true;
        buttonOk.SetBounds(228, 80, 75, 23);
        buttonCancel.SetBounds(309, 80, 75, 23);

        label.AutoSize = true;
        textBox.Anchor = textBox.Anchor | System.Windows.Forms.AnchorStyles.Right;
        buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        buttonCancel.Visible = cancelBtnVisible;

        form.ClientSize = new Size(396, 107);
        form.Controls.AddRange(new System.Windows.Forms.Control[] { label, textBox, buttonOk, buttonCancel });
        // Width is set after the controls are added so the autosized label reports its real right
        // edge. A label ending at 450 gives a client width of 460, while a short prompt keeps the
        // 300 minimum. The right anchors make the text box stretch and the buttons move with this
        // change.
        form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = buttonCancel;

        // With a validator, closing through OK runs it on the text. An empty return lets the form
        // close; any other text cancels the close, is shown as an error and puts focus back in the
        // box. Closing through Cancel or the window's close box skips validation.
        if (validation != null)
        {
            form.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (form.DialogResult == DialogResult.OK)
                {
                    string message = validation(textBox.Text);
                    if ((e.Cancel = (message != "")))
                    {
                        MessageBox.Show(form, message, "Error de validación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBox.Focus();
                    }
                }
            };
        }

        DialogResult dialogResult = form.ShowDialog();
        value = textBox.Text;
        return dialogResult;
    }
}
