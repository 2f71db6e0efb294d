/*
 * Event handlers for the invoice capture form: they keep totals, complement sections and lookup
 * editors in step with what the user edits. Two shared flags guard the handlers. _limpiando makes
 * them return early while values are being set in code. _forzar is raised before a ShowPopup call,
 * and some handlers return early while it is set. Navigation-bar links switch navFrame to a
 * complement page and load its data. Check boxes turn complements on or off and then call
 * InitComplementos. Carta porte locations are added and edited through an ucUbicaciones popup that
 * works on the shared cartaPorte object.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    public partial class Facturas
    {
        /// <summary>
        /// Runs Totaliza again on every captured article so that a new discount value reaches each
        /// line's totals; with an empty list nothing is recalculated.
        /// </summary>
        private void txtDescuento1_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            // Skips recalculation while the form is setting values in code, so clearing or loading
            // the form does not retotal articles one by one.
            if (_limpiando == true)
                return;

            if (this.lstArticulos.Count > 0)
                foreach (csArticulo art in lstArticulos)
                    Totaliza(art);
        }

        private void luAlmacenes_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (_limpiando == true)
                return;

            // Raises _forzar just before ShowPopup; handlers that check this flag treat the change
            // as coming from code rather than from the user.
            _forzar = true;
            this.luAlmacenes.ShowPopup();
            if (luAlmacenes.EditValue == null)
                return;

            if (luAlmacenes.EditValue != luAlmacenes.OldEditValue)
            {
                // With no previous warehouse this is the first selection, so the captured articles
                // are kept and no question is asked.
                if (luAlmacenes.OldEditValue == null)
                    return;

                if (lstArticulos.Count > 0)
                {
                    // Articles belong to the current warehouse, so switching means dropping the
                    // whole list; the user confirms first.
                    if (MessageBox.Show("Cambiar el almacén implica la eliminación de todos los artículos capturados, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Restores the previous warehouse with _limpiando raised, so setting
                        // EditValue does not run this handler again and ask the question twice.
                        _limpiando = true;
                        luAlmacenes.EditValue = luAlmacenes.OldEditValue;
                        _limpiando = false;
                        return;
                    }

                    lstArticulos.Clear();
                }
            }
        }

        private void luAlmacenes_CustomDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Finds the DataRowView behind the selected key and shows "Codigo - Descripcion", for
            // example "A1" and "Norte" show as "A1 - Norte"; when no row matches the key, the
            // default display text is left unchanged.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties;
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            if (row != null)
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }
        #region CFDI
        /// <summary>
        /// Opens the CFDI page and puts the focus on the payment method combo.
        /// </summary>
        private void nbiCFDI_LinkClicked(System.Object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageCFDI;
            cmbMetodoPago.Focus();
        }

        private void luFormaPago_CustomDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Same "Codigo - Descripcion" display as the other lookups; an unknown key keeps the
            // default text.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties;
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            if (row != null)
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }

        private void luUsoCFDI_CustomDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Same "Codigo - Descripcion" display; a missing row leaves e.DisplayText untouched.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties;
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            if (row != null)
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }
        #endregion
        #region CFDI Relacionados
        private void chkRelacionado_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // Related CFDIs are only toggled when TipoMovimiento is 1 or lower, and not while the
            // form is being cleared or _forzar is raised.
            if (TipoMovimiento > 1 || _limpiando == true || _forzar == true)
                return;

            if (chkRelacionado.Checked == true)
                gbRelacionado.Enabled = true;
            else
            {
                // Unchecking resets the relation type to no selection and empties the related UUID
                // table, so nothing stale is kept once the group is disabled.
                cmbTipoRelacion.SelectedIndex = -1;
                dtUUIDRelacionados.Clear();
                gbRelacionado.Enabled = false;
            }

            // Reloads the grid in both cases, so it shows either the enabled group or the emptied
            // table.
            CargaGridRelacionados();
        }

        private void cmbTipoRelacion_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // An index of -1, as set when the related check box is cleared, means no relation
            // type, so nothing is loaded.
            if (cmbTipoRelacion.SelectedIndex < 0)
                return;

            CargaRelacionados();
        }

        private void gvRelacionados_InvalidRowException(System.Object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error dialog; the error is shown through
            // SetColumnError in gvRelacionados_ValidateRow, and the row stays invalid until
            // corrected.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void gvRelacionados_ValidateRow(System.Object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string msg;
            DevExpress.XtraGrid.Columns.GridColumn columna;
            // ValidaGridRelacionados returns the column at fault and its message; the error icon
            // is placed on that column and the row is refused.
            if (ValidaGridRelacionados(gvRelacionados, e.RowHandle, out columna, out msg) == false)
            {
                gvRelacionados.SetColumnError(columna, msg);
                e.Valid = false;
                return;
            }
        }

        #endregion
        #region Comercio Exterior
        private void nbiComExt_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Loads the auxiliary catalogs before switching page and filling the grid, so its
            // lookups have their data when the grid binds.
            CargaAuxiliaresComExt();
            navFrame.SelectedPage = navPageComExt;

            CargaGridComExt();
            this.txtComExt_CertificadoOrigen.Focus();
        }

        private void txtComExt_CertificadoOrigen_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_limpiando == true || nbgComplementos.Visible == false)
                return;

            // Convert.ToInt32 turns a null EditValue into 0. A value of 0 clears and locks the
            // certificate number; any other value makes it editable.
            if (System.Convert.ToInt32(txtComExt_CertificadoOrigen.EditValue) == 0)
            {
                txtComExt_NumeroCertificado.EditValue = null;
                txtComExt_NumeroCertificado.ReadOnly = true;
            }
            else
                txtComExt_NumeroCertificado.ReadOnly = false;
        }

        private void txtComExt_TipoCambio_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_limpiando == true || nbgComplementos.Visible == false)
                return;

            // Prices are recalculated only for a positive exchange rate; zero, null or a negative
            // value leaves the current prices as they are.
            if (System.Convert.ToDecimal(txtComExt_TipoCambio.EditValue) > 0)
                CalculaPreciosComExt();
        }

        private void luComExt_Paises_CustomDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties;
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            if (row != null)
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }

        private void luComExt_Paises_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_limpiando == true || nbgComplementos.Visible == false)
                return;

            // Raises _forzar before ShowPopup so that luComExt_Paises_QueryPopUp cancels that
            // popup and lowers the flag again.
            _forzar = true;
            this.luComExt_Paises.ShowPopup();
            // States are loaded only for a country with a non-empty value; clearing the country
            // loads nothing.
            if (luComExt_Paises.EditValue != null)
                if (luComExt_Paises.EditValue.ToString() != string.Empty)
                    CargaEstadosComExt();
        }

        private void luComExt_Paises_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Cancels one popup request after _forzar was raised and lowers the flag, so the next
            // popup the user opens is shown normally.
            if (_forzar == true)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        private void luCE_Recep_Pais_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (_limpiando == true || nbgComplementos.Visible == false)
                return;

            // Same pattern as the country editor above, for the receiver's country: the flag is
            // raised before the popup, and receiver states load only for a non-empty value.
            _forzar = true;
            this.luCE_Recep_Pais.ShowPopup();
            if (luCE_Recep_Pais.EditValue != null)
                if (luCE_Recep_Pais.EditValue.ToString() != string.Empty)
                    CargaEstadosRecepComExt();
        }

        private void gvComExt_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // Rows that are not csArticulo are left to the grid's default behaviour; on article
            // rows only PrecioUnitarioAduana can be edited, and every other column's editor is
            // cancelled.
            if (view.GetRow(view.FocusedRowHandle) is csArticulo == false)
                return;

            if (view.FocusedColumn.FieldName == "PrecioUnitarioAduana")
                return;
            
            e.Cancel = true;
        }

        private void gvComExt_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A cleared cell gives a null value, and then the customs amount is not recalculated.
            if (e.Value == null)
                return;
            
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            csArticulo row = view.GetRow(e.RowHandle) as csArticulo;

            if (e.Column.FieldName == "PrecioUnitarioAduana")
            {
                // Customs amount is quantity times customs unit price, for example 3 × 12.50 =
                // 37.50; _editandoComercioExt records that customs prices were edited by hand.
                row.ImporteAduana = row.CantidadAduana * row.PrecioUnitarioAduana;
                _editandoComercioExt = true;
            }
        }
        #endregion
        #region Impuestos Locales
        private void nbiImpLocales_LinkClicked(System.Object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens the local taxes page, binds the grid, focuses it and totals the local taxes as
            // they stand.
            navFrame.SelectedPage = navPageImpLocales;
            CargaGridImpLocales();
            gImpLocales.Focus();
            TotalizaImpLocales();
        }
        private void chkImpLocales_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (_limpiando == true)
                return;

            // Raises _impLocal and initialises the local tax data when checked, only lowers the
            // flag when unchecked, and in both cases rebuilds the complements through
            // InitComplementos.
            if (chkImpLocales.Checked == true)
            {
                _impLocal = true;
                InitImpLocales();
            }
            else
                _impLocal = false;
            InitComplementos();
        }

        private void gvImpLocales_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
                return;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            csImpuestoLocal row = view.GetRow(e.RowHandle) as csImpuestoLocal;

            // Only two columns trigger work here: choosing a Concepto may set a default rate, and
            // changing ImporteMoneda retotals the local taxes.
            switch (e.Column.FieldName)
            {
                case "Concepto":
                    // For the three known concepts the default rate is taken from the concept, for
                    // example "I.C.I.C. 2%" sets Tasa to 2, but only when the row has no positive
                    // rate yet; a rate typed earlier is kept. Any other concept text leaves Tasa
                    // unchanged.
                    switch (row.Concepto)
                    {
                        case "INSP. Y VIG. 5%":
                            if (row.Tasa <= 0)
                            {
                                // Returns right after setting the default, so this Concepto change
                                // does not go on to retotal.
                                row.Tasa = 5;
                                return;
                            }
                            break;
                        case "I.C.I.C. 2%":
                            if (row.Tasa <= 0)
                            {
                                row.Tasa = 2;
                                return;
                            }
                            break;
                        case "O.B.S. 1%":
                            if (row.Tasa <= 0)
                            {
                                row.Tasa = 1;
                                return;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case "ImporteMoneda":
                    // Totals are recalculated on ImporteMoneda changes only; editing Tasa on its
                    // own does not retotal here.
                    TotalizaImpLocales();
                    break;
                default:
                    break;
            }
        }

        private void gvImpLocales_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string msg = string.Empty;
            // ValidaGridImpLocal sets the column at fault and its message through out parameters;
            // a failing row gets the column error and is refused.
            DevExpress.XtraGrid.Columns.GridColumn columna = new DevExpress.XtraGrid.Columns.GridColumn();
            if (ValidaGridImpLocal(gvImpLocales, e.RowHandle, out columna, out msg) == false)
            {
                gvImpLocales.SetColumnError(columna, msg);
                e.Valid = false;
            }
        }
        #endregion
        #region Dallavo
        /// <summary>
        /// Switches to the Dallavo page and focuses the ship-to field.
        /// </summary>
        private void nbiDallavo_LinkClicked(System.Object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.navFrame.SelectedPage = navPageDallavo;
            this.txtDallavo_ShipTo.Focus();
        }
        #endregion
        #region Carta Porte
        private void nbiCartaPorte_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            // Shows a wait cursor while the carta porte is initialised, its catalogs are loaded
            // and its grids are bound, in that order, and then opens the locations sub-page.
            Cursor.Current = Cursors.WaitCursor;
            InitCartaPorte();
            CargaAuxiliaresCartaPorte();
            CargaGridsCartaPorte();

            this.navFrame.SelectedPage = navPageCartaPorte;
            this.navPaneCartaPorte.SelectedPage = navPageCP_Ubicaciones;

            // The carta porte edit button is shown only when TipoMovimiento is 2 and _estado is
            // "G"; in any other case its visibility is left as it was.
            if (TipoMovimiento == 2 && _estado == "G")
                this.rbtnEditaCartaPorte.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            Cursor.Current = Cursors.Default;
        }

        private void chkCartaPorte_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ignores changes made while clearing or while _forzar is raised, so loading a saved
            // invoice does not rerun the carta porte setup.
            if (_limpiando == true || _forzar == true)
                return;

            if (chkCartaPorte.Checked == true)
            {
                _usaCartaPorte = true;
                // Turning the carta porte on also checks chkUsaRetencion and initialises the carta
                // porte before the articles are retotaled.
                chkUsaRetencion.Checked = true;
                InitCartaPorte();

                if (this.lstArticulos.Count > 0)
                {
                    foreach (csArticulo art in lstArticulos)
                        Totaliza(art);

                    // CloseEditor commits any open cell edit before RefreshData, so the grid shows
                    // the retotaled values and a pending edit is not lost.
                    this.gvPartidas.CloseEditor();
                    this.gvPartidas.RefreshData();
                }
            }
            else
            {
                _usaCartaPorte = false;
                // Turning the carta porte off discards the cartaPorte object along with its
                // locations.
                cartaPorte = null;
            }

            InitComplementos();
        }
        #region CP_Ubicaciones
        private void cnCP_Ubicaciones_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                // Append does not add a grid row. It opens an ucUbicaciones popup in mode 1 with
                // the selected client and the shared cartaPorte, docked in tableLayoutPanel25 at
                // that panel's height.
                case DevExpress.XtraEditors.NavigatorButtonType.Append:
                    {
                        try
                        {
                            // A client is needed first. The break leaves the try block, but the
                            // finally block still sets e.Handled, so the navigator never appends
                            // an empty row.
                            if (luCliente.EditValue == null)
                            {
                                MessageBox.Show("No es posible capturar las ubicaciones de la carta porte sin seleccionar un cliente, favor de verificar",
                                    csGlobal.nomApp,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                break;
                            }

                            // Form controls are disabled with ActivaControles(false) while the
                            // location popup is open.
                            ActivaControles(false);
                            ucUbicaciones ucCarta = new ucUbicaciones
                            {
                                frmFactura = this,
                                TipoMovimiento = 1,
                                IdCliente = System.Convert.ToInt32(luCliente.EditValue),
                                CartaPorte = cartaPorte,
                                Panel = { OwnerControl = tableLayoutPanel25 }
                            };
                            ucCarta.Panel.Height = tableLayoutPanel25.Height;
                            // HidePopup before ShowPopup makes sure the panel is shown freshly at
                            // the height just set.
                            ucCarta.Panel.HidePopup();
                            ucCarta.Panel.ShowPopup();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura de ubicaciones para carta porte: " + ex.Message,
                                csGlobal.nomApp,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        finally
                        {
                            // Handled stops the navigator's built-in append in every path,
                            // including the error path.
                            e.Handled = true;
                        }
                        break;
                    }
                case DevExpress.XtraEditors.NavigatorButtonType.Remove:
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // Gets the grid view through the navigator's bound GridControl and
                            // removes the focused location from cartaPorte.LstUbicaciones, which
                            // holds the list of locations.
                            DevExpress.XtraGrid.Views.Grid.GridView view = ((sender as DevExpress.XtraEditors.ControlNavigator).NavigatableControl as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                            csCartaPorteUbicaciones row = view.GetRow(view.FocusedRowHandle) as csCartaPorteUbicaciones;
                            cartaPorte.LstUbicaciones.Remove(row);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al eliminar la ubicación: " + ex.Message,
                                csGlobal.nomApp,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                            // Handled stops the navigator's own delete, so the location is removed
                            // only through LstUbicaciones; any exception is shown to the user
                            // instead.
                            e.Handled = true;
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        private void gCP_Ubicaciones_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ee = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = (sender as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ee.Location);

            // The row to edit is taken from the focused row, not from the hit position.
            csCartaPorteUbicaciones row = view.GetRow(view.FocusedRowHandle) as csCartaPorteUbicaciones;

            if (info.InRow || info.InRowCell)
            {
                // Only a left double click on a data row opens the editor; RowHandle >= 0 excludes
                // group rows and the new-item row, and a focused row that is not a location is
                // ignored.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left && info.RowHandle >= 0 && row != null)
                {
                    ActivaControles(false);
                    // Opens ucUbicaciones in mode 2 with the focused row's IdUbicacion, after
                    // disabling the form controls and raising _editandoCartaPorte.
                    _editandoCartaPorte = true;
                    ucUbicaciones ucCarta = new ucUbicaciones
                    {
                        frmFactura = this,
                        TipoMovimiento = 2,
                        IdCliente = System.Convert.ToInt32(luCliente.EditValue),
                        IdUbicacion = row.IdUbicacion,
                        CartaPorte = cartaPorte,
                        Panel = { OwnerControl = tableLayoutPanel25 }
                    };
                    ucCarta.Panel.Height = tableLayoutPanel25.Height;
                    ucCarta.Panel.HidePopup();
                    ucCarta.Panel.ShowPopup();
                }
            }
        }

        private void gvCP_Ubicaciones_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The locations grid cannot be edited in place; locations change only through the
            // ucUbicaciones popup.
            e.Cancel = true;
        }
        #endregion
        #region CP_General
        private void luCP_Autotransportes_CustomDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Same "Codigo - Descripcion" display as the other lookups.
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties;
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            if (row != null)
                e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }

        private void luCP_Autotransportes_EditValueChanged(object sender, System.EventArgs e)
        {
            // Does nothing while clearing or when the carta porte link is hidden.
            if (_limpiando == true || nbiCartaPorte.Visible == false)
                return;

            _forzar = true;
            this.luCP_Autotransportes.ShowPopup();

            if (luCP_Autotransportes.EditValue != null)
            {
                csqlAutotransportes sqlCatalogos = new csqlAutotransportes();
                // Loads the chosen vehicle and copies its permit, vehicle configuration, plates,
                // year, gross weight and insurance data into the carta porte fields. Rows[0]
                // expects the query to return at least one row for the id.
                using (System.Data.DataTable dtAutotransporte = sqlCatalogos.LeeAutoTransporteXIdAutoTransporte(System.Convert.ToInt32(luCP_Autotransportes.EditValue)))
                {
                    System.Data.DataRow row = dtAutotransporte.Rows[0];
                    luCP_TipoPermiso.EditValue = xBasic.AsignaCampo(row, "PermisoSCT", txtDescripcion);
                    txtCP_PermisoSCT.Text = xBasic.AsignaCampo(row, "NumPermisoSCT", txtDescripcion);
                    luCP_ConfigVehicular.EditValue = xBasic.AsignaCampo(row, "ConfigTransporte", null);
                    txtCP_Placas.Text = xBasic.AsignaCampo(row, "Placas", txtDescripcion);
                    txtCP_Anio.Text = xBasic.AsignaCampo(row, "AnioVehiculo", null);
                    txtPesoBrutoVehicular.Value = System.Convert.ToDecimal(xBasic.AsignaCampo(row, "PesoBrutoVehicular", null));

                    txtSeguroRespCivil.Text = xBasic.AsignaCampo(row, "AseguradoraRespCivil", txtSeguroRespCivil);
                    txtPolizaRespCivil.Text = xBasic.AsignaCampo(row, "PolizaRespCivil", txtPolizaRespCivil);
                    // Item 0 of chkSeguros stands for civil liability insurance and is checked
                    // only when the vehicle has an insurer for it; items 1 and 2 below do the same
                    // for environmental and cargo insurance.
                    if (txtSeguroRespCivil.Text != string.Empty)
                        chkSeguros.SetItemChecked(0, true);
                    else
                        chkSeguros.SetItemChecked(0, false);

                    txtSeguroMedioAmb.Text = xBasic.AsignaCampo(row, "AseguradoraMedAmbiente", txtSeguroMedioAmb);
                    txtPolizaMedioAmb.Text = xBasic.AsignaCampo(row, "PolizaRespMedAmbiente", txtPolizaMedioAmb);
                    if (txtSeguroMedioAmb.Text != string.Empty)
                        chkSeguros.SetItemChecked(1, true);
                    else
                        chkSeguros.SetItemChecked(1, false);

                    txtSeguroCarga.Text = xBasic.AsignaCampo(row, "AseguradoraCarga", txtSeguroCarga);
                    txtPolizaCarga.Text = xBasic.AsignaCampo(row, "PolizaRespCarga", txtPolizaCarga);
                    txtPrimaSeguroCarga.Value = System.Convert.ToDecimal(xBasic.AsignaCampo(row, "PrimaSeguroCarga", null));

                    if (txtSeguroCarga.Text != string.Empty)
                        chkSeguros.SetItemChecked(2, true);
                    else
                        chkSeguros.SetItemChecked(2, false);
                }
            }
            else
            {
                // With no vehicle selected, the permit, configuration, weight, plates and year
                // fields are cleared and all three insurance items are unchecked.
                luCP_TipoPermiso.EditValue = null;
                txtCP_PermisoSCT.Text = string.Empty;
                luCP_ConfigVehicular.EditValue = null;
                txtPesoBrutoVehicular.Text = string.Empty;
                txtCP_Placas.Text = string.Empty;
                txtCP_Anio.Text = string.Empty;

                chkSeguros.SetItemChecked(0, false);
                chkSeguros.SetItemChecked(1, false);
                chkSeguros.SetItemChecked(2, false);
            }
        }

        private void luCP_TipoPermiso_CustomDisplayText(System.Object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties;
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            // Permit types show "Clave - Descripcion" instead of the Codigo column used by the
            // other lookups.
            if (row != null)
                e.DisplayText = row.Row["Clave"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }

        private void luCP_TipoPermiso_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (_limpiando == true)
                return;

            // Raises _forzar before showing the popup, as the other lookup editors do; nothing
            // else depends on the permit type here.
            _forzar = true;
            luCP_TipoPermiso.ShowPopup();
        }

        private void luCP_ConfigVehicular_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            if (_limpiando == true)
                return;

            _forzar = true;
            luCP_ConfigVehicular.ShowPopup();
            if (luCP_ConfigVehicular.EditValue != null)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase rp = luCP_ConfigVehicular.Properties;
                System.Data.DataRowView row = rp.GetRowByKeyValue(luCP_ConfigVehicular.EditValue) as System.Data.DataRowView;
                if (row != null)
                {
                    // The configuration's Remolque column controls the trailers tab. "0" hides it,
                    // "1" shows it, and "0,1" shows it and raises _remolqueAmbos. Any other value
                    // leaves both the tab and the flag unchanged.
                    switch (row["Remolque"].ToString())
                    {
                        case "0":
                            tabPageRemolques.PageVisible = false;
                            _remolqueAmbos = false;
                            break;
                        case "1":
                            tabPageRemolques.PageVisible = true;
                            _remolqueAmbos = false;
                            break;
                        case "0,1":
                            tabPageRemolques.PageVisible = true;
                            _remolqueAmbos = true;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        private void chkSeguros_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The first row of dtSeguros holds the default insurers; with no rows, checking items
            // changes nothing.
            if (dtSeguros.Rows.Count <= 0)
                return;

            System.Data.DataRow row = dtSeguros.Rows[0];

            // Every check event updates all three insurance items, not only e.Index. A checked
            // item is filled from the defaults only when its insurer text is empty, so values from
            // the vehicle are kept, and an unchecked item is cleared.
            if (chkSeguros.GetItemCheckState(0) == CheckState.Checked)
            {
                if (txtSeguroRespCivil.Text == string.Empty)
                {
                    txtSeguroRespCivil.Text = xBasic.AsignaCampo(row, "AseguradoraRespCivil", null);
                    txtPolizaRespCivil.Text = xBasic.AsignaCampo(row, "PolizaRespCivil", null);
                }
            }
            else
            {
                txtSeguroRespCivil.Text = string.Empty;
                txtPolizaRespCivil.Text = string.Empty;
            }

            if (chkSeguros.GetItemCheckState(1) == CheckState.Checked)
            {
                if (txtSeguroMedioAmb.Text == string.Empty)
                {
                    txtSeguroMedioAmb.Text = xBasic.AsignaCampo(row, "AseguradoraMedAmbiente", null);
                    txtPolizaMedioAmb.Text = xBasic.AsignaCampo(row, "PolizaRespMedAmbiente", null);
                }
            }
            else
            {
                txtSeguroMedioAmb.Text = string.Empty;
                txtPolizaMedioAmb.Text = string.Empty;
            }

            if (chkSeguros.GetItemCheckState(2) == CheckState.Checked)
            {
                if (txtSeguroCarga.Text == string.Empty)
                {
                    txtSeguroCarga.Text = xBasic.AsignaCampo(row, "AseguradoraCarga", null);
                    txtPolizaCarga.Text = xBasic.AsignaCampo(row, "PolizaRespCarga", null);
                    // The cargo insurance also carries a premium, which is filled from the
                    // defaults here and set back to 0 when the item is unchecked.
                    txtPrimaSeguroCarga.Value = System.Convert.ToDecimal(xBasic.AsignaCampo(row, "PrimaSeguroCarga", null));
                }
            }
            else
            {
                txtSeguroCarga.Text = string.Empty;
                txtPolizaCarga.Text = string.Empty;
                txtPrimaSeguroCarga.Value = 0;
            }
        }
        #endregion
        #region CP_Remolques
        private void luCPR_TiposRemolque_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Here the sender is the in-grid repository item rather than a SearchLookUpEdit, so it
            // is cast directly; trailer types show "Clave - Remolque".
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase edit = (sender as DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit);
            System.Data.DataRowView row = edit.GetRowByKeyValue(e.Value) as System.Data.DataRowView;
            if (row != null)
                e.DisplayText = row.Row["Clave"]?.ToString() + " - " + row.Row["Remolque"]?.ToString();
        }
        #endregion

        #endregion
    }
}
