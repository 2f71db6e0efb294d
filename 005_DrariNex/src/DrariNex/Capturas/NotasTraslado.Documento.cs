/*
 * Holds the loading, saving, locking, validation, stamping and cancellation logic of the
 * transfer-note form, with its waybill (carta porte) data kept in the shared cartaPorte object. On
 * load, TipoMovimiento picks the path: value 1 prepares a new note, while 2, 3 and 4 read the
 * stored note with CargaDatos (which fills the waybill through CargaCartaPorte) and then lock the
 * capture with BloqueaCaptura. Before saving, ActualizaCartaPorte copies the controls back into
 * cartaPorte and works out its totals, Revalida checks lists and quantities, and GuardarDatos
 * writes the note and takes back its Id. The stamping methods and the cancellation requests then
 * read that Id, the stored Folio/Serie and cartaPorte, so the note must already be saved. Fields
 * such as _estado, _nombrePDF, _motivoCancelacion and _copiando are shared state between these
 * steps.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
#endregion

using System.Windows.Forms;
using JALRATO;

using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Linq;

namespace DrariNex.Capturas
{
    public partial class NotasTraslado : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Fills the waybill controls from the record stored for the note, and sets the trailer tab
        /// and the three insurance checks to match. _limpiando stays true only while the controls
        /// are assigned, and is cleared before CargaGridsCartaPorte and AsignaDetalleMercancias
        /// run.
        /// </summary>
        private void CargaCartaPorte(int idTraslado)
        {
            prCartaPorte _cpor = new prCartaPorte();
            // The waybill is looked up by the note being loaded, which is the copied note when
            // copying and this.Id otherwise.
            cartaPorte = _cpor.GetCartaPorteXIdDocumento("TRA", idTraslado);
            _limpiando = true;
            luCP_TipoPermiso.EditValue = cartaPorte.PermisoSCT;            
            txtCP_PermisoSCT.Text = cartaPorte.NumPermisoSCT;
            luCP_ConfigVehicular.EditValue = cartaPorte.ConfigAutotransporte;            
            txtCP_Placas.Text = cartaPorte.PlacasAutotransporte;
            txtCP_Anio.Text = cartaPorte.AnioAutotransporte.ToString();
            chkLogisticaInversa.Checked = cartaPorte.LogisticaInversa;            
            txtPesoBrutoVehicular.Value = cartaPorte.PesoBrutoVehicular;

            // The trailer tab is shown only when the loaded waybill has trailers, and Revalida
            // checks trailers only while this tab is visible.
            if (cartaPorte.LstRemolques.Count <= 0)
            {
                tabPageRemolques.PageVisible = false;
            }
            else
            {
                tabPageRemolques.PageVisible = true;
            }

            // The first insurance item is always checked. Items 1 and 2 are checked only when
            // their insurer name is not the empty string, so a null name also counts as filled and
            // checks the item.
            chkSeguros.SetItemChecked(0, true);
            txtSeguroRespCivil.Text = cartaPorte.AseguradoraRespCivil;
            txtPolizaRespCivil.Text = cartaPorte.PolizaRespCivil;

            if (cartaPorte.AseguradoraMedioAmb != string.Empty)
            {
                chkSeguros.SetItemChecked(1, true);
            }
            else
            {
                chkSeguros.SetItemChecked(1, false);
            }
            txtSeguroMedioAmb.Text = cartaPorte.AseguradoraMedioAmb;
            txtPolizaMedioAmb.Text = cartaPorte.PolizaMedioAmb;

            if (cartaPorte.AseguradoraCarga != string.Empty)
            {
                chkSeguros.SetItemChecked(2, true);
            }
            else
            {
                chkSeguros.SetItemChecked(2, false);
            }
            txtSeguroCarga.Text = cartaPorte.AseguradoraCarga;
            txtPolizaCarga.Text = cartaPorte.PolizaCarga;
            txtPrimaSeguroCarga.Value = cartaPorte.PrimaSeguroCarga;
            
            _limpiando = false;

            CargaGridsCartaPorte();
            AsignaDetalleMercancias();
        }
        
        /// <summary>
        /// Reads the note by id and fills the header and the waybill. When no row comes back it
        /// changes nothing. Any exception is shown in a message box and is not passed to the
        /// caller.
        /// </summary>
        private void CargaDatos(int idTraslado)
        {
            try
            {
                csqlTraslados _ctra = new csqlTraslados();
                using (DataTable _data = _ctra.LeeTrasladoXId(idTraslado))
                {
                    if (_data.Rows.Count > 0)
                    {
                        DataRow _row = _data.Rows[0];
                        this.txtFolio.Text = xBasic.AsignaCampo(_row, "FolioInterno", this.txtFolio);
                        this.dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(_row, "Fecha", null));
                        this.luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(_row, "IdCliente", null));
                        this.txtObservaciones.Text = xBasic.AsignaCampo(_row, "Observaciones", this.txtObservaciones);
                        
                        CargaCartaPorte(idTraslado);

                        // When copying, the method stops here. The copy takes the source note's
                        // header and waybill but none of its PDF name, UUID, state label or button
                        // changes.
                        if (_copiando)
                        {
                            return;
                        }
                        
                        // The PDF name follows the stored XML name when there is one, or else the
                        // internal folio, so folio "A15" with no XML name gives "A15.pdf".
                        if (xBasic.AsignaCampo(_row, "NombreXML", null) != String.Empty)
                        {
                            _nombrePDF = xBasic.AsignaCampo(_row, "NombreXML", null) + ".pdf";
                        }
                        else
                        {
                            _nombrePDF = xBasic.AsignaCampo(_row, "FolioInterno", this.txtFolio) + ".pdf";
                        }

                        _UUID = xBasic.AsignaCampo(_row, "UUID", null);
                        _estado = xBasic.AsignaCampo(_row, "Estado", null);

                        // The label is made visible before the switch. For "C" and for any state
                        // not listed, it keeps whatever text it already had.
                        lblCancelado.Visible = true;
                        switch (_estado)
                        {
                            case "G":
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;

                            case "T":
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = Color.Teal;
                                break;

                            // For a note waiting on cancellation, Cancelar stays visible only when
                            // the form is not in mode 2 and the user holds the Bajas permission.
                            case "P":
                                _motivoCancelacion = xBasic.AsignaCampo(_row, "MotivoCancelacion", null);
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                                rbtnAceptar.Visibility = BarItemVisibility.Never;

                                if (TipoMovimiento == 2)
                                {
                                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                                }
                                else
                                {
                                    if (!Permiso.Bajas)
                                    {
                                        rbtnCancelar.Visibility = BarItemVisibility.Never;
                                    }
                                }
                                break;

                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(_row, "MotivoCancelacion", null);
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                rbtnCancelar.Visibility = BarItemVisibility.Never;
                                break;
                        }

                        RibbonCtrl.Refresh();
                    }
                }
            }
            catch (Exception _error)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del traslado: " + _error.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }       

        /// <summary>
        /// Copies the header, the state, the cancellation data and the current cartaPorte into
        /// prTraslado and saves them. Call ActualizaCartaPorte first if cartaPorte must reflect the
        /// controls.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                prTraslado _ptra = new prTraslado();
                _ptra.DBTraslado = DB;
                _ptra.TipoMovimiento = TipoMovimiento;
                _ptra.IdTraslado = Id;
                _ptra.IdFolio = Folio.IdFolio;

                _ptra.FolioInterno = this.txtFolio.Text;
                _ptra.Estado = _estado;
                _ptra.Fecha = this.dtFecha.Value;
                _ptra.IdCliente = Convert.ToInt32(this.luCliente.EditValue);
                _ptra.Observaciones = this.txtObservaciones.Text;
                // _motivoCancelacion must not be null here, because ToUpper is called on it.
                _ptra.MotivoCancelacion = _motivoCancelacion.ToUpper();
                _ptra.MotivoCancelacionSAT = _motivoCancelacionSAT;
                _ptra.Sustitucion = _sustitucion;

                _ptra.CartaPorte = cartaPorte;

                _ptra.GuardaDatos();
                // The id returned by the save replaces Id, so a newly created note gets its stored
                // id and later stamping or cancellation calls use it.
                Id = _ptra.IdTraslado;
            }
            catch (Exception exc)
            {
                // Only the message goes into the new exception, so callers receive a plain
                // Exception.
                throw new Exception(exc.Message);
            }
        }
        
        /// <summary>
        /// Locks or unlocks a grid column: a locked column is skipped by Tab, its editor is
        /// read-only and its cells are grey (224,224,224). The change is made on the column's
        /// repository item, so any other column sharing that item changes with it.
        /// </summary>
        private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
            col.OptionsColumn.TabStop = !bloquear;
            RepositoryItem item = col.RealColumnEdit;
            item.ReadOnly = bloquear;
            if (bloquear)
            {
                item.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                item.Appearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Makes a control read-only or disabled by its type, then does the same for all of its
        /// child controls recursively. More than one check can match a single control, since
        /// DevExpress editors such as ButtonEdit and SpinEdit derive from TextEdit, but each check
        /// only sets the same flag.
        /// </summary>
        private void BloqueaControl(Control ctrl)
        {
            if (ctrl is txtBox) ((txtBox)ctrl).ReadOnly = true;
            if (ctrl is SearchLookUpEdit) ((SearchLookUpEdit)ctrl).ReadOnly = true;
            if (ctrl is TextEdit) ((TextEdit)ctrl).ReadOnly = true;
            if (ctrl is DateTimePicker) ((DateTimePicker)ctrl).Enabled = false;
            if (ctrl is DateEdit) ((DateEdit)ctrl).ReadOnly = true;
            if (ctrl is ButtonEdit) ((ButtonEdit)ctrl).ReadOnly = true;
            if (ctrl is SpinEdit) ((SpinEdit)ctrl).ReadOnly = true;
            if (ctrl is MemoEdit) ((MemoEdit)ctrl).ReadOnly = true;
            if (ctrl is CheckedListBoxControl) ((CheckedListBoxControl)ctrl).ReadOnly = true;

            //GridControl
            if (ctrl is GridControl)
            {
                // Grids are locked by turning off editing on each of their views rather than by a
                // ReadOnly flag.
                foreach (GridView view in ((GridControl)ctrl).Views)
                {
                    view.OptionsBehavior.Editable = false;
                }
            }

            if (ctrl.HasChildren == false)
            {
                return;
            }

            foreach (Control ctrlC in ctrl.Controls)
            {
                BloqueaControl(ctrlC);
            }
        }
        
        /// <summary>
        /// Mode 2 locks only the header fields and sets EditandoCartaPorte, leaving the waybill
        /// pages editable. Any other mode locks every control on every page of navPaneCartaPorte.
        /// </summary>
        private void BloqueaCaptura()
        {
            if (TipoMovimiento != 2)
            {
                foreach (NavigationPageBase info in navPaneCartaPorte.Pages)
                {
                    foreach (Control ctrl in ((NavigationPage)info).Controls)
                    {
                        BloqueaControl(ctrl);
                        if (ctrl.HasChildren == false) continue;
                        foreach (Control ctrl_c in ctrl.Controls)
                        {
                            BloqueaControl(ctrl_c);
                        }
                    }
                }
            }
            else
            {
                txtFolio.ReadOnly = true;
                dtFecha.Enabled = false;
                luCliente.ReadOnly = true;
                txtObservaciones.ReadOnly = true;
                EditandoCartaPorte = true;
            }
        }

        /// <summary>
        /// Sets cartaPorte's totals from its lists and copies the vehicle, insurance and logistics
        /// controls into it. The two lookups must hold a value and txtCP_Anio must hold an integer,
        /// or ToString or Convert throws. Two locations with distances 120 and 35.5 give
        /// TotalDistancia 155.5.
        /// </summary>
        private void ActualizaCartaPorte()
        {
            //Actualizamos datos de CartaPorte
            cartaPorte.TotalDistancia = 0;
            foreach (csCartaPorteUbicaciones ubic in cartaPorte.LstUbicaciones)
            {
                cartaPorte.TotalDistancia += ubic.Distancia;
            }

            // TotalMercancias counts the entries left after Distinct, using csArticuloCP's
            // equality.
            cartaPorte.TotalMercancias = cartaPorte.LstMercancias.Distinct().Count();

            cartaPorte.TotalPeso = 0;
            foreach (csArticuloCP merc in cartaPorte.LstMercancias)
            {
                cartaPorte.TotalPeso += merc.PesoKG;
            }

            cartaPorte.PermisoSCT = luCP_TipoPermiso.EditValue.ToString();
            cartaPorte.NumPermisoSCT = txtCP_PermisoSCT.Text;
            cartaPorte.ConfigAutotransporte = luCP_ConfigVehicular.EditValue.ToString();
            cartaPorte.PlacasAutotransporte = txtCP_Placas.Text;
            cartaPorte.AnioAutotransporte = Convert.ToInt32(txtCP_Anio.Text);

            cartaPorte.AseguradoraRespCivil = txtSeguroRespCivil.Text;
            cartaPorte.PolizaRespCivil = txtPolizaRespCivil.Text;


            cartaPorte.AseguradoraMedioAmb = txtSeguroMedioAmb.Text;
            cartaPorte.PolizaMedioAmb = txtPolizaMedioAmb.Text;

            if (txtSeguroCarga.Text != null)
            {
                cartaPorte.PrimaSeguroCarga = Convert.ToDecimal(txtPrimaSeguroCarga.Value);
            }
            else
            {
                cartaPorte.PrimaSeguroCarga = 0;
            }
            cartaPorte.AseguradoraCarga = txtSeguroCarga.Text;
            cartaPorte.PolizaCarga = txtPolizaCarga.Text;

            cartaPorte.LogisticaInversa = chkLogisticaInversa.Checked;
            cartaPorte.PesoBrutoVehicular = Convert.ToDecimal(txtPesoBrutoVehicular.Value);
            // The waybill version comes from the machine's current clock, not from dtFecha: "3.1"
            // on or after the cutoff date in the case, and "3.0" before it.
            switch (DateTime.Now)
            {
                case var _now when _now >= new DateTime(2024, 7, 17):
                    cartaPorte.Version = "3.1";
                    break;

                default:
                    cartaPorte.Version = "3.0";
                    break;
            }

        }

        /// <summary>
        /// Turns the ribbon and the waybill pane on or off together.
        /// </summary>
        public void ActivaControles(bool estado)
        {            
            RibbonCtrl.Enabled = estado;
            navPaneCartaPorte.Enabled = estado;
        }

        /// <summary>
        /// With zero or one location there is no per-location breakdown, so detail buttons are
        /// hidden. With two or more, the detail lookup is bound to the locations, with Folio_Origen
        /// as both the value and the text. Revalida then requires that breakdown for each item.
        /// </summary>
        private void AsignaDetalleMercancias()
        {
            //Se asignan los datos de ubicacines y cantidad de mercancías que se transportan
            //en cada una para cada artículo
            if (cartaPorte.LstUbicaciones.Count <= 1)
            {
                gvMercanciasCP.OptionsView.ShowDetailButtons = false;
                return;
            }
            gvMercanciasCP.OptionsView.ShowDetailButtons = true;
            lu_Ubicaciones.DataSource = cartaPorte.LstUbicaciones;
            lu_Ubicaciones.ValueMember = "Folio_Origen";
            lu_Ubicaciones.DisplayMember = "Folio_Origen";
        }

        /// <summary>
        /// Checks the focused row of the merchandise grid column by column and stops at the first
        /// failure, returning that column and a message through the out parameters. The focused row
        /// must be a csArticuloCP. When the row is valid, col is a new empty column.
        /// </summary>
        private bool ValidaGridMercancias(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = String.Empty;
            string _valorCampo = string.Empty;
            csArticuloCP _row = grid.GetRow(grid.FocusedRowHandle) as csArticuloCP;

            foreach (GridColumn _gCol in grid.Columns)
            {
                //Solo validamos estos campos si el artículo es de material peligroso
                if (_gCol.FieldName == "MaterialPeligroso" ||
                        _gCol.FieldName == "ClaveMaterialPeligroso" ||
                        _gCol.FieldName == "Embalaje" ||
                        _gCol.FieldName == "DescripcionEmbalaje")
                {
                    // The hazardous-material fields, including the MaterialPeligroso flag itself,
                    // are required only when the row is marked as hazardous.
                    if (!_row.MaterialPeligroso)
                    {
                        continue;
                    }
                }

                if (_gCol.FieldName == "Cofepris")
                {
                    continue;
                }


                //Validación de NULL
                if (_gCol.FieldName != "IdMercancia")
                {
                    // Any column except IdMercancia must have a non-empty value. IdMercancia skips
                    // this check, so _valorCampo still holds the previous column's text when
                    // IdMercancia is reached.
                    if (grid.GetRowCellValue(grid.FocusedRowHandle, _gCol) == null ||
                        grid.GetRowCellValue(grid.FocusedRowHandle, _gCol).ToString() == String.Empty)
                    {
                        col = _gCol;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }

                    //Obtenemos el dato de la celda
                    _valorCampo = grid.GetRowCellValue(grid.FocusedRowHandle, _gCol).ToString();
                }

                //Otras validaciones
                switch (_gCol.FieldName)
                {
                    case "Cantidad":
                        decimal _cant = 0;
                        if (!decimal.TryParse(_valorCampo, out _cant))
                        {
                            col = _gCol;
                            error = "Favor de indicar la cantidad de mercancías";
                            return false;
                        }

                        // Text such as "0.00" parses to 0 and is rejected. Negative values pass
                        // here but are rejected by Revalida.
                        if (_cant == 0)
                        {
                            col = _gCol;
                            error = "La cantidad de mercancías no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;

                    case "PesoKG":
                        decimal _peso = 0;
                        if (!decimal.TryParse(_valorCampo, out _peso))
                        {
                            col = _gCol;
                            error = "Favor de indicar el peso en Kg de las mercancías";
                            return false;
                        }

                        if (_peso == 0)
                        {
                            col = _gCol;
                            error = "El peso en Kg. de ls mercancías no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the whole waybill in a fixed order and returns false with the first error
        /// found: locations, trailers, operators, then each item.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = String.Empty;

            //validamos ubicaciones y los remolques utilizados
            if (cartaPorte.LstUbicaciones.Count <= 0)
            {
                error = "Favor de indicar al menos una ubicación de traslado para la carta porte";
                return false;
            }

            if (tabPageRemolques.PageVisible)
            {
                //En la configuración vehicular donde el vehículo es un tractocamión o camión unitario
                //Se puede no indicar remolque
                if (cartaPorte.LstRemolques.Count <= 0 && !_remolqueAmbos)
                {
                    error = "Favor de indicar el remolque utilizado por el vehículo seleccionado";
                    return false;
                }

                // Grouping by plate finds repeats, so two trailers with plate "ABC123" fail.
                var duplicados = cartaPorte.LstRemolques.GroupBy(x => x.PlacasRemolque).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
                if (duplicados.Count > 0)
                {
                    error = "Se ha duplicado una placa en los remolques, favor de verificar";
                    return false;
                }
            }

            //Operadores
            if (cartaPorte.LstOperadores.Count <= 0)
            {
                error = "Favor de indicar al menos un operador para la carta porte";
                return false;
            }

            var duplicadosOp = cartaPorte.LstOperadores.GroupBy(x => x.RFC_Operador).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
            if (duplicadosOp.Count > 0)
            {
                error = "Se ha duplicado el RFC de un operador, favor de verificar";
                return false;
            }

            //validamos mercancías
            gvMercanciasCP.CloseEditor();
            gvMercanciasCP.RefreshData();
            if (cartaPorte.LstMercancias.Count <= 0)
            {
                error = "Favor de ingresar las mercancías de la carta porte, favor de verficar";
                return false;
            }

            foreach (csArticuloCP merc in cartaPorte.LstMercancias)
            {
                if (merc.Cantidad <= 0)
                {
                    error += "La mercancía " + merc.Codigo + " reporta una cantidad en ceros, favor de verificar";
                    return false;
                }

                if (merc.PesoKG <= 0)
                {
                    error = "La mercancía " + merc.Codigo + " reporta un peso en KG en ceros, favor de verificar";
                    return false;
                }

                if (merc.MaterialPeligroso)
                {
                    if (merc.ClaveMaterialPeligroso == string.Empty)
                    {
                        error = "La mercancía " + merc.Codigo + " reporta una clave de material peligroso inválida, favor de verificar";
                        return false;
                    }

                    if (merc.Embalaje == string.Empty)
                    {
                        error = "La mercancía " + merc.Codigo + " reporta un embalaje para material peligroso inválido, favor de verificar";
                        return false;
                    }

                    if (merc.DescripcionEmbalaje == String.Empty)
                    {
                        error = "La mercancía " + merc.Codigo + " reporta una descripción de embalaje para material peligroso inválido, favor de verificar";
                        return false;
                    }

                    // A hazardous item also requires the environmental insurer name on the form.
                    if (txtSeguroMedioAmb.Text == String.Empty)
                    {
                        error = "La mercancía " + merc.CodigoSAT + " es un material peligroso, por tanto se requieren los datos del seguro de Medio Ambiente, favor de verificar";
                        return false;
                    }
                }

                // With more than one location, each item needs a per-location breakdown. With one
                // location the breakdown may be empty.
                if (cartaPorte.LstUbicaciones.Count > 1 && merc.LstCantidadTransporta.Count <= 0)
                {
                    error = "Favor de aplicar el desglose de cantidades de mercancías a trasladar por cada ubicación para la mercancía " + merc.Codigo;
                    return false;
                }

                var duplicadosCP = merc.LstCantidadTransporta.GroupBy(x => x.FolioOrigen).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
                if (duplicadosCP.Count > 0)
                {
                    error = "Se ha duplicado una ubicación en el desglose de cantidades de la mercancía " + merc.Codigo + ", favor de verificar";
                    return false;
                }

                // The breakdown must add up exactly to the item's total: a quantity of 10 split 6
                // and 4 passes, while 6 and 3 fails.
                if (merc.LstCantidadTransporta.Count > 0)
                {
                    //Validamos que la suma de cantidades indicadas de cada ubicación sea igual a la cantidad total indicada
                    decimal _cantTran = 0;
                    foreach (csCantidadTransporta mer in merc.LstCantidadTransporta)
                    {
                        _cantTran += mer.Cantidad;
                    }
                    if (_cantTran != merc.Cantidad)
                    {
                        error = "La suma de cantidades a trasladar por cada ubicación es diferente a la cantidad total indicada para la mercancía " + merc.Codigo + ", favor de verificar";
                        return false;
                    }
                }
            }
            

            return true;
        }

        /// <summary>
        /// Builds a version 3.3 stamping request for the saved note and creates it, then stores the
        /// resulting PDF name. The note must exist in storage, because Rows[0] is read without a
        /// count check.
        /// </summary>
        private void TimbrarCFDI33()
        {
            try
            {                
                prFacV33 _pFac = new prFacV33();
                _pFac.TipoMovimiento = TipoMovimiento;
                _pFac.TipoDocumento = "TRASLADO";
                _pFac.IdTraslado = Id;

                //Obtenemos serie y folio del documento
                csqlTraslados _cfac = new csqlTraslados();
                using (DataTable _data = _cfac.LeeTrasladoXId(Id))
                {
                    DataRow _rowP = _data.Rows[0];

                    _pFac.Folio = xBasic.AsignaCampo(_rowP, "Folio", null);
                    _pFac.Serie = xBasic.AsignaCampo(_rowP, "Serie", null);
                }

                // The "s" format writes the date as yyyy-MM-ddTHH:mm:ss.
                _pFac.Fecha = dtFecha.Value.ToString("s");

                _pFac.FormaPago = null;
                _pFac.Descuento = "0";
                _pFac.SubTotal = "0";
                _pFac.Moneda = "XXX";
                _pFac.Total = "0";
                _pFac.TipoComprobante = "T";
                _pFac.MetodoPago = null;
                _pFac.RfcReceptor = "XAXX010101000";
                _pFac.UsoCFDI = "P01";

                foreach (csArticuloCP art in cartaPorte.LstMercancias)
                {
                    csConceptoSAT _con = new csConceptoSAT();
                    _con.IdArticulo = art.IdArticulo;
                    _con.CodigoSAT = art.CodigoSAT;
                    _con.Codigo = art.Codigo;
                    _con.UnidadSAT = art.UnidadSAT;
                    _con.UnidadMedida = art.UnidadMedida;
                    _con.Descripcion = art.Descripcion;
                    _con.Cantidad = art.Cantidad;
                    // The unit price is the item value divided by its quantity, rounded to 2
                    // decimals with the default to-even midpoint rule, while the amount keeps the
                    // full value. A value of 100 over 3 units gives 33.33 per unit and an amount
                    // of 100. A zero quantity makes the division throw.
                    _con.PrecioUnitario = Math.Round(art.ValorMercancia / art.Cantidad, 2);
                    _con.Importe = art.ValorMercancia;
                    _pFac.LstConceptos.Add(_con);
                }

                _pFac.UsaCartaPorte = true;
                _pFac.CartaPorte = cartaPorte;

                _pFac.CreaCFDI();
                _nombrePDF = _pFac.NombreXML + ".pdf";
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Same flow as TimbrarCFDI33 on the version 4.0 builder. It differs by using UsoCFDI
        /// "S01", setting ObjetoImp "01" on every concept and leaving RfcReceptor unset.
        /// </summary>
        private void TimbrarCFDI40()
        {
            try
            {                
                prFacV40 _pFac = new prFacV40();
                _pFac.TipoMovimiento = TipoMovimiento;
                _pFac.TipoDocumento = "TRASLADO";
                _pFac.IdTraslado = Id;

                //Obtenemos serie y folio del documento                
                csqlTraslados _cfac = new csqlTraslados();
                using (DataTable _data = _cfac.LeeTrasladoXId(Id))
                {
                    DataRow _rowP = _data.Rows[0];

                    _pFac.Folio = xBasic.AsignaCampo(_rowP, "Folio", null);
                    _pFac.Serie = xBasic.AsignaCampo(_rowP, "Serie", null);
                }

                _pFac.Fecha = dtFecha.Value.ToString("s");

                _pFac.FormaPago = null;
                _pFac.Descuento = "0";
                _pFac.SubTotal = "0";
                _pFac.Moneda = "XXX";
                _pFac.Total = "0";
                _pFac.TipoComprobante = "T";
                _pFac.MetodoPago = null;
                _pFac.UsoCFDI = "S01";

                foreach (csArticuloCP art in cartaPorte.LstMercancias)
                {
                    csConceptoSAT _con = new csConceptoSAT();
                    _con.IdArticulo = art.IdArticulo;
                    _con.CodigoSAT = art.CodigoSAT;
                    _con.Codigo = art.Codigo;
                    _con.UnidadSAT = art.UnidadSAT;
                    _con.UnidadMedida = art.UnidadMedida;
                    _con.Descripcion = art.Descripcion;
                    _con.Cantidad = art.Cantidad;
                    _con.PrecioUnitario = Math.Round(art.ValorMercancia / art.Cantidad, 2);
                    _con.Importe = art.ValorMercancia;
                    _con.ObjetoImp = "01";
                    _pFac.LstConceptos.Add(_con);
                }                

                _pFac.UsaCartaPorte = true;
                _pFac.CartaPorte = cartaPorte;

                _pFac.CreaCFDI();
                _nombrePDF = _pFac.NombreXML + ".pdf";
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Sends a cancellation request for the saved note with the current motives and
        /// substitution. Errors are rethrown as a plain Exception carrying the message.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI _pCan = new prCancelaCFDI();
                _pCan.IdDocumento = Id;
                _pCan.IdCliente = Convert.ToInt32(luCliente.EditValue);
                _pCan.TipoDocumento = "TRASLADO";
                _pCan.MotivoCancelacion = _motivoCancelacion;
                _pCan.MotivoCancelacionSAT = _motivoCancelacionSAT;
                _pCan.Sustitucion = _sustitucion;
                _pCan.SolicitaCancelacion();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Asks for the cancellation status and keeps it in _estadoCancelacion. It returns true
        /// only when that status, compared in upper case, is "CANCELADO", and false for any other
        /// status.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            try
            {
                prCancelaCFDI _pCan = new prCancelaCFDI();
                _pCan.IdDocumento = Id;
                _pCan.IdCliente = Convert.ToInt32(luCliente.EditValue);
                _pCan.TipoDocumento = "TRASLADO";
                _pCan.MotivoCancelacion = _motivoCancelacion;
                _estadoCancelacion = _pCan.SolicitaEstado();

                if (_estadoCancelacion.ToUpper() != "CANCELADO")
                {                    
                    return false;
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            return true;
        }

        /// <summary>
        /// Button, auxiliary-data and variable setup run before the mode switch, so CargaDatos
        /// fills controls after them. Mode 1 is a new note: an automatic folio locks the folio
        /// field and moves focus to the date. Modes 2 to 4 load and lock the note, and mode 3 also
        /// shows chkCanceladoSAT. Any other mode does nothing more.
        /// </summary>
        private void NotasTraslado_Load(object sender, EventArgs e)
        {
            AsignaBotones();            
            CargaAuxiliares();            
            InitVars();

            switch (TipoMovimiento)
            {
                case 1:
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

                case 2:
                case 3:
                case 4:
                    CargaDatos(this.Id);
                    BloqueaCaptura();

                    if (TipoMovimiento == 3)
                    {
                        chkCanceladoSAT.Visible = true;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Repaints the whole form after each resize.
        /// </summary>
        private void NotasTraslado_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

    }
}
