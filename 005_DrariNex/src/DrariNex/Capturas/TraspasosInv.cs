/*
 * A ribbon form captures and cancels inventory transfers between two warehouses. On load it sets
 * the buttons and number formats, fills the currency, warehouse and origin lookups, and clears the
 * screen; in cancel mode it also reads the stored header and locks it. The lines grid edits
 * lstArticulos. Picking an article, lot or customs entry (pedimento) fills its stock and average
 * cost, which GetCosto converts from MXN to the chosen currency. Changing the exchange rate
 * rescales every cost. On save, the row checks and Revalida run first; then GuardarDatos writes an
 * outbound movement from the origin warehouse and a linked inbound movement into the destination,
 * on one connection that the ribbon handlers open and close. The _limpiando flag silences
 * validators and change handlers while the form is being reset.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using JALRATO;

#endregion

namespace DrariNex.Capturas
{
    public class TraspasosInv : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database object shared by both inventory saves in GuardarDatos. The ribbon handlers open
        /// its connection before saving and close it in a finally block; GuardarDatos flags errors
        /// on it.
        /// </summary>
        Dbase.DefineBase DB;
        /// <summary>
        /// Selects the mode. By the code's own comments, 1 is new captures (altas) and 2 is
        /// cancellation of a stored transfer. AsignaBotones, InitVars, GuardarDatos and both ribbon
        /// handlers branch on it.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        /// <summary>
        /// Id of the inbound movement linked to the loaded transfer. Only CargaDatos sets it, so in
        /// new captures it stays 0 when the entry is saved.
        /// </summary>
        private int _idEntrada;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        /// <summary>
        /// While true, the Validating and EditValueChanged handlers return early, so clearing or
        /// restoring controls raises no errors, popups or recalculations.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Set just before a lookup's ShowPopup call so that luMoneda_QueryPopUp cancels that one
        /// popup and then clears the flag.
        /// </summary>
        private bool _forzar;
        /// <summary>
        /// IdExistencia of the row last picked in the lot or pedimento lookup.
        /// gvArticulos_CellValueChanged uses it to find that stock row in dtLotes or dtPedimentos.
        /// </summary>
        private int _IdExistencia;
        /// <summary>
        /// Exchange rate the line costs are expressed in now; 1 means MXN. RecalculaCosto
        /// multiplies by it to get back to MXN before converting at the new rate.
        /// </summary>
        private decimal _tipoCambioCostos = 1;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private string _motivoCancelacion;
        /// <summary>
        /// Document state. It is "A" or "C" when saving and is read from the header when loading;
        /// CargaDatos shows the cancelled state when it is "C". The print viewer receives it.
        /// </summary>
        private string _estado;
        private DataTable dtMoneda;
        private DataTable dtOrigen;
        private DataTable dtArticulos;
        private DataTable dtAlmacenes;
        private DataTable dtLotes;
        private DataTable dtPedimentos;
        private csPermiso permiso;
        private csFolio _fol;
        /// <summary>
        /// Lines shown in the grid, bound as its data source. They are saved with both movements in
        /// new captures and checked by Revalida.
        /// </summary>
        private BindingList<csArticulo> lstArticulos;
        /// <summary>
        /// Lines of the stored inbound movement, loaded only when a cancellation is saved so the
        /// entry is cancelled with its own lines.
        /// </summary>
        private BindingList<csArticulo> lstArticulosEntrada;
        public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
        public int Id { get { return _id; } set { _id = value; } }
        public string BtnAltasCaption { get { return _btnAltasCaption; } set { _btnAltasCaption = value; } }
        public string BtnCancelarCaption { get { return _btnCancelarCaption; } set { _btnCancelarCaption = value; } }
        public bool BtnAltasVisible { get { return _btnAltasVisible; } set { _btnAltasVisible = value; } }
        public bool BtnCancelarVisible { get { return _btnCancelarVisible; } set { _btnCancelarVisible = value; } }
        /// <summary>
        /// When true, AsignaBotones uses BtnAltasVisible and BtnCancelarVisible instead of the
        /// user's permissions to hide the buttons.
        /// </summary>
        public bool BotonesProg { get { return _botonesProg; } set { _botonesProg = value; } }
        public csPermiso Permiso {  get { return permiso; } set { permiso = value; } }
        public csFolio Folio { get { return _fol; } set { _fol = value; } }

        /// <summary>
        /// Data tables, lists, permission and folio are created before InitializeComponent. Callers
        /// replace Permiso and Folio and set TipoMovimiento and Id afterwards, before the form
        /// loads. The skin is applied through the application-wide default look and feel.
        /// </summary>
        public TraspasosInv()
        {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _motivoCancelacion = string.Empty;
            _estado = string.Empty;
            dtMoneda = new DataTable();
            dtOrigen = new DataTable();
            dtArticulos = new DataTable();
            dtAlmacenes = new DataTable();
            dtLotes = new DataTable();
            dtPedimentos = new DataTable();
            permiso = new csPermiso();
            _fol = new csFolio();
            lstArticulos = new BindingList<csArticulo>();
            lstArticulosEntrada = new BindingList<csArticulo>();
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        /// <summary>
        /// Runs first on load, so the caller must already have set the caption and visibility
        /// properties, Permiso and Folio. Captions replace the defaults only when they are not
        /// empty.
        /// </summary>
        private void AsignaBotones()
        {
            #region
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            // Caller-set visibility overrides permissions. A flag left false hides its button even
            // if the user holds the permission.
            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                {
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!BtnCancelarVisible)
                {
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            else
            {
                switch (TipoMovimiento)
                {
                    case 1:
                        //altas
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // Cancel mode never shows Aceptar. The grid becomes read-only, with no
                    // new-item row and no delete button, so the stored lines cannot be changed
                    // before they are cancelled.
                    case 2:
                        //cancelaciones
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        gArticulos.EmbeddedNavigator.Buttons.Remove.Visible = false;
                        gvArticulos.OptionsBehavior.Editable = false;
                        gvArticulos.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                        break;
                }
            }
            //PERMISOS PARA IMPRESION 
            if (Folio.IdFormato <= 0)
            {
                // With no print format assigned to the folio (IdFormato 0 or less), printing is
                // hidden. The save handlers check the same condition before calling the print
                // button.
                rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            #endregion
        }
        /// <summary>
        /// Builds masks from the configured decimal counts: "n" plus csGlobal.k1 for quantities and
        /// "c" plus k2 or k3 for costs. If k1 is 2, the quantity mask is n2. Display and edit
        /// formats use the same mask.
        /// </summary>
        private void AsignaDecimales()
        {
            this.txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            this.txtCantidad.DisplayFormat.FormatString = this.txtCantidad.Mask.EditMask;
            this.txtCantidad.EditFormat.FormatString = this.txtCantidad.Mask.EditMask;

            this.txtCostoUnitario.Mask.EditMask = "c" + csGlobal.k2.ToString();
            this.txtCostoUnitario.DisplayFormat.FormatString = this.txtCostoUnitario.Mask.EditMask;
            this.txtCostoUnitario.EditFormat.FormatString = this.txtCostoUnitario.Mask.EditMask;

            this.txtTotalCosto.Mask.EditMask = "c" + csGlobal.k3.ToString();
            this.txtTotalCosto.DisplayFormat.FormatString = this.txtTotalCosto.Mask.EditMask;
            this.txtTotalCosto.EditFormat.FormatString = this.txtTotalCosto.Mask.EditMask;

            // Footer sums reuse the cell masks so totals show the same decimals as the cells. Each
            // call adds another summary item, so the method runs once per load.
            GridColumnSummaryItem sumItem1 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:" + this.txtCantidad.Mask.EditMask + "}");
            GridColumnSummaryItem sumItem2 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCosto", "{0:" + this.txtTotalCosto.Mask.EditMask + "}");
            this.gvArticulos.Columns["Cantidad"].Summary.Add(sumItem1);
            this.gvArticulos.Columns["TotalCosto"].Summary.Add(sumItem2);
        }
        /// <summary>
        /// Resets the screen for a new document. Origin goes back to customers, the currency to
        /// EditValue 1, the cost rate to MXN, and the lines are reloaded for the current Id.
        /// </summary>
        private void InitVars()
        {
            //IBasicForm Interfaz
            xBasic.LimpiaErrores(this, errorProv); //errores
            xBasic.LimpiaControles(this); //valores
            //EN LA CLASE
            rgOrigen.SelectedIndex = 0;
            // Setting SelectedIndex to 0 may not raise SelectedIndexChanged if 0 was already
            // selected, so the customer lookup is loaded explicitly.
            CargaOrigen();
            //ALTAS
            if (TipoMovimiento == 1)
            {
                // In new captures the Id goes back to 0, so the next save creates new movements
                // instead of reusing the last saved one. Printing stays off until a save succeeds.
                Id = 0;
                rbtnImprimir.Enabled = false;
            }
            //VALORES POR DEFECTO
            luMoneda.EditValue = 1;
            ConfiguraMoneda();
            // Reset after ConfiguraMoneda so the first later rate change treats the line costs as
            // MXN.
            _tipoCambioCostos = 1;
            CargaGrid();
        }
        /// <summary>
        /// Saves the transfer as two movements. The outbound movement leaves the origin warehouse
        /// with sign -1 and event "S". The inbound one is a clone of it changed to event "E", sign
        /// 1, the destination warehouse and the inbound folio, and it is linked through IdSalida.
        /// Both run on the connection the caller has already opened.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                //ESTADO SALIDA
                if (TipoMovimiento == 1)
                {
                    // Only new captures save as "A". Any other mode saves the transfer as
                    // cancelled, "C", together with _motivoCancelacion.
                    _estado = "A";
                }
                else { _estado = "C"; }
                //SALIDA
                var _sal = new prInventarios()
                {
                    DBInv = DB,
                    TipoMovimiento = TipoMovimiento,
                    IdInventario = Id,
                    FolioInterno = txtFolio.Text,
                    IdFolio = Folio.IdFolio,
                    Evento = "S",
                    Estado = _estado,
                    Fecha = dtFecha.Value,
                    Referencia = txtReferencia.Text,
                    Origen = rgOrigen.SelectedIndex,
                    NombreOrigen = txtNombreOtro.Text,
                    Concepto = txtConcepto.Text,
                    Signo = -1,
                    Moneda = luMoneda.Text,
                    TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue),
                    MotivoCancelacion = _motivoCancelacion.ToUpper(),
                    EsCompra = false,
                    LstArticulos = lstArticulos,
                    IdAlmacen = Convert.ToInt32(luAlmacenesOrigen.EditValue),
                    EsTraspaso = true
                };
                //IDOrigen
                if (rgOrigen.SelectedIndex < 2)
                {
                    // Customer (index 0) and provider (index 1) origins store the looked-up Id.
                    // With "Otro" (index 2), only NombreOrigen from the free-text box is sent.
                    _sal.IdOrigen = Convert.ToInt32(luOrigen.EditValue);
                }
                //GUARDAR SALIDA
                _sal.GuardarDatos(); //guarda la salida
                // The outbound Id is read back after its save. It becomes the form's Id (used for
                // printing and cancelling) and the inbound movement's IdSalida.
                Id = _sal.IdInventario;
                //ENTRADA
                var _fol = new csFolio();
                // The inbound folio series is created on first use, so a company without it can
                // still save a transfer.
                if (xBasic.buscaIdFolio("ENTRADAS INVENTARIOS") <= 0)
                {
                    xBasic.creaFolio("ENTRADAS INVENTARIOS", true, "ENTRADAS DE INVENTARIOS", "E");
                }
                _fol = _fol.obtenFolio("ENTRADAS INVENTARIOS");
                // The entry starts from the saved outbound object, so date, reference, concepto,
                // origin, currency and rate match. The lines below then override folio, event,
                // sign, warehouse, totals and ids.
                var _ent = _sal.Clone() as prInventarios;
                //foliador
                _ent.IdFolio = _fol.IdFolio;
                //evento
                _ent.Evento = "E";
                //signo
                _ent.Signo = 1;
                //almacen
                _ent.IdAlmacen = Convert.ToInt32(luAlmacenesDestino.EditValue);
                //totales
                _ent.TotalCantidad = 0;
                _ent.TotalCostoMoneda = 0;
                //ID para la asociacion de la salida con la entrada
                _ent.IdSalida = Id;
                // In new captures _idEntrada is 0. When cancelling, it holds the stored entry's
                // Id, so that entry is updated instead of a new one being created.
                _ent.IdInventario = _idEntrada; 

                //partidas (si es una actualizacion)
                if (TipoMovimiento > 1)
                {
                    // Cancellations reload the entry's own stored lines, because its line ids
                    // differ from those of the outbound lines in the grid. New captures keep the
                    // lines carried over by Clone.
                    CargaArticulosEntrada();
                    _ent.LstArticulos = lstArticulosEntrada;
                }
                //Guardar entrada
                _ent.GuardarDatos();
            }
            catch (Exception ex)
            {
                // The error is flagged so that closing the connection rolls back the outbound
                // movement with the inbound one. Only the message is passed on. The ribbon
                // handlers catch it, show it and re-enable the buttons.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Reloads the grid from the stored lines of the current Id. Stored currency-side unit and
        /// total costs (the Moneda columns) go into CostoUnitario and TotalCosto, so the grid shows
        /// amounts in the document's currency.
        /// </summary>
        private void CargaGrid()
        {
            gArticulos.BeginUpdate();
            try
            {
                lstArticulos.Clear();
                // The grid is unbound before the list is refilled. If reading fails, the data
                // source stays null and the grid shows nothing.
                gArticulos.DataSource = null;

                csqlPartInventarios _da = new csqlPartInventarios();

                using (DataTable _dt = _da.LeePartidasXId(this.Id))
                {
                    foreach (DataRow dr in _dt.Rows)
                    {
                        csArticulo _art = new csArticulo()
                        {
                            IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartInventario")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo")),
                            Descripcion = xBasic.AsignaCampo(dr, "Descripcion"),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios")),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes")),
                            Lote = xBasic.AsignaCampo(dr, "Lote"),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos")),
                            Pedimento = xBasic.AsignaCampo(dr, "Pedimento"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad")),
                            CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CostoUnitarioMoneda")),
                            TotalCosto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalCostoMoneda"))
                        };

                        lstArticulos.Add(_art);
                    }
                }
                // ForceInitialize makes the grid build its view now, so later code that reads rows
                // or columns finds them ready.
                gArticulos.DataSource = lstArticulos;
                gArticulos.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la salida: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs even after a read error because the catch does not rethrow, so the grid is
            // always released from BeginUpdate.
            gArticulos.EndUpdate();
        }
        /// <summary>
        /// Fills lstArticulosEntrada from the stored lines of _idEntrada, with the same field
        /// mapping as CargaGrid. Errors are shown and not rethrown, so GuardarDatos goes on with
        /// whatever lines were read.
        /// </summary>
        private void CargaArticulosEntrada()
        {
            try
            {
                lstArticulosEntrada.Clear();

                csqlPartInventarios _da = new csqlPartInventarios();

                using (DataTable _dt = _da.LeePartidasXId(this._idEntrada))
                {
                    foreach (DataRow dr in _dt.Rows)
                    {
                        csArticulo _art = new csArticulo();
                        _art.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartInventario"));
                        _art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo"));
                        _art.Descripcion = xBasic.AsignaCampo(dr, "Descripcion");
                        _art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios"));
                        _art.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes"));
                        _art.Lote = xBasic.AsignaCampo(dr, "Lote");
                        _art.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos"));
                        _art.Pedimento = xBasic.AsignaCampo(dr, "Pedimento");
                        _art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad"));
                        _art.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CostoUnitarioMoneda"));
                        _art.TotalCosto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalCostoMoneda"));

                        lstArticulosEntrada.Add(_art);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la entrada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads customers for index 0 or providers for index 1 into dtOrigen and binds the lookup
        /// by Id with Codigo as the value text. Index 2 leaves dtOrigen as it was.
        /// </summary>
        private void CargaOrigen()
        {
            switch (rgOrigen.SelectedIndex)
            {
                case 0:
                    //clientes
                    csqlClientes _cli = new csqlClientes();
                    dtOrigen = _cli.LeeClientesLookUp();
                    break;
                case 1:
                    //proveedores
                    csqlProveedores _prov = new csqlProveedores();
                    dtOrigen = _prov.LeeProveedorLookUp();
                    break;
            }

            this.luOrigen.Properties.DataSource = dtOrigen;
            this.luOrigen.Properties.ValueMember = "Id";
            this.luOrigen.Properties.DisplayMember = "Codigo";
        }
        /// <summary>
        /// Binds the currency lookup by IdMoneda. Warehouse lookups are filled only when
        /// csGlobal.multiAlmacenes is on; their Validating handlers skip their checks when it is
        /// off.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlSAT _da = new csqlSAT();

            dtMoneda = _da.LeeSATMonedas();

            this.luMoneda.Properties.DataSource = dtMoneda;
            this.luMoneda.Properties.ValueMember = "IdMoneda";
            this.luMoneda.Properties.DisplayMember = "Codigo";

            if (csGlobal.multiAlmacenes)
            {
                //almacenes
                csqlAlmacenes _alm = new csqlAlmacenes();
                this.dtAlmacenes = _alm.LeeAlmacenesLookUp();

                this.luAlmacenesOrigen.Properties.DataSource = this.dtAlmacenes;
                this.luAlmacenesOrigen.Properties.ValueMember = "IdAlmacen";
                this.luAlmacenesOrigen.Properties.DisplayMember = "Codigo";

                // Origin and destination share one DataTable, so both list the same warehouses.
                // luAlmacenesDestino_Validating rejects the same warehouse on both sides.
                this.luAlmacenesDestino.Properties.DataSource = this.dtAlmacenes;
                this.luAlmacenesDestino.Properties.ValueMember = "IdAlmacen";
                this.luAlmacenesDestino.Properties.DisplayMember = "Codigo";
            }
        }
        /// <summary>
        /// The article lookup lists only articles for the selected origin warehouse. It is reloaded
        /// whenever the origin changes, after the captured lines have been cleared.
        /// </summary>
        private void CargaArticulosXAlmacen()
        {
            csqlArticulos _da = new csqlArticulos();
            this.dtArticulos = _da.LeeArticulosLookUpSalidasXAlmacen(Convert.ToInt32(this.luAlmacenesOrigen.EditValue));

            //articulos
            this.luArticulos.DataSource = this.dtArticulos;
            this.luArticulos.ValueMember = "IdArticulo";
            this.luArticulos.DisplayMember = "Codigo";
        }
        /// <summary>
        /// Loads the stored transfer header for Id into the controls. It runs only in cancel mode,
        /// after InitVars, and on a read error it shows a message and leaves the fields cleared.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlInventarios _inv = new csqlInventarios();
                using (DataTable _dt = _inv.LeeTraspasoxID(this.Id))
                {
                    if (_dt.Rows.Count > 0)
                    {
                        DataRow _dr = _dt.Rows[0];

                        _estado = xBasic.AsignaCampo(_dr, "Estado");
                        txtFolio.Text = xBasic.AsignaCampo(_dr, "FolioInterno", this.txtFolio);
                        txtFolioEntrada.Text = xBasic.AsignaCampo(_dr, "FolioEntrada", this.txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(_dr, "Fecha"));
                        txtReferencia.Text = xBasic.AsignaCampo(_dr, "Referencia", this.txtReferencia);
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "TipoCambio"));
                        txtConcepto.Text = xBasic.AsignaCampo(_dr, "Concepto", txtConcepto);
                        // The origin type is set before the origin Id. Its change handler reloads
                        // the customer or provider lookup, so the Id can be found in the right
                        // table.
                        rgOrigen.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(_dr, "Origen"));
                        if (rgOrigen.SelectedIndex < 2)
                        {
                            luOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdOrigen"));
                        }
                        txtNombreOtro.Text = xBasic.AsignaCampo(_dr, "Nombre", txtConcepto);
                        // Kept for GuardarDatos, which updates this inbound movement and reloads
                        // its lines when the cancellation is saved.
                        _idEntrada = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdEntrada"));
                        // Assigning the origin raises luAlmacenesOrigen_EditValueChanged, which
                        // loads the article lookup for this warehouse so the grid can show article
                        // codes.
                        luAlmacenesOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdAlmacen"));
                        luAlmacenesDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdAlmacenEntrada"));
                        //CANCELACION
                        if (_estado == "C")
                        {
                            // A transfer already cancelled gets a read-only button for its stored
                            // reason, a red banner, and no Cancelar button, so it cannot be
                            // cancelled twice.
                            _motivoCancelacion = xBasic.AsignaCampo(_dr, "MotivoCancelacion");
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                            lblCancelado.Visible = true;

                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la salida de inventarios: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Keys on the currency's display code. MXN fixes the rate at 1 and locks it.
        /// </summary>
        private void ConfiguraMoneda()
        {
            if (luMoneda.Text == "MXN")
            {
                txtTipoCambio.EditValue = 1;
                txtTipoCambio.ReadOnly = true;
                txtTipoCambio.TabStop = false;
            }
            else
            {
                // A foreign currency starts at rate 0 and takes focus. Since
                // txtTipoCambio_Validating rejects 0 or less, the user must type a rate before
                // saving. The change also raises RecalculaCosto, which with rate 0 returns costs
                // to MXN.
                txtTipoCambio.EditValue = 0;
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
                txtTipoCambio.Focus();
            }
        }
        /// <summary>
        /// Locks every header field in cancel mode; only the reason prompt and the ribbon stay
        /// active. Bloquea is the JALRATO text box's own locking call.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            txtReferencia.Bloquea();
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            txtConcepto.Bloquea();
            rgOrigen.Enabled = false;
            luOrigen.ReadOnly = true;
            txtNombreOtro.Bloquea();
            luAlmacenesOrigen.ReadOnly = true;
            luAlmacenesDestino.ReadOnly = true;
        }
        /// <summary>
        /// Runs when the exchange rate changes. Each line's current unit cost is brought back to MXN
        /// with the rate it was converted at, goes through GetCosto, and its total is recomputed as
        /// quantity times cost.
        /// </summary>
        private void RecalculaCosto()
        {
            // Example: from MXN (rate 1) to USD at 20, a cost of 100 becomes GetCosto(100 × 1) =
            // 5. A later rate of 18.5 gives 5 × 20 = 100, and 100 / 18.5 = 5.4054. The 4-decimal
            // rounding in GetCosto can leave small drifts after repeated changes.
            decimal _tcAnterior = _tipoCambioCostos;
            _tipoCambioCostos = (luMoneda.Text != "MXN" && Convert.ToDecimal(txtTipoCambio.EditValue) > 0) ? Convert.ToDecimal(txtTipoCambio.EditValue) : 1;
            // With no rows, only the stored rate is updated, so lines added later start from the
            // new rate.
            if (gvArticulos.DataRowCount <= 0) { return; }
            foreach (var _art in lstArticulos)
            {
                _art.CostoUnitario = GetCosto(_art.CostoUnitario * _tcAnterior);
                _art.TotalCosto = _art.Cantidad * _art.CostoUnitario;
            }
        }
        /// <summary>
        /// Locks or unlocks the editor the column actually uses and colours it grey or white. The
        /// lock sits on the column's editor, not on one cell, so the focus handlers reapply it for
        /// each focused row's article.
        /// </summary>
        private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
            col.OptionsColumn.TabStop = !bloquear;
            RepositoryItem _ed = col.RealColumnEdit;
            _ed.ReadOnly = bloquear;

            if (bloquear)
            {
                _ed.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            }
            else { _ed.Appearance.BackColor = Color.White; }
        }
        /// <summary>
        /// Lists the article's lots with stock in the origin warehouse. Value and display are both
        /// the lot text, but luLotes_EditValueChanged reads the hidden IdExistencia column of the
        /// chosen row.
        /// </summary>
        private void CargaLotes(csArticulo art)
        {
            csqlExistencias _ex = new csqlExistencias();
            this.dtLotes = _ex.GetLotesXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(this.luAlmacenesOrigen.EditValue));

            this.luLotes.DataSource = this.dtLotes;
            this.luLotes.ValueMember = "Lote";
            this.luLotes.DisplayMember = "Lote";
        }
        /// <summary>
        /// Lists the article's customs entries in the origin warehouse. With conLotes, only those
        /// in the row's current lot are listed, so a lot has to be chosen first.
        /// </summary>
        private void CargaPedimentos(csArticulo art, bool conLotes = false)
        {
            csqlExistencias _ex = new csqlExistencias();

            if (!conLotes)
            {

                this.dtPedimentos = _ex.GetPedimentosXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(this.luAlmacenesOrigen.EditValue));
            }
            else
            {
                // Depends on art.Lote having been set by the Lote case of
                // gvArticulos_CellValueChanged.
                this.dtPedimentos = _ex.GetPedimentosXArticuloAlmacenLote(art.IdArticulo, Convert.ToInt32(this.luAlmacenesOrigen.EditValue), art.Lote);

            }

            this.luPedimentos.DataSource = this.dtPedimentos;
            this.luPedimentos.ValueMember = "Pedimento";
            this.luPedimentos.DisplayMember = "Pedimento";
        }
        /// <summary>
        /// Turns an MXN cost into the document currency by dividing by the rate and rounding to 4
        /// decimals. With MXN, or a rate of 0 or less, the cost comes back unchanged. Example: 100
        /// at rate 3 gives 33.3333.
        /// </summary>
        private decimal GetCosto(decimal _costoMXN)
        {
            decimal result;
            result = 0;
            //si es moneda extrangera, convertir
            if (luMoneda.Text != "MXN" && Convert.ToDecimal(txtTipoCambio.EditValue) > 0)
            {
                result = Math.Round(_costoMXN / Convert.ToDecimal(txtTipoCambio.EditValue), 4);
            }
            else
            {
                result = _costoMXN;
            }
            return result;
        }
        /// <summary>
        /// Checks one grid row. It returns false with the column to mark and a message at the first
        /// failing field, in the grid's column order.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;

            csArticulo _art = grid.GetRow(indice) as csArticulo;

            foreach (DevExpress.XtraGrid.Columns.GridColumn _col in grid.Columns)
            {
                // Ids, descriptions, stored cost columns and the inventory flag are never checked.
                // Every other column of the view must hold a non-empty value.
                if (_col.FieldName != "IdPartInventario" && _col.FieldName != "Descripcion" &&
                    _col.FieldName != "CostoUnitarioMoneda" && _col.FieldName != "TotalCostoMoneda" &&
                    _col.FieldName != "CostoUnitarioMXN" && _col.FieldName != "AfectaInventarios")
                {
                    // Lot and pedimento are required only when the company option and the row's
                    // article both use them. Otherwise the empty cell is allowed.
                    if (_col.FieldName == "Lote" && (csGlobal.usaLotes == false || _art.UsaLotes == false))
                    {
                        continue;
                    }
                    if (_col.FieldName == "Pedimento" && (csGlobal.usaPedimentos == false || _art.UsaPedimentos == false))
                    {
                        continue;
                    }

                    //En este caso validar que no se repitan ni sean de cadena vacía
                    string _valor = grid.GetRowCellValue(grid.FocusedRowHandle, _col).ToString();
                    // The cell value is turned into text, so an empty string counts as missing. A
                    // numeric 0 is "0" and passes here.
                    if (_valor == string.Empty)
                    {
                        col = _col;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }

                    switch (_col.FieldName)
                    {
                        // The row's article is compared as text with every other data row. Picking
                        // the same article twice fails, even with different lots.
                        case "IdArticulo": //revalida que no haya otro artículo igual con este
                            for (int z = 0; z < grid.DataRowCount; z++)
                            {
                                if (z == indice)
                                {
                                    continue;
                                }

                                object _obj = grid.GetRowCellValue(indice, _col);
                                object _obj2 = grid.GetRowCellValue(z, _col);
                                if (_obj.ToString() == _obj2.ToString())
                                {
                                    col = _col;
                                    error = "El código del artículo no se puede repetir, favor de verificar";
                                    return false;
                                }
                            }
                            break;
                        // The quantity must parse, be nonzero and not exceed the stock loaded for
                        // the row. Example: stock 10 and quantity 12 fail with a message that
                        // names the lot and/or pedimento, following the company flags.
                        case "Cantidad":
                            decimal _cant;
                            if (!decimal.TryParse(_valor, out _cant))
                            {
                                col = _col;
                                error = "Favor de indicar la cantidad de artículos";
                                return false;
                            }

                            if (_cant == 0)
                            {
                                col = _col;
                                error = "La cantidad de artículos no puede ser cero, favor de verificar";
                                return false;
                            }

                            // Existencia comes from the article, lot or pedimento lookups in
                            // gvArticulos_CellValueChanged. A row whose stock was never loaded
                            // keeps its default value.
                            if (_cant > _art.Existencia)
                            {
                                col = _col;

                                if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == false)
                                {
                                    error = "El artículo solo cuenta con " + _art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia, favor de verificar ";
                                }
                                else if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == false)
                                {
                                    error = "El artículo solo cuenta con " + _art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el lote " + _art.Lote + ", favor de verificar ";
                                }
                                else if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == true)
                                {
                                    error = "El artículo solo cuenta con " + _art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el pedimento " + _art.Pedimento + ", favor de verificar ";
                                }
                                else
                                {
                                    error = "El artículo solo cuenta con " + _art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el lote " + _art.Lote + " y pedimento " + _art.Pedimento + ", favor de verificar ";
                                }
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Returns true, after showing a message, when the purchases module references this
        /// inventory Id. rbtnCancelar_ItemClick then stops before asking for a reason.
        /// </summary>
        private bool OtroModulo()
        {
            csqlCompras _da = new csqlCompras();

            using (DataTable _dt = _da.LeeInvEnCompraxIdInv(this.Id))
            {
                if (_dt.Rows.Count > 0)
                {
                    MessageBox.Show("No se puede cancelar una salida de inventarios generada desde el módulo de compras, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Last check before saving, run after ValidateChildren. It fails when there are no lines
        /// or when current stock for any line is below its quantity.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // Commits a cell still being edited and refreshes the view, so the count and loop see
            // the latest values.
            gvArticulos.CloseEditor();
            gvArticulos.RefreshData();

            if (gvArticulos.DataRowCount <= 0)
            {
                error = "No se puede ingresar una salida de inventarios sin partidas, favor de verificar";
                return false;
            }

            //revalidar que todavía sean los mismos costos y existencias
            csqlExistencias _ex = new csqlExistencias();
            DataTable _dt;
            foreach (csArticulo _art in lstArticulos)
            {
                // Stock is read again from the database for article, origin warehouse, lot and
                // pedimento, since it may have changed since the row was filled. A missing row
                // fails the check.
                _dt = _ex.LeeExistenciaxArticuloAlmacenLotePedimento(_art.IdArticulo, Convert.ToInt32(luAlmacenesOrigen.EditValue), _art.Lote, _art.Pedimento);
                if (_dt.Rows.Count <= 0)
                {
                    error = "No se logró revalidar las existencias del artículo " + _art.Codigo + ", favor de verificar";
                    return false;
                }
                // Example: 5 units in stock and 8 requested fails, and the message names lot
                // and/or pedimento following the company flags.
                if (Convert.ToDecimal(xBasic.AsignaCampo(_dt.Rows[0], "Existencia")) < _art.Cantidad)
                {
                    if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == false)
                    {
                        error = "Las existencias del artículo " + _art.Codigo + " son inferiores a la cantidad solicitada, favor de verificar";
                    }
                    else if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == false)
                    {
                        error = "Las existencias del artículo " + _art.Codigo + " con el lote " + _art.Lote + " son inferiores a la cantidad solicitada, favor de verificar";
                    }
                    else if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == true)
                    {
                        error = "Las existencias del artículo " + _art.Codigo + " con el pedimento " + _art.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";
                    }
                    else if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == true)
                    {
                        error = "Las existencias del artículo " + _art.Codigo + " con el lote " + _art.Lote + " y pedimento " + _art.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";
                    }
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The load order matters. The grid must exist before the format masks are applied, and the
        /// lookups must be filled before InitVars selects a currency and ConfiguraMoneda reads its
        /// code.
        /// </summary>
        private void SalidasInv_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            // The currency lookup must be bound before InitVars sets luMoneda.EditValue to 1, or
            // luMoneda.Text would not resolve to a code.
            CargaAuxiliares();
            InitVars();

            switch (TipoMovimiento)
            {
                case 1:
                    //Folios automáticos
                    if (this.Folio.Automatico)
                    {
                        // Automatic folios cannot be typed, so focus starts at the date.
                        // txtFolio_Validating skips its checks for them.
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                    {
                        txtFolio.Focus();
                    }
                    break;
                case 2:
                    // The header loads after InitVars so the stored values are not cleared again,
                    // and it is locked right after.
                    CargaDatos();
                    BloqueaCaptura();
                    break;
            }
        }
        private void SalidasInv_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }
        /// <summary>
        /// Reapplies the MXN or foreign-currency rate rules when focus leaves the currency lookup.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            ConfiguraMoneda();
        }
        /// <summary>
        /// The popup request right after a value change is cancelled by luMoneda_QueryPopUp through
        /// _forzar, so the lookup stays closed after a pick.
        /// </summary>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            _forzar = true;
            luMoneda.ShowPopup();
        }
        /// <summary>
        /// Shared by the currency, origin and both warehouse lookups. It cancels one popup per
        /// _forzar and clears the flag so the next popup opens normally.
        /// </summary>
        private void luMoneda_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        /// <summary>
        /// Each rate edit rescales all line costs through RecalculaCosto unless the form is being
        /// reset.
        /// </summary>
        private void txtTipoCambio_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            RecalculaCosto();
        }
        /// <summary>
        /// Customer and provider origins use the lookup and lock the free-text name. "Otro" empties
        /// and locks the lookup and unlocks the name; the Validating handlers enforce whichever one
        /// is active.
        /// </summary>
        private void rgOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgOrigen.SelectedIndex < 2)
            {
                xBasic.LimpiaTextBox(txtNombreOtro);
                txtNombreOtro.Bloquea();
                luOrigen.ReadOnly = false;
                luOrigen.TabStop = true;
                CargaOrigen();
            }
            else
            {
                luOrigen.Properties.DataSource = null;
                luOrigen.ReadOnly = true;
                luOrigen.TabStop = false;
                txtNombreOtro.Desbloquea();

            }
        }
        /// <summary>
        /// Shows "code - name" for the selected origin. If the key is not in the data source, the
        /// default text stays.
        /// </summary>
        private void luOrigen_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView _dr = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (_dr != null)
            {
                e.DisplayText = _dr.Row["Codigo"]?.ToString() + " - " + _dr.Row["Nombre"]?.ToString();
            }
        }
        private void luOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            _forzar = true;
            luOrigen.ShowPopup();
        }
        /// <summary>
        /// A change of origin warehouse makes the captured lines invalid, because stock, lots and
        /// pedimentos are per warehouse. The user must confirm before the lines are dropped and the
        /// article lookup is reloaded.
        /// </summary>
        private void luAlmacenesOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            _forzar = true;
            luAlmacenesOrigen.ShowPopup();

            if (luAlmacenesOrigen.EditValue != null)
            {
                //validar si con cambiar este valor se eliminarán partidas capturadas si se respondió que si
                if (luAlmacenesOrigen.EditValue != luAlmacenesOrigen.OldEditValue && luAlmacenesOrigen.OldEditValue != null && lstArticulos.Count > 0)
                {
                    // Asked only when a previous warehouse existed and lines were captured.
                    // Picking the first warehouse never prompts.
                    if (MessageBox.Show("Cambiar el almacén de origen implica la eliminación de todos los artículos capturados, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // _limpiando stops this same handler from running again while the old
                        // value is put back.
                        _limpiando = true;
                        luAlmacenesOrigen.EditValue = luAlmacenesOrigen.OldEditValue;
                        _limpiando = false;
                        return;
                    }
                    else
                    {
                        // Clearing the bound list empties the grid, so no line keeps stock or lots
                        // from the previous warehouse.
                        lstArticulos.Clear();
                    }
                }

                // Also runs on the first pick and when CargaDatos assigns the stored warehouse.
                CargaArticulosXAlmacen();
            }
        }
        /// <summary>
        /// Shows "code - description" for a warehouse. It is also wired to the destination lookup.
        /// </summary>
        private void luAlmacenesOrigen_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView _dr = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (_dr != null)
            {
                e.DisplayText = _dr.Row["Codigo"]?.ToString() + " - " + _dr.Row["Descripcion"]?.ToString();
            }
        }
        private void luAlmacenesDestino_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            _forzar = true;
            luAlmacenesDestino.ShowPopup();
        }
        /// <summary>
        /// NoAction stops the grid's own error dialog. The column error set in
        /// gvArticulos_ValidateRow is what the user sees, and focus stays on the row.
        /// </summary>
        private void gvArticulos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Keeps each line in step with its edits. A new article resets the line and loads its
        /// data; a lot or pedimento choice loads that stock row; quantity or cost recomputes the
        /// total.
        /// </summary>
        private void gvArticulos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            csArticulo _art = view.GetRow(e.RowHandle) as csArticulo;
            switch (e.Column.FieldName)
            {
                // Lot and pedimento cells are first unlocked when the company uses them, then
                // locked again below from the article's own flags. Quantity, cost and lot data go
                // back to empty so nothing stays from the previous article.
                case "IdArticulo":
                    if (csGlobal.usaLotes)
                    {
                        ConfiguraCelda(view.Columns["Lote"], false);
                    }
                    if (csGlobal.usaPedimentos)
                    {
                        ConfiguraCelda(view.Columns["Pedimento"], false);

                    }
                    _art.Lote = string.Empty;
                    _art.Pedimento = string.Empty;
                    _art.Cantidad = 0;
                    _art.CostoUnitario = 0;
                    _art.TotalCosto = 0;

                    //DATOS DEL ARTICULO
                    DataRowView _drv = this.luArticulos.GetRowByKeyValue(e.Value) as DataRowView;
                    // Code, description and flags come from the article lookup row for the picked
                    // value, so that row must be in dtArticulos for the current origin warehouse.
                    _art.Codigo = _drv["Codigo"].ToString();
                    _art.Descripcion = _drv["Descripcion"].ToString();
                    _art.AfectaInventarios = Convert.ToBoolean(_drv["AfectaInventarios"]);

                    //VALORES REFERENTES A LOTES O PEDIMENTOS
                    if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                    {
                        // Lots only: the pedimento cell is locked and UsaPedimentos is forced off,
                        // so ValidaGrid never asks for it.
                        _art.UsaLotes = Convert.ToBoolean(_drv["UsaLotes"]);
                        //Bloquear celda Lote
                        ConfiguraCelda(view.Columns["Lote"], !_art.UsaLotes);
                        if (_art.UsaLotes)
                        {
                            CargaLotes(_art);
                        }
                        //bloquear celda Pedimento
                        ConfiguraCelda(view.Columns["Pedimento"], true);
                        _art.UsaPedimentos = false;
                    }
                    else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        _art.UsaLotes = false;
                        //Bloquear celda Lote
                        ConfiguraCelda(view.Columns["Lote"], true);
                        _art.UsaPedimentos = Convert.ToBoolean(_drv["UsaPedimentos"]);
                        //Bloquear celda Pedimento
                        ConfiguraCelda(view.Columns["Pedimento"], !_art.UsaPedimentos);
                        if (_art.UsaPedimentos)
                        {
                            CargaPedimentos(_art);
                        }

                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        _art.UsaLotes = Convert.ToBoolean(_drv["UsaLotes"]);
                        if (_art.UsaLotes)
                        {
                            CargaLotes(_art);
                        }
                        //Bloquear celda Lote
                        ConfiguraCelda(view.Columns["Lote"], !_art.UsaLotes);
                        _art.UsaPedimentos = Convert.ToBoolean(_drv["UsaPedimentos"]);
                        //Bloquear celda Pedimento
                        ConfiguraCelda(view.Columns["Pedimento"], !_art.UsaPedimentos);
                    }
                    //Si no usa ni lotes ni pedimentos bloquear las existencias que se cargan
                    if (!_art.UsaLotes && !_art.UsaPedimentos)
                    {
                        // Articles without lots or pedimentos take stock and average cost from the
                        // first row returned for the article, with the cost converted to the
                        // document currency.
                        csqlExistencias _ex = new csqlExistencias();
                        using (DataTable _dt = _ex.LeeExistenciaxIdArticulo(_art.IdArticulo))
                        {
                            if (_dt.Rows.Count > 0)
                            {
                                DataRow _dr = _dt.Rows[0];
                                _art.Existencia = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "Existencia"));
                                _art.CostoUnitario = GetCosto(Convert.ToDecimal(xBasic.AsignaCampo(_dr, "CostoPromedio")));
                            }
                        }
                    }
                    break;
                // Uses the stock row picked in the lot lookup. This relies on
                // luLotes_EditValueChanged having set _IdExistencia while the lot was being
                // chosen.
                case "Lote":
                    // Looked up by IdExistencia rather than by lot text, so two rows with the same
                    // lot but different pedimentos stay separate.
                    var _exL = dtLotes.Select("IdExistencia = " + _IdExistencia.ToString());
                    if (_exL.Length > 0)
                    {
                        _art.IdExistencia = _IdExistencia;
                        _art.Existencia = Convert.ToDecimal(_exL[0]["Existencia"]);
                        _art.CostoUnitario = GetCosto(Convert.ToDecimal(_exL[0]["CostoPromedio"]));
                        _art.Pedimento = _exL[0]["Pedimento"].ToString();
                        // With both lots and pedimentos, the pedimento list is narrowed to the lot
                        // just chosen.
                        if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            CargaPedimentos(_art, true);
                        }
                    }
                    break;
                // Same pattern as the lot case. Stock and converted cost come from the pedimento
                // row matching _IdExistencia.
                case "Pedimento":
                    var _exP = dtPedimentos.Select("IdExistencia = " + _IdExistencia.ToString());
                    if (_exP.Length > 0)
                    {
                        _art.IdExistencia = _IdExistencia;
                        _art.Pedimento = _exP[0]["Pedimento"].ToString();
                        _art.CostoUnitario = GetCosto(Convert.ToDecimal(_exP[0]["CostoPromedio"]));
                        _art.Existencia = Convert.ToDecimal(_exP[0]["Existencia"]);
                    }
                    break;

                // Example: 3 units at 12.50 give a total of 37.50. The total column is read-only
                // and only changes here or in RecalculaCosto.
                case "Cantidad":
                case "CostoUnitario":
                    _art.TotalCosto = _art.Cantidad * _art.CostoUnitario;
                    break;
            }
        }
        /// <summary>
        /// Runs ValidaGrid when the user leaves a row. An invalid row shows the error on the
        /// failing column and keeps focus there.
        /// </summary>
        private void gvArticulos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string _error = string.Empty;
            GridColumn _col = new GridColumn();

            if (!ValidaGrid(gvArticulos, e.RowHandle, out _col, out _error))
            {
                gvArticulos.SetColumnError(_col, _error);
                e.Valid = false;
            }
        }
        /// <summary>
        /// Entering a lot or pedimento cell reapplies that column's lock for this row's article and
        /// reloads its list, because the lookups are shared by all rows.
        /// </summary>
        private void gvArticulos_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            csArticulo _art = view.GetRow(view.FocusedRowHandle) as csArticulo;

            if (_art == null)
            {
                return;
            }

            //en caso de que la celda sea de lotes
            if (view.FocusedColumn.FieldName == "Lote")
            {
                //Bloquear celda Lote
                ConfiguraCelda(view.Columns["Lote"], !_art.UsaLotes);
                if (_art.UsaLotes)
                {
                    CargaLotes(_art);
                }
            }
            if (view.FocusedColumn.FieldName == "Pedimento")
            {
                //Bloquear celda Pedimento
                ConfiguraCelda(view.Columns["Pedimento"], !_art.UsaPedimentos);
                if (_art.UsaPedimentos)
                {
                    // Pedimentos are narrowed to the row's lot only when lots are also in use.
                    if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(_art, false);
                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(_art, true);
                    }
                }
            }
        }
        /// <summary>
        /// Same lock and reload rules as gvArticulos_FocusedColumnChanged, applied when the row
        /// changes while a lot or pedimento cell is focused.
        /// </summary>
        private void gvArticulos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            csArticulo _art = view.GetRow(e.FocusedRowHandle) as csArticulo;

            if (_art == null)
            {
                return;
            }

            //en caso de que la celda sea de lotes
            if (view.FocusedColumn.FieldName == "Lote")
            {
                //Bloquear celda Lote
                ConfiguraCelda(view.Columns["Lote"], !_art.UsaLotes);
                if (_art.UsaLotes)
                {
                    CargaLotes(_art);
                }
            }
            if (view.FocusedColumn.FieldName == "Pedimento")
            {
                //Bloquear celda Pedimento
                ConfiguraCelda(view.Columns["Pedimento"], !_art.UsaPedimentos);
                if (_art.UsaPedimentos)
                {
                    if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(_art, false);
                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(_art, true);
                    }
                }
            }
        }
        /// <summary>
        /// The lot and pedimento lookups are used only for articles that track them. Other rows
        /// keep the column's default editor.
        /// </summary>
        private void gvArticulos_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as GridView;
            csArticulo _art = view.GetRow(e.RowHandle) as csArticulo;

            if (_art == null)
            {
                return;
            }

            switch (e.Column.FieldName)
            {
                case "Lote":
                    if (_art.UsaLotes)
                    {
                        e.RepositoryItem = this.luLotes as RepositoryItem;
                    }
                    break;
                case "Pedimento":
                    if (_art.UsaPedimentos)
                    {
                        e.RepositoryItem = this.luPedimentos as RepositoryItem;
                    }
                    break;
            }
        }
        /// <summary>
        /// Reads IdExistencia from the row focused in the popup grid when the value changes.
        /// gvArticulos_CellValueChanged then uses it.
        /// </summary>
        private void luLotes_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit _sle = sender as SearchLookUpEdit;

            this._IdExistencia = Convert.ToInt32(_sle.Properties.View.GetRowCellValue(_sle.Properties.View.FocusedRowHandle, "IdExistencia"));
        }
        /// <summary>
        /// Same as the lot lookup, for the pedimento popup.
        /// </summary>
        private void luPedimentos_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit _sle = sender as SearchLookUpEdit;

            this._IdExistencia = Convert.ToInt32(_sle.Properties.View.GetRowCellValue(_sle.Properties.View.FocusedRowHandle, "IdExistencia"));
        }
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves a new transfer: field validation, stock recheck, save on one connection, optional
        /// print, then a clean screen for the next capture.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All buttons are disabled during the save so a second click cannot start a second
            // save. Each exit path below turns back on the ones it needs.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            // Runs every control's Validating handler; any cancelled one stops the save.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            //REVALIDACION
            string _err = string.Empty;
            // Stock is checked again right before saving, after row validation, because it may
            // have changed during capture.
            if (!Revalida(out _err))
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                MessageBox.Show(_err, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //GUARDAR
            switch (TipoMovimiento)
            {
                case 1: //altas
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened here, not in GuardarDatos, so the outbound and
                        // inbound saves share it. It is closed in finally even after a failure.
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        // Closing after GuardarDatos has flagged an error is what undoes the
                        // outbound movement, per the comment in GuardarDatos.
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }
                    break;
                // Only new captures save here. In cancel mode Aceptar is hidden, and the handler
                // returns without saving.
                default:
                    return;
            }

            //IMPRIMIR
            try
            {
                // Print errors come back as exceptions from rbtnImprimir_ItemClick. The data is
                // already saved, so only the print is reported as failed and the screen is not
                // cleared.
                if (Folio.IdFormato > 0)
                {
                    rbtnImprimir.PerformClick();
                }
            }
            catch (Exception ex)
            {
                rbtnSalir.Enabled = true;
                MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                return;
            }

            //INICIALIZAR VARIABLES
            _limpiando = true;
            // _limpiando is set around the reset so clearing the controls raises no validation
            // errors, popups or recalculations.
            InitVars();
            dtFecha.Focus();

            rbtnAceptar.Enabled = true;
            rbtnCancelar.Enabled = true;
            rbtnSalir.Enabled = true;
            _limpiando = false;
        }
        /// <summary>
        /// In new captures this clears the screen. In cancel mode it asks for a reason, saves the
        /// cancellation of both movements, prints, and closes the form.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                // Nothing is saved here; the screen is reset with the same guarded InitVars call
                // used after a save.
                case 1:
                    //limpiar ventana
                    try
                    {
                        _limpiando = true;
                        InitVars();
                        dtFecha.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                // Cancelling goes through GuardarDatos, which saves state "C" for any mode other
                // than 1, along with the reason typed below.
                case 2:
                    // Transfers referenced by the purchases module cannot be cancelled here.
                    if (OtroModulo())
                    {
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    _motivoCancelacion = string.Empty;

                    // The prompt will not accept an empty reason. The text is stored in
                    // _motivoCancelacion and uppercased when saved.
                    InputBoxValidation _val = new InputBoxValidation((val) => { return val == "" ? "El motivo de cancelación no puede ser vacío" : ""; });
                    if (csInputBox.Show("Cancelación de entradas de inventarios", "Motivo de cancelación:", ref _motivoCancelacion, _val, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            // Both movements are cancelled on one connection, opened here and
                            // closed in finally, as in the save handler.
                            GuardarDatos();
                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }
                        //imprimir
                        try
                        {
                            if (Folio.IdFormato > 0)
                            {
                                rbtnImprimir.PerformClick();
                            }
                        }
                        catch (Exception ex)
                        {
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            return;
                        }

                        //cerrar ventana
                        this.Close();
                    }
                    else
                    {
                        // The user closed the prompt without confirming, so nothing was saved and
                        // the buttons come back.
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Prints the current Id with the folio's format and the document state. Errors are
        /// rethrown with their message only, so each caller shows its own text.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //IMPRIMIR
                csVisorFormatos _vf = new csVisorFormatos();
                _vf.MuestraReporte(Id, this.Folio.IdFormato, _estado);

                Cursor.Current = Cursors.Default;
            }

            catch (Exception ex)
            {
                // The save and cancel handlers catch this to report that the data was stored but
                // printing failed.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Shows the stored cancellation reason read-only. The button is visible only for cancelled
        /// transfers.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de salidas de inventario", "Motivo de cancelación:", ref _motivoCancelacion, null, false, readOnly: true);
        }
        /// <summary>
        /// The previous error is cleared first. Automatic folios and resets skip the check;
        /// otherwise the folio is required.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);
            if (Folio.Automatico)
            {
                return;
            }
            if (_limpiando)
            {
                return;
            }

            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la entrada de inventarios"))
            {
                // Only new captures check for a duplicate folio, by looking up any inventory with
                // this folio text.
                if (TipoMovimiento == 1) //Altas
                {
                    csqlInventarios _da = new csqlInventarios();
                    using (DataTable _dt = _da.LeeInventarioXFolio(txtFolio.Text))
                    {
                        if (_dt.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio de la entrada de inventarios ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The date must fall in the folio's period. It is passed as dd/MM/yyyy text together with
        /// Folio.Fecha.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            errorProv.SetError(dtFecha, string.Empty);
            //validar que sea del periodo
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                // The message shows Folio.Fecha as it is stored, so the user sees which period is
                // allowed.
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The currency is required. An empty value leaves GetCosto and ConfiguraMoneda without a
        /// code to compare with MXN.
        /// </summary>
        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando)
            {
                return;
            }
            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moenda para la entrada de inventarios");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// MXN has a fixed rate of 1 and skips the check. Any other currency needs a rate greater
        /// than 0, which also turns on the conversion in GetCosto.
        /// </summary>
        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);
            if (luMoneda.Text == "MXN" || _limpiando)
            {
                return;
            }
            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la salida de inventarios");
                e.Cancel = true;
                return;
            }
            // Example: 0, the value ConfiguraMoneda sets for a foreign currency, is rejected here
            // until the user enters a rate.
            if (Convert.ToDecimal(txtTipoCambio.EditValue) <= 0)
            {
                errorProv.SetError(txtTipoCambio, "El tipo de cambio para la salida de inventarios no puede ser cero, favor de verificar");
                e.Cancel = true;
            }
        }
        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtConcepto, string.Empty);
            if (_limpiando)
            {
                return;
            }
            xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto de la entrada de inventarios");
        }
        /// <summary>
        /// A customer or provider must be picked unless the origin is "Otro" (index 2), where
        /// txtNombreOtro_Validating requires the free-text name instead.
        /// </summary>
        private void luOrigen_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luOrigen, string.Empty);
            if (rgOrigen.SelectedIndex == 2 || _limpiando)
            {
                return;
            }
            if (luOrigen.EditValue == null || luOrigen.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luOrigen, "Favor de indicar el nombre del cliente o proveedor que origina la entrada de inventario");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The free-text name is required only for "Otro", the reverse of luOrigen_Validating.
        /// </summary>
        private void txtNombreOtro_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtNombreOtro, string.Empty);
            if (rgOrigen.SelectedIndex < 2 || _limpiando)
            {
                return;
            }
            xBasic.EsCampoVacio(errorProv, txtNombreOtro, e, "Favor de indicar el nombre que origina la entrada de inventario");
        }
        /// <summary>
        /// The origin warehouse is required only when multiple warehouses are enabled; otherwise
        /// the lookup is never filled.
        /// </summary>
        private void luAlmacenesOrigen_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenesOrigen, string.Empty);
            if (csGlobal.multiAlmacenes == false || _limpiando)
            {
                return;
            }
            if (luAlmacenesOrigen.EditValue == null || luAlmacenesOrigen.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luAlmacenesOrigen, "Favor de indicar el almacén de origen para el traspaso de inventario");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// The destination is required and must differ from the origin when multiple warehouses are
        /// enabled.
        /// </summary>
        private void luAlmacenesDestino_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenesDestino, string.Empty);
            if (csGlobal.multiAlmacenes == false || _limpiando)
            {
                return;
            }
            if (luAlmacenesDestino.EditValue == null || luAlmacenesDestino.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luAlmacenesDestino, "Favor de indicar el almacén de destino para el traspaso de inventario");
                e.Cancel = true;
                return;
            }

            // Example: origin 3 and destination 3 fail. Comparing the values as integers avoids
            // comparing two boxed objects.
            if (Convert.ToInt32(luAlmacenesOrigen.EditValue) == Convert.ToInt32(luAlmacenesDestino.EditValue))
            {
                errorProv.SetError(luAlmacenesDestino, "El almacén origen y destino no pueden ser iguales, favor de verificar");
                e.Cancel = true;
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components the designer registered in the container, such as the tooltip
        /// and error provider, then the base form.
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
        /// Builds the controls and wires the event handlers. luMoneda_QueryPopUp serves the
        /// currency, origin and both warehouse lookups, and luAlmacenesOrigen_CustomDisplayText
        /// serves both warehouse lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TraspasosInv));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nvArticulos = new DevExpress.XtraEditors.ControlNavigator();
            this.gArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPartInventario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCostoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCostoUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalCosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalCosto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAfectaInventarios = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsaLotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsaPedimentos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luLotes = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colL_IdExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL_Lote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colL_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luPedimentos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colP_IdExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colP_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.rgOrigen = new DevExpress.XtraEditors.RadioGroup();
            this.gbOrigen = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNombreOtro = new JALRATO.txtBox();
            this.label7 = new System.Windows.Forms.Label();
            this.luOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colO_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colO_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colO_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTipoCambio = new DevExpress.XtraEditors.SpinEdit();
            this.txtFolio = new JALRATO.txtBox();
            this.txtReferencia = new JALRATO.txtBox();
            this.txtConcepto = new JALRATO.txtBox();
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.luAlmacenesOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlm_IdAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlm_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.luAlmacenesDestino = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFolioEntrada = new JALRATO.txtBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostoUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPedimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrigen.Properties)).BeginInit();
            this.gbOrigen.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenesOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenesDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnImprimir,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnMotivoCancelacion,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 6;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(998, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 1;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            this.rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnImprimir_ItemClick);
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 2;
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
            this.rbtnCancelar.Id = 3;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnMotivoCancelacion
            // 
            this.rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
            this.rbtnMotivoCancelacion.Id = 4;
            this.rbtnMotivoCancelacion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage")));
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
            this.rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnMotivoCancelacion_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 5;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Traspasos de inventarios";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnAceptar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnMotivoCancelacion, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(998, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.833494F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.75984F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.2485F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.32465F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.318637F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.23848F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02004F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.031948F));
            this.tableLayoutPanel1.Controls.Add(this.nvArticulos, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rgOrigen, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.gbOrigen, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.gArticulos, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label8, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTipoCambio, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtReferencia, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtConcepto, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAlmacen, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.luAlmacenesOrigen, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label9, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.luAlmacenesDestino, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.label10, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolioEntrada, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(998, 417);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // nvArticulos
            // 
            this.nvArticulos.Buttons.Append.Visible = false;
            this.nvArticulos.Buttons.CancelEdit.Visible = false;
            this.nvArticulos.Buttons.Edit.Visible = false;
            this.nvArticulos.Buttons.EndEdit.Visible = false;
            this.nvArticulos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.nvArticulos, 7);
            this.nvArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvArticulos.Location = new System.Drawing.Point(3, 233);
            this.nvArticulos.Name = "nvArticulos";
            this.nvArticulos.NavigatableControl = this.gArticulos;
            this.nvArticulos.Size = new System.Drawing.Size(979, 24);
            this.nvArticulos.TabIndex = 11;
            this.nvArticulos.Text = "controlNavigator1";
            this.nvArticulos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gArticulos
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gArticulos, 8);
            this.gArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gArticulos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gArticulos.Location = new System.Drawing.Point(3, 263);
            this.gArticulos.MainView = this.gvArticulos;
            this.gArticulos.Name = "gArticulos";
            this.gArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArticulos,
            this.txtDescripcion,
            this.txtCantidad,
            this.txtCostoUnitario,
            this.txtTotalCosto,
            this.luLotes,
            this.luPedimentos});
            this.gArticulos.Size = new System.Drawing.Size(992, 151);
            this.gArticulos.TabIndex = 10;
            this.gArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos});
            // 
            // gvArticulos
            // 
            this.gvArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPartInventario,
            this.colIdArticulo,
            this.ColDescripcion,
            this.colLote,
            this.colPedimento,
            this.colCantidad,
            this.colCostoUnitario,
            this.colTotalCosto,
            this.colAfectaInventarios,
            this.colUsaLotes,
            this.colUsaPedimentos});
            this.gvArticulos.GridControl = this.gArticulos;
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvArticulos.OptionsView.ShowFooter = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            this.gvArticulos.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvArticulos_CustomRowCellEditForEditing);
            this.gvArticulos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvArticulos_FocusedRowChanged);
            this.gvArticulos.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvArticulos_FocusedColumnChanged);
            this.gvArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvArticulos_CellValueChanged);
            this.gvArticulos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvArticulos_InvalidRowException);
            this.gvArticulos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvArticulos_ValidateRow);
            // 
            // colIdPartInventario
            // 
            this.colIdPartInventario.Caption = "IdPartInventario";
            this.colIdPartInventario.FieldName = "IdPartInventario";
            this.colIdPartInventario.Name = "colIdPartInventario";
            // 
            // colIdArticulo
            // 
            this.colIdArticulo.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdArticulo.Caption = "Artículo";
            this.colIdArticulo.ColumnEdit = this.luArticulos;
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            this.colIdArticulo.Visible = true;
            this.colIdArticulo.VisibleIndex = 0;
            this.colIdArticulo.Width = 131;
            // 
            // luArticulos
            // 
            this.luArticulos.AutoHeight = false;
            this.luArticulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luArticulos.Name = "luArticulos";
            this.luArticulos.NullText = "";
            this.luArticulos.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA_IdArticulo,
            this.colA_Codigo,
            this.colA_Descripcion});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colA_IdArticulo
            // 
            this.colA_IdArticulo.Caption = "IdArticulo";
            this.colA_IdArticulo.FieldName = "IdArticulo";
            this.colA_IdArticulo.Name = "colA_IdArticulo";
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
            // ColDescripcion
            // 
            this.ColDescripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.ColDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDescripcion.Caption = "Descripción";
            this.ColDescripcion.ColumnEdit = this.txtDescripcion;
            this.ColDescripcion.FieldName = "Descripcion";
            this.ColDescripcion.Name = "ColDescripcion";
            this.ColDescripcion.OptionsColumn.ReadOnly = true;
            this.ColDescripcion.OptionsColumn.TabStop = false;
            this.ColDescripcion.Visible = true;
            this.ColDescripcion.VisibleIndex = 1;
            this.ColDescripcion.Width = 344;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoHeight = false;
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            // 
            // colLote
            // 
            this.colLote.AppearanceHeader.Options.UseTextOptions = true;
            this.colLote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLote.Caption = "Lote";
            this.colLote.FieldName = "Lote";
            this.colLote.Name = "colLote";
            this.colLote.Visible = true;
            this.colLote.VisibleIndex = 2;
            this.colLote.Width = 102;
            // 
            // colPedimento
            // 
            this.colPedimento.AppearanceHeader.Options.UseTextOptions = true;
            this.colPedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPedimento.Caption = "Pedimento";
            this.colPedimento.FieldName = "Pedimento";
            this.colPedimento.Name = "colPedimento";
            this.colPedimento.Visible = true;
            this.colPedimento.VisibleIndex = 3;
            this.colPedimento.Width = 143;
            // 
            // colCantidad
            // 
            this.colCantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.ColumnEdit = this.txtCantidad;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 4;
            this.colCantidad.Width = 68;
            // 
            // txtCantidad
            // 
            this.txtCantidad.AutoHeight = false;
            this.txtCantidad.DisplayFormat.FormatString = "n2";
            this.txtCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCantidad.EditFormat.FormatString = "n2";
            this.txtCantidad.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCantidad.Mask.EditMask = "n2";
            this.txtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCantidad.Name = "txtCantidad";
            // 
            // colCostoUnitario
            // 
            this.colCostoUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.colCostoUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCostoUnitario.Caption = "Costo unitario";
            this.colCostoUnitario.ColumnEdit = this.txtCostoUnitario;
            this.colCostoUnitario.FieldName = "CostoUnitario";
            this.colCostoUnitario.Name = "colCostoUnitario";
            this.colCostoUnitario.Visible = true;
            this.colCostoUnitario.VisibleIndex = 5;
            this.colCostoUnitario.Width = 82;
            // 
            // txtCostoUnitario
            // 
            this.txtCostoUnitario.AutoHeight = false;
            this.txtCostoUnitario.DisplayFormat.FormatString = "c2";
            this.txtCostoUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCostoUnitario.EditFormat.FormatString = "c2";
            this.txtCostoUnitario.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCostoUnitario.Mask.EditMask = "c2";
            this.txtCostoUnitario.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCostoUnitario.Name = "txtCostoUnitario";
            // 
            // colTotalCosto
            // 
            this.colTotalCosto.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalCosto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalCosto.Caption = "Total costo";
            this.colTotalCosto.ColumnEdit = this.txtTotalCosto;
            this.colTotalCosto.FieldName = "TotalCosto";
            this.colTotalCosto.Name = "colTotalCosto";
            this.colTotalCosto.OptionsColumn.ReadOnly = true;
            this.colTotalCosto.OptionsColumn.TabStop = false;
            this.colTotalCosto.Visible = true;
            this.colTotalCosto.VisibleIndex = 6;
            this.colTotalCosto.Width = 97;
            // 
            // txtTotalCosto
            // 
            this.txtTotalCosto.AutoHeight = false;
            this.txtTotalCosto.DisplayFormat.FormatString = "c2";
            this.txtTotalCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalCosto.EditFormat.FormatString = "c2";
            this.txtTotalCosto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalCosto.Mask.EditMask = "c2";
            this.txtTotalCosto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalCosto.Name = "txtTotalCosto";
            // 
            // colAfectaInventarios
            // 
            this.colAfectaInventarios.Caption = "AfectaInventarios";
            this.colAfectaInventarios.FieldName = "AfectaInventarios";
            this.colAfectaInventarios.Name = "colAfectaInventarios";
            // 
            // colUsaLotes
            // 
            this.colUsaLotes.Caption = "UsaLotes";
            this.colUsaLotes.FieldName = "UsaLotes";
            this.colUsaLotes.Name = "colUsaLotes";
            // 
            // colUsaPedimentos
            // 
            this.colUsaPedimentos.Caption = "UsaPedimentos";
            this.colUsaPedimentos.FieldName = "UsaPedimentos";
            this.colUsaPedimentos.Name = "colUsaPedimentos";
            // 
            // luLotes
            // 
            this.luLotes.AutoHeight = false;
            this.luLotes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luLotes.Name = "luLotes";
            this.luLotes.NullText = "";
            this.luLotes.PopupView = this.gridView3;
            this.luLotes.EditValueChanged += new System.EventHandler(this.luLotes_EditValueChanged);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL_IdExistencia,
            this.colL_Lote,
            this.colL_Pedimento,
            this.colL_Existencia});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colL_IdExistencia
            // 
            this.colL_IdExistencia.Caption = "IdExistencia";
            this.colL_IdExistencia.FieldName = "IdExistencia";
            this.colL_IdExistencia.Name = "colL_IdExistencia";
            // 
            // colL_Lote
            // 
            this.colL_Lote.Caption = "Lote";
            this.colL_Lote.FieldName = "Lote";
            this.colL_Lote.Name = "colL_Lote";
            this.colL_Lote.Visible = true;
            this.colL_Lote.VisibleIndex = 0;
            // 
            // colL_Pedimento
            // 
            this.colL_Pedimento.Caption = "Pedimento";
            this.colL_Pedimento.FieldName = "Pedimento";
            this.colL_Pedimento.Name = "colL_Pedimento";
            this.colL_Pedimento.Visible = true;
            this.colL_Pedimento.VisibleIndex = 1;
            // 
            // colL_Existencia
            // 
            this.colL_Existencia.Caption = "Existencia";
            this.colL_Existencia.FieldName = "Existencia";
            this.colL_Existencia.Name = "colL_Existencia";
            this.colL_Existencia.Visible = true;
            this.colL_Existencia.VisibleIndex = 2;
            // 
            // luPedimentos
            // 
            this.luPedimentos.AutoHeight = false;
            this.luPedimentos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luPedimentos.Name = "luPedimentos";
            this.luPedimentos.NullText = "";
            this.luPedimentos.PopupView = this.gridView4;
            this.luPedimentos.EditValueChanged += new System.EventHandler(this.luPedimentos_EditValueChanged);
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colP_IdExistencia,
            this.colP_Pedimento,
            this.colP_Existencia});
            this.gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colP_IdExistencia
            // 
            this.colP_IdExistencia.Caption = "IdExistencia";
            this.colP_IdExistencia.FieldName = "IdExistencia";
            this.colP_IdExistencia.Name = "colP_IdExistencia";
            // 
            // colP_Pedimento
            // 
            this.colP_Pedimento.Caption = "Pedimento";
            this.colP_Pedimento.FieldName = "Pedimento";
            this.colP_Pedimento.Name = "colP_Pedimento";
            this.colP_Pedimento.Visible = true;
            this.colP_Pedimento.VisibleIndex = 0;
            // 
            // colP_Existencia
            // 
            this.colP_Existencia.Caption = "Existencia";
            this.colP_Existencia.FieldName = "Existencia";
            this.colP_Existencia.Name = "colP_Existencia";
            this.colP_Existencia.Visible = true;
            this.colP_Existencia.VisibleIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folio salida";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(42, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Concepto";
            // 
            // rgOrigen
            // 
            this.rgOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgOrigen.EditValue = 0;
            this.rgOrigen.Location = new System.Drawing.Point(3, 123);
            this.rgOrigen.Name = "rgOrigen";
            this.rgOrigen.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.rgOrigen.Properties.Appearance.Options.UseBackColor = true;
            this.rgOrigen.Properties.Columns = 1;
            this.rgOrigen.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Proveedor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Otro")});
            this.rgOrigen.Size = new System.Drawing.Size(92, 74);
            this.rgOrigen.TabIndex = 6;
            this.rgOrigen.SelectedIndexChanged += new System.EventHandler(this.rgOrigen_SelectedIndexChanged);
            // 
            // gbOrigen
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbOrigen, 6);
            this.gbOrigen.Controls.Add(this.tableLayoutPanel2);
            this.gbOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOrigen.Location = new System.Drawing.Point(101, 123);
            this.gbOrigen.Name = "gbOrigen";
            this.gbOrigen.Size = new System.Drawing.Size(881, 74);
            this.gbOrigen.TabIndex = 7;
            this.gbOrigen.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.58201F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.41799F));
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtNombreOtro, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.luOrigen, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(875, 54);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Nombre";
            // 
            // txtNombreOtro
            // 
            this.txtNombreOtro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreOtro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreOtro.Decimales = 0;
            this.txtNombreOtro.Location = new System.Drawing.Point(95, 30);
            this.txtNombreOtro.MaxLength = 255;
            this.txtNombreOtro.Name = "txtNombreOtro";
            this.txtNombreOtro.ReadOnly = true;
            this.txtNombreOtro.Size = new System.Drawing.Size(777, 21);
            this.txtNombreOtro.TabIndex = 1;
            this.txtNombreOtro.TabStop = false;
            this.txtNombreOtro.TipoDato = "S";
            this.txtNombreOtro.Valor = "";
            this.txtNombreOtro.Validating += new System.ComponentModel.CancelEventHandler(this.txtNombreOtro_Validating);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Nombre otro";
            // 
            // luOrigen
            // 
            this.luOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luOrigen.EditValue = "";
            this.luOrigen.Location = new System.Drawing.Point(95, 3);
            this.luOrigen.Name = "luOrigen";
            this.luOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luOrigen.Properties.NullText = "";
            this.luOrigen.Properties.PopupView = this.searchLookUpEdit1View;
            this.luOrigen.Size = new System.Drawing.Size(777, 20);
            this.luOrigen.TabIndex = 0;
            this.luOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            this.luOrigen.EditValueChanged += new System.EventHandler(this.luOrigen_EditValueChanged);
            this.luOrigen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luOrigen_CustomDisplayText);
            this.luOrigen.Validating += new System.ComponentModel.CancelEventHandler(this.luOrigen_Validating);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colO_Id,
            this.colO_Codigo,
            this.colO_Nombre});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colO_Id
            // 
            this.colO_Id.Caption = "Id";
            this.colO_Id.FieldName = "Id";
            this.colO_Id.Name = "colO_Id";
            // 
            // colO_Codigo
            // 
            this.colO_Codigo.Caption = "Código";
            this.colO_Codigo.FieldName = "Codigo";
            this.colO_Codigo.Name = "colO_Codigo";
            this.colO_Codigo.Visible = true;
            this.colO_Codigo.VisibleIndex = 0;
            // 
            // colO_Nombre
            // 
            this.colO_Nombre.Caption = "Nombre";
            this.colO_Nombre.FieldName = "Nombre";
            this.colO_Nombre.Name = "colO_Nombre";
            this.colO_Nombre.Visible = true;
            this.colO_Nombre.VisibleIndex = 1;
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 8);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 2);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(992, 25);
            this.lblCancelado.TabIndex = 9;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Referencia";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(552, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.Location = new System.Drawing.Point(603, 65);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView1;
            this.luMoneda.Size = new System.Drawing.Size(87, 20);
            this.luMoneda.TabIndex = 3;
            this.luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            this.luMoneda.EditValueChanged += new System.EventHandler(this.luMoneda_EditValueChanged);
            this.luMoneda.Leave += new System.EventHandler(this.luMoneda_Leave);
            this.luMoneda.Validating += new System.ComponentModel.CancelEventHandler(this.luMoneda_Validating);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_IdMoneda,
            this.colM_Codigo,
            this.colM_Descripcion});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colM_IdMoneda
            // 
            this.colM_IdMoneda.Caption = "IdMoneda";
            this.colM_IdMoneda.FieldName = "IdMoneda";
            this.colM_IdMoneda.Name = "colM_IdMoneda";
            // 
            // colM_Codigo
            // 
            this.colM_Codigo.Caption = "Código";
            this.colM_Codigo.FieldName = "Codigo";
            this.colM_Codigo.Name = "colM_Codigo";
            this.colM_Codigo.Visible = true;
            this.colM_Codigo.VisibleIndex = 0;
            // 
            // colM_Descripcion
            // 
            this.colM_Descripcion.Caption = "Descripción";
            this.colM_Descripcion.FieldName = "Descripcion";
            this.colM_Descripcion.Name = "colM_Descripcion";
            this.colM_Descripcion.Visible = true;
            this.colM_Descripcion.VisibleIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(804, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Tipo de cambio";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(888, 34);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(94, 21);
            this.dtFecha.TabIndex = 1;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(846, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTipoCambio.Location = new System.Drawing.Point(888, 65);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Properties.AllowMouseWheel = false;
            this.txtTipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTipoCambio.Properties.Mask.EditMask = "c4";
            this.txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTipoCambio.Size = new System.Drawing.Size(94, 20);
            this.txtTipoCambio.TabIndex = 4;
            this.txtTipoCambio.EditValueChanged += new System.EventHandler(this.txtTipoCambio_EditValueChanged);
            this.txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(101, 34);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(131, 21);
            this.txtFolio.TabIndex = 0;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel1.SetColumnSpan(this.txtReferencia, 2);
            this.txtReferencia.Decimales = 0;
            this.txtReferencia.Location = new System.Drawing.Point(101, 64);
            this.txtReferencia.MaxLength = 45;
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(373, 21);
            this.txtReferencia.TabIndex = 2;
            this.txtReferencia.TipoDato = "S";
            this.txtReferencia.Valor = "";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tableLayoutPanel1.SetColumnSpan(this.txtConcepto, 6);
            this.txtConcepto.Decimales = 0;
            this.txtConcepto.Location = new System.Drawing.Point(101, 94);
            this.txtConcepto.MaxLength = 255;
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(881, 21);
            this.txtConcepto.TabIndex = 5;
            this.txtConcepto.TipoDato = "S";
            this.txtConcepto.Valor = "";
            this.txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(this.txtConcepto_Validating);
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAlmacen.AutoSize = true;
            this.lblAlmacen.Location = new System.Drawing.Point(15, 208);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Size = new System.Drawing.Size(80, 13);
            this.lblAlmacen.TabIndex = 181;
            this.lblAlmacen.Text = "Almacén origen";
            // 
            // luAlmacenesOrigen
            // 
            this.luAlmacenesOrigen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luAlmacenesOrigen, 2);
            this.luAlmacenesOrigen.Location = new System.Drawing.Point(101, 205);
            this.luAlmacenesOrigen.MenuManager = this.ribbonCtrl;
            this.luAlmacenesOrigen.Name = "luAlmacenesOrigen";
            this.luAlmacenesOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAlmacenesOrigen.Properties.NullText = "";
            this.luAlmacenesOrigen.Properties.PopupView = this.gridView2;
            this.luAlmacenesOrigen.Size = new System.Drawing.Size(373, 20);
            this.luAlmacenesOrigen.TabIndex = 8;
            this.luAlmacenesOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            this.luAlmacenesOrigen.EditValueChanged += new System.EventHandler(this.luAlmacenesOrigen_EditValueChanged);
            this.luAlmacenesOrigen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luAlmacenesOrigen_CustomDisplayText);
            this.luAlmacenesOrigen.Validating += new System.ComponentModel.CancelEventHandler(this.luAlmacenesOrigen_Validating);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlm_IdAlmacen,
            this.colAlm_Codigo,
            this.colAlm_Descripcion});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colAlm_IdAlmacen
            // 
            this.colAlm_IdAlmacen.Caption = "IdAlmacen";
            this.colAlm_IdAlmacen.FieldName = "IdAlmacen";
            this.colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
            // 
            // colAlm_Codigo
            // 
            this.colAlm_Codigo.Caption = "Código";
            this.colAlm_Codigo.FieldName = "Codigo";
            this.colAlm_Codigo.Name = "colAlm_Codigo";
            this.colAlm_Codigo.Visible = true;
            this.colAlm_Codigo.VisibleIndex = 0;
            // 
            // colAlm_Descripcion
            // 
            this.colAlm_Descripcion.Caption = "Descripción";
            this.colAlm_Descripcion.FieldName = "Descripcion";
            this.colAlm_Descripcion.Name = "colAlm_Descripcion";
            this.colAlm_Descripcion.Visible = true;
            this.colAlm_Descripcion.VisibleIndex = 1;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(512, 208);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 183;
            this.label9.Text = "Almacén destino";
            // 
            // luAlmacenesDestino
            // 
            this.luAlmacenesDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luAlmacenesDestino, 3);
            this.luAlmacenesDestino.Location = new System.Drawing.Point(603, 205);
            this.luAlmacenesDestino.MenuManager = this.ribbonCtrl;
            this.luAlmacenesDestino.Name = "luAlmacenesDestino";
            this.luAlmacenesDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luAlmacenesDestino.Properties.NullText = "";
            this.luAlmacenesDestino.Properties.PopupView = this.gridView5;
            this.luAlmacenesDestino.Size = new System.Drawing.Size(379, 20);
            this.luAlmacenesDestino.TabIndex = 9;
            this.luAlmacenesDestino.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMoneda_QueryPopUp);
            this.luAlmacenesDestino.EditValueChanged += new System.EventHandler(this.luAlmacenesDestino_EditValueChanged);
            this.luAlmacenesDestino.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luAlmacenesOrigen_CustomDisplayText);
            this.luAlmacenesDestino.Validating += new System.ComponentModel.CancelEventHandler(this.luAlmacenesDestino_Validating);
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "IdAlmacen";
            this.gridColumn1.FieldName = "IdAlmacen";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "Codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descripción";
            this.gridColumn3.FieldName = "Descripcion";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(404, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 184;
            this.label10.Text = "Folio entrada";
            // 
            // txtFolioEntrada
            // 
            this.txtFolioEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolioEntrada.Decimales = 0;
            this.txtFolioEntrada.Location = new System.Drawing.Point(480, 34);
            this.txtFolioEntrada.MaxLength = 45;
            this.txtFolioEntrada.Name = "txtFolioEntrada";
            this.txtFolioEntrada.ReadOnly = true;
            this.txtFolioEntrada.Size = new System.Drawing.Size(117, 21);
            this.txtFolioEntrada.TabIndex = 185;
            this.txtFolioEntrada.TabStop = false;
            this.txtFolioEntrada.TipoDato = "S";
            this.txtFolioEntrada.Valor = "";
            // 
            // TraspasosInv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "TraspasosInv";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Salidas de inventarios";
            this.Load += new System.EventHandler(this.SalidasInv_Load);
            this.Resize += new System.EventHandler(this.SalidasInv_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostoUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luPedimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrigen.Properties)).EndInit();
            this.gbOrigen.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenesOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luAlmacenesDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ControlNavigator nvArticulos;
        private DevExpress.XtraGrid.GridControl gArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPartInventario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        /// <summary>
        /// In-grid article lookup bound in CargaArticulosXAlmacen. Its rows also give code,
        /// description and flags in gvArticulos_CellValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn ColDescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCostoUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCostoUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCosto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colLote;
        private DevExpress.XtraGrid.Columns.GridColumn colPedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colAfectaInventarios;
        private DevExpress.XtraGrid.Columns.GridColumn colUsaLotes;
        private DevExpress.XtraGrid.Columns.GridColumn colUsaPedimentos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.RadioGroup rgOrigen;
        private System.Windows.Forms.GroupBox gbOrigen;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private JALRATO.txtBox txtNombreOtro;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SearchLookUpEdit luOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Nombre;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        private JALRATO.txtBox txtFolio;
        private JALRATO.txtBox txtReferencia;
        private JALRATO.txtBox txtConcepto;
        private System.Windows.Forms.Label lblAlmacen;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenesOrigen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
        /// <summary>
        /// Lot lookup swapped into the Lote cell by gvArticulos_CustomRowCellEditForEditing. Its
        /// EditValueChanged handler records the picked IdExistencia.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Lote;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Existencia;
        /// <summary>
        /// Pedimento lookup swapped in the same way for articles that use pedimentos.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luPedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Existencia;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenesDestino;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Label label10;
        private JALRATO.txtBox txtFolioEntrada;
        /// <summary>
        /// Hidden lot-popup column that luLotes_EditValueChanged reads to identify the chosen stock
        /// row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colL_IdExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdExistencia;

        #endregion
    }
}
