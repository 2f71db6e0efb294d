/*
 * Handles the remission capture window's ribbon commands, its grid editor choice and the checks on
 * its fields. Accept runs ValidateChildren and Revalida. For movement type 1 it then saves inside
 * an open connection, prints if the folio has a format, sends remissions through prSincronizaMQ
 * when ventasMQ is on, and resets the form. Cancel either just resets the form (type 1) or, for
 * type 2, checks PuedeCancelar, asks for a reason into _motivoCancelacion, saves, prints, syncs
 * and closes the window. The lot and pedimento lookups both write the chosen row's IdExistencia
 * into the shared _IdExistencia field. The Validating handlers share errorProv and skip their
 * checks while _limpiando is set, which is done around each InitVars call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;

using DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;

using MySql.Data.MySqlClient;

using JALRATO;

namespace DrariNex.Capturas
{
    public partial class Remisiones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Eventos

        /// <summary>
        /// Picks the editor per row and column: Lote gets luLotes only when the article uses lots,
        /// and otherwise keeps the grid's default editor. Pedimento gets luPedimentos or the plain
        /// txtPedimento, depending on UsaPedimentos. Rows that are not csArticulo keep the default
        /// editors.
        /// </summary>
        private void gvPartidas_CustomRowCellEditForEditing(Object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            csArticulo dr = view.GetRow(e.RowHandle) as csArticulo;
            if (dr == null) return;

            switch (e.Column.FieldName)
            {
                case "Lote":
                    if (dr.UsaLotes)
                        e.RepositoryItem = luLotes;
                    break;
                case "Pedimento":
                    if (dr.UsaPedimentos)
                        e.RepositoryItem = luPedimentos;
                    else
                        e.RepositoryItem = txtPedimento;
                    break;
            }
        }

        /// <summary>
        /// Stores the IdExistencia of the row focused in the lookup's popup view into
        /// _IdExistencia. A null cell value converts to 0.
        /// </summary>
        private void luLotes_EditValueChanged(Object sender, EventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            var view = control.Properties.View;

            _IdExistencia = Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "IdExistencia"));
        }

        /// <summary>
        /// Writes the same shared _IdExistencia as luLotes, so whichever lookup changed last
        /// decides the value.
        /// </summary>
        private void luPedimentos_EditValueChanged(Object sender, EventArgs e)
        {
            var control = sender as SearchLookUpEdit;
            var view = control.Properties.View;

            _IdExistencia = Convert.ToInt32(view.GetRowCellValue(view.FocusedRowHandle, "IdExistencia"));
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The three buttons are disabled first so the action can't be started twice while it runs,
        /// and each early exit turns them back on.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            // ValidateChildren runs every Validating handler below; any handler that sets e.Cancel
            // makes it return false.
            if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            string msgRev = string.Empty;
            // Revalida hands back its failure text through the out parameter, and that text is
            // shown as the error.
            if (!Revalida(out msgRev))
            {
                MessageBox.Show(msgRev, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            // Only movement type 1 is handled here; any other TipoMovimiento does nothing more,
            // and the three buttons stay disabled.
            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The connection is opened just around GuardarDatos, and the finally block
                        // closes it and restores the cursor even when saving throws.
                        DB.ComandosDB.AbreConexion();

                        GuardarDatos();

                        // Print is enabled only after a successful save; the catch returns before
                        // any printing, syncing or clearing takes place.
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

                    try
                    {
                        // Printing runs only when the folio has a format. rbtnImprimir's handler
                        // rethrows its errors, and this catch turns them into a note that the data
                        // was already saved.
                        if (Folio.IdFormato > 0)
                            rbtnImprimir.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        rbtnSalir.Enabled = true;
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message +
                            " intente realizar la impresión nuevamente");
                    }

                    // A failed cloud send only shows a message, so the form is still cleared
                    // afterwards.
                    if (csGlobal.ventasMQ)
                    {
                        try
                        {
                            prSincronizaMQ sinMQ = new prSincronizaMQ();

                            sinMQ.CargaRemisionesMQ();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se ha presentado el siguiente problema al enviar las remisiones al servicio de nube: " + ex.Message +
                                ". Se realizará un nuevo intento más adelante", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                                                            
                    // _limpiando makes the Validating handlers skip their checks while InitVars
                    // resets the controls and focus moves to dtFecha.
                    _limpiando = true;

                    InitVars();

                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    dtFecha.Focus();

                    _limpiando = false;
                    break;
            }
        }

        /// <summary>
        /// Disables all four buttons up front. Type 1 only clears the window. Type 2 cancels the
        /// loaded remission and then closes the window.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnSalir.Enabled = false;

            // Any type other than 1 or 2 returns with all four buttons left disabled.
            switch (TipoMovimiento)
            {
                case 1:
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
                        // Imprimir is not turned back on here, because a cleared window has no
                        // document to print.
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                    }
                    break;
                case 2:
                    string msgCan = string.Empty;
                    // PuedeCancelar reports through msgCan why the remission can't be cancelled.
                    if (!PuedeCancelar(out msgCan))
                    {
                        MessageBox.Show(msgCan, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }

                    // _motivoCancelacion is passed by ref to the input box, so it is reset first;
                    // after OK it holds the typed reason.
                    _motivoCancelacion = string.Empty;

                    // The validator returns an error text only for an empty reason, and an empty
                    // string otherwise.
                    InputBoxValidation validation = new InputBoxValidation(val => (val == "") ? @"El motivo de cancelacion ser vacío" : "");
                    if (csInputBox.Show("Cancelación de remisiones", "Motivo de cancelación:", ref _motivoCancelacion, validation, true, false) == DialogResult.OK)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();

                            // GuardarDatos is the same save step used by Accept; here it runs
                            // under movement type 2, with the reason captured above.
                            GuardarDatos();

                            rbtnImprimir.Enabled = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // After a failed cancellation, Aceptar stays disabled; only Cancelar,
                            // Imprimir and Salir come back.
                            rbtnCancelar.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            rbtnSalir.Enabled = true;
                            return;
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }

                        try
                        {
                            if (Folio.IdFormato > 0)
                                rbtnImprimir.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            // Unlike Accept, a print failure here returns before the cloud send
                            // and before closing, so the window stays open with Salir and Imprimir
                            // enabled.
                            MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message +
                                " intente realizar la impresión nuevamente");
                            rbtnSalir.Enabled = true;
                            rbtnImprimir.Enabled = true;
                            return;
                        }

                        if (csGlobal.ventasMQ)
                        {
                            try
                            {
                                prSincronizaMQ sinMQ = new prSincronizaMQ();

                                sinMQ.CargaRemisionesMQ();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se ha presentado el siguiente problema al enviar las remisiones al servicio de nube: " + ex.Message +
                                    ". Se realizará un nuevo intento más adelante", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }

                        // After a successful cancellation the window closes.
                        this.Close();
                    }
                    else
                    {
                        // If the reason prompt is dismissed without OK, nothing is saved and
                        // Aceptar stays disabled.
                        rbtnCancelar.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Shows the report only when the folio has a format and Id is non-zero, passing Id, the
        /// format and _estado to csVisorFormatos. Errors are rethrown with only their message,
        /// which lets Accept and Cancel catch them after a save.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Folio.IdFormato <= 0 || Id == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;

                csVisorFormatos visor = new csVisorFormatos();

                visor.MuestraReporte(Id, Folio.IdFormato, _estado);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reopens the input box on the current _motivoCancelacion with no validator and with
        /// different flags from the cancellation prompt.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de remisiones", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        /// <summary>
        /// Opens a browser that lists only active remissions (Estado 'A') with the client's name
        /// and amounts. Its edit button is relabelled "Copiar", and copying loads the selected
        /// remission's header and grid into this form.
        /// </summary>
        private void rbtnCopiaRemision_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                JALRATO.BrowserMySQL browser = new JALRATO.BrowserMySQL();

                // The add button is hidden so the browser offers only the copy action.
                browser.BtnAltasVisible = false;
                browser.BtnEditarText = "Copiar";
                browser.Text = "Copiar remisión activa";
                browser.Caption = "Copiar remisión activa";
                browser.Tema = csGlobal.tema;
                browser.Icon = xBasic.setIcon();
                browser.DB = DB;
                browser.Sql.Append("SELECT r.IdRemision,r.FolioInterno,r.Estado,r.Fecha," +
                       "cli.Nombre as Cliente," +
                       "r.DiasCredito,r.FechaVencimiento," +
                       "r.Moneda,r.TipoCambio,r.ImporteMoneda,r.DescuentoMoneda,r.SubTotalMoneda," +
                       "r.IEPSMoneda, r.IVAMoneda,r.RetISRMoneda,r.RetIVAMoneda, r.TotalMoneda " +
                       "FROM remisiones r " +
                       "INNER JOIN clientes cli ON cli.IdCliente = r.IdCliente " +
                       "WHERE r.Estado = 'A'");
                // The browser is shown again while TipoMov is 1. A copy (TipoMov 2) loads both
                // header and grid from Seleccion[0] converted to an Int32, and then ends the loop,
                // as does any other value.
                do
                {
                    browser.ShowDialog();

                    if (browser.TipoMov == 2)
                    {
                        this.CargaRemision(Convert.ToInt32(browser.Seleccion[0]));
                        this.CargaGridRemision(Convert.ToInt32(browser.Seleccion[0]));
                    }
                } while (browser.TipoMov == 1);

                browser.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los datos de la remisión seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Eventos

        #region Validaciones de Controles

        /// <summary>
        /// Clears any earlier folio error, then skips the check when the folio is automatic or the
        /// form is being cleared.
        /// </summary>
        private void txtFolio_Validating(Object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);

            if (Folio.Automatico || _limpiando)
                return;

            // EsCampoVacio receives errorProv and e, so it can flag the empty field itself; the
            // duplicate check runs only when it returns false, and only for movement type 1.
            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la remisión"))
            {
                if (TipoMovimiento == 1)
                {
                    // Any row that LeeRemisionXFolio returns for the typed folio means the folio
                    // is already taken; the using block disposes the table.
                    using (DataTable dtRem = new csqlRemisiones().LeeRemisionXFolio(txtFolio.Text))
                    {
                        if (dtRem.Rows.Count > 0)
                        {
                            errorProv.SetError(txtFolio, "El folio de la remisión ya existe, favor de verificar");
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        private void dtFecha_Validating(Object sender, CancelEventArgs e)
        {
            // Unlike the other handlers, this one checks _limpiando before clearing the error, so
            // during clearing an earlier date error is left in place.
            if (_limpiando)
                return;

            errorProv.SetError(dtFecha, string.Empty);

            // The date is formatted as dd/MM/yyyy and compared by mismoPeriodo with Folio.Fecha,
            // which also appears in the error text.
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
                return;
            }
        }

        private void luCliente_Validating(Object sender, CancelEventArgs e)
        {
            errorProv.SetError(luCliente, string.Empty);

            if (_limpiando)
                return;

            // Both a null EditValue and one whose text is empty count as no client chosen.
            if (luCliente.EditValue == null || luCliente.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luCliente, "Favor de indicar un cliente para la remisión");
                e.Cancel = true;
                return;
            }
        }

        private void luMoneda_Validating(Object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);

            if (_limpiando)
                return;

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la remisión");
                e.Cancel = true;
                return;
            }
        }

        private void txtTipoCambio_Validating(Object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);

            // Currency id 1 needs no exchange rate. A null currency converts to 0, so the check
            // still runs in that case.
            if (Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando)
                return;

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la remisión");
                e.Cancel = true;
                return;
            }
        }

        private void luAlmacenes_Validating(Object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenes, string.Empty);

            // The warehouse is required only when csGlobal.multiAlmacenes is on.
            if (!csGlobal.multiAlmacenes || _limpiando)
                return;

            if (luAlmacenes.EditValue == null || luAlmacenes.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luAlmacenes, "Favor de indicar el almacén a utilizar por la remisión");
                e.Cancel = true;
                return;
            }
        }

        #endregion Validaciones de Controles

        #region Código Generado por el Diseñador de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose() and the
            // container exists, then lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
