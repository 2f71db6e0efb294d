/*
 * Lets the user pick columns from a base table and its related tables, builds a SELECT with LEFT
 * JOINs from those choices, runs it on SQL Server and shows the rows in a grid that can be
 * relabelled, saved as an XML design or exported to xlsx. When the form is shown, InitVars calls
 * CargaCampos, which reads each table's schema through RecorreCampos into _lstOrigen as a flat
 * list that the tree turns into header and column nodes through IdCampo and ParentId. btnSelUno
 * and btnRetUno move csCampos objects between _lstOrigen and _lstDestino, and dragging in
 * tlDestino reorders them. btnActualizar runs ArmaQuery and then CargaGrid. The order of
 * _lstDestino is shared by the SELECT list, the grid columns and the caption mapping, so every
 * reordering must be applied to that list as well as to the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using JALRATO.Clases;
using Dbase;
using Dbase.ApplicationBlocks.Data;
using DevExpress.Utils.Drawing;
using System.Xml.Serialization;

namespace JALRATO
{
    public partial class GeneradorSQLDevex : RibbonForm
    {
        /// <summary>
        /// Result of the last query. CargaGrid replaces it on every run, and gVista_MouseDown uses
        /// its column positions to find a field when the name lookup fails.
        /// </summary>
        private System.Data.DataTable _tablaDatos = new System.Data.DataTable();
        /// <summary>
        /// Available fields, bound to tlOrigen. Table header entries have no ParentId, and each
        /// column entry carries its header's IdCampo as ParentId, so the tree shows columns grouped
        /// under their table whatever their position in the list.
        /// </summary>
        private BindingList<csCampos> _lstOrigen = new BindingList<csCampos>();
        /// <summary>
        /// Selected fields, bound to tlDestino. Their order sets the SELECT column order and the
        /// caption given to each grid column by position.
        /// </summary>
        private BindingList<csCampos> _lstDestino = new BindingList<csCampos>();

        private Dbase.DefineBase _dB;
        public Dbase.DefineBase DB
        {
            get { return _dB; }
            set { _dB = value; }
        }
        private string _skinName;
        public string SkinName
        {
            get { return _skinName; }
            set { _skinName = value; }
        }
        /// <summary>
        /// Table used in the FROM clause; selected fields from any other table become LEFT JOINs.
        /// When it equals string.Empty, CargaCampos loads nothing.
        /// </summary>
        private string _tablaBase;
        public string TablaBase
        {
            get { return _tablaBase; }
            set { _tablaBase = value; }
        }
        /// <summary>
        /// Used only as the text of the base table's header node; the base table's columns are read
        /// through TablaBase.
        /// </summary>
        private string _nombreTabla;
        public string NombreTabla
        {
            get { return _nombreTabla; }
            set { _nombreTabla = value; }
        }
        /// <summary>
        /// Each entry's Nombre is both the table that is read and the header text, and its Relacion
        /// is inserted verbatim after ON in ArmaQuery.
        /// </summary>
        private List<Tablas> _lstRelaciones = new List<Tablas>();
        public List<Tablas> LstRelaciones
        {
            get { return _lstRelaciones; }
            set { _lstRelaciones = value; }
        }
        /// <summary>
        /// Last query built by ArmaQuery or loaded from a design; btnGuardar writes it into the
        /// saved file.
        /// </summary>
        private StringBuilder _sql;
        /// <summary>
        /// Design last opened or saved; btnGuardar reuses it when present instead of creating a new
        /// one.
        /// </summary>
        private LayoutConsultas lay;
        /// <summary>
        /// Set by a double click in gVista_MouseDown together with campoCaption, and read by the
        /// Aceptar button of the caption flyout.
        /// </summary>
        private GridColumn col;
        private csCampos campoCaption;
        public GeneradorSQLDevex()
        {
            InitializeComponent();
        }

        #region Funciones locales
        /// <summary>
        /// Rebinds both trees. This is needed after btnAbrir replaces the lists with new instances,
        /// because the trees would otherwise keep showing the old BindingLists. Later Add and
        /// Remove calls on the bound lists reach the trees through the binding.
        /// </summary>
        private void AsignaListas()
        {
            tlOrigen.BeginUpdate();
            tlOrigen.DataSource = _lstOrigen;
            tlOrigen.ForceInitialize();
            tlOrigen.EndUpdate();

            tlDestino.BeginUpdate();
            tlDestino.DataSource = _lstDestino;
            tlDestino.ForceInitialize();
            tlDestino.EndUpdate();
        }

        /// <summary>
        /// Reads column metadata with SELECT TOP 0 and CommandBehavior.SchemaOnly, so no rows are
        /// fetched. Each column that is not a byte array becomes a child entry under parentId, with
        /// Nombre and Caption both set to the column name and Tabla set to the source table for
        /// ArmaQuery. The table name is concatenated into the SQL text unchanged.
        /// </summary>
        private void RecorreCampos(string _tabla, string parentId)
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // Uses the connection and transaction held by DB.ComandosDB, so the schema read
                // runs inside whatever transaction that object has open.
                SqlCommand sqlComando = new SqlCommand("SELECT TOP 0 * FROM " + _tabla, (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                };

                SqlDataReader sqlDatos = sqlComando.ExecuteReader(CommandBehavior.SchemaOnly);

                foreach (DataRow row in sqlDatos.GetSchemaTable().Rows)
                {
                    // Columns whose .NET type is byte[] are never offered for selection.
                    if (row["DataType"].ToString() != "System.Byte[]")
                    {
                        _lstOrigen.Add(new csCampos
                        {
                            IdCampo = Guid.NewGuid().ToString(),
                            ParentId = parentId,
                            Nombre = row["ColumnName"].ToString(),
                            Caption = row["ColumnName"].ToString(),
                            Tabla = _tabla
                        });
                    }
                }
                sqlDatos.Close();
            }
            catch (Exception ex)
            {

                // Only the message is passed on; CargaCampos catches it and shows it.
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Rebuilds _lstOrigen from scratch. For example, with TablaBase "Ventas" and one relation
        /// "Clientes", the list becomes the Ventas header (labelled with NombreTabla), its columns,
        /// the Clientes header and then its columns. Header entries have no Tabla or ParentId, so
        /// they are the level-0 nodes.
        /// </summary>
        private void CargaCampos()
        {
            _lstOrigen.Clear();
            if (TablaBase != string.Empty)
            {
                try
                {
                    // This GUID becomes the ParentId of every column that RecorreCampos adds for
                    // the table.
                    string idCampo = Guid.NewGuid().ToString();
                    //Agrega a la tabla base
                    _lstOrigen.Add(new csCampos()
                    {
                        IdCampo = idCampo,
                        Nombre = NombreTabla
                    });
                    RecorreCampos(TablaBase, idCampo);

                    //Agrega campos de tablas relacionadas
                    foreach (Tablas t in LstRelaciones)
                    {
                        idCampo = Guid.NewGuid().ToString();
                        //Agrega a la tabla correspondiente
                        _lstOrigen.Add(new csCampos()
                        {
                            IdCampo = idCampo,
                            Nombre = t.Nombre
                        });
                        RecorreCampos(t.Nombre, idCampo);
                    }

                    // The trees are bound only after all tables are read; a failure in any table
                    // skips binding and shows the message instead.
                    AsignaListas();

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al intentar cargar los campos de la BD: " + ex.Message, "Generador de consultas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    DB.ComandosDB.CierraConexion();
                }
            }
        }

        /// <summary>
        /// When no DB was supplied, one is created with empty connection settings for SQL Server.
        /// </summary>
        private void InitVars()
        {
            if (DB == null)
            {
                DB = new DefineBase(string.Empty, Dbase.ParametrosDB.enumTipoMotor.SQLServer, "");
            }

            CargaCampos();
        }

        /// <summary>
        /// Fills a new DataTable and clears the grid columns before rebinding, so the grid
        /// regenerates its columns from the new result. Captions are then copied by position: for
        /// SELECT Ventas.Id, Clientes.Nombre, column 0 takes _lstDestino[0].Caption and column 1
        /// takes _lstDestino[1].Caption. This requires the grid to have no more columns than
        /// _lstDestino has entries.
        /// </summary>
        private void CargaGrid(string sql)
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                //Datos
                SqlCommand sqlQry = new SqlCommand(sql.ToString(), (SqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (SqlTransaction)DB.ComandosDB.Transaccion()
                };

                SqlDataAdapter sqlDatos = new SqlDataAdapter(sqlQry);

                _tablaDatos = new DataTable();
                sqlDatos.Fill(_tablaDatos);

                gVista.BeginUpdate();
                gvVista.Columns.Clear();
                gVista.DataSource = null;
                gVista.DataSource = _tablaDatos;
                gVista.ForceInitialize();
                gVista.EndUpdate();

                for (int i = 0; i < gvVista.Columns.Count; i++)
                    gvVista.Columns[i].Caption = _lstDestino[i].Caption;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente al cargar los datos: " + ex.Message, "Generador de consultas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Builds and runs the query. For example, with _lstDestino [Ventas.Id, Clientes.Nombre],
        /// TablaBase "Ventas" and a Clientes relation whose Relacion is "Ventas.IdCliente =
        /// Clientes.Id", the result is SELECT Ventas.Id, Clientes.Nombre FROM Ventas LEFT JOIN
        /// Clientes ON Ventas.IdCliente = Clientes.Id.
        /// </summary>
        private void ArmaQuery()
        {
            _sql = new StringBuilder();
            List<string> tablas = new List<string>();

            _sql.Append("SELECT ");
            int i = 0;
            foreach (csCampos c in _lstDestino)
            {
                if (i == 0)
                    _sql.Append(c.Tabla + "." + c.Nombre);
                else
                    _sql.Append(", " + c.Tabla + "." + c.Nombre);

                // Fields of the base table need no join. Each other table is listed once, in the
                // order its first field appears.
                if (c.Tabla != TablaBase)
                {
                    if (!tablas.Contains(c.Tabla))
                    {
                        tablas.Add(c.Tabla);
                    }
                }
                i += 1;
            }

            _sql.Append(" FROM " + TablaBase);

            if (tablas.Count > 0)
            {
                foreach (String tabla in tablas)
                {
                    Tablas tRel = LstRelaciones.FirstOrDefault(x => x.Nombre == tabla);
                    // A table that has no entry in LstRelaciones gets no JOIN clause.
                    if (tRel != null)
                        _sql.Append(" LEFT JOIN " + tRel.Nombre + " ON " + tRel.Relacion);
                }
            }

            CargaGrid(_sql.ToString());
        }

        /// <summary>
        /// Allows a move only while the pointer is over a different node that has the same parent,
        /// so nodes can be reordered within their level but not nested under another node. The drop
        /// node comes from the current mouse position, not from event arguments.
        /// </summary>
        DragDropEffects GetDragDropEffect(TreeList tl, TreeListNode dragNode)
        {
            TreeListNode dropNode;
            Point pt = tl.PointToClient(Control.MousePosition);
            dropNode = tl.CalcHitInfo(pt).Node;
            if (dragNode != null && dropNode != null && dragNode != dropNode && dragNode.ParentNode == dropNode.ParentNode)
                return DragDropEffects.Move;
            return DragDropEffects.None;
        }        
        #endregion

        #region Eventos controles
        /// <summary>
        /// SkinName must be set before the form loads for the skin to apply.
        /// </summary>
        private void GeneradorSQLDevex_Load(object sender, EventArgs e)
        {
            UserLookAndFeel.Default.SkinName = SkinName;
        }

        /// <summary>
        /// Fields load once the form is shown, so DB, TablaBase, NombreTabla and LstRelaciones must
        /// be set before that.
        /// </summary>
        private void GeneradorSQLDevex_Shown(object sender, EventArgs e)
        {
            InitVars();
        }

        /// <summary>
        /// Level-0 nodes are the table headers; drawing them grey and bold sets them apart from
        /// column nodes.
        /// </summary>
        private void tlOrigen_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                e.Appearance.BackColor = Color.FromArgb(240, 240, 240);
                e.Appearance.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            }
        }

        private void tlDestino_DragOver(object sender, DragEventArgs e)
        {
            TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            e.Effect = GetDragDropEffect(sender as TreeList, dragNode);
        }

        /// <summary>
        /// Moves the tree node to the index of the node under the drop point, then repeats the move
        /// in _lstDestino so the query order follows what is shown. For example, dropping the field
        /// at index 3 onto the node at index 1 removes it from the list and reinserts it at 1.
        /// </summary>
        private void tlDestino_DragDrop(object sender, DragEventArgs e)
        {
            TreeList tl = sender as TreeList;
            Point pt = tl.PointToClient(new Point(e.X, e.Y));
            TreeListNode targetNode;
            TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            targetNode = tl.CalcHitInfo(pt).Node;
            int dropNodeIndex = tl.GetNodeIndex(targetNode);
            tl.SetNodeIndex(dragNode, dropNodeIndex);

            csCampos c = _lstDestino.FirstOrDefault(x => x.IdCampo == dragNode.GetValue("IdCampo").ToString());

            _lstDestino.Remove(c);
            _lstDestino.Insert(dropNodeIndex, c);
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Shows drag image 1 only when GetDragDropEffect allows a move, and hides it with -1
        /// otherwise. The focused node is treated as the node being dragged.
        /// </summary>
        private void tlDestino_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            TreeList tree = sender as TreeList;
            if (GetDragDropEffect(tree, tree.FocusedNode) == DragDropEffects.None)
                e.ImageIndex = -1;
            else
                e.ImageIndex = 1;
        }

        /// <summary>
        /// A left double click on a data cell opens the caption flyout for that cell's column, with
        /// the field name as the starting text. The field is looked up by Nombre first and, failing
        /// that, by the column's position in _tablaDatos. Hiding before showing reopens the flyout
        /// at once even when it is already open.
        /// </summary>
        private void gVista_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (sender as GridControl).MainView as GridView;
            if (view != null)
            {
                GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
                if (hitInfo.InRow)
                {
                    if (e.Clicks == 2)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            col = hitInfo.Column;
                            txtTitulo.Text = col.FieldName;
                            campoCaption = _lstDestino.FirstOrDefault(x => x.Nombre == col.FieldName);
                            int idxCol = _tablaDatos.Columns.IndexOf(col.FieldName);
                            if (campoCaption == null && idxCol >= 0 && idxCol < _lstDestino.Count)
                                campoCaption = _lstDestino[idxCol];
                            fpTitulosColumnas.HidePopup();
                            fpTitulosColumnas.ShowPopup();
                            txtTitulo.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deserializes a LayoutConsultas file, then replaces both field lists and the relations,
        /// rebinds the trees, reruns the saved SQL and finally restores the grid layout.
        /// </summary>
        private void btnAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    lay = new LayoutConsultas();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(openDialog.FileName);

                    using (StringReader sr = new StringReader(doc.OuterXml))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(LayoutConsultas));
                        using (XmlReader reader = new XmlTextReader(sr))
                        {
                            lay = (LayoutConsultas)serializer.Deserialize(reader);
                        }
                    }
                    _lstOrigen = lay.LstOrigen;
                    _lstDestino = lay.LstDestino;
                    AsignaListas();

                    LstRelaciones = lay.LstRelaciones;
                    _sql = new StringBuilder();
                    _sql.Append(lay.Sql);
                    CargaGrid(_sql.ToString());

                    // The layout is restored after CargaGrid because CargaGrid clears and
                    // regenerates the columns that the layout applies to.
                    MemoryStream layout = new MemoryStream(lay.Layout);
                    gvVista.RestoreLayoutFromStream(layout);
                    layout.Seek(0, SeekOrigin.Begin);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar el diseño de la consulta: " + ex.Message, "Consultas", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saving needs at least one row in the grid. That can only happen after CargaGrid has run,
        /// which means ArmaQuery or btnAbrir has already set _sql. A query that returns zero rows
        /// therefore cannot be saved.
        /// </summary>
        private void btnGuardar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gvVista.DataRowCount <= 0)
            {
                MessageBox.Show("Antes de guardar el diseño de la consulta, primero debe actualizar la vista de datos, favor de verificar");
                return;
            }
            // saveDialog is shared with the Excel export, so its extension and filter are reset on
            // each use.
            saveDialog.DefaultExt = "xml";
            saveDialog.Filter = "Archivos xml|*.xml";
            if (saveDialog.ShowDialog() != DialogResult.OK) return;
            if (saveDialog.FileName != string.Empty)
            {
                try
                {
                    //Codigo para guardar nuevo layout
                    if (lay == null) lay = new LayoutConsultas();
                    if (_sql.Length > 0) lay.Sql = _sql.ToString();
                    lay.LstOrigen = _lstOrigen;
                    lay.LstDestino = _lstDestino;
                    lay.LstRelaciones = LstRelaciones;

                    // The grid layout is stored as bytes inside the design so btnAbrir can restore
                    // column order and captions.
                    MemoryStream layout = new MemoryStream();
                    gvVista.SaveLayoutToStream(layout);
                    layout.Seek(0, SeekOrigin.Begin);
                    lay.Layout = layout.ToArray();

                    XmlDocument doc = new XmlDocument();
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(LayoutConsultas));

                    // The design is serialized to memory and loaded into an XmlDocument, which
                    // then writes the file.
                    using (MemoryStream xmlStream = new MemoryStream())
                    {
                        xmlSerializer.Serialize(xmlStream, lay);
                        xmlStream.Position = 0;
                        doc.Load(xmlStream);
                        doc.Save(saveDialog.FileName);
                    }
                    MessageBox.Show("Diseño de consulta guardado correctamente", "Consultas", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al guardar el diseño de la consulta: " + ex.Message, "Consultas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {

            Close();
        }

        /// <summary>
        /// Copies the selected column nodes to _lstDestino, skipping table headers at level 0. When
        /// the destination is empty, fields are appended. Otherwise each field is inserted at the
        /// index of the last selected destination node, unless that node is the last one, in which
        /// case it is appended. For example, with [A,B,C] and B selected, the new field goes in at
        /// index 1. primero is computed once before the loop.
        /// </summary>
        private void btnSelUno_Click(object sender, EventArgs e)
        {
            if (tlOrigen.Selection.Count > 0)
            {//El deseado es el primero de la lista
                bool primero = _lstDestino.Count == 0 ? true : false;

                for (int i = 0; i < tlOrigen.Selection.Count; i++)
                {
                    TreeListNode nodo = tlOrigen.Selection[i];
                    if (nodo.Level > 0)
                    {
                        csCampos s = _lstOrigen.FirstOrDefault(x => x.IdCampo == nodo.GetValue("IdCampo").ToString());
                        if (s != null)
                        {
                            if (primero)
                                _lstDestino.Add(s);
                            else
                            {
                                int j = tlDestino.GetNodeIndex(tlDestino.Selection.Last());
                                if (j != tlDestino.GetVisibleIndexByNode(tlDestino.Nodes.LastNode))
                                    _lstDestino.Insert(j, s);
                                else
                                    _lstDestino.Add(s);
                            }
                        }
                    }
                }
                // Removes every selected field from _lstOrigen, so a field appears in only one
                // tree at a time. The same objects are moved, not copied.
                foreach (csCampos cDestino in _lstDestino)
                {
                    if (cDestino.ParentId != string.Empty)
                        _lstOrigen.Remove(cDestino);
                }
            }
        }

        /// <summary>
        /// Reverse of btnSelUno. Each returned field keeps its ParentId, so it reappears under its
        /// own table header wherever it lands in the flat list. Afterwards, every object now in
        /// _lstOrigen is removed from _lstDestino.
        /// </summary>
        private void btnRetUno_Click(object sender, EventArgs e)
        {
            if (tlDestino.Selection.Count > 0)
            {//El deseado es el primero de la lista
                bool primero = _lstOrigen.Count == 0 ? true : false;

                for (int i = 0; i < tlDestino.Selection.Count; i++)
                {
                    TreeListNode nodo = tlDestino.Selection[i];
                    csCampos d = _lstDestino.FirstOrDefault(x => x.IdCampo == nodo.GetValue("IdCampo").ToString());
                    if (d != null)
                    {
                        if (primero)
                            _lstOrigen.Add(d);
                        else
                        {
                            int j = tlOrigen.GetNodeIndex(tlOrigen.Selection.Last());

                            if (j != tlOrigen.GetVisibleIndexByNode(tlOrigen.Nodes.LastNode))
                                _lstOrigen.Insert(j, d);
                            else
                                _lstOrigen.Add(d);
                        }
                    }
                }
                foreach (csCampos cDestino in _lstOrigen)
                {
                    _lstDestino.Remove(cDestino);
                }
            }
        }

        /// <summary>
        /// A query cannot be built without at least one selected field.
        /// </summary>
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            if (_lstDestino.Count <= 0)
            {
                MessageBox.Show("No se puede generar la consulta sin campos seleccionados, favor de verificar", "Consultas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ArmaQuery();
        }

        /// <summary>
        /// Columns are best-fitted before a WYSIWYG export so the workbook keeps those widths.
        /// Sorting and filtering are turned off in the file. The optional Process.Start call opens
        /// the file with the application associated with xlsx.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            if (gvVista.DataRowCount <= 0) return;
            saveDialog.DefaultExt = "xlsx";
            saveDialog.Filter = "Libro de Excel|*.xlsx";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                GridView view = gVista.MainView as GridView;
                view.BestFitColumns();
                XlsxExportOptionsEx opciones = new XlsxExportOptionsEx()
                {
                    AllowSortingAndFiltering = DefaultBoolean.False,
                    ExportType = ExportType.WYSIWYG
                };
                gVista.ExportToXlsx(saveDialog.FileName, opciones);
                if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Process.Start(saveDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }

        /// <summary>
        /// Compares the tags of the flyout buttons declared in the designer. Aceptar writes the
        /// text both to the grid column and to the csCampos entry, so the caption survives a later
        /// CargaGrid and is saved with the design. Both buttons re-enable the ribbon buttons and
        /// close the flyout.
        /// </summary>
        private void fpTitulosColumnas_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            this.BringToFront();
            switch (e.Button.Tag.ToString())
            {
                case "Aceptar":
                    campoCaption.Caption = txtTitulo.Text;
                    col.Caption = txtTitulo.Text;
                    rbtnAbrir.Enabled = true;
                    rbtnGuardar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    fpTitulosColumnas.HidePopup();
                    break;
                case "Cancelar":
                    rbtnAbrir.Enabled = true;
                    rbtnGuardar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    fpTitulosColumnas.HidePopup();
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
}
