/*
 * Imports Paradox tables from a chosen folder into the application's database. Each click handler
 * checks that a folder was picked, disables the loader buttons, points a Jet OLE DB connection at
 * the folder, runs one loader and shows either a success line or the shared log. Catalog loaders
 * read a whole table, skip rows with an empty code or already found by the matching csql lookup,
 * and send the rest row by row through Ejecuta, logging failed rows and continuing. The inventory
 * loader posts one opening-balance document, then one document with its lines per later movement.
 * All loaders share the working tables, parameter list and log fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ComponentModel;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Window with one button per loader plus a folder picker; every loader runs synchronously
    /// inside its click handler, and its result goes to the read-only txtSalida box.
    /// </summary>
    public class LaSyvinex : Form
    {
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

        FileInfo _Ruta;

        /// <summary>
        /// Rebuilt by configuraParadox on every loader click from the folder shown in txtRuta, so a
        /// newly picked folder takes effect on the next run.
        /// </summary>
        private string connectionString = string.Empty;
        /// <summary>
        /// Replaced on every click and left closed between queries; FillTable opens it only for the
        /// duration of one fill.
        /// </summary>
        private System.Data.OleDb.OleDbConnection conn;

        /// <summary>
        /// Per-article totals up to the cutoff, filled by mInventariosSyvinex and read only by
        /// cargaSaldosInventarios; each row carries Codigo, CANTIDADTOTAL and COSTOTOTAL.
        /// </summary>
        DataTable dtSaldos = new DataTable();

        /// <summary>
        /// Source rows of whichever loader ran last; for the inventory load it holds the movement
        /// headers that cargaInventarios walks in order.
        /// </summary>
        DataTable dtDatos = new DataTable();

        /// <summary>
        /// Movement lines for the inventory load, tied to a header in dtDatos when both Numero and
        /// TipoMov match.
        /// </summary>
        DataTable dtPartDatos = new DataTable();

        /// <summary>
        /// Reused by every catalog loader and cleared before each call; the output id is read back
        /// from its last element, so the output parameter must stay the final one added.
        /// </summary>
        List<System.Data.SqlClient.SqlParameter> pars = new List<System.Data.SqlClient.SqlParameter>();

        /// <summary>
        /// Collects error text for the current run; each loader clears it first, and the click
        /// handler treats any non-empty content as a failed load, including the notes about empty
        /// source tables.
        /// </summary>
        StringBuilder log = new StringBuilder();

        /// <summary>
        /// Sent as both the input and the output id of each insert call. Only mArticulosSyvinex
        /// reads the output back into it, and the field is never reset between rows or runs.
        /// </summary>
        int Id = 0;
        /// <summary>
        /// Key of the row being processed, used for the duplicate lookup, the p_Codigo parameter
        /// and the error message text.
        /// </summary>
        string CodigoPDX = string.Empty;
        /// <summary>
        /// Supplier RFC read from the current Provedor row and normalised before being sent.
        /// </summary>
        string RfcPDX = string.Empty;
        /// <summary>
        /// Average cost for the current article, recalculated per row before the stock update.
        /// </summary>
        decimal CostoPromedio = 0;

        /// <summary>
        /// Holds designer components that need disposal, such as errorProv; released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private JALRATO.txtBox txtRuta;
        private System.Windows.Forms.Button btnRuta;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Folder picker used by btnRuta_Click; its selected path becomes the Paradox data source.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog fbdDirectorio;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.OpenFileDialog ofdArchivos;
        private DevExpress.XtraEditors.SimpleButton btnClientes;
        private DevExpress.XtraEditors.SimpleButton btnProveedores;
        private DevExpress.XtraEditors.SimpleButton btnArticulos;
        private DevExpress.XtraEditors.SimpleButton btnUsuarios;
        /// <summary>
        /// Output area; each loader click overwrites its text with either the success line or the
        /// error header followed by the log.
        /// </summary>
        private System.Windows.Forms.TextBox txtSalida;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnInventarios;

        /// <summary>
        /// Only builds the controls; no source or target data is touched until a loader button is
        /// clicked.
        /// </summary>
        public LaSyvinex()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Points the Jet 4.0 OLE DB provider at the folder in txtRuta with the Paradox 5.x
        /// extended property, so each Paradox table in that folder can be queried by its table
        /// name. The connection is created here but not opened.
        /// </summary>
        private void configuraParadox()
        {
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + txtRuta.Text + ";Extended Properties=Paradox 5.x";
            conn = new System.Data.OleDb.OleDbConnection(connectionString);

        }
        /// <summary>
        /// Runs one query against the Paradox folder and returns its rows in a new DataTable. It
        /// needs configuraParadox to have run first, since conn is only set there. Any failure is
        /// rethrown as a plain Exception carrying just the message, which every caller catches and
        /// writes to the log.
        /// </summary>
        private DataTable FillTable(string sql)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Opens only when closed, so a connection that is already open is reused rather
                // than opened twice, which would throw.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                using (System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter(sql, conn))
                {
                    oleDbDataAdapter.Fill(dataTable);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closing in finally leaves conn closed after both success and failure, so the
                // next FillTable call starts from the same state.
                if (conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return dataTable;
        }
        /// <summary>
        /// Enables or disables the five loader buttons together; the path button is not included.
        /// Application.DoEvents lets the new state repaint before the long synchronous load that
        /// follows blocks the UI thread.
        /// </summary>
        private void configuraBotones(bool estado)
        {
            btnClientes.Enabled = estado;
            btnProveedores.Enabled = estado;
            btnArticulos.Enabled = estado;
            btnUsuarios.Enabled = estado;
            btnInventarios.Enabled = estado;
            Application.DoEvents();
        }
        /// <summary>
        /// Inserts each Cliente row that is not yet present in the target, one call per row. A row
        /// is skipped when its Codigo is empty or LeeClientexCodigo already returns a match, so
        /// running it again adds only missing clients and never updates existing ones. A failure on
        /// one row is logged with its code and the loop continues.
        /// </summary>
        private void mClientesSyvinex()
        {
            log.Clear();
            csqlClientes cliente;
            try
            {
                // A read failure ends the load with a single log line, so nothing is inserted and
                // the handler reports errors.
                dtDatos = FillTable("Select * from Cliente");
            }
            catch (Exception ex)
            {
                log.Append("Se presentó el siguiente problema al intentar obtener los datos de los clientes: " + ex.Message);
                return;
            }

            // An empty source table is reported through the log, so the click handler shows it
            // under the error header rather than as success.
            if (dtDatos.Rows.Count <= 0)
            {
                log.Append("La tabla de clientes de paradox no cuenta con registros");
                return;
            }

            cliente = new csqlClientes();

            foreach (DataRow row in dtDatos.Rows)
            {
                CodigoPDX = xBasic.AsignaCampo(row, "Codigo");

                if (CodigoPDX == string.Empty)
                    continue;

                // The lookup table is disposed as soon as the existence check is done; the
                // continue inside the using still disposes it.
                using (DataTable dtDatosPostgre = cliente.LeeClientexCodigo(CodigoPDX))
                {
                    if (dtDatosPostgre.Rows.Count > 0)
                        continue;
                }

                try
                {
                    // Each row calls AbreConexion here and CierraConexion in finally, so the pair
                    // stays matched even when the insert throws.
                    DB.ComandosDB.AbreConexion();

                    pars.Clear();
                    xBasic.AsignaParams("p_TipoMov", 1, "Input", pars);
                    xBasic.AsignaParams("p_Codigo", CodigoPDX, "Input", pars);
                    // Yes/no flags map "S" in any letter case to 1 and every other value,
                    // including an empty field, to 0.
                    if (xBasic.AsignaCampo(row, "Suspendido").ToUpper() == "S")
                        xBasic.AsignaParams("p_Suspendido", 1, "Input", pars);
                    else
                        xBasic.AsignaParams("p_Suspendido", 0, "Input", pars);
                    if (xBasic.AsignaCampo(row, "Fisica").ToUpper() == "S")
                        xBasic.AsignaParams("p_PersonaFisica", 1, "Input", pars);
                    else
                        xBasic.AsignaParams("p_PersonaFisica", 0, "Input", pars);
                    if (xBasic.AsignaCampo(row, "Extranjero").ToUpper() == "S")
                        xBasic.AsignaParams("p_Extranjero", 1, "Input", pars);
                    else
                        xBasic.AsignaParams("p_Extranjero", 0, "Input", pars);
                    xBasic.AsignaParams("p_Nombre", xBasic.AsignaCampo(row, "Nombre"), "Input", pars);
                    // Target fields without a source column are sent as empty strings; the country
                    // is fixed to "MEX".
                    xBasic.AsignaParams("p_NombreSAT", "", "Input", pars);
                    xBasic.AsignaParams("p_RegimenFiscal", "", "Input", pars);
                    xBasic.AsignaParams("p_RFC", xBasic.AsignaCampo(row, "Rfc"), "Input", pars);
                    xBasic.AsignaParams("p_CURP", xBasic.AsignaCampo(row, "Curp"), "Input", pars);
                    xBasic.AsignaParams("p_IdFiscal", xBasic.AsignaCampo(row, "IdFiscal"), "Input", pars);
                    xBasic.AsignaParams("p_Direccion", xBasic.AsignaCampo(row, "Domicilio"), "Input", pars);
                    xBasic.AsignaParams("p_NumExt", "", "Input", pars);
                    xBasic.AsignaParams("p_NumInt", "", "Input", pars);
                    xBasic.AsignaParams("p_Colonia", xBasic.AsignaCampo(row, "Colonia"), "Input", pars);
                    xBasic.AsignaParams("p_Municipio", xBasic.AsignaCampo(row, "Poblacion"), "Input", pars);
                    xBasic.AsignaParams("p_Estado", xBasic.AsignaCampo(row, "Ciudad"), "Input", pars);
                    xBasic.AsignaParams("p_Pais", "MEX", "Input", pars);
                    xBasic.AsignaParams("p_CodigoPostal", xBasic.AsignaCampo(row, "ZonaPostal"), "Input", pars);
                    xBasic.AsignaParams("p_Referencias", "", "Input", pars);
                    xBasic.AsignaParams("p_Contactos", xBasic.AsignaCampo(row, "Atencion"), "Input", pars);
                    // Every migrated client gets this same fixed ingreso date, whatever the source
                    // row holds.
                    xBasic.AsignaParams("p_FechaIngreso", "2010-01-01", "Input", pars);
                    xBasic.AsignaParams("p_UsaImpuestoLocal", 0, "Input", pars);
                    xBasic.AsignaParams("p_DiasRevision", xBasic.AsignaCampo(row, "DiasRevision"), "Input", pars);
                    xBasic.AsignaParams("p_HoraRevision", xBasic.AsignaCampo(row, "HorasRevision"), "Input", pars);
                    // The source CondPago column feeds p_DiasCredito, while the V33 columns feed
                    // the payment form, method and conditions.
                    xBasic.AsignaParams("p_DiasCredito", xBasic.AsignaCampo(row, "CondPago"), "Input", pars);
                    xBasic.AsignaParams("p_DiasPago", xBasic.AsignaCampo(row, "DiasPago"), "Input", pars);
                    xBasic.AsignaParams("p_HoraPago", xBasic.AsignaCampo(row, "HorasPago"), "Input", pars);
                    xBasic.AsignaParams("p_LimiteCredito", xBasic.AsignaCampo(row, "LimiteCred"), "Input", pars);
                    xBasic.AsignaParams("p_FormaPago", xBasic.AsignaCampo(row, "FormaPagoV33"), "Input", pars);
                    xBasic.AsignaParams("p_MetodoPago", xBasic.AsignaCampo(row, "MetodoPagoV33"), "Input", pars);
                    xBasic.AsignaParams("p_CondicionesPago", xBasic.AsignaCampo(row, "CondPagoV33"), "Input", pars);
                    xBasic.AsignaParams("p_CorreoCFDI", "", "Input", pars);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", pars);
                    // Id is sent as input and output, but this loader does not read the output
                    // back, so the field keeps whatever value it held before.
                    xBasic.AsignaParams("p_IdCliente", Id, "Input", pars);
                    xBasic.AsignaParams("p_LastIdCliente", Id, "Output", pars);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaClientes", pars.ToArray(), false);
                }
                catch (Exception ex)
                {
                    // Error(true) runs before logging, and the loop then goes on to the next row.
                    DB.ComandosDB.Error(true);
                    // Two line breaks separate entries so each failed code reads as its own
                    // paragraph in txtSalida.
                    log.Append("Error al cargar el registro del cliente: " + CodigoPDX + ": " + ex.Message + System.Environment.NewLine + System.Environment.NewLine);
                }
                finally
                {
                    DB.ComandosDB.CierraConexion();
                }
            }
        }
        /// <summary>
        /// Same row-by-row insert pattern as mClientesSyvinex, reading the Provedor table and
        /// calling ActualizaProveedores. Suspendido and PersonaFisica are always sent as 0, and
        /// some source columns are mapped differently from the client loader.
        /// </summary>
        private void mProveedoresSyvinex()
        {
            log.Clear();
            csqlProveedores proveedor;
            try
            {
                // The query names the table Provedor, which must match the table name in the
                // Paradox folder.
                dtDatos = FillTable("Select * from Provedor");
            }
            catch (Exception ex)
            {
                log.Append("Se presentó el siguiente problema al intentar obtener los datos de los proveedores: " + ex.Message);
                return;
            }

            if (dtDatos.Rows.Count <= 0)
            {
                log.Append("La tabla de proveedores de paradox no cuenta con registros");
                return;
            }

            proveedor = new csqlProveedores();

            foreach (DataRow row in dtDatos.Rows)
            {
                CodigoPDX = xBasic.AsignaCampo(row, "Codigo");
                // Read before the empty-code check; it is only used once the row passes the
                // duplicate lookup.
                RfcPDX = xBasic.AsignaCampo(row, "Rfc");

                if (CodigoPDX == string.Empty)
                    continue;

                using (DataTable dtDatosPostgre = proveedor.LeeProveedorxCodigo(CodigoPDX))
                {
                        if (dtDatosPostgre.Rows.Count > 0)
                            continue;

                }
                
                try
                {
                    DB.ComandosDB.AbreConexion();

                    pars.Clear();
                    xBasic.AsignaParams("p_TipoMov", 1, "Input", pars);
                    xBasic.AsignaParams("p_Codigo", CodigoPDX, "Input", pars);
                    xBasic.AsignaParams("p_Suspendido", 0, "Input", pars);
                    xBasic.AsignaParams("p_PersonaFisica", 0, "Input", pars);
                    // The flag is inverted relative to the client loader: only "N" in
                    // ProveedorNacional marks the supplier as foreign, and any other value,
                    // including empty, sends 0.
                    if (xBasic.AsignaCampo(row, "ProveedorNacional").ToUpper() == "N")
                        xBasic.AsignaParams("p_Extranjero", 1, "Input", pars);
                    else
                        xBasic.AsignaParams("p_Extranjero", 0, "Input", pars);
                    xBasic.AsignaParams("p_Nombre", xBasic.AsignaCampo(row, "Nombre"), "Input", pars);
                    // Hyphens and spaces are removed from the RFC, so "AB-12 3" is sent as
                    // "AB123".
                    RfcPDX = RfcPDX.Replace("-", string.Empty);
                    RfcPDX = RfcPDX.Replace(" ", string.Empty);
                    xBasic.AsignaParams("p_RFC", RfcPDX, "Input", pars);
                    xBasic.AsignaParams("p_CURP", "", "Input", pars);
                    xBasic.AsignaParams("p_IdFiscal", xBasic.AsignaCampo(row, "IdFiscal"), "Input", pars);
                    xBasic.AsignaParams("p_Direccion", xBasic.AsignaCampo(row, "Domicilio"), "Input", pars);
                    xBasic.AsignaParams("p_NumExt", "", "Input", pars);
                    xBasic.AsignaParams("p_NumInt", "", "Input", pars);
                    xBasic.AsignaParams("p_Colonia", xBasic.AsignaCampo(row, "Colonia"), "Input", pars);
                    xBasic.AsignaParams("p_Municipio", "", "Input", pars);
                    // Poblacion feeds p_Estado here, while p_Municipio is sent empty; the client
                    // loader maps Poblacion to the municipio instead.
                    xBasic.AsignaParams("p_Estado", xBasic.AsignaCampo(row, "Poblacion"), "Input", pars);
                    xBasic.AsignaParams("p_Pais", "MEX", "Input", pars);
                    xBasic.AsignaParams("p_CodigoPostal", xBasic.AsignaCampo(row, "CodigoPostal"), "Input", pars);
                    xBasic.AsignaParams("p_Referencias", "", "Input", pars);
                    xBasic.AsignaParams("p_Contactos", xBasic.AsignaCampo(row, "Atencion"), "Input", pars);
                    // Bank data is carried over as Banco, Sucursal and Clabe; p_Cuenta and
                    // p_DiasPago are sent empty.
                    xBasic.AsignaParams("p_Banco", xBasic.AsignaCampo(row, "Banco"), "Input", pars);
                    xBasic.AsignaParams("p_DiasCredito", xBasic.AsignaCampo(row, "CondPago"), "Input", pars);
                    xBasic.AsignaParams("p_DiasPago", "", "Input", pars);
                    xBasic.AsignaParams("p_Sucursal", xBasic.AsignaCampo(row, "Sucursal"), "Input", pars);
                    xBasic.AsignaParams("p_Cuenta", "", "Input", pars);
                    xBasic.AsignaParams("p_Clabe", xBasic.AsignaCampo(row, "Clabe"), "Input", pars);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", pars);
                    xBasic.AsignaParams("p_IdProveedor", Id, "Input", pars);
                    xBasic.AsignaParams("p_LastIdProveedor", Id, "Output", pars);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaProveedores", pars.ToArray(), false);

                }
                catch (Exception ex)
                {
                    DB.ComandosDB.Error(true);
                    log.Append("Error al cargar el registro del proveedor: " + CodigoPDX + ": " + ex.Message + System.Environment.NewLine + System.Environment.NewLine);
                }
                finally
                {
                    DB.ComandosDB.CierraConexion();
                }
            }
        }

        /// <summary>
        /// Inserts missing Articulo rows, then for each inserted article writes up to five volume
        /// price tiers and sets its stock and average cost. All steps for one article run inside
        /// one try, so a failure at any step logs that code and moves on to the next row.
        /// </summary>
        private void mArticulosSyvinex()
        {
            log.Clear();
            csqlArticulos articulo;
            try
            {
                dtDatos = FillTable("Select * from Articulo");
            }
            catch (Exception ex)
            {
                log.Append("Se presentó el siguiente problema al intentar obtener los datos de los artículos: " + ex.Message);
                return;
            }

            if (dtDatos.Rows.Count <= 0)
            {
                log.Append("La tabla de artículos de paradox no cuenta con registros");
                return;
            }

            articulo = new csqlArticulos();

            foreach (DataRow row in dtDatos.Rows)
            {
                CodigoPDX = xBasic.AsignaCampo(row, "Codigo");

                if (CodigoPDX == string.Empty)
                    continue;

                using (DataTable dtDatosPostgre = articulo.LeeArticulosxCodigo(CodigoPDX))
                {
                        if (dtDatosPostgre.Rows.Count > 0)
                            continue;
                }

                try
                {
                    DB.ComandosDB.AbreConexion();

                    pars.Clear();
                    xBasic.AsignaParams("p_TipoMov", 1, "Input", pars);
                    xBasic.AsignaParams("p_Codigo", CodigoPDX, "Input", pars);
                    // Here the default is the opposite of the client loader: only "N" gives 0, and
                    // any other value, including an empty field, marks the article as suspended.
                    if (xBasic.AsignaCampo(row, "Suspendido").ToUpper() == "N")
                        xBasic.AsignaParams("p_Suspendido", 0, "Input", pars);
                    else
                        xBasic.AsignaParams("p_Suspendido", 1, "Input", pars);

                    // Same rule for AfectaInv: only "N" turns inventory tracking off.
                    if (xBasic.AsignaCampo(row, "AfectaInv").ToUpper() == "N")
                        xBasic.AsignaParams("p_AfectaInventarios", 0, "Input", pars);
                    else
                        xBasic.AsignaParams("p_AfectaInventarios", 1, "Input", pars);

                    // Producto becomes the short description and the source Descripcion becomes
                    // the detail text; the línea is always sent empty.
                    xBasic.AsignaParams("p_Descripcion", xBasic.AsignaCampo(row, "Producto"), "Input", pars);
                    xBasic.AsignaParams("p_Detalle", xBasic.AsignaCampo(row, "Descripcion"), "Input", pars);
                    xBasic.AsignaParams("p_Grupo", xBasic.AsignaCampo(row, "GrupoArt"), "Input", pars);
                    xBasic.AsignaParams("p_Linea", string.Empty, "Input", pars);
                    xBasic.AsignaParams("p_UnidadMedida", xBasic.AsignaCampo(row, "Presentacion"), "Input", pars);
                    xBasic.AsignaParams("p_CodigoSat", xBasic.AsignaCampo(row, "CodigoSat"), "Input", pars);
                    xBasic.AsignaParams("p_UnidadMedidaSat", xBasic.AsignaCampo(row, "UnidadSat"), "Input", pars);
                    xBasic.AsignaParams("p_FraccionArancelaria", "", "Input", pars);
                    xBasic.AsignaParams("p_PrecioBase", xBasic.AsignaCampo(row, "Precio"), "Input", pars);
                    if (xBasic.AsignaCampo(row, "SujetoAIeps").ToUpper() == "S")
                        xBasic.AsignaParams("p_UsaIEPS", 1, "Input", pars);
                    else
                        xBasic.AsignaParams("p_UsaIEPS", 0, "Input", pars);
                    xBasic.AsignaParams("p_TasaIEPS", xBasic.AsignaCampo(row, "Ieps"), "Input", pars);
                    // Convert.ToBoolean accepts only "True" or "False" in any letter case; other
                    // text throws a FormatException before the insert call, so the row is logged
                    // and not inserted.
                    xBasic.AsignaParams("p_ExentoIVA", Convert.ToBoolean(xBasic.AsignaCampo(row, "EsExento")), "Input", pars);
                    xBasic.AsignaParams("p_TasaIVA", xBasic.AsignaCampo(row, "Iva"), "Input", pars);
                    // Retention follows the rule that only "N" means no, while both retention
                    // rates are sent as 0.
                    if (xBasic.AsignaCampo(row, "SujetoARetencion").ToUpper() == "N")
                        xBasic.AsignaParams("p_UsaRetencion", 0, "Input", pars);
                    else
                        xBasic.AsignaParams("p_UsaRetencion", 1, "Input", pars);
                    xBasic.AsignaParams("p_RetencionIVA", 0, "Input", pars);
                    xBasic.AsignaParams("p_RetencionISR", 0, "Input", pars);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", pars);
                    xBasic.AsignaParams("p_IdArticulo", Id, "Input", pars);
                    xBasic.AsignaParams("p_LastIdArticulo", Id, "Output", pars);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaArticulos", pars.ToArray(), false);
                    // The new article id comes back in the last parameter. When it is 0 the field
                    // keeps its earlier value, and the price tiers and stock update below use that
                    // id.
                    if (Convert.ToInt32(pars[pars.Count - 1].Value) != 0)
                    {
                        Id = Convert.ToInt32(pars[pars.Count - 1].Value);
                    }

                    // Lower bound of the next tier; it starts at 1 and moves past each written
                    // tier's upper bound.
                    decimal precioVolMin = 1;

                    // Lista_1 to Lista_5 are upper volume bounds and Precio_1 to Precio_5 their
                    // prices. A tier is written only when both are above 0. With Lista_1 10 at
                    // price 5 and Lista_2 50 at price 4, the rows are 1 to 10 at 5 and 11 to 50 at
                    // 4; a skipped tier leaves the lower bound unchanged for the next one.
                    for (int i = 0; i < 5; i++)
                    {
                        if (Convert.ToDecimal(xBasic.AsignaCampo(row, "Lista_" + (i + 1).ToString())) > 0)
                        {
                            if (Convert.ToDecimal(xBasic.AsignaCampo(row, "Precio_" + (i + 1).ToString())) > 0)
                            {
                                // Clearing pars drops the article's output parameter, which is why
                                // Id was copied out before this loop.
                                pars.Clear();
                                xBasic.AsignaParams("p_IdArticulo", Id, "Input", pars);
                                xBasic.AsignaParams("p_IdCliente", 0, "Input", pars);
                                xBasic.AsignaParams("p_VolumenMin", precioVolMin, "Input", pars);
                                xBasic.AsignaParams("p_VolumenMax", xBasic.AsignaCampo(row, "Lista_" + (i + 1).ToString()), "Input", pars);
                                xBasic.AsignaParams("p_Precio", xBasic.AsignaCampo(row, "Precio_" + (i + 1).ToString()), "Input", pars);
                                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", pars);
                                DB.ComandosDB.Ejecuta("SP", "ActualizaListaPrecios", pars.ToArray(), false);

                                precioVolMin = Convert.ToDecimal(xBasic.AsignaCampo(row, "Lista_" + (i + 1).ToString())) + 1;
                            }
                        }
                    }

                    // Reset per article so a value from the previous row is never reused.
                    CostoPromedio = 0;

                    // With no stock, the last entry cost is used as the average; otherwise Costo
                    // is divided by Existencia, so Costo 1500 with Existencia 30 gives 50.
                    if (Convert.ToDecimal(xBasic.AsignaCampo(row, "Existencia")) <= 0)
                    {
                        CostoPromedio = Convert.ToDecimal(xBasic.AsignaCampo(row, "UltimoCostoDeEntrada"));
                    }
                    else
                    {
                        CostoPromedio = Convert.ToDecimal(xBasic.AsignaCampo(row, "Costo")) / Convert.ToDecimal(xBasic.AsignaCampo(row, "Existencia"));
                    }

                    // Stock and average cost are written by a direct UPDATE keyed by the article
                    // id; the values are formatted with decimal.ToString under the current culture
                    // and embedded as quoted text.
                    DB.ComandosDB.Ejecuta("UPDATE existencias " +
                                          "   SET Existencia = '" + (Convert.ToDecimal(xBasic.AsignaCampo(row, "Existencia"))).ToString() + "', " +
                                          "       CostoPromedio = '" + CostoPromedio.ToString() + "' " +
                                          "  WHERE IdArticulo = '" + Id.ToString() + "'", false);
                }
                catch (Exception ex)
                {
                    DB.ComandosDB.Error(true);
                    log.Append("Error al cargar el registro del artículo: " + CodigoPDX + ": " + ex.Message + System.Environment.NewLine + System.Environment.NewLine);
                }
                finally
                {
                    DB.ComandosDB.CierraConexion();
                }
            }

        }
        /// <summary>
        /// Inserts each missing Usuarios row, keyed by its Nombre. Every migrated user gets role 1
        /// and the same initial clave produced by xBasic.Encrypt, with both surnames and the mail
        /// left empty.
        /// </summary>
        private void mUsuariosSyvinex()
        {
            log.Clear();
            csqlUsuarios usuario;
            try
            {
                dtDatos = FillTable("Select * from Usuarios");
            }
            catch (Exception ex)
            {
                log.Append("Se presentó el siguiente problema al intentar obtener los datos de los usuarios: " + ex.Message);
                return;
            }

            if (dtDatos.Rows.Count <= 0)
            {
                log.Append("La tabla de usuarios de paradox no cuenta con registros");
                return;
            }

            usuario = new csqlUsuarios();

            foreach (DataRow row in dtDatos.Rows)
            {
                // The duplicate check and p_Codigo both use Nombre, so the name doubles as the
                // user's code.
                CodigoPDX = xBasic.AsignaCampo(row, "Nombre");

                if (CodigoPDX == string.Empty)
                    continue;

                using (DataTable dtDatosPostgre = usuario.LeeUsuariosxCodigo(CodigoPDX))
                {
                        if (dtDatosPostgre.Rows.Count > 0)
                            continue;
                }

                try
                {
                    DB.ComandosDB.AbreConexion();

                    pars.Clear();
                    xBasic.AsignaParams("p_TipoMov", 1, "Input", pars);
                    xBasic.AsignaParams("p_Codigo", CodigoPDX, "Input", pars);
                    xBasic.AsignaParams("p_Nombre", xBasic.AsignaCampo(row, "Nombre"), "Input", pars);
                    // The clave is identical for every user, produced by Encrypt from the text "1"
                    // and the key argument given here.
                    xBasic.AsignaParams("p_Clave", xBasic.Encrypt("1", "ENCRYPTION_KEY_PLACEHOLDER"), "Input", pars);
                    xBasic.AsignaParams("p_ApellidoPat", "", "Input", pars);
                    xBasic.AsignaParams("p_ApellidoMat", "", "Input", pars);
                    xBasic.AsignaParams("p_Correo", "", "Input", pars);
                    xBasic.AsignaParams("p_IdRol", 1, "Input", pars);
                    // Unlike the other loaders, p_IdUsuario carries the shared Id field rather
                    // than csGlobal.usuarioProg.
                    xBasic.AsignaParams("p_IdUsuario", Id, "Input", pars);
                    xBasic.AsignaParams("p_LastIdUsuario", Id, "Output", pars);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaUsuarios", pars.ToArray(), false);
                }
                catch (Exception ex)
                {
                    DB.ComandosDB.Error(true);
                    log.Append("Error al cargar el registro del usuario: " + CodigoPDX + ": " + ex.Message + System.Environment.NewLine + System.Environment.NewLine);
                }
                finally
                {
                    DB.ComandosDB.CierraConexion();
                }
            }
        }
        /// <summary>
        /// Posts one entry document holding the opening stock of every article in dtSaldos that
        /// exists in the target, then one line per such article. It expects dtSaldos to be filled
        /// and AbreConexion already called by mInventariosSyvinex. Both passes apply the same
        /// existence filter, so the header totals add up to the lines. Any failure calls
        /// Error(true) and is rethrown as a plain Exception with the message.
        /// </summary>
        private void cargaSaldosInventarios()
        {
            int lastIdInventario = 0;
            int idFolio = 0;
            int idPartInventario = 0;

            decimal costoMoneda;
            decimal costoMonLocal;
            decimal totalCantidad = 0;
            decimal totalCostoMonLocal = 0;
            decimal totalCostoMoneda;
            decimal totalCostoPesos;
            decimal costoUnitario;

            // Local list, separate from the pars field, so this method never disturbs the catalog
            // loaders' parameters.
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> sqlPars = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            try
            {
                // The entry folio is created on first use and then looked up again to obtain its
                // id.
                if (xBasic.buscaIdFolio("ENTRADAS INVENTARIOS") <= 0)
                {
                    xBasic.creaFolio("ENTRADAS INVENTARIOS", true, "ENTRADAS DE INVENTARIOS", "E");
                }

                idFolio = xBasic.buscaIdFolio("ENTRADAS INVENTARIOS");

                foreach (System.Data.DataRow dfw in dtSaldos.Rows)
                {
                    csqlArticulos maestroArt = new csqlArticulos();
                    using (DataTable dtArticulos = maestroArt.LeeArticulosxCodigo(xBasic.AsignaCampo(dfw, "Codigo")))
                    {
                        if (dtArticulos.Rows.Count > 0)
                        {
                            // Quantities are summed for every matched article but costs only when
                            // positive, matching the line pass, which posts zero cost where the
                            // total is not positive.
                            totalCantidad += Convert.ToDecimal(xBasic.AsignaCampo(dfw, "CANTIDADTOTAL"));

                            if (Convert.ToDecimal(xBasic.AsignaCampo(dfw, "COSTOTOTAL")) > 0)
                            {
                                totalCostoMonLocal += Convert.ToDecimal(xBasic.AsignaCampo(dfw, "COSTOTOTAL"));
                            }
                        }
                    }

                }

                // Called with MXN on both sides and rates of 1 to fill the currency and pesos
                // totals of the header.
                xBasic.MultiMoneda(totalCostoMonLocal, "MXN", "MXN", 1, 1, out totalCostoMoneda, out totalCostoPesos);

                // The totals are also sent in words, produced by totalesALetra for MXN.
                string totalCostoMonedaLetras = xBasic.totalesALetra(totalCostoMoneda, "MXN");
                string totalCostoPesosLetras = xBasic.totalesALetra(totalCostoPesos, "MXN");

                sqlPars.Clear();
                xBasic.AsignaParams("p_TipoMov", 1, "Input", sqlPars);
                xBasic.AsignaParams("p_FolioInterno", string.Empty, "Input", sqlPars);
                xBasic.AsignaParams("p_IdFolio", idFolio, "Input", sqlPars);
                xBasic.AsignaParams("p_Evento", "E", "Input", sqlPars);
                xBasic.AsignaParams("p_Estado", "A", "Input", sqlPars);
                // The referencia and concepto are fixed texts naming the balance cutoff, while the
                // fecha is the day the migration runs.
                xBasic.AsignaParams("p_Fecha", DateTime.Now.ToString("yyyy-MM-dd"), "Input", sqlPars);
                xBasic.AsignaParams("p_Referencia", "SALDOS INICIALES A DIC 2018", "Input", sqlPars);
                // Origen 2, IdOrigen 0 and the name MIGRACIÓN are the same values cargaInventarios
                // sends in its default CliPro branch.
                xBasic.AsignaParams("p_Origen", 2, "Input", sqlPars);
                xBasic.AsignaParams("p_IdOrigen", 0, "Input", sqlPars);
                xBasic.AsignaParams("p_Nombre", "MIGRACIÓN", "Input", sqlPars);
                xBasic.AsignaParams("p_Concepto", "SALDOS INICIALES A DIC 2018", "Input", sqlPars);
                xBasic.AsignaParams("p_Signo", 1, "Input", sqlPars);
                xBasic.AsignaParams("p_TotalCantidad", totalCantidad, "Input", sqlPars);
                xBasic.AsignaParams("p_Moneda", "MXN", "Input", sqlPars);
                xBasic.AsignaParams("p_TipoCambio", 1, "Input", sqlPars);
                xBasic.AsignaParams("p_TotalCostoMoneda", totalCostoMoneda, "Input", sqlPars);
                xBasic.AsignaParams("p_TotalCostoPesos", totalCostoPesos, "Input", sqlPars);
                xBasic.AsignaParams("p_TotalCostoMonedaLetras", totalCostoMonedaLetras, "Input", sqlPars);
                xBasic.AsignaParams("p_TotalCostoPesosLetras", totalCostoPesosLetras, "Input", sqlPars);
                xBasic.AsignaParams("p_MotivoCancelacion", string.Empty, "Input", sqlPars);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", sqlPars);
                xBasic.AsignaParams("p_IdInventario", lastIdInventario, "Input", sqlPars);
                // lastIdInventario goes in as 0, and the id returned in the last parameter is kept
                // for the lines below; a 0 result leaves it at 0.
                xBasic.AsignaParams("p_LastIdInventario", lastIdInventario, "Output", sqlPars);
                DB.ComandosDB.Ejecuta("SP", "ActualizaInventarios", sqlPars.ToArray(), false);
                if (Convert.ToInt32(sqlPars[sqlPars.Count - 1].Value) != 0)
                {
                    lastIdInventario = Convert.ToInt32(sqlPars[sqlPars.Count - 1].Value);
                }

                // Second pass over the same rows; each article found again becomes one line of the
                // document just posted.
                foreach (System.Data.DataRow dfw in dtSaldos.Rows)
                {
                    sqlPars.Clear();
                    csqlArticulos maestroArt = new csqlArticulos();
                    using (DataTable dtArticulos = maestroArt.LeeArticulosxCodigo(xBasic.AsignaCampo(dfw, "Codigo")))
                    {
                        if (dtArticulos.Rows.Count > 0)
                        {

                            // The first match supplies the target IdArticulo for the line.
                            System.Data.DataRow dw = dtArticulos.Rows[0];
                            xBasic.AsignaParams("p_TipoMov", 1, "Input", sqlPars);
                            xBasic.AsignaParams("p_IdInventario", lastIdInventario, "Input", sqlPars);
                            xBasic.AsignaParams("p_IdArticulo", Convert.ToInt32(xBasic.AsignaCampo(dw, "IdArticulo")), "Input", sqlPars);
                            xBasic.AsignaParams("p_Signo", 1, "Input", sqlPars);
                            xBasic.AsignaParams("p_Cantidad", Convert.ToDecimal(xBasic.AsignaCampo(dfw, "CANTIDADTOTAL")), "Input", sqlPars);
                            xBasic.AsignaParams("p_TipoCambio", 1, "Input", sqlPars);

                            // The HAVING clause in mInventariosSyvinex keeps CANTIDADTOTAL above
                            // 0, so this division has a non-zero divisor; COSTOTOTAL 300 over 12
                            // units gives 25.
                            costoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dfw, "COSTOTOTAL")) / Convert.ToDecimal(xBasic.AsignaCampo(dfw, "CANTIDADTOTAL"));

                            // A non-positive unit cost posts the line at zero cost, consistent
                            // with the header total, which skipped such rows.
                            if (costoUnitario > 0)
                            {
                                xBasic.MultiMoneda(costoUnitario, "MXN", "MXN", 1, 1, out costoMoneda, out costoMonLocal);

                                xBasic.AsignaParams("p_CostoUnitarioMoneda", costoMoneda, "Input", sqlPars);
                                xBasic.AsignaParams("p_CostoUnitarioPesos", costoMonLocal, "Input", sqlPars);

                                xBasic.MultiMoneda(Convert.ToDecimal(xBasic.AsignaCampo(dfw, "COSTOTOTAL")), "MXN", "MXN", 1, 1, out costoMoneda, out costoMonLocal);

                                xBasic.AsignaParams("p_TotalCostoMoneda", costoMoneda, "Input", sqlPars);
                                xBasic.AsignaParams("p_TotalCostoPesos", costoMonLocal, "Input", sqlPars);
                            }
                            else
                            {
                                xBasic.AsignaParams("p_CostoUnitarioMoneda", 0, "Input", sqlPars);
                                xBasic.AsignaParams("p_CostoUnitarioPesos", 0, "Input", sqlPars);

                                xBasic.AsignaParams("p_TotalCostoMoneda", 0, "Input", sqlPars);
                                xBasic.AsignaParams("p_TotalCostoPesos", 0, "Input", sqlPars);
                            }

                            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", sqlPars);
                            // idPartInventario stays 0 for every line; the returned line id is not
                            // read back.
                            xBasic.AsignaParams("p_IdPartInventario", idPartInventario, "Input", sqlPars);
                            xBasic.AsignaParams("p_IdLastPartInventario", idPartInventario, "Output", sqlPars);
                            DB.ComandosDB.Ejecuta("SP", "ActualizaPartInventarios", sqlPars.ToArray(), false);
                        }
                    }

                }

            }
            catch (Exception err)
            {
                // Rethrown so mInventariosSyvinex logs the message and cargaInventarios does not
                // run.
                DB.ComandosDB.Error(true);
                throw new Exception(err.Message);
            }
        }


        /// <summary>
        /// Posts one document per movement header in dtDatos, in capture order, followed by its
        /// lines from dtPartDatos. Header totals come from a first scan over all lines with the
        /// same Numero and TipoMov whose article exists in the target; a negative net quantity
        /// makes the document an exit under the SALIDAS folio, otherwise an entry. It relies on the
        /// connection opened by mInventariosSyvinex, and any failure stops the remaining headers
        /// and is rethrown.
        /// </summary>
        private void cargaInventarios()
        {
            int lastIdInventario = 0;
            int idFolio = 0;
            int idPartInventario = 0;
            int Signo = 0;

            decimal costoMoneda;
            decimal costoMonLocal;
            decimal totalCantidad;
            decimal totalCostoMonLocal;
            decimal totalCostoMoneda;
            decimal totalCostoPesos;
            decimal costoUnitario;
            decimal Cantidad;

            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> sqlPars = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

            try
            {
                foreach (System.Data.DataRow dfw in dtDatos.Rows)
                {
                    // Totals restart for each header; every header scans the full line table, so
                    // the work grows with headers times lines.
                    totalCantidad = 0;
                    totalCostoMonLocal = 0;
                    foreach (System.Data.DataRow dw in dtPartDatos.Rows)
                    {
                        // A line belongs to a header only when both Numero and TipoMov match.
                        if (xBasic.AsignaCampo(dfw, "Numero") == xBasic.AsignaCampo(dw, "Numero") &&
                            xBasic.AsignaCampo(dfw, "TipoMov") == xBasic.AsignaCampo(dw, "TipoMov"))
                        {
                            csqlArticulos maestroArt = new csqlArticulos();
                            using (DataTable dtArticulos = maestroArt.LeeArticulosxCodigo(xBasic.AsignaCampo(dw, "Codigo")))
                            {
                                if (dtArticulos.Rows.Count > 0)
                                {
                                    totalCantidad += Convert.ToDecimal(xBasic.AsignaCampo(dw, "Cantidad"));
                                    // Cost adds quantity times unit cost, keeping the line's sign:
                                    // lines of -5 at 10 and +2 at 10 give a total quantity of -3
                                    // and a cost of -30.
                                    totalCostoMonLocal += Convert.ToDecimal(xBasic.AsignaCampo(dw, "Cantidad")) * Convert.ToDecimal(xBasic.AsignaCampo(dw, "Costo"));
                                }
                            }
                        }
                    }

                    // A negative net becomes an exit with sign -1 and positive totals, so the
                    // example above posts 3 units and 30 of cost; a net of exactly 0 is posted as
                    // an entry.
                    if (totalCantidad < 0)
                    {
                        if (xBasic.buscaIdFolio("SALIDAS INVENTARIOS") <= 0)
                        {
                            xBasic.creaFolio("SALIDAS INVENTARIOS", true, "SALIDAS DE INVENTARIOS", "S");
                        }
                        // The exit folio is created the first time it is needed and then looked up
                        // to get its id.
                        idFolio = xBasic.buscaIdFolio("SALIDAS INVENTARIOS");
                        Signo = -1;
                        totalCantidad = totalCantidad * -1;
                        totalCostoMonLocal = totalCostoMonLocal * -1;
                    }
                    else
                    {
                        if (xBasic.buscaIdFolio("ENTRADAS INVENTARIOS") <= 0)
                        {
                            xBasic.creaFolio("ENTRADAS INVENTARIOS", true, "ENTRADAS DE INVENTARIOS", "E");
                        }

                        idFolio = xBasic.buscaIdFolio("ENTRADAS INVENTARIOS");
                        Signo = 1;
                    }

                    // Converted with MXN on both sides and rates of 1 for the header totals and
                    // their text in words.
                    xBasic.MultiMoneda(totalCostoMonLocal, "MXN", "MXN", 1, 1, out totalCostoMoneda, out totalCostoPesos);

                    string totalCostoMonedaLetras = xBasic.totalesALetra(totalCostoMoneda, "MXN");
                    string totalCostoPesosLetras = xBasic.totalesALetra(totalCostoPesos, "MXN");

                    sqlPars.Clear();
                    xBasic.AsignaParams("p_TipoMov", 1, "Input", sqlPars);
                    xBasic.AsignaParams("p_FolioInterno", string.Empty, "Input", sqlPars);
                    xBasic.AsignaParams("p_IdFolio", idFolio, "Input", sqlPars);
                    // The evento letter follows the sign: "E" for entries, "S" for exits.
                    if (Signo > 0)
                        xBasic.AsignaParams("p_Evento", "E", "Input", sqlPars);
                    else
                        xBasic.AsignaParams("p_Evento", "S", "Input", sqlPars);
                    xBasic.AsignaParams("p_Estado", "A", "Input", sqlPars);
                    xBasic.AsignaParams("p_Fecha", DateTime.Now.ToString("yyyy-MM-dd"), "Input", sqlPars);
                    // The source Factura becomes the document's referencia.
                    xBasic.AsignaParams("p_Referencia", xBasic.AsignaCampo(dfw, "Factura"), "Input", sqlPars);

                    // CliPro picks the origin: "C" looks up the client by the header Codigo and
                    // "P" the supplier, sending its id or 0 when not found; any other value sends
                    // origin 2 with the name MIGRACIÓN.
                    switch (xBasic.AsignaCampo(dfw, "CliPro"))
                    {
                        case "C":
                            xBasic.AsignaParams("p_Origen", 0, "Input", sqlPars);
                            csqlClientes maestro = new csqlClientes();
                            using (DataTable dt = maestro.LeeClientexCodigo(xBasic.AsignaCampo(dfw, "Codigo")))
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    DataRow dr = dt.Rows[0];
                                    // The target client id becomes IdOrigen; the name stays empty
                                    // for documents tied to a client or supplier.
                                    xBasic.AsignaParams("p_IdOrigen", Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCliente")), "Input", sqlPars);
                                }
                                else
                                {
                                    xBasic.AsignaParams("p_IdOrigen", 0, "Input", sqlPars);
                                }
                            }
                            xBasic.AsignaParams("p_Nombre", String.Empty, "Input", sqlPars);
                            break;
                        case "P":
                            xBasic.AsignaParams("p_Origen", 1, "Input", sqlPars);
                            csqlProveedores maestro2 = new csqlProveedores();
                            using (DataTable dt = maestro2.LeeProveedorxCodigo(xBasic.AsignaCampo(dfw, "Codigo")))
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    DataRow dr = dt.Rows[0];
                                    // Same pattern with the supplier's IdProveedor.
                                    xBasic.AsignaParams("p_IdOrigen", Convert.ToInt32(xBasic.AsignaCampo(dr, "IdProveedor")), "Input", sqlPars);
                                }
                                else
                                {
                                    xBasic.AsignaParams("p_IdOrigen", 0, "Input", sqlPars);
                                }
                            }
                            xBasic.AsignaParams("p_Nombre", String.Empty, "Input", sqlPars);

                            break;
                        default:
                            xBasic.AsignaParams("p_Origen", 2, "Input", sqlPars);
                            xBasic.AsignaParams("p_IdOrigen", 0, "Input", sqlPars);
                            xBasic.AsignaParams("p_Nombre", "MIGRACIÓN", "Input", sqlPars);
                            break;
                    }

                    // Concepto comes from the source header, unlike the opening-balance document,
                    // which uses a fixed text.
                    xBasic.AsignaParams("p_Concepto", xBasic.AsignaCampo(dfw, "Concepto"), "Input", sqlPars);
                    xBasic.AsignaParams("p_Signo", Signo, "Input", sqlPars);
                    xBasic.AsignaParams("p_TotalCantidad", totalCantidad, "Input", sqlPars);
                    xBasic.AsignaParams("p_Moneda", "MXN", "Input", sqlPars);
                    xBasic.AsignaParams("p_TipoCambio", 1, "Input", sqlPars);
                    xBasic.AsignaParams("p_TotalCostoMoneda", totalCostoMoneda, "Input", sqlPars);
                    xBasic.AsignaParams("p_TotalCostoPesos", totalCostoPesos, "Input", sqlPars);
                    xBasic.AsignaParams("p_TotalCostoMonedaLetras", totalCostoMonedaLetras, "Input", sqlPars);
                    xBasic.AsignaParams("p_TotalCostoPesosLetras", totalCostoPesosLetras, "Input", sqlPars);
                    xBasic.AsignaParams("p_MotivoCancelacion", string.Empty, "Input", sqlPars);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", sqlPars);
                    xBasic.AsignaParams("p_IdInventario", lastIdInventario, "Input", sqlPars);
                    xBasic.AsignaParams("p_LastIdInventario", lastIdInventario, "Output", sqlPars);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaInventarios", sqlPars.ToArray(), false);
                    // The returned document id is kept so the lines below attach to this header.
                    if (Convert.ToInt32(sqlPars[sqlPars.Count - 1].Value) != 0)
                    {
                        lastIdInventario = Convert.ToInt32(sqlPars[sqlPars.Count - 1].Value);
                    }

                    // Second scan of all lines with the same match and existence rules as the
                    // totals pass, so the lines posted here are the ones counted above.
                    foreach (System.Data.DataRow dw in dtPartDatos.Rows)
                    {
                        if (xBasic.AsignaCampo(dfw, "Numero") == xBasic.AsignaCampo(dw, "Numero") &&
                            xBasic.AsignaCampo(dfw, "TipoMov") == xBasic.AsignaCampo(dw, "TipoMov"))
                        {
                            csqlArticulos maestroArt = new csqlArticulos();
                            using (DataTable dtArticulos = maestroArt.LeeArticulosxCodigo(xBasic.AsignaCampo(dw, "Codigo")))
                            {
                                if (dtArticulos.Rows.Count > 0)
                                {
                                    // The first article match gives the target IdArticulo.
                                    DataRow dra = dtArticulos.Rows[0];
                                    sqlPars.Clear();
                                    xBasic.AsignaParams("p_TipoMov", 1, "Input", sqlPars);
                                    xBasic.AsignaParams("p_IdInventario", lastIdInventario, "Input", sqlPars);
                                    xBasic.AsignaParams("p_IdArticulo", Convert.ToInt32(xBasic.AsignaCampo(dra, "IdArticulo")), "Input", sqlPars);
                                    // Every line takes its own sign, and its quantity is made
                                    // positive. In an exit document, a +3 line is therefore posted
                                    // as 3 units in with sign 1.
                                    Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dw, "Cantidad"));
                                    xBasic.AsignaParams("p_Signo", Cantidad < 0 ? -1 : 1, "Input", sqlPars);
                                    if (Cantidad < 0)
                                    {
                                        Cantidad = Cantidad * -1;
                                    }
                                    xBasic.AsignaParams("p_Cantidad", Cantidad, "Input", sqlPars);
                                    xBasic.AsignaParams("p_TipoCambio", 1, "Input", sqlPars);

                                    // Each line keeps its own unit cost, and its total is the
                                    // positive quantity times that cost: a line of -4 at 10 posts
                                    // 4 units with a total of 40.
                                    costoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dw, "Costo"));

                                    xBasic.MultiMoneda(costoUnitario, "MXN", "MXN", 1, 1, out costoMoneda, out costoMonLocal);

                                    xBasic.AsignaParams("p_CostoUnitarioMoneda", costoMoneda, "Input", sqlPars);
                                    xBasic.AsignaParams("p_CostoUnitarioPesos", costoMonLocal, "Input", sqlPars);

                                    xBasic.MultiMoneda(Cantidad * costoUnitario, "MXN", "MXN", 1, 1, out costoMoneda, out costoMonLocal);

                                    xBasic.AsignaParams("p_TotalCostoMoneda", costoMoneda, "Input", sqlPars);
                                    xBasic.AsignaParams("p_TotalCostoPesos", costoMonLocal, "Input", sqlPars);

                                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", sqlPars);
                                    xBasic.AsignaParams("p_IdPartInventario", idPartInventario, "Input", sqlPars);
                                    // The line id output is not read back, so every line is sent
                                    // with idPartInventario 0.
                                    xBasic.AsignaParams("p_IdLastPartInventario", idPartInventario, "Output", sqlPars);
                                    DB.ComandosDB.Ejecuta("SP", "ActualizaPartInventarios", sqlPars.ToArray(), false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Error(true) runs and the message is rethrown for mInventariosSyvinex to log.
                DB.ComandosDB.Error(true);
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Loads three inventory queries from the Paradox folder, then posts opening balances and
        /// later movements between one AbreConexion and CierraConexion pair. A read failure, or an
        /// empty line table, ends the run with a log entry before anything is posted.
        /// </summary>
        private void mInventariosSyvinex()
        {
            log.Clear();
            try
            {
                // Opening balances per Codigo: total quantity and total cost (Costo times
                // Cantidad) of all lines dated up to the cutoff, keeping only codes whose summed
                // quantity is above 0. Dates use the # literal syntax of Jet SQL.
                dtSaldos = FillTable("SELECT Codigo, SUM(Cantidad) AS CANTIDADTOTAL, SUM(Costo*Cantidad) as COSTOTOTAL " +
                                           "  FROM partdoc " +
                                           " WHERE Fecha <= #12/31/2018# " +
                                           " GROUP BY Codigo " +
                                           " HAVING SUM(Cantidad) > 0");

                // Movement headers from the day after the cutoff onward, ordered by capture date
                // and then capture time so documents post in the order they were entered.
                dtDatos = FillTable("SELECT * " +
                                         "  FROM documen " +
                                         " WHERE Fecha >= #01/01/2019# " +
                                         " ORDER BY FechaCaptura, HoraCaptura");

                // All lines from the same start date; cargaInventarios pairs them with headers in
                // memory rather than in the query.
                dtPartDatos = FillTable("SELECT * " +
                                         "  FROM partdoc " +
                                         " WHERE Fecha >= #01/01/2019# ");

            }
            catch (Exception ex)
            {
                log.Append("Se presentó el siguiente problema al intentar obtener los datos de los inventarios: " + ex.Message);
                return;
            }

            // Only an empty line table stops the run; empty balance or header tables do not.
            if (dtPartDatos.Rows.Count <= 0)
            {
                log.Append("La tabla de partidas de inventarios de paradox no cuenta con registros");
                return;
            }

            try
            {
                // Both steps run after this single AbreConexion, in order, and a failure in the
                // opening balances skips the movements entirely.
                DB.ComandosDB.AbreConexion();

                cargaSaldosInventarios();

                cargaInventarios();


            }
            catch (Exception ex)
            {
                // The message from either step lands in the log, and CierraConexion still runs in
                // finally.
                log.Append("Se presentó el siguiente problema al intentar los saldos inciales de inventarios: " + ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }


        }
        /// <summary>
        /// Requires a folder in txtRuta and warns otherwise without touching any data. The rest
        /// follows the pattern shared by all loader buttons: disable buttons, show the wait cursor,
        /// rebuild the Paradox connection, run the loader and report the log. The finally block
        /// re-enables the buttons and restores the cursor even when the loader throws.
        /// </summary>
        private void sBtnClientes_Click(object sender, EventArgs e)
        {
            if (txtRuta.Text == string.Empty)
            {
                MessageBox.Show("Se debe seleccionar la ruta de los datos de paradox para ejecutar el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            configuraBotones(false);

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // configuraParadox must run before the loader, since FillTable uses the connection
                // built here.
                configuraParadox();
                mClientesSyvinex();

                // Any text in the log turns the whole message into the error report, even when
                // only some rows failed.
                if (log.Length > 0)
                {
                    txtSalida.Text = "ERRORES DURANTE LA CARGA DE CLIENTES" + System.Environment.NewLine + System.Environment.NewLine + log.ToString();
                }
                else
                {
                    txtSalida.Text = "Carga de clientes realizada con éxito";
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                // Runs after success or failure so the buttons never stay disabled.
                configuraBotones(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Supplier button; same guard, sequence and reporting as the client button, with its own
        /// headers in the output.
        /// </summary>
        private void sBtnProveedores_Click(object sender, EventArgs e)
        {
            if (txtRuta.Text == string.Empty)
            {
                MessageBox.Show("Se debe seleccionar la ruta de los datos de paradox para ejecutar el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            configuraBotones(false);

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Rebuilt on each click so the folder currently shown is the one used.
                configuraParadox();
                mProveedoresSyvinex();

                if (log.Length > 0)
                {
                    txtSalida.Text = "ERRORES DURANTE LA CARGA DE PROVEEDORES" + System.Environment.NewLine + System.Environment.NewLine + log.ToString();
                }
                else
                {
                    txtSalida.Text = "Carga de proveedores realizada con éxito";
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                configuraBotones(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Article button; besides inserts, this load also writes price tiers and stock figures for
        /// each new article.
        /// </summary>
        private void sBtnArticulos_Click(object sender, EventArgs e)
        {
            if (txtRuta.Text == string.Empty)
            {
                MessageBox.Show("Se debe seleccionar la ruta de los datos de paradox para ejecutar el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            configuraBotones(false);

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                configuraParadox();
                mArticulosSyvinex();

                if (log.Length > 0)
                {
                    txtSalida.Text = "ERRORES DURANTE LA CARGA DE ARTICULOS" + System.Environment.NewLine + System.Environment.NewLine + log.ToString();
                }
                else
                {
                    txtSalida.Text = "Carga de artículos realizada con éxito";
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                configuraBotones(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// User button; same flow as the other loaders, reporting into txtSalida.
        /// </summary>
        private void sBtnUsuarios_Click(object sender, EventArgs e)
        {
            if (txtRuta.Text == string.Empty)
            {
                MessageBox.Show("Se debe seleccionar la ruta de los datos de paradox para ejecutar el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            configuraBotones(false);

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                configuraParadox();
                mUsuariosSyvinex();

                if (log.Length > 0)
                {
                    txtSalida.Text = "ERRORES DURANTE LA CARGA DE USUARIOS" + System.Environment.NewLine + System.Environment.NewLine + log.ToString();
                }
                else
                {
                    txtSalida.Text = "Carga de usuarios realizada con éxito";
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                configuraBotones(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Inventory button; unlike the catalog loaders, the inventory steps post documents without
        /// first looking up existing ones.
        /// </summary>
        private void btnInventarios_Click(object sender, EventArgs e)
        {
            if (txtRuta.Text == string.Empty)
            {
                MessageBox.Show("Se debe seleccionar la ruta de los datos de paradox para ejecutar el proceso", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            configuraBotones(false);

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                configuraParadox();
                // Read failures and an empty line table come back as log text rather than
                // exceptions.
                mInventariosSyvinex();

                if (log.Length > 0)
                {
                    txtSalida.Text = "ERRORES DURANTE LA CARGA DE INVENTARIOS" + System.Environment.NewLine + System.Environment.NewLine + log.ToString();
                }
                else
                {
                    txtSalida.Text = "Carga de inventarios realizada con éxito";
                }
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                configuraBotones(true);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick the Paradox folder, with folder creation turned off in the dialog.
        /// Cancelling leaves the previous path untouched, and since txtRuta is read-only this
        /// dialog is how the path gets set in this form.
        /// </summary>
        private void btnRuta_Click(object sender, EventArgs e)
        {
            fbdDirectorio.ShowNewFolderButton = false;
            if (fbdDirectorio.ShowDialog() == DialogResult.OK)
            {
                // _Ruta holds the same path wrapped in a FileInfo; txtRuta.Text is what the
                // loaders read.
                this._Ruta = new FileInfo(fbdDirectorio.SelectedPath);
                txtRuta.Text = fbdDirectorio.SelectedPath;
            }
        }

        /// <summary>
        /// Designer components are released only when disposing is true, then the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an 8-column, 7-row table filling the form, with the path label, box
        /// and button in row 1, the five loader buttons in row 3 and the multiline output spanning
        /// all columns in row 5. Each button's Click is wired to its handler here, so renaming a
        /// handler means updating this wiring.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaSyvinex));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRuta = new System.Windows.Forms.Button();
            this.txtRuta = new JALRATO.txtBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtSalida = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.btnUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnInventarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnProveedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnClientes = new DevExpress.XtraEditors.SimpleButton();
            this.fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.ofdArchivos = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.853229F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.19862F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.33506F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.60252F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.59753F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.59753F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.17928F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.514476F));
            this.tableLayoutPanel1.Controls.Add(this.btnRuta, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRuta, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label28, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtSalida, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnArticulos, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnUsuarios, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnInventarios, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnProveedores, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnClientes, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.681818F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.409091F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.90909F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.227273F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.04546F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.843226F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(579, 440);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnRuta
            // 
            this.btnRuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRuta.Image = global::DrariNex.Properties.Resources.zoom;
            this.btnRuta.Location = new System.Drawing.Point(483, 28);
            this.btnRuta.Name = "btnRuta";
            this.btnRuta.Size = new System.Drawing.Size(34, 27);
            this.btnRuta.TabIndex = 13;
            this.btnRuta.UseVisualStyleBackColor = true;
            this.btnRuta.Click += new System.EventHandler(this.btnRuta_Click);
            // 
            // txtRuta
            // 
            this.txtRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtRuta, 4);
            this.txtRuta.Decimales = 0;
            this.txtRuta.Location = new System.Drawing.Point(130, 31);
            this.txtRuta.Name = "txtRuta";
            this.txtRuta.ReadOnly = true;
            this.txtRuta.Size = new System.Drawing.Size(347, 20);
            this.txtRuta.TabIndex = 12;
            this.txtRuta.TipoDato = "S";
            this.txtRuta.Valor = "";
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(42, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(82, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "Ruta Empresa";
            // 
            // txtSalida
            // 
            this.txtSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtSalida, 8);
            this.txtSalida.Location = new System.Drawing.Point(3, 169);
            this.txtSalida.Multiline = true;
            this.txtSalida.Name = "txtSalida";
            this.txtSalida.ReadOnly = true;
            this.txtSalida.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSalida.Size = new System.Drawing.Size(573, 245);
            this.txtSalida.TabIndex = 22;
            this.txtSalida.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
            this.label1.Location = new System.Drawing.Point(3, 148);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Resultado";
            // 
            // btnArticulos
            // 
            this.btnArticulos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnArticulos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnArticulos.ImageOptions.Image")));
            this.btnArticulos.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnArticulos.Location = new System.Drawing.Point(213, 76);
            this.btnArticulos.Name = "btnArticulos";
            this.btnArticulos.Size = new System.Drawing.Size(84, 64);
            this.btnArticulos.TabIndex = 20;
            this.btnArticulos.Text = "Articulos";
            this.btnArticulos.Click += new System.EventHandler(this.sBtnArticulos_Click);
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnUsuarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUsuarios.ImageOptions.Image")));
            this.btnUsuarios.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUsuarios.Location = new System.Drawing.Point(303, 76);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(84, 64);
            this.btnUsuarios.TabIndex = 21;
            this.btnUsuarios.Text = "Usuarios";
            this.btnUsuarios.Click += new System.EventHandler(this.sBtnUsuarios_Click);
            // 
            // btnInventarios
            // 
            this.btnInventarios.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInventarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInventarios.ImageOptions.Image")));
            this.btnInventarios.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnInventarios.Location = new System.Drawing.Point(393, 76);
            this.btnInventarios.Name = "btnInventarios";
            this.btnInventarios.Size = new System.Drawing.Size(84, 64);
            this.btnInventarios.TabIndex = 24;
            this.btnInventarios.Text = "Inventarios";
            this.btnInventarios.Click += new System.EventHandler(this.btnInventarios_Click);
            // 
            // btnProveedores
            // 
            this.btnProveedores.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnProveedores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProveedores.ImageOptions.Image")));
            this.btnProveedores.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnProveedores.Location = new System.Drawing.Point(130, 76);
            this.btnProveedores.Name = "btnProveedores";
            this.btnProveedores.Size = new System.Drawing.Size(77, 64);
            this.btnProveedores.TabIndex = 19;
            this.btnProveedores.Text = "Proveedores";
            this.btnProveedores.Click += new System.EventHandler(this.sBtnProveedores_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClientes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClientes.ImageOptions.Image")));
            this.btnClientes.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnClientes.Location = new System.Drawing.Point(42, 76);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(82, 64);
            this.btnClientes.TabIndex = 18;
            this.btnClientes.Text = "Clientes";
            this.btnClientes.Click += new System.EventHandler(this.sBtnClientes_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // LaSyvinex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 440);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LaSyvinex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Migracion";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
