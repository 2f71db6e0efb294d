/*
 * Handles the form events and checks for a note whose line items are held in lstArticulos and
 * shown in gvPartidas. Each grid cell edit fills its csArticulo from the article lookup, the stock
 * queries and the configured price list, then calls Totaliza. ValidateRow runs ValidaGrid on every
 * row commit, while Revalida checks the whole list again and re-reads stock from the database.
 * Changes to header editors such as discounts, retention or the quotation re-total all lines. The
 * shared _limpiando flag silences handlers during changes made in code, and _forzar pairs each
 * lookup's EditValueChanged with a popup cancel in QueryPopUp.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MQCore;
using JALRATO;

namespace DrariNex.Capturas
{
    public partial class Remisiones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Funciones y Procedimientos Privados
        /// <summary>
        /// Bloquea totalmente la captura de documento.
        /// </summary>
        void BloqueaCaptura()
        {
            // Locks every header editor, hides the grid's Remove button and makes the lines
            // read-only. Remisiones_Load calls it right after CargaDatos when TipoMovimiento is 2,
            // so that note can only be viewed.
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCotizacion.ReadOnly = true;
            chkUsaRetencion.Enabled = false;
            chkContado.Enabled = false;
            luCliente.ReadOnly = true;
            dtVencimento.Enabled = false;
            txtDiasCredito.Bloquea();
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;
            txtObservaciones.ReadOnly = true;
            // Both settings are needed: hiding Remove stops deleting lines, and the read-only view
            // stops editing them.
            nvPartidas.Buttons.Remove.Visible = false;
            gvPartidas.OptionsBehavior.ReadOnly = true;
            luAlmacenes.ReadOnly = true;
            
        }
        /// <summary>
        /// Valida la captura de la celda del grid
        /// </summary>
        bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            // col gets a fresh column and error an empty string, so callers receive non-null out
            // values even when every check passes.
            col = new GridColumn();
            error = string.Empty;
            string dato = string.Empty;

            // The row object supplies the article flags (UsaLotes, AfectaInventarios), stock and
            // cost that the value checks compare against.
            csArticulo art = grid.GetRow(indice) as csArticulo;

            foreach (GridColumn c in grid.Columns)
            {
                // These columns are descriptive or filled by calculation rather than typed, so
                // they are never validated.
                if (c.FieldName == "IdDocumento" || c.FieldName == "Descripcion" || c.FieldName == "UnidadMedida" ||
                    c.FieldName == "Importe" || c.FieldName == "Descuento" || c.FieldName == "SubTotal" ||
                    c.FieldName == "IEPS" || c.FieldName == "IVA" || c.FieldName == "RetISR" || c.FieldName == "RetIVA" ||
                    c.FieldName == "Total" || c.FieldName == "Observaciones")
                {
                    continue;
                } 

                // Lote is checked only when lots are enabled both globally and for this article;
                // otherwise the column is skipped entirely.
                if (c.FieldName == "Lote" && (!csGlobal.usaLotes || !art.UsaLotes))
                    continue;

                // Pedimento is optional, so it bypasses the required-value test; its format is
                // checked further down only when a value is present.
                if (c.FieldName == "Pedimento")
                {
                    dato = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();
                }
                else
                {
                    // Every other column must hold a non-empty value. The first empty one, in
                    // column order, is returned with the generic message and checking stops there.
                    if (grid.GetRowCellValue(grid.FocusedRowHandle, c) == null || grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString() == string.Empty)
                    {
                        col = c;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }
                    else
                    {
                        dato = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();
                    }
                }

                decimal num;
                switch (c.FieldName)
                {
                    case "Cantidad":
                        num = 0;
                        // Quantity must parse as a decimal and must not be zero.
                        if (!decimal.TryParse(dato, out num))
                        {
                            col = c;
                            error = "Favor de indicar la cantidad de artículos";
                            return false;
                        }
                        else
                        {
                            if (num == 0)
                            {
                                col = c;
                                error = "La cantidad de artículos no puede ser cero, favor de verificar";
                                return false;
                            }

                            // Stock is compared only for articles that affect inventory. Example:
                            // Existencia 5 and quantity 8 fails. The message formats stock with
                            // the "n" format and csGlobal.k1 decimals, and names the lot, the
                            // pedimento or both depending on which global options are on.
                            if (art.AfectaInventarios && num > art.Existencia)
                            {
                                col = c;
                                if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
                                    error = "El artículo solo cuenta con " + art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia, favor de verificar ";
                                else if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                                    error = "El artículo solo cuenta con " + art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el lote " + art.Lote + ", favor de verificar ";
                                else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                                    error = "El artículo solo cuenta con " + art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el pedimento " + art.Pedimento + ", favor de verificar ";
                                else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                                    error = "El artículo solo cuenta con " + art.Existencia.ToString("n" + csGlobal.k1.ToString()) + " unidades en existencia en el lote " + art.Lote + " y pedimento " + art.Pedimento + ", favor de verificar ";

                                return false;
                            }
                        }
                        break;

                    case "PrecioUnitario":
                        decimal prec = 0;
                        if (!decimal.TryParse(dato, out prec))
                        {
                            col = c;
                            error = "Favor de indicar el precio unitario";
                            return false;
                        }
                        else
                        {
                            if (prec == 0)
                            {
                                col = c;
                                error = "El precio unitario no puede ser cero, favor de verificar";
                                return false;
                            }

                            // Unless selling below cost is allowed, the price converted with the
                            // header exchange rate must reach the article cost. Example: price 10
                            // at rate 18 gives 180, which is rejected against a cost of 200.
                            if (art.AfectaInventarios && !csGlobal.venderAbajoCosto && art.PrecioUnitario * Convert.ToDecimal(txtTipoCambio.EditValue) < art.CostoUnitario)
                            {
                                col = c;
                                error = "El precio unitario de venta no puede ser menor al costo del artículo, que es de " + art.CostoUnitario.ToString("c2") + ", favor de verificar";
                                return false;
                            }
                        }
                        break;

                    case "Pedimento":
                        // The value is read from the row at indice; a non-empty pedimento must
                        // satisfy xBasic.EsPedimentoValido.
                        object oPed = grid.GetRowCellValue(indice, "Pedimento");
                        if (oPed != null && oPed.ToString() != string.Empty)
                        {
                            if (!xBasic.EsPedimentoValido(oPed.ToString()))
                            {
                                col = c;
                                error = "Si se indica un pedimento debe cumplir con el patrón del SAT, favor de verificar";
                                return false;
                            }
                        }
                        break;

                }
            }
            // Reached only when no column produced an error.
            return true;
        }
        /// <summary>
        /// Revalida la captura del documento
        /// </summary>
        bool Revalida(out string error)
        {
            error = string.Empty;

            // Commits any pending cell edit and refreshes the view, so lstArticulos holds the last
            // typed values before they are checked.
            gvPartidas.CloseEditor();
            gvPartidas.RefreshData();

            // Revisa que existan partidas

            BindingList<csArticulo> blArticulos = new BindingList<csArticulo>();

            // A note with no lines is rejected before any per-line check.
            if (lstArticulos.Count <= 0)
            {
                error = "No se puede ingresar una remisión sin partidas, favor de verficar";
                return false;
            }

            foreach (csArticulo art in lstArticulos)
            {
                // Here any quantity of zero or less fails.
                if (art.Cantidad <= 0)
                {
                    error = " El artículo " + art.Codigo + " reporta una cantidad en ceros, favor de verificar";
                    return false;
                }

                // The below-cost check applies only when TipoMovimiento is 1. It uses the same
                // price-times-exchange-rate comparison as ValidaGrid.
                if (!csGlobal.venderAbajoCosto && TipoMovimiento == 1 && art.PrecioUnitario * Convert.ToDecimal(txtTipoCambio.EditValue) < art.CostoUnitario)
                {
                    error = error + " El artículo " + art.Codigo + " reporta precio de venta menor al costo del artículo, favor de verificar";
                    return false;
                }

                // Lines are merged by article, lot and pedimento, so stock is checked against the
                // total requested. The first line of each key is cloned, and later quantities are
                // added to the copy rather than to the grid rows. Example: two lines of the same
                // article and lot with 3 and 4 units give one entry of 7.
                csArticulo pi = blArticulos.FirstOrDefault(x => x.IdArticulo == art.IdArticulo && x.Lote == art.Lote && x.Pedimento == art.Pedimento);
                if (pi == null)
                {
                    csArticulo nart = art.Clone() as csArticulo;
                    blArticulos.Add(nart);
                    continue;
                }
                else
                {
                    pi.Cantidad = pi.Cantidad + art.Cantidad;
                }
            }

            // Revisa existencias en el último momento

            foreach (csArticulo ar in blArticulos)
            {
                // Only articles that affect inventory get the lot and pedimento requirements and
                // the stock re-read; all others are skipped.
                if (ar.AfectaInventarios)
                {
                    if (ar.UsaLotes && ar.Lote == string.Empty)
                    {
                        error = " El artículo " + ar.Codigo + " requiere de la selección de un lote, favor de verificar";
                        return false;
                    }

                    if (ar.UsaPedimentos && ar.Pedimento == string.Empty)
                    {
                        error = " El artículo " + ar.Codigo + " requiere de la selección de un pedimento, favor de verificar";
                        return false;
                    }

                    csqlExistencias q = new csqlExistencias();
                    DataTable dtE;
                    // Without multiple warehouses the query receives warehouse 0; otherwise it
                    // receives the warehouse chosen in luAlmacenes.
                    if (!csGlobal.multiAlmacenes)
                        dtE = q.LeeExistenciaxArticuloAlmacenLotePedimento(ar.IdArticulo, 0, ar.Lote, ar.Pedimento);
                    else
                        dtE = q.LeeExistenciaxArticuloAlmacenLotePedimento(ar.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue), ar.Lote, ar.Pedimento);

                    // No stock row for the article, lot and pedimento combination counts as a
                    // failure.
                    if (dtE.Rows.Count <= 0)
                    {
                        error = "No se logró revalidar las existencias del artículo " + ar.Codigo + ", favor de verificar";
                        return false;
                    }

                    DataRow dr = dtE.Rows[0];

                    // Current stock from the first row is compared with the merged quantity. The
                    // message again varies with the global lot and pedimento options.
                    if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "Existencia", null)) < ar.Cantidad)
                    {
                        if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
                            error = "Las existencias del artículo " + ar.Codigo + " son inferiores a la cantidad solicitada, favor de verificar";
                        else if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                            error = "Las existencias del artículo " + ar.Codigo + " con el lote " + ar.Lote + " son inferiores a la cantidad solicitada, favor de verificar";
                        else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                            error = "Las existencias del artículo " + ar.Codigo + " con el pedimento " + ar.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";
                        else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                            error = "Las existencias del artículo " + ar.Codigo + " con el lote " + ar.Lote + " y pedimento " + ar.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";

                        return false;
                    }
                }
                else
                    continue;

            }
            return true;
        }

        bool PuedeCancelar(out string error)
        {
            error = string.Empty;

            // Any row returned for return notes linked to this note blocks cancellation.
            csqlNotasDevolucion qd = new csqlNotasDevolucion();
            using (DataTable dtd = qd.LeeNotasDevEnRemisionxIdRemision(Id))
            {
                if (dtd.Rows.Count > 0)
                {
                    error = "No se puede cancelar una remisión que cuenta con devoluciones activas, favor de verificar";
                    return false;
                }
            }

            // The first row's Parcialidad must be zero or less. A positive value is reported as
            // active payments, and cancellation is refused.
            csqlPartBancosIngresos q = new csqlPartBancosIngresos();
            using (DataTable dtp = q.LeeParcialidadCobroxIdRemision(Id))
            {
                DataRow dp = dtp.Rows[0];
                if (Convert.ToInt32(xBasic.AsignaCampo(dp, "Parcialidad", null)) > 0)
                {
                    error = "No se puede cancelar una remisión que cuenta con pagos activos, favor de verificar";
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region Eventos del Formulario
        private void Remisiones_Load(object sender, EventArgs e)
        {
            // Buttons, decimal settings, auxiliary data and variables are prepared in this order
            // before the step that depends on TipoMovimiento.
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares();
            InitVars();

            switch (TipoMovimiento)
            {
                case 1:
                    // In mode 1, an automatic folio locks the folio box and focus starts at the
                    // date; otherwise focus starts at the folio.
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        dtFecha.Focus();
                    }
                    else
                        txtFolio.Focus();

                    break;

                case 2:
                    CargaDatos();
                    BloqueaCaptura();
                    break;

            }
            // When ventasMQ is on and the service type is RECEPTOR, the accept and cancel ribbon
            // buttons are hidden whatever the mode.
            if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "RECEPTOR")
            {
                rbtnAceptar.Visibility = BarItemVisibility.Never;
                rbtnCancelar.Visibility = BarItemVisibility.Never;
            }
        }

        private void Remisiones_Resize(object sender, EventArgs e)
        {
            // Repaints the whole form on every resize.
            this.Refresh();
        }

        private void luCotizacion_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored while _limpiando is set. _forzar is raised before ShowPopup, so
            // luCotizacion_QueryPopUp cancels that popup and clears the flag.
            if (_limpiando) return;
            _forzar = true;
            luCotizacion.ShowPopup();
            try
            {
                // Only in mode 1 is the quotation loaded: header data first, then its grid lines,
                // then every line goes through Totaliza.
                if (TipoMovimiento == 1)
                {
                    CargaCotizacion();
                    CargaGridCotizacion();

                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo row in lstArticulos)
                        {
                            Totaliza(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while loading the quotation is shown in a message box instead of
                // propagating.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la cotización: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void luCotizacion_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Cancels one popup request right after a ShowPopup made in code and then resets the
            // flag, so the next popup opens normally. The same flag is used by luCotizacion,
            // luMoneda and luAlmacenes.
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        private void chkUsaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            
            // Toggling retention sends every line through Totaliza again.
            if (lstArticulos.Count > 0)
            {

                foreach (csArticulo row in lstArticulos)
                {
                    Totaliza(row);
                }
            }
        }

        private void luCliente_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit editor = sender as SearchLookUpEdit;
            // Finds the data row for the key; when found, the text shows Codigo and Nombre joined
            // by a dash, otherwise the default text stays.
            DataRowView drv = editor.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (null != drv)
            {
                e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Nombre"]?.ToString();
            }
        }

        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            _forzar = true;
            // Uses the same _forzar pattern as luCotizacion before ConfiguraMoneda applies the new
            // currency.
            luMoneda.ShowPopup();
            ConfiguraMoneda();
        }

        private void txtDiasCredito_TextChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;

            // Days of credit are added to the note date; text that is empty or not a number
            // leaves the due date as it is.
            int dias;
            if (!int.TryParse(txtDiasCredito.Text, out dias))
            {
                return;
            }

            // Example: 30 gives a due date 30 days after the note date; a negative number moves it
            // earlier.
            dtVencimento.Value = dtFecha.Value.AddDays(dias);
        }

        private void txtDescuento1_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;

            // Any change to the first discount re-totals every line.
            if (lstArticulos.Count > 0)
            {
                foreach (csArticulo row in lstArticulos)
                {
                    Totaliza(row);
                }
            }
        }

        private void luAlmacenes_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            _forzar = true;
            luAlmacenes.ShowPopup();

            // Only a real change from a previous non-null warehouse is handled, so the first
            // selection never prompts.
            if (luAlmacenes.EditValue != null && luAlmacenes.EditValue != luAlmacenes.OldEditValue
                && luAlmacenes.OldEditValue != null)
            {
                if (lstArticulos.Count > 0)
                {
                    // With lines captured, the user must confirm. No restores the old value while
                    // _limpiando is set, so the re-entrant call returns at once; Yes clears all
                    // lines.
                    if (MessageBox.Show("Cambiar el almacén implica la eliminación de todos los artículos capturados, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        _limpiando = true;
                        luAlmacenes.EditValue = luAlmacenes.OldEditValue;
                        _limpiando = false;
                        return;
                    }
                    lstArticulos.Clear();
                }
            }
        }

        private void luAlmacenes_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit editor = sender as SearchLookUpEdit;
            DataRowView drv = editor.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (null != drv)
            {
                e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Descripcion"]?.ToString();
            }
        }
        #endregion

        #region Eventos del Grid
        private void gvArticulos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own dialog for an invalid row; the column error set
            // in gvArticulos_ValidateRow is what the user sees.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void gvArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Null values are ignored, so a cleared cell leaves the row as it was.
            if (e.Value == null) return;

            GridView grid = sender as GridView;
            csArticulo row = grid.GetRow(grid.FocusedRowHandle) as csArticulo;


            switch (e.Column.FieldName)
            {
                // Choosing an article resets lot, pedimento, quantity, cost and stock, then copies
                // code, description, unit and inventory flag from the luArticulos row for the new
                // key.
                case "IdArticulo":
                    if (csGlobal.usaLotes)
                        ConfiguraCelda(grid.Columns["Lote"], false);
                    if (csGlobal.usaPedimentos)
                        ConfiguraCelda(grid.Columns["Pedimento"], false);

                    row.Lote = string.Empty;
                    row.Pedimento = string.Empty;

                    row.Cantidad = 0;
                    row.CostoUnitario = 0;
                    row.TotalCosto = 0;
                    row.Existencia = 0;

                    DataRowView drv = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;
                    row.Codigo = drv["Codigo"].ToString();
                    row.Descripcion = drv["Descripcion"].ToString();
                    row.UnidadMedida = drv["UnidadMedida"].ToString();
                    row.AfectaInventarios = Convert.ToBoolean(drv["AfectaInventarios"]);

                    // Lot and pedimento flags are read from the article only for the options
                    // enabled globally, and the Lote cell is configured with the negation of
                    // row.UsaLotes. With both options on, lots load now while pedimentos load
                    // after a lot is chosen.
                    if (row.AfectaInventarios)
                    {
                        if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                        {
                            row.UsaLotes = Convert.ToBoolean(drv["UsaLotes"]);
                            ConfiguraCelda(grid.Columns["Lote"], !row.UsaLotes);
                            if (row.UsaLotes)
                            {
                                CargaLotes(row);
                            }
                            row.UsaPedimentos = false;
                        }
                        else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            row.UsaLotes = false;
                            ConfiguraCelda(grid.Columns["Lote"], true);
                            row.UsaPedimentos = Convert.ToBoolean(drv["UsaPedimentos"]);
                            if (row.UsaPedimentos)
                            {
                                CargaPedimentos(row, false);
                            }
                        }
                        else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            row.UsaLotes = Convert.ToBoolean(drv["UsaLotes"]);
                            if (row.UsaLotes)
                            {
                                CargaLotes(row);
                            }
                            ConfiguraCelda(grid.Columns["Lote"], !row.UsaLotes);
                            row.UsaPedimentos = Convert.ToBoolean(drv["UsaPedimentos"]);
                        }
                        // When the row uses neither lots nor pedimentos, stock and average cost
                        // come from the first row of LeeExistenciaxIdArticulo; no row leaves both
                        // at zero from the reset above.
                        if (!row.UsaLotes && !row.UsaPedimentos)
                        {
                            csqlExistencias q = new csqlExistencias();
                            using (DataTable dt = q.LeeExistenciaxIdArticulo(row.IdArticulo))
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    DataRow r = dt.Rows[0];
                                    row.Existencia = Convert.ToDecimal(xBasic.AsignaCampo(r, "Existencia", null));
                                    row.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(r, "CostoPromedio", null));
                                }
                            }
                        }
                    }

                    // The IEPS rate is copied only when the article uses IEPS, otherwise it is 0.
                    row.UsaIEPS = Convert.ToBoolean(drv["UsaIEPS"]);
                    if (row.UsaIEPS)
                    {
                        row.TasaIEPS = Convert.ToDecimal(drv["TasaIEPS"]);
                    }
                    else
                    {
                        row.TasaIEPS = 0;
                    }

                    row.ExentoIVA = Convert.ToBoolean(drv["ExentoIVA"]);
                    row.TasaIVA = Convert.ToDecimal(drv["TasaIVA"]);

                    // Retention rates are copied only when the header box is checked and the
                    // article uses retention; in every other case both rates are 0.
                    if (chkUsaRetencion.Checked)
                    {
                        row.UsaRetencion = Convert.ToBoolean(drv["UsaRetencion"]);
                        if (row.UsaRetencion)
                        {
                            row.TasaRetISR = Convert.ToDecimal(drv["RetencionISR"]);
                            row.TasaRetIVA = Convert.ToDecimal(drv["RetencionIVA"]);
                        }
                        else
                        {
                            row.TasaRetISR = 0;
                            row.TasaRetIVA = 0;
                        }
                    }
                    else
                    {
                        row.UsaRetencion = false;
                        row.TasaRetISR = 0;
                        row.TasaRetIVA = 0;
                    }

                    break;

                case "Lote":
                    // _IdExistencia selects the chosen stock entry in dtLotes. Its stock, average
                    // cost and pedimento are copied, and with both options on the pedimento list
                    // is reloaded for this row.
                    DataRow[] drL = dtLotes.Select("IdExistencia = " + _IdExistencia.ToString());
                    if (drL.Length > 0)
                    {
                        row.IdExistencia = _IdExistencia;
                        row.Existencia = Convert.ToDecimal(drL[0]["Existencia"]);
                        row.CostoUnitario = Convert.ToDecimal(drL[0]["CostoPromedio"]);
                        row.Pedimento = drL[0]["Pedimento"].ToString();
                        if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            CargaPedimentos(row, true);
                        }
                    }
                    break;

                case "Pedimento":
                    if (row.UsaPedimentos)
                    {
                        // Same lookup in dtPedimentos, done only for rows that use pedimentos.
                        DataRow[] drP = dtPedimentos.Select("IdExistencia = " + _IdExistencia.ToString());
                        if (drP.Length > 0)
                        {
                            row.IdExistencia = _IdExistencia;
                            row.Pedimento = drP[0]["Pedimento"].ToString();
                            row.CostoUnitario = Convert.ToDecimal(drP[0]["CostoPromedio"]);
                            row.Existencia = Convert.ToDecimal(drP[0]["Existencia"]);
                        }
                    }

                    break;

                case "Cantidad":
                    if (row.IdArticulo > 0)
                    {
                        // csGlobal.tipoListaPrecios picks the source: 0 uses the article's
                        // PrecioBase, 1 the volume list for this quantity, 2 the client's list
                        // filtered to this article. With no match in list 1 or 2, or any other
                        // setting, the current price stays.
                        switch (csGlobal.tipoListaPrecios)
                        {
                            case 0:
                                csqlArticulos qA = new csqlArticulos();
                                using (DataTable dtA = qA.LeeArticulosxID(row.IdArticulo))
                                {
                                    DataRow rw = dtA.Rows[0];
                                    row.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rw, "PrecioBase", null));
                                }
                                break;

                            case 1:
                                csqlListasPrecios qP = new csqlListasPrecios();
                                using (DataTable dtP = qP.LeeListaPreciosXIdArticuloVolumen(row.IdArticulo, row.Cantidad))
                                {
                                    if (dtP.Rows.Count > 0)
                                    {
                                        DataRow rw = dtP.Rows[0];
                                        row.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rw, "Precio", null));
                                    }
                                }
                                break;

                            case 2:
                                csqlListasPrecios qC = new csqlListasPrecios();
                                using (DataTable dtC = qC.LeeListaPreciosXIdCliente(Convert.ToInt32(luCliente.EditValue)))
                                {
                                    DataRow[] rPreciosCliente = dtC.Select("IdArticulo = " + row.IdArticulo.ToString());
                                    if (rPreciosCliente.Length > 0)
                                    {
                                        DataRow rw = rPreciosCliente[0];
                                        row.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rw, "Precio", null));
                                    }
                                }
                                break;

                            default:
                                break;

                        }
                    }
                    else
                    {
                        // Without an article, the price is cleared.
                        row.PrecioUnitario = 0;
                    }
                    // Example: cost 12.5 times 4 units gives TotalCosto 50, set before Totaliza
                    // runs.
                    row.TotalCosto = row.CostoUnitario * row.Cantidad;
                    Totaliza(row);
                    break;

                case "PrecioUnitario":
                    // A price edit only needs the line re-totaled.
                    Totaliza(row);
                    break;
            }
        }

        private void gvArticulos_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string error;
            GridColumn gco;

            // On failure, the message is attached to the offending column and the row is marked
            // invalid.
            if (!ValidaGrid(gvPartidas, e.RowHandle, out gco, out error))
            {
                gvPartidas.SetColumnError(gco, error);
                e.Valid = false;
            }
        }

        private void gvPartidas_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            GridView grid = sender as GridView;
            csArticulo row = grid.GetRow(grid.FocusedRowHandle) as csArticulo;
            if (row == null) return;

            // Entering the Lote cell reconfigures it for the focused article and reloads its lots,
            // so the list matches the current row.
            if (grid.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(grid.Columns["Lote"], !row.UsaLotes);
                if (row.UsaLotes)
                {
                    CargaLotes(row);
                }
            }

            if (grid.FocusedColumn.FieldName == "Pedimento")
            {
                if (row.UsaPedimentos)
                {
                    // CargaPedimentos receives true only when lots are enabled as well.
                    if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(row, false);
                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(row, true);
                    }
                }
            }
        }

        private void gvPartidas_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView grid = sender as GridView;
            csArticulo row = grid.GetRow(e.FocusedRowHandle) as csArticulo;
            if (row == null) return;

            // Same refresh when moving between rows while staying in the Lote or Pedimento column;
            // here the Pedimento cell is also configured from the negation of row.UsaPedimentos.
            if (grid.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(grid.Columns["Lote"], !row.UsaLotes);
                if (row.UsaLotes)
                {
                    CargaLotes(row);
                }
            }

            if (grid.FocusedColumn.FieldName == "Pedimento")
            {
                ConfiguraCelda(grid.Columns["Pedimento"], !row.UsaPedimentos);
                if (row.UsaPedimentos)
                {
                    if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(row, false);
                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(row, true);
                    }
                }
            }
        }

        private void gPartidas_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // On Tab, the target column is Lote, or Pedimento when the article uses pedimentos,
            // since that assignment comes second and overrides.
            if (e.KeyCode == Keys.Tab)
            {
                GridControl grid = sender as GridControl;
                GridView view = grid.FocusedView as GridView;
                string campo = string.Empty;

                csArticulo art = view.GetFocusedRow() as csArticulo;
                if (art != null)
                {
                    if (art.UsaLotes)
                        campo = "Lote";
                    
                    if (art.UsaPedimentos)
                        campo = "Pedimento";
                }

                // Only a Tab with no modifier keys, on the last visible row, while in that target
                // column, goes further.
                if (campo != string.Empty && e.Modifiers == Keys.None && view.IsLastVisibleRow && view.FocusedColumn.VisibleIndex == view.Columns[campo].VisibleIndex)
                {
                    // Closing the editor commits the cell before the focused row is inspected.
                    if (view.IsEditing)
                        view.CloseEditor();

                    // When no row object is focused, focus moves to the next control and the grid
                    // is reset to the first row and first visible column; e.Handled stops the
                    // grid's own Tab handling.
                    if (view.GetFocusedRow() == null)
                    {
                        SelectNextControl((Control)grid, e.Modifiers == Keys.None, false, true, true);
                        view.FocusedRowHandle = 0;
                        view.FocusedColumn = view.VisibleColumns[0];
                        e.Handled = true;
                    }
                }
            }

        }

        #endregion
    }
}
