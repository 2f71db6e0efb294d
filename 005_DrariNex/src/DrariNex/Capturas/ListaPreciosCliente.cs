/*
 * Edits per-client article prices in a grid and writes them back as one complete list. On load,
 * the form sets up its ribbon buttons from either caller-set properties or a permission object. It
 * then reads the price table into the grid and binds the client and article lookup lists to the
 * grid's editor columns. Before the grid accepts an edited row, the row is checked for empty cells
 * and for a repeated client and article pair. Saving opens a connection, deletes every stored
 * price and then calls a stored procedure once per grid row. The caller must set the public
 * properties before the form loads, because the buttons are set up in the Load handler.
 */
using DevExpress.XtraBars.ToastNotifications;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars.Helpers;
using Dbase;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DrariNex.Capturas
{
    /// <summary>
    /// <c>ListaPreciosCliente</c>
    /// Listado de precios del cliente.
    /// </summary>
    public class ListaPreciosCliente : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Variable para definir base de datos de la empresa mediante el objeto Dbase.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        /// <summary>
        /// These visibility and caption settings are read only by AsignaBotones during Load, so
        /// changing them after the form has loaded does not change the ribbon.
        /// </summary>
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        /// <summary>
        /// When true, the caller-set flags decide button visibility and the permission object is
        /// not consulted at all, which also leaves grid editability and the navigator's delete
        /// button untouched.
        /// </summary>
        private bool _botonesProg;
        /// <summary>
        /// An empty caption keeps the designer caption, and any other value replaces it.
        /// </summary>
        private string _btnAltasCaption = string.Empty;
        private string _btnCancelarCaption = string.Empty;
        /// <summary>
        /// Starts as a new permission object, and a caller can replace it through Permiso before
        /// Load.
        /// </summary>
        private csPermiso permiso = new csPermiso();
        private DataTable dtClientes = new DataTable();
        private DataTable dtArticulos = new DataTable();
        /// <summary>
        /// CargaGrid replaces this with the table returned by the reader, and the grid binds to it
        /// directly, so cell edits land in this table.
        /// </summary>
        private DataTable dtPrecios = new DataTable();

        public ListaPreciosCliente()
        {
            InitializeComponent();
            // Setting the skin on the default look and feel applies it to every DevExpress control
            // that uses the default, not only to this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        /// <summary>
        ///Metodo <c>AsignaBotones</c>
        ///Asigna los botones de acuerdo a los permisos de usuario
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;
            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;
            // In programmatic mode a button is hidden only when its flag is false, so leaving both
            // flags at their default of false hides both buttons.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                // Without insert permission, both Aceptar and Cancelar are hidden and only Salir
                // stays on the ribbon.
                if (!permiso.Altas)
                {
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // Cells are editable with either insert or change permission; for example, Altas
                // false with Cambios true still allows editing.
                gvPrecios.OptionsBehavior.Editable = permiso.Altas || permiso.Cambios;
                // Deleting is controlled separately, through the Remove button of the grid's
                // embedded navigator.
                gPrecios.EmbeddedNavigator.Buttons.Remove.Visible = permiso.Bajas;
            }
        }
        /// <summary>
        ///Metodo <c>InitVars</c>
        ///Inicializa variables y llama carga del grid
        /// </summary>
        private void InitVars()
        {
            // Clears the form's controls and error marks before the grid is reloaded from the
            // database.
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            CargaGrid();
        }
        /// <summary>
        ///Metodo <c>CargaGrid</c>
        ///Carga listado de precios customizado por el cliente
        /// </summary>
        private void CargaGrid()
        {
            // Repaints are held back while the data source is swapped, and EndUpdate below runs on
            // both success and failure because the catch does not rethrow.
            gPrecios.BeginUpdate();
            try
            {
                // Emptying the old table clears what the grid is currently showing before the new
                // table replaces it.
                if(dtPrecios != null)
                    dtPrecios.Clear();
                csqlListasPrecios LP= new csqlListasPrecios();
                dtPrecios = LP.LeeListaPreciosClientes();
                gPrecios.DataSource = dtPrecios;
                // ForceInitialize makes the grid build its view from the new source right away.
                gPrecios.ForceInitialize();
            }
            catch(Exception exc)
            {
                // A read error leaves the grid bound to the previous, now-cleared table, so saving
                // is disabled to keep the stored prices intact.
                MessageBox.Show("Se presentó el siguiente problema al leer la lista de precios: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = false;
            }
            gPrecios.EndUpdate();
        }
        /// <summary>
        ///Metodo <c>CargaAuxiliares</c>
        ///Carga clientes y articulos en lookupedit
        /// </summary>
        private void CargaAuxiliares()
        {
            // Clients are bound by Id and shown by Codigo, so an IdCliente cell stores the Id but
            // displays the client code; the popup also lists Nombre.
            csqlClientes cli = new csqlClientes();
            dtClientes = cli.LeeClientesLookUp();
            luClientes.DataSource = dtClientes;
            luClientes.ValueMember = "Id";
            luClientes.DisplayMember = "Codigo";
            // Articles are bound the same way: the cell stores IdArticulo, displays Codigo, and
            // the popup also shows Descripcion.
            csqlArticulos art = new csqlArticulos();
            dtArticulos = art.LeeArticulosLookUp();
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";
        }
        /// <summary>
        ///Metodo <c>GuardarDatos</c>
        ///Borra la lista de precios y guarda los precios del grid en la base de datos mediante el SP del parámetro NomSP
        ///Si ocurre un error marca el error en la transacción y relanza la excepción
        /// </summary>
        ///<param name="NomSP">nombre del SP entrante</param>
        private void GuardarDatos(string NomSP)
        {
            try
            {
                // Every row of the table is removed first, so after saving the stored list matches
                // exactly the rows held in the grid.
                DB.ComandosDB.Ejecuta("Delete from listaprecios", false);
                // One parameter list is reused, cleared and refilled for each row.
                List<SqlParameter> param = new List<SqlParameter>();
                // DataRowCount counts data rows only, so the empty new-item row at the bottom of
                // the grid is not sent.
                for (int i = 0; i < gvPrecios.DataRowCount; i++)
                {
                    param.Clear();
                    xBasic.AsignaParams("p_IdArticulo", gvPrecios.GetRowCellValue(i, "IdArticulo").ToString(), "Input", param);
                    xBasic.AsignaParams("p_IdCliente", gvPrecios.GetRowCellValue(i, "IdCliente").ToString(), "Input", param);
                    // The minimum and maximum volumes are always sent as 0.
                    xBasic.AsignaParams("p_Volumenmax", 0, "Input", param);
                    xBasic.AsignaParams("p_Volumenmin", 0, "Input", param);
                    xBasic.AsignaParams("p_Precio", gvPrecios.GetRowCellValue(i, "Precio").ToString(), "Input", param);
                    // Each row is stamped with the current program user.
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", param);
                    // Runs the procedure once per row; with 3 grid rows, the table is deleted once
                    // and the procedure runs 3 times.
                    DB.ComandosDB.Ejecuta("SP", NomSP, param.ToArray(), false);
                }
            }
            catch(Exception exc)
            {
                // Flags the error on the database object before the exception reaches
                // rbtnAceptar_ItemClick, which shows the message to the user.
                DB.ComandosDB.Error(true);
                throw new Exception(exc.Message);
            }
        }
        /// <summary>
        ///Metodo <c>ValidaGrid</c>
        ///Valida que los datos del grid, así como la lógica de negocio esté correcta.
        /// </summary>
        /// <param name="grid">GridView</param>
        /// <param name="indice">RowHandle</param>
        /// <param name="col">Columna columna que genera el error</param>
        /// <param name="error">Mensaje de error para mostrar al usuario</param>
        /// <returns>Regresa true si no hay error o false si si existe alguno</returns>
        private bool ValidaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out string error)
        {
            // The out values get defaults so the caller always receives a column and a message,
            // even when the row is valid.
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;
            foreach (DevExpress.XtraGrid.Columns.GridColumn dc in grid.Columns)
            {
                // IdListaPrecio is exempt from both checks, and every other column must hold a
                // value.
                if(dc.FieldName != "IdListaPrecio")
                { 
                    // The empty test reads the focused row, compares each cell's string form with
                    // an empty string, and stops at the first empty column in column order.
                    if (grid.GetRowCellValue(grid.FocusedRowHandle, dc).ToString() == "")
                    {
                        col = dc;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }
                    /*validar que no repita el articulo en el mismo cliente*/
                    if (dc.FieldName == "IdArticulo")
                    {
                        // Compares the validated row with every other data row as strings; for
                        // example, client 5 with article 10 in both row 0 and row 2 fails, with
                        // the error placed on the article column.
                        for(int i = 0; i < grid.DataRowCount; i++)
                        {
                            if(i != indice)
                            {
                                object idCli1 = grid.GetRowCellValue(indice, "IdCliente");
                                object idCli2 = grid.GetRowCellValue(i, "IdCliente");
                                object idArt1 = grid.GetRowCellValue(indice, dc);
                                object idArt2 = grid.GetRowCellValue(i, dc);
                                if (idCli1.ToString() == idCli2.ToString() && 
                                        idArt1.ToString() == idArt2.ToString())
                                {
                                    col = dc;
                                    error = "El precio asignado al cliente y artículo no se puede repetir, favor de verificar";
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when no column was empty and no duplicate pair was found.
            return true;
        }
        /// <summary>
        ///Metodo <c>ListaPreciosCliente_Load</c>
        ///Ejecuta métodos cuando carga la forma
        /// </summary>
        private void ListaPreciosCliente_Load(object sender, EventArgs e)
        {
            // Buttons are set up first, the grid is loaded next, and the lookup sources are bound
            // last so the cells can show codes in place of ids.
            AsignaBotones();
            InitVars();
            CargaAuxiliares();
            gPrecios.Focus();
        }
        /// <summary>
        ///Metodo <c>ListaPreciosCliente_Resize</c>
        ///Refresca la forma cuando tiene resize
        /// </summary>
        private void ListaPreciosCliente_Resize(object sender, EventArgs e)
        {
            // Forces a full repaint of the form after every size change.
            this.Refresh();
        }
        /// <summary>
        ///Método <c>gvPrecios_InvalidRowException</c>
        ///Inválida la operación cuando no se cumple con la información requerida
        /// </summary>
        private void gvPrecios_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's default invalid-row dialog, so the user sees only the
            // column error set in gvPrecios_ValidateRow.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }
        /// <summary>
        ///Método <c>gvPrecios_ValidateRow</c>
        ///Valida la fila ingresada o modificada en el evento
        /// </summary>
        private void gvPrecios_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string error;
            DevExpress.XtraGrid.Columns.GridColumn col;
            // Setting Valid to false stops the grid from accepting the row until the flagged cell
            // is corrected.
            if (!ValidaGrid(gvPrecios, e.RowHandle, out col, out error))
            {
                gvPrecios.SetColumnError(col, error);
                e.Valid = false;
            }
        }
        /// <summary>
        ///Método <c>rbtnSalir_ItemClick</c>
        ///Cierra la forma
        /// </summary>
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Caption for Aceptar, applied by AsignaBotones when it is not empty.
        /// </summary>
        public string BtnAltasCaption
        {
            get
            {
                return _btnAltasCaption;
            }
            set
            {
                _btnAltasCaption = value;
            }
        }
        public string BtnCancelarCaption
        {
            get
            {
                return _btnCancelarCaption;
            }
            set
            {
                _btnCancelarCaption = value;
            }
        }
        /// <summary>
        /// Used only when BotonesProg is true, where false hides Aceptar.
        /// </summary>
        public bool BtnAltasVisible
        {
            get
            {
                return _btnAltasVisible;
            }
            set
            {
                _btnAltasVisible = value;
            }
        }
        /// <summary>
        /// Used only when BotonesProg is true, where false hides Cancelar.
        /// </summary>
        public bool BtnCancelarVisible
        {
            get
            {
                return _btnCancelarVisible;
            }
            set
            {
                _btnCancelarVisible = value;
            }
        }
        /// <summary>
        /// Chooses whether the caller-set flags or the permission object decide which buttons are
        /// shown.
        /// </summary>
        public bool BotonesProg
        {
            get
            {
                return _botonesProg;
            }
            set
            {
                _botonesProg = value;
            }
        }
        /// <summary>
        /// Replacing this before Load changes which buttons AsignaBotones shows and whether the
        /// grid can be edited.
        /// </summary>
        public csPermiso Permiso
        {
            get
            {
                return permiso;
            }
            set
            {
                permiso = value;
            }
        }
        /// <summary>
        ///Método <c>rbtnAceptar_ItemClick</c>
        ///Guarda los datos editados de los listados de precios
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both buttons stay disabled while saving, so a second click cannot start another save
            // or close the form partway through.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;
            // If any control fails validation, the buttons are restored and nothing is written.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            bool guardado = false;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The connection is opened here and closed in finally, so GuardarDatos depends on
                // this connection already being open.
                DB.ComandosDB.AbreConexion();
                // The save runs through the procedure named here, once for each grid row.
                GuardarDatos("ActualizaListaPrecios");
                guardado = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + exc.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                // The connection is closed whether the save succeeded or failed.
                DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
                // The form closes only after a successful save; after an error it stays open so
                // the prices can be corrected and saved again.
                if (guardado)
                    this.Close();
            }
        }

        /// <summary>
        /// Holds the components built by InitializeComponent so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the grid shows client, article and price columns with a new-item row at
        /// the bottom, the price editor uses a numeric currency mask with two decimals, and the
        /// navigator above the grid moves through the same grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaPreciosCliente));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gPrecios = new DevExpress.XtraGrid.GridControl();
            this.gvPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdListaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luClientes = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nvPrecios = new DevExpress.XtraEditors.ControlNavigator();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gPrecios
            // 
            this.gPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPrecios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gPrecios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gPrecios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gPrecios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gPrecios.Location = new System.Drawing.Point(3, 33);
            this.gPrecios.MainView = this.gvPrecios;
            this.gPrecios.Name = "gPrecios";
            this.gPrecios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtPrecio,
            this.luClientes,
            this.luArticulos});
            this.gPrecios.Size = new System.Drawing.Size(723, 281);
            this.gPrecios.TabIndex = 178;
            this.gPrecios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrecios});
            // 
            // gvPrecios
            // 
            this.gvPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdListaPrecio,
            this.colIdCliente,
            this.colIdArticulo,
            this.colPrecio});
            this.gvPrecios.GridControl = this.gPrecios;
            this.gvPrecios.Name = "gvPrecios";
            this.gvPrecios.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPrecios.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvPrecios_InvalidRowException);
            this.gvPrecios.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPrecios_ValidateRow);
            // 
            // colIdListaPrecio
            // 
            this.colIdListaPrecio.Caption = "IdListaPrecio";
            this.colIdListaPrecio.FieldName = "IdListaPrecio";
            this.colIdListaPrecio.Name = "colIdListaPrecio";
            // 
            // colIdCliente
            // 
            this.colIdCliente.Caption = "Cliente";
            this.colIdCliente.ColumnEdit = this.luClientes;
            this.colIdCliente.FieldName = "IdCliente";
            this.colIdCliente.Name = "colIdCliente";
            this.colIdCliente.Visible = true;
            this.colIdCliente.VisibleIndex = 0;
            this.colIdCliente.Width = 290;
            // 
            // luClientes
            // 
            this.luClientes.AutoHeight = false;
            this.luClientes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luClientes.Name = "luClientes";
            this.luClientes.NullText = "";
            this.luClientes.PopupView = this.repositoryItemSearchLookUpEdit2View;
            // 
            // repositoryItemSearchLookUpEdit2View
            // 
            this.repositoryItemSearchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdCliente,
            this.col_Codigo,
            this.col_Nombre});
            this.repositoryItemSearchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit2View.Name = "repositoryItemSearchLookUpEdit2View";
            this.repositoryItemSearchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdCliente
            // 
            this.col_IdCliente.Caption = "Id";
            this.col_IdCliente.FieldName = "Id";
            this.col_IdCliente.Name = "col_IdCliente";
            // 
            // col_Codigo
            // 
            this.col_Codigo.Caption = "Código";
            this.col_Codigo.FieldName = "Codigo";
            this.col_Codigo.Name = "col_Codigo";
            this.col_Codigo.Visible = true;
            this.col_Codigo.VisibleIndex = 0;
            // 
            // col_Nombre
            // 
            this.col_Nombre.Caption = "Nombre";
            this.col_Nombre.FieldName = "Nombre";
            this.col_Nombre.Name = "col_Nombre";
            this.col_Nombre.Visible = true;
            this.col_Nombre.VisibleIndex = 1;
            // 
            // colIdArticulo
            // 
            this.colIdArticulo.Caption = "Artículo";
            this.colIdArticulo.ColumnEdit = this.luArticulos;
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            this.colIdArticulo.Visible = true;
            this.colIdArticulo.VisibleIndex = 1;
            this.colIdArticulo.Width = 278;
            // 
            // luArticulos
            // 
            this.luArticulos.AutoHeight = false;
            this.luArticulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luArticulos.Name = "luArticulos";
            this.luArticulos.NullText = "";
            this.luArticulos.PopupView = this.repositoryItemSearchLookUpEdit3View;
            // 
            // repositoryItemSearchLookUpEdit3View
            // 
            this.repositoryItemSearchLookUpEdit3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdArticulo,
            this.colA_Codigo,
            this.colA_Descripcion});
            this.repositoryItemSearchLookUpEdit3View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit3View.Name = "repositoryItemSearchLookUpEdit3View";
            this.repositoryItemSearchLookUpEdit3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit3View.OptionsView.ShowGroupPanel = false;
            // 
            // col_IdArticulo
            // 
            this.col_IdArticulo.Caption = "IdArticulo";
            this.col_IdArticulo.FieldName = "IdArticulo";
            this.col_IdArticulo.Name = "col_IdArticulo";
            // 
            // colA_Codigo
            // 
            this.colA_Codigo.Caption = "Código";
            this.colA_Codigo.FieldName = "Codigo";
            this.colA_Codigo.Name = "colA_Codigo";
            this.colA_Codigo.Visible = true;
            this.colA_Codigo.VisibleIndex = 0;
            // 
            // colA_Descripcion
            // 
            this.colA_Descripcion.Caption = "Descripción";
            this.colA_Descripcion.FieldName = "Descripcion";
            this.colA_Descripcion.Name = "colA_Descripcion";
            this.colA_Descripcion.Visible = true;
            this.colA_Descripcion.VisibleIndex = 1;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio antes de impuestos";
            this.colPrecio.ColumnEdit = this.txtPrecio;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 2;
            this.colPrecio.Width = 143;
            // 
            // txtPrecio
            // 
            this.txtPrecio.AutoHeight = false;
            this.txtPrecio.DisplayFormat.FormatString = "c2";
            this.txtPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecio.EditFormat.FormatString = "c2";
            this.txtPrecio.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecio.Mask.EditMask = "c2";
            this.txtPrecio.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrecio.Name = "txtPrecio";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gPrecios, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nvPrecios, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(729, 317);
            this.tableLayoutPanel1.TabIndex = 179;
            // 
            // nvPrecios
            // 
            this.nvPrecios.Buttons.Append.Visible = false;
            this.nvPrecios.Buttons.CancelEdit.Visible = false;
            this.nvPrecios.Buttons.Edit.Visible = false;
            this.nvPrecios.Buttons.EndEdit.Visible = false;
            this.nvPrecios.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.nvPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvPrecios.Location = new System.Drawing.Point(3, 3);
            this.nvPrecios.Name = "nvPrecios";
            this.nvPrecios.NavigatableControl = this.gPrecios;
            this.nvPrecios.Size = new System.Drawing.Size(723, 24);
            this.nvPrecios.TabIndex = 179;
            this.nvPrecios.Text = "controlNavigator1";
            this.nvPrecios.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 4;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(729, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAccion});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Lista de precios por cliente";
            // 
            // rpgAccion
            // 
            this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAccion.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAccion.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAccion.Name = "rpgAccion";
            this.rpgAccion.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 475);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(729, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ListaPreciosCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 499);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "ListaPreciosCliente";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Lista de precios";
            this.Load += new System.EventHandler(this.ListaPreciosCliente_Load);
            this.Resize += new System.EventHandler(this.ListaPreciosCliente_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        /// <summary>
        /// The grid control whose main view is gvPrecios and whose data source is the price table.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gPrecios;
        /// <summary>
        /// The view whose row values are read both by ValidaGrid and by GuardarDatos when saving.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrecios;
        private DevExpress.XtraGrid.Columns.GridColumn colIdListaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPrecio;
        /// <summary>
        /// Lookup editor for the client column, filled by CargaAuxiliares.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit2View;
        /// <summary>
        /// Lookup editor for the article column, filled by CargaAuxiliares.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit3View;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn col_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Navigator placed above the grid and linked to gPrecios.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator nvPrecios;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
    }
}
