/*
 * Captures and cancels inventory outflow documents in a ribbon form whose mode comes from
 * TipoMovimiento: 1 captures a new document in an editable article grid, and 2 loads a stored one
 * by Id, locks it and offers only cancellation. Load runs AsignaBotones, AsignaDecimales,
 * CargaAuxiliares and InitVars in that order, then the mode-specific steps. Grid edits fill each
 * csArticulo in lstArticulos from article, lot and pedimento lookups, turning MXN average costs
 * into the document currency through the exchange rate. Aceptar runs every Validating handler,
 * rechecks stock with Revalida and hands header and rows to prInventarios with sign -1. The
 * _limpiando flag silences change and validation handlers while the form resets, and _forzar lets
 * QueryPopUp cancel the popup each lookup opens right after its value changes.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace DrariNex.Capturas
{
  public class SalidasInv : RibbonForm
  {
    /// <summary>
    /// Connection wrapper built from csGlobal.connEmpresa; its ComandosDB connection is opened
    /// around each GuardarDatos call and the object is handed to prInventarios as DBInv.
    /// </summary>
    private Dbase.DefineBase DB;
    /// <summary>
    /// Mode switch read throughout: case 1 is marked ALTAS (new capture) and case 2 BAJAS (view and
    /// cancel a stored document).
    /// </summary>
    private int _tipoMovimiento;
    /// <summary>
    /// Document key: 0 while capturing, the loaded key in mode 2, and the saved key after
    /// GuardarDatos so printing targets the stored record.
    /// </summary>
    private int _id;
    private string _btnAltasCaption;
    private string _btnCancelarCaption;
    /// <summary>
    /// When _botonesProg is true, these two flags decide button visibility instead of the
    /// permission checks in AsignaBotones.
    /// </summary>
    private bool _btnAltasVisible;
    private bool _btnCancelarVisible;
    /// <summary>
    /// Filled from the cancellation input box or from the loaded record; GuardarDatos uppercases it
    /// before sending.
    /// </summary>
    private string _motivoCancelacion;
    private bool _botonesProg;
    /// <summary>
    /// Raised while the form clears itself or reverts a value; change and Validating handlers
    /// return early so resets do not fire popups, recalculations or errors.
    /// </summary>
    private bool _limpiando;
    /// <summary>
    /// Set just before a lookup's ShowPopup call after its value changes; luMoneda_QueryPopUp
    /// consumes it and cancels that one opening.
    /// </summary>
    private bool _forzar;
    /// <summary>
    /// Holds the existence row picked in the lot or pedimento popup; gvArticulos_CellValueChanged
    /// uses it to find the matching row in dtLotes or dtPedimentos.
    /// </summary>
    private int _IdExistencia;
    /// <summary>
    /// The exchange rate the current CostoUnitario values were converted with; 1 means they are
    /// still in MXN.
    /// </summary>
    private decimal _tipoCambioCostos = 1;
    /// <summary>
    /// "A" for a captured document and "C" for a cancelled one; it is loaded from the record, sent
    /// on save and passed to the report viewer.
    /// </summary>
    private string _estado;
    private DataTable dtMoneda;
    /// <summary>
    /// Clients or providers, depending on rgOrigen; rows need Id, Codigo and Nombre because
    /// luOrigen binds and displays those columns.
    /// </summary>
    private DataTable dtOrigen;
    /// <summary>
    /// Articles offered in the grid's article lookup, either for the whole company or for the
    /// selected warehouse.
    /// </summary>
    private DataTable dtArticulos;
    private DataTable dtAlmacenes;
    /// <summary>
    /// Lots for the article in the focused row; rebuilt whenever the Lote column is focused or an
    /// article is picked.
    /// </summary>
    private DataTable dtLotes;
    /// <summary>
    /// Pedimentos for the focused article, optionally narrowed to its lot.
    /// </summary>
    private DataTable dtPedimentos;
    private csPermiso permiso;
    /// <summary>
    /// Folio settings: IdFormato above 0 enables printing, Automatico locks the folio field, and
    /// Fecha defines the allowed date period.
    /// </summary>
    private csFolio _fol;

    /// <summary>
    /// Grid data source and the exact rows passed to prInventarios on save; each element is one
    /// document line.
    /// </summary>
    private BindingList<csArticulo> lstArticulos;

    private IContainer components;
    private ToolTip toolTip;
    private ErrorProvider errorProv;
    private RibbonControl ribbonCtrl;
    private RibbonPage rPageInicio;
    private RibbonPageGroup rpgAcciones;
    private RibbonStatusBar ribbonStatusBar1;
    private RibbonPage ribbonPage2;
    private BarButtonItem rbtnImprimir;
    private BarButtonItem rbtnAceptar;
    private BarButtonItem rbtnCancelar;
    private BarButtonItem rbtnMotivoCancelacion;
    private BarButtonItem rbtnSalir;
    private TableLayoutPanel tableLayoutPanel1;
    private ControlNavigator nvArticulos;
    private DevExpress.XtraGrid.GridControl gArticulos;
    private GridView gvArticulos;
    private DevExpress.XtraGrid.Columns.GridColumn colIdPartInventario;
    private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
    private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
    private GridView repositoryItemSearchLookUpEdit1View;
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
    private Label label1;
    private Label label5;
    private RadioGroup rgOrigen;
    private GroupBox gbOrigen;
    private TableLayoutPanel tableLayoutPanel2;
    private Label label6;
    private JALRATO.txtBox txtNombreOtro;
    private Label label7;
    private SearchLookUpEdit luOrigen;
    private GridView searchLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn colO_Id;
    private DevExpress.XtraGrid.Columns.GridColumn colO_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colO_Nombre;
    private Label lblCancelado;
    private Label label4;
    private Label label3;
    private SearchLookUpEdit luMoneda;
    private GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
    private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
    private Label label8;
    private DateTimePicker dtFecha;
    private Label label2;
    private SpinEdit txtTipoCambio;
    private JALRATO.txtBox txtFolio;
    private JALRATO.txtBox txtReferencia;
    private JALRATO.txtBox txtConcepto;
    private Label lblAlmacen;
    private SearchLookUpEdit luAlmacenes;
    private GridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
    private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
    private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
    private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luLotes;
    private GridView gridView3;
    private DevExpress.XtraGrid.Columns.GridColumn colL_Lote;
    private DevExpress.XtraGrid.Columns.GridColumn colL_Pedimento;
    private DevExpress.XtraGrid.Columns.GridColumn colL_Existencia;
    private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luPedimentos;
    private GridView gridView4;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Pedimento;
    private DevExpress.XtraGrid.Columns.GridColumn colP_Existencia;
    private DevExpress.XtraGrid.Columns.GridColumn colL_IdExistencia;
    private DevExpress.XtraGrid.Columns.GridColumn colP_IdExistencia;

    /// <summary>
    /// Must be set before the form loads, since Load and AsignaBotones branch on it.
    /// </summary>
    public int TipoMovimiento
    {
      get
      {
        return _tipoMovimiento;
      }
      set
      {
        _tipoMovimiento = value;
      }
    }

    /// <summary>
    /// Read by InitVars, CargaGrid and CargaDatos, so in mode 2 it must hold the document key
    /// before Load.
    /// </summary>
    public int Id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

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
    /// Chooses between caller-driven visibility (BtnAltasVisible, BtnCancelarVisible) and the
    /// permission rules in AsignaBotones.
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
    /// Replaced by callers before Load; the constructor only supplies an empty csFolio so reads
    /// never hit null.
    /// </summary>
    public csFolio Folio
    {
      get
      {
        return _fol;
      }
      set
      {
        _fol = value;
      }
    }

    /// <summary>
    /// Tables, permission and folio objects are created before InitializeComponent so every later
    /// handler finds them non-null; the numeric and string arguments to DefineBase are passed as
    /// given.
    /// </summary>
    public SalidasInv()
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

      InitializeComponent();
      UserLookAndFeel.Default.SkinName = csGlobal.skin;
      Icon = xBasic.setIcon();
    }

    /// <summary>
    /// Applies caption overrides, then visibility either from the caller's flags or from
    /// TipoMovimiento and permiso, and finally hides printing when the folio has no format.
    /// </summary>
    private void AsignaBotones()
    {
      // An empty caption keeps the caption set in InitializeComponent.
      if (BtnAltasCaption != string.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;

      if (BtnCancelarCaption != string.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      if (BtnAltasCaption != string.Empty)
        rbtnAceptar.Caption = BtnAltasCaption;

      if (BtnCancelarCaption != string.Empty)
        rbtnCancelar.Caption = BtnCancelarCaption;

      if (BotonesProg)
      {
        if (!BtnAltasVisible)
          rbtnAceptar.Visibility = BarItemVisibility.Never;

        if (!BtnCancelarVisible)
          rbtnCancelar.Visibility = BarItemVisibility.Never;
      }
      else
      {
        switch (TipoMovimiento)
        {
          // In capture mode, lacking Altas hides both Aceptar and Cancelar, since Cancelar here
          // only clears the form.
          case 1:
            if (!permiso.Altas)
            {
              rbtnAceptar.Visibility = BarItemVisibility.Never;
              rbtnCancelar.Visibility = BarItemVisibility.Never;
            }
            break;
          // In mode 2 nothing new is saved, so Aceptar is hidden, Cancelar needs Bajas, and the
          // grid loses removal, editing and the new-item row.
          case 2:
            rbtnAceptar.Visibility = BarItemVisibility.Never;

            if (!permiso.Bajas)
              rbtnCancelar.Visibility = BarItemVisibility.Never;

            gArticulos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gvArticulos.OptionsBehavior.Editable = false;
            gvArticulos.OptionsView.NewItemRowPosition = NewItemRowPosition.None;

            break;
        }
      }

      // With no format id (0 or negative) there is nothing to print, so the button is hidden for
      // the life of the form.
      if (_fol.IdFormato <= 0)
        rbtnImprimir.Visibility = BarItemVisibility.Never;
    }

    /// <summary>
    /// Builds masks and display formats from csGlobal.k1, k2 and k3: with k1 = 3 quantities use
    /// "n3" and show 1,234.500, and with k2 = 4 unit costs use "c4". It also adds footer sums for
    /// Cantidad and TotalCosto; each call adds another pair, and Load calls it once.
    /// </summary>
    private void AsignaDecimales()
    {
      txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
      txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
      txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

      txtCostoUnitario.Mask.EditMask = "c" + csGlobal.k2.ToString();
      txtCostoUnitario.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
      txtCostoUnitario.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

      txtTotalCosto.Mask.EditMask = "c" + csGlobal.k3.ToString();
      txtTotalCosto.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
      txtTotalCosto.EditFormat.FormatString = "c" + csGlobal.k3.ToString();

      DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");
      DevExpress.XtraGrid.GridColumnSummaryItem item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCosto", "{0:c" + csGlobal.k3.ToString() + "}");

      gvArticulos.Columns["Cantidad"].Summary.Add(item1);
      gvArticulos.Columns["TotalCosto"].Summary.Add(item2);
    }

    /// <summary>
    /// Returns the form to a blank capture state: clears errors and controls, resets the origin to
    /// the first option and reloads its lookup, shows lot and pedimento columns per the global
    /// flags, and reloads grid rows for the current Id.
    /// </summary>
    private void InitVars()
    {
      xBasic.LimpiaErrores(this, errorProv);
      xBasic.LimpiaControles(this);

      rgOrigen.SelectedIndex = 0;
      CargaOrigen();

      // Only capture mode zeroes Id, so mode 2 keeps the key that CargaDatos and CargaGrid need.
      if (TipoMovimiento == 1)
      {
        Id = 0;
        rbtnImprimir.Enabled = false;
      }

      gvArticulos.Columns["Lote"].Visible = csGlobal.usaLotes;
      gvArticulos.Columns["Pedimento"].Visible = csGlobal.usaPedimentos;

      // Needs the currency lookup already bound by CargaAuxiliares so luMoneda.Text resolves to a
      // code that ConfiguraMoneda can test.
      luMoneda.EditValue = (int)1;
      ConfiguraMoneda();
      // ConfiguraMoneda may set txtTipoCambio and fire RecalculaCosto, which overwrites
      // _tipoCambioCostos; forcing 1 afterwards marks the freshly loaded costs as unconverted.
      _tipoCambioCostos = 1;

      // MULTIALMACENES
      if (csGlobal.multiAlmacenes)
      {
        lblAlmacen.Visible = true;
        luAlmacenes.Visible = true;
      }
      // MULTIALMACENES

      CargaGrid();
    }

    /// <summary>
    /// Sends header and rows to prInventarios; the same call saves a new document (mode 1, Estado
    /// "A") or marks an existing one cancelled (any other mode, Estado "C"). Any failure is
    /// rethrown as a new Exception carrying only the message, which the ribbon handlers show.
    /// </summary>
    private void GuardarDatos()
    {
      try
      {
        if (TipoMovimiento == 1)
          _estado = "A";
        else
          _estado = "C";

        prInventarios oInventarios = new prInventarios();
        oInventarios.DBInv = DB;
        oInventarios.TipoMovimiento = TipoMovimiento;
        oInventarios.IdInventario = Id;
        oInventarios.FolioInterno = txtFolio.Text;
        oInventarios.IdFolio = Folio.IdFolio;
        oInventarios.Evento = "S";
        oInventarios.Estado = _estado;
        oInventarios.Fecha = dtFecha.Value;
        oInventarios.Referencia = txtReferencia.Text;
        // Origen stores the radio index: 0 client, 1 provider, 2 other; only 0 and 1 send an
        // IdOrigen, while NombreOrigen carries the free-text name for 2.
        oInventarios.Origen = rgOrigen.SelectedIndex;
        if (rgOrigen.SelectedIndex < 2)
          oInventarios.IdOrigen = Convert.ToInt32(luOrigen.EditValue);
        oInventarios.NombreOrigen = txtNombreOtro.Text;
        oInventarios.Concepto = txtConcepto.Text;
        // -1 marks the movement as an outflow, so the rows reduce stock rather than add to it.
        oInventarios.Signo = -1;
        oInventarios.Moneda = luMoneda.Text;
        oInventarios.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
        oInventarios.MotivoCancelacion = _motivoCancelacion.ToUpper();
        oInventarios.EsCompra = false;

        // MULTIALMACENES
        if (csGlobal.multiAlmacenes)
          oInventarios.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);
        // MULTIALMACENES

        oInventarios.LstArticulos = lstArticulos;

        oInventarios.GuardarDatos();
        // Copied back so a following print or cancellation uses the key assigned on save.
        Id = oInventarios.IdInventario;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Rebuilds lstArticulos from the stored lines of Id inside BeginUpdate and EndUpdate. The
    /// source is detached first so the grid does not react to each cleared or added item, and
    /// EndUpdate sits after the catch so it also runs when reading fails and a message is shown.
    /// </summary>
    private void CargaGrid()
    {
      gArticulos.BeginUpdate();

      try
      {
        lstArticulos.Clear();
        gArticulos.DataSource = null;

        csqlPartInventarios oPart = new csqlPartInventarios();
        using (DataTable dt = oPart.LeePartidasXId(Id))
        {
          foreach (DataRow row in dt.Rows)
          {
            // Costs come from the CostoUnitarioMoneda and TotalCostoMoneda fields, the amounts in
            // the document's currency; Codigo and Existencia are not filled here.
            var item = new csArticulo()
            {
              IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartInventario", null)),
              IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo", null)),
              Descripcion = xBasic.AsignaCampo(row, "Descripcion", null),
              AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios", null)),
              UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes", null)),
              Lote = xBasic.AsignaCampo(row, "Lote", null),
              UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos", null)),
              Pedimento = xBasic.AsignaCampo(row, "Pedimento", null),
              Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null)),
              CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "CostoUnitarioMoneda", null)),
              TotalCosto = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalCostoMoneda", null))
            };

            lstArticulos.Add(item);
          }
        }

        gArticulos.DataSource = lstArticulos;
        gArticulos.ForceInitialize();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la salida: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      gArticulos.EndUpdate();
    }

    /// <summary>
    /// Binds luOrigen to clients for index 0 or providers for index 1; any other index leaves
    /// dtOrigen as it was and binds it again.
    /// </summary>
    private void CargaOrigen()
    {
      switch (rgOrigen.SelectedIndex)
      {
        case 0:
          csqlClientes oCte = new csqlClientes();
          dtOrigen = oCte.LeeClientesLookUp();
          break;
        case 1:
          csqlProveedores oProv = new csqlProveedores();
          dtOrigen = oProv.LeeProveedorLookUp();
          break;
      }

      luOrigen.Properties.DataSource = dtOrigen;
      luOrigen.Properties.ValueMember = "Id";
      luOrigen.Properties.DisplayMember = "Codigo";
    }

    /// <summary>
    /// Currencies are always loaded; with multiple warehouses the article lookup stays empty until
    /// a warehouse is chosen and CargaArticulosXAlmacen fills it, otherwise all articles for
    /// outflows are loaded once.
    /// </summary>
    private void CargaAuxiliares()
    {
      csqlSAT oMonedas = new csqlSAT();
      dtMoneda = oMonedas.LeeSATMonedas();
      luMoneda.Properties.DataSource = dtMoneda;
      luMoneda.Properties.ValueMember = "IdMoneda";
      luMoneda.Properties.DisplayMember = "Codigo";

      // MULTIALMACENES
      if (csGlobal.multiAlmacenes)
      {
        csqlAlmacenes oAlmacenes = new csqlAlmacenes();
        dtAlmacenes = oAlmacenes.LeeAlmacenesLookUp();
        luAlmacenes.Properties.DataSource = dtAlmacenes;
        luAlmacenes.Properties.ValueMember = "IdAlmacen";
        luAlmacenes.Properties.DisplayMember = "Codigo";
      }
      else
      {
        csqlArticulos oArticulos = new csqlArticulos();
        dtArticulos = oArticulos.LeeArticulosLookUpSalidas();
        luArticulos.DataSource = dtArticulos;
        luArticulos.ValueMember = "IdArticulo";
        luArticulos.DisplayMember = "Codigo";
      }
    }

    /// <summary>
    /// Convert.ToInt32 on the warehouse key reloads the article lookup for that warehouse; already
    /// captured rows are cleared by luAlmacenes_EditValueChanged before this runs.
    /// </summary>
    private void CargaArticulosXAlmacen()
    {
      csqlArticulos oArticulos = new csqlArticulos();
      dtArticulos = oArticulos.LeeArticulosLookUpSalidasXAlmacen(Convert.ToInt32(luAlmacenes.EditValue));
      luArticulos.DataSource = dtArticulos;
      luArticulos.ValueMember = "IdArticulo";
      luArticulos.DisplayMember = "Codigo";
    }

    /// <summary>
    /// Fills the header controls from the first row read for Id; with no row the controls keep the
    /// state InitVars left. A cancelled document also shows its reason button and banner and loses
    /// the Cancelar button.
    /// </summary>
    private void CargaDatos()
    {
      try
      {
        csqlInventarios oInventarios = new csqlInventarios();
        using (DataTable dt = oInventarios.LeeInventarioxID(Id))
        {
          if (dt.Rows.Count > 0)
          {
            DataRow row = dt.Rows[0];

            _estado = xBasic.AsignaCampo(row, "Estado", null);

            txtFolio.Text = xBasic.AsignaCampo(row, "FolioInterno", txtFolio);
            dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "Fecha", null));
            txtReferencia.Text = xBasic.AsignaCampo(row, "Referencia", txtReferencia);

            luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
            txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));

            txtConcepto.Text = xBasic.AsignaCampo(row, "Concepto", txtConcepto);

            // Changing the index fires rgOrigen_SelectedIndexChanged, which rebinds the client or
            // provider list before the stored IdOrigen is assigned; when the index stays 0 the
            // clients bound by InitVars are already in place.
            rgOrigen.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(row, "Origen", null));
            if (rgOrigen.SelectedIndex < 2)
              luOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdOrigen", null));
            txtNombreOtro.Text = xBasic.AsignaCampo(row, "Nombre", txtConcepto);

            // MULTIALMACENES
            if (csGlobal.multiAlmacenes)
              luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdAlmacen", null));
            // MULTIALMACENES

            if (_estado == "C")
            {
              _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion", null);
              rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
              lblCancelado.Visible = true;
              rbtnCancelar.Visibility = BarItemVisibility.Never;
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
    /// MXN fixes the rate at 1 and locks it; any other code clears it to 0, unlocks it and moves
    /// focus there so the user types it, and txtTipoCambio_Validating rejects 0. Each assignment
    /// fires txtTipoCambio_EditValueChanged unless _limpiando is set.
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
        txtTipoCambio.EditValue = 0;
        txtTipoCambio.ReadOnly = false;
        txtTipoCambio.TabStop = true;
        txtTipoCambio.Focus();
      }
    }

    /// <summary>
    /// Locks the header for mode 2; the grid is locked separately in AsignaBotones.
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
      luAlmacenes.ReadOnly = true;
    }

    /// <summary>
    /// Runs when the exchange rate changes. It brings each row's current CostoUnitario back to MXN
    /// with the rate it was converted at, converts it through GetCosto and rebuilds the line total.
    /// </summary>
    private void RecalculaCosto()
    {
      // Example: costs loaded in MXN with previous rate 1, user enters 20: a 100.00 cost becomes
      // GetCosto(100 × 1) = 5.0000 and quantity 3 totals 15.0000; changing the rate to 25 gives
      // GetCosto(5 × 20) = 4.0000. Each pass rounds to four decimals.
      decimal _tcAnterior = _tipoCambioCostos;
      // Treated as 1 whenever the currency is MXN or the rate is not positive, the same fallback
      // GetCosto uses, so stored and applied rates stay aligned.
      _tipoCambioCostos = (luMoneda.Text != "MXN" && Convert.ToDecimal(txtTipoCambio.EditValue) > 0) ? Convert.ToDecimal(txtTipoCambio.EditValue) : 1;
      // The new rate is stored before this early return, so rows added later are measured against
      // it.
      if (gvArticulos.DataRowCount <= 0)
        return;

      foreach (csArticulo art in lstArticulos)
      {
        art.CostoUnitario = GetCosto(art.CostoUnitario * _tcAnterior);
        art.TotalCosto = art.Cantidad * art.CostoUnitario;
      }
    }

    #region "Grid"

    /// <summary>
    /// Locks or unlocks a cell editor: TabStop follows the lock and the editor turns gray
    /// (224,224,224) or white. RealColumnEdit is the editor shared by every row of the column, so
    /// the lock applies to the whole column, which is why the focus handlers call this again for
    /// each row.
    /// </summary>
    private void ConfiguraCelda(DevExpress.XtraGrid.Columns.GridColumn col, bool bloquear)
    {
      col.OptionsColumn.TabStop = !bloquear;

      DevExpress.XtraEditors.Repository.RepositoryItem x = col.RealColumnEdit;
      x.ReadOnly = bloquear;

      if (bloquear)
        x.Appearance.BackColor = Color.FromArgb(224, 224, 224);
      else
        x.Appearance.BackColor = Color.White;
    }

    /// <summary>
    /// Loads the article's lots for the selected warehouse; without multiple warehouses the
    /// lookup's empty value converts to 0. Lot is both value and display, while the hidden
    /// IdExistencia column tells apart identical lots held under different pedimentos.
    /// </summary>
    private void CargaLotes(csArticulo art)
    {
      csqlExistencias oExistencia = new csqlExistencias();
      dtLotes = oExistencia.GetLotesXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));

      luLotes.DataSource = dtLotes;
      luLotes.ValueMember = "Lote";
      luLotes.DisplayMember = "Lote";
    }

    /// <summary>
    /// With conLotes the list is narrowed to the lot already stored in art.Lote, used when both
    /// lots and pedimentos are enabled.
    /// </summary>
    private void CargaPedimentos(csArticulo art, bool conLotes = false)
    {
      csqlExistencias oExistencia = new csqlExistencias();
      if (!conLotes)
        dtPedimentos = oExistencia.GetPedimentosXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));
      else
        dtPedimentos = oExistencia.GetPedimentosXArticuloAlmacenLote(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue), art.Lote);

      luPedimentos.DataSource = dtPedimentos;
      luPedimentos.ValueMember = "Pedimento";
      luPedimentos.DisplayMember = "Pedimento";
    }

    /// <summary>
    /// Converts an MXN cost into the document currency: with a rate of 17.5, 123.45 becomes 123.45
    /// / 17.5 = 7.054285…, rounded to 7.0543. For MXN or a rate of 0 or less the cost is returned
    /// unchanged.
    /// </summary>
    private decimal GetCosto(decimal _costoMXN)
    {
      decimal nValor = 0;

      if (luMoneda.Text != "MXN" && Convert.ToDecimal(txtTipoCambio.EditValue) > 0)
        nValor = Math.Round(_costoMXN / Convert.ToDecimal(txtTipoCambio.EditValue), 4);
      else
        nValor = _costoMXN;

      return nValor;
    }

    /// <summary>
    /// Checks one grid row column by column and stops at the first problem, returning false with
    /// that column and message in the out parameters. The listed fields are skipped, and Lote and
    /// Pedimento are checked only when both the global flag and the row's own flag are on.
    /// </summary>
    private bool ValidaGrid(GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out string error)
    {
      string sColValor;
      decimal nColValor;

      // The out column gets a placeholder so both out parameters are assigned even when the row
      // passes.
      col = new DevExpress.XtraGrid.Columns.GridColumn();
      error = string.Empty;

      csArticulo fila = grid.GetRow(indice) as csArticulo;

      foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
      {
        // CAMPOS QUE SE OMITEN DE LA REVISIÓN
        if (column.FieldName == "IdPartInventario" || column.FieldName == "Descripcion" || column.FieldName == "CostoUnitarioMoneda" || column.FieldName == "TotalCostoMoneda" || column.FieldName == "CostoUnitarioMXN" || column.FieldName == "AfectaInventarios")
          continue;

        if (column.FieldName == "Lote" && (!csGlobal.usaLotes || !fila.UsaLotes))
          continue;

        if (column.FieldName == "Pedimento" && (!csGlobal.usaPedimentos || !fila.UsaPedimentos))
          continue;

        // VALIDACIÓN
        sColValor = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();
        // Any checked cell whose text is empty fails as required data before any field-specific
        // rule runs.
        if (sColValor == string.Empty)
        {
          col = column;
          error = "Dato requerido, favor de verificar";
          return false;
        }
        else
        {
          switch (column.FieldName)
          {
            case "IdArticulo":
              // Compares the article key as text against every other data row; a second row with
              // the same article fails even if it uses a different lot or pedimento.
              for (int i = 0; i < grid.DataRowCount; i++)
              {
                if (i != indice)
                {
                  object val1 = grid.GetRowCellValue(indice, column);
                  object val2 = grid.GetRowCellValue(i, column);

                  if (val1.ToString() == val2.ToString())
                  {
                    col = column;
                    error = "El código del artículo no se puede repetir, favor de verificar";
                    return false;
                  }
                }
              }

              break;
            case "Cantidad":
              if (!decimal.TryParse(sColValor, out nColValor))
              {
                col = column;
                error = "Favor de indicar la cantidad de artículos";
                return false;
              }
              else
              {
                // Zero is the only value the first test rejects; the second compares against
                // fila.Existencia, which was filled when the article, lot or pedimento was picked.
                if (nColValor == 0)
                {
                  col = column;
                  error = "La cantidad de artículos no puede ser cero, favor de verificar";
                  return false;
                }

                if (nColValor > fila.Existencia)
                {
                  col = column;

                  // The message names the lot and/or pedimento according to the global flags; with
                  // k1 = 2 and Existencia 5 it reads "5.00 unidades".
                  if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
                    error = "El artículo solo cuenta con " + Convert.ToDecimal(fila.Existencia).ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia, favor de verificar ";
                  else if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                    error = "El artículo solo cuenta con " + Convert.ToDecimal(fila.Existencia).ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el lote " + fila.Lote + ", favor de verificar ";
                  else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    error = "El artículo solo cuenta con " + Convert.ToDecimal(fila.Existencia).ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el pedimento " + fila.Pedimento + ", favor de verificar ";
                  else
                    error = "El artículo solo cuenta con " + Convert.ToDecimal(fila.Existencia).ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el lote " + fila.Lote + " y pedimento " + fila.Pedimento + ", favor de verificar ";
 
                  return false;
                }
              }
              break;
          }
        }
      }

      return true;
    }

    #endregion "Grid"

    /// <summary>
    /// Returns true and shows the reason itself when the compras query finds this document, so the
    /// caller only has to restore its buttons.
    /// </summary>
    private bool OtroModulo()
    {
      csqlCompras oCompras = new csqlCompras();
      using (DataTable dt = oCompras.LeeInvEnCompraxIdInv(Id))
      {
        if (dt.Rows.Count > 0)
        {
          MessageBox.Show("No se puede cancelar una salida de inventarios generada desde el módulo de compras, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Final stock check before saving: commits the cell being edited, refuses an empty list, then
    /// rereads stock for each row's article, warehouse, lot and pedimento. It uses the database
    /// values at this moment, not the Existencia captured in the grid, so stock consumed since
    /// capture is caught.
    /// </summary>
    private bool Revalida(out string error)
    {
      error = string.Empty;

      // ARTÍCULOS
      gvArticulos.CloseEditor();
      gvArticulos.RefreshData();
      if (lstArticulos.Count <= 0)
      {
        error = "No se puede ingresar una salida de inventarios sin partidas, favor de verificar";
        return false;
      }

      csqlExistencias oExistencias = new csqlExistencias();
      DataTable dt;

      foreach (csArticulo item in lstArticulos)
      {
        // Without multiple warehouses the warehouse argument is 0.
        if (!csGlobal.multiAlmacenes)
          dt = oExistencias.LeeExistenciaxArticuloAlmacenLotePedimento(item.IdArticulo, 0, item.Lote, item.Pedimento);
        else
          dt = oExistencias.LeeExistenciaxArticuloAlmacenLotePedimento(item.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue), item.Lote, item.Pedimento);

        // A row with no stock record fails outright rather than being treated as zero stock.
        if (dt.Rows.Count <= 0)
        {
          error = "No se logró revalidar las existencias del artículo " + item.Codigo + ", favor de verificar";
          return false;
        }

        if (Convert.ToDecimal(xBasic.AsignaCampo(dt.Rows[0], "Existencia", null)) < item.Cantidad)
        {
          if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
            error = "Las existencias del artículo " + item.Codigo + " son inferiores a la cantidad solicitada, favor de verificar";
          else if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
            error = "Las existencias del artículo " + item.Codigo + " con el lote " + item.Lote + " son inferiores a la cantidad solicitada, favor de verificar";
          else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
            error = "Las existencias del artículo " + item.Codigo + " con el pedimento " + item.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";
          else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
            error = "Las existencias del artículo " + item.Codigo + " con el lote " + item.Lote + " y pedimento " + item.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";

          return false;
        }
      }

      return true;
    }

    #region "FormEvents"

    /// <summary>
    /// Order matters: buttons and formats first, lookups bound before InitVars assigns the
    /// currency, and in mode 2 CargaDatos runs after InitVars so loaded values replace the cleared
    /// ones before BloqueaCaptura locks them.
    /// </summary>
    private void SalidasInv_Load(object sender, EventArgs e)
    {
      AsignaBotones();
      AsignaDecimales();
      CargaAuxiliares();
      InitVars();

      switch (TipoMovimiento)
      {
        case 1: // ALTAS
          // An automatic folio needs no typing, so the field is locked and focus starts at the
          // date.
          if (Folio.Automatico)
          {
            txtFolio.Bloquea();
            dtFecha.Focus();
          }
          else
            txtFolio.Focus();

          break;
        case 2: // BAJAS
          CargaDatos();
          BloqueaCaptura();
          break;
      }
    }

    /// <summary>
    /// Forces a full repaint after each resize.
    /// </summary>
    private void SalidasInv_Resize(object sender, EventArgs e)
    {
      Refresh();
    }

    #endregion "FormEvents"

    #region "FormControlEvents"

    /// <summary>
    /// The currency is applied when the user leaves the lookup, not on each value change, so the
    /// rate reset and focus jump happen once.
    /// </summary>
    private void luMoneda_Leave(object sender, EventArgs e)
    {
      if (_limpiando)
        return;

      ConfiguraMoneda();
    }

    /// <summary>
    /// Flags the popup opening this change causes so luMoneda_QueryPopUp cancels it and the list
    /// stays closed after a choice.
    /// </summary>
    private void luMoneda_EditValueChanged(object sender, EventArgs e)
    {
      if (_limpiando)
        return;

      _forzar = true;
      luMoneda.ShowPopup();
    }

    /// <summary>
    /// Shared with luOrigen and luAlmacenes; the flag is cleared on first use so the next opening
    /// by the user goes through.
    /// </summary>
    private void luMoneda_QueryPopUp(object sender, CancelEventArgs e)
    {
      if (_forzar)
      {
        e.Cancel = true;
        _forzar = false;
      }
    }

    /// <summary>
    /// Every rate change reconverts all row costs through RecalculaCosto.
    /// </summary>
    private void txtTipoCambio_EditValueChanged(object sender, EventArgs e)
    {
      if (_limpiando)
        return;

      RecalculaCosto();
    }

    /// <summary>
    /// Cliente or Proveedor (index 0 or 1) enable the lookup and reload its list while clearing and
    /// locking the free name; Otro (index 2) unbinds the lookup and unlocks the name box.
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
    /// Shows "Codigo - Nombre" when the key is found in the bound list; otherwise the default text
    /// is kept.
    /// </summary>
    private void luOrigen_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
    {
      DataRowView row = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

      if (row != null)
      {
        e.DisplayText =
          row.Row["Codigo"].ToString() + " - " +
          row.Row["Nombre"].ToString();
      }
    }

    /// <summary>
    /// Same popup suppression as the currency lookup, through the shared QueryPopUp handler.
    /// </summary>
    private void luOrigen_EditValueChanged(object sender, EventArgs e)
    {
      if (_limpiando)
        return;

      _forzar = true;
      luOrigen.ShowPopup();
    }

    // MULTIALMACENES
    private void luAlmacenes_EditValueChanged(object sender, EventArgs e)
    {
      if (_limpiando)
        return;

      _forzar = true;
      luAlmacenes.ShowPopup();

      // When captured rows exist and the warehouse really changes, the user must confirm clearing
      // them, since their stock belongs to the old warehouse. Answering No restores the old value
      // under _limpiando so the reentrant call returns at once; the first choice or an empty grid
      // skips the question.
      if (luAlmacenes.EditValue != null)
      {
        if (luAlmacenes.EditValue != luAlmacenes.OldEditValue && luAlmacenes.OldEditValue != null && lstArticulos.Count > 0)
        {
          if (MessageBox.Show("Cambiar el almacén implica la eliminación de todos los artículos capturados, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
          {
            _limpiando = true;
            luAlmacenes.EditValue = luAlmacenes.OldEditValue;
            _limpiando = false;
            return;
          }

          lstArticulos.Clear();
        }

        // The article lookup is rebuilt for the new warehouse whether or not rows were cleared.
        CargaArticulosXAlmacen();
      }
    }

    /// <summary>
    /// Shows "Codigo - Descripcion" for the selected warehouse, or the default text when the key is
    /// not in the list.
    /// </summary>
    private void luAlmacenes_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
    {
      DataRowView row = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

      if (row != null)
      {
        e.DisplayText =
          row.Row["Codigo"].ToString() + " - " +
          row.Row["Descripcion"].ToString();
      }
    }

    #endregion "FormControlEvents"

    #region "GridControlEvents"

    /// <summary>
    /// Suppresses the grid's own invalid-row message; the error set by ValidateRow stays on the
    /// cell and the row cannot be left until it is fixed.
    /// </summary>
    private void gvArticulos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
      e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Keeps each row consistent as cells change: choosing an article resets its lot, pedimento,
    /// quantity and costs, copies code and description, and decides which of Lote and Pedimento are
    /// editable. Choosing a lot or pedimento brings its stock and cost, and editing quantity or
    /// cost recomputes the line total.
    /// </summary>
    private void gvArticulos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
      GridView view = sender as GridView;
      csArticulo fila = view.GetRow(e.RowHandle) as csArticulo;

      if (fila == null) return;

      switch (e.Column.FieldName)
      {
        case "IdArticulo":
          if (csGlobal.usaLotes)
            ConfiguraCelda(view.Columns["Lote"], false);
          if (csGlobal.usaPedimentos)
            ConfiguraCelda(view.Columns["Pedimento"], false);

          fila.Lote = string.Empty;
          fila.Pedimento = string.Empty;
          fila.Cantidad = 0;
          fila.CostoUnitario = 0;
          fila.TotalCosto = 0;

          // The article's details come from the lookup's current dtArticulos by the new key.
          DataRowView row = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;

          fila.Codigo = row["Codigo"].ToString();
          fila.Descripcion = row["Descripcion"].ToString();
          fila.AfectaInventarios = Convert.ToBoolean(row["AfectaInventarios"]);

          // Only lots enabled: the Lote cell follows the article's flag and its lot list is
          // loaded, while Pedimento stays locked and the row's flag is cleared.
          if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
          {
            fila.UsaLotes = Convert.ToBoolean(row["UsaLotes"]);
            ConfiguraCelda(view.Columns["Lote"], !fila.UsaLotes);
            if (fila.UsaLotes)
              CargaLotes(fila);
            ConfiguraCelda(view.Columns["Pedimento"], true);
            fila.UsaPedimentos = false;
          }
          else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
          {
            fila.UsaLotes = false;
            ConfiguraCelda(view.Columns["Lote"], true);
            fila.UsaPedimentos = Convert.ToBoolean(row["UsaPedimentos"]);
            ConfiguraCelda(view.Columns["Pedimento"], !fila.UsaPedimentos);
            if (fila.UsaPedimentos)
              CargaPedimentos(fila);
          }
          else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
          {
            // Both enabled: the pedimento list is not loaded here because it depends on the lot;
            // the Lote case or the focus handlers load it.
            fila.UsaLotes = Convert.ToBoolean(row["UsaLotes"]);
            if (fila.UsaLotes)
              CargaLotes(fila);
            ConfiguraCelda(view.Columns["Lote"], !fila.UsaLotes);
            fila.UsaPedimentos = Convert.ToBoolean(row["UsaPedimentos"]);
            ConfiguraCelda(view.Columns["Pedimento"], !fila.UsaPedimentos);
          }

          // An article tracked by neither lot nor pedimento takes its stock and MXN average cost
          // straight from the general existence record; otherwise they arrive when a lot or
          // pedimento is chosen.
          if (!fila.UsaLotes && !fila.UsaPedimentos)
          {
            csqlExistencias oExistencia = new csqlExistencias();
            using (DataTable dt = oExistencia.LeeExistenciaxIdArticulo(fila.IdArticulo))
            {
              if (dt.Rows.Count > 0)
              {
                DataRow row2 = dt.Rows[0];
                fila.Existencia = Convert.ToDecimal(xBasic.AsignaCampo(row2, "Existencia", null));
                fila.CostoUnitario = GetCosto(Convert.ToDecimal(xBasic.AsignaCampo(row2, "CostoPromedio", null)));
              }
            }
          }

          break;
        case "Lote":
          // Finds the picked lot through the IdExistencia captured by luLotes_EditValueChanged, as
          // a filter such as "IdExistencia = 42"; no match leaves the row as it was.
          DataRow[] lote = dtLotes.Select("IdExistencia = " + _IdExistencia.ToString());

          if (lote.Length == 0)
            break;

          fila.IdExistencia = _IdExistencia;
          fila.Existencia = Convert.ToDecimal(lote[0]["Existencia"]);
          fila.CostoUnitario = GetCosto(Convert.ToDecimal(lote[0]["CostoPromedio"]));
          // A lot record also carries its pedimento, so choosing a lot fills the pedimento; with
          // both features on, the pedimento list is then narrowed to that lot.
          fila.Pedimento = lote[0]["Pedimento"].ToString();

          if (csGlobal.usaLotes && csGlobal.usaPedimentos)
            CargaPedimentos(fila, true);

          break;
        case "Pedimento":
          // Same lookup for the pedimento popup, by the IdExistencia stored by
          // luPedimentos_EditValueChanged.
          DataRow[] ped = dtPedimentos.Select("IdExistencia = " + _IdExistencia.ToString());
          
          if (ped.Length == 0)
            break;

          fila.IdExistencia = _IdExistencia;
          fila.Pedimento = ped[0]["Pedimento"].ToString();
          fila.CostoUnitario = GetCosto(Convert.ToDecimal(ped[0]["CostoPromedio"]));
          fila.Existencia = Convert.ToDecimal(ped[0]["Existencia"]);

          break;
        case "Cantidad":
        case "CostoUnitario":
          // For example 3 × 7.0543 = 21.1629; quantity was reset to 0 when the article changed, so
          // the total stays 0 until a quantity is entered.
          fila.TotalCosto = fila.Cantidad * fila.CostoUnitario;
          break;
      }
    }

    /// <summary>
    /// On failure the offending cell is marked with the message and e.Valid = false keeps focus on
    /// the row.
    /// </summary>
    private void gvArticulos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
      string sError = string.Empty;
      DevExpress.XtraGrid.Columns.GridColumn colError = new DevExpress.XtraGrid.Columns.GridColumn();
      if (!ValidaGrid(gvArticulos, e.RowHandle, out colError, out sError))
      {
        gvArticulos.SetColumnError(colError, sError);
        e.Valid = false;
      }
    }

    /// <summary>
    /// Because the lot and pedimento editors are shared by the whole column, entering either column
    /// reapplies this row's lock and reloads its list for the row's article.
    /// </summary>
    private void gvArticulos_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
    {
      GridView view = sender as GridView;
      csArticulo fila = view.GetRow(view.FocusedRowHandle) as csArticulo;

      if (fila == null)
        return;

      if (view.FocusedColumn.FieldName == "Lote")
      {
        ConfiguraCelda(view.Columns["Lote"], !fila.UsaLotes);
        if (fila.UsaLotes)
          CargaLotes(fila);
      }

      if (view.FocusedColumn.FieldName == "Pedimento")
      {
        ConfiguraCelda(view.Columns["Pedimento"], !fila.UsaPedimentos);
        if (fila.UsaPedimentos)
        {
          // With both features on, pedimentos are limited to the row's lot.
          if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
            CargaPedimentos(fila);
          else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
            CargaPedimentos(fila, true);
        }
      }
    }

    /// <summary>
    /// Same reconfiguration when another row gets focus while Lote or Pedimento is the focused
    /// column, so the editor matches the new row's flags.
    /// </summary>
    private void gvArticulos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      GridView view = sender as GridView;
      csArticulo fila = view.GetRow(e.FocusedRowHandle) as csArticulo;

      if (fila == null)
        return;

      if (view.FocusedColumn.FieldName == "Lote")
      {
        ConfiguraCelda(view.Columns["Lote"], !fila.UsaLotes);
        if (fila.UsaLotes)
          CargaLotes(fila);
      }

      if (view.FocusedColumn.FieldName == "Pedimento")
      {
        ConfiguraCelda(view.Columns["Pedimento"], !fila.UsaPedimentos);
        if (fila.UsaPedimentos)
        {
          if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
            CargaPedimentos(fila);
          else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
            CargaPedimentos(fila, true);
        }
      }
    }

    /// <summary>
    /// Only rows flagged for lots or pedimentos get the lookup editors; other rows keep the
    /// column's plain editor, locked by ConfiguraCelda.
    /// </summary>
    private void gvArticulos_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
    {
      csArticulo fila = (sender as GridView).GetRow(e.RowHandle) as csArticulo;
      if (fila == null)
        return;

      switch (e.Column.FieldName)
      {
        case "Lote":
          if (fila.UsaLotes)
            e.RepositoryItem = luLotes;
          break;
        case "Pedimento":
          if (fila.UsaPedimentos)
            e.RepositoryItem = luPedimentos;
          break;
      }
    }

    /// <summary>
    /// Reads IdExistencia from the row focused in the in-place popup; gvArticulos_CellValueChanged
    /// reads it afterwards to find the exact existence record.
    /// </summary>
    private void luLotes_EditValueChanged(object sender, EventArgs e)
    {
      SearchLookUpEdit tmp = sender as SearchLookUpEdit;
      _IdExistencia = Convert.ToInt32(tmp.Properties.View.GetRowCellValue(tmp.Properties.View.FocusedRowHandle, "IdExistencia"));
    }

    private void luPedimentos_EditValueChanged(object sender, EventArgs e)
    {
      SearchLookUpEdit tmp = sender as SearchLookUpEdit;
      _IdExistencia = Convert.ToInt32(tmp.Properties.View.GetRowCellValue(tmp.Properties.View.FocusedRowHandle, "IdExistencia"));
    }

    #endregion "GridControlEvents"

    #region "RibbonControlEvents"

    /// <summary>
    /// Closes the form without saving.
    /// </summary>
    private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
    {
      Close();
    }

    /// <summary>
    /// All buttons are disabled while the work runs so a second click cannot submit twice; every
    /// failure path re-enables them before returning.
    /// </summary>
    private void rbtnAceptar_ItemClick(object sender, ItemClickEventArgs e)
    {
      rbtnAceptar.Enabled = false;
      rbtnCancelar.Enabled = false;
      rbtnSalir.Enabled = false;
      rbtnImprimir.Enabled = false;

      // Runs every Validating handler; any that sets e.Cancel fails the whole check.
      if (!this.ValidateChildren())
      {
        rbtnAceptar.Enabled = true;
        rbtnCancelar.Enabled = true;
        rbtnSalir.Enabled = true;
        return;
      }

      string error = string.Empty;
      if (!Revalida(out error))
      {
        rbtnAceptar.Enabled = true;
        rbtnCancelar.Enabled = true;
        rbtnSalir.Enabled = true;
        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      switch (TipoMovimiento)
      {
        case 1: // ALTAS
          try
          {
            Cursor.Current = Cursors.WaitCursor;
            // The connection opened here is the one GuardarDatos passes to prInventarios, and
            // finally closes it whether the save succeeds or throws.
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
            DB.ComandosDB.CierraConexion();
            Cursor.Current = Cursors.Default;
          }

          // A print failure is reported on its own because the document is already saved; only
          // Salir is re-enabled and the form is not reset, so the saved capture cannot be sent
          // again.
          try
          {
            if (_fol.IdFormato > 0)
              rbtnImprimir.PerformClick();
          }
          catch (Exception ex)
          {
            rbtnSalir.Enabled = true;
            MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
            return;
          }

          // _limpiando stays up while InitVars clears controls so their handlers do nothing;
          // InitVars also sets Id back to 0 for the next capture.
          _limpiando = true;
          InitVars();

          dtFecha.Focus();

          rbtnAceptar.Enabled = true;
          rbtnCancelar.Enabled = true;
          rbtnSalir.Enabled = true;
          _limpiando = false;

          break;
      }
    }

    /// <summary>
    /// In mode 1 it only clears the form. In mode 2 it cancels the stored document: documents found
    /// in compras are refused, a non-empty reason is required, GuardarDatos writes the "C" state,
    /// the format is printed when one exists and the form closes.
    /// </summary>
    private void rbtnCancelar_ItemClick(object sender, ItemClickEventArgs e)
    {
      rbtnCancelar.Enabled = false;
      rbtnImprimir.Enabled = false;
      rbtnSalir.Enabled = false;

      switch (TipoMovimiento)
      {
        case 1: // ALTAS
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
            return;
          }
          finally
          {
            rbtnCancelar.Enabled = true;
            rbtnImprimir.Enabled = true;
            rbtnSalir.Enabled = true;
          }

          break;
        case 2: // CANCELAR
          if (OtroModulo())
          {
            rbtnImprimir.Enabled = true;
            rbtnSalir.Enabled = true;
            return;
          }

          _motivoCancelacion = string.Empty;
          // The validator returns error text for an empty reason and an empty string to accept.
          InputBoxValidation validaciones = delegate (string val) { return val == "" ? "El motivo de cancelación no puede ser vacío" : ""; };
          if (csInputBox.Show("Cancelación de entradas de inventarios", "Motivo de cancelación:", ref _motivoCancelacion, validaciones, true) == DialogResult.OK)
          {
            try
            {
              Cursor.Current = Cursors.WaitCursor;
              DB.ComandosDB.AbreConexion();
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

            try
            {
              if (_fol.IdFormato > 0)
                rbtnImprimir.PerformClick();
            }
            catch (Exception ex)
            {
              rbtnSalir.Enabled = true;
              MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
              return;
            }

            // Closing after a cancellation leaves no locked document on screen to cancel again.
            Close();
          }
          else
          {
            rbtnCancelar.Enabled = true;
            rbtnImprimir.Enabled = true;
            rbtnSalir.Enabled = true;
          }
          break;
      }
    }

    /// <summary>
    /// Opens the format with the document key and state; errors are rethrown carrying only the
    /// message, and the save and cancel handlers wrap PerformClick to report them.
    /// </summary>
    private void rbtnImprimir_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        csVisorFormatos oVisor = new csVisorFormatos();
        oVisor.MuestraReporte(Id, _fol.IdFormato, _estado);
        Cursor.Current = Cursors.Default;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Shows the stored cancellation reason, passing no validator.
    /// </summary>
    private void rbtnMotivoCancelacion_ItemClick(object sender, ItemClickEventArgs e)
    {
      csInputBox.Show("Cancelación de salidas de inventario", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
    }

    #endregion "RibbonControlEvents"

    #region

    /// <summary>
    /// Skipped for automatic folios and during resets; an empty folio fails through EsCampoVacio,
    /// and in capture mode a folio that already exists is rejected.
    /// </summary>
    private void txtFolio_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(txtFolio, string.Empty);

      if (_fol.Automatico || _limpiando) return;
      if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la entrada de inventarios"))
      {
        if (TipoMovimiento == 1)
        {
          csqlInventarios oInv = new csqlInventarios();
          using (DataTable dt = oInv.LeeInventarioXFolio(txtFolio.Text))
          {
            if (dt.Rows.Count > 0)
            {
              errorProv.SetError(txtFolio, "El folio de la entrada de inventarios ya existe, favor de verificar");
              e.Cancel = true;
            }
          }
        }
      }
    }

    /// <summary>
    /// The date must fall in the period given by the folio's Fecha, compared by xBasic.mismoPeriodo
    /// on the date written as dd/MM/yyyy.
    /// </summary>
    private void dtFecha_Validating(object sender, CancelEventArgs e)
    {
      if (_limpiando)
        return;

      errorProv.SetError(dtFecha, string.Empty);
      if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), _fol.Fecha))
      {
        errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + _fol.Fecha);
        e.Cancel = true;
      }
    }

    /// <summary>
    /// A currency is required; an empty EditValue fails.
    /// </summary>
    private void luMoneda_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(luMoneda, string.Empty);

      if (_limpiando)
        return;

      if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
      {
        errorProv.SetError(luMoneda, "Favor de indicar la moenda para la entrada de inventarios");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// MXN needs no check since its rate is fixed at 1; otherwise the rate must be present and
    /// above 0, which rejects the 0 ConfiguraMoneda leaves.
    /// </summary>
    private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(txtTipoCambio, string.Empty);

      if (luMoneda.Text == "MXN" || _limpiando)
        return;

      if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
      {
        errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la salida de inventarios");
        e.Cancel = true;
      }
      else
      {
        if (Convert.ToDecimal(txtTipoCambio.EditValue) <= 0)
        {
          errorProv.SetError(txtTipoCambio, "El tipo de cambio para la salida de inventarios no puede ser cero, favor de verificar");
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// The concept is always required outside resets.
    /// </summary>
    private void txtConcepto_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(txtConcepto, string.Empty);

      if (_limpiando)
        return;

      xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto de la entrada de inventarios");
    }

    /// <summary>
    /// A client or provider key is required unless the origin is Otro (index 2).
    /// </summary>
    private void luOrigen_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(luOrigen, string.Empty);

      if (rgOrigen.SelectedIndex == 2 || _limpiando)
        return;

      if (luOrigen.EditValue == null || luOrigen.EditValue.ToString() == string.Empty)
      {
        errorProv.SetError(luOrigen, "Favor de indicar el nombre del cliente o proveedor que origina la entrada de inventario");
        e.Cancel = true;
      }
    }

    /// <summary>
    /// The free-text name is required only when the origin is Otro.
    /// </summary>
    private void txtNombreOtro_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(txtNombreOtro, string.Empty);

      if (rgOrigen.SelectedIndex < 2 || _limpiando)
        return;

      xBasic.EsCampoVacio(errorProv, txtNombreOtro, e, "Favor de indicar el nombre que origina la entrada de inventario");
    }

    /// <summary>
    /// A warehouse is required only when multiple warehouses are enabled.
    /// </summary>
    private void luAlmacenes_Validating(object sender, CancelEventArgs e)
    {
      errorProv.SetError(luAlmacenes, string.Empty);

      // MULTIALMACENES
      if (!csGlobal.multiAlmacenes)
        return;
      // MULTIALMACENES

      if (_limpiando)
        return;

      if (luAlmacenes.EditValue == null || luAlmacenes.EditValue.ToString() == string.Empty)
      {
        errorProv.SetError(luAlmacenes, "Favor de indicar el almacén para la salida de inventario");
        e.Cancel = true;
      }
    }

    #endregion

    /// <summary>
    /// Releases the components container and its children before the base form cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the ribbon, header controls and article grid and wires their handlers; luOrigen and
    /// luAlmacenes reuse luMoneda_QueryPopUp. The reason button, warehouse label and warehouse
    /// lookup start hidden until CargaDatos or InitVars shows them.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SalidasInv));
      EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      toolTip = new ToolTip(components);
      errorProv = new ErrorProvider(components);
      ribbonCtrl = new RibbonControl();
      rbtnImprimir = new BarButtonItem();
      rbtnAceptar = new BarButtonItem();
      rbtnCancelar = new BarButtonItem();
      rbtnMotivoCancelacion = new BarButtonItem();
      rbtnSalir = new BarButtonItem();
      rPageInicio = new RibbonPage();
      rpgAcciones = new RibbonPageGroup();
      ribbonStatusBar1 = new RibbonStatusBar();
      ribbonPage2 = new RibbonPage();
      tableLayoutPanel1 = new TableLayoutPanel();
      nvArticulos = new ControlNavigator();
      gArticulos = new DevExpress.XtraGrid.GridControl();
      gvArticulos = new GridView();
      colIdPartInventario = new DevExpress.XtraGrid.Columns.GridColumn();
      colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
      luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
      repositoryItemSearchLookUpEdit1View = new GridView();
      colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
      colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
      colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      ColDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      colLote = new DevExpress.XtraGrid.Columns.GridColumn();
      colPedimento = new DevExpress.XtraGrid.Columns.GridColumn();
      colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
      txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      colCostoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
      txtCostoUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      colTotalCosto = new DevExpress.XtraGrid.Columns.GridColumn();
      txtTotalCosto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      colAfectaInventarios = new DevExpress.XtraGrid.Columns.GridColumn();
      colUsaLotes = new DevExpress.XtraGrid.Columns.GridColumn();
      colUsaPedimentos = new DevExpress.XtraGrid.Columns.GridColumn();
      luLotes = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
      gridView3 = new GridView();
      colL_IdExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
      colL_Lote = new DevExpress.XtraGrid.Columns.GridColumn();
      colL_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
      colL_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
      luPedimentos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
      gridView4 = new GridView();
      colP_IdExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
      colP_Pedimento = new DevExpress.XtraGrid.Columns.GridColumn();
      colP_Existencia = new DevExpress.XtraGrid.Columns.GridColumn();
      label1 = new Label();
      label5 = new Label();
      rgOrigen = new RadioGroup();
      gbOrigen = new GroupBox();
      tableLayoutPanel2 = new TableLayoutPanel();
      label6 = new Label();
      txtNombreOtro = new JALRATO.txtBox();
      label7 = new Label();
      luOrigen = new SearchLookUpEdit();
      searchLookUpEdit1View = new GridView();
      colO_Id = new DevExpress.XtraGrid.Columns.GridColumn();
      colO_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
      colO_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
      lblCancelado = new Label();
      label4 = new Label();
      label3 = new Label();
      luMoneda = new SearchLookUpEdit();
      gridView1 = new GridView();
      colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
      colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
      colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      label8 = new Label();
      dtFecha = new DateTimePicker();
      label2 = new Label();
      txtTipoCambio = new SpinEdit();
      txtFolio = new JALRATO.txtBox();
      txtReferencia = new JALRATO.txtBox();
      txtConcepto = new JALRATO.txtBox();
      lblAlmacen = new Label();
      luAlmacenes = new SearchLookUpEdit();
      gridView2 = new GridView();
      colAlm_IdAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
      colAlm_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
      colAlm_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
      ((ISupportInitialize)errorProv).BeginInit();
      ((ISupportInitialize)ribbonCtrl).BeginInit();
      tableLayoutPanel1.SuspendLayout();
      ((ISupportInitialize)gArticulos).BeginInit();
      ((ISupportInitialize)gvArticulos).BeginInit();
      ((ISupportInitialize)luArticulos).BeginInit();
      ((ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
      ((ISupportInitialize)txtDescripcion).BeginInit();
      ((ISupportInitialize)txtCantidad).BeginInit();
      ((ISupportInitialize)txtCostoUnitario).BeginInit();
      ((ISupportInitialize)txtTotalCosto).BeginInit();
      ((ISupportInitialize)luLotes).BeginInit();
      ((ISupportInitialize)gridView3).BeginInit();
      ((ISupportInitialize)luPedimentos).BeginInit();
      ((ISupportInitialize)gridView4).BeginInit();
      ((ISupportInitialize)rgOrigen.Properties).BeginInit();
      gbOrigen.SuspendLayout();
      tableLayoutPanel2.SuspendLayout();
      ((ISupportInitialize)luOrigen.Properties).BeginInit();
      ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
      ((ISupportInitialize)luMoneda.Properties).BeginInit();
      ((ISupportInitialize)gridView1).BeginInit();
      ((ISupportInitialize)txtTipoCambio.Properties).BeginInit();
      ((ISupportInitialize)luAlmacenes.Properties).BeginInit();
      ((ISupportInitialize)gridView2).BeginInit();
      SuspendLayout();
      // 
      // errorProv
      // 
      errorProv.ContainerControl = this;
      // 
      // ribbonCtrl
      // 
      ribbonCtrl.ExpandCollapseItem.Id = 0;
      ribbonCtrl.Items.AddRange(new BarItem[] { ribbonCtrl.ExpandCollapseItem, rbtnImprimir, rbtnAceptar, rbtnCancelar, rbtnMotivoCancelacion, rbtnSalir });
      ribbonCtrl.Location = new Point(0, 0);
      ribbonCtrl.MaxItemId = 6;
      ribbonCtrl.Name = "ribbonCtrl";
      ribbonCtrl.Pages.AddRange(new RibbonPage[] { rPageInicio });
      ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
      ribbonCtrl.Size = new Size(998, 158);
      ribbonCtrl.StatusBar = ribbonStatusBar1;
      // 
      // rbtnImprimir
      // 
      rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      rbtnImprimir.Caption = "Imprimir";
      rbtnImprimir.Id = 1;
      rbtnImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnImprimir.ImageOptions.SvgImage");
      rbtnImprimir.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
      rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
      rbtnImprimir.Name = "rbtnImprimir";
      rbtnImprimir.ItemClick += new ItemClickEventHandler(rbtnImprimir_ItemClick);
      // 
      // rbtnAceptar
      // 
      rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      rbtnAceptar.Caption = "Aceptar";
      rbtnAceptar.Id = 2;
      rbtnAceptar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnAceptar.ImageOptions.SvgImage");
      rbtnAceptar.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
      rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
      rbtnAceptar.Name = "rbtnAceptar";
      rbtnAceptar.ItemClick += new ItemClickEventHandler(rbtnAceptar_ItemClick);
      // 
      // rbtnCancelar
      // 
      rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      rbtnCancelar.Caption = "Cancelar";
      rbtnCancelar.Id = 3;
      rbtnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnCancelar.ImageOptions.SvgImage");
      rbtnCancelar.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
      rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
      rbtnCancelar.Name = "rbtnCancelar";
      rbtnCancelar.ItemClick += new ItemClickEventHandler(rbtnCancelar_ItemClick);
      // 
      // rbtnMotivoCancelacion
      // 
      rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
      rbtnMotivoCancelacion.Id = 4;
      rbtnMotivoCancelacion.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage");
      rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
      rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
      rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
      rbtnMotivoCancelacion.Visibility = BarItemVisibility.Never;
      rbtnMotivoCancelacion.ItemClick += new ItemClickEventHandler(rbtnMotivoCancelacion_ItemClick);
      // 
      // rbtnSalir
      // 
      rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
      rbtnSalir.Caption = "Salir";
      rbtnSalir.Id = 5;
      rbtnSalir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnSalir.ImageOptions.SvgImage");
      rbtnSalir.ItemAppearance.Hovered.BackColor = Color.WhiteSmoke;
      rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
      rbtnSalir.Name = "rbtnSalir";
      rbtnSalir.ItemClick += new ItemClickEventHandler(rbtnSalir_ItemClick);
      // 
      // rPageInicio
      // 
      rPageInicio.Groups.AddRange(new RibbonPageGroup[] { rpgAcciones });
      rPageInicio.Name = "rPageInicio";
      rPageInicio.Text = "Salidas de inventarios";
      // 
      // rpgAcciones
      // 
      rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
      rpgAcciones.ItemLinks.Add(rbtnImprimir);
      rpgAcciones.ItemLinks.Add(rbtnAceptar, true);
      rpgAcciones.ItemLinks.Add(rbtnCancelar, true);
      rpgAcciones.ItemLinks.Add(rbtnMotivoCancelacion, true);
      rpgAcciones.ItemLinks.Add(rbtnSalir, true);
      rpgAcciones.ItemsLayout = RibbonPageGroupItemsLayout.OneRow;
      rpgAcciones.Name = "rpgAcciones";
      rpgAcciones.Text = "Acciones";
      // 
      // ribbonStatusBar1
      // 
      ribbonStatusBar1.Location = new Point(0, 575);
      ribbonStatusBar1.Name = "ribbonStatusBar1";
      ribbonStatusBar1.Ribbon = ribbonCtrl;
      ribbonStatusBar1.Size = new Size(998, 24);
      // 
      // ribbonPage2
      // 
      ribbonPage2.Name = "ribbonPage2";
      ribbonPage2.Text = "ribbonPage2";
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.ColumnCount = 8;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.833494F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13.75984F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30.96192F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.82966F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.819639F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 9.519038F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.02004F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1.031948F));
      tableLayoutPanel1.Controls.Add(nvArticulos, 0, 6);
      tableLayoutPanel1.Controls.Add(label1, 0, 1);
      tableLayoutPanel1.Controls.Add(label5, 0, 3);
      tableLayoutPanel1.Controls.Add(rgOrigen, 0, 4);
      tableLayoutPanel1.Controls.Add(gbOrigen, 1, 4);
      tableLayoutPanel1.Controls.Add(gArticulos, 0, 7);
      tableLayoutPanel1.Controls.Add(lblCancelado, 0, 0);
      tableLayoutPanel1.Controls.Add(label4, 0, 2);
      tableLayoutPanel1.Controls.Add(label3, 3, 2);
      tableLayoutPanel1.Controls.Add(luMoneda, 4, 2);
      tableLayoutPanel1.Controls.Add(label8, 5, 2);
      tableLayoutPanel1.Controls.Add(dtFecha, 6, 1);
      tableLayoutPanel1.Controls.Add(label2, 5, 1);
      tableLayoutPanel1.Controls.Add(txtTipoCambio, 6, 2);
      tableLayoutPanel1.Controls.Add(txtFolio, 1, 1);
      tableLayoutPanel1.Controls.Add(txtReferencia, 1, 2);
      tableLayoutPanel1.Controls.Add(txtConcepto, 1, 3);
      tableLayoutPanel1.Controls.Add(lblAlmacen, 0, 5);
      tableLayoutPanel1.Controls.Add(luAlmacenes, 1, 5);
      tableLayoutPanel1.Dock = DockStyle.Fill;
      tableLayoutPanel1.Location = new Point(0, 158);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 8;
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanel1.Size = new Size(998, 417);
      tableLayoutPanel1.TabIndex = 4;
      // 
      // nvArticulos
      // 
      nvArticulos.Buttons.Append.Visible = false;
      nvArticulos.Buttons.CancelEdit.Visible = false;
      nvArticulos.Buttons.Edit.Visible = false;
      nvArticulos.Buttons.EndEdit.Visible = false;
      nvArticulos.ButtonStyle = BorderStyles.Default;
      tableLayoutPanel1.SetColumnSpan(nvArticulos, 7);
      nvArticulos.Dock = DockStyle.Fill;
      nvArticulos.Location = new Point(3, 233);
      nvArticulos.Name = "nvArticulos";
      nvArticulos.NavigatableControl = gArticulos;
      nvArticulos.Size = new Size(979, 24);
      nvArticulos.TabIndex = 9;
      nvArticulos.Text = "controlNavigator1";
      nvArticulos.TextLocation = NavigatorButtonsTextLocation.End;
      // 
      // gArticulos
      // 
      tableLayoutPanel1.SetColumnSpan(gArticulos, 8);
      gArticulos.Dock = DockStyle.Fill;
      gArticulos.EmbeddedNavigator.Buttons.Append.Visible = false;
      gArticulos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      gArticulos.EmbeddedNavigator.Buttons.Edit.Visible = false;
      gArticulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      gArticulos.Location = new Point(3, 263);
      gArticulos.MainView = gvArticulos;
      gArticulos.Name = "gArticulos";
      gArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { luArticulos, txtDescripcion, txtCantidad, txtCostoUnitario, txtTotalCosto, luLotes, luPedimentos });
      gArticulos.Size = new Size(992, 151);
      gArticulos.TabIndex = 8;
      gArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvArticulos });
      // 
      // gvArticulos
      // 
      gvArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIdPartInventario, colIdArticulo, ColDescripcion, colLote, colPedimento, colCantidad, colCostoUnitario, colTotalCosto, colAfectaInventarios, colUsaLotes, colUsaPedimentos });
      gvArticulos.GridControl = gArticulos;
      gvArticulos.Name = "gvArticulos";
      gvArticulos.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
      gvArticulos.OptionsView.ShowFooter = true;
      gvArticulos.OptionsView.ShowGroupPanel = false;
      gvArticulos.CustomRowCellEditForEditing += new CustomRowCellEditEventHandler(gvArticulos_CustomRowCellEditForEditing);
      gvArticulos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvArticulos_FocusedRowChanged);
      gvArticulos.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gvArticulos_FocusedColumnChanged);
      gvArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvArticulos_CellValueChanged);
      gvArticulos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvArticulos_InvalidRowException);
      gvArticulos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvArticulos_ValidateRow);
      // 
      // colIdPartInventario
      // 
      colIdPartInventario.Caption = "IdPartInventario";
      colIdPartInventario.FieldName = "IdPartInventario";
      colIdPartInventario.Name = "colIdPartInventario";
      // 
      // colIdArticulo
      // 
      colIdArticulo.AppearanceHeader.Options.UseTextOptions = true;
      colIdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      colIdArticulo.Caption = "Artículo";
      colIdArticulo.ColumnEdit = luArticulos;
      colIdArticulo.FieldName = "IdArticulo";
      colIdArticulo.Name = "colIdArticulo";
      colIdArticulo.Visible = true;
      colIdArticulo.VisibleIndex = 0;
      colIdArticulo.Width = 131;
      // 
      // luArticulos
      // 
      luArticulos.AutoHeight = false;
      luArticulos.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luArticulos.Name = "luArticulos";
      luArticulos.NullText = "";
      luArticulos.PopupView = repositoryItemSearchLookUpEdit1View;
      // 
      // repositoryItemSearchLookUpEdit1View
      // 
      repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colA_IdArticulo, colA_Codigo, colA_Descripcion });
      repositoryItemSearchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
      repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // colA_IdArticulo
      // 
      colA_IdArticulo.Caption = "IdArticulo";
      colA_IdArticulo.FieldName = "IdArticulo";
      colA_IdArticulo.Name = "colA_IdArticulo";
      // 
      // colA_Codigo
      // 
      colA_Codigo.Caption = "Código";
      colA_Codigo.FieldName = "Codigo";
      colA_Codigo.Name = "colA_Codigo";
      colA_Codigo.Visible = true;
      colA_Codigo.VisibleIndex = 0;
      // 
      // colA_Descripcion
      // 
      colA_Descripcion.Caption = "Descripción";
      colA_Descripcion.FieldName = "Descripcion";
      colA_Descripcion.Name = "colA_Descripcion";
      colA_Descripcion.Visible = true;
      colA_Descripcion.VisibleIndex = 1;
      // 
      // ColDescripcion
      // 
      ColDescripcion.AppearanceHeader.Options.UseTextOptions = true;
      ColDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      ColDescripcion.Caption = "Descripción";
      ColDescripcion.ColumnEdit = txtDescripcion;
      ColDescripcion.FieldName = "Descripcion";
      ColDescripcion.Name = "ColDescripcion";
      ColDescripcion.OptionsColumn.ReadOnly = true;
      ColDescripcion.OptionsColumn.TabStop = false;
      ColDescripcion.Visible = true;
      ColDescripcion.VisibleIndex = 1;
      ColDescripcion.Width = 344;
      // 
      // txtDescripcion
      // 
      txtDescripcion.AutoHeight = false;
      txtDescripcion.CharacterCasing = CharacterCasing.Upper;
      txtDescripcion.Name = "txtDescripcion";
      txtDescripcion.ReadOnly = true;
      // 
      // colLote
      // 
      colLote.AppearanceHeader.Options.UseTextOptions = true;
      colLote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      colLote.Caption = "Lote";
      colLote.FieldName = "Lote";
      colLote.Name = "colLote";
      colLote.Visible = true;
      colLote.VisibleIndex = 2;
      colLote.Width = 102;
      // 
      // colPedimento
      // 
      colPedimento.AppearanceHeader.Options.UseTextOptions = true;
      colPedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      colPedimento.Caption = "Pedimento";
      colPedimento.FieldName = "Pedimento";
      colPedimento.Name = "colPedimento";
      colPedimento.Visible = true;
      colPedimento.VisibleIndex = 3;
      colPedimento.Width = 143;
      // 
      // colCantidad
      // 
      colCantidad.AppearanceHeader.Options.UseTextOptions = true;
      colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      colCantidad.Caption = "Cantidad";
      colCantidad.ColumnEdit = txtCantidad;
      colCantidad.FieldName = "Cantidad";
      colCantidad.Name = "colCantidad";
      colCantidad.Visible = true;
      colCantidad.VisibleIndex = 4;
      colCantidad.Width = 68;
      // 
      // txtCantidad
      // 
      txtCantidad.AutoHeight = false;
      txtCantidad.DisplayFormat.FormatString = "n2";
      txtCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txtCantidad.EditFormat.FormatString = "n2";
      txtCantidad.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txtCantidad.Mask.EditMask = "n2";
      txtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txtCantidad.Name = "txtCantidad";
      // 
      // colCostoUnitario
      // 
      colCostoUnitario.AppearanceHeader.Options.UseTextOptions = true;
      colCostoUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      colCostoUnitario.Caption = "Costo unitario";
      colCostoUnitario.ColumnEdit = txtCostoUnitario;
      colCostoUnitario.FieldName = "CostoUnitario";
      colCostoUnitario.Name = "colCostoUnitario";
      colCostoUnitario.Visible = true;
      colCostoUnitario.VisibleIndex = 5;
      colCostoUnitario.Width = 82;
      // 
      // txtCostoUnitario
      // 
      txtCostoUnitario.AutoHeight = false;
      txtCostoUnitario.DisplayFormat.FormatString = "c2";
      txtCostoUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txtCostoUnitario.EditFormat.FormatString = "c2";
      txtCostoUnitario.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txtCostoUnitario.Mask.EditMask = "c2";
      txtCostoUnitario.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txtCostoUnitario.Name = "txtCostoUnitario";
      // 
      // colTotalCosto
      // 
      colTotalCosto.AppearanceHeader.Options.UseTextOptions = true;
      colTotalCosto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      colTotalCosto.Caption = "Total costo";
      colTotalCosto.ColumnEdit = txtTotalCosto;
      colTotalCosto.FieldName = "TotalCosto";
      colTotalCosto.Name = "colTotalCosto";
      colTotalCosto.OptionsColumn.ReadOnly = true;
      colTotalCosto.OptionsColumn.TabStop = false;
      colTotalCosto.Visible = true;
      colTotalCosto.VisibleIndex = 6;
      colTotalCosto.Width = 97;
      // 
      // txtTotalCosto
      // 
      txtTotalCosto.AutoHeight = false;
      txtTotalCosto.DisplayFormat.FormatString = "c2";
      txtTotalCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txtTotalCosto.EditFormat.FormatString = "c2";
      txtTotalCosto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      txtTotalCosto.Mask.EditMask = "c2";
      txtTotalCosto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      txtTotalCosto.Name = "txtTotalCosto";
      // 
      // colAfectaInventarios
      // 
      colAfectaInventarios.Caption = "AfectaInventarios";
      colAfectaInventarios.FieldName = "AfectaInventarios";
      colAfectaInventarios.Name = "colAfectaInventarios";
      // 
      // colUsaLotes
      // 
      colUsaLotes.Caption = "UsaLotes";
      colUsaLotes.FieldName = "UsaLotes";
      colUsaLotes.Name = "colUsaLotes";
      // 
      // colUsaPedimentos
      // 
      colUsaPedimentos.Caption = "UsaPedimentos";
      colUsaPedimentos.FieldName = "UsaPedimentos";
      colUsaPedimentos.Name = "colUsaPedimentos";
      // 
      // luLotes
      // 
      luLotes.AutoHeight = false;
      luLotes.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luLotes.Name = "luLotes";
      luLotes.NullText = "";
      luLotes.PopupView = gridView3;
      luLotes.EditValueChanged += new EventHandler(luLotes_EditValueChanged);
      // 
      // gridView3
      // 
      gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colL_IdExistencia, colL_Lote, colL_Pedimento, colL_Existencia });
      gridView3.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      gridView3.Name = "gridView3";
      gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView3.OptionsView.ShowGroupPanel = false;
      // 
      // colL_IdExistencia
      // 
      colL_IdExistencia.Caption = "IdExistencia";
      colL_IdExistencia.FieldName = "IdExistencia";
      colL_IdExistencia.Name = "colL_IdExistencia";
      // 
      // colL_Lote
      // 
      colL_Lote.Caption = "Lote";
      colL_Lote.FieldName = "Lote";
      colL_Lote.Name = "colL_Lote";
      colL_Lote.Visible = true;
      colL_Lote.VisibleIndex = 0;
      // 
      // colL_Pedimento
      // 
      colL_Pedimento.Caption = "Pedimento";
      colL_Pedimento.FieldName = "Pedimento";
      colL_Pedimento.Name = "colL_Pedimento";
      colL_Pedimento.Visible = true;
      colL_Pedimento.VisibleIndex = 1;
      // 
      // colL_Existencia
      // 
      colL_Existencia.Caption = "Existencia";
      colL_Existencia.FieldName = "Existencia";
      colL_Existencia.Name = "colL_Existencia";
      colL_Existencia.Visible = true;
      colL_Existencia.VisibleIndex = 2;
      // 
      // luPedimentos
      // 
      luPedimentos.AutoHeight = false;
      luPedimentos.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luPedimentos.Name = "luPedimentos";
      luPedimentos.NullText = "";
      luPedimentos.PopupView = gridView4;
      luPedimentos.EditValueChanged += new EventHandler(luPedimentos_EditValueChanged);
      // 
      // gridView4
      // 
      gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colP_IdExistencia, colP_Pedimento, colP_Existencia });
      gridView4.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      gridView4.Name = "gridView4";
      gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView4.OptionsView.ShowGroupPanel = false;
      // 
      // colP_IdExistencia
      // 
      colP_IdExistencia.Caption = "IdExistencia";
      colP_IdExistencia.FieldName = "IdExistencia";
      colP_IdExistencia.Name = "colP_IdExistencia";
      // 
      // colP_Pedimento
      // 
      colP_Pedimento.Caption = "Pedimento";
      colP_Pedimento.FieldName = "Pedimento";
      colP_Pedimento.Name = "colP_Pedimento";
      colP_Pedimento.Visible = true;
      colP_Pedimento.VisibleIndex = 0;
      // 
      // colP_Existencia
      // 
      colP_Existencia.Caption = "Existencia";
      colP_Existencia.FieldName = "Existencia";
      colP_Existencia.Name = "colP_Existencia";
      colP_Existencia.Visible = true;
      colP_Existencia.VisibleIndex = 1;
      // 
      // label1
      // 
      label1.Anchor = AnchorStyles.Right;
      label1.AutoSize = true;
      label1.Location = new Point(66, 38);
      label1.Name = "label1";
      label1.Size = new Size(29, 13);
      label1.TabIndex = 0;
      label1.Text = "Folio";
      // 
      // label5
      // 
      label5.Anchor = AnchorStyles.Right;
      label5.AutoSize = true;
      label5.Location = new Point(42, 98);
      label5.Name = "label5";
      label5.Size = new Size(53, 13);
      label5.TabIndex = 8;
      label5.Text = "Concepto";
      // 
      // rgOrigen
      // 
      rgOrigen.Dock = DockStyle.Fill;
      rgOrigen.EditValue = 0;
      rgOrigen.Location = new Point(3, 123);
      rgOrigen.Name = "rgOrigen";
      rgOrigen.Properties.Appearance.BackColor = SystemColors.Control;
      rgOrigen.Properties.Appearance.Options.UseBackColor = true;
      rgOrigen.Properties.Columns = 1;
      rgOrigen.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "Cliente"), new RadioGroupItem(1, "Proveedor"), new RadioGroupItem(2, "Otro") });
      rgOrigen.Size = new Size(92, 74);
      rgOrigen.TabIndex = 5;
      rgOrigen.SelectedIndexChanged += new EventHandler(rgOrigen_SelectedIndexChanged);
      // 
      // gbOrigen
      // 
      tableLayoutPanel1.SetColumnSpan(gbOrigen, 6);
      gbOrigen.Controls.Add(tableLayoutPanel2);
      gbOrigen.Dock = DockStyle.Fill;
      gbOrigen.Location = new Point(101, 123);
      gbOrigen.Name = "gbOrigen";
      gbOrigen.Size = new Size(881, 74);
      gbOrigen.TabIndex = 6;
      gbOrigen.TabStop = false;
      // 
      // tableLayoutPanel2
      // 
      tableLayoutPanel2.ColumnCount = 2;
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10.58201F));
      tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 89.41799F));
      tableLayoutPanel2.Controls.Add(label6, 0, 0);
      tableLayoutPanel2.Controls.Add(txtNombreOtro, 1, 1);
      tableLayoutPanel2.Controls.Add(label7, 0, 1);
      tableLayoutPanel2.Controls.Add(luOrigen, 1, 0);
      tableLayoutPanel2.Dock = DockStyle.Fill;
      tableLayoutPanel2.Location = new Point(3, 17);
      tableLayoutPanel2.Name = "tableLayoutPanel2";
      tableLayoutPanel2.RowCount = 2;
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
      tableLayoutPanel2.Size = new Size(875, 54);
      tableLayoutPanel2.TabIndex = 0;
      // 
      // label6
      // 
      label6.Anchor = AnchorStyles.Right;
      label6.AutoSize = true;
      label6.Location = new Point(45, 7);
      label6.Name = "label6";
      label6.Size = new Size(44, 13);
      label6.TabIndex = 7;
      label6.Text = "Nombre";
      // 
      // txtNombreOtro
      // 
      txtNombreOtro.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      txtNombreOtro.CharacterCasing = CharacterCasing.Upper;
      txtNombreOtro.Decimales = 0;
      txtNombreOtro.Location = new Point(95, 30);
      txtNombreOtro.MaxLength = 255;
      txtNombreOtro.Name = "txtNombreOtro";
      txtNombreOtro.ReadOnly = true;
      txtNombreOtro.Size = new Size(777, 21);
      txtNombreOtro.TabIndex = 1;
      txtNombreOtro.TabStop = false;
      txtNombreOtro.TipoDato = "S";
      txtNombreOtro.Valor = "";
      txtNombreOtro.Validating += new CancelEventHandler(txtNombreOtro_Validating);
      // 
      // label7
      // 
      label7.Anchor = AnchorStyles.Right;
      label7.AutoSize = true;
      label7.Location = new Point(22, 34);
      label7.Name = "label7";
      label7.Size = new Size(67, 13);
      label7.TabIndex = 8;
      label7.Text = "Nombre otro";
      // 
      // luOrigen
      // 
      luOrigen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      luOrigen.EditValue = "";
      luOrigen.Location = new Point(95, 3);
      luOrigen.Name = "luOrigen";
      luOrigen.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luOrigen.Properties.NullText = "";
      luOrigen.Properties.PopupView = searchLookUpEdit1View;
      luOrigen.Size = new Size(777, 20);
      luOrigen.TabIndex = 0;
      luOrigen.QueryPopUp += new CancelEventHandler(luMoneda_QueryPopUp);
      luOrigen.EditValueChanged += new EventHandler(luOrigen_EditValueChanged);
      luOrigen.CustomDisplayText += new CustomDisplayTextEventHandler(luOrigen_CustomDisplayText);
      luOrigen.Validating += new CancelEventHandler(luOrigen_Validating);
      // 
      // searchLookUpEdit1View
      // 
      searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colO_Id, colO_Codigo, colO_Nombre });
      searchLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      searchLookUpEdit1View.Name = "searchLookUpEdit1View";
      searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      // 
      // colO_Id
      // 
      colO_Id.Caption = "Id";
      colO_Id.FieldName = "Id";
      colO_Id.Name = "colO_Id";
      // 
      // colO_Codigo
      // 
      colO_Codigo.Caption = "Código";
      colO_Codigo.FieldName = "Codigo";
      colO_Codigo.Name = "colO_Codigo";
      colO_Codigo.Visible = true;
      colO_Codigo.VisibleIndex = 0;
      // 
      // colO_Nombre
      // 
      colO_Nombre.Caption = "Nombre";
      colO_Nombre.FieldName = "Nombre";
      colO_Nombre.Name = "colO_Nombre";
      colO_Nombre.Visible = true;
      colO_Nombre.VisibleIndex = 1;
      // 
      // lblCancelado
      // 
      lblCancelado.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      lblCancelado.AutoSize = true;
      lblCancelado.BackColor = Color.Transparent;
      tableLayoutPanel1.SetColumnSpan(lblCancelado, 8);
      lblCancelado.Font = new Font("Segoe UI Semibold", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      lblCancelado.ForeColor = Color.Red;
      lblCancelado.Location = new Point(3, 2);
      lblCancelado.Name = "lblCancelado";
      lblCancelado.Size = new Size(992, 25);
      lblCancelado.TabIndex = 9;
      lblCancelado.Text = "DOCUMENTO CANCELADO";
      lblCancelado.TextAlign = ContentAlignment.MiddleCenter;
      lblCancelado.Visible = false;
      // 
      // label4
      // 
      label4.Anchor = AnchorStyles.Right;
      label4.AutoSize = true;
      label4.Location = new Point(36, 68);
      label4.Name = "label4";
      label4.Size = new Size(59, 13);
      label4.TabIndex = 6;
      label4.Text = "Referencia";
      // 
      // label3
      // 
      label3.Anchor = AnchorStyles.Right;
      label3.AutoSize = true;
      label3.Location = new Point(644, 68);
      label3.Name = "label3";
      label3.Size = new Size(45, 13);
      label3.TabIndex = 4;
      label3.Text = "Moneda";
      // 
      // luMoneda
      // 
      luMoneda.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      luMoneda.Location = new Point(695, 65);
      luMoneda.Name = "luMoneda";
      luMoneda.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luMoneda.Properties.NullText = "";
      luMoneda.Properties.PopupView = gridView1;
      luMoneda.Size = new Size(92, 20);
      luMoneda.TabIndex = 3;
      luMoneda.QueryPopUp += new CancelEventHandler(luMoneda_QueryPopUp);
      luMoneda.EditValueChanged += new EventHandler(luMoneda_EditValueChanged);
      luMoneda.Leave += new EventHandler(luMoneda_Leave);
      luMoneda.Validating += new CancelEventHandler(luMoneda_Validating);
      // 
      // gridView1
      // 
      gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colM_IdMoneda, colM_Codigo, colM_Descripcion });
      gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      gridView1.Name = "gridView1";
      gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // colM_IdMoneda
      // 
      colM_IdMoneda.Caption = "IdMoneda";
      colM_IdMoneda.FieldName = "IdMoneda";
      colM_IdMoneda.Name = "colM_IdMoneda";
      // 
      // colM_Codigo
      // 
      colM_Codigo.Caption = "Código";
      colM_Codigo.FieldName = "Codigo";
      colM_Codigo.Name = "colM_Codigo";
      colM_Codigo.Visible = true;
      colM_Codigo.VisibleIndex = 0;
      // 
      // colM_Descripcion
      // 
      colM_Descripcion.Caption = "Descripción";
      colM_Descripcion.FieldName = "Descripcion";
      colM_Descripcion.Name = "colM_Descripcion";
      colM_Descripcion.Visible = true;
      colM_Descripcion.VisibleIndex = 1;
      // 
      // label8
      // 
      label8.Anchor = AnchorStyles.Right;
      label8.AutoSize = true;
      label8.Location = new Point(804, 68);
      label8.Name = "label8";
      label8.Size = new Size(78, 13);
      label8.TabIndex = 10;
      label8.Text = "Tipo de cambio";
      // 
      // dtFecha
      // 
      dtFecha.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      dtFecha.Format = DateTimePickerFormat.Short;
      dtFecha.Location = new Point(888, 34);
      dtFecha.Name = "dtFecha";
      dtFecha.Size = new Size(94, 21);
      dtFecha.TabIndex = 1;
      dtFecha.Validating += new CancelEventHandler(dtFecha_Validating);
      // 
      // label2
      // 
      label2.Anchor = AnchorStyles.Right;
      label2.AutoSize = true;
      label2.Location = new Point(846, 38);
      label2.Name = "label2";
      label2.Size = new Size(36, 13);
      label2.TabIndex = 2;
      label2.Text = "Fecha";
      // 
      // txtTipoCambio
      // 
      txtTipoCambio.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      txtTipoCambio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
      txtTipoCambio.Location = new Point(888, 65);
      txtTipoCambio.Name = "txtTipoCambio";
      txtTipoCambio.Properties.AllowMouseWheel = false;
      txtTipoCambio.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
      txtTipoCambio.Properties.Mask.EditMask = "c4";
      txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
      txtTipoCambio.Size = new Size(94, 20);
      txtTipoCambio.TabIndex = 4;
      txtTipoCambio.EditValueChanged += new EventHandler(txtTipoCambio_EditValueChanged);
      txtTipoCambio.Validating += new CancelEventHandler(txtTipoCambio_Validating);
      // 
      // txtFolio
      // 
      txtFolio.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      txtFolio.Decimales = 0;
      txtFolio.Location = new Point(101, 34);
      txtFolio.MaxLength = 45;
      txtFolio.Name = "txtFolio";
      txtFolio.Size = new Size(131, 21);
      txtFolio.TabIndex = 0;
      txtFolio.TipoDato = "S";
      txtFolio.Valor = "";
      txtFolio.Validating += new CancelEventHandler(txtFolio_Validating);
      // 
      // txtReferencia
      // 
      txtReferencia.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      txtReferencia.CharacterCasing = CharacterCasing.Upper;
      tableLayoutPanel1.SetColumnSpan(txtReferencia, 2);
      txtReferencia.Decimales = 0;
      txtReferencia.Location = new Point(101, 64);
      txtReferencia.MaxLength = 45;
      txtReferencia.Name = "txtReferencia";
      txtReferencia.Size = new Size(440, 21);
      txtReferencia.TabIndex = 2;
      txtReferencia.TipoDato = "S";
      txtReferencia.Valor = "";
      // 
      // txtConcepto
      // 
      txtConcepto.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      txtConcepto.CharacterCasing = CharacterCasing.Upper;
      tableLayoutPanel1.SetColumnSpan(txtConcepto, 6);
      txtConcepto.Decimales = 0;
      txtConcepto.Location = new Point(101, 94);
      txtConcepto.MaxLength = 255;
      txtConcepto.Name = "txtConcepto";
      txtConcepto.Size = new Size(881, 21);
      txtConcepto.TabIndex = 4;
      txtConcepto.TipoDato = "S";
      txtConcepto.Valor = "";
      txtConcepto.Validating += new CancelEventHandler(txtConcepto_Validating);
      // 
      // lblAlmacen
      // 
      lblAlmacen.Anchor = AnchorStyles.Right;
      lblAlmacen.AutoSize = true;
      lblAlmacen.Location = new Point(48, 208);
      lblAlmacen.Name = "lblAlmacen";
      lblAlmacen.Size = new Size(47, 13);
      lblAlmacen.TabIndex = 181;
      lblAlmacen.Text = "Almacén";
      lblAlmacen.Visible = false;
      // 
      // luAlmacenes
      // 
      luAlmacenes.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      tableLayoutPanel1.SetColumnSpan(luAlmacenes, 2);
      luAlmacenes.Location = new Point(101, 205);
      luAlmacenes.MenuManager = ribbonCtrl;
      luAlmacenes.Name = "luAlmacenes";
      luAlmacenes.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luAlmacenes.Properties.NullText = "";
      luAlmacenes.Properties.PopupView = gridView2;
      luAlmacenes.Size = new Size(440, 20);
      luAlmacenes.TabIndex = 7;
      luAlmacenes.Visible = false;
      luAlmacenes.QueryPopUp += new CancelEventHandler(luMoneda_QueryPopUp);
      luAlmacenes.EditValueChanged += new EventHandler(luAlmacenes_EditValueChanged);
      luAlmacenes.CustomDisplayText += new CustomDisplayTextEventHandler(luAlmacenes_CustomDisplayText);
      luAlmacenes.Validating += new CancelEventHandler(luAlmacenes_Validating);
      // 
      // gridView2
      // 
      gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAlm_IdAlmacen, colAlm_Codigo, colAlm_Descripcion });
      gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
      gridView2.Name = "gridView2";
      gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView2.OptionsView.ShowGroupPanel = false;
      // 
      // colAlm_IdAlmacen
      // 
      colAlm_IdAlmacen.Caption = "IdAlmacen";
      colAlm_IdAlmacen.FieldName = "IdAlmacen";
      colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
      // 
      // colAlm_Codigo
      // 
      colAlm_Codigo.Caption = "Código";
      colAlm_Codigo.FieldName = "Codigo";
      colAlm_Codigo.Name = "colAlm_Codigo";
      colAlm_Codigo.Visible = true;
      colAlm_Codigo.VisibleIndex = 0;
      // 
      // colAlm_Descripcion
      // 
      colAlm_Descripcion.Caption = "Descripción";
      colAlm_Descripcion.FieldName = "Descripcion";
      colAlm_Descripcion.Name = "colAlm_Descripcion";
      colAlm_Descripcion.Visible = true;
      colAlm_Descripcion.VisibleIndex = 1;
      // 
      // SalidasInv
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(998, 599);
      Controls.Add(tableLayoutPanel1);
      Controls.Add(ribbonStatusBar1);
      Controls.Add(ribbonCtrl);
      Name = "SalidasInv";
      Ribbon = ribbonCtrl;
      StartPosition = FormStartPosition.CenterScreen;
      StatusBar = ribbonStatusBar1;
      Text = "Salidas de inventarios";
      Load += new EventHandler(SalidasInv_Load);
      Resize += new EventHandler(SalidasInv_Resize);
      ((ISupportInitialize)errorProv).EndInit();
      ((ISupportInitialize)ribbonCtrl).EndInit();
      tableLayoutPanel1.ResumeLayout(false);
      tableLayoutPanel1.PerformLayout();
      ((ISupportInitialize)gArticulos).EndInit();
      ((ISupportInitialize)gvArticulos).EndInit();
      ((ISupportInitialize)luArticulos).EndInit();
      ((ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
      ((ISupportInitialize)txtDescripcion).EndInit();
      ((ISupportInitialize)txtCantidad).EndInit();
      ((ISupportInitialize)txtCostoUnitario).EndInit();
      ((ISupportInitialize)txtTotalCosto).EndInit();
      ((ISupportInitialize)luLotes).EndInit();
      ((ISupportInitialize)gridView3).EndInit();
      ((ISupportInitialize)luPedimentos).EndInit();
      ((ISupportInitialize)gridView4).EndInit();
      ((ISupportInitialize)rgOrigen.Properties).EndInit();
      gbOrigen.ResumeLayout(false);
      tableLayoutPanel2.ResumeLayout(false);
      tableLayoutPanel2.PerformLayout();
      ((ISupportInitialize)luOrigen.Properties).EndInit();
      ((ISupportInitialize)searchLookUpEdit1View).EndInit();
      ((ISupportInitialize)luMoneda.Properties).EndInit();
      ((ISupportInitialize)gridView1).EndInit();
      ((ISupportInitialize)txtTipoCambio.Properties).EndInit();
      ((ISupportInitialize)luAlmacenes.Properties).EndInit();
      ((ISupportInitialize)gridView2).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
