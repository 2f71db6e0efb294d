/*
 * Event handlers for the carta porte and goods tabs of the transfer-notes form. Navigator buttons
 * and double-clicks on the locations, trailers and operators grids open popup editors anchored
 * over a table layout panel. Those editors get TipoMovimiento 1 to add and 2 to edit, and share
 * the form's cartaPorte object. Remove deletes the focused object from the matching list on
 * cartaPorte. Lookup editors react to value changes unless _limpiando is set: the autotransport
 * lookup fills vehicle and insurance fields from the database, and the vehicle configuration shows
 * or hides the trailers tab. Cell changes in the goods grid copy catalog data and call
 * ConfiguraCelda on the hazardous-material columns.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using JALRATO;

namespace DrariNex.Capturas;

public partial class NotasTraslado : RibbonForm
{
    #region EVENTOS USUARIO

    #region TAB CARTA PORTE    

    /// <summary>
    /// Handles the locations grid navigator. Append needs a selected client, because the popup
    /// receives its id. Both branches set e.Handled in finally, so the navigator's own append or
    /// remove never runs and the list on cartaPorte is changed only here.
    /// </summary>
    private void cnCP_Ubicaciones_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
        switch (e.Button.ButtonType)
        {
            case NavigatorButtonType.Append:
                try
                {
                    if (luCliente.EditValue == null)
                    {
                        MessageBox.Show("No es posible capturar las ubicaciones de la carta porte sin seleccionar un cliente, favor de verificar", csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // ActivaControles(false) is called before the popup is built; every editor
                        // launch in this file follows the same order.
                        ActivaControles(false);

                        ucUbicaciones ucParamWin = new ucUbicaciones();
                        ucParamWin.frmTraslado = this;
                        // TipoMovimiento 1 tells the popup it is adding a new location; the
                        // double-click path passes 2 together with the location id.
                        ucParamWin.TipoMovimiento = 1;
                        ucParamWin.IdCliente = Convert.ToInt32(luCliente.EditValue);
                        ucParamWin.CartaPorte = cartaPorte;
                        // The popup is attached to this layout panel and takes its current height,
                        // so it fills that area of the tab. HidePopup always comes before
                        // ShowPopup here.
                        ucParamWin.Panel.OwnerControl = tableLayoutPanel25;
                        ucParamWin.Panel.Height = tableLayoutPanel25.Height;
                        ucParamWin.Panel.HidePopup();
                        ucParamWin.Panel.ShowPopup();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura de ubicaciones para carta porte: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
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

                    // The grid view comes from the navigator's bound control. If any cast yields
                    // null, the resulting exception is caught and shown in the message below.
                    GridView view = ((sender as ControlNavigator).NavigatableControl as GridControl).MainView as GridView;

                    // The row removed is the focused one. GetRow returns null when no data row is
                    // focused, for example in an empty grid.
                    csCartaPorteUbicaciones obj = view.GetRow(view.FocusedRowHandle) as csCartaPorteUbicaciones;

                    cartaPorte.LstUbicaciones.Remove(obj);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al eliminar la ubicación: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    e.Handled = true;
                }
                break;
        }
    }
    /// <summary>
    /// Opens the location popup in edit mode on a left double-click over a data row. It does
    /// nothing when the form's TipoMovimiento is above 2, so editing is allowed for values up to 2.
    /// The trailers and operators grids stop above 1.
    /// </summary>
    private void gCP_Ubicaciones_MouseDown(object sender, MouseEventArgs e)
    {
        if (TipoMovimiento > 2)
        {
            return;
        }

        // CalcHitInfo needs the click point in grid coordinates, which DXMouseEventArgs supplies
        // as Location.
        DXMouseEventArgs ea = e as DXMouseEventArgs;
        GridView view = (sender as GridControl).MainView as GridView;
        GridHitInfo info = view.CalcHitInfo(ea.Location);

        // The object is taken from the focused row, not from the hit row. The first click of a
        // double-click has already moved focus, so both refer to the same row.
        csCartaPorteUbicaciones obj = view.GetRow(view.FocusedRowHandle) as csCartaPorteUbicaciones;

        if (info.InRow || info.InRowCell)
        {
            // A negative RowHandle marks a group or special row, and these are skipped. Only a
            // real data row with a bound object opens the editor.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left && info.RowHandle >= 0 && obj != null)
            {
                ActivaControles(false);

                ucUbicaciones ucParamWin = new ucUbicaciones();
                ucParamWin.frmTraslado = this;
                ucParamWin.TipoMovimiento = 2;
                // Convert.ToInt32 of a null EditValue gives 0, so with no client selected the
                // popup receives client id 0.
                ucParamWin.IdCliente = Convert.ToInt32(luCliente.EditValue);
                ucParamWin.IdUbicacion = obj.IdUbicacion;
                ucParamWin.CartaPorte = cartaPorte;
                ucParamWin.Panel.OwnerControl = tableLayoutPanel25;
                ucParamWin.Panel.Height = tableLayoutPanel25.Height;
                ucParamWin.Panel.HidePopup();
                ucParamWin.Panel.ShowPopup();
            }
        }
    }

    /// <summary>
    /// Cancelling every in-place editor keeps the locations grid read-only, so changes only arrive
    /// through the popup.
    /// </summary>
    private void gvCP_Ubicaciones_ShowingEditor(object sender, CancelEventArgs e)
    {
        e.Cancel = true;
    }    

    /// <summary>
    /// Shows the selected client as "Codigo - Nombre", for example "C01 - Nombre". When the key has
    /// no matching row, the default text is kept.
    /// </summary>
    private void luCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        SearchLookUpEdit textEdit = sender as SearchLookUpEdit;
        RepositoryItemGridLookUpEditBase props = textEdit.Properties;
        DataRowView drv = props.GetRowByKeyValue(e.Value) as DataRowView;

        if (drv != null)
        {
            e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Nombre"]?.ToString();
        }
    }

    /// <summary>
    /// The _limpiando flag makes form resets skip this reaction. Otherwise _forzar is set just
    /// before ShowPopup.
    /// </summary>
    private void luCliente_EditValueChanged(object sender, EventArgs e)
    {
        if (_limpiando)
        {
            return;
        }

        _forzar = true;
        luCliente.ShowPopup();
    }

    /// <summary>
    /// Cancels exactly one popup request while _forzar is set and clears the flag. The ShowPopup
    /// forced by luCliente_EditValueChanged is therefore absorbed, and later user requests open
    /// normally.
    /// </summary>
    private void luCliente_QueryPopUp(object sender, CancelEventArgs e)
    {
        if (_forzar)
        {
            e.Cancel = true;
            _forzar = false;
        }
    }

    /// <summary>
    /// Formats the autotransport lookup as "Codigo - Descripcion".
    /// </summary>
    private void luCP_Autotransportes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        SearchLookUpEdit textEdit = sender as SearchLookUpEdit;
        RepositoryItemGridLookUpEditBase props = textEdit.Properties;
        DataRowView drv = props.GetRowByKeyValue(e.Value) as DataRowView;

        if (drv != null)
        {
            e.DisplayText = drv.Row["Codigo"]?.ToString() + " - " + drv.Row["Descripcion"]?.ToString();
        }
    }
    /// <summary>
    /// Selecting an autotransport copies its permit, vehicle and insurance data into the tab's
    /// fields. Clearing the selection blanks only the permit and vehicle fields. It sets the same
    /// _forzar flag and ShowPopup call as the client lookup.
    /// </summary>
    private void luCP_Autotransportes_EditValueChanged(object sender, EventArgs e)
    {
        if (_limpiando)
        {
            return;
        }

        _forzar = true;
        luCP_Autotransportes.ShowPopup();

        if (luCP_Autotransportes.EditValue != null)
        {
            csqlAutotransportes sql = new csqlAutotransportes();

            // The query is keyed by the selected id and only the first row is read, so the id is
            // expected to exist in the table.
            using (DataTable dtAutotransportes = sql.LeeAutoTransporteXIdAutoTransporte(Convert.ToInt32(luCP_Autotransportes.EditValue)))
            {
                DataRow row = dtAutotransportes.Rows[0];
                luCP_TipoPermiso.EditValue = xBasic.AsignaCampo(row, "PermisoSCT", null);
                txtCP_PermisoSCT.Text = xBasic.AsignaCampo(row, "NumPermisoSCT", null);
                luCP_ConfigVehicular.EditValue = xBasic.AsignaCampo(row, "ConfigTransporte", null);
                txtCP_Placas.Text = xBasic.AsignaCampo(row, "Placas", null);
                txtCP_Anio.Text = xBasic.AsignaCampo(row, "AnioVehiculo", null);
                // The gross vehicle weight is converted to decimal because the field is a numeric
                // editor, not a text box.
                txtPesoBrutoVehicular.Value = Convert.ToDecimal(xBasic.AsignaCampo(row, "PesoBrutoVehicular", null));

                // The insurance fields pass their own text box as the third argument to
                // AsignaCampo. The vehicle fields above pass null.
                txtSeguroRespCivil.Text = xBasic.AsignaCampo(row, "AseguradoraRespCivil", txtSeguroRespCivil);
                txtPolizaRespCivil.Text = xBasic.AsignaCampo(row, "PolizaRespCivil", txtPolizaRespCivil);
                txtSeguroMedioAmb.Text = xBasic.AsignaCampo(row, "AseguradoraMedAmbiente", txtSeguroMedioAmb);
                txtPolizaMedioAmb.Text = xBasic.AsignaCampo(row, "PolizaRespMedAmbiente", txtPolizaMedioAmb);
                txtSeguroCarga.Text = xBasic.AsignaCampo(row, "AseguradoraCarga", txtSeguroCarga);
                txtPolizaCarga.Text = xBasic.AsignaCampo(row, "PolizaRespCarga", txtPolizaCarga);
                txtPrimaSeguroCarga.Value = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrimaSeguroCarga", null));
            }
        }
        else
        {
            // Insurance fields are not cleared here, so they keep their last values when the
            // autotransport is removed.
            luCP_TipoPermiso.EditValue = null;
            txtCP_PermisoSCT.Text = string.Empty;
            luCP_ConfigVehicular.EditValue = null;
            txtPesoBrutoVehicular.Text = string.Empty;
            txtCP_Placas.Text = string.Empty;
            txtCP_Anio.Text = string.Empty;
        }
    }

    /// <summary>
    /// Formats the permit type lookup as "Clave - Descripcion".
    /// </summary>
    private void luCP_TipoPermiso_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        SearchLookUpEdit textEdit = sender as SearchLookUpEdit;
        RepositoryItemGridLookUpEditBase props = textEdit.Properties;
        DataRowView drv = props.GetRowByKeyValue(e.Value) as DataRowView;

        if (drv != null)
        {
            e.DisplayText = drv.Row["Clave"]?.ToString() + " - " + drv.Row["Descripcion"]?.ToString();
        }
    }
    private void luCP_TipoPermiso_EditValueChanged(object sender, EventArgs e)
    {
        if (_limpiando)
        {
            return;
        }

        _forzar = true;
        luCP_TipoPermiso.ShowPopup();
    }

    /// <summary>
    /// The selected vehicle configuration decides whether trailers apply, read from its "Remolque"
    /// column. "0" hides the trailers tab, "1" shows it, and "0,1" shows it and sets
    /// _remolqueAmbos. Any other value, a missing row or a null selection leaves the tab and the
    /// flag unchanged.
    /// </summary>
    private void luCP_ConfigVehicular_EditValueChanged(object sender, EventArgs e)
    {
        if (_limpiando)
        {
            return;
        }

        _forzar = true;
        luCP_ConfigVehicular.ShowPopup();

        if (luCP_ConfigVehicular.EditValue != null)
        {
            DataRowView drv = luCP_ConfigVehicular.Properties.GetRowByKeyValue(luCP_ConfigVehicular.EditValue) as DataRowView;
            if (drv != null)
            {
                switch (drv["Remolque"].ToString())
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
                }
            }
        }        
    }

    /// <summary>
    /// Here the sender is the repository item of an in-grid editor rather than a control, so it is
    /// cast directly to RepositoryItemSearchLookUpEdit. The text is "Clave - Remolque".
    /// </summary>
    private void luCPR_TiposRemolque_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
        RepositoryItemGridLookUpEditBase props = sender as RepositoryItemSearchLookUpEdit;
        DataRowView drv = props.GetRowByKeyValue(e.Value) as DataRowView;

        if (drv != null)
        {
            e.DisplayText = drv.Row["Clave"]?.ToString() + " - " + drv.Row["Remolque"]?.ToString();
        }
    }

    /// <summary>
    /// Items 0, 1 and 2 of chkSeguros map to civil liability, environmental and cargo insurance, in
    /// that order. All three items are checked again on every event, not just the item that
    /// changed. A checked item fills its insurer and policy from the first row of dtSeguros only
    /// when the insurer field is empty, so typed values are kept. An unchecked item clears them.
    /// </summary>
    private void chkSeguros_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
    {
        // With no default insurance row there is nothing to copy, and checking or unchecking items
        // leaves the fields untouched.
        if (dtSeguros.Rows.Count <= 0)
        {
            return;
        }

        DataRow dr = dtSeguros.Rows[0];

        if (chkSeguros.GetItemCheckState(0) == CheckState.Checked)
        {
            if (txtSeguroRespCivil.Text == string.Empty)
            {
                txtSeguroRespCivil.Text = xBasic.AsignaCampo(dr, "AseguradoraRespCivil", null);
                txtPolizaRespCivil.Text = xBasic.AsignaCampo(dr, "PolizaRespCivil", null);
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
                txtSeguroMedioAmb.Text = xBasic.AsignaCampo(dr, "AseguradoraMedAmbiente", null);
                txtPolizaMedioAmb.Text = xBasic.AsignaCampo(dr, "PolizaRespMedAmbiente", null);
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
                txtSeguroCarga.Text = xBasic.AsignaCampo(dr, "AseguradoraCarga", null);
                txtPolizaCarga.Text = xBasic.AsignaCampo(dr, "PolizaRespCarga", null);
                txtPrimaSeguroCarga.Value = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrimaSeguroCarga", null));
            }
        }
        else
        {
            txtSeguroCarga.Text = string.Empty;
            txtPolizaCarga.Text = string.Empty;
            // Cargo insurance also carries a premium, which is reset to 0 rather than to empty
            // text because it is a numeric editor.
            txtPrimaSeguroCarga.Value = 0;
        }
    }

    #endregion

    /// <summary>
    /// Same navigator pattern as the locations grid, except that Append has no client check and the
    /// popup gets no client id.
    /// </summary>
    private void cnCP_Remolques_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
        switch (e.Button.ButtonType)
        {
            case NavigatorButtonType.Append:
                try
                {
                    ActivaControles(false);

                    ucRemolques ucParamWin = new ucRemolques();
                    ucParamWin.frmTraslado = this;
                    ucParamWin.TipoMovimiento = 1;
                    ucParamWin.CartaPorte = cartaPorte;
                    ucParamWin.Panel.OwnerControl = tableLayoutPanel26;
                    ucParamWin.Panel.Height = tableLayoutPanel26.Height;
                    ucParamWin.Panel.HidePopup();
                    ucParamWin.Panel.ShowPopup();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura de remolques para carta porte: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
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

                    // Same lookup of the focused row as for locations. The object is removed from
                    // LstRemolques.
                    GridView view = ((sender as ControlNavigator).NavigatableControl as GridControl).MainView as GridView;

                    csCartaPorteRemolques obj = view.GetRow(view.FocusedRowHandle) as csCartaPorteRemolques;

                    cartaPorte.LstRemolques.Remove(obj);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al eliminar el remolque: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    e.Handled = true;
                }
                break;
        }
    }
    /// <summary>
    /// Trailer editing on double-click is only allowed when the form's TipoMovimiento is 1 or
    /// lower.
    /// </summary>
    private void gCP_Remolques_MouseDown(object sender, MouseEventArgs e)
    {
        if (TipoMovimiento > 1)
        {
            return;
        }

        DXMouseEventArgs ea = e as DXMouseEventArgs;
        GridView view = (sender as GridControl).MainView as GridView;
        GridHitInfo info = view.CalcHitInfo(ea.Location);

        csCartaPorteRemolques obj = view.GetRow(view.FocusedRowHandle) as csCartaPorteRemolques;

        if (info.InRow || info.InRowCell)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left && info.RowHandle >= 0 && obj != null)
            {
                ActivaControles(false);

                ucRemolques ucParamWin = new ucRemolques();
                ucParamWin.frmTraslado = this;
                ucParamWin.TipoMovimiento = 2;
                // Edit mode identifies the trailer by IdRemolque; the popup works on the shared
                // cartaPorte.
                ucParamWin.IdRemolque = obj.IdRemolque;
                ucParamWin.CartaPorte = cartaPorte;
                ucParamWin.Panel.OwnerControl = tableLayoutPanel26;
                ucParamWin.Panel.Height = tableLayoutPanel26.Height;
                ucParamWin.Panel.HidePopup();
                ucParamWin.Panel.ShowPopup();
            }
        }
    }

    /// <summary>
    /// Keeps the trailers grid read-only; edits go through ucRemolques.
    /// </summary>
    private void gvCP_Remolques_ShowingEditor(object sender, CancelEventArgs e)
    {
        e.Cancel = true;
    }

    /// <summary>
    /// Same navigator pattern for operators, anchored over tableLayoutPanel27. Append has no client
    /// check.
    /// </summary>
    private void cnCP_Operadores_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
        switch (e.Button.ButtonType)
        {
            case NavigatorButtonType.Append:
                try
                {
                    ActivaControles(false);

                    ucOperadores ucParamWin = new ucOperadores();
                    ucParamWin.frmTraslado = this;
                    ucParamWin.TipoMovimiento = 1;
                    ucParamWin.CartaPorte = cartaPorte;
                    ucParamWin.Panel.OwnerControl = tableLayoutPanel27;
                    ucParamWin.Panel.Height = tableLayoutPanel27.Height;
                    ucParamWin.Panel.HidePopup();
                    ucParamWin.Panel.ShowPopup();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura de operadores para carta porte: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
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

                    GridView view = ((sender as ControlNavigator).NavigatableControl as GridControl).MainView as GridView;

                    csCartaPorteOperadores obj = view.GetRow(view.FocusedRowHandle) as csCartaPorteOperadores;

                    cartaPorte.LstOperadores.Remove(obj);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al eliminar el operador: " + ex.Message, csGlobal.nomApp,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                    e.Handled = true;
                }
                break;
        }
    }
    /// <summary>
    /// Operator editing on double-click also stops when TipoMovimiento is above 1.
    /// </summary>
    private void gCP_Operadores_MouseDown(object sender, MouseEventArgs e)
    {
        if (TipoMovimiento > 1)
        {
            return;
        }

        DXMouseEventArgs ea = e as DXMouseEventArgs;
        GridView view = (sender as GridControl).MainView as GridView;
        GridHitInfo info = view.CalcHitInfo(ea.Location);

        csCartaPorteOperadores obj = view.GetRow(view.FocusedRowHandle) as csCartaPorteOperadores;

        if (info.InRow || info.InRowCell)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left && info.RowHandle >= 0 && obj != null)
            {
                ActivaControles(false);

                ucOperadores ucParamWin = new ucOperadores();
                ucParamWin.frmTraslado = this;
                ucParamWin.TipoMovimiento = 2;
                ucParamWin.IdOperador = obj.IdOperador;
                ucParamWin.CartaPorte = cartaPorte;
                ucParamWin.Panel.OwnerControl = tableLayoutPanel27;
                ucParamWin.Panel.Height = tableLayoutPanel27.Height;
                ucParamWin.Panel.HidePopup();
                ucParamWin.Panel.ShowPopup();
            }
        }
    }

    /// <summary>
    /// Keeps the operators grid read-only; edits go through ucOperadores.
    /// </summary>
    private void gvCP_Operadores_ShowingEditor(object sender, CancelEventArgs e)
    {
        e.Cancel = true;
    }



    /// <summary>
    /// Each page change in the carta porte navigation pane calls AsignaDetalleMercancias, in either
    /// direction.
    /// </summary>
    private void navPaneCartaPorte_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
    {
        AsignaDetalleMercancias();
    }

    #region TAB MERCANCIAS

    /// <summary>
    /// Opens the Cofepris popup for the focused goods row. A hit test on the current mouse position
    /// decides whether to act: if the pointer is not over a row, nothing happens. A negative
    /// focused handle, such as the new-item row, shows a warning instead.
    /// </summary>
    private void btnCofepris_Click(object sender, EventArgs e)
    {
        try
        {
            GridView view = gMercanciasCP.MainView as GridView;

            if (view != null)
            {
                GridHitInfo info = view.CalcHitInfo(gMercanciasCP.PointToClient(Control.MousePosition));
                if (info.InRow)
                {
                    int focusedRow = view.FocusedRowHandle;
                    if (focusedRow >= 0)
                    {
                        ActivaControles(false);

                        // The direct cast throws if the row is not a csArticuloCP; that exception
                        // is caught and reported below.
                        csArticuloCP mercancia = (csArticuloCP)view.GetRow(focusedRow);

                        ucCofepris ucParamWin = new ucCofepris();
                        ucParamWin.frmTraslado = this;
                        ucParamWin.Mercancia = mercancia;
                        ucParamWin.Panel.OwnerControl = tableLayoutPanel33;
                        ucParamWin.Panel.Height = tableLayoutPanel33.Height;
                        ucParamWin.Panel.HidePopup();
                        ucParamWin.Panel.ShowPopup();
                    }
                    else
                    {
                        MessageBox.Show("Antes de ingresar los datos de Cofepris, es necesario que registre los datos de la mercancía, favor de verificar", csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }
        catch(Exception ex)
        {
            MessageBox.Show("Se presentó el siguiente problema al presentar la ventana de captura para los datos de cofepris: " + ex.Message, csGlobal.nomApp,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// NoAction stops the grid from showing its own error dialog. The row stays invalid and shows
    /// the column error set in ValidateRow.
    /// </summary>
    private void gvMercanciasCP_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// ValidaGridMercancias reports which column failed and why, so the error is attached to that
    /// cell.
    /// </summary>
    private void gvMercanciasCP_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        if (!ValidaGridMercancias(gvMercanciasCP, e.RowHandle, out GridColumn column, out string errorText))
        {
            gvMercanciasCP.SetColumnError(column, errorText);
            e.Valid = false;
        }
    }

    /// <summary>
    /// Keeps each goods row in step with its catalogs. Null values are ignored, so clearing a cell
    /// changes nothing else.
    /// </summary>
    private void gvMercanciasCP_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (e.Value == null)
        {
            return;
        }

        DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        csArticuloCP mercancia = view.GetRow(e.RowHandle) as csArticuloCP;

        switch (e.Column.FieldName)
        {
            // Choosing an article copies its code, description, SAT code and units from the
            // article lookup row.
            case "IdArticulo":
                DataRowView drva = luMCP_Articulos.GetRowByKeyValue(e.Value) as DataRowView;
                mercancia.Codigo = drva["Codigo"].ToString();
                mercancia.Descripcion = drva["Descripcion"].ToString();
                mercancia.CodigoSAT = drva["CodigoSat"].ToString();
                mercancia.UnidadSAT = drva["UnidadMedidaSat"].ToString();
                mercancia.UnidadMedida = drva["UnidadMedida"].ToString();
                break;
            // Choosing a SAT product code gives the row a new Guid as IdMercancia each time, then
            // copies the key and description.
            case "CodigoSAT":
                DataRowView drv = luMCP_CodigosSAT.GetRowByKeyValue(e.Value) as DataRowView;
                mercancia.IdMercancia = Guid.NewGuid().ToString();
                mercancia.CodigoSAT = drv["Clave"].ToString();
                mercancia.Descripcion = drv["Descripcion"].ToString();

                // The catalog flag drives hazardous-material handling. For "0", all four columns
                // get true and the row is not hazardous. For "1", only the MaterialPeligroso
                // column gets true and the row is hazardous. For "0,1", all columns get false and
                // Ambos is set. MaterialPeligroso keeps its previous value then.
                switch (drv["MaterialPeligroso"].ToString())
                {
                    case "0":
                        mercancia.Ambos = false;
                        mercancia.MaterialPeligroso = false;
                        ConfiguraCelda(view.Columns["MaterialPeligroso"], true);
                        ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], true);
                        ConfiguraCelda(view.Columns["Embalaje"], true);
                        ConfiguraCelda(view.Columns["DescripcionEmbalaje"], true);
                        break;
                    case "1":
                        mercancia.Ambos = false;
                        mercancia.MaterialPeligroso = true;
                        ConfiguraCelda(view.Columns["MaterialPeligroso"], true);
                        ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], false);
                        ConfiguraCelda(view.Columns["Embalaje"], false);
                        ConfiguraCelda(view.Columns["DescripcionEmbalaje"], false);
                        break;
                    case "0,1":
                        mercancia.Ambos = true;
                        ConfiguraCelda(view.Columns["MaterialPeligroso"], false);
                        ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], false);
                        ConfiguraCelda(view.Columns["Embalaje"], false);
                        ConfiguraCelda(view.Columns["DescripcionEmbalaje"], false);
                        break;
                }
                break;
            // Toggling the hazardous checkbox on gives false to the key and packaging columns.
            // Toggling it off clears those three fields and gives them true, which matches the "0"
            // catalog case.
            case "MaterialPeligroso":
                if (Convert.ToBoolean(e.Value))
                {
                    mercancia.MaterialPeligroso = true;
                    ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], false);
                    ConfiguraCelda(view.Columns["Embalaje"], false);
                    ConfiguraCelda(view.Columns["DescripcionEmbalaje"], false);
                }
                else
                {
                    mercancia.MaterialPeligroso = false;
                    mercancia.ClaveMaterialPeligroso = string.Empty;
                    mercancia.Embalaje = string.Empty;
                    mercancia.DescripcionEmbalaje = string.Empty;
                    ConfiguraCelda(view.Columns["ClaveMaterialPeligroso"], true);
                    ConfiguraCelda(view.Columns["Embalaje"], true);
                    ConfiguraCelda(view.Columns["DescripcionEmbalaje"], true);
                }
                break;
        }
    }

    #endregion

    #endregion
}
