/*
 * Drives a return-note capture form: it fills the lookup editors, reads a stored note and its line
 * items into the form, and packs the edited values into a prDevolucion object for saving. InitVars
 * resets the form and its private links, then reloads the grid with CargaGrid and positions the
 * columns with OrdenaColumnas. CargaDatos reads the header and sets the ribbon buttons and status
 * label from the stored Estado. GuardarDatos sends the same fields, plus the lstArticulos list, to
 * prDevolucion and reads the resulting key back into Id. Id, TipoMovimiento, the _id… link fields
 * and lstArticulos are shared by all of them, and CargaGrid and CargaDatos both read by Id, so Id
 * has to hold the note's key before either runs.
 */
#region Librerias
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.Drawing;
#endregion

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Sets the on-screen order of the partidas grid from the usaLotes and usaPedimentos flags.
        /// The four conditions cover every combination and exclude one another, so exactly one
        /// block runs on each call.
        /// </summary>
        private void OrdenaColumnas()
        {
            // The first three columns keep fixed places. Each of Lote and Pedimento that is in use
            // shifts Cantidad and the amount columns one place right: with both flags off Cantidad
            // is at 3 and Total at 12, and with both on Cantidad is at 5 and Total at 14.
            gvPartidas.Columns["IdArticulo"].VisibleIndex = 0;
            gvPartidas.Columns["Descripcion"].VisibleIndex = 1;
            gvPartidas.Columns["UnidadMedida"].VisibleIndex = 2;
            if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Lote"].VisibleIndex = 3;
                gvPartidas.Columns["Cantidad"].VisibleIndex = 4;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 5;
                gvPartidas.Columns["Importe"].VisibleIndex = 6;
                gvPartidas.Columns["Descuento"].VisibleIndex = 7;
                gvPartidas.Columns["IEPS"].VisibleIndex = 8;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 9;
                gvPartidas.Columns["IVA"].VisibleIndex = 10;
                gvPartidas.Columns["RetISR"].VisibleIndex = 11;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 12;
                gvPartidas.Columns["Total"].VisibleIndex = 13;
                gvPartidas.Columns["Pedimento"].VisibleIndex = 14;
            }
            // Pedimento without lotes takes position 3, the slot Lote takes in the previous
            // branch.
            if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Pedimento"].VisibleIndex = 3;
                gvPartidas.Columns["Cantidad"].VisibleIndex = 4;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 5;
                gvPartidas.Columns["Importe"].VisibleIndex = 6;
                gvPartidas.Columns["Descuento"].VisibleIndex = 7;
                gvPartidas.Columns["IEPS"].VisibleIndex = 8;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 9;
                gvPartidas.Columns["IVA"].VisibleIndex = 10;
                gvPartidas.Columns["RetISR"].VisibleIndex = 11;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 12;
                gvPartidas.Columns["Total"].VisibleIndex = 13;
            }
            // Both in use: Lote comes first at 3, then Pedimento at 4, which pushes Total to 14.
            if (csGlobal.usaLotes && csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Lote"].VisibleIndex = 3;
                gvPartidas.Columns["Pedimento"].VisibleIndex = 4;
                gvPartidas.Columns["Cantidad"].VisibleIndex = 5;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 6;
                gvPartidas.Columns["Importe"].VisibleIndex = 7;
                gvPartidas.Columns["Descuento"].VisibleIndex = 8;
                gvPartidas.Columns["IEPS"].VisibleIndex = 9;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 10;
                gvPartidas.Columns["IVA"].VisibleIndex = 11;
                gvPartidas.Columns["RetISR"].VisibleIndex = 12;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 13;
                gvPartidas.Columns["Total"].VisibleIndex = 14;
            }
            // Neither in use: the amount columns start right after UnidadMedida.
            if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
            {
                gvPartidas.Columns["Cantidad"].VisibleIndex = 3;
                gvPartidas.Columns["PrecioUnitario"].VisibleIndex = 4;
                gvPartidas.Columns["Importe"].VisibleIndex = 5;
                gvPartidas.Columns["Descuento"].VisibleIndex = 6;
                gvPartidas.Columns["IEPS"].VisibleIndex = 7;
                gvPartidas.Columns["SubTotal"].VisibleIndex = 8;
                gvPartidas.Columns["IVA"].VisibleIndex = 9;
                gvPartidas.Columns["RetISR"].VisibleIndex = 10;
                gvPartidas.Columns["RetIVA"].VisibleIndex = 11;
                gvPartidas.Columns["Total"].VisibleIndex = 12;
                gvPartidas.Columns["Pedimento"].VisibleIndex = 13;
            }
        }

        /// <summary>
        /// Returns the form to a blank capture state and reloads its grid. For an Alta it clears
        /// Id, so the grid reload reads with key 0. For other movimientos Id is kept, so the
        /// existing note's partidas are loaded.
        /// </summary>
        private void InitVars()
        {
            string _mensaje;

            // validaArranqueFormas reports its reason through the out parameter. On false the
            // message is shown and Close is requested.
            if (!xBasic.validaArranqueFormas(out _mensaje))
            {
                MessageBox.Show(_mensaje, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }

            // Errors are cleared first, then the controls are emptied, so no stale error marker
            // stays on a control whose value was just reset.
            xBasic.LimpiaErrores(this, errorProv);
            xBasic.LimpiaControles(this);

            // Only an Alta drops the key. Edits and cancellations need Id to keep pointing at the
            // stored note for CargaGrid and CargaDatos.
            if (TipoMovimiento == (int)tipoMovimiento.Alta)
            {
                Id = 0;
            }

            // Clears the links to the source document, receivable, inventory movement and CFDI
            // relation. CargaDatos refills them when an existing note is loaded, and GuardarDatos
            // sends them on save.
            _idDocumento = 0;
            _idFacCxC = 0;
            _idInventarios = 0;
            _tipoRelacion = string.Empty;
            _UUIDRelacionado = string.Empty;

            dtFecha.Value = DateTime.Now;
            // Currency 1 with an exchange rate of 1 is the same pair that ConfiguraMoneda forces
            // when currency 1 is chosen, so the defaults are consistent with it.
            luMoneda.EditValue = 1;
            txtTipoCambio.EditValue = 1;

            // Addenda and complement state are reset before the General page is selected, so the
            // form always opens on that page.
            InitAddendas();
            InitComplementos();
            navFrame.SelectedPage = navPageGeneral;

            // Inicializamos variables
            if (TipoMovimiento == (int)tipoMovimiento.Alta)
            {
                // Printing stays disabled for a new note, since nothing has been stored yet.
                rbtnImprimir.Enabled = false;
            }
            // Ocultamos controles
            gvPartidas.Columns["Lote"].Visible = csGlobal.usaLotes;
            // Lote, Pedimento and PartidaDallavo are shown only when the matching global option is
            // on.
            gvPartidas.Columns["Pedimento"].Visible = csGlobal.usaPedimentos;
            gvPartidas.Columns["PartidaDallavo"].Visible = csGlobal.dallavo;

            // The warehouse label and lookup are only switched on here. Without multiAlmacenes
            // they keep whatever visibility they had, and CargaAuxiliares also skips filling them.
            if (csGlobal.multiAlmacenes)
            {
                lblAlmacen.Visible = true;
                luAlmacenes.Visible = true;
            }
            // Configuración del Grid
            CargaGrid();
            OrdenaColumnas();

            return;
        }

        /// <summary>
        /// Loads the reference tables into the lookup editors and keeps each DataTable in a form
        /// field. ValueMember sets what EditValue holds: IdMoneda for currency, the Codigo string
        /// for the payment form, and Id for the client. GuardarDatos depends on these types when it
        /// converts EditValue.
        /// </summary>
        private void CargaAuxiliares()
        {
            //////////// TIPOS DE MONEDA ////////////
            csqlSAT _oColMonedas = new csqlSAT();
            dtMonedas = _oColMonedas.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";
            //////////// Artículos ////////////
            csqlArticulos _oColArticulos = new csqlArticulos();
            // luArticulos is configured directly rather than through Properties. It uses the
            // article query that also returns tax and cost columns.
            dtArticulos = _oColArticulos.LeeArticulosLookUpConImpuestosCosto();
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";
            //////////// FORMAS DE PAGO ////////////
            csqlSAT _oColFormasPago = new csqlSAT();
            // The payment-form list comes from LeeFormasPagoSin99. Its ValueMember is the string
            // Codigo, which GuardarDatos sends as FormaPago through ToString.
            dtFormaPagoSat = _oColFormasPago.LeeFormasPagoSin99();
            luFormaPago.Properties.DataSource = dtFormaPagoSat;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";
            //////////// Cliente ////////////
            csqlClientes _oColClientes = new csqlClientes();
            dtClientes = _oColClientes.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";
            // Almacenes
            if (csGlobal.multiAlmacenes)
            {
                // Warehouses are read only in multi-warehouse mode, the same condition under which
                // InitVars shows luAlmacenes and GuardarDatos reads IdAlmacen.
                csqlAlmacenes _oColAlmacenes = new csqlAlmacenes();
                dtAlmacenes = _oColAlmacenes.LeeAlmacenesLookUp();
                luAlmacenes.Properties.DataSource = dtAlmacenes;
                luAlmacenes.Properties.ValueMember = "IdAlmacen";
                luAlmacenes.Properties.DisplayMember = "Codigo";
            }
        }

        /// <summary>
        /// Rebuilds lstArticulos from the stored partidas of note Id and binds the list to the
        /// grid. The list is cleared first, so a reload never duplicates rows.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                lstArticulos.Clear();
                csqlPartDevoluciones _oColPartNotas = new csqlPartDevoluciones();
                DataTable _Continua;
                // In single-warehouse mode the query with cost is used, and only then is
                // CostoUnitario filled from CostoPromedio. In multi-warehouse mode CostoUnitario
                // is left at whatever csArticulo starts with.
                if (!csGlobal.multiAlmacenes)
                {
                    _Continua = _oColPartNotas.LeePartidasXId(Id);
                }
                else
                {
                    _Continua = _oColPartNotas.LeePartidasSinCostoXId(Id);
                }
                foreach (DataRow _dr in _Continua.Rows)
                {
                    csArticulo _oArticulo = new csArticulo();
                    // For a partida, IdDocumento carries the row's own IdPartDevolucion key, not
                    // the header's _idDocumento.
                    _oArticulo.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdPartDevolucion"));
                    _oArticulo.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdArticulo"));
                    _oArticulo.Codigo = xBasic.AsignaCampo(_dr, "Codigo");
                    _oArticulo.Descripcion = xBasic.AsignaCampo(_dr, "Descripcion");
                    _oArticulo.UnidadMedida = xBasic.AsignaCampo(_dr, "UnidadMedida");
                    _oArticulo.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "Cantidad"));
                    // The same stored quantity fills both Cantidad and CantidadOriginal, so after
                    // loading the two match until Cantidad is changed.
                    _oArticulo.CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "Cantidad"));
                    // Money values come from the …Moneda columns (PrecioUnitarioMoneda,
                    // ImporteMoneda and so on), while the rates such as TasaIVA are read as they
                    // are.
                    _oArticulo.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "PrecioUnitarioMoneda"));
                    _oArticulo.Importe = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "ImporteMoneda"));
                    _oArticulo.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "DescuentoMoneda"));
                    _oArticulo.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(_dr, "UsaIEPS"));
                    _oArticulo.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "TasaIEPS"));
                    _oArticulo.IEPS = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "IEPSMoneda"));
                    _oArticulo.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "SubTotalMoneda"));
                    _oArticulo.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "TasaIVA"));
                    _oArticulo.IVA = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "IVAMoneda"));
                    _oArticulo.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(_dr, "UsaRetencion"));
                    _oArticulo.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "TasaRetISR"));
                    _oArticulo.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "RetISRMoneda"));
                    _oArticulo.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "TasaRetIVA"));
                    _oArticulo.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "RetIVAMoneda"));
                    _oArticulo.Total = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "TotalMoneda"));
                    _oArticulo.Observaciones = xBasic.AsignaCampo(_dr, "Observaciones");
                    _oArticulo.CodigoSAT = xBasic.AsignaCampo(_dr, "CodigoSAT");
                    _oArticulo.UnidadSAT = xBasic.AsignaCampo(_dr, "UnidadSAT");
                    _oArticulo.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(_dr, "AfectaInventarios"));
                    _oArticulo.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(_dr, "IdPartInventario"));
                    _oArticulo.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(_dr, "UsaLotes"));
                    _oArticulo.Lote = xBasic.AsignaCampo(_dr, "Lote");
                    _oArticulo.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(_dr, "UsaPedimentos"));
                    _oArticulo.Pedimento = xBasic.AsignaCampo(_dr, "Pedimento");
                    _oArticulo.PartidaDallavo = xBasic.AsignaCampo(_dr, "PartidaDallavo");
                    _oArticulo.ObjetoImp = xBasic.AsignaCampo(_dr, "ObjetoImp");
                    if (!csGlobal.multiAlmacenes)
                    {
                        _oArticulo.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(_dr, "CostoPromedio"));
                    }
                    lstArticulos.Add(_oArticulo);
                }
                // ForceInitialize makes the grid set itself up from the new data source right
                // away, instead of waiting until it is first shown.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                // Any conversion or read error stops the loop. lstArticulos then keeps only the
                // rows added before the failure, and the message is shown.
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la nota de devolución: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Reads the note header for Id into the private fields and controls, then adjusts the
        /// ribbon to the stored Estado. If the query returns no rows, nothing on the form changes.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlNotasDevolucion _oColDevolucion = new csqlNotasDevolucion();
                using (DataTable _dtDevolucion = _oColDevolucion.LeeDevolucionxID(Id))
                {
                    if (_dtDevolucion.Rows.Count > 0)
                    {
                        DataRow _selRow = _dtDevolucion.Rows[0];
                        _estado = xBasic.AsignaCampo(_selRow, "Estado");
                        _idDocumento = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdDocumento"));
                        _idFacCxC = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdFacCxC"));
                        _idMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdMovFacCxC"));
                        _idInventarios = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdInventarios"));
                        _tipoRelacion = xBasic.AsignaCampo(_selRow, "TipoRelacion", txtFolio);
                        _UUIDRelacionado = xBasic.AsignaCampo(_selRow, "UUIDRelacionado", txtFolio);
                        // The PDF name comes from NombreXML when that field is not empty, and from
                        // FolioInterno otherwise. For example, NombreXML "N12" gives "N12.pdf",
                        // and an empty NombreXML with folio "D-7" gives "D-7.pdf".
                        if (xBasic.AsignaCampo(_selRow, "NombreXML") != string.Empty)
                        {
                            _nombrePDF = xBasic.AsignaCampo(_selRow, "NombreXML") + ".pdf";
                        }
                        else
                        {
                            _nombrePDF = xBasic.AsignaCampo(_selRow, "FolioInterno", txtFolio) + ".pdf";
                        }
                        _UUID = xBasic.AsignaCampo(_selRow, "UUID");
                        // The addenda group is shown and filled only when the note was stored with
                        // UsaAddenda. _codigoAddenda, set here, later picks which addenda object
                        // GuardarDatos attaches.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(_selRow, "UsaAddenda")))
                        {
                            _usaAddenda = true;
                            _codigoAddenda = xBasic.AsignaCampo(_selRow, "Addenda");
                            nbgAddendas.Visible = true;
                            CargaAddenda();
                        }
                        txtFolio.Text = xBasic.AsignaCampo(_selRow, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(_selRow, "Fecha"));
                        rgTipoDoc.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "TipoDocumento"));
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(_selRow, "UsaRetencion"));
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdCliente"));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(_selRow, "TipoCambio"));
                        txtObservaciones.Text = xBasic.AsignaCampo(_selRow, "Observaciones", txtObservaciones);
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(_selRow, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(_selRow, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(_selRow, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(_selRow, "Descuento4"));
                        luFormaPago.EditValue = xBasic.AsignaCampo(_selRow, "FormaPago");
                        // TipoDocumento 0 reads the source document as an invoice. Any other value
                        // reads it as a remission. Either way, its FolioInterno goes into
                        // txtFolioDoc.
                        if (Convert.ToInt32(rgTipoDoc.EditValue) == 0)
                        {
                            csqlFacturas _oColFacturas = new csqlFacturas();
                            using (DataTable _dtFacturas = _oColFacturas.LeeFacturaxID(_idDocumento))
                            {
                                // Rows[0] is read without a count check. If _idDocumento finds no
                                // row, the exception reaches the outer catch, and the warehouse
                                // and remaining fields below are not set.
                                DataRow _selRow2 = _dtFacturas.Rows[0];
                                txtFolioDoc.Text = xBasic.AsignaCampo(_selRow2, "FolioInterno");
                            }
                        }
                        else
                        {
                            csqlRemisiones _oColRemisiones = new csqlRemisiones();
                            using (DataTable _dtFacturas = _oColRemisiones.LeeRemisionxID(_idDocumento))
                            {
                                DataRow _selRow2 = _dtFacturas.Rows[0];
                                txtFolioDoc.Text = xBasic.AsignaCampo(_selRow2, "FolioInterno");
                            }
                        }
                        if (csGlobal.multiAlmacenes)
                        {
                            luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_selRow, "IdAlmacen"));
                        }
                        if (csGlobal.dallavo)
                        {
                            CargaDallavo();
                        }

                        // Ocultamos controles
                        lblCancelado.Visible = true;
                        // lblCancelado was just made visible, so every Estado except A shows the
                        // label. For C and for unknown codes it keeps whatever text it already
                        // had.
                        switch (_estado)
                        {
                            // Active note: no label, no Aceptar, and the cancel button is labelled
                            // Cancelar but only shown to users with Permiso.Bajas.
                            case "A":
                                lblCancelado.Visible = false;
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                rbtnCancelar.Caption = "Cancelar";
                                if (!Permiso.Bajas)
                                {
                                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                                }
                                break;
                            // G changes only the label text, so Aceptar stays available.
                            case "G":
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;
                            // T hides Aceptar and shows the stamped text in teal.
                            case "T":
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = Color.Teal;
                                break;
                            // P keeps the cancellation reason and exposes its button. In a Cambio
                            // movement the cancel button is hidden outright; in other movements it
                            // is hidden only without Permiso.Bajas.
                            case "P":
                                _motivoCancelacion = xBasic.AsignaCampo(_selRow, "MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                if (TipoMovimiento == (int)tipoMovimiento.Cambio)
                                {
                                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                                    break;
                                }
                                else
                                {
                                    if (!Permiso.Bajas)
                                    {
                                        rbtnCancelar.Visibility = BarItemVisibility.Never;
                                    }
                                    break;
                                }
                            // C shows the reason button but hides both Aceptar and Cancelar,
                            // leaving the note read-only from the ribbon.
                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(_selRow, "MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                rbtnCancelar.Visibility = BarItemVisibility.Never;
                                break;
                            default:
                                break;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la nota de devolución: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Builds a prDevolucion from the form and the private link fields and calls GuardaDatos.
        /// Estado is set just before this, A for an Alta and C for any other movimiento.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // Asignamos el tipo de movimiento
                if (TipoMovimiento == (int)tipoMovimiento.Alta) _estado = "A"; else _estado = "C";

                prDevolucion _prDevolucion = new prDevolucion();
                // The DB object of the form is passed in for the save.
                _prDevolucion.DBDevolucion = DB;
                _prDevolucion.TipoMovimiento = TipoMovimiento;
                _prDevolucion.IdDevolucion = Id;
                _prDevolucion.IdDocumento = _idDocumento;
                _prDevolucion.IdFacCxC = _idFacCxC;
                _prDevolucion.IdMovFacCxC = _idMovFacCxC;
                _prDevolucion.IdInventarios = _idInventarios;
                // IdFolio comes from the form's Folio object, while the visible folio text comes
                // from txtFolio.
                _prDevolucion.IdFolio = Folio.IdFolio;
                _prDevolucion.FolioInterno = this.txtFolio.Text;
                _prDevolucion.Estado = _estado;
                _prDevolucion.Fecha = this.dtFecha.Value;
                _prDevolucion.UsaRetencion = chkUsaRetencion.Checked;
                _prDevolucion.IdCliente = Convert.ToInt32(luCliente.EditValue);
                _prDevolucion.TipoDocumento = Convert.ToInt32(rgTipoDoc.EditValue);
                // Moneda takes luMoneda.Text, the display Codigo, not the numeric IdMoneda in
                // EditValue.
                _prDevolucion.Moneda = luMoneda.Text;
                _prDevolucion.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
                _prDevolucion.Observaciones = txtObservaciones.Text;
                _prDevolucion.Descuento1 = Convert.ToDecimal(txtDescuento1.EditValue);
                _prDevolucion.Descuento2 = Convert.ToDecimal(txtDescuento2.EditValue);
                _prDevolucion.Descuento3 = Convert.ToDecimal(txtDescuento3.EditValue);
                _prDevolucion.Descuento4 = Convert.ToDecimal(txtDescuento4.EditValue);
                // MetodoPago is fixed to "PUE" on every save.
                _prDevolucion.MetodoPago = "PUE";
                _prDevolucion.FormaPago = luFormaPago.EditValue.ToString();
                csqlClientes _oColClientes = new csqlClientes();
                // UsoCFDI depends on the client's RFC and RegimenFiscal. Either of the two RFCs
                // listed below gives S01. Any other RFC gives S01 for régimen "605" or "611" and
                // G02 for every other régimen. The client row is read with Rows[0], so a missing
                // client throws into the catch.
                using (DataTable _dtCliente = _oColClientes.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow _selRow = _dtCliente.Rows[0];
                    if (xBasic.AsignaCampo(_selRow,"RFC") != "XAXX010101000" && xBasic.AsignaCampo(_selRow,"RFC") != "XEXX010101000") 
                    {
                        string _regimen = xBasic.AsignaCampo(_selRow, "RegimenFiscal");
                        if (_regimen == "605" ||_regimen == "611" ) 
                        {
                            _prDevolucion.UsoCFDI = "S01";
                        }
                        else 
                        {
                            _prDevolucion.UsoCFDI = "G02";
                        }
                    }
                    else 
                    {
                        _prDevolucion.UsoCFDI = "S01";
                    }
                }
                // TipoRelacion is always "03", while UUIDRelacionado comes from the value
                // CargaDatos loaded.
                _prDevolucion.TipoRelacion = "03";
                _prDevolucion.UUIDRelacionado = _UUIDRelacionado;
                _prDevolucion.MotivoCancelacion = _motivoCancelacion.ToUpper();
                _prDevolucion.MotivoCancelacionSAT = _motivoCancelacionSAT;
                _prDevolucion.Sustitucion = _sustitucion;
                _prDevolucion.UsaAddenda = _usaAddenda;
                _prDevolucion.CodigoAddenda = _codigoAddenda;
                // Only the four listed addenda codes attach an addenda object and its IdAddenda.
                // Any other code, including an empty one, leaves those properties unset on
                // _prDevolucion.
                switch (_codigoAddenda)
                {
                    case "AMAZON":
                        _prDevolucion.IdAddenda = _addendaAmazon.IdAddenda;
                        _prDevolucion.AddendaAmazon = _addendaAmazon;
                        break;
                    case "PROCTER & GAMBLE":
                        _prDevolucion.IdAddenda = _addendaProcter.IdAddenda;
                        _prDevolucion.AddendaProcter = _addendaProcter;
                        break;
                    case "PEPSICO":
                        _prDevolucion.IdAddenda = _addendaPepsico.IdAddenda;
                        _prDevolucion.AddendaPepsico = _addendaPepsico;
                        break;
                    case "MITAVIO":
                        _prDevolucion.IdAddenda = _addendaModelo.IdAddenda;
                        _prDevolucion.AddendaModelo = _addendaModelo;
                        break;
                }
                // Almacenes
                if (csGlobal.multiAlmacenes)
                {
                    _prDevolucion.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);
                }
                // With csGlobal.dallavo on, the extra delivery and reference fields are copied
                // from their text and date controls into a csDallavo attached to the note.
                if (csGlobal.dallavo)
                {
                    csDallavo _oDallavo = new csDallavo();
                    _oDallavo.ShipTo = txtDallavo_ShipTo.Text;
                    _oDallavo.Address = txtDallavo_Address.Text;
                    _oDallavo.Ref_OurReference = txtDallavo_OurReference.Text;
                    _oDallavo.Ref_RefNo = txtDallavo_RefNo.Text;
                    _oDallavo.Ref_Name = txtDallavo_Name.Text;
                    _oDallavo.Ref_DateRef = dtDallavo_RefDate.Value;
                    _oDallavo.Ref_OurVATNo = txtDallavo_OurVATNo.Text;
                    _oDallavo.Ref_Customer = txtDallavo_Customer.Text;
                    _oDallavo.Del_NoteNo = txtDallavo_DelNoteNo.Text;
                    _oDallavo.Del_NoteDate = dtDallavo_DelNoteNo.Value;
                    _oDallavo.Del_OrderNo = txtDallavo_DelOrderNo.Text;
                    _oDallavo.Del_OrderDate = dtDallavo_DelOrderDate.Value;
                    _oDallavo.Pedimentos = txtDallavo_Pedimentos.Text;
                    _prDevolucion.Dallavo = _oDallavo;
                }
                // The same list instance that the grid is bound to is handed over, so the saved
                // partidas are exactly the rows currently in lstArticulos.
                _prDevolucion.LstArticulos = this.lstArticulos;
                _prDevolucion.GuardaDatos();

                // IdDevolucion is read back after GuardaDatos. For an Alta, Id started at 0, so
                // the form takes whatever key the save leaves in that property.
                Id = _prDevolucion.IdDevolucion;
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception that carries only the original message
                // text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets the exchange-rate editor from the selected currency. Currency 1 fixes the rate at 1
        /// and makes it read-only and skipped by Tab. Any other currency clears the rate and makes
        /// it editable, so the user has to type one.
        /// </summary>
        private void ConfiguraMoneda()
        {
            if (Convert.ToInt32(luMoneda.EditValue) == 1)    // se indico que la moneda es PESOS
            {
                txtTipoCambio.EditValue = 1;
                txtTipoCambio.ReadOnly = true;
                txtTipoCambio.TabStop = false;
            }
            else
            {
                txtTipoCambio.EditValue = string.Empty;
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
            }
        }
    }
}
