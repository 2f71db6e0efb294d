/*
 * Captures a purchase order, meaning a header (folio, date, supplier, delivery place, due date,
 * credit days, currency and exchange rate) plus a grid of article lines whose tax and totals are
 * recomputed as cells change. TipoMovimiento picks the mode: 1 adds orders and clears the form
 * after each save, while 2 loads an existing order by Id, locks the header and only allows
 * cancelling it with a reason. Load runs button setup, decimal formats, lookup catalogs and the
 * blank state in that order before any mode-specific loading. A save runs the header stored
 * procedure first, which yields the new Id, then one stored procedure call per grid row using that
 * Id, all inside a connection the button handler opens and closes. The _limpiando flag is shared
 * by the Validating and Leave handlers so they skip their checks while initVars resets the
 * controls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dbase;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Because the form is a RibbonForm, InitializeComponent can attach ribbonCtrl and
    /// ribbonStatusBar1 as the form's Ribbon and StatusBar, which host the action buttons handled
    /// below.
    /// </summary>
    public class OrdenesCompra : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Variables globales
        /// <summary>
        /// Database helper for the company connection. The same instance is opened and closed by
        /// the button handlers around each save, and guardarEncabezado and guardarPartidas run
        /// their stored procedures through its ComandosDB.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3);

        /// <summary>
        /// Holds the mode value: 1 means add and 2 means edit/cancel, as the switches in
        /// asignaBotones, OrdenesCompra_Load and the button handlers read it. The caller must set
        /// it before the form loads, since Load reads it.
        /// </summary>
        private int _tipoMovimiento;
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// Holds the order key. In add mode initVars resets it to 0, and guardarEncabezado replaces
        /// it with the id returned by the stored procedure. In edit mode the caller sets it before
        /// Load so cargaDatos and cargaGrid can read that order.
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Replaces the Aceptar caption only when the text is non-empty, so leaving it at the
        /// constructor's String.Empty keeps the designer caption.
        /// </summary>
        private string _btnAltasCaption;
        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        private string _btnCancelarCaption;
        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }
        /// <summary>
        /// Read only when BotonesProg is true. False hides the Aceptar button in asignaBotones.
        /// </summary>
        private bool _btnAltasVisible;
        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        /// <summary>
        /// Read only when BotonesProg is true. False hides the Cancelar button.
        /// </summary>
        private bool _btnCancelarVisible;
        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        /// <summary>
        /// When true, asignaBotones takes visibility from the two visible flags and ignores both
        /// TipoMovimiento and the permission object.
        /// </summary>
        private bool _botonesProg;

        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        /// <summary>
        /// Holds the cancellation reason. It is filled by the input box in rbtnCancelar_ItemClick
        /// or read from the loaded record, and guardarEncabezado sends it in upper case.
        /// </summary>
        private string _motivoCancelacion;
        /// <summary>
        /// Order state code. guardarEncabezado sets "A" in add mode and "C" in any other mode, and
        /// cargaDatos reads it from the record. When cargaDatos finds "C" it shows the cancelled
        /// layout, and the print handler passes the code to the report viewer.
        /// </summary>
        private string _estado;
        /// <summary>
        /// Set to true only while initVars clears the form after a save or clear, so that the
        /// Validating handlers and luMoneda_Leave do not raise errors or reset the rate on controls
        /// being emptied.
        /// </summary>
        private bool _limpiando = false;

        /// <summary>
        /// Supplier catalog bound to luProveedor. The table is replaced by cargaAuxiliares.
        /// </summary>
        DataTable dtProveedores;
        /// <summary>
        /// Currency catalog bound to luMoneda. Its Codigo column supplies the text that
        /// configuraMoneda compares with "MXN".
        /// </summary>
        DataTable dtMonedas;
        /// <summary>
        /// Article catalog bound to the grid's article lookup. Its rows supply the description and
        /// tax columns copied in gvArticulos_CellValueChanged.
        /// </summary>
        DataTable dtArticulos;
        /// <summary>
        /// Order lines bound to gArticulos. cargaGrid clears it and swaps in a fresh table on every
        /// reload.
        /// </summary>
        DataTable dtPartOrdenesCompra;

        /// <summary>
        /// asignaBotones reads its Altas and Bajas flags to hide buttons when the user may not add
        /// or cancel.
        /// </summary>
        private csPermiso permiso; //Propiedad para acceder a permisos de control
        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        /// <summary>
        /// Folio settings: IdFolio goes to the header procedure, Automatico locks the folio box,
        /// Fecha limits the order date, and IdFormato above 0 enables printing.
        /// </summary>
        private csFolio _fol; //Propiedad para acceder a propiedades de folios
        public csFolio Folio
        {
            get { return _fol; }
            set { _fol = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the tables and helper objects before InitializeComponent and presets the strings
        /// to String.Empty. asignaBotones and guardarEncabezado then compare against and call
        /// methods on these values even when the caller never sets them.
        /// </summary>
        public OrdenesCompra()
        {
            dtProveedores = new DataTable();
            dtMonedas = new DataTable();
            dtArticulos = new DataTable();
            dtPartOrdenesCompra = new DataTable();
            permiso = new csPermiso();
            _fol = new csFolio();

            _btnAltasCaption = String.Empty;
            _btnCancelarCaption = String.Empty;
            _motivoCancelacion = String.Empty;
            _estado = String.Empty;

            InitializeComponent();
            // Applies the skin named in csGlobal to the default look and feel, which affects
            // DevExpress controls created after it as well as this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Decides which ribbon buttons are visible. Custom captions are applied first. Then either
        /// the caller's explicit flags (BotonesProg) or the mode-and-permission rules hide buttons.
        /// Finally Imprimir is hidden when the folio has no print format.
        /// </summary>
        private void asignaBotones()
        {
            if (BtnAltasCaption != String.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != String.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            if (BtnAltasCaption != String.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }

            if (BtnCancelarCaption != String.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }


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
                // Only modes 1 and 2 are handled. Any other value leaves the designer defaults,
                // with all buttons visible.
                switch (TipoMovimiento)
                {
                    case 1: // Agregar
                        // Without add permission, both Aceptar and Cancelar are hidden, so only
                        // Imprimir and Salir remain.
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }

                        break;
                    // Edit mode never saves through Aceptar, so it is hidden. Cancelar stays only
                    // with delete permission. The grid is made read-only with no new-item row and
                    // no remove button, so the loaded lines cannot change.
                    case 2: //Editar
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }

                        this.gArticulos.EmbeddedNavigator.Buttons.Remove.Visible = false;
                        this.gvArticulos.OptionsBehavior.Editable = false;
                        this.gvArticulos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                        break;
                }
            }

            // A format id of 0 or less means there is nothing to print, so the button is hidden
            // whatever the mode.
            if (Folio.IdFormato <= 0) { rbtnImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
        }

        /// <summary>
        /// Builds the numeric masks from the global decimal counts: k1 for quantities, k2 for unit
        /// and per-line amounts, and k3 for line totals and footer sums. For example, k2 = 2 gives
        /// the mask "c2", a currency with two decimals.
        /// </summary>
        private void asignaDecimales()
        {
            txtCantidad.Mask.EditMask = "n" + csGlobal.k1.ToString();
            txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

            txtImporteUnitarioMoneda.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtImporteUnitarioMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtImporteUnitarioMoneda.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            txtSubTotal.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtSubTotal.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtSubTotal.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            txtIEPSMoneda.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtIEPSMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtIEPSMoneda.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            txtIVAMoneda.Mask.EditMask = "c" + csGlobal.k2.ToString();
            txtIVAMoneda.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            txtIVAMoneda.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            txtTotalMoneda.Mask.EditMask = "c" + csGlobal.k3.ToString();
            txtTotalMoneda.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            txtTotalMoneda.EditFormat.FormatString = "c" + csGlobal.k3.ToString();

            // These footer sums are what guardarEncabezado reads as the order subtotal, IEPS, IVA
            // and total, so the header amounts depend on them being registered here during Load.
            DevExpress.XtraGrid.GridColumnSummaryItem cantidad = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem subtotal = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotalMoneda", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem ieps = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPSMoneda", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem iva = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVAMoneda", "{0:c" + csGlobal.k3.ToString() + "}");
            DevExpress.XtraGrid.GridColumnSummaryItem total = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalMoneda", "{0:c" + csGlobal.k3.ToString() + "}");

            gvArticulos.Columns["Cantidad"].Summary.Add(cantidad);
            gvArticulos.Columns["SubTotalMoneda"].Summary.Add(subtotal);
            gvArticulos.Columns["IEPSMoneda"].Summary.Add(ieps);
            gvArticulos.Columns["IVAMoneda"].Summary.Add(iva);
            gvArticulos.Columns["TotalMoneda"].Summary.Add(total);
        }

        /// <summary>
        /// Returns the form to a blank state. It clears error icons and control values, and in add
        /// mode it resets Id to 0 and disables printing until the next save. It then presets the
        /// currency, lets configuraMoneda set the rate from that currency's code, and reloads the
        /// grid for the current Id.
        /// </summary>
        private void initVars()
        {
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);

            if (TipoMovimiento == 1)
            {
                Id = 0;
                rbtnImprimir.Enabled = false;
            }

            // Sets currency key 1 before configuraMoneda runs, because configuraMoneda decides on
            // the displayed code and not on the key.
            luMoneda.EditValue = 1;
            configuraMoneda();

            cargaGrid();
        }

        /// <summary>
        /// Sends the order header to the named stored procedure. Totals come from the grid footer
        /// sums, and decimal.TryParse leaves 0 when a sum cannot be parsed. The state is "A" in add
        /// mode and "C" otherwise, so the edit-mode call made by cancelling marks the order
        /// cancelled. Any failure calls Error(true) on the database helper and is rethrown with
        /// only its message.
        /// </summary>
        private void guardarEncabezado(string NomSP)
        {
            decimal subtotal, ieps, iva, total;
            decimal.TryParse(gvArticulos.Columns["SubTotalMoneda"].SummaryItem.SummaryValue.ToString(), out subtotal);
            decimal.TryParse(gvArticulos.Columns["IEPSMoneda"].SummaryItem.SummaryValue.ToString(), out ieps);
            decimal.TryParse(gvArticulos.Columns["IVAMoneda"].SummaryItem.SummaryValue.ToString(), out iva);
            decimal.TryParse(gvArticulos.Columns["TotalMoneda"].SummaryItem.SummaryValue.ToString(), out total);

            if (TipoMovimiento == 1)
            {
                _estado = "A";
            }
            else
            {
                _estado = "C";
            }

            string totMonLetras = xBasic.totalesALetra(total, luMoneda.Text);
            // The peso amount in words comes from rate × total. For example, a total of 100 at a
            // rate of 17.5 is written out as 1750 in "MXN". For an MXN order, configuraMoneda
            // fixes the rate at 1, so both texts describe the same amount.
            string totPesLetras = xBasic.totalesALetra((Convert.ToDecimal(txtTipoCambio.EditValue) * total), "MXN");

            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>();

                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
                xBasic.AsignaParams("p_FolioInterno", txtFolio, "Input", parameters);
                xBasic.AsignaParams("p_IdFolio", Folio.IdFolio, "Input", parameters);
                xBasic.AsignaParams("p_Estado", _estado, "Input", parameters);
                xBasic.AsignaParams("p_Fecha", dtFecha.Value.ToString("yyyy-MM-dd"), "Input", parameters);
                xBasic.AsignaParams("p_IdProveedor", luProveedor.EditValue.ToString(), "Input", parameters);
                xBasic.AsignaParams("p_LugarEntrega", txtLugarEntrega.Text, "Input", parameters);
                xBasic.AsignaParams("p_FechaVencimiento", dtVencimento.Value.ToString("yyyy-MM-dd"), "Input", parameters);

                // An empty credit-days box is sent as 0 rather than as the box itself.
                if (txtDiasCredito.TextLength > 0)
                {
                    xBasic.AsignaParams("p_DiasCredito", txtDiasCredito, "Input", parameters);
                }
                else
                {
                    xBasic.AsignaParams("p_DiasCredito", 0, "Input", parameters);
                }

                xBasic.AsignaParams("p_Moneda", luMoneda.Text, "Input", parameters);
                xBasic.AsignaParams("p_TipoCambio", Convert.ToDecimal(txtTipoCambio.EditValue), "Input", parameters);

                decimal valor, valorPesos;
                // MultiMoneda is given the form's currency as both source and target and the
                // form's rate as both rates. The two out values go to the procedure as the
                // currency amount and the peso amount. The same pattern repeats for IEPS, IVA and
                // total.
                xBasic.MultiMoneda(subtotal, luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                xBasic.AsignaParams("p_ImporteMoneda", valor, "Input", parameters);
                xBasic.AsignaParams("p_ImportePesos", valorPesos, "Input", parameters);
                xBasic.MultiMoneda(ieps, luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                xBasic.AsignaParams("p_IEPSMoneda", valor, "Input", parameters);
                xBasic.AsignaParams("p_IEPSPesos", valorPesos, "Input", parameters);
                xBasic.MultiMoneda(iva, luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                xBasic.AsignaParams("p_IVAMoneda", valor, "Input", parameters);
                xBasic.AsignaParams("p_IVAPesos", valorPesos, "Input", parameters);
                xBasic.MultiMoneda(total, luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                xBasic.AsignaParams("p_TotalMoneda", valor, "Input", parameters);
                xBasic.AsignaParams("p_TotalPesos", valorPesos, "Input", parameters);

                xBasic.AsignaParams("p_TotalMonedaLetras", totMonLetras, "Input", parameters);
                xBasic.AsignaParams("p_TotalPesosLetras", totPesLetras, "Input", parameters);
                xBasic.AsignaParams("p_MotivoCancelacion", _motivoCancelacion.ToUpper(), "Input", parameters);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);
                xBasic.AsignaParams("p_IdOrdenCompra", Id, "Input", parameters);
                // The output parameter must stay last in the list, because the new id is read back
                // below by position (Count - 1).
                xBasic.AsignaParams("p_LastIdOrdenCompra", Id, "Output", parameters); //para obtener el último id insertado

                DB.ComandosDB.Ejecuta("SP", NomSP, parameters.ToArray(), false);

                // Only add mode takes the returned id, and only if it is non-zero. guardarPartidas
                // runs next and sends this Id with every line, so the lines attach to the new
                // header.
                if (TipoMovimiento == 1 && Convert.ToInt32(parameters[parameters.Count - 1].Value) != 0)
                {
                    Id = Convert.ToInt32(parameters[parameters.Count - 1].Value);
                }
            }
            catch (Exception ex)
            {
                // Error(true) is called on the database helper before the exception leaves. The
                // new exception carries only the message, which rbtnAceptar_ItemClick or
                // rbtnCancelar_ItemClick shows to the user.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends each grid line to ActualizaPartOrdenesCompra, one call per row. The parameter list
        /// is cleared and refilled for every row. DataRowCount counts only data rows, so the
        /// new-item row at the bottom of the grid is never sent.
        /// </summary>
        private void guardarPartidas()
        {
            if (gvArticulos.DataRowCount > 0)
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                for (int i = 0; i < gvArticulos.DataRowCount; i++)
                {
                    try
                    {
                        parameters.Clear();

                        xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parameters);
                        xBasic.AsignaParams("p_IdOrdenCompra", Id, "Input", parameters);
                        // Article and quantity are sent as the cell's text. The amounts go through
                        // MultiMoneda with the form's currency and rate, the same way as the
                        // header.
                        xBasic.AsignaParams("p_IdArticulo", gvArticulos.GetRowCellValue(i, "IdArticulo").ToString(), "Input", parameters);
                        xBasic.AsignaParams("p_Cantidad", gvArticulos.GetRowCellValue(i, "Cantidad").ToString(), "Input", parameters);
                        xBasic.AsignaParams("p_TipoCambio", Convert.ToDecimal(txtTipoCambio.EditValue), "Input", parameters);

                        decimal valor, valorPesos;
                        xBasic.MultiMoneda(Convert.ToDecimal(gvArticulos.GetRowCellValue(i, "ImporteUnitarioMoneda")), luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                        xBasic.AsignaParams("p_ImporteUnitarioMoneda", valor, "Input", parameters);
                        xBasic.AsignaParams("p_ImporteUnitarioPesos", valorPesos, "Input", parameters);

                        xBasic.MultiMoneda(Convert.ToDecimal(gvArticulos.GetRowCellValue(i, "SubTotalMoneda")), luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                        xBasic.AsignaParams("p_SubTotalMoneda", valor, "Input", parameters);
                        xBasic.AsignaParams("p_SubTotalPesos", valorPesos, "Input", parameters);

                        xBasic.AsignaParams("p_UsaIEPS", Convert.ToBoolean(gvArticulos.GetRowCellValue(i, "UsaIEPS")), "Input", parameters);
                        xBasic.AsignaParams("p_TasaIEPS", gvArticulos.GetRowCellValue(i, "TasaIEPS").ToString(), "Input", parameters);

                        xBasic.MultiMoneda(Convert.ToDecimal(gvArticulos.GetRowCellValue(i, "IEPSMoneda")), luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                        xBasic.AsignaParams("p_IEPSMoneda", valor, "Input", parameters);
                        xBasic.AsignaParams("p_IEPSPesos", valorPesos, "Input", parameters);

                        xBasic.AsignaParams("p_ExentoIVA", Convert.ToBoolean(gvArticulos.GetRowCellValue(i, "ExentoIVA")), "Input", parameters);
                        xBasic.AsignaParams("p_TasaIVA", gvArticulos.GetRowCellValue(i, "TasaIVA").ToString(), "Input", parameters);

                        xBasic.MultiMoneda(Convert.ToDecimal(gvArticulos.GetRowCellValue(i, "IVAMoneda")), luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                        xBasic.AsignaParams("p_IVAMoneda", valor, "Input", parameters);
                        xBasic.AsignaParams("p_IVAPesos", valorPesos, "Input", parameters);

                        xBasic.MultiMoneda(Convert.ToDecimal(gvArticulos.GetRowCellValue(i, "TotalMoneda")), luMoneda.Text, luMoneda.Text, Convert.ToDecimal(txtTipoCambio.EditValue), Convert.ToDecimal(txtTipoCambio.EditValue), out valor, out valorPesos);
                        xBasic.AsignaParams("p_TotalMoneda", valor, "Input", parameters);
                        xBasic.AsignaParams("p_TotalPesos", valorPesos, "Input", parameters);

                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parameters);

                        // New orders send 0 as the line id. In edit mode each line keeps the
                        // IdPartOrdenCompra it was loaded with.
                        if (TipoMovimiento == 1)
                        {
                            xBasic.AsignaParams("p_IdPartOrdenCompra", 0, "Input", parameters);
                        }
                        else
                        {
                            xBasic.AsignaParams("p_IdPartOrdenCompra", gvArticulos.GetRowCellValue(i, "IdPartOrdenCompra").ToString(), "Input", parameters);
                        }

                        DB.ComandosDB.Ejecuta("SP", "ActualizaPartOrdenesCompra", parameters.ToArray(), false);
                    }
                    catch (Exception ex)
                    {
                        // A failure on any row calls Error(true) on the database helper and stops
                        // the loop there, so the rows after it are not sent. The message goes up
                        // to the button handler.
                        DB.ComandosDB.Error(true);
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The header must be saved before the lines, since the lines use the Id that the header
        /// call returns in add mode. The caller opens the connection and closes it around this
        /// call.
        /// </summary>
        private void guardarDatos()
        {
            try
            {
                guardarEncabezado("ActualizaOrdenesCompra");
                guardarPartidas();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the order lines for the current Id between BeginUpdate and EndUpdate, so the
        /// grid redraws once. EndUpdate sits after the try/catch, so it also runs when the read
        /// fails and a message is shown instead.
        /// </summary>
        private void cargaGrid()
        {
            gArticulos.BeginUpdate();

            try
            {
                if (dtPartOrdenesCompra != null)
                {
                    dtPartOrdenesCompra.Clear();
                }

                csqlPartOrdenesCompra objSQLPartOrdenesCompra = new csqlPartOrdenesCompra();
                // The table from LeePartidasXId replaces the field. The grid is then bound to this
                // new object and not to the one cleared above.
                dtPartOrdenesCompra = objSQLPartOrdenesCompra.LeePartidasXId(Id);

                gArticulos.DataSource = dtPartOrdenesCompra;

                // ForceInitialize makes the grid create its columns and data now, before the
                // caller goes on to use the grid.
                gArticulos.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la orden de compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            gArticulos.EndUpdate();
        }

        /// <summary>
        /// Fills the three lookups and sets which column is each lookup's key and which is shown.
        /// This must run before initVars and cargaDatos assign EditValue keys, or those keys have
        /// no row to display.
        /// </summary>
        private void cargaAuxiliares()
        {
            csqlSAT objSQLSAT = new csqlSAT();
            dtMonedas = objSQLSAT.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            csqlArticulos objSQLArticulos = new csqlArticulos();
            dtArticulos = objSQLArticulos.LeeArticulosLookUpConImpuestos();
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";

            csqlProveedores objSQLProveedores = new csqlProveedores();
            dtProveedores = objSQLProveedores.LeeProveedorLookUp();
            luProveedor.Properties.DataSource = dtProveedores;
            luProveedor.Properties.ValueMember = "Id";
            luProveedor.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Fills the header from the first row returned for Id and ignores any others. If no row
        /// comes back the controls keep their blank values. Errors are shown in a message box
        /// rather than thrown, so Load continues to bloqueaCaptura either way.
        /// </summary>
        private void cargaDatos()
        {
            try
            {
                csqlOrdenesCompra objSQLOrdenesCompra = new csqlOrdenesCompra();
                using (DataTable dt = objSQLOrdenesCompra.LeeOrdenCompraxID(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow Fila = dt.Rows[0];
                        _estado = xBasic.AsignaCampo(Fila, "Estado", null);
                        txtFolio.Text = xBasic.AsignaCampo(Fila, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(Fila, "Fecha", null));
                        luProveedor.EditValue = Convert.ToInt32(xBasic.AsignaCampo(Fila, "IdProveedor", null));
                        txtLugarEntrega.Text = xBasic.AsignaCampo(Fila, "LugarEntrega", null);
                        dtVencimento.Value = Convert.ToDateTime(xBasic.AsignaCampo(Fila, "FechaVencimiento", null));
                        txtDiasCredito.Text = xBasic.AsignaCampo(Fila, "DiasCredito", txtDiasCredito);
                        // The rate is assigned after the currency here. In edit mode
                        // bloqueaCaptura then locks luMoneda, so luMoneda_Leave returns early and
                        // configuraMoneda cannot overwrite the stored rate.
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(Fila, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(Fila, "TipoCambio", null));

                        // A cancelled order shows the red banner and the button that displays its
                        // reason, and hides Cancelar so it cannot be cancelled twice.
                        if (_estado == "C")
                        {
                            _motivoCancelacion = xBasic.AsignaCampo(Fila, "MotivoCancelacion", null);
                            rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                            lblCancelado.Visible = true;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la orden de compra: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// For "MXN" the rate is fixed at 1, read-only and skipped by Tab. For any other code it is
        /// reset to 0 and focused, and txtTipoCambio_Validating rejects 0, so the user has to type
        /// a rate before saving.
        /// </summary>
        private void configuraMoneda()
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
        /// Locks every header field in edit mode. Because luMoneda becomes read-only,
        /// luMoneda_Leave no longer recomputes the rate.
        /// </summary>
        private void bloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luProveedor.ReadOnly = true;
            txtLugarEntrega.ReadOnly = true;
            dtVencimento.Enabled = false;
            txtDiasCredito.Bloquea();
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
        }

        /// <summary>
        /// Checks the focused row of the given view and stops at the first bad column, returning
        /// that column and a message for gvArticulos_ValidateRow to mark. Computed, lookup-filled
        /// and id columns are skipped, so the user-entered article, quantity and unit price are the
        /// cells checked.
        /// </summary>
        private bool validaGrid(DevExpress.XtraGrid.Views.Grid.GridView grid, int indice, out DevExpress.XtraGrid.Columns.GridColumn col, out string error)
        {
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grid.Columns)
            {
                if (column.FieldName != "IdPartOrdenCompra" &&
                    column.FieldName != "Descripcion" &&
                    column.FieldName != "SubTotalMoneda" &&
                    column.FieldName != "UsaIEPS" &&
                    column.FieldName != "TasaIEPS" &&
                    column.FieldName != "IEPSMoneda" &&
                    column.FieldName != "ExentoIVA" &&
                    column.FieldName != "TasaIVA" &&
                    column.FieldName != "IVAMoneda" &&
                    column.FieldName != "TotalMoneda")
                {
                    // An empty cell holds DBNull, whose ToString() is an empty string, so it fails
                    // the required-value check below.
                    string celda = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();

                    if (celda == string.Empty)
                    {
                        col = column;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }

                    switch (column.FieldName)
                    {
                        // A quantity of 0 is rejected, since it would produce a line with zero
                        // amounts.
                        case "Cantidad":
                            decimal cantidad;
                            if (!decimal.TryParse(celda, out cantidad))
                            {
                                col = column;
                                error = "Favor de indicar la cantidad de artículos";
                                return false;
                            }

                            if (cantidad == 0)
                            {
                                col = column;
                                error = "La cantidad de artículos no puede ser cero, favor de verificar";
                                return false;
                            }

                            break;
                        // The unit price gets the same numeric and non-zero checks as the
                        // quantity.
                        case "ImporteUnitarioMoneda":
                            decimal importeUnitario;
                            if (!decimal.TryParse(celda, out importeUnitario))
                            {
                                col = column;
                                error = "Favor de indicar el importe unitario";
                                return false;
                            }

                            if (importeUnitario == 0)
                            {
                                col = column;
                                error = "El importe unitario no puede ser cero, favor de verificar";
                                return false;
                            }

                            break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the whole order after ValidateChildren: at least one data row is required, and
        /// the new-item row does not count.
        /// </summary>
        private bool revalida(out string error)
        {
            error = String.Empty;

            if (gvArticulos.DataRowCount <= 0)
            {
                error = "No se puede ingresar una orden de compra sin partidas, favor de verificar";
                return false;
            }

            return true;
        }
        #endregion
        #region Eventos
        /// <summary>
        /// The call order matters. Buttons are set first, then masks and footer sums, then lookups
        /// so keys can be displayed, then the blank state, and only after that the mode-specific
        /// loading.
        /// </summary>
        private void OrdenesCompra_Load(object sender, EventArgs e)
        {
            asignaBotones();
            asignaDecimales();
            cargaAuxiliares();
            initVars();

            switch (TipoMovimiento)
            {
                case 1: // Agregar
                    // With an automatic folio the folio box is locked and focus starts on the
                    // date. Otherwise the user types the folio, and txtFolio_Validating checks
                    // that it is unique.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                    {
                        txtFolio.Focus();
                    }

                    break;
                case 2: //Editar
                    // The record is loaded before the controls are locked. cargaGrid has already
                    // run inside initVars with the caller's Id, so the lines are in place too.
                    cargaDatos();
                    bloqueaCaptura();
                    break;
            }
        }

        /// <summary>
        /// Repaints the whole form after each resize.
        /// </summary>
        private void OrdenesCompra_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Recomputes the rate setup when the user leaves the currency box. This is skipped during
        /// a reset, because initVars already calls configuraMoneda itself, and while the currency
        /// box is locked, so a loaded rate is kept.
        /// </summary>
        private void luMoneda_Leave(object sender, EventArgs e)
        {
            if (_limpiando || luMoneda.ReadOnly)
            {
                return;
            }

            configuraMoneda();
        }

        /// <summary>
        /// Shows the supplier as its code and name joined by " - " instead of the bare key. When
        /// the key has no row, the lookup's own text is left unchanged.
        /// </summary>
        private void luProveedor_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit sle = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            DataRowView dr = sle.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (dr != null)
            {
                e.DisplayText = dr.Row["Codigo"]?.ToString() + " - " + dr.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// NoAction stops the grid from showing its default error dialog for a rejected row. The
        /// column error set by gvArticulos_ValidateRow is the only feedback, and the row stays open
        /// for correction.
        /// </summary>
        private void gvArticulos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Keeps a line's computed cells current. When an article is picked, its description and
        /// tax settings are copied from the article lookup. When the quantity or unit price
        /// changes, subtotal, IEPS, IVA and total are recomputed. Values written here also raise
        /// this event, but for columns that no case handles.
        /// </summary>
        private void gvArticulos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            object val = null;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            decimal cantidad = 0,
                    importeUnitario = 0,
                    tasaImpuesto = 0,
                    valorImpuesto = 0,
                    valorBase = 0;

            switch (e.Column.FieldName)
            {
                case "IdArticulo":
                    // The row comes from the article catalog bound in cargaAuxiliares, keyed by
                    // the new IdArticulo.
                    DataRowView dr = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;

                    val = dr["Descripcion"]; //Se obtiene el valor que se desea mostrar
                    view.SetRowCellValue(e.RowHandle, view.Columns["Descripcion"], val); //Se manda al control el valor que se desea mostrar

                    val = dr["UsaIEPS"]; //Se obtiene el valor que se desea mostrar
                    view.SetRowCellValue(e.RowHandle, view.Columns["UsaIEPS"], val); //Se manda al control el valor que se desea mostrar

                    val = dr["TasaIEPS"]; //Se obtiene el valor que se desea mostrar
                    view.SetRowCellValue(e.RowHandle, view.Columns["TasaIEPS"], val); //Se manda al control el valor que se desea mostrar

                    val = dr["ExentoIVA"]; //Se obtiene el valor que se desea mostrar
                    view.SetRowCellValue(e.RowHandle, view.Columns["ExentoIVA"], val); //Se manda al control el valor que se desea mostrar

                    val = dr["TasaIVA"]; //Se obtiene el valor que se desea mostrar
                    view.SetRowCellValue(e.RowHandle, view.Columns["TasaIVA"], val); //Se manda al control el valor que se desea mostrar
                    break;
                // Example with quantity 2, unit price 100, IEPS 8% and IVA 16%. Subtotal = 200.
                // IEPS per unit = 8, so the unit becomes 108 and IEPSMoneda = 16. IVA per unit =
                // 108 × 0.16 = 17.28, so IVAMoneda = 34.56. The unit becomes 125.28, giving
                // TotalMoneda = 250.56. IVA is therefore charged on the price including IEPS.
                case "Cantidad":
                case "ImporteUnitarioMoneda":
                    // A cell that is still empty (DBNull) counts as 0, so typing only one of the
                    // two values gives zero amounts until the other is filled in.
                    if (view.GetRowCellValue(e.RowHandle, "Cantidad") != System.DBNull.Value)
                    {
                        cantidad = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "Cantidad"));
                    }

                    if (view.GetRowCellValue(e.RowHandle, "ImporteUnitarioMoneda") != System.DBNull.Value)
                    {
                        importeUnitario = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "ImporteUnitarioMoneda"));
                    }

                    view.SetRowCellValue(e.RowHandle, view.Columns["SubTotalMoneda"], (cantidad * importeUnitario)); //Subtotal

                    //IEPS
                    val = view.GetRowCellValue(e.RowHandle, "UsaIEPS");
                    // IEPS applies only when the article's UsaIEPS flag is true. Otherwise
                    // IEPSMoneda is written as 0 and the unit price goes into the IVA step
                    // unchanged.
                    if (val != System.DBNull.Value && Convert.ToBoolean(val))
                    {
                        tasaImpuesto = Convert.ToDecimal(view.GetRowCellValue(e.RowHandle, "TasaIEPS"));
                        valorImpuesto = importeUnitario * Convert.ToDecimal((tasaImpuesto / 100));
                        importeUnitario = importeUnitario * Convert.ToDecimal((1 + (tasaImpuesto / 100)));
                    }
                    view.SetRowCellValue(e.RowHandle, view.Columns["IEPSMoneda"], (cantidad * valorImpuesto));

                    //IVA
                    val = view.GetRowCellValue(e.RowHandle, "TasaIVA");
                    // An empty IVA rate counts as 0%, which leaves the total equal to the subtotal
                    // plus IEPS. ExentoIVA is not read in this calculation.
                    tasaImpuesto = val != System.DBNull.Value ? Convert.ToDecimal(val) : 0;
                    valorBase = importeUnitario * Convert.ToDecimal((tasaImpuesto / 100));
                    importeUnitario = importeUnitario * Convert.ToDecimal((1 + (tasaImpuesto / 100)));

                    view.SetRowCellValue(e.RowHandle, view.Columns["IVAMoneda"], (cantidad * valorBase));
                    view.SetRowCellValue(e.RowHandle, view.Columns["TotalMoneda"], (cantidad * importeUnitario));

                    break;
            }
        }

        /// <summary>
        /// Rejects the row when validaGrid reports a problem and puts the message on the offending
        /// column. The grid then keeps focus on that row.
        /// </summary>
        private void gvArticulos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string Error = string.Empty;
            DevExpress.XtraGrid.Columns.GridColumn CampoError = new DevExpress.XtraGrid.Columns.GridColumn();
            if (!validaGrid(gvArticulos, e.RowHandle, out CampoError, out Error))
            {
                gvArticulos.SetColumnError(CampoError, Error);
                e.Valid = false;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves a new order. All buttons are disabled first so a second click cannot start another
        /// save. Field validation (ValidateChildren) and the line-count check (revalida) each
        /// re-enable Aceptar, Cancelar and Salir on failure. Only mode 1 is handled, since
        /// asignaBotones hides Aceptar in edit mode.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;

            // ValidateChildren raises every Validating handler on the form, so the folio, date,
            // currency, rate and supplier checks all run here.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string error = string.Empty;
            if (!revalida(out error))
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            switch (TipoMovimiento)
            {
                case 1: //Agregar
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened here and closed in the finally block, so it is
                        // closed whether guardarDatos succeeds or throws.
                        DB.ComandosDB.AbreConexion();
                        guardarDatos();
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    finally
                    {
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    try
                    {
                        // PerformClick runs rbtnImprimir_ItemClick with the Id just saved. An
                        // error that handler rethrows is caught below, where the user is told the
                        // data was saved anyway.
                        if (Folio.IdFormato > 0) rbtnImprimir.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                        // After a print failure the form is not cleared. Only Salir is re-enabled,
                        // and the saved order stays on screen.
                        return;
                    }

                    // The raised flag keeps the Validating and Leave handlers quiet while initVars
                    // empties the controls and focus moves to the date. The flag is dropped once
                    // the buttons are back.
                    _limpiando = true;
                    initVars();
                    dtFecha.Focus();
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    _limpiando = false;

                    break;
            }
        }

        /// <summary>
        /// In add mode this clears the form. In edit mode it asks for a cancellation reason and
        /// then saves through the same header and line procedures, where the mode makes the header
        /// state "C". After that it prints if a format exists and closes the form.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            switch (TipoMovimiento)
            {
                // Printing is re-enabled in finally even though no order was saved. initVars has
                // already reset Id to 0 by then.
                case 1:
                    try
                    {
                        _limpiando = true;
                        initVars();
                        dtFecha.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 2:
                    _motivoCancelacion = string.Empty;

                    // The input box treats an empty return string as valid, so only an empty
                    // reason produces an error message.
                    InputBoxValidation validation = delegate (string val)
                    {
                        if (val == "")
                        {
                            return "El motivo de cancelación no puede ser vacío";
                        }
                        return "";
                    };

                    // The reason is written back into _motivoCancelacion through ref, and
                    // guardarEncabezado sends it in upper case. A result other than OK leaves the
                    // order untouched.
                    if (csInputBox.Show("Cancelación de ordenes de compra", "Motivo de cancelación:", ref _motivoCancelacion,
                                               validation, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            guardarDatos();
                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }

                        try
                        {
                            if (Folio.IdFormato > 0) rbtnImprimir.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
                            return;
                        }

                        // The form closes only after the cancellation was saved and any printing
                        // succeeded. A print failure returns above and leaves the form open.
                        this.Close();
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
        /// Opens the report for the current Id, the folio's format and the order state. On error
        /// the cursor is not reset here, and the exception is rethrown with only its message to
        /// whichever handler called PerformClick.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                csVisorFormatos visorFormatos = new csVisorFormatos();
                visorFormatos.MuestraReporte(Id, Folio.IdFormato, _estado);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows the stored reason again with no validation callback, which makes a read-only view
        /// of the cancellation reason.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de ordenes de compra", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// The old error is cleared before the early return, so an icon does not stay behind when
        /// the folio is automatic or the form is being cleared.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, String.Empty);

            if (Folio.Automatico || _limpiando)
            {
                return;
            }

            // Only a non-empty folio in add mode is checked against existing orders. Any match
            // marks the box and cancels the focus change.
            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la orden de compra"))
            {
                if (TipoMovimiento == 1) //Verificamos si el código no existe en la base de datos
                {
                    csqlOrdenesCompra objSQLOrdenesCompra = new csqlOrdenesCompra();
                    using (DataTable dt = objSQLOrdenesCompra.LeeOrdenCompraXFolio(txtFolio.Text))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio de la orden de compra ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The date must fall in the folio's period. The date is formatted as dd/MM/yyyy before
        /// being compared with Folio.Fecha by mismoPeriodo, and a mismatch shows the expected
        /// period in the error.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            errorProv.SetError(dtFecha, String.Empty);

            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Rejects a missing currency key, whether the value is null or its text is empty.
        /// </summary>
        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, String.Empty);

            if (_limpiando)
            {
                return;
            }

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la orden de compra");
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// An MXN order always passes, since configuraMoneda fixes its rate at 1. For other
        /// currencies an empty rate, or a rate of 0 or less, is rejected. This is what forces the
        /// user to replace the 0 that configuraMoneda sets.
        /// </summary>
        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);

            if (luMoneda.Text == "MXN")
            {
                return;
            }

            if (_limpiando)
            {
                return;
            }

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la orden de compra");
                e.Cancel = true;
                return;
            }

            if (Convert.ToDecimal(txtTipoCambio.EditValue) <= 0)
            {
                errorProv.SetError(txtTipoCambio, "El tipo de cambio para la orden de compra no puede ser cero, favor de verificar");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Requires a supplier, because guardarEncabezado calls ToString() on luProveedor.EditValue
        /// when building the header parameters.
        /// </summary>
        private void luProveedor_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luProveedor, String.Empty);

            if (_limpiando)
            {
                return;
            }

            if (luProveedor.EditValue == null || luProveedor.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luProveedor, "Favor de indicar un proveedor para la orden de compra");
                e.Cancel = true;
                return;
            }
        }
        #endregion
        #region Metodos Generados
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Container that the designer gives to toolTip and errorProv, so Dispose releases them
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrdenesCompra));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nvArticulos = new DevExpress.XtraEditors.ControlNavigator();
            this.gArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPartOrdenCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_UsaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_TasaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_TasaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colA_ExentoIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colImporteUniarioMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImporteUnitarioMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtSubTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUsaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkUsaIEPS = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTasaIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTasaIEPS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIEPSMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIEPSMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colExentoIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTasaIVA = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colIVAMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtIVAMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTotalMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFolio = new JALRATO.txtBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCancelado = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.luProveedor = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLugarEntrega = new DevExpress.XtraEditors.MemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDiasCredito = new JALRATO.txtBox();
            this.txtTipoCambio = new DevExpress.XtraEditors.SpinEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteUnitarioMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsaIEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaIEPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIEPSMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVAMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLugarEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.74359F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.97436F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.76033F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.961693F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.684979F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.18839F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.18839F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.42993F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.008054F));
            this.tableLayoutPanel1.Controls.Add(this.nvArticulos, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFolio, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gArticulos, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCancelado, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtFecha, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.luProveedor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtLugarEntrega, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.luMoneda, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label8, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.dtVencimento, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtDiasCredito, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTipoCambio, 7, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.368857F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.368857F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.368857F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.57051F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.028202F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.78392F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.23618F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 369);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // nvArticulos
            // 
            this.nvArticulos.Buttons.Append.Visible = false;
            this.nvArticulos.Buttons.CancelEdit.Visible = false;
            this.nvArticulos.Buttons.Edit.Visible = false;
            this.nvArticulos.Buttons.EndEdit.Visible = false;
            this.nvArticulos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tableLayoutPanel1.SetColumnSpan(this.nvArticulos, 8);
            this.nvArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvArticulos.Location = new System.Drawing.Point(3, 170);
            this.nvArticulos.Name = "nvArticulos";
            this.nvArticulos.NavigatableControl = this.gArticulos;
            this.nvArticulos.Size = new System.Drawing.Size(763, 19);
            this.nvArticulos.TabIndex = 180;
            this.nvArticulos.Text = "controlNavigator1";
            this.nvArticulos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            // 
            // gArticulos
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gArticulos, 9);
            this.gArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gArticulos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gArticulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gArticulos.Location = new System.Drawing.Point(3, 194);
            this.gArticulos.MainView = this.gvArticulos;
            this.gArticulos.Name = "gArticulos";
            this.gArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luArticulos,
            this.txtDescripcion,
            this.txtCantidad,
            this.txtImporteUnitarioMoneda,
            this.txtTasaIEPS,
            this.txtIEPSMoneda,
            this.txtTasaIVA,
            this.txtIVAMoneda,
            this.txtTotalMoneda,
            this.chkUsaIEPS,
            this.txtSubTotal});
            this.gArticulos.Size = new System.Drawing.Size(774, 172);
            this.gArticulos.TabIndex = 8;
            this.gArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos});
            // 
            // gvArticulos
            // 
            this.gvArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPartOrdenCompra,
            this.colIdArticulo,
            this.ColDescripcion,
            this.colCantidad,
            this.colImporteUniarioMoneda,
            this.colSubTotal,
            this.colUsaIEPS,
            this.colTasaIEPS,
            this.colIEPSMoneda,
            this.colExentoIVA,
            this.colTasaIVA,
            this.colIVAMoneda,
            this.colTotalMoneda});
            this.gvArticulos.GridControl = this.gArticulos;
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvArticulos.OptionsView.ShowFooter = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            this.gvArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvArticulos_CellValueChanged);
            this.gvArticulos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvArticulos_InvalidRowException);
            this.gvArticulos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvArticulos_ValidateRow);
            // 
            // colIdPartOrdenCompra
            // 
            this.colIdPartOrdenCompra.Caption = "IdPartOrdenCompra";
            this.colIdPartOrdenCompra.FieldName = "IdPartOrdenCompra";
            this.colIdPartOrdenCompra.Name = "colIdPartOrdenCompra";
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
            this.colIdArticulo.Width = 91;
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
            this.colA_Descripcion,
            this.colA_UsaIEPS,
            this.colA_TasaIEPS,
            this.colA_TasaIVA,
            this.colA_ExentoIVA});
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
            // colA_UsaIEPS
            // 
            this.colA_UsaIEPS.Caption = "UsaIEPS";
            this.colA_UsaIEPS.Name = "colA_UsaIEPS";
            // 
            // colA_TasaIEPS
            // 
            this.colA_TasaIEPS.Caption = "TasaIEPS";
            this.colA_TasaIEPS.FieldName = "TasaIEPS";
            this.colA_TasaIEPS.Name = "colA_TasaIEPS";
            // 
            // colA_TasaIVA
            // 
            this.colA_TasaIVA.Caption = "TasaIVA";
            this.colA_TasaIVA.FieldName = "TasaIVA";
            this.colA_TasaIVA.Name = "colA_TasaIVA";
            // 
            // colA_ExentoIVA
            // 
            this.colA_ExentoIVA.Caption = "ExentoIVA";
            this.colA_ExentoIVA.FieldName = "ExentoIVA";
            this.colA_ExentoIVA.Name = "colA_ExentoIVA";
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
            this.ColDescripcion.Width = 261;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.AutoHeight = false;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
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
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 66;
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
            // colImporteUniarioMoneda
            // 
            this.colImporteUniarioMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colImporteUniarioMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImporteUniarioMoneda.Caption = "Importe unitario";
            this.colImporteUniarioMoneda.ColumnEdit = this.txtImporteUnitarioMoneda;
            this.colImporteUniarioMoneda.FieldName = "ImporteUnitarioMoneda";
            this.colImporteUniarioMoneda.Name = "colImporteUniarioMoneda";
            this.colImporteUniarioMoneda.Visible = true;
            this.colImporteUniarioMoneda.VisibleIndex = 3;
            this.colImporteUniarioMoneda.Width = 87;
            // 
            // txtImporteUnitarioMoneda
            // 
            this.txtImporteUnitarioMoneda.AutoHeight = false;
            this.txtImporteUnitarioMoneda.DisplayFormat.FormatString = "c2";
            this.txtImporteUnitarioMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteUnitarioMoneda.EditFormat.FormatString = "c2";
            this.txtImporteUnitarioMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtImporteUnitarioMoneda.Mask.EditMask = "c2";
            this.txtImporteUnitarioMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporteUnitarioMoneda.Name = "txtImporteUnitarioMoneda";
            // 
            // colSubTotal
            // 
            this.colSubTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubTotal.Caption = "Subtotal";
            this.colSubTotal.ColumnEdit = this.txtSubTotal;
            this.colSubTotal.FieldName = "SubTotalMoneda";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.ReadOnly = true;
            this.colSubTotal.OptionsColumn.TabStop = false;
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 4;
            this.colSubTotal.Width = 66;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.AutoHeight = false;
            this.txtSubTotal.DisplayFormat.FormatString = "c2";
            this.txtSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotal.EditFormat.FormatString = "c2";
            this.txtSubTotal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotal.Mask.EditMask = "c2";
            this.txtSubTotal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.ReadOnly = true;
            // 
            // colUsaIEPS
            // 
            this.colUsaIEPS.Caption = "UsaIEPS";
            this.colUsaIEPS.ColumnEdit = this.chkUsaIEPS;
            this.colUsaIEPS.FieldName = "UsaIEPS";
            this.colUsaIEPS.Name = "colUsaIEPS";
            // 
            // chkUsaIEPS
            // 
            this.chkUsaIEPS.AutoHeight = false;
            this.chkUsaIEPS.Name = "chkUsaIEPS";
            // 
            // colTasaIEPS
            // 
            this.colTasaIEPS.AppearanceHeader.Options.UseTextOptions = true;
            this.colTasaIEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTasaIEPS.Caption = "TasaIEPS";
            this.colTasaIEPS.ColumnEdit = this.txtTasaIEPS;
            this.colTasaIEPS.FieldName = "TasaIEPS";
            this.colTasaIEPS.Name = "colTasaIEPS";
            this.colTasaIEPS.OptionsColumn.ReadOnly = true;
            this.colTasaIEPS.OptionsColumn.TabStop = false;
            this.colTasaIEPS.Width = 85;
            // 
            // txtTasaIEPS
            // 
            this.txtTasaIEPS.AutoHeight = false;
            this.txtTasaIEPS.DisplayFormat.FormatString = "n2";
            this.txtTasaIEPS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTasaIEPS.EditFormat.FormatString = "n2";
            this.txtTasaIEPS.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTasaIEPS.Mask.EditMask = "n2";
            this.txtTasaIEPS.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTasaIEPS.Name = "txtTasaIEPS";
            // 
            // colIEPSMoneda
            // 
            this.colIEPSMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colIEPSMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIEPSMoneda.Caption = "IEPS";
            this.colIEPSMoneda.ColumnEdit = this.txtIEPSMoneda;
            this.colIEPSMoneda.FieldName = "IEPSMoneda";
            this.colIEPSMoneda.Name = "colIEPSMoneda";
            this.colIEPSMoneda.OptionsColumn.ReadOnly = true;
            this.colIEPSMoneda.OptionsColumn.TabStop = false;
            this.colIEPSMoneda.Visible = true;
            this.colIEPSMoneda.VisibleIndex = 5;
            this.colIEPSMoneda.Width = 55;
            // 
            // txtIEPSMoneda
            // 
            this.txtIEPSMoneda.AutoHeight = false;
            this.txtIEPSMoneda.DisplayFormat.FormatString = "c2";
            this.txtIEPSMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIEPSMoneda.EditFormat.FormatString = "c2";
            this.txtIEPSMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIEPSMoneda.Mask.EditMask = "c2";
            this.txtIEPSMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIEPSMoneda.Name = "txtIEPSMoneda";
            this.txtIEPSMoneda.ReadOnly = true;
            // 
            // colExentoIVA
            // 
            this.colExentoIVA.Caption = "ExentoIVA";
            this.colExentoIVA.FieldName = "ExentoIVA";
            this.colExentoIVA.Name = "colExentoIVA";
            // 
            // colTasaIVA
            // 
            this.colTasaIVA.Caption = "TasaIVA";
            this.colTasaIVA.ColumnEdit = this.txtTasaIVA;
            this.colTasaIVA.FieldName = "TasaIVA";
            this.colTasaIVA.Name = "colTasaIVA";
            // 
            // txtTasaIVA
            // 
            this.txtTasaIVA.AutoHeight = false;
            this.txtTasaIVA.DisplayFormat.FormatString = "n2";
            this.txtTasaIVA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTasaIVA.EditFormat.FormatString = "n2";
            this.txtTasaIVA.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTasaIVA.Mask.EditMask = "c2";
            this.txtTasaIVA.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTasaIVA.Name = "txtTasaIVA";
            // 
            // colIVAMoneda
            // 
            this.colIVAMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colIVAMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIVAMoneda.Caption = "IVA";
            this.colIVAMoneda.ColumnEdit = this.txtIVAMoneda;
            this.colIVAMoneda.FieldName = "IVAMoneda";
            this.colIVAMoneda.Name = "colIVAMoneda";
            this.colIVAMoneda.OptionsColumn.ReadOnly = true;
            this.colIVAMoneda.OptionsColumn.TabStop = false;
            this.colIVAMoneda.Visible = true;
            this.colIVAMoneda.VisibleIndex = 6;
            this.colIVAMoneda.Width = 55;
            // 
            // txtIVAMoneda
            // 
            this.txtIVAMoneda.AutoHeight = false;
            this.txtIVAMoneda.DisplayFormat.FormatString = "c2";
            this.txtIVAMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVAMoneda.EditFormat.FormatString = "c2";
            this.txtIVAMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIVAMoneda.Mask.EditMask = "c2";
            this.txtIVAMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtIVAMoneda.Name = "txtIVAMoneda";
            this.txtIVAMoneda.ReadOnly = true;
            // 
            // colTotalMoneda
            // 
            this.colTotalMoneda.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalMoneda.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalMoneda.Caption = "Total";
            this.colTotalMoneda.ColumnEdit = this.txtTotalMoneda;
            this.colTotalMoneda.FieldName = "TotalMoneda";
            this.colTotalMoneda.Name = "colTotalMoneda";
            this.colTotalMoneda.OptionsColumn.ReadOnly = true;
            this.colTotalMoneda.OptionsColumn.TabStop = false;
            this.colTotalMoneda.Visible = true;
            this.colTotalMoneda.VisibleIndex = 7;
            // 
            // txtTotalMoneda
            // 
            this.txtTotalMoneda.AutoHeight = false;
            this.txtTotalMoneda.DisplayFormat.FormatString = "c2";
            this.txtTotalMoneda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalMoneda.EditFormat.FormatString = "c2";
            this.txtTotalMoneda.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalMoneda.Mask.EditMask = "c2";
            this.txtTotalMoneda.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalMoneda.Name = "txtTotalMoneda";
            this.txtTotalMoneda.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folio";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Decimales = 0;
            this.txtFolio.Location = new System.Drawing.Point(118, 29);
            this.txtFolio.MaxLength = 45;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(103, 21);
            this.txtFolio.TabIndex = 0;
            this.txtFolio.TipoDato = "S";
            this.txtFolio.Valor = "";
            this.txtFolio.Validating += new System.ComponentModel.CancelEventHandler(this.txtFolio_Validating);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Lugar de entrega";
            // 
            // lblCancelado
            // 
            this.lblCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCancelado.AutoSize = true;
            this.lblCancelado.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblCancelado, 9);
            this.lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancelado.ForeColor = System.Drawing.Color.Red;
            this.lblCancelado.Location = new System.Drawing.Point(3, 0);
            this.lblCancelado.Name = "lblCancelado";
            this.lblCancelado.Size = new System.Drawing.Size(774, 25);
            this.lblCancelado.TabIndex = 9;
            this.lblCancelado.Text = "DOCUMENTO CANCELADO";
            this.lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancelado.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Proveedor";
            // 
            // dtFecha
            // 
            this.dtFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(660, 29);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(106, 21);
            this.dtFecha.TabIndex = 1;
            this.dtFecha.Validating += new System.ComponentModel.CancelEventHandler(this.dtFecha_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(618, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha";
            // 
            // luProveedor
            // 
            this.luProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luProveedor, 7);
            this.luProveedor.Location = new System.Drawing.Point(118, 55);
            this.luProveedor.Name = "luProveedor";
            this.luProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luProveedor.Properties.NullText = "";
            this.luProveedor.Properties.PopupView = this.gridView2;
            this.luProveedor.Size = new System.Drawing.Size(648, 20);
            this.luProveedor.TabIndex = 2;
            this.luProveedor.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luProveedor_CustomDisplayText);
            this.luProveedor.Validating += new System.ComponentModel.CancelEventHandler(this.luProveedor_Validating);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdProveedor,
            this.colCodigo,
            this.colNombre});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdProveedor
            // 
            this.colIdProveedor.Caption = "Id";
            this.colIdProveedor.FieldName = "Id";
            this.colIdProveedor.Name = "colIdProveedor";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // 
            // txtLugarEntrega
            // 
            this.txtLugarEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.txtLugarEntrega, 7);
            this.txtLugarEntrega.Location = new System.Drawing.Point(118, 85);
            this.txtLugarEntrega.Name = "txtLugarEntrega";
            this.txtLugarEntrega.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLugarEntrega.Size = new System.Drawing.Size(648, 50);
            this.txtLugarEntrega.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Fecha vencimiento";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(419, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Moneda";
            // 
            // luMoneda
            // 
            this.luMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luMoneda.Location = new System.Drawing.Point(470, 145);
            this.luMoneda.Name = "luMoneda";
            this.luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMoneda.Properties.NullText = "";
            this.luMoneda.Properties.PopupView = this.gridView1;
            this.luMoneda.Size = new System.Drawing.Size(89, 20);
            this.luMoneda.TabIndex = 6;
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
            this.label8.Location = new System.Drawing.Point(576, 148);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Tipo de cambio";
            // 
            // dtVencimento
            // 
            this.dtVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(118, 145);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(103, 21);
            this.dtVencimento.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(249, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Días crédito";
            // 
            // txtDiasCredito
            // 
            this.txtDiasCredito.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiasCredito.Decimales = 0;
            this.txtDiasCredito.Location = new System.Drawing.Point(318, 145);
            this.txtDiasCredito.Name = "txtDiasCredito";
            this.txtDiasCredito.Size = new System.Drawing.Size(71, 21);
            this.txtDiasCredito.TabIndex = 5;
            this.txtDiasCredito.TipoDato = "I";
            this.txtDiasCredito.Valor = "";
            // 
            // txtTipoCambio
            // 
            this.txtTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTipoCambio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTipoCambio.Location = new System.Drawing.Point(660, 145);
            this.txtTipoCambio.Name = "txtTipoCambio";
            this.txtTipoCambio.Properties.AllowMouseWheel = false;
            this.txtTipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTipoCambio.Properties.Mask.EditMask = "c4";
            this.txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTipoCambio.Size = new System.Drawing.Size(106, 20);
            this.txtTipoCambio.TabIndex = 7;
            this.txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(this.txtTipoCambio_Validating);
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
            this.ribbonCtrl.Size = new System.Drawing.Size(780, 158);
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
            this.rPageInicio.Text = "Ordenes de compra";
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
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 527);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(780, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // OrdenesCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 551);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "OrdenesCompra";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Ordenes de compra";
            this.Load += new System.EventHandler(this.OrdenesCompra_Load);
            this.Resize += new System.EventHandler(this.OrdenesCompra_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporteUnitarioMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsaIEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaIEPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIEPSMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasaIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIVAMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLugarEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoCambio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// Shows the field errors set by the Validating handlers. initVars clears them through
        /// xBasic.LimpiaErrores.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Folio box. Add mode uses its text both for the duplicate-folio check and as the
        /// p_FolioInterno header parameter.
        /// </summary>
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Grid control whose bound table is dtPartOrdenesCompra. In edit mode asignaBotones hides
        /// its embedded remove button.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gArticulos;
        /// <summary>
        /// Main view of the lines grid. Its footer sums feed the header totals, and its ValidateRow
        /// and CellValueChanged events drive line checking and calculation.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPartOrdenCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        /// <summary>
        /// Article lookup editor used inside the grid. gvArticulos_CellValueChanged reads the
        /// selected article's tax columns from its rows.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn ColDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteUniarioMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTasaIEPS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDescripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImporteUnitarioMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTasaIEPS;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        /// <summary>
        /// Red banner that cargaDatos shows only for orders in state "C".
        /// </summary>
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.SearchLookUpEdit luProveedor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.MemoEdit txtLugarEntrega;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.Label label7;
        private JALRATO.txtBox txtDiasCredito;
        private DevExpress.XtraGrid.Columns.GridColumn colIEPSMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colIVAMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtIEPSMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTasaIVA;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtIVAMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colUsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_TasaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_TasaIVA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkUsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colA_ExentoIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colExentoIVA;
        /// <summary>
        /// Exchange-rate editor. configuraMoneda sets it to 1 and read-only for MXN, or to 0 and
        /// editable for other currencies. Its value converts every amount sent to the database.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        /// <summary>
        /// Navigator bound to gArticulos, which the designer places above the grid with its append
        /// and edit buttons hidden.
        /// </summary>
        private DevExpress.XtraEditors.ControlNavigator nvArticulos;
    }
}
