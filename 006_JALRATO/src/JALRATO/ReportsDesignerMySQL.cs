/*
 * Builds simple list reports and stores them in the reportes table. When the form is shown,
 * CargaOrigenes gathers the data sources into a list: first those of the saved design when
 * editing, then those of LstDatosReporte. Choosing a source reads its columns into a checklist.
 * Saving or previewing calls ConstruyeReporte, which turns the sources, the chosen source, the
 * title and the checked columns into an XtraReport. Guarda serializes that report and inserts or
 * updates the row. All properties must be set before the form is shown, because loading starts in
 * Shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace JALRATO
{
    /// <summary>
    /// Diseñador de reportes de un módulo. Con TipoMovimiento 1 parte de un reporte vacío sobre
    /// los orígenes de LstDatosReporte; con 2 carga el reporte IdReporte de la tabla reportes. Al
    /// guardar escribe Modulo, Nombre y Diseno (el XML del layout que lee XtraReport.FromStream).
    /// El reporte lista en su detalle los campos marcados del origen elegido, con el título en el
    /// encabezado.
    /// </summary>
    public partial class ReportsDesignerMySQL : RibbonForm
    {
        #region Variables

        private Dbase.DefineBase _dB;
        private bool _local;
        private string _nombreDataSet = string.Empty;
        private string _modulo = string.Empty;
        private int _idUsuario;
        private int _tipoMovimiento = 1;
        private int _idReporte;
        private bool _multiEmpresa;
        private string _nombreEsquema = string.Empty;
        private List<DatosReportes> _lstDatosReporte = new List<DatosReportes>();

        /// <summary>
        /// Orígenes que muestra el diseñador: los de LstDatosReporte y, al editar, los del reporte.
        /// </summary>
        private List<DatosReportes> _origenes = new List<DatosReportes>();
        /// <summary>
        /// Fields found in the detail band of the loaded design. They decide which columns start
        /// checked when _origenDiseno is selected.
        /// </summary>
        private List<string> _camposDiseno = new List<string>();
        /// <summary>
        /// DataMember of the loaded design, which is the source selected first when editing. It
        /// stays empty for a new report.
        /// </summary>
        private string _origenDiseno = string.Empty;

        #endregion

        #region Propiedades

        /// <summary>
        /// Used for every query of the form. If it is still null at Shown, a new one is created
        /// there.
        /// </summary>
        public Dbase.DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }

        public bool Local
        {
            get { return _local; }
            set { _local = value; }
        }

        /// <summary>
        /// Nombre del origen de datos (SqlDataSource) del reporte.
        /// </summary>
        public string NombreDataSet
        {
            get { return _nombreDataSet; }
            set { _nombreDataSet = value; }
        }

        /// <summary>
        /// Written to the Modulo column on insert and shown in the window title.
        /// </summary>
        public string Modulo
        {
            get { return _modulo; }
            set { _modulo = value; }
        }

        public int IdUsuario
        {
            get { return _idUsuario; }
            set { _idUsuario = value; }
        }

        /// <summary>
        /// 1 = reporte nuevo, 2 = edición del reporte IdReporte.
        /// </summary>
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Read when editing, and set to the new row's id after the first insert.
        /// </summary>
        public int IdReporte
        {
            get { return _idReporte; }
            set { _idReporte = value; }
        }

        /// <summary>
        /// Con MultiEmpresa los procedimientos se guardan con el esquema (NombreEsquema.rutina) y
        /// al cargar se cambian al esquema de la empresa actual.
        /// </summary>
        public bool MultiEmpresa
        {
            get { return _multiEmpresa; }
            set { _multiEmpresa = value; }
        }

        public string NombreEsquema
        {
            get { return _nombreEsquema; }
            set { _nombreEsquema = value; }
        }

        public List<DatosReportes> LstDatosReporte
        {
            get { return _lstDatosReporte; }
            // Null is replaced by an empty list, so CargaOrigenes can always enumerate it.
            set { _lstDatosReporte = value ?? new List<DatosReportes>(); }
        }

        #endregion

        public ReportsDesignerMySQL()
        {
            InitializeComponent();
        }

        #region Metodos

        /// <summary>
        /// Reúne los orígenes: al editar, primero los del reporte guardado; luego los de
        /// LstDatosReporte que no estén ya.
        /// </summary>
        private void CargaOrigenes()
        {
            // The list is rebuilt from scratch so that sources from an earlier load are not
            // repeated.
            _origenes.Clear();

            if (TipoMovimiento == 2)
            {
                CargaReporte();
            }

            // Names are compared without regard to case, so an entry named like a query of the
            // saved report is skipped. With saved Ventas and entries ventas and Clientes, the list
            // shows Ventas and Clientes.
            foreach (DatosReportes datos in LstDatosReporte)
            {
                if (BuscaOrigen(datos.NombreTabla) == null)
                    _origenes.Add(datos);
            }

            lstOrigenes.Items.Clear();
            foreach (DatosReportes datos in _origenes)
                lstOrigenes.Items.Add(datos.NombreTabla);

            // IndexOf needs the exact stored name; when the design's source is not found, the
            // first source is chosen. Setting SelectedIndex raises SelectedIndexChanged, which
            // loads that source's fields.
            int indice = _origenDiseno != string.Empty ? lstOrigenes.Items.IndexOf(_origenDiseno) : -1;
            if (indice < 0 && lstOrigenes.Items.Count > 0)
                indice = 0;
            if (indice >= 0)
                lstOrigenes.SelectedIndex = indice;
        }

        /// <summary>
        /// Returns the first source whose NombreTabla matches regardless of case, or null. It is
        /// used both to skip duplicates and to find the selected source.
        /// </summary>
        private DatosReportes BuscaOrigen(string nombre)
        {
            foreach (DatosReportes datos in _origenes)
                if (string.Equals(datos.NombreTabla, nombre, StringComparison.OrdinalIgnoreCase))
                    return datos;
            return null;
        }

        /// <summary>
        /// Lee el reporte IdReporte y toma de su diseño el nombre, el título, el origen del
        /// detalle, los campos y los orígenes de datos.
        /// </summary>
        private void CargaReporte()
        {
            DataTable dt;
            try
            {
                // There is no catch here: the connection is closed and any error passes on to the
                // caller.
                DB.ComandosDB.AbreConexion();
                MySqlCommand cmd = new MySqlCommand("SELECT Nombre, Diseno FROM reportes WHERE IdReporte = @IdReporte",
                    (MySqlConnection)DB.ComandosDB.Conexion(), (MySqlTransaction)DB.ComandosDB.Transaccion());
                cmd.Parameters.AddWithValue("@IdReporte", IdReporte);
                dt = new DataTable();
                using (MySqlDataAdapter da = new MySqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }

            // A missing row is an error. A row with a null Diseno keeps only its name, and the
            // sources then come from LstDatosReporte alone.
            if (dt.Rows.Count == 0)
                throw new Exception("No existe el reporte " + IdReporte.ToString());

            txtNombre.Text = Convert.ToString(dt.Rows[0]["Nombre"]);
            if (dt.Rows[0]["Diseno"] == DBNull.Value)
                return;

            // The loaded report is only read for its settings and is disposed at the end of the
            // block.
            using (XtraReport reporte = Reportes.CargaDiseno(dt.Rows[0]["Diseno"]))
            {
                SqlDataSource fuente = reporte.DataSource as SqlDataSource;
                if (fuente != null)
                {
                    if (MultiEmpresa)
                        Reportes.AjustaEsquema(fuente, Reportes.BaseDatos(DB));

                    // Every query of the data source becomes a source, in order, ahead of those of
                    // LstDatosReporte.
                    for (int i = 0; i < fuente.Queries.Count; i++)
                    {
                        _origenes.Add(OrigenDeConsulta(fuente.Queries[i], reporte));
                    }
                }
                _origenDiseno = reporte.DataMember ?? string.Empty;

                // Only labels count. The last label of the report header gives the title, and each
                // detail label gives a field. Page-header labels, which hold the column captions
                // that ConstruyeReporte writes, are ignored.
                foreach (Band banda in reporte.Bands)
                {
                    foreach (XRControl control in banda.Controls)
                    {
                        XRLabel etiqueta = control as XRLabel;
                        if (etiqueta == null)
                            continue;
                        if (banda is ReportHeaderBand)
                            txtTitulo.Text = etiqueta.Text;
                        else if (banda is DetailBand)
                            _camposDiseno.Add(CampoDeEtiqueta(etiqueta));
                    }
                }
            }
        }

        /// <summary>
        /// Turns a saved query back into a DatosReportes named after the query. A stored procedure
        /// keeps its name in SQL along with its parameters, a custom SQL query keeps its text, and
        /// any other kind of query gets Tipo "SQL" with empty text.
        /// </summary>
        private static DatosReportes OrigenDeConsulta(SqlQuery consulta, XtraReport reporte)
        {
            DatosReportes datos = new DatosReportes();
            datos.NombreTabla = consulta.Name;

            StoredProcQuery sp = consulta as StoredProcQuery;
            if (sp != null)
            {
                datos.Tipo = "SP";
                datos.SQL = sp.StoredProcName;
                foreach (QueryParameter qp in sp.Parameters)
                {
                    // El valor inicial es el del parámetro del reporte al que apunta la consulta.
                    string nombreReporte = NombreParametroReporte(qp.Name);
                    // When the report has no parameter of that name, the query parameter's own
                    // value is used.
                    Parameter parametro = reporte.Parameters[nombreReporte];
                    datos.ParametrosSP.Add(new ParamReportes
                    {
                        Nombre = qp.Name,
                        Tipo = qp.Type,
                        Valor = parametro != null ? parametro.Value : qp.Value
                    });
                }
            }
            else
            {
                CustomSqlQuery texto = consulta as CustomSqlQuery;
                datos.Tipo = "SQL";
                datos.SQL = texto != null ? texto.Sql : string.Empty;
            }
            return datos;
        }

        /// <summary>
        /// "[Campo]" → "Campo".
        /// </summary>
        private static string CampoDeEtiqueta(XRLabel etiqueta)
        {
            // Starts from the label text, which a Text expression binding overrides (the last one
            // wins), as written by ConstruyeReporte. After Trim removes spaces, every leading '['
            // and trailing ']' is dropped.
            string expresion = etiqueta.Text ?? string.Empty;
            foreach (ExpressionBinding enlace in etiqueta.ExpressionBindings)
            {
                if (enlace.PropertyName == "Text")
                    expresion = enlace.Expression;
            }
            return expresion.Trim().TrimStart('[').TrimEnd(']');
        }

        /// <summary>
        /// "@p_IdDocumento" → "p_IdDocumento", el nombre con que DrariNex busca el parámetro del
        /// reporte.
        /// </summary>
        private static string NombreParametroReporte(string nombre)
        {
            // Strips every leading '@' or '?', so "?p_Id" also gives "p_Id", and null gives an
            // empty string. ConstruyeReporte binds the query parameters to "?" plus this name.
            return (nombre ?? string.Empty).TrimStart('@', '?');
        }

        /// <summary>
        /// Nombre del procedimiento como se guarda: con MultiEmpresa lleva el esquema
        /// NombreEsquema.
        /// </summary>
        private string NombreProcedimiento(string rutina)
        {
            // Without MultiEmpresa, or without a schema name, the routine is returned unchanged.
            if (!MultiEmpresa || string.IsNullOrEmpty(NombreEsquema))
                return rutina;
            // Any existing qualifier is replaced, and only the text after the last point is kept.
            // With NombreEsquema "emp02", both "emp01.sp_ventas" and "sp_ventas" become
            // "emp02.sp_ventas".
            if (rutina.Contains("."))
                rutina = rutina.Substring(rutina.LastIndexOf('.') + 1);
            return NombreEsquema + "." + rutina;
        }

        /// <summary>
        /// Columnas que devuelve un origen, sin ejecutarlo por completo (solo el esquema). Las
        /// columnas binarias no se ofrecen.
        /// </summary>
        private List<string> CamposDeOrigen(DatosReportes datos)
        {
            List<string> campos = new List<string>();
            try
            {
                DB.ComandosDB.AbreConexion();
                // For a procedure, the command text is the name as held in SQL. The procedure runs
                // with the current values of its parameters, and null values are sent as DBNull.
                MySqlCommand cmd = new MySqlCommand(datos.SQL, (MySqlConnection)DB.ComandosDB.Conexion(),
                    (MySqlTransaction)DB.ComandosDB.Transaccion());
                if (datos.Tipo == "SP")
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    foreach (ParamReportes p in datos.ParametrosSP)
                        cmd.Parameters.AddWithValue(p.Nombre, p.Valor ?? DBNull.Value);
                }

                // Only plain SQL gets SchemaOnly. A procedure runs with CommandBehavior.Default,
                // so it actually executes in order to report its columns.
                using (MySqlDataReader lector = cmd.ExecuteReader(datos.Tipo == "SP" ? CommandBehavior.Default : CommandBehavior.SchemaOnly))
                {
                    for (int i = 0; i < lector.FieldCount; i++)
                    {
                        // Columns of type byte[] are left out, so binary fields are never offered
                        // for the detail.
                        if (lector.GetFieldType(i) != typeof(byte[]))
                            campos.Add(lector.GetName(i));
                    }
                }
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
            return campos;
        }

        /// <summary>
        /// Arma el reporte: un origen de datos NombreDataSet con una consulta por origen, el origen
        /// elegido como DataMember, un parámetro de reporte por cada parámetro de procedimiento,
        /// el título en el encabezado, los nombres de campo en el encabezado de página y los campos
        /// marcados en el detalle.
        /// </summary>
        private XtraReport ConstruyeReporte()
        {
            XtraReport reporte = new XtraReport();
            reporte.Name = txtNombre.Text.Trim();
            reporte.DisplayName = reporte.Name;

            // La conexión no se guarda en el diseño (llevaría la contraseña); quien lo ejecuta la
            // asigna con la de su DB.
            SqlDataSource fuente = new SqlDataSource();
            fuente.Name = NombreDataSet;

            foreach (DatosReportes datos in _origenes)
            {
                // Each source becomes a query named after NombreTabla, which is the name that
                // DataMember and BuscaOrigen match on.
                if (datos.Tipo == "SP")
                {
                    StoredProcQuery sp = new StoredProcQuery(datos.NombreTabla, NombreProcedimiento(datos.SQL));
                    foreach (ParamReportes p in datos.ParametrosSP)
                    {
                        string nombreReporte = NombreParametroReporte(p.Nombre);
                        // There is one report parameter per name. When two procedures share a
                        // parameter, the first one's type and value are kept, and both queries
                        // read the same report parameter.
                        if (reporte.Parameters[nombreReporte] == null)
                        {
                            Parameter parametro = new Parameter();
                            parametro.Name = nombreReporte;
                            parametro.Description = nombreReporte;
                            parametro.Type = p.Tipo;
                            parametro.Value = p.Valor;
                            parametro.Visible = true;
                            reporte.Parameters.Add(parametro);
                        }
                        // The query parameter takes its value from the expression "?name", which
                        // points to the report parameter. OrigenDeConsulta follows this link back
                        // when loading.
                        sp.Parameters.Add(new QueryParameter(p.Nombre, p.Tipo,
                            new DevExpress.DataAccess.Expression("?" + nombreReporte)));
                    }
                    fuente.Queries.Add(sp);
                }
                else
                {
                    fuente.Queries.Add(new CustomSqlQuery(datos.NombreTabla, datos.SQL));
                }
            }

            reporte.DataSource = fuente;
            // The selected list item, which equals the name of the matching query.
            reporte.DataMember = Convert.ToString(lstOrigenes.SelectedItem);

            List<string> campos = new List<string>();
            // Checked items keep the list order, so the columns appear in the order the source
            // returns them.
            foreach (object campo in clbCampos.CheckedItems)
                campos.Add(Convert.ToString(campo));

            ReportHeaderBand encabezado = new ReportHeaderBand();
            encabezado.HeightF = 40F;
            XRLabel titulo = new XRLabel();
            titulo.Text = txtTitulo.Text;
            titulo.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            titulo.LocationF = new PointF(0F, 0F);
            titulo.SizeF = new SizeF(650F, 30F);
            encabezado.Controls.Add(titulo);

            PageHeaderBand encabezadoPagina = new PageHeaderBand();
            encabezadoPagina.HeightF = 25F;
            DetailBand detalle = new DetailBand();
            detalle.HeightF = 25F;

            // The columns share 650 units evenly, so 4 fields give a width of 162.5 at x = 0,
            // 162.5, 325 and 487.5. With no fields, no labels are created and this value goes
            // unused.
            float ancho = campos.Count > 0 ? 650F / campos.Count : 650F;
            for (int i = 0; i < campos.Count; i++)
            {
                XRLabel columna = new XRLabel();
                columna.Text = campos[i];
                columna.Font = new Font("Tahoma", 9F, FontStyle.Bold);
                columna.LocationF = new PointF(i * ancho, 0F);
                columna.SizeF = new SizeF(ancho, 23F);
                encabezadoPagina.Controls.Add(columna);

                XRLabel valor = new XRLabel();
                valor.Font = new Font("Tahoma", 9F);
                valor.LocationF = new PointF(i * ancho, 0F);
                valor.SizeF = new SizeF(ancho, 23F);
                // Binds the value label's Text to "[Campo]" at BeforePrint. CampoDeEtiqueta reads
                // the field name back from this expression.
                valor.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + campos[i] + "]"));
                detalle.Controls.Add(valor);
            }

            // Bands are added in report order: report header, then page header, then detail.
            reporte.Bands.Add(encabezado);
            reporte.Bands.Add(encabezadoPagina);
            reporte.Bands.Add(detalle);
            return reporte;
        }

        /// <summary>
        /// Guarda el diseño: alta con TipoMovimiento 1 (después el formulario queda editando ese
        /// reporte) o cambio del reporte IdReporte con 2.
        /// </summary>
        internal void Guarda()
        {
            byte[] diseno;
            // The report is built and serialized before the connection opens, and disposed once
            // its bytes are taken.
            using (XtraReport reporte = ConstruyeReporte())
            {
                diseno = Reportes.GuardaDiseno(reporte);
            }

            try
            {
                DB.ComandosDB.AbreConexion();
                MySqlCommand cmd = new MySqlCommand(string.Empty, (MySqlConnection)DB.ComandosDB.Conexion(),
                    (MySqlTransaction)DB.ComandosDB.Transaccion());
                // @Nombre and @Diseno serve both the insert and the update, and the design is sent
                // as a LongBlob.
                cmd.Parameters.AddWithValue("@Nombre", txtNombre.Text.Trim());
                cmd.Parameters.Add("@Diseno", MySqlDbType.LongBlob).Value = diseno;

                if (TipoMovimiento == 1)
                {
                    cmd.CommandText = "INSERT INTO reportes (Modulo, Nombre, Diseno) VALUES (@Modulo, @Nombre, @Diseno)";
                    cmd.Parameters.AddWithValue("@Modulo", Modulo);
                    cmd.ExecuteNonQuery();
                    // Switching to TipoMovimiento 2 with the new id makes the next save update
                    // this row instead of inserting another.
                    IdReporte = Convert.ToInt32(cmd.LastInsertedId);
                    TipoMovimiento = 2;
                }
                else
                {
                    cmd.CommandText = "UPDATE reportes SET Nombre = @Nombre, Diseno = @Diseno WHERE IdReporte = @IdReporte";
                    cmd.Parameters.AddWithValue("@IdReporte", IdReporte);
                    cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                // Error(true) is called on ComandosDB, and then the original exception is rethrown
                // unchanged to rbtnGuardar_ItemClick.
                DB.ComandosDB.Error(true);
                throw;
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Requires a name and a selected source. Having no checked fields is allowed and gives a
        /// report with only the title.
        /// </summary>
        private bool Valida()
        {
            if (txtNombre.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Indique el nombre del reporte.", "Diseñador de reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNombre.Focus();
                return false;
            }
            if (lstOrigenes.SelectedIndex < 0)
            {
                MessageBox.Show("Elija el origen de datos del reporte.", "Diseñador de reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Loading waits for Shown so that DB, TipoMovimiento, IdReporte and the other properties
        /// set after construction are already in place.
        /// </summary>
        private void ReportsDesignerMySQL_Shown(object sender, EventArgs e)
        {
            if (DB == null)
            {
                DB = new Dbase.DefineBase(string.Empty, 3, "");
            }
            Text = TipoMovimiento == 1 ? "Nuevo reporte - " + Modulo : "Editar reporte - " + Modulo;
            CargaOrigenes();
        }

        /// <summary>
        /// Muestra los campos del origen elegido; al editar se marcan los del diseño, en un
        /// reporte nuevo todos.
        /// </summary>
        private void lstOrigenes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are cleared first, so an unknown or failing source leaves them empty.
            clbCampos.Items.Clear();
            lstParametros.Items.Clear();
            DatosReportes datos = BuscaOrigen(Convert.ToString(lstOrigenes.SelectedItem));
            if (datos == null)
                return;

            // Each parameter is shown as its report name and type, for example "p_IdDocumento
            // (Int32)".
            foreach (ParamReportes p in datos.ParametrosSP)
                lstParametros.Items.Add(NombreParametroReporte(p.Nombre) + " (" + (p.Tipo != null ? p.Tipo.Name : string.Empty) + ")");

            List<string> campos;
            try
            {
                campos = CamposDeOrigen(datos);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudieron leer los campos de " + datos.NombreTabla + ": " + ex.Message,
                    "Diseñador de reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Design fields apply only to the design's own source. With saved fields Fecha and
            // Total and the columns Fecha, Cliente and Total, only Cliente starts unchecked. Other
            // sources, or a design with no fields, start fully checked.
            bool delDiseno = datos.NombreTabla == _origenDiseno && _camposDiseno.Count > 0;
            foreach (string campo in campos)
                clbCampos.Items.Add(campo, !delDiseno || _camposDiseno.Contains(campo));
        }

        private void rbtnGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Valida())
                return;

            // The wait cursor is restored on both paths before the message box appears.
            Cursor = Cursors.WaitCursor;
            try
            {
                Guarda();
                Cursor = Cursors.Default;
                MessageBox.Show("Reporte guardado.", "Diseñador de reportes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("No se pudo guardar el reporte: " + ex.Message, "Diseñador de reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rbtnVistaPrevia_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!Valida())
                return;

            // The preview uses a freshly built report with the connection set by
            // Reportes.AsignaConexion, so it reflects the current, unsaved choices.
            XtraReport reporte = ConstruyeReporte();
            Reportes.AsignaConexion(reporte, DB, MultiEmpresa);
            ReportPrintTool herramienta = new ReportPrintTool(reporte);
            herramienta.ShowRibbonPreviewDialog();
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        #endregion

        #region Código generado por el diseñador

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a ribbon with Guardar, Vista previa and Salir, a left panel with the name,
        /// title, sources and parameters, and a filling panel with the field checklist. pnlCampos
        /// is added before pnlReporte, so the left-docked panel is laid out first and the fill
        /// panel takes the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnGuardar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnVistaPrevia = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rpDisenador = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlReporte = new System.Windows.Forms.Panel();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.lblOrigenes = new System.Windows.Forms.Label();
            this.lstOrigenes = new System.Windows.Forms.ListBox();
            this.lblParametros = new System.Windows.Forms.Label();
            this.lstParametros = new System.Windows.Forms.ListBox();
            this.pnlCampos = new System.Windows.Forms.Panel();
            this.lblCampos = new System.Windows.Forms.Label();
            this.clbCampos = new System.Windows.Forms.CheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            this.pnlReporte.SuspendLayout();
            this.pnlCampos.SuspendLayout();
            this.SuspendLayout();
            // RibbonCtrl
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnGuardar,
            this.rbtnVistaPrevia,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 4;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpDisenador});
            this.RibbonCtrl.Size = new System.Drawing.Size(784, 158);
            // rbtnGuardar
            this.rbtnGuardar.Caption = "Guardar";
            this.rbtnGuardar.Id = 1;
            this.rbtnGuardar.ImageOptions.Image = global::JALRATO.Properties.Resources.database_save;
            this.rbtnGuardar.Name = "rbtnGuardar";
            this.rbtnGuardar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnGuardar_ItemClick);
            // rbtnVistaPrevia
            this.rbtnVistaPrevia.Caption = "Vista previa";
            this.rbtnVistaPrevia.Id = 2;
            this.rbtnVistaPrevia.ImageOptions.Image = global::JALRATO.Properties.Resources.page_find;
            this.rbtnVistaPrevia.Name = "rbtnVistaPrevia";
            this.rbtnVistaPrevia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnVistaPrevia_ItemClick);
            // rbtnSalir
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // rpDisenador
            this.rpDisenador.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rpDisenador.Name = "rpDisenador";
            this.rpDisenador.Text = "Diseñador de reportes";
            // rpgAcciones
            this.rpgAcciones.ItemLinks.Add(this.rbtnGuardar);
            this.rpgAcciones.ItemLinks.Add(this.rbtnVistaPrevia, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // pnlReporte
            this.pnlReporte.Controls.Add(this.lstParametros);
            this.pnlReporte.Controls.Add(this.lblParametros);
            this.pnlReporte.Controls.Add(this.lstOrigenes);
            this.pnlReporte.Controls.Add(this.lblOrigenes);
            this.pnlReporte.Controls.Add(this.txtTitulo);
            this.pnlReporte.Controls.Add(this.lblTitulo);
            this.pnlReporte.Controls.Add(this.txtNombre);
            this.pnlReporte.Controls.Add(this.lblNombre);
            this.pnlReporte.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlReporte.Name = "pnlReporte";
            this.pnlReporte.Padding = new System.Windows.Forms.Padding(8);
            this.pnlReporte.Size = new System.Drawing.Size(280, 403);
            // lblNombre
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(8, 8);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Text = "Nombre del reporte";
            // txtNombre
            this.txtNombre.Location = new System.Drawing.Point(8, 26);
            this.txtNombre.MaxLength = 100;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(264, 20);
            this.txtNombre.TabIndex = 0;
            // lblTitulo
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(8, 54);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Text = "Título";
            // txtTitulo
            this.txtTitulo.Location = new System.Drawing.Point(8, 72);
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(264, 20);
            this.txtTitulo.TabIndex = 1;
            // lblOrigenes
            this.lblOrigenes.AutoSize = true;
            this.lblOrigenes.Location = new System.Drawing.Point(8, 100);
            this.lblOrigenes.Name = "lblOrigenes";
            this.lblOrigenes.Text = "Origen de datos";
            // lstOrigenes
            this.lstOrigenes.Location = new System.Drawing.Point(8, 118);
            this.lstOrigenes.Name = "lstOrigenes";
            this.lstOrigenes.Size = new System.Drawing.Size(264, 160);
            this.lstOrigenes.TabIndex = 2;
            this.lstOrigenes.SelectedIndexChanged += new System.EventHandler(this.lstOrigenes_SelectedIndexChanged);
            // lblParametros
            this.lblParametros.AutoSize = true;
            this.lblParametros.Location = new System.Drawing.Point(8, 286);
            this.lblParametros.Name = "lblParametros";
            this.lblParametros.Text = "Parámetros";
            // lstParametros
            this.lstParametros.Location = new System.Drawing.Point(8, 304);
            this.lstParametros.Name = "lstParametros";
            this.lstParametros.Size = new System.Drawing.Size(264, 82);
            this.lstParametros.TabIndex = 3;
            // pnlCampos
            this.pnlCampos.Controls.Add(this.clbCampos);
            this.pnlCampos.Controls.Add(this.lblCampos);
            this.pnlCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCampos.Name = "pnlCampos";
            this.pnlCampos.Padding = new System.Windows.Forms.Padding(8);
            // lblCampos
            this.lblCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCampos.Name = "lblCampos";
            this.lblCampos.Size = new System.Drawing.Size(100, 18);
            this.lblCampos.Text = "Campos del detalle";
            // clbCampos
            this.clbCampos.CheckOnClick = true;
            this.clbCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbCampos.Name = "clbCampos";
            this.clbCampos.TabIndex = 4;
            // ReportsDesignerMySQL
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlCampos);
            this.Controls.Add(this.pnlReporte);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "ReportsDesignerMySQL";
            this.Ribbon = this.RibbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diseñador de reportes";
            this.Shown += new System.EventHandler(this.ReportsDesignerMySQL_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            this.pnlReporte.ResumeLayout(false);
            this.pnlReporte.PerformLayout();
            this.pnlCampos.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDisenador;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.BarButtonItem rbtnGuardar;
        private DevExpress.XtraBars.BarButtonItem rbtnVistaPrevia;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.Panel pnlReporte;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.Label lblOrigenes;
        private System.Windows.Forms.ListBox lstOrigenes;
        private System.Windows.Forms.Label lblParametros;
        private System.Windows.Forms.ListBox lstParametros;
        private System.Windows.Forms.Panel pnlCampos;
        private System.Windows.Forms.Label lblCampos;
        /// <summary>
        /// Its checked items become the report's columns.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbCampos;

        #endregion
    }
}
