/*
 * Edits the volume price list of one article: a grid of minimum volume, maximum volume and price
 * rows tied to the article chosen in luArticulo. TipoMovimiento sets the mode and is changed while
 * the form runs: 1 captures a new list, 2 edits or deletes an existing one, 3 marks a delete under
 * way, and 4 marks a stored change whose MQ sync failed and must be retried. Load sets the
 * buttons, clears the form and fills the lookup. Aceptar validates, opens the connection and calls
 * guardarDatos to delete and rewrite every row for Id, then calls sincronizaMQ when
 * csGlobal.ventasMQ is set. Id is the shared key: the caller sets it in mode 2 and
 * luArticulo_Validating sets it in mode 1, and both the database write and the sync read it
 * together with the rows still in the grid.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    public class ListaPreciosVolumen : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Methods
        public ListaPreciosVolumen()
        {
            // DB, permiso and both DataTables are created here, so cargaGrid's Clear and
            // asignaBotones' permission reads find non-null objects. A caller may still replace
            // permiso through Permiso before the form loads.
            this.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
            this._btnAltasCaption = string.Empty;
            this._btnCancelarCaption = string.Empty;
            this.permiso = new csPermiso();
            this.dtArticulos = new DataTable();
            this.dtPrecios = new DataTable();
            this.InitializeComponent();
            // The skin and icon are applied after InitializeComponent, once the controls exist.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            base.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// Sets the captions and visibility of Aceptar and Cancelar; Salir is never hidden here. A
        /// non-empty BtnAltasCaption or BtnCancelarCaption replaces the designer text. With
        /// BotonesProg set, visibility comes only from BtnAltasVisible and BtnCancelarVisible,
        /// which default to false, so a caller that sets BotonesProg without them hides both
        /// buttons. Otherwise permiso decides: in mode 1 a missing Altas hides both buttons, and in
        /// mode 2 a missing Cambios hides Aceptar and a missing Bajas hides Cancelar. Other modes
        /// change nothing.
        /// </summary>
        private void asignaBotones()
        {
            if (this.BtnAltasCaption != string.Empty)
                this.rbtnAceptar.Caption = this.BtnAltasCaption;
            if (this.BtnCancelarCaption != string.Empty)
                this.rbtnCancelar.Caption = this.BtnCancelarCaption;
            if (this.BotonesProg)
            {
                if (!this.BtnAltasVisible)
                    this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                if (!this.BtnCancelarVisible)
                    this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                int tipomovimiento = this.TipoMovimiento;
                if ((tipomovimiento == 1) && !this.permiso.Altas)
                {
                    this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else if (tipomovimiento == 2)
                {
                    if (!this.permiso.Cambios)
                        this.rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!this.permiso.Bajas)
                        this.rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Resets the form: clears the controls and their error marks, drops Id to 0 only in mode
        /// 1, then reloads the grid for the current Id. In mode 2 Id is kept, so the grid reloads
        /// that article's prices.
        /// </summary>
        private void initVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, this.errorProv);
            if (this.TipoMovimiento == 1)
                this.Id = 0;
            this.cargaGrid();
        }

        /// <summary>
        /// Binds the article lookup, which stores IdArticulo and displays Codigo;
        /// luArticulo_CustomDisplayText widens the display to code and description. Load runs this
        /// before cargarDatos so that EditValue = Id can be matched to a row.
        /// </summary>
        private void cargaAuxiliares()
        {
            this.dtArticulos = new csqlArticulos().LeeArticulosLookUp();
            this.luArticulo.Properties.DataSource = this.dtArticulos;
            this.luArticulo.Properties.ValueMember = "IdArticulo";
            this.luArticulo.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Replaces the grid source with the price rows read for Id. BeginUpdate and EndUpdate
        /// bracket the swap so the grid repaints once, and EndUpdate sits after the catch so the
        /// grid is unlocked even when the read fails.
        /// </summary>
        private void cargaGrid()
        {
            this.gPrecios.BeginUpdate();
            try
            {
                // The old table is emptied before the read, so a failed read leaves the grid bound
                // to an empty table rather than to the previous article's rows.
                if (this.dtPrecios != null)
                    this.dtPrecios.Clear();
                this.dtPrecios = new csqlListasPrecios().LeeListaPreciosXIdArticulo(this.Id);
                this.gPrecios.DataSource = this.dtPrecios;
                // ForceInitialize makes the grid build its columns and data now instead of on
                // first paint.
                this.gPrecios.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los precios del artículo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.gPrecios.EndUpdate();
        }

        /// <summary>
        /// Used only in mode 2: selecting Id in the lookup shows the article whose list is being
        /// edited. The lookup source is already bound by then, so CustomDisplayText can resolve the
        /// row.
        /// </summary>
        private void cargarDatos()
        {
            try
            {
                this.luArticulo.EditValue = this.Id;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del artículo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip and error provider, before the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the list for Id on a connection that the caller opened with AbreConexion and
        /// closes in its own finally. It first deletes every listaprecios row for the article and
        /// then, unless in mode 3, calls the stored procedure NomSP once per grid row, so the saved
        /// list is replaced whole. Example: three grid rows give one delete and three calls, each
        /// with p_IdCliente 0, that row's VolumenMin, VolumenMax and Precio as text, and
        /// csGlobal.usuarioProg.
        /// </summary>
        private void guardarDatos(string NomSP)
        {
            // An empty grid returns before the delete unless TipoMovimiento is 3, so a list with
            // no rows is never written here. The accept handler also refuses to save with zero rows.
            if (this.gvPrecios.DataRowCount <= 0 && this.TipoMovimiento != 3)
                return;
            try
            {
                // Mode 3 reaches only this delete, which is how the Cancelar handler removes the
                // whole list.
                string[] strArray = new string[] { "Delete from listaprecios Where IdArticulo = '", this.Id.ToString(), "'" };
                this.DB.ComandosDB.Ejecuta(string.Concat(strArray), false);
                if (this.TipoMovimiento != 3)
                {
                    List<SqlParameter> list = new List<SqlParameter>();
                    for (int i = 0; i < this.gvPrecios.DataRowCount; i++)
                    {
                        // The parameter list is reused, so it is emptied at the start of each row
                        // before the six parameters are added again.
                        list.Clear();
                        xBasic.AsignaParams("p_IdArticulo", this.Id, "Input", list);
                        xBasic.AsignaParams("p_IdCliente", 0, "Input", list);
                        xBasic.AsignaParams("p_VolumenMin", this.gvPrecios.GetRowCellValue(i, "VolumenMin").ToString(), "Input", list);
                        xBasic.AsignaParams("p_VolumenMax", this.gvPrecios.GetRowCellValue(i, "VolumenMax").ToString(), "Input", list);
                        xBasic.AsignaParams("p_Precio", this.gvPrecios.GetRowCellValue(i, "Precio").ToString(), "Input", list);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", list);
                        this.DB.ComandosDB.Ejecuta("SP", NomSP, list.ToArray(), false);
                    }
                }


            }
            catch (Exception ex)
            {
                // On any failure the DB helper's Error(true) is called and the exception is
                // rethrown carrying only the message, which the click handlers show to the user.
                this.DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// NoAction stops the grid from showing its own dialog for a row that failed
        /// gvPrecios_ValidateRow. The row stays invalid and focused, and the column error set there
        /// is the only feedback.
        /// </summary>
        private void gvPrecios_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Runs when the user leaves an edited row. validaGrids returns the first failing column
        /// and its message, which is attached to that column before the row is marked invalid.
        /// </summary>
        private void gvPrecios_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            string error = string.Empty;
            GridColumn col = new GridColumn();
            if (!this.validaGrids(this.gvPrecios, e.RowHandle, out col, out error))
            {
                this.gvPrecios.SetColumnError(col, error);
                e.Valid = false;
            }
        }

        /// <summary>
        /// Order matters: the buttons are set first, initVars then clears the form and loads the
        /// grid, and the lookup is bound before cargarDatos sets its value. Mode 1 focuses the
        /// lookup for a new article. Mode 2 shows Id and locks the lookup so the edited list cannot
        /// move to another article. Other modes get no extra step.
        /// </summary>
        private void ListaPreciosVolumen_Load(object sender, EventArgs e)
        {
            asignaBotones();
            initVars();
            cargaAuxiliares();
            switch (TipoMovimiento)
            {
                case 1:
                    luArticulo.Focus();
                    break;
                case 2:
                    cargarDatos();
                    luArticulo.ReadOnly = true;
                    break;
            }
        }

        /// <summary>
        /// Repaints the whole form after every size change.
        /// </summary>
        private void ListaPreciosVolumen_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        /// <summary>
        /// Shows the lookup value as code and description. For example, key 7 whose row has Codigo
        /// A-10 and Descripcion Tornillo displays "A-10 - Tornillo". When the key has no row, such
        /// as the empty value after a reset, the default text is kept.
        /// </summary>
        private void luArticulo_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            DataRowView row = ((sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView);
            if (row == null)
                return;
            e.DisplayText = row.Row["Codigo"]?.ToString() + " - " + row.Row["Descripcion"]?.ToString();
        }

        /// <summary>
        /// Checks the article only in modes 1 and lower and not while _limpiando is set, so
        /// clearing the form raises no errors and modes 2 to 4 skip the check. An empty value is
        /// rejected. An article that already has price rows is also rejected, so a second list is
        /// not created for it. Otherwise the value becomes Id; this is where a new list gets its
        /// Id, and Aceptar reaches it through ValidateChildren before saving.
        /// </summary>
        private void luArticulo_Validating(object sender, CancelEventArgs e)
        {
            if (TipoMovimiento <= 1 && !_limpiando)
            {
                // The previous mark is cleared first so a corrected value does not keep an old
                // error.
                errorProv.SetError(luArticulo, string.Empty);
                if ((luArticulo.EditValue == null) || (luArticulo.EditValue.ToString() == string.Empty))
                {
                    errorProv.SetError(luArticulo, "Favor de indicar el código del artículo");
                    e.Cancel = true;
                }
                else
                {
                    csqlListasPrecios lp = new csqlListasPrecios();
                    // The table is used only for its row count and is disposed by the using block.
                    using (DataTable dtListaPrecios = lp.LeeListaPreciosXIdArticulo(Convert.ToInt32(this.luArticulo.EditValue)))
                    {
                        if (dtListaPrecios.Rows.Count > 0)
                        {
                            errorProv.SetError(luArticulo, "La lista de precios para el artículo seleccionado ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                        else
                            this.Id = Convert.ToInt32(this.luArticulo.EditValue);
                    }
                }
            }
        }

        /// <summary>
        /// All three buttons are disabled while the click is handled so a second click cannot start
        /// another save. The paths that leave the form open enable them again, except that the
        /// sync-failure paths leave Cancelar disabled, so only Aceptar can retry.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.rbtnAceptar.Enabled = false;
            this.rbtnCancelar.Enabled = false;
            this.rbtnSalir.Enabled = false;
            // ValidateChildren runs luArticulo_Validating, which in mode 1 also sets Id; a failure
            // there stops the save with the error mark shown.
            if (!this.ValidateChildren())
            {
                this.rbtnAceptar.Enabled = true;
                this.rbtnCancelar.Enabled = true;
                this.rbtnSalir.Enabled = true;
            }
            else if (this.gvPrecios.DataRowCount <= 0)
            {
                MessageBox.Show("Favor de capturar al menos un precio", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.rbtnAceptar.Enabled = true;
                this.rbtnCancelar.Enabled = true;
                this.rbtnSalir.Enabled = true;
            }
            else
            {
                switch (TipoMovimiento)
                {

                    // Mode 1 saves the new list, syncs it, then clears the form for the next
                    // article while staying in mode 1.
                    case 1:
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            this.DB.ComandosDB.AbreConexion();
                            this.guardarDatos("ActualizaListaPrecios");
                        }
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            this.rbtnAceptar.Enabled = true;
                            this.rbtnCancelar.Enabled = true;
                            this.rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        finally
                        {
                            this.DB.ComandosDB.CierraConexion();
                        }
                        // The sync runs after the connection is closed and before any reset,
                        // because sincronizaMQ reads the rows still in the grid. If the sync
                        // fails, the list is already stored, so mode 4 with _tipoMovMQ 1 records
                        // that only the sync must be repeated by the next click.
                        if (csGlobal.ventasMQ)
                        {
                            try
                            {
                                this._tipoMovMQ = 1;
                                this.sincronizaMQ();
                            }
                            catch (Exception ex)
                            {
                                Cursor.Current = Cursors.Default;
                                TipoMovimiento = 4;
                                this.rbtnAceptar.Enabled = true;
                                this.rbtnSalir.Enabled = true;
                                MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón aceptar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }

                        Cursor.Current = Cursors.Default;
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                        this.rbtnSalir.Enabled = true;

                        // _limpiando keeps luArticulo_Validating from flagging the emptied lookup
                        // while the form is cleared and focus returns to it.
                        _limpiando = true;
                        this.initVars();
                        this.luArticulo.Focus();
                        _limpiando = false;

                        return;

                    // Mode 2 rewrites the same article's list and closes the form once it is saved
                    // and, when enabled, synced.
                    case 2:
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            this.DB.ComandosDB.AbreConexion();
                            this.guardarDatos("ActualizaListaPrecios");
                        }
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            this.rbtnAceptar.Enabled = true;
                            this.rbtnCancelar.Enabled = true;
                            this.rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        finally
                        {
                            this.DB.ComandosDB.CierraConexion();
                        }
                        if (csGlobal.ventasMQ)
                        {
                            try
                            {
                                this._tipoMovMQ = 2;
                                this.sincronizaMQ();
                            }
                            catch (Exception ex)
                            {
                                Cursor.Current = Cursors.Default;
                                TipoMovimiento = 4;
                                this.rbtnAceptar.Enabled = true;
                                this.rbtnSalir.Enabled = true;
                                MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón aceptar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }

                        this.Close();
                        return;

                    // Mode 3 is set only for the length of a delete, so a click in this state does
                    // nothing.
                    case 3:
                        return;

                    // Mode 4 retries only the sync, using the _tipoMovMQ kept from the failed
                    // attempt; the database is not written again. Because 4 is above 1,
                    // ValidateChildren skips the duplicate check that the just-saved article would
                    // now fail. After success, a retried new list (1) returns to mode 1 and clears
                    // the form, and a retried edit (2) or delete (3) closes it.
                    case 4:
                        if (csGlobal.ventasMQ)
                        {
                            try
                            {
                                this.sincronizaMQ();
                            }
                            catch (Exception ex)
                            {
                                Cursor.Current = Cursors.Default;
                                this.rbtnAceptar.Enabled = true;
                                this.rbtnSalir.Enabled = true;
                                MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón aceptar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            if (this._tipoMovMQ != 1)
                            {
                                this.Close();
                                return;
                            }
                            TipoMovimiento = 1;
                            Cursor.Current = Cursors.Default;
                            this.rbtnAceptar.Enabled = true;
                            this.rbtnCancelar.Enabled = true;
                            this.rbtnSalir.Enabled = true;

                            _limpiando = true;
                            this.initVars();
                            this.luArticulo.Focus();
                            _limpiando = false;
                        }
                        return;

                }


            }
        }

        /// <summary>
        /// Aceptar and Cancelar are disabled during the click; Salir stays usable.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.rbtnAceptar.Enabled = false;
            this.rbtnCancelar.Enabled = false;
            switch (TipoMovimiento)
            {
                // Mode 1 only clears the form. The finally block re-enables both buttons on the
                // success return and the failure return alike.
                case 1:
                    try
                    {
                        _limpiando = true;
                        this.initVars();
                        this.luArticulo.Focus();
                        _limpiando = false;
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    finally
                    {
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                    }

                case 2:
                    {
                        // Mode 2 deletes the whole list after confirmation. TipoMovimiento is set
                        // to 3 before guardarDatos, so it skips the empty-grid return and the row
                        // inserts and runs only the delete. A failure sets the mode back to 2 so
                        // the form stays in edit mode.
                        if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                this.DB.ComandosDB.AbreConexion();
                                this.TipoMovimiento = 3;
                                this.guardarDatos("ActualizaListaPrecios");
                            }
                            catch (Exception ex)
                            {
                                Cursor.Current = Cursors.Default;
                                this.TipoMovimiento = 2;
                                this.rbtnAceptar.Enabled = true;
                                this.rbtnCancelar.Enabled = true;
                                MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            finally
                            {
                                this.DB.ComandosDB.CierraConexion();
                                Cursor.Current = Cursors.Default;
                            }
                            // After a failed sync the list is already deleted, so mode 4 with
                            // _tipoMovMQ 3 lets the next click resend only the delete.
                            if (csGlobal.ventasMQ)
                            {
                                try
                                {
                                    this._tipoMovMQ = 3;
                                    this.sincronizaMQ();
                                }
                                catch (Exception ex)
                                {
                                    Cursor.Current = Cursors.Default;
                                    TipoMovimiento = 4;
                                    this.rbtnAceptar.Enabled = true;
                                    this.rbtnCancelar.Enabled = true;
                                    MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón eliminar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }

                            Close();
                            return;
                        }
                        // Answering No restores both buttons and leaves the list as it was.
                        this.rbtnAceptar.Enabled = true;
                        this.rbtnCancelar.Enabled = true;
                        return;
                    }
                case 3:
                    return;
                // Mode 4 retries the pending sync and closes the form once it succeeds; on failure
                // Aceptar and Salir are enabled again.
                case 4:
                    if (csGlobal.ventasMQ)
                    {
                        try
                        {
                            this.sincronizaMQ();
                        }
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            this.rbtnAceptar.Enabled = true;
                            this.rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón eliminar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        this.Close();
                    }
                    return;
                default:
                    return;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds one message for the article, whose header carries _tipoMovMQ as its movement
        /// type, the object name LISTAPRECIO and Id. For types 1 and 2 every grid row is added with
        /// IdCliente 0 and its volumes and price converted to decimal; type 3 carries the article
        /// id alone. CargaCatalogoMQ is then called on the filled header. Any failure is rethrown
        /// with its message so the caller can switch to mode 4.
        /// </summary>
        private void sincronizaMQ()
        {
            try
            {
                prSincronizaMQ smq = new prSincronizaMQ();
                smq.Encabezado = new csEncabezadoZalnerenMQ();
                smq.Encabezado.TipoMovimiento = this._tipoMovMQ;
                smq.Encabezado.Objeto = "LISTAPRECIO";
                smq.Encabezado.ListaPreciosDrarinex.IdArticulo = this.Id;
                if (this._tipoMovMQ < 3)
                {
                    for(int i =0; i < this.gvPrecios.DataRowCount; i++)
                    {
                        csListaPrecioDrarinexMQ lp = new csListaPrecioDrarinexMQ();
                        lp.IdCliente = 0;
                        // Convert.ToDecimal on the cell text parses with the current culture.
                        lp.VolumenMin = Convert.ToDecimal(this.gvPrecios.GetRowCellValue(i, "VolumenMin").ToString());
                        lp.VolumenMax = Convert.ToDecimal(this.gvPrecios.GetRowCellValue(i, "VolumenMax").ToString());
                        lp.Precio = Convert.ToDecimal(this.gvPrecios.GetRowCellValue(i, "Precio").ToString());
                        smq.Encabezado.ListaPreciosDrarinex.LstListaPrecio.Add(lp);
                    }
                }
                smq.CargaCatalogoMQ();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Checks one grid row and returns false with the first failing column and its message.
        /// Every column but IdListaPrecio must be non-empty in the focused row. VolumenMin and
        /// VolumenMax must each differ, compared as decimals, from the same column in every other
        /// row, while Precio is only required, so two ranges may share a price. Example: rows with
        /// VolumenMin 1, 10 and 10 fail when row 2 is validated, since it equals row 1.
        /// </summary>
        private bool validaGrids(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            foreach (GridColumn columna in grid.Columns)
            {
                if (columna.FieldName == "IdListaPrecio")
                    continue;
                // An empty cell stops the check before the duplicate test, so the order of
                // grid.Columns decides which error is shown first.
                if (grid.GetRowCellValue(grid.FocusedRowHandle, columna).ToString() == string.Empty)
                {
                    col = columna;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }
                string fieldName = columna.FieldName;
                if (fieldName.Equals("VolumenMin"))
                {
                    object valor = grid.GetRowCellValue(indice, columna);
                    for (int fila = 0; fila < grid.DataRowCount; fila++)
                    {
                        // A row is not compared with itself, so a grid with a single row always
                        // passes the duplicate test.
                        if (fila == indice)
                            continue;
                        object valorFila = grid.GetRowCellValue(fila, columna);
                        if (Convert.ToDecimal(valor) == Convert.ToDecimal(valorFila))
                        {
                            col = columna;
                            error = "El valor del volumen mínimo de venta no se puede repetir, favor de verificar";
                            return false;
                        }
                    }
                }
                else if (fieldName.Equals("VolumenMax"))
                {
                    object valor = grid.GetRowCellValue(indice, columna);
                    for (int fila = 0; fila < grid.DataRowCount; fila++)
                    {
                        if (fila == indice)
                            continue;
                        object valorFila = grid.GetRowCellValue(fila, columna);
                        if (Convert.ToDecimal(valor) == Convert.ToDecimal(valorFila))
                        {
                            col = columna;
                            error = "El valor del volumen máximo de venta no se puede repetir, favor de verificar";
                            return false;
                        }
                    }
                }
            }
            return true;
        }





        /// <summary>
        /// Designer layout: a three-row table holds the article label and lookup, a navigator and
        /// the price grid. The grid takes new rows through its bottom new-item row, and the append
        /// and edit buttons of both navigators are hidden. IdListaPrecio is bound but not visible;
        /// VolumenMin uses an n2 numeric mask, Precio uses a c2 mask, and VolumenMax has no
        /// repository editor. The ribbon buttons and the Load, Resize, grid validation and lookup
        /// events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaPreciosVolumen));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nvPrecios = new DevExpress.XtraEditors.ControlNavigator();
            this.gPrecios = new DevExpress.XtraGrid.GridControl();
            this.gvPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdListaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumenMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtVolumen = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVolumenMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.luArticulo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVolumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.69028F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.88657F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.423131F));
            this.tableLayoutPanel1.Controls.Add(this.nvPrecios, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gPrecios, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.luArticulo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(577, 300);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // nvPrecios
            // 
            this.nvPrecios.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.nvPrecios.Buttons.Append.Visible = false;
            this.nvPrecios.Buttons.CancelEdit.Visible = false;
            this.nvPrecios.Buttons.Edit.Visible = false;
            this.nvPrecios.Buttons.EndEdit.Visible = false;
            this.tableLayoutPanel1.SetColumnSpan(this.nvPrecios, 3);
            this.nvPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvPrecios.Location = new System.Drawing.Point(3, 33);
            this.nvPrecios.Name = "nvPrecios";
            this.nvPrecios.NavigatableControl = this.gPrecios;
            this.nvPrecios.Size = new System.Drawing.Size(571, 24);
            this.nvPrecios.TabIndex = 176;
            this.nvPrecios.Text = "controlNavigator1";
            this.nvPrecios.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // gPrecios
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gPrecios, 3);
            this.gPrecios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPrecios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gPrecios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gPrecios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gPrecios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gPrecios.Location = new System.Drawing.Point(3, 63);
            this.gPrecios.MainView = this.gvPrecios;
            this.gPrecios.Name = "gPrecios";
            this.gPrecios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtPrecio,
            this.txtVolumen});
            this.gPrecios.Size = new System.Drawing.Size(571, 234);
            this.gPrecios.TabIndex = 175;
            this.gPrecios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrecios});
            // 
            // gvPrecios
            // 
            this.gvPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdListaPrecio,
            this.colVolumenMin,
            this.colVolumenMax,
            this.colPrecio});
            this.gvPrecios.GridControl = this.gPrecios;
            this.gvPrecios.Name = "gvPrecios";
            this.gvPrecios.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvPrecios.OptionsView.ShowGroupPanel = false;
            this.gvPrecios.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvPrecios_InvalidRowException);
            this.gvPrecios.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvPrecios_ValidateRow);
            // 
            // colIdListaPrecio
            // 
            this.colIdListaPrecio.Caption = "IdListaPrecio";
            this.colIdListaPrecio.FieldName = "IdListaPrecio";
            this.colIdListaPrecio.Name = "colIdListaPrecio";
            // 
            // colVolumenMin
            // 
            this.colVolumenMin.Caption = "Volumen mínimo de ventas";
            this.colVolumenMin.ColumnEdit = this.txtVolumen;
            this.colVolumenMin.FieldName = "VolumenMin";
            this.colVolumenMin.Name = "colVolumenMin";
            this.colVolumenMin.Visible = true;
            this.colVolumenMin.VisibleIndex = 0;
            this.colVolumenMin.Width = 244;
            // 
            // txtVolumen
            // 
            this.txtVolumen.AutoHeight = false;
            this.txtVolumen.DisplayFormat.FormatString = "n2";
            this.txtVolumen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVolumen.EditFormat.FormatString = "n2";
            this.txtVolumen.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVolumen.Mask.EditMask = "n2";
            this.txtVolumen.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVolumen.Name = "txtVolumen";
            // 
            // colVolumenMax
            // 
            this.colVolumenMax.Caption = "Volumen máximo de ventas";
            this.colVolumenMax.FieldName = "VolumenMax";
            this.colVolumenMax.Name = "colVolumenMax";
            this.colVolumenMax.Visible = true;
            this.colVolumenMax.VisibleIndex = 1;
            this.colVolumenMax.Width = 278;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio antes de impuestos";
            this.colPrecio.ColumnEdit = this.txtPrecio;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 2;
            this.colPrecio.Width = 242;
            // 
            // txtPrecio
            // 
            this.txtPrecio.AutoHeight = false;
            this.txtPrecio.DisplayFormat.FormatString = "c2";
            this.txtPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecio.EditFormat.FormatString = "c2";
            this.txtPrecio.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrecio.Mask.EditMask = "c2";
            this.txtPrecio.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrecio.Name = "txtPrecio";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 174;
            this.label5.Text = "Artículo";
            // 
            // luArticulo
            // 
            this.luArticulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.luArticulo.EditValue = "";
            this.luArticulo.Location = new System.Drawing.Point(64, 5);
            this.luArticulo.Name = "luArticulo";
            this.luArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luArticulo.Properties.NullText = "";
            this.luArticulo.Properties.PopupView = this.searchLookUpEdit2View;
            this.luArticulo.Size = new System.Drawing.Size(495, 20);
            this.luArticulo.TabIndex = 0;
            this.luArticulo.Validating += new System.ComponentModel.CancelEventHandler(this.luArticulo_Validating);
            this.luArticulo.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luArticulo_CustomDisplayText);
            // 
            // searchLookUpEdit2View
            // 
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdArticulo,
            this.colCodigo,
            this.colDescripcion});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colIdArticulo
            // 
            this.colIdArticulo.Caption = "IdArticulo";
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colDescripcion
            // 
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 4;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(577, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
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
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAccion});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Lista de precios por volumen";
            // 
            // rpgAccion
            // 
            this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAccion.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAccion.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAccion.Name = "rpgAccion";
            this.rpgAccion.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 458);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // ListaPreciosVolumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 482);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "ListaPreciosVolumen";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Lista de precios";
            this.Load += new System.EventHandler(this.ListaPreciosVolumen_Load);
            this.Resize += new System.EventHandler(this.ListaPreciosVolumen_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVolumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Properties
        public int TipoMovimiento
        {
            get { return this._tipoMovimiento; }
            set { this._tipoMovimiento = value; }
        }

        /// <summary>
        /// The article whose list is shown and written. A caller sets it for mode 2; in mode 1 it
        /// is reset to 0 and then set from the lookup.
        /// </summary>
        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// Caption override that asignaBotones applies only when it is non-empty.
        /// </summary>
        public string BtnAltasCaption
        {
            get { return this._btnAltasCaption; }
            set { this._btnAltasCaption = value; }
        }

        public string BtnCancelarCaption
        {
            get { return this._btnCancelarCaption; }
            set { this._btnCancelarCaption = value; }
        }

        /// <summary>
        /// Read only when BotonesProg is true; false hides the button.
        /// </summary>
        public bool BtnAltasVisible
        {
            get { return this._btnAltasVisible; }
            set { this._btnAltasVisible = value; }
        }

        public bool BtnCancelarVisible
        {
            get { return this._btnCancelarVisible; }
            set { this._btnCancelarVisible = value; }
        }

        /// <summary>
        /// Switches asignaBotones from permission-based visibility to caller-set visibility.
        /// </summary>
        public bool BotonesProg
        {
            get { return this._botonesProg; }
            set { this._botonesProg = value; }
        }

        /// <summary>
        /// Permissions read by asignaBotones when BotonesProg is false; the constructor's default
        /// can be replaced before the form loads.
        /// </summary>
        public csPermiso Permiso
        {
            get { return this.permiso; }
            set { this.permiso = value; }
        }
        // Fields

        private Dbase.DefineBase DB;
        /// <summary>
        /// Current mode: 1 new list, 2 edit or delete, 3 delete in progress, 4 sync retry pending.
        /// The click handlers change it during the form's life.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private csPermiso permiso;
        private IContainer components;
        private DataTable dtArticulos;
        /// <summary>
        /// Table bound to the grid, replaced on every cargaGrid call.
        /// </summary>
        private DataTable dtPrecios;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        /// <summary>
        /// True while the form is being reset, so luArticulo_Validating skips its checks.
        /// </summary>
        private bool _limpiando = false;
        /// <summary>
        /// Movement type sent to the sync: 1 after a new list, 2 after an edit, 3 after a delete.
        /// It survives a failed sync, so mode 4 resends the same kind.
        /// </summary>
        private int _tipoMovMQ;
        private DevExpress.XtraEditors.SearchLookUpEdit luArticulo;
        private GridView searchLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn colIdListaPrecio;
        private ToolTip toolTip;
        private ErrorProvider errorProv;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.ControlNavigator nvPrecios;
        private DevExpress.XtraGrid.GridControl gPrecios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPrecios;
        private Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumenMin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtVolumen;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumenMax;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;




    }
}
