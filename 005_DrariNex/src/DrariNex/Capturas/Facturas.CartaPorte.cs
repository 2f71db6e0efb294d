/*
 * Handles the invoice form's events for the carta porte pages (trailers, operators and goods), the
 * IEDU and INE complements and the addenda pages. Trailer and operator entries are added or edited
 * through popup user controls placed over a table layout panel; each popup gets this form and the
 * shared cartaPorte object, plus a TipoMovimiento of 1 to append or 2 to edit with the row's id.
 * In the goods and INE grids, handlers for cell changes and focus moves lock or unlock whole
 * columns through ConfiguraCelda, based on flags stored on the focused row. The flags _limpiando
 * and _forzar let the checkbox and combo handlers skip their work while the form is being cleared
 * or forced. Each addenda link selects its page, calls ConfiguraAddenda and then focuses that
 * page's first field.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Linq;
using System.Data;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using DevExpress.XtraNavBar;
using DrariNex.Capturas;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Partial class for CartaPorte operations with separated click events for Remolques and Operadores
    /// </summary>
    public partial class Facturas
    {
        #region Remolques

        /// <summary>
        /// Navigator handler for the trailer grid. Append opens the trailer popup in add mode;
        /// Remove takes the focused row out of cartaPorte.LstRemolques. Other button types are not
        /// handled and keep the navigator's default behaviour.
        /// </summary>
        private void cnCP_Remolques_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Append:
                    try
                    {
                        // Called with false before the popup opens, so that the popup is shown
                        // with the form's controls set to that state.
                        ActivaControles(false);

                        // The nested Panel initializer assigns OwnerControl on the Panel instance
                        // the control already has; it does not create a new panel. TipoMovimiento
                        // 1 sets add mode, so no IdRemolque is passed.
                        var uc = new ucRemolques
                        {
                            frmFactura = this,
                            TipoMovimiento = 1,
                            CartaPorte = cartaPorte,
                            Panel =
                            {
                                OwnerControl = tableLayoutPanel26
                            }
                        };
                        // Sizes the popup to the full height of its owning layout panel before it
                        // is shown.
                        uc.Panel.Height = tableLayoutPanel26.Height;
                        // Hiding first means ShowPopup always opens the panel from a closed state.
                        uc.Panel.HidePopup();
                        uc.Panel.ShowPopup();
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura de remolques para carta porte: " + Ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        // Set in finally so the navigator skips its own Append action even when
                        // opening the popup fails.
                        e.Handled = true;
                    }
                    break;

                case NavigatorButtonType.Remove:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Gets the grid view through the navigator's bound control instead of a
                        // field, so the same code works for whichever grid the navigator is
                        // attached to.
                        GridView gv = ((sender as ControlNavigator).NavigatableControl as GridControl).MainView as GridView;
                        // Reads the focused row as a trailer entry; the result is null if no row
                        // is focused or the row is of another type.
                        csCartaPorteRemolques remolque = gv.GetRow(gv.FocusedRowHandle) as csCartaPorteRemolques;

                        // Removes the entry from the carta porte's own list, which is the data the
                        // trailer popup also receives.
                        cartaPorte.LstRemolques.Remove(remolque);
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al eliminar el remolque: " + Ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        // The cursor is restored and the event marked handled whether or not the
                        // removal threw, so the navigator's own Remove does not run afterwards.
                        Cursor.Current = Cursors.Default;
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// En el grid de Remolques, en caso de que se haga doble click en la fila, se abre la ventana de remolques a modo edición
        /// </summary>
        private void gCP_Remolques_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs me = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = (sender as GridControl).MainView as GridView;
            // Hit-testing at the click location tells whether the double-click landed on a row or
            // on a header, footer or empty space.
            GridHitInfo hitInfo = view.CalcHitInfo(me.Location);
            // The entry to edit is taken from the focused row, which at this point is the row
            // under the pointer when the grid has moved focus on mouse down.
            csCartaPorteRemolques cpr_remolque = view.GetRow(view.FocusedRowHandle) as csCartaPorteRemolques;

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                // Only a left double-click on a data row opens the editor; negative row handles
                // such as group rows and the new-item row are excluded, as is a focused row that
                // holds no trailer.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0 && cpr_remolque != null)
                {
                    ActivaControles(false);

                    // TipoMovimiento 2 opens the popup in edit mode, with IdRemolque identifying
                    // the trailer to load from the shared cartaPorte.
                    var uc = new ucRemolques
                    {
                        frmFactura = this,
                        TipoMovimiento = 2,
                        IdRemolque = cpr_remolque.IdRemolque,
                        CartaPorte = cartaPorte,
                        Panel =
                        {
                            OwnerControl = tableLayoutPanel26
                        }
                    };
                    uc.Panel.Height = tableLayoutPanel26.Height;
                    uc.Panel.HidePopup();
                    uc.Panel.ShowPopup();
                }
            }
        }

        /// <summary>
        /// Cancelling every editor makes the trailer grid read-only, so its rows can change only
        /// through the popup or the navigator.
        /// </summary>
        private void gvCP_Remolques_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Bloqueamos las celdas
            e.Cancel = true;
        }

        #endregion

        #region Operadores

        /// <summary>
        /// Same flow as the trailer navigator, applied to operators: Append opens ucOperadores in
        /// add mode over tableLayoutPanel27, and Remove takes the focused operator out of
        /// cartaPorte.LstOperadores.
        /// </summary>
        private void cnCP_Operadores_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.ButtonType)
            {
                case NavigatorButtonType.Append:
                    try
                    {
                        ActivaControles(false);

                        // Operators are added with TipoMovimiento 1 and without an IdOperador, the
                        // same add-mode setup used for trailers.
                        var uc = new ucOperadores
                        {
                            frmFactura = this,
                            TipoMovimiento = 1,
                            CartaPorte = cartaPorte,
                            Panel =
                            {
                                OwnerControl = tableLayoutPanel27
                            }
                        };
                        uc.Panel.Height = tableLayoutPanel27.Height;
                        uc.Panel.HidePopup();
                        uc.Panel.ShowPopup();
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura de operadores para carta porte: " + Ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        e.Handled = true;
                    }
                    break;

                case NavigatorButtonType.Remove:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The view is reached through the navigator's bound grid, exactly as in
                        // the trailer handler.
                        GridView gv = ((sender as ControlNavigator).NavigatableControl as GridControl).MainView as GridView;
                        csCartaPorteOperadores operador = gv.GetRow(gv.FocusedRowHandle) as csCartaPorteOperadores;

                        // Removes the operator from the shared carta porte list.
                        cartaPorte.LstOperadores.Remove(operador);
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al eliminar el operador: " + Ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                        // Marks the event handled even after a failure, so the default Remove
                        // never runs on top of this one.
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// En el grid de Operadores, en caso de que se haga doble click en la fila, se abre la ventana de operadores a modo edición
        /// </summary>
        private void gCP_Operadores_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs me = e as DevExpress.Utils.DXMouseEventArgs;
            // Handles double-clicks on the operators grid the same way as the trailers grid does.
            GridView view = (sender as GridControl).MainView as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(me.Location);
            csCartaPorteOperadores operador = view.GetRow(view.FocusedRowHandle) as csCartaPorteOperadores;

            if (hitInfo.InRow || hitInfo.InRowCell)
            {
                // A left double-click on a real data row whose focused item is an operator is
                // required before the edit popup opens.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0 && operador != null)
                {
                    ActivaControles(false);

                    // Edit mode passes the operator's IdOperador together with the shared carta
                    // porte.
                    var uc = new ucOperadores
                    {
                        frmFactura = this,
                        TipoMovimiento = 2,
                        IdOperador = operador.IdOperador,
                        CartaPorte = cartaPorte,
                        Panel =
                        {
                            OwnerControl = tableLayoutPanel27
                        }
                    };
                    uc.Panel.Height = tableLayoutPanel27.Height;
                    uc.Panel.HidePopup();
                    uc.Panel.ShowPopup();
                }
            }
        }

        /// <summary>
        /// Blocks in-place editing of the operators grid; rows change only through the popup and
        /// the navigator.
        /// </summary>
        private void gvCP_Operadores_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        #region Mercancias

        /// <summary>
        /// Evento que se ejecuta cuando se hace click sobre el header de NavigationPane
        /// </summary>
        private void navPaneCartaPorte_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // With zero or one location, goods cannot be spread over several locations, so the
            // detail buttons that expand a goods row are hidden and the location lookup is left
            // unfilled. For example, a carta porte with three locations shows the detail buttons
            // and fills the lookup.
            if (cartaPorte.LstUbicaciones.Count <= 1) {
                gvMercanciasCP.OptionsView.ShowDetailButtons = false;
                return;
            }

            gvMercanciasCP.OptionsView.ShowDetailButtons = true;
            //En caso de que se deba asignar mercancias a diferentes ubicaciones, asignamos los valores a la lookup correspondiente
            lu_Ubicaciones.DataSource = cartaPorte.LstUbicaciones;
            // Folio_Origen serves as both the key and the displayed text, so the origin folio is
            // what gets stored in the detail row.
            lu_Ubicaciones.ValueMember = "Folio_Origen";
            lu_Ubicaciones.DisplayMember = "Folio_Origen";

        }

        /// <summary>
        /// Opens the Cofepris data popup for the focused goods row.
        /// </summary>
        private void btnCofepris_Click(object sender, EventArgs e)
        {
            try
            {
                GridView gv = gMercanciasCP.MainView as GridView;
                if (gv != null)
                {
                    //Nos aseguramos de que el puntero del mouse esté sobre el gridcontrol antes de continuar
                    if (gv.CalcHitInfo(gMercanciasCP.PointToClient(Control.MousePosition)).InRow)
                    {
                        var rowHandle = gv.FocusedRowHandle;
                        // A negative handle, such as the new-item row that has not been saved yet,
                        // means there is no goods entry to attach Cofepris data to, so a warning
                        // is shown instead.
                        if (rowHandle >= 0)
                        {
                            ActivaControles(false);

                            // Direct cast: if the row is not a csArticuloCP the cast throws, and
                            // the catch below reports the error.
                            csArticuloCP mercancia = (csArticuloCP)gv.GetRow(rowHandle);
                            // The popup receives the goods object itself, and it is placed over
                            // tableLayoutPanel33 with that panel's height.
                            var uc = new ucCofepris
                            {
                                frmFactura = this,
                                Mercancia = mercancia,
                                Panel =
                                {
                                    OwnerControl = tableLayoutPanel33
                                }
                            };
                            uc.Panel.Height = tableLayoutPanel33.Height;
                            uc.Panel.HidePopup();
                            uc.Panel.ShowPopup();
                        }
                        else {
                            MessageBox.Show("Antes de ingresar los datos de Cofepris, es necesario que registre los datos de la mercancía, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura para los datos de cofepris: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void gvMercanciasCP_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Setting Ignore means the grid does not show its default error dialog, so the column
            // error set in ValidateRow is what the user sees.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void gvMercanciasCP_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Goods rows are validated only while the carta porte navigation item is visible;
            // otherwise every row passes.
            if (!nbiCartaPorte.Visible)
            {
                return;
            }

            string msgError;
            GridColumn errorCampo;
            
            // ValidaGridMercanciasCartaPorte returns the offending column and message through its
            // out parameters; the error is marked on that column and the row is flagged invalid.
            if (!ValidaGridMercanciasCartaPorte(gvMercanciasCP, e.RowHandle, out errorCampo, out msgError))
            {
                gvMercanciasCP.SetColumnError(errorCampo, msgError);
                e.Valid = false;
            }
        }

        /// <summary>
        /// Keeps each goods row's hazardous-material data consistent with its SAT code and
        /// checkbox, and locks or unlocks the related columns. Only CodigoSAT and MaterialPeligroso
        /// changes are acted on.
        /// </summary>
        private void gvMercanciasCP_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A cleared cell (null value) leaves the row and the column locks as they were.
            if (e.Value == null)
            {
                return;
            }

            GridView view = sender as GridView;
            DataRowView rowView;
            csArticuloCP articulo = view.GetRow(e.RowHandle) as csArticuloCP;

            // Filtramos los campos donde se tiene que bloquear o desbloquear la captura de
            // MaterialPeligroso, Embalaje y Descripcion embalaje.
            // 'CodigoSAT', 'MaterialPeligroso'
            switch (e.Column.FieldName)
            {
                // Si la columna editada es CodigoSAT, se tiene que inicializar el valor
                // del ProductoServicio y Descripcion. Además, el campo MaterialPeligroso
                // puede estar marcado o no, y se tiene que bloquear o desbloquear el grid
                case "CodigoSAT":
                    // Finds the selected catalog entry in the code lookup; its Clave, Descripcion
                    // and MaterialPeligroso columns drive the rest of this case.
                    rowView = luMCP_CodigosSAT.GetRowByKeyValue(e.Value) as DataRowView;

                    // Se inicializa los campos
                    articulo.IdMercancia = Guid.NewGuid().ToString();
                    articulo.CodigoSAT = rowView["Clave"].ToString();
                    articulo.Descripcion = rowView["Descripcion"].ToString();

                    // Se tiene que consultar el valor del campo
                    switch (rowView["MaterialPeligroso"].ToString())
                    {
                        // El código SAT tiene como columna MaterialPeligroso con valor en 0,
                        // por lo que no es un material peligroso. Además, se tiene que 
                        // bloquear la captura de los otros campos
                        case "0":
                            articulo.Ambos = false;
                            articulo.MaterialPeligroso = false;

                            ConfiguraCelda(view.Columns["MaterialPeligroso"], true);
                            ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], true);
                            ConfiguraCelda(view.Columns["Embalaje"], true);
                            ConfiguraCelda(view.Columns["DescripcionEmbalaje"], true);
                            break;
                            // El código SAT tiene como columna MaterialPeligroso con valor en 1,
                            // por lo que es un material peligroso. Además, se tiene que bloquear
                            // la casilla de verificación
                        case "1":
                            articulo.Ambos = false;
                            articulo.MaterialPeligroso = true;

                            ConfiguraCelda(view.Columns["MaterialPeligroso"], true);
                            ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], false);
                            ConfiguraCelda(view.Columns["Embalaje"], false);
                            ConfiguraCelda(view.Columns["DescripcionEmbalaje"], false);
                            break;
                            // El código SAT tiene como columna MaterialPeligroso con valor en 0,1,
                            // por lo que el artículo se puede utilizar para los materiales
                            // peligrosos y no peligrosos. Por lo tanto, se desbloquea la casilla de
                            // verificación MaterialPeligroso
                        case "0,1":
                            // In this case only Ambos is set; MaterialPeligroso keeps its previous
                            // value and the user decides it through the now unlocked checkbox.
                            articulo.Ambos = true;

                            ConfiguraCelda(view.Columns["MaterialPeligroso"], false);
                            ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], false);
                            ConfiguraCelda(view.Columns["Embalaje"], false);
                            ConfiguraCelda(view.Columns["DescripcionEmbalaje"], false);
                            break;
                    }
                    break;
                case "MaterialPeligroso":
                    // Checking the box opens the hazardous key and packaging columns for capture.
                    if (Convert.ToBoolean(e.Value))
                    {
                        articulo.MaterialPeligroso = true;

                        ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], false);
                        ConfiguraCelda(view.Columns["Embalaje"], false);
                        ConfiguraCelda(view.Columns["DescripcionEmbalaje"], false);
                    }
                    else
                    {
                        articulo.MaterialPeligroso = false;
                        // Unchecking it empties the key and packaging fields before blocking them,
                        // so no hazardous data remains on a row that is marked as not hazardous.
                        articulo.ClaveMaterialPeligroso = String.Empty;
                        articulo.Embalaje = String.Empty;
                        articulo.DescripcionEmbalaje = String.Empty;

                        ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], true);
                        ConfiguraCelda(view.Columns["Embalaje"], true);
                        ConfiguraCelda(view.Columns["DescripcionEmbalaje"], true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando las filas del grid de Mercancias sobre la pestaña de
        /// carta porte cambian.
        /// Se utiliza para configurar el grid al utilizar la combinacion de la tecla TAB
        /// con SHIFT
        /// </summary>
        private void gvMercanciasCP_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // ConfiguraCelda acts on whole columns, not single cells, so the locks have to be
            // recomputed from the newly focused row's own flags every time focus moves to another
            // row.
            GridView view = sender as GridView;
            csArticuloCP articulo = view.GetRow(e.FocusedRowHandle) as csArticuloCP;

            if (articulo == null)
            {
                return;
            }

            // The checkbox column stays editable only for codes valid both ways (Ambos); for any
            // other code it is blocked.
            if (view.FocusedColumn.FieldName == "MaterialPeligroso")
            {
                if (articulo.Ambos)
                {
                    ConfiguraCelda(view.Columns["MaterialPeligroso"], false);
                }
                else {
                    ConfiguraCelda(view.Columns["MaterialPeligroso"], true);
                }
            }

            // The key and packaging columns are opened only when the row is marked as hazardous,
            // which matches the state left by gvMercanciasCP_CellValueChanged.
            if (view.FocusedColumn.FieldName == "ClaveMaterialPeligroso" ||
                view.FocusedColumn.FieldName == "Embalaje" ||
                view.FocusedColumn.FieldName == "DescripcionEmbalaje")
            {
                ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], !articulo.MaterialPeligroso);
                ConfiguraCelda(view.Columns["Embalaje"], !articulo.MaterialPeligroso);
                ConfiguraCelda(view.Columns["DescripcionEmbalaje"], !articulo.MaterialPeligroso);
            }
        }

        /// <summary>
        /// Evento que se ejecuta cuando se cambia de columna dentro del grid de Mercancias
        /// sobre la pestaña de carta porte.
        /// Se utiliza para configurar el grid al utilizar la tecla TAB o SHIFT
        /// </summary>
        private void gvMercanciasCP_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // Does the same recalculation as the row-change handler when Tab or Shift+Tab moves to
            // another column within the same row.
            GridView view = sender as GridView;

            // No column is focused, for example while the grid is rebuilding, so there is nothing
            // to configure.
            if (view.FocusedColumn == null)
            {
                return;
            }

            csArticuloCP articulo = view.GetRow(view.FocusedRowHandle) as csArticuloCP;

            if (articulo == null)
            {
                return;
            }

            if (view.FocusedColumn.FieldName == "MaterialPeligroso")
            {
                if (articulo.Ambos)
                {
                    ConfiguraCelda(view.Columns["MaterialPeligroso"], false);
                }
                else
                {
                    ConfiguraCelda(view.Columns["MaterialPeligroso"], true);
                }
            }

            if (view.FocusedColumn.FieldName == "ClaveMaterialPeligroso" ||
                view.FocusedColumn.FieldName == "Embalaje" ||
                view.FocusedColumn.FieldName == "DescripcionEmbalaje")
            {
                ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], !articulo.MaterialPeligroso);
                ConfiguraCelda(view.Columns["Embalaje"], !articulo.MaterialPeligroso);
                ConfiguraCelda(view.Columns["DescripcionEmbalaje"], !articulo.MaterialPeligroso);
            }
        }

        /// <summary>
        /// When an origin folio is picked in the quantity-transported detail grid, fills the
        /// matching destination folio from the location list.
        /// </summary>
        private void gvCantidadTransporta_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            GridView view = sender as GridView;
            csCantidadTransporta cantidadTransporta = view.GetRow(e.RowHandle) as csCantidadTransporta;

            if (e.Column.FieldName == "FolioOrigen")
            {
                // Resolves the chosen folio through lu_Ubicaciones, which is filled by
                // navPaneCartaPorte_SelectedPageChanged only when there are at least two
                // locations.
                csCartaPorteUbicaciones ubicacion = lu_Ubicaciones.GetRowByKeyValue(e.Value) as csCartaPorteUbicaciones;
                cantidadTransporta.FolioDestino = ubicacion.Folio_Destino;
            }
        }

        #endregion

        #region nbiIedu

        private void nbiIedu_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // School auxiliary data is loaded before the IEDU page is shown, so its controls can
            // be filled when the user sees it.
            CargaAuxiliaresEscuelas();

            navFrame.SelectedPage = navPageIedu;

            Cursor.Current = Cursors.Default;
        }

        private void chkIedu_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while the form is clearing or while _forzar is set; otherwise the flag is
            // stored and InitComplementos rebuilds the complements from it.
            if (_limpiando || _forzar) return;
            _usaIedu = chkIedu.Checked;
            InitComplementos();
        }

        private void luAlumnos_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            // Sets _forzar before anything else, so the IEDU and INE checkbox handlers skip their
            // work from this point.
            _forzar = true;
            luAlumnos.ShowPopup();
            // Loads the selected student's data only when a student is actually selected.
            if (luAlumnos.EditValue != null) CargaAlumno();
        }

        #endregion

        #region nbiIne

        private void nbiIne_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            navFrame.SelectedPage = navPageIne;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same gating as the IEDU checkbox: the change is stored in _usaINE and the complements
        /// are rebuilt, unless the form is clearing or forced.
        /// </summary>
        private void chkINE_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando || _forzar) return;
            _usaINE = chkINE.Checked;
            InitComplementos();
        }

        private void cmbTipoProcesoINE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the only process type that allows a committee type and an accounting id;
            // any other choice clears both and disables them.
            if (cmbTipoProcesoINE.SelectedIndex == 0)
            {
                cmbTipoComiteINE.Enabled = true;
                txtIdContabilidadINE.Enabled = true;
            }
            else
            {
                // Setting the index to -1 clears the committee selection, which also runs
                // cmbTipoComiteINE_SelectedIndexChanged with a value that matches none of its
                // cases.
                cmbTipoComiteINE.SelectedIndex = -1;
                cmbTipoComiteINE.Enabled = false;
                txtIdContabilidadINE.Value = 0;
                txtIdContabilidadINE.Enabled = false;
            }
        }

        private void cmbTipoComiteINE_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each committee index sets whether the accounting id can be entered and whether the
            // entities grid is editable; index 0 also clears the entity list. Any other index,
            // including -1, changes nothing here.
            switch (cmbTipoComiteINE.SelectedIndex)
            {
                case 0:
                    txtIdContabilidadINE.Enabled = true;
                    lstEntidadesINE.Clear();
                    gvEntidadesINE.OptionsBehavior.Editable = false;
                    break;
                case 1:
                    txtIdContabilidadINE.Value = 0;
                    txtIdContabilidadINE.Enabled = false;
                    gvEntidadesINE.OptionsBehavior.Editable = true;
                    break;
                case 2:
                    txtIdContabilidadINE.Enabled = true;
                    gvEntidadesINE.OptionsBehavior.Editable = true;
                    break;
            }
        }

        private void gvEntidadesINE_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Ignore mode turns off the grid's default error dialog for invalid entity rows,
            // leaving the column error from ValidateRow as the signal.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void gvEntidadesINE_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string msgError;
            GridColumn errorCampo;

            // ValidaGridINE reports the column and message of the first problem found; the row is
            // kept invalid until it is fixed.
            if (!ValidaGridINE(gvEntidadesINE, e.RowHandle, out errorCampo, out msgError))
            {
                gvEntidadesINE.SetColumnError(errorCampo, msgError);
                e.Valid = false;
            }
        }

        private void gvEntidadesINE_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }

            GridView view = sender as GridView;
            csEntidadINE entidad = view.GetRow(e.RowHandle) as csEntidadINE;

            switch (e.Column.FieldName)
            {
                // After an entity is chosen, the Ambito column is blocked when the process type is
                // index 0 and opened for any other type.
                case "Entidad":
                    if (cmbTipoProcesoINE.SelectedIndex == 0)
                    {
                        ConfiguraCelda(view.Columns["Ambito"], true);
                    }
                    else
                    {
                        ConfiguraCelda(view.Columns["Ambito"], false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Re-applies the Ambito lock when focus moves to another row, because the lock is set on
        /// the whole column.
        /// </summary>
        private void gvEntidadesINE_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            csEntidadINE entidad = view.GetRow(view.FocusedRowHandle) as csEntidadINE;

            if (entidad == null)
            {
                return;
            }

            // Only acts when Ambito is the focused column; the rule is the same one used when an
            // entity is chosen.
            if (view.FocusedColumn.FieldName == "Ambito")
            {
                if (cmbTipoProcesoINE.SelectedIndex == 0)
                {
                    ConfiguraCelda(view.Columns["Ambito"], true);
                }
                else
                {
                    ConfiguraCelda(view.Columns["Ambito"], false);
                }
            }
        }

        /// <summary>
        /// Same Ambito recalculation as above, run when the user tabs to another column.
        /// </summary>
        private void gvEntidadesINE_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            GridView view = sender as GridView;

            csEntidadINE entidad = view.GetRow(view.FocusedRowHandle) as csEntidadINE;

            if (entidad == null)
            {
                return;
            }

            if (view.FocusedColumn.FieldName == "Ambito")
            {
                if (cmbTipoProcesoINE.SelectedIndex == 0)
                {
                    ConfiguraCelda(view.Columns["Ambito"], true);
                }
                else
                {
                    ConfiguraCelda(view.Columns["Ambito"], false);
                }
            }
        }

        #endregion


        #region nbiLiverpool

        /// <summary>
        /// Addenda links all follow one order: select the page, apply the addenda configuration,
        /// then focus the first field so capture can start right away.
        /// </summary>
        private void nbiLiverpool_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageLiverpool;
            ConfiguraAddenda();
            txtLiv_Pedido.Focus();
        }
        #endregion

        #region nbiAHMSA

        private void nbiAHMSA_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageAHMSA;
            ConfiguraAddenda();
            cmbAhm_Tipo.Focus();
        }
        #endregion

        #region nbiMabe

        private void nbiMabe_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageMabe;
            ConfiguraAddenda();
            txtMabe_OrdenCompra.Focus();
        }

        #endregion

        #region nbiAmazon

        private void nbiAmazon_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageAmazon;
            ConfiguraAddenda();
            txtAmazon_TextoLibre.Focus();
        }

        #endregion

        #region nbiVitro

        private void nbiVitro_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageVitro;
            ConfiguraAddenda();
            cmbVit_Estatus.Focus();
        }

        private void cmbVit_Identificador_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing while the form is clearing or when the Vitro addenda is not visible.
            if (_limpiando || !nbiVitro.Visible) return;

            // With the first identifier, the document number does not apply: it is emptied, made
            // read-only and skipped by Tab. Any other identifier makes it editable again.
            if (cmbVit_Identificador.SelectedIndex == 0)
            {
                txtVit_Documento.Text = string.Empty;
                txtVit_Documento.ReadOnly = true;
                txtVit_Documento.TabStop = false;
            }
            else
            {
                txtVit_Documento.ReadOnly = false;
                txtVit_Documento.TabStop = true;
            }
        }

        #endregion

        #region nbiProcter

        private void nbiProcter_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            navFrame.SelectedPage = navPageProcter;
            ConfiguraAddenda();
            txtProcter_GR.Focus();
        }

        #endregion

        #region nbIPepsico

        private void nbIPepsico_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The addenda amounts are assigned before the page and its configuration are shown, so
            // the Pepsico page opens with those amounts already set.
            AsignaImportesAddenda("PEPSICO");
            navFrame.SelectedPage = navPagePepsico;
            ConfiguraAddenda();
            txtPepsico_GR.Focus();
        }

        #endregion
    }
}
