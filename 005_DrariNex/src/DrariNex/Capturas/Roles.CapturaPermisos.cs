/*
 * Partial code of the role capture form, which creates, edits, deletes and copies a role together
 * with its per-menu permissions. On load it decides which ribbon buttons show and resets the
 * window. It then fills the permission tree: CargaMenus builds one per entry per menu in
 * lstPermisos, CargaPermisos marks the role's saved rows when editing, and the list is bound to
 * tlPermisos, whose node checks follow the Acceso value. _dtMenus is kept alongside so the editor
 * events can tell which of Altas, Bajas, Cambios and Consulta each menu allows. Saving writes the
 * role through ActualizaRoles first, so a new role's Id is known, and then makes one
 * ActualizaPermisos call per checked node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using JALRATO;
using Dbase;

namespace DrariNex.Capturas
{
    public partial class Roles : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds the DefineBase handle that every save and delete in this form uses, plus the
        /// empty list, tables and editors the tree code fills later; the designer controls, skin
        /// and icon come after.
        /// </summary>
        public Roles()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");

            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;

            permiso = new csPermiso();
            _dtMenus = new DataTable();
            _dtPermisos = new DataTable();

            lstPermisos = new BindingList<per>();
            item = new RepositoryItem();
            chk = new RepositoryItemCheckEdit();
            InitializeComponent();

            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();   //Agregando el Icono
        }
        #region Constantes y Variables 
        /// <summary>
        /// Handle used by GuardarDatos and GrabaPermisoDB; the ribbon handlers open its connection
        /// before a save or delete and close it in finally.
        /// </summary>
        private DefineBase DB;
        /// <summary>
        /// 1 means a new role and 2 an existing one; rbtnCancelar sets 3 just before the delete
        /// call.
        /// </summary>
        private int _tipoMovimiento;
        /// <summary>
        /// Zeroed by InitVars for a new role and replaced by the output value of ActualizaRoles
        /// after an insert; AsignaBotones treats 1 as the administrator role.
        /// </summary>
        private int _id;
        private string _btnAltasCaption;        //Descripción del botón
        private string _btnCancelarCaption;     //Descripción del botón
        private bool _btnAltasVisible;          //Indica si se ve o no el botón
        private bool _btnCancelarVisible;       //Indica si se ve o no el botón
        private bool _botonesProg;              //Indica si los botones su asignan de forma programada
        /// <summary>
        /// Rights of the current user on this screen; AsignaBotones reads Altas, Cambios and Bajas
        /// from it when BotonesProg is false.
        /// </summary>
        private csPermiso permiso;
        /// <summary>
        /// _dtMenus keeps the whole menu table, including the per-menu flags that say which of the
        /// four permission columns apply; ShowingEditor, CustomNodeCellEdit and the mark/unmark
        /// buttons look rows up in it by IdMenu.
        /// </summary>
        private DataTable _dtMenus, _dtPermisos;
        /// <summary>
        /// Data source of tlPermisos, with one per entry per menu, rebuilt by ArmaArbolPermisos.
        /// </summary>
        private BindingList<per> lstPermisos;
        /// <summary>
        /// A plain editor given to cells whose permission does not apply to the menu, so that no
        /// check box is drawn; chk goes to the cells where the permission does apply.
        /// </summary>
        private RepositoryItem item;
        private RepositoryItemCheckEdit chk;
        /// <summary>
        /// Set around InitVars and the tree rebuild so that txtDescripcion_Validating returns at
        /// once.
        /// </summary>
        private bool _limpiando;                // Indica si se está limpiando la ventana
        /// <summary>
        /// Role picked in the copy dialog; its permissions are loaded into the tree, but saving
        /// still uses Id.
        /// </summary>
        private int _rolCopia;
        #endregion

        #region Propiedades
        public int TipoMovimiento { set { _tipoMovimiento = value; } get { return _tipoMovimiento; } }
        public int Id { set { _id = value; } get { return _id; } }
        public string BtnAltasCaption { set { _btnAltasCaption = value; } get { return _btnAltasCaption; } }
        public string BtnCancelarCaption { set { _btnCancelarCaption = value; } get { return _btnCancelarCaption; } }
        public bool BtnAltasVisible { set { _btnAltasVisible = value; } get { return _btnAltasVisible; } }
        public bool BtnCancelarVisible { set { _btnCancelarVisible = value; } get { return _btnCancelarVisible; } }
        public bool BotonesProg { set { _botonesProg = value; } get { return _botonesProg; } }
        public csPermiso Permiso { set { permiso = value; } get { return permiso; } }
        #endregion

        #region Funciones y Procedimientos
        #region Locales 
        /// <summary>
        /// Captions are overridden only when the caller set non-empty ones. Visibility is only ever
        /// reduced here: a true BtnAltasVisible or a granted permission leaves the button as the
        /// designer shows it, and a TipoMovimiento other than 1 or 2 hides nothing. The Id == 1
        /// check runs last, so it wins over both branches.
        /// </summary>
        private void AsignaBotones()
        {
            //En esta sección asigna por lo usual los valores de _btnAltasCaption y _btnCancelarCaption al modificar
            //o eliminar
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            //En esta sección pregunta por la asignación manual de los botones
            if (BotonesProg)
            {
                if (!BtnAltasVisible)                   //Si alta está inactivo, no lo muestra
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;   //No muestra el botón cancelar
            }
            else
            {
                //En esta sección asigna los botones de acuerdo a los permisos del usuario
                switch (TipoMovimiento)
                {
                    // For a new role, lacking Altas hides both Aceptar and Cancelar, and in this
                    // mode Cancelar only clears the form.
                    case 1:     //Alta
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // When editing, Aceptar saves and so needs Cambios, while Cancelar deletes and
                    // so needs Bajas.
                    case 2:     //Modificación
                        if (!permiso.Cambios)
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        break;
                }
            }
            //Si es el rol administrador oculta los botones para que no se modifique
            if (Id == 1) // Administrador (ligado al IdRol en code duro para correr en múltiples plazas)
            {
                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                rbtnCopiarPermisos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Clears every control and error mark; for a new role it also zeroes Id, so the insert is
        /// sent with 0 and the output value replaces it. Roles_Load calls this after AsignaBotones,
        /// so the Id == 1 check there sees the caller's value.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            if (TipoMovimiento == 1) { Id = 0; }
        }
        // Verifica si algún hijo está marcado y el nodo no
        private bool OneOfChildsIsChecked(TreeListNode node)
        {
            // Looks only at direct children and only at the Checked state, so an Indeterminate
            // child does not count; the loop scans every child even after it finds a match.
            bool result = false;
            foreach (TreeListNode node1 in node.Nodes)
            {
                if (node1.CheckState == CheckState.Checked)
                    result = true;
            }
            return result;
        }
        //Carga los permisos de un rol existente
        private void CargaPermisos(int _idRol)
        {
            
            // Must run after CargaMenus has filled lstPermisos. For each saved row of the role, a
            // linear scan finds the entry with the same IdMenu, sets Acceso and copies the four
            // flags. Menus with no saved row keep the values CargaMenus gave them, and a row whose
            // IdMenu is not in the list is ignored. For example, 40 menus and 12 saved rows give
            // 480 comparisons.
            csqlPermisos _sql = new csqlPermisos();
            using (DataTable dt = _sql.LeePermisosCaptura(_idRol))
            {
                foreach (DataRow row in dt.Rows)
                {
                    for (int i = 0; i < lstPermisos.Count; i++)
                    {
                        if (lstPermisos[i].IdMenu == Convert.ToInt32(xBasic.AsignaCampo(row, "IdMenu")))
                        {
                            lstPermisos[i].Acceso = true;
                            lstPermisos[i].Altas = Convert.ToBoolean(xBasic.AsignaCampo(row, "Altas"));
                            lstPermisos[i].Bajas = Convert.ToBoolean(xBasic.AsignaCampo(row, "Bajas"));
                            lstPermisos[i].Cambios = Convert.ToBoolean(xBasic.AsignaCampo(row, "Cambios"));
                            lstPermisos[i].Consulta = Convert.ToBoolean(xBasic.AsignaCampo(row, "Consulta"));
                        }
                    }
                }
            }
        }
        //Asigna los permisos recursivos
        private void AsignaPermisos(TreeListNode nodo)
        {
            // Copies the hidden Acceso value of each node into its check box, depth first through
            // all descendants, so that after binding the checks match lstPermisos.
            nodo.Checked = Convert.ToBoolean(nodo.GetValue("Acceso"));
            if (nodo.HasChildren)
            {
                foreach (TreeListNode _node in nodo.Nodes)
                {
                    AsignaPermisos(_node);
                }
            }
        }
        private void CargaMenus()
        {
            // LeeMenus is called twice: the first table is kept in _dtMenus for the per-menu flag
            // lookups, and the second is read here and then disposed.
            csqlMenus _sql = new csqlMenus();
            _dtMenus = _sql.LeeMenus();
            using (DataTable dt = _sql.LeeMenus())
            {
                foreach (DataRow row in dt.Rows)
                {
                    // This local per hides the field named item, so inside this loop item is not
                    // the RepositoryItem; only IdMenu, ParentId and Menu are filled.
                    per item = new per();
                    item.IdMenu = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMenu"));
                    item.ParentId = Convert.ToInt32(xBasic.AsignaCampo(row, "ParentId"));
                    item.Menu = xBasic.AsignaCampo(row, "Texto");
                    lstPermisos.Add(item);
                }
            }
        }
        //Llena el treelist de permisos dependiendo el tipo de operacion
        private void ArmaArbolPermisos(int _idRol)
        {
            //Quita resultados anteriores de la consulta 
            tlPermisos.DataSource = null;
            //Borra todos los elementos anteriores de la lista
            lstPermisos.Clear();

            CargaMenus();

            // Saved permissions are loaded only when TipoMovimiento is above 1, so for a new role
            // the argument has no effect and every menu starts with the values CargaMenus gave it.
            if (TipoMovimiento > 1)
            {
                CargaPermisos(_idRol);
            }

            tlPermisos.DataSource = lstPermisos;
            // ForceInitialize builds the nodes from the new data source now, so they exist for the
            // expand and the AsignaPermisos walk below.
            tlPermisos.ForceInitialize();
            tlPermisos.ExpandAll();
            foreach (TreeListNode nodo in tlPermisos.Nodes)
            {
                AsignaPermisos(nodo);
            }
        }
        /// <summary>
        /// p_LastIdRol must stay the last parameter added, because after the call its value is read
        /// from the end of the list. For a new role a non-zero output becomes Id, which
        /// GrabaPermisoDB then sends with every permission row; for edits and deletes Id is left
        /// unchanged. On any failure DB.ComandosDB.Error(true) is called and a new Exception is
        /// thrown that carries only the original message.
        /// </summary>
        private void GuardarDatos(string NomSP)
        {
            try
            {
                List<SqlParameter> _params = new List<SqlParameter>();

                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", _params);
                xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", _params);
                xBasic.AsignaParams("p_IdRol", Id, "Input", _params);
                xBasic.AsignaParams("p_LastIdRol", Id, "Output", _params);

                DB.ComandosDB.Ejecuta("SP", NomSP, _params.ToArray(), false);

                if (TipoMovimiento == 1)
                    if (Convert.ToInt32(_params[_params.Count - 1].Value) != 0)
                        Id = Convert.ToInt32(_params[_params.Count - 1].Value);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// An unchecked node returns before any call and before visiting its children, so nothing
        /// below it is written even if a child is checked. A checked node sends its four flags to
        /// ActualizaPermisos, with p_TipoMov fixed at 1, and then recurses, so rows go out parent
        /// first. The values are read from the node's bound fields through ToString and Convert.
        /// </summary>
        private void GrabaPermisoDB(TreeListNode nodo)
        {
            if (!nodo.Checked)
                return;
            try
            {
                List<SqlParameter> _params = new List<SqlParameter>();

                xBasic.AsignaParams("p_TipoMov", 1, "Input", _params);
                xBasic.AsignaParams("p_IdMenu", Convert.ToInt32(nodo.GetValue("IdMenu").ToString()), "Input", _params);
                xBasic.AsignaParams("p_IdRol", Id, "Input", _params);
                xBasic.AsignaParams("p_Altas", Convert.ToBoolean(nodo.GetValue("Altas").ToString()), "Input", _params);
                xBasic.AsignaParams("p_Bajas", Convert.ToBoolean(nodo.GetValue("Bajas").ToString()), "Input", _params);
                xBasic.AsignaParams("p_Cambios", Convert.ToBoolean(nodo.GetValue("Cambios").ToString()), "Input", _params);
                xBasic.AsignaParams("p_Consulta", Convert.ToBoolean(nodo.GetValue("Consulta").ToString()), "Input", _params);

                DB.ComandosDB.Ejecuta("SP", "ActualizaPermisos", _params.ToArray(), false);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }

            if (nodo.HasChildren)
            {
                foreach (TreeListNode _nodo in nodo.Nodes)
                {
                    GrabaPermisoDB(_nodo);
                }
            }
        }
        /// <summary>
        /// Walks only the root nodes, and GrabaPermisoDB descends from each one. The first failure
        /// stops the walk, so later roots are not written, and the exception is rethrown with its
        /// message only.
        /// </summary>
        private void GuardarPermisos()
        {
            try
            {
                foreach (TreeListNode nodo in tlPermisos.Nodes)
                {
                    GrabaPermisoDB(nodo);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        // Carga los datos de la BD en la ventana
        private void CargarDatos()
        {
            try
            {
                // Takes the first row returned for Id; an empty result throws at Rows[0] and ends
                // in the catch below, as does any error while reading the users.
                csqlRoles _sql = new csqlRoles();
                using (DataTable dt = _sql.LeeRolesxID(Id))
                {
                    DataRow dr = dt.Rows[0];
                    txtDescripcion.Text = xBasic.AsignaCampo(dr, "Descripcion", txtDescripcion);
                }

                //Asignar los miembros del mismo rol
                csqlUsuarios _ql = new csqlUsuarios();
                // Users holding this role go into EnlaceLista. The grid is bound and its columns
                // hidden only when there is at least one user, so the hidden column names must
                // exist in that result.
                EnlaceLista.DataSource = _ql.LeeUsuariosxRol(Id);
                if (EnlaceLista.Count > 0)
                {
                    dgvLista.DataSource = EnlaceLista;
                    dgvLista.Columns["IdUsuario"].Visible = false;
                    dgvLista.Columns["IdRol"].Visible = false;
                    dgvLista.Columns["Clave"].Visible = false;
                    dgvLista.Columns["Correo"].Visible = false;
                    dgvLista.Columns["FechaCreacion"].Visible = false;
                    dgvLista.Columns["FechaActualizacion"].Visible = false;
                }
            }
            catch (Exception ex)
            {                
                MessageBox.Show("Se presentó el siguiente problema al leer los datos del rol: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
        #region Eventos
        /// <summary>
        /// The order matters. AsignaBotones must see the Id passed in by the caller, InitVars then
        /// clears the window and zeroes Id for a new role, and the tree is built before CargarDatos
        /// fills the description and member list of an existing role.
        /// </summary>
        private void Roles_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AsignaBotones();
            InitVars();
            ArmaArbolPermisos(Id);
            switch (TipoMovimiento)
            {
                case 1:
                    txtDescripcion.Focus();
                    break;
                case 2:
                    CargarDatos();      
                    this.txtDescripcion.Bloquea();
                    break;
            }
            Cursor.Current = Cursors.Default;
        }
        private void Roles_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form on every resize.
            Refresh();
        }
        //Al dar ckeck en un nodo padre, selecciona los hijos
        private void tlPermisos_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Runs before the clicked node's own state changes: if the node is checked now, its
            // subtree is unchecked through UncheckAll, otherwise it is checked through CheckAll.
            // Each ancestor up to the root is then set Checked when any direct child is Checked
            // and Unchecked otherwise, and at that point the clicked node still shows its old
            // state.
            TreeListNode node = e.Node;
            if (node.Checked)
                node.UncheckAll();
            else
                node.CheckAll();

            while (node.ParentNode != null)
            {
                node = node.ParentNode;
                if (OneOfChildsIsChecked(node))
                    node.CheckState = CheckState.Checked;
                else
                    node.CheckState = CheckState.Unchecked;
            }                        
        }
        private void tlPermisos_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Stops a permission cell from opening when the menu's row in _dtMenus has that flag
            // false. The column is matched by FieldName and the row by IdMenu compared as text,
            // and any other column is left alone. For example, a menu whose Bajas flag is false
            // cannot have its Bajas cell edited.
            TreeListNode Nodo = (sender as TreeList).FocusedNode;
            TreeListColumn Columna = (sender as TreeList).FocusedColumn;
            foreach (DataRow Fila in _dtMenus.Rows)
            {
                if (Fila["IdMenu"].ToString() == Nodo["IdMenu"].ToString()) //IdMenu
                {
                    switch (Columna.FieldName)
                    {
                        case "Altas":
                            if (!Convert.ToBoolean(Fila["Altas"]))
                            {
                                e.Cancel = true;
                            }
                            break;
                        case "Bajas":
                            if (!Convert.ToBoolean(Fila["Bajas"]))
                            {
                                e.Cancel = true;
                            }
                            break;
                        case "Cambios":
                            if (!Convert.ToBoolean(Fila["Cambios"]))
                            {
                                e.Cancel = true;
                            }
                            break;
                        case "Consulta":
                            if (!Convert.ToBoolean(Fila["Consulta"]))
                            {
                                e.Cancel = true;
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Wired to NodeCellStyle in the designer but changes nothing, so every cell keeps its
        /// default appearance.
        /// </summary>
        private void tlPermisos_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Chooses the editor for each cell: the plain item, with no check box, where the menu's
        /// row in _dtMenus disables that permission, and chk where it allows it. Here the column is
        /// matched by Caption, not by FieldName as in ShowingEditor, so the two agree only while
        /// the designer captions equal the field names. Cells whose menu has no row in _dtMenus
        /// keep the column's designer editor.
        /// </summary>
        private void tlPermisos_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            foreach (DataRow Fila in _dtMenus.Rows)
            {
                if (Fila["IdMenu"].ToString() == e.Node["IdMenu"].ToString()) //IdMenu
                {
                    switch (e.Column.Caption)
                    {
                        case "Altas":
                            if (!Convert.ToBoolean(Fila["Altas"]))   //Si no está activo, esconde el checkbox
                            {
                                e.RepositoryItem = item;
                            }
                            else
                            {
                                e.RepositoryItem = chk;
                            }
                            break;
                        case "Bajas":
                            if (!Convert.ToBoolean(Fila["Bajas"]))
                            {
                                e.RepositoryItem = item;
                            }
                            else
                            {
                                e.RepositoryItem = chk;
                            }
                            break;
                        case "Cambios":
                            if (!Convert.ToBoolean(Fila["Cambios"]))
                            {
                                e.RepositoryItem = item;
                            }
                            else
                            {
                                e.RepositoryItem = chk;
                            }
                            break;
                        case "Consulta":
                            if (!Convert.ToBoolean(Fila["Consulta"]))
                            {
                                e.RepositoryItem = item;
                            }
                            else
                            {
                                e.RepositoryItem = chk;
                            }
                            break;
                    }
                }
            }
        }
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// All three buttons are disabled first so a second click cannot start another save.
        /// ValidateChildren raises txtDescripcion_Validating, and if validation fails the buttons
        /// are re-enabled and the handler stops.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }
            switch (TipoMovimiento)
            {
                case 1:  // Alta
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // One connection is opened for the role and all its permission rows, and
                        // finally closes it on every path. GuardarDatos runs first so a new role's
                        // Id is set before the permission rows use it.
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos("ActualizaRoles");
                        GuardarPermisos();
                        // This prepares the form for the next role. _limpiando keeps Validating
                        // quiet while InitVars empties the description, and because TipoMovimiento
                        // is still 1 the rebuilt tree loads no saved permissions, whatever
                        // csGlobal.idRol holds.
                        _limpiando = true;
                        InitVars();
                        ArmaArbolPermisos(csGlobal.idRol);
                        txtDescripcion.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                case 2:  // Cambio
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        //Vamos a grabar los datos principales del rol
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos("ActualizaRoles");
                        GuardarPermisos();
                        // When editing, the form closes after a successful save; on error the
                        // message is shown and the form stays open.
                        Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    break;
            }
        }
        /// <summary>
        /// In mode 1 Cancelar only clears the window; in mode 2 it deletes the role after
        /// confirmation. Salir is not disabled here.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1:  // Limpiar
                    try
                    {
                        _limpiando = true;
                        InitVars();
                        ArmaArbolPermisos(csGlobal.idRol);
                        txtDescripcion.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                    }
                    break;
                case 2:  // Borrar
                    if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        csqlUsuarios _csqlUsuarios = new csqlUsuarios();
                        // A role that still has any user is never deleted: a message is shown, the
                        // buttons are re-enabled and the handler returns.
                        using (DataTable dt = _csqlUsuarios.LeeUsuariosxRol(Id))
                        {
                            if (dt.Rows.Count > 0)
                            {
                                MessageBox.Show("No se puede eliminar un rol que cuenta con miembros, favor de eliminar los usuarios o cambiar su rol", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                rbtnAceptar.Enabled = true;
                                rbtnCancelar.Enabled = true;
                                return;
                            }
                        }

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            // TipoMovimiento is switched to 3 so ActualizaRoles receives 3 as
                            // p_TipoMov for the delete; the form then closes, so the value is not
                            // restored.
                            TipoMovimiento = 3; //Baja
                            GuardarDatos("ActualizaRoles");
                            Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    else
                    {
                        // Answering No only re-enables the buttons.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                    }
                    break;
            }
        }
        private void btnExpande_Click(object sender, EventArgs e)
        {
            tlPermisos.ExpandAll();
        }
        private void btnContrae_Click(object sender, EventArgs e)
        {
            tlPermisos.CollapseAll();
        }
        private void btnSeleccionaTodo_Click(object sender, EventArgs e)
        {
            // Checks every node, then sets to true only the flags that each menu allows in
            // _dtMenus and leaves the disallowed ones untouched. Each entry scans the whole menu
            // table, so 40 menus cost 1600 comparisons.
            tlPermisos.CheckAll();
            for (int i = 0; i < lstPermisos.Count; i++)
            {
                foreach (DataRow Fila in _dtMenus.Rows)
                {
                    if (Fila["IdMenu"].ToString() == lstPermisos[i].IdMenu.ToString())
                    {
                        if (Convert.ToBoolean(Fila["Altas"]))
                            lstPermisos[i].Altas = true;
                        if (Convert.ToBoolean(Fila["Bajas"]))
                            lstPermisos[i].Bajas = true;
                        if (Convert.ToBoolean(Fila["Cambios"]))
                            lstPermisos[i].Cambios = true;
                        if (Convert.ToBoolean(Fila["Consulta"]))
                            lstPermisos[i].Consulta = true;
                    }
                }
            }
            // Needed so the cells show the values that were changed directly in lstPermisos.
            tlPermisos.RefreshDataSource();
        }
        private void btnDesmarca_Click(object sender, EventArgs e)
        {
            // Mirror of btnSeleccionaTodo_Click: unchecks every node and clears only the flags the
            // menu allows, so values behind hidden cells are not touched.
            tlPermisos.UncheckAll();
            for (int i = 0; i < lstPermisos.Count; i++)
            {
                foreach (DataRow Fila in _dtMenus.Rows)
                {
                    if (Fila["IdMenu"].ToString() == lstPermisos[i].IdMenu.ToString())
                    {
                        if (Convert.ToBoolean(Fila["Altas"]))
                            lstPermisos[i].Altas = false;
                        if (Convert.ToBoolean(Fila["Bajas"]))
                            lstPermisos[i].Bajas = false;
                        if (Convert.ToBoolean(Fila["Cambios"]))
                            lstPermisos[i].Cambios = false;
                        if (Convert.ToBoolean(Fila["Consulta"]))
                            lstPermisos[i].Consulta = false;
                    }
                }
            }
            tlPermisos.RefreshDataSource();
        }
        #endregion

        private void rbtnCopiarPermisos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Shows a modal role browser on its own DefineBase, with the add button hidden and the
            // edit button relabelled Copiar.
            JALRATO.BrowserMySQLDevex oBrowserMySQLDevex = new JALRATO.BrowserMySQLDevex();
            oBrowserMySQLDevex.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            oBrowserMySQLDevex.Text = "Consulta de roles";
            oBrowserMySQLDevex.BtnAltasVisible = false;
            oBrowserMySQLDevex.BtnEditarText = "Copiar";
            oBrowserMySQLDevex.Sql.Append("Select * from roles  Where IdRol is not null");
            oBrowserMySQLDevex.Icon = xBasic.setIcon(); //Agregando el Icono
            oBrowserMySQLDevex.ShowDialog();
            try
            {
                // A TipoMov of 2 from the browser is taken to mean a role was chosen, and its id
                // is read from the first column of the selected row.
                if (oBrowserMySQLDevex.TipoMov == 2)
                {
                    int tm = TipoMovimiento;
                    _rolCopia = Convert.ToInt32(oBrowserMySQLDevex.Seleccion.ItemArray[0]);
                    // TipoMovimiento is forced to 2 only for the rebuild, so that
                    // ArmaArbolPermisos loads the chosen role's permissions, and is then restored.
                    // The form keeps its own Id, so Aceptar saves the copied permissions to this
                    // role.
                    TipoMovimiento = 2;
                    ArmaArbolPermisos(_rolCopia);
                    TipoMovimiento = tm;
                }
            }
            finally
            {
                // The browser is disposed even when the rebuild throws; with no catch here, the
                // exception still leaves this handler.
                oBrowserMySQLDevex.Dispose();
            }
            Cursor.Current = Cursors.Default;
        }

        private void txtDescripcion_Validating(object sender, CancelEventArgs e)
        {
            // Clears the old mark first, then returns at once while _limpiando is set, so clearing
            // the window raises no error.
            errorProv.SetError(txtDescripcion, string.Empty);
            if (_limpiando) return;
            // Only when EsCampoVacio returns false does a new role get checked against existing
            // ones with LeeRolxDescripcion. Any match marks the box and cancels, which makes
            // ValidateChildren in rbtnAceptar fail; existing roles skip the duplicate check.
            if (!xBasic.EsCampoVacio(errorProv, txtDescripcion, e, "Favor de capturar la descripción del rol"))
            {
                if (TipoMovimiento == 1)
                {
                    csqlRoles _sql = new csqlRoles();
                    using (DataTable rdr = _sql.LeeRolxDescripcion(txtDescripcion.Text))
                    {
                        if (rdr.Rows.Count > 0)
                        {
                            errorProv.SetError(txtDescripcion, "El rol ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
    }
}
