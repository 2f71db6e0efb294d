/*
 * Loads, copies, recalculates and saves a sales document in the Remisiones form. CargaDatos fills
 * the header editors from the stored row and keeps the linked ids in fields; CargaGrid rebuilds
 * lstArticulos from the stored lines and binds it to gPartidas.
 * CargaCotizacion/CargaGridCotizacion and CargaRemision/CargaGridRemision prefill a document from
 * a quotation or from another document, taking costs from current existencias instead of stored
 * ones. Totaliza recomputes one line from the header discount editors and chkUsaRetencion, so
 * those must hold their final values first. GuardarDatos packs the editors, the linked ids and
 * lstArticulos into prVentas, saves, and takes back the resulting Id.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using JALRATO;
using DevExpress.XtraEditors;
using DrariNex.Properties;
using DevExpress.XtraGrid.Columns;

namespace DrariNex.Capturas
{
    public partial class Remisiones :  DevExpress.XtraBars.Ribbon.RibbonForm
    {
       #region Funciones
        /// <summary>
        /// Rebuilds lstArticulos from the stored lines of document Id. The grid is detached before
        /// the list is cleared and refilled and is rebound only at the end, so if any row fails to
        /// convert, the message box is shown and gPartidas stays with no data source.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                lstArticulos.Clear();
                gPartidas.DataSource = null;

                csqlPartRemisiones sqlPartDoc = new csqlPartRemisiones();
                // Money fields come from the columns ending in Moneda, and CostoUnitario comes
                // from the CostoPromedio stored with each line, not from current existencias as in
                // the copy loaders.
                using (DataTable dt = sqlPartDoc.LeePartidasXId(Id))
                {

                    foreach (DataRow row in dt.Rows)
                    {
                        csArticulo art = new csArticulo
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartRemision", null)),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo", null)),
                            Codigo = xBasic.AsignaCampo(row, "Codigo", null),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion", null),
                            UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida", null),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null)),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda", null)),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda", null)),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda", null)),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS", null)),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS", null)),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda", null)),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda", null)),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA", null)),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda", null)),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null)),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR", null)),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda", null)),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA", null)),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda", null)),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda", null)),
                            Observaciones = xBasic.AsignaCampo(row, "Observaciones", null),
                            CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "CostoPromedio", null)),
                            IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartInventario", null)),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios", null)),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes", null)),
                            Lote = xBasic.AsignaCampo(row, "Lote", null),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos", null)),
                            Pedimento = xBasic.AsignaCampo(row, "Pedimento", null),
                        };

                        // Cost is not rounded: Cantidad 3 at CostoUnitario 12.375 gives TotalCosto
                        // 37.125.
                        art.TotalCosto = art.Cantidad * art.CostoUnitario;
                        lstArticulos.Add(art);
                    }
                }

                // ForceInitialize makes the grid finish building its views now, so code that runs
                // right after can read columns and rows of the new source.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la remisión: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the header from the stored row of Id; if no row comes back, every editor and field
        /// keeps its prior value. The linked ids read here are kept in fields only so that
        /// GuardarDatos can send them back unchanged. Errors are shown, not rethrown.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlRemisiones sqlDoc = new csqlRemisiones();

                using (DataTable dt = sqlDoc.LeeRemisionxID(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];

                        // _estado drives the switch below and is later overwritten by GuardarDatos
                        // from TipoMovimiento.
                        _estado = xBasic.AsignaCampo(row, "Estado", null);
                        // IdCotizacion is read twice: into _idCotizacion for saving and, below,
                        // into the luCotizacion editor for display.
                        _idCotizacion = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCotizacion", null));
                        _idInventarios = Convert.ToInt32(xBasic.AsignaCampo(row, "IdInventarios", null));
                        _idFacCxC = Convert.ToInt32(xBasic.AsignaCampo(row, "IdFacCxC", null));
                        _IdBancos = Convert.ToInt32(xBasic.AsignaCampo(row, "IdBancos", null));
                        _idMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMovFacCxC", null));
                      
                        txtFolio.Text = xBasic.AsignaCampo(row, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "Fecha", null));
                        luCotizacion.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCotizacion", null));
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        chkContado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "Contado", null));
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCliente", null));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        txtDiasCredito.Text = xBasic.AsignaCampo(row, "DiasCredito", txtDiasCredito);
                        dtVencimento.Value = Convert.ToDateTime(xBasic.AsignaCampo(row, "FechaVencimiento", null));
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));

                        // With a single warehouse the IdAlmacen column is not read and luAlmacenes
                        // keeps its current value.
                        if (csGlobal.multiAlmacenes)
                        {
                            luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdAlmacen", null));
                        }

                        // Only states "C" and "V" change the ribbon and label; any other state
                        // leaves the default buttons visible.
                        switch (_estado)
                        {
                            // For "C" the reason is kept in _motivoCancelacion, which GuardarDatos
                            // upper-cases and sends on save.
                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(row, "MotivoCancelacion", null);
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnCancelar.Visibility = BarItemVisibility.Never;
                                break;
                            case "V":
                                // For "V" the label text is replaced with the folio of the linked
                                // invoice, using only the first row if several come back, or with
                                // a generic text when none is found.
                                csqlFacturas sqlF = new csqlFacturas();
                                using (DataTable F = sqlF.LeeFolioFacturaxIdRemision(Id))
                                {
                                    if (F.Rows.Count > 0)
                                    {
                                        DataRow R = F.Rows[0];
                                        lblCancelado.Text = "REMISIÓN ASOCIADA A LA FACTURA " + xBasic.AsignaCampo(R, "FolioInterno", null);
                                    }
                                    else
                                    {
                                        lblCancelado.Text = "REMISIÓN FACTURADA";
                                    }
                                }
                                lblCancelado.ForeColor = Color.Navy;
                                lblCancelado.Visible = true;
                                // Hiding both Aceptar and Cancelar leaves a "V" document with no
                                // save or cancel action in the ribbon.
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                rbtnCancelar.Visibility = BarItemVisibility.Never;                                
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la remisión: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the document through prVentas. TipoMovimiento 1 stores state "A" and any other
        /// value stores "C", so this one path serves both saving and cancelling. Failures are
        /// rethrown as a plain Exception carrying only the message, so the caller must show it.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                if (TipoMovimiento == 1)
                {
                    _estado = "A";
                }
                else
                {
                    _estado = "C";
                }

                // The linked ids come from the fields set by CargaDatos, or by CargaCotizacion for
                // _idCotizacion, and pass through unchanged.
                prVentas rem = new prVentas()
                {
                    DBVentas = DB,
                    TipoMovimiento = TipoMovimiento,
                    TipoDoc = "REM",
                    IdRemision = Id,
                    IdCotizacion = _idCotizacion,
                    IdInventarios = _idInventarios,
                    IdFacCxC = _idFacCxC,
                    IdBancos = _IdBancos,
                    IdMovFacCxC = _idMovFacCxC,
                    IdFolio = Folio.IdFolio,
                    FolioInterno = txtFolio.Text,
                    Estado = _estado,
                    Fecha = dtFecha.Value,
                    UsaRetencion = chkUsaRetencion.Checked,
                    Contado = chkContado.Checked,
                    IdCliente = Convert.ToInt32(luCliente.EditValue),
                    Moneda = luMoneda.Text,
                    TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue),
                    DiasCredito = Convert.ToInt32(txtDiasCredito.Text),
                    FechaVencimiento = dtVencimento.Value,
                    Observaciones = txtObservaciones.Text,
                    Descuento1 = Convert.ToDecimal(txtDescuento1.EditValue),
                    Descuento2 = Convert.ToDecimal(txtDescuento2.EditValue),
                    Descuento3 = Convert.ToDecimal(txtDescuento3.EditValue),
                    Descuento4 = Convert.ToDecimal(txtDescuento4.EditValue),
                    MotivoCancelacion = _motivoCancelacion.ToUpper(),
                    PuntoVenta = false,
                    EsConversion = false,
                };

                // IdAlmacen is set only with multiple warehouses; otherwise prVentas keeps its own
                // default for it.
                if (csGlobal.multiAlmacenes)
                {
                    rem.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);
                }

                // The form's own list object is handed over, not a copy, so GuardaDatos sees
                // exactly the lines shown in the grid.
                rem.LstArticulos = lstArticulos;
                rem.GuardaDatos();
                // Id takes whatever IdRemision GuardaDatos leaves, which lets later loads such as
                // CargaGrid read the saved document.
                Id = rem.IdRemision;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Copies header values from the quotation selected in luCotizacion into the editors and
        /// sets _idCotizacion, which CargaGridCotizacion then reads. With no selection it clears
        /// the customer and resets currency to id 1, making those editors editable again.
        /// </summary>
        private void CargaCotizacion()
        {
            if (luCotizacion.EditValue != null)
            {
                try
                {
                    _idCotizacion = Convert.ToInt32(luCotizacion.EditValue.ToString());

                    csqlCotizaciones sqlC = new csqlCotizaciones();
                    // Rows[0] is read without a count check, so an id with no stored row raises an
                    // exception that is rethrown.
                    using (DataTable dt = sqlC.LeeCotizacionxID(_idCotizacion))
                    {
                        DataRow row = dt.Rows[0];
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente", null);
                        txtDiasCredito.Text = xBasic.AsignaCampo(row, "DiasCredito", null);
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        // The rate box is locked for MXN, but this branch never unlocks it for
                        // other currencies; that only happens in the else branch or in
                        // ConfiguraMoneda.
                        if (luMoneda.Text == "MXN")
                        { 
                            txtTipoCambio.ReadOnly = true;
                        }                        
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            else
            {
                luCliente.EditValue = null;
                luCliente.ReadOnly = false;
                luCliente.TabStop = true;
                // Currency id 1 is the one ConfiguraMoneda treats as a fixed exchange rate of 1.
                luMoneda.EditValue = 1;
                luMoneda.ReadOnly = false;
                luMoneda.TabStop = true;
                txtTipoCambio.ReadOnly = false;
            }
        }

        
        /// <summary>
        /// Replaces lstArticulos with the lines of quotation _idCotizacion, so CargaCotizacion must
        /// have set that field first. Descuento, Lote and Pedimento are not read and keep their
        /// csArticulo defaults. Each line that affects inventory costs one extra query for its
        /// current average cost.
        /// </summary>
        private void CargaGridCotizacion()
        {
            try
            {
                lstArticulos.Clear();

                csqlPartCotizaciones sqlPartCot = new csqlPartCotizaciones();
                using (DataTable dt = sqlPartCot.LeePartidasXId(_idCotizacion))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        csArticulo art = new csArticulo
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartCotizacion", null)),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo", null)),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios", null)),
                            Codigo = xBasic.AsignaCampo(row, "Codigo", null),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion", null),
                            UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida", null),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null)),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda", null)),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda", null)),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS", null)),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS", null)),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda", null)),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda", null)),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA", null)),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda", null)),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null)),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR", null)),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda", null)),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA", null)),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda", null)),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda", null)),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes", null)),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos", null)),
                        };

                        // Only inventory items get a cost; for example, an item with
                        // AfectaInventarios true and a CostoPromedio row of 8.40 gets
                        // CostoUnitario 8.40, while a service line gets 0.
                        if (art.AfectaInventarios)
                        {
                            csqlExistencias sqlE = new csqlExistencias();                            
                            using (DataTable E = sqlE.GetCostoUnitarioXIdArticulo(art.IdArticulo))
                            {
                                // An inventory item with no existencias row is costed at 0 rather
                                // than failing.
                                if (E.Rows.Count > 0)
                                {
                                    DataRow er = E.Rows[0];
                                    art.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(er, "CostoPromedio", null));
                                }
                                else
                                {
                                    art.CostoUnitario = 0;
                                }
                            }
                        }
                        else
                        {
                            art.CostoUnitario = 0;
                        }
                        // A line of 4 units at 8.40 gives TotalCosto 33.60; a non-inventory line
                        // always gives 0.
                        art.TotalCosto = art.Cantidad * art.CostoUnitario;
                        lstArticulos.Add(art);
                    }
                }

                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                // Errors here are shown rather than rethrown, unlike the remision copy path below.
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la cotización: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies header values of document idDocCopia into the editors to start a new document
        /// from it. Folio, dates, credit days and the linked ids are not copied. If no row is found
        /// nothing changes, and errors are rethrown as a plain Exception.
        /// </summary>
        private void CargaRemision(int idDocCopia)
        {
            try
            {
                csqlRemisiones sqlRem = new csqlRemisiones();
                using (DataTable dt = sqlRem.LeeRemisionxID(idDocCopia))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente", null);
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        if (luMoneda.Text == "MXN")
                        {
                            txtTipoCambio.ReadOnly = true;
                        }
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Replaces lstArticulos with the lines of document idDocCopia read through
        /// LeePartidasCopiaXId. The copied quantity is stored both in Cantidad and in
        /// CantidadOriginal. As in the quotation loader, cost is taken from current existencias
        /// rather than the stored CostoPromedio used by CargaGrid. Unlike CargaGrid, errors are
        /// rethrown instead of shown.
        /// </summary>
        private void CargaGridRemision(int idDocCopia)
        {
            try
            {
                lstArticulos.Clear();

                csqlPartRemisiones sqlPartDoc = new csqlPartRemisiones();
                using (DataTable dt = sqlPartDoc.LeePartidasCopiaXId(idDocCopia))
                {

                    foreach (DataRow row in dt.Rows)
                    {
                        csArticulo art = new csArticulo
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartRemision", null)),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo", null)),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios", null)),
                            Codigo = xBasic.AsignaCampo(row, "Codigo", null),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion", null),
                            UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida", null),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null)),
                            CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad", null)),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda", null)),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda", null)),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda", null)),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS", null)),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS", null)),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda", null)),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda", null)),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA", null)),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda", null)),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null)),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR", null)),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda", null)),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA", null)),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda", null)),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda", null)),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes", null)),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos", null)),
                        };

                        // Same costing rule as the quotation loader: current average cost for
                        // inventory items, 0 when there is no existencias row or the item does not
                        // affect inventory.
                        if (art.AfectaInventarios)
                        {
                            csqlExistencias sqlE = new csqlExistencias();
                            using (DataTable E = sqlE.GetCostoUnitarioXIdArticulo(art.IdArticulo))
                            {
                                if (E.Rows.Count > 0)
                                {
                                    DataRow er = E.Rows[0];
                                    art.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(er, "CostoPromedio", null));
                                }
                                else
                                {
                                    art.CostoUnitario = 0;
                                }
                            }
                        }
                        else
                        {
                            art.CostoUnitario = 0;
                        }

                        art.TotalCosto = art.Cantidad * art.CostoUnitario;
                        lstArticulos.Add(art);
                    }
                }

                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Currency id 1 fixes the rate at 1, read-only and out of the tab order. Any other
        /// currency empties the rate for the user to type in; until then the Convert.ToDecimal on
        /// it in GuardarDatos fails on the empty string.
        /// </summary>
        private void ConfiguraMoneda()
        {
            if (Convert.ToInt32(luMoneda.EditValue) == 1)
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

        /// <summary>
        /// Locks or unlocks one grid column. It sets the column's tab stop, sets ReadOnly on the
        /// editor the column actually uses and colours it, gray 224,224,224 when locked and white
        /// when open.
        /// </summary>
        private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
            col.OptionsColumn.TabStop = !bloquear;
            RepositoryItem s = col.RealColumnEdit;
            s.ReadOnly = bloquear;
            if (bloquear)
            {
                s.Appearance.BackColor = Color.FromArgb(224, 224, 224);            
            }
            else
            {
                s.Appearance.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Loads into dtLotes the lots of the article in the warehouse chosen in luAlmacenes and
        /// binds them with Lote as both value and text. With no warehouse chosen, Convert.ToInt32
        /// of a null EditValue passes 0.
        /// </summary>
        private void CargaLotes(csArticulo art)
        {
            csqlExistencias sqlE = new csqlExistencias();
            dtLotes = sqlE.GetLotesXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));
            luLotes.DataSource = dtLotes;
            luLotes.ValueMember = "Lote";
            luLotes.DisplayMember = "Lote";
        }

        /// <summary>
        /// With conLotes true the pedimentos are narrowed to art.Lote, so the line's lot must
        /// already be set; otherwise every pedimento of the article in the warehouse is listed.
        /// </summary>
        private void CargaPedimentos(csArticulo art, bool conLotes = false)
        {
            csqlExistencias sqlE = new csqlExistencias();
            if (!conLotes)
            {
                dtPedimentos = sqlE.GetPedimentosXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));
            }
            else
            {
                dtPedimentos = sqlE.GetPedimentosXArticuloAlmacenLote(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue), art.Lote);
            }

            luPedimentos.DataSource = dtPedimentos;
            luPedimentos.ValueMember = "Pedimento";
            luPedimentos.DisplayMember = "Pedimento";
        }

        /// <summary>
        /// Recomputes every amount of one line, rounding each step to 2 decimals. Example: Cantidad
        /// 2 at 100 gives Importe 200; header discounts 10 and 5 give factor 0.9*0.95 = 0.855, so
        /// Descuento 29.00. IEPS 8% on 171 gives 13.68 and SubTotal 184.68. IVA 16% gives 29.55,
        /// withholdings of 10% and 10% give 18.47 each, and Total is 177.29.
        /// </summary>
        private void Totaliza(csArticulo art)
        {
            art.Importe = Math.Round(art.Cantidad * art.PrecioUnitario, 2);
            #region Descuentos
            // Each header discount is a percentage turned into a remaining factor, for example 10
            // becomes 0.9. Factors multiply, so discounts compound rather than add. An entry of
            // 100 zeroes the product and discounts the whole Importe; above 100 the factor goes
            // negative and Descuento exceeds Importe.
            decimal d1 = (100 - Convert.ToDecimal(txtDescuento1.EditValue)) / (decimal)100.0;
            decimal d2 = (100 - Convert.ToDecimal(txtDescuento2.EditValue)) / 100;
            decimal d3 = (100 - Convert.ToDecimal(txtDescuento3.EditValue)) / 100;
            decimal d4 = (100 - Convert.ToDecimal(txtDescuento4.EditValue)) / 100;
            decimal descuentoTot = d1 * d2 * d3 * d4;
            descuentoTot = 1 - descuentoTot;
            art.Descuento = Math.Round(art.Importe * descuentoTot, 2);

            // IEPS is charged on the discounted amount and then becomes part of the IVA base
            // through SubTotal.
            if (art.UsaIEPS)
            {
                art.IEPS = Math.Round((art.Importe - art.Descuento) * (art.TasaIEPS / 100), 2);
            }
            else
            {
                art.IEPS = 0;
            }
            art.SubTotal = Math.Round(art.Importe - art.Descuento + art.IEPS, 2);
            // ExentoIVA comes from the article object; none of the loaders in this form set it.
            if (!art.ExentoIVA)
            {
                art.IVA = Math.Round(art.SubTotal * (art.TasaIVA / 100), 2);
            }
            else
            {
                art.IVA = 0;
            }

            // With the header box checked, the article master decides whether this line withholds
            // and at which rates, so a line's withholding follows the catalog, not the values
            // loaded with the line. Rows[0] requires the article to exist.
            if (chkUsaRetencion.Checked)
            {
                csqlArticulos sqlArt = new csqlArticulos();
                using (DataTable A = sqlArt.LeeArticulosxID(art.IdArticulo))
                {
                    DataRow er = A.Rows[0];
                    art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(er, "UsaRetencion", null));
                    if (art.UsaRetencion)
                    {
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(er, "RetencionISR", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(er, "RetencionIVA", null));
                    }
                    else
                    {
                        art.TasaRetISR = 0;
                        art.TasaRetIVA = 0;
                    }
                }
            }
            else
            {
                // With the header box unchecked, withholding is cleared on every line regardless
                // of the article.
                art.UsaRetencion = false;
                art.TasaRetISR = 0;
                art.TasaRetIVA = 0;
            }

            // Both withholdings use the subtotal as their base, not the VAT. When UsaRetencion is
            // false, RetISR and RetIVA are set to 0.
            if (art.UsaRetencion)
            {
                art.RetISR = Math.Round(art.SubTotal * (art.TasaRetISR / 100), 2);
                art.RetIVA = Math.Round(art.SubTotal * (art.TasaRetIVA / 100), 2);
            }
            else
            {
                art.RetISR = 0;
                art.RetIVA = 0;
            }

            // Withholdings reduce the total; for example, SubTotal 184.68 + IVA 29.55 - 18.47 -
            // 18.47 = 177.29.
            art.Total = Math.Round(art.SubTotal + art.IVA - art.RetISR - art.RetIVA, 2);
            #endregion
        }
       #endregion
    }
}
