/*
 * Runs the create, edit and delete screen for one article. Articulos_Load sets button visibility,
 * resets the form, loads the catalogs and, in edit mode, loads the stored article. Accepting runs
 * every Validating handler and Revalida. It then saves inside one open connection through
 * GuardarDatos, which calls the header, parts and addenda stored procedures in that order. When
 * csGlobal.ventasMQ is on, it then pushes the article through SincronizaMQ. TipoMovimiento sets
 * the mode: 1 new, 2 edit, 3 delete (set just before saving), and 4 a sync retry after the save
 * already succeeded. _limpiando silences the Validating handlers while InitVars resets the
 * controls.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JALRATO;
using System.Data.SqlClient;
using Dbase;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using System.Runtime.Remoting.Messaging;
using ListBoxItem = DevExpress.XtraEditors.Controls.ListBoxItem;

namespace DrariNex.Capturas
{
	public partial class Articulos : RibbonForm
	{
		public Articulos()
		{
            // The DB helper is created before InitializeComponent. The save methods share this one
            // instance, and the ribbon handlers open and close its connection around them.
            DB = new DefineBase(csGlobal.connEmpresa, 3, "");

            // These start as empty tables so that CargaGrids can call Clear on dtPartesArticulos
            // and dtArticulosAddendas even on the first load, before any query has replaced them.
            dtCodigoSat = new DataTable();
            dtUnidadMedidaSat = new DataTable();
			dtFraccionArancelaria = new DataTable();
			dtPartesArticulos = new DataTable();
			dtArticulos = new DataTable();
			dtAddendas = new DataTable();
			dtArticulosAddendas = new DataTable();

            // Empty captions mean "keep the designer caption". AsignaBotones only overrides a
            // caption when a caller has set a non-empty value.
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;

			// This is a default permission object. A caller can replace it through Permiso before
			// the form loads, and its Altas, Cambios and Bajas flags drive AsignaBotones.
			permiso = new csPermiso();

            // The designer controls must exist before the skin and icon are applied, so these two
            // lines stay after InitializeComponent.
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        }

        /// <summary>
        /// This helper is shared by GuardarEncabezado, GuardarPartes and GuardarAddendas. It is
        /// opened with AbreConexion before GuardarDatos and closed with CierraConexion in a finally
        /// block.
        /// </summary>
        DefineBase DB;
		/// <summary>
		/// These are catalog tables bound as lookup sources in CargaAuxiliares. dtPartesArticulos
		/// and dtArticulosAddendas are instead the grid data sources that CargaGrids rebinds.
		/// </summary>
		DataTable dtCodigoSat;
        DataTable dtUnidadMedidaSat;
        DataTable dtFraccionArancelaria;
		DataTable dtPartesArticulos;
		DataTable dtArticulos;
		DataTable dtAddendas;
		DataTable dtArticulosAddendas;

        /// <summary>
        /// This holds the sync movement kind: 1 after an insert, 2 after an update, 3 after a
        /// delete. It is kept after a failed sync, so a retry in mode 4 resends the same kind. On
        /// success it also decides whether the form resets (1) or closes (any other value).
        /// </summary>
        private int _tipoMovMQ;
        /// <summary>
        /// This is true only while the form is being reset after a save or cancel. Every Validating
        /// handler returns early when it is set, so blank fields do not raise errors as focus
        /// moves.
        /// </summary>
        private bool _limpiando;

        /// <summary>
        /// This value is sent to the ActualizaArticulos procedure as p_TipoMov. The handlers change
        /// it to 3 for a delete and to 4 when only the sync remains pending.
        /// </summary>
        private int _tipoMovimiento;
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        /// <summary>
        /// This is the article key. It is 0 for a new article until GuardarEncabezado reads the id
        /// returned by the procedure. It is then used by the parts and addenda saves, the grid
        /// loads, the lookups and the sync header.
        /// </summary>
        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An optional replacement caption for the accept button, applied in AsignaBotones when it
        /// is not empty.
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
        /// These two visibility flags are read only when BotonesProg is true. Otherwise visibility
        /// comes from the permission object.
        /// </summary>
        private bool _btnAltasVisible;
        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        private bool _btnCancelarVisible;
        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        /// <summary>
        /// When true, the caller decides button visibility directly and permissions are ignored.
        /// The emitter override at the end of AsignaBotones still applies.
        /// </summary>
        private bool _botonesProg;
        public bool BotonesProg
		{
			get { return _botonesProg; }
			set { _botonesProg = value; }
		}

		/// <summary>
		/// This object is read in AsignaBotones only when the form loads, so replacing it
		/// afterwards has no effect on the buttons.
		/// </summary>
		private csPermiso permiso;

        public csPermiso Permiso
		{
			get { return permiso; }
			set { permiso = value; }
		}

        /// <summary>
        /// Applies the caller's captions, then hides buttons. Visibility comes either from the
        /// caller's flags or from the permissions for the current mode. A final rule can hide both
        /// action buttons whatever was decided earlier. It runs once, from Articulos_Load, before
        /// InitVars.
        /// </summary>
        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }
            if (BtnCancelarCaption != string.Empty)
            {
                rbtnCancelar.Caption = BtnCancelarCaption;
            }
            // With programmatic buttons, a false flag hides its button. A true flag does not force
            // the button visible; it only leaves it as it was.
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
                // In new mode, lacking Altas hides both accept and cancel. In edit mode, accept
                // follows Cambios and cancel, which deletes in this mode, follows Bajas.
                switch (TipoMovimiento)
                {
                    case 1:
                        if (!permiso.Altas)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        break;
                    // In edit mode the permissions also reach the grids. Without Cambios the parts
                    // and addenda rows are read-only, and without Bajas the embedded Remove
                    // buttons are hidden.
                    case 2:
                        if (!permiso.Cambios)
                        {
                            rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        if (!permiso.Bajas)
                        {
                            rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                        gvPartes.OptionsBehavior.Editable = permiso.Cambios;
                        gvAddendas.OptionsBehavior.Editable = permiso.Cambios;
                        gPartes.EmbeddedNavigator.Buttons.Remove.Visible = permiso.Bajas;
                        gAddendas.EmbeddedNavigator.Buttons.Remove.Visible = permiso.Bajas;
                        break;
                }
            }

            // When the sales queue is active and this installation's service type is "EMISOR",
            // only the exit button remains. This overrides every earlier choice.
            if (csGlobal.ventasMQ && csGlobal.tipoServicioMQ == "EMISOR")
            {
                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

		/// <summary>
		/// Puts the form back into a blank state for the current mode. It is called on load, after
		/// a successful save or sync in new mode, and when cancelling in new mode. It clears
		/// controls and errors, reapplies formats, reloads the grids for the current Id, and shows
		/// or hides the optional features from csGlobal flags.
		/// </summary>
		private void InitVars()
		{
			// The xBasic helpers clear the values and the ErrorProvider marks. Later steps then
			// reapply defaults on top of the cleared controls.
			xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
            
            // Resetting Id to 0 for a new record makes CargaGrids load empty parts and addenda
            // lists. It also means the stored procedure receives 0 as p_IdArticulo.
            if (TipoMovimiento == 1) //Nuevo registro
			{
				Id = 0;
			}

            // The currency precision comes from the global setting. For example, if csGlobal.k2
            // renders as 4, the mask is "c4" and prices show four decimals. The same string is
            // reapplied to the mask, the display format and the edit format so all three agree.
            txtPrecio.Properties.Mask.EditMask = "c" + csGlobal.k2;
            txtPrecio.Properties.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtPrecio.Properties.EditFormat.FormatString = "c" + csGlobal.k2;
            txtPrecioIEPS.Properties.Mask.EditMask = "c" + csGlobal.k2;
            txtPrecioIEPS.Properties.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtPrecioIEPS.Properties.EditFormat.FormatString = "c" + csGlobal.k2;
            txtPrecioIVA.Properties.Mask.EditMask = "c" + csGlobal.k2;
            txtPrecioIVA.Properties.DisplayFormat.FormatString = "c" + csGlobal.k2;
            txtPrecioIVA.Properties.EditFormat.FormatString = "c" + csGlobal.k2;
            // Retention rates are always shown as percentages with four decimals. A stored 0.1067
            // displays as 10.6700 %.
            txtRetISR.Properties.Mask.EditMask = "P4";
			txtRetISR.Properties.DisplayFormat.FormatString = "P4";
			txtRetISR.Properties.EditFormat.FormatString = "P4";
			txtRetIVA.Properties.Mask.EditMask = "P4";
			txtRetIVA.Properties.DisplayFormat.FormatString = "P4";
			txtRetIVA.Properties.EditFormat.FormatString = "P4";


			// Each reset returns to the General page, where the first fields to fill live.
			navPane.SelectedPage = navPageGeneral;


			// CargaGrids reads the current Id, so it must run after Id has been reset above.
			CargaGrids();


			// The inventory check list appears only when the company uses inventories. The save
			// path then reads it item by item by tag.
			chkLstInventarios.Visible = csGlobal.afectaInventarios;
            if (csGlobal.afectaInventarios)
            {
                // Items are removed while looping, so x is stepped back after a removal to avoid
                // skipping the item that slides into the freed position. For example, with lots
                // disabled, UsaLotes at index 1 is removed and UsaPedimentos moves into index 1.
                // CargarDatos and Revalida rely on this resulting layout when they address items
                // by position.
                for (int x = 0; x < chkLstInventarios.Items.Count; x++)
                {
                    string tag = chkLstInventarios.Items[x].Tag as string;
                    switch (tag)
                    {
                        case "AfectaInv":
                            if(csGlobal.articulosInventariables)
                            {
                                // This assumes the inventory item is at index 0. The item is
                                // checked and locked because the global setting makes every
                                // article inventory-bearing.
                                chkLstInventarios.SetItemChecked(0, true);
                                chkLstInventarios.Items[x].Enabled = false;
                            }                                    
                            break;
                        case "UsaLotes":
                            if(!csGlobal.usaLotes)
                            {
								// The removed items stay removed on later calls to InitVars. Their
								// tags are simply not found again.
								chkLstInventarios.Items.Remove(chkLstInventarios.Items[x]);
                                x--;
                            }
						    break;
                        case "UsaPedimentos":
							if (!csGlobal.usaPedimentos)
							{
								chkLstInventarios.Items.Remove(chkLstInventarios.Items[x]);
								x--;
							}
							break;
                    }
                }
            }



			// The tariff fraction lookup is enabled only for foreign-trade companies. Its
			// validation and save also skip it otherwise, sending an empty string.
			luFraccionArancelaria.Enabled = csGlobal.comercioExterior;


			// The addenda page is hidden when addenda are off. GuardarAddendas and CargaGrids
			// check the same flag.
			navPageAddenda.PageVisible = csGlobal.usaAddendas;
            // The customs-use radio group is kept only for company activity 5. The save and the
            // rgAduanas validation both test its Visible property, so hiding it here also drops
            // the value and the uniqueness check.
            if (csGlobal.actividadEmpresa != 5)
            {
                lblFacturasAduana.Visible = false;
                rgAduanas.Visible = false;
            }
            else
            {
                // The radio group defaults to the first item, whose value is "N", so a new article
                // starts with no customs use.
                rgAduanas.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Builds the full parameter list for the ActualizaArticulos procedure from the controls
        /// and runs it. For a new article it captures the generated id into Id, which GuardarPartes
        /// and GuardarAddendas need next. Any failure is reported to the DB helper and rethrown
        /// with only the message text.
        /// </summary>
        private void GuardarEncabezado()
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();

                // AsignaParams receives either a raw value or a control. Controls are passed as
                // they are, so the helper is what reads their value.
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", parametros);
                xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", parametros);
                xBasic.AsignaParams("p_Suspendido", chkSuspendido, "Input", parametros);
                xBasic.AsignaParams("p_MultiAlmacen", csGlobal.multiAlmacenes, "Input", parametros);
                // Each of the three inventory parameters must appear exactly once. When the lots
                // or pedimentos item was removed in InitVars, its parameter is added as false
                // inside the AfectaInv branch instead. The three parameters are all false when
                // inventories are off.
                if(csGlobal.afectaInventarios)
                {
                    for (int x = 0; x < chkLstInventarios.Items.Count; x++)
                    {
                        string tag = chkLstInventarios.Items[x].Tag as string;

                        switch (tag)
                        {
                            case "AfectaInv":
								if (chkLstInventarios.GetItemCheckState(x) == CheckState.Checked)
								{
									xBasic.AsignaParams("p_AfectaInventarios", true, "Input", parametros);
								}
								else
								{
									xBasic.AsignaParams("p_AfectaInventarios", false, "Input", parametros);
								}

                                if (!csGlobal.usaLotes)
                                {
									xBasic.AsignaParams("p_UsaLotes", false, "Input", parametros);
								}
								if(!csGlobal.usaPedimentos)
								{
									xBasic.AsignaParams("p_UsaPedimentos", false, "Input", parametros);
								}
								break;
							case "UsaLotes":
                                if (chkLstInventarios.GetItemCheckState(x) == CheckState.Checked)
                                {
                                    xBasic.AsignaParams("p_UsaLotes", true, "Input", parametros);
                                }
                                else
                                {
                                    xBasic.AsignaParams("p_UsaLotes", false, "Input", parametros);
                                }
                                break;
							case "UsaPedimentos":
								if (chkLstInventarios.GetItemCheckState(x) == CheckState.Checked)
								{
									xBasic.AsignaParams("p_UsaPedimentos", true, "Input", parametros);
								}
								else
								{
									xBasic.AsignaParams("p_UsaPedimentos", false, "Input", parametros);
								}
								break;
						}
                    }
                }
                else
                {
					xBasic.AsignaParams("p_AfectaInventarios", false, "Input", parametros);
					xBasic.AsignaParams("p_UsaLotes", false, "Input", parametros);
					xBasic.AsignaParams("p_UsaPedimentos", false, "Input", parametros); 
                }

                xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", parametros);
                xBasic.AsignaParams("p_Detalle", txtDetalle, "Input", parametros);
                xBasic.AsignaParams("p_Grupo", txtGrupo, "Input", parametros);
                xBasic.AsignaParams("p_Linea", txtLinea, "Input", parametros);

				xBasic.AsignaParams("p_UnidadMedida", txtUnidadMedida, "Input", parametros);
				// Both SAT lookups are required by their Validating handlers before this runs, so
				// EditValue is expected to be set here.
				xBasic.AsignaParams("p_CodigoSat", luCodigoSat.EditValue.ToString(), "Input", parametros);
				xBasic.AsignaParams("p_UnidadMedidaSat", luUnidadMedidaSat.EditValue.ToString(), "Input", parametros);

				// Without foreign trade the fraction is sent as an empty string, whatever the
				// hidden lookup holds.
				if (csGlobal.comercioExterior)
				{
					xBasic.AsignaParams("p_FraccionArancelaria", luFraccionArancelaria.EditValue.ToString(), "Input", parametros);
				}
				else
                {
					xBasic.AsignaParams("p_FraccionArancelaria", string.Empty, "Input", parametros);
				}

				// Only the two-digit code prefix is stored. For example, "02 - Sí objeto de
				// impuesto." becomes "02". CargarDatos later finds the item again with FindString
				// on that prefix.
				xBasic.AsignaParams("p_ObjetoImp", cmbObjetoImp.Text.Substring(0,2), "Input", parametros);


				xBasic.AsignaParams("p_PrecioBase", txtPrecio, "Input", parametros);
				xBasic.AsignaParams("p_UsaIEPS", chkIEPS, "Input", parametros);

				// The IEPS rate is sent as the combo text, the rate itself, not the item id. An
				// unchecked IEPS sends 0.
				if (chkIEPS.Checked)
				{
					xBasic.AsignaParams("p_TasaIEPS", cmbIEPS.Text, "Input", parametros);
				}
				else
				{
					xBasic.AsignaParams("p_TasaIEPS", 0, "Input", parametros);
				}

				// The "Exento" IVA entry is stored as a flag plus a zero rate. CargarDatos
				// reverses this mapping when reading ExentoIVA.
				if (cmbIVA.Text == "Exento")
				{
					xBasic.AsignaParams("p_ExentoIVA", true, "Input", parametros);
					xBasic.AsignaParams("p_TasaIVA", 0, "Input", parametros);
				}
				else
				{
					xBasic.AsignaParams("p_ExentoIVA", false, "Input", parametros);
					xBasic.AsignaParams("p_TasaIVA", cmbIVA.Text, "Input", parametros);
				}

				// When retention is off, both rates are sent as 0 rather than whatever the
				// disabled boxes contain.
				xBasic.AsignaParams("p_UsaRetencion", chkRetencion, "Input", parametros);
				if (chkRetencion.Checked)
				{
					xBasic.AsignaParams("p_RetencionIVA", txtRetIVA, "Input", parametros);
					xBasic.AsignaParams("p_RetencionISR", txtRetISR, "Input", parametros);
				}
				else
				{
					xBasic.AsignaParams("p_RetencionIVA", 0, "Input", parametros);
					xBasic.AsignaParams("p_RetencionISR", 0, "Input", parametros);
				}

				// EditValue is the radio item value, "N", "H" or "S", not its caption.
				if(rgAduanas.Visible)
				{
					xBasic.AsignaParams("p_UsoAduana", rgAduanas.EditValue.ToString(), "Input", parametros);
				}
				else
				{
					xBasic.AsignaParams("p_UsoAduana", string.Empty, "Input", parametros);
				}

				xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);

				// The same Id goes in as input and is declared again as the output
				// p_LastIdArticulo. That output must stay the last parameter added, because the
				// read below takes it by position.
				xBasic.AsignaParams("p_IdArticulo", Id, "Input", parametros);
				xBasic.AsignaParams("p_LastIdArticulo", Id, "Output", parametros);

				DB.ComandosDB.Ejecuta("SP", "ActualizaArticulos", parametros.ToArray(),false);

				// Only inserts adopt the returned id, and only when it is nonzero. For example, a
				// new article saved as id 57 changes Id from 0 to 57 before the parts are written.
				if (TipoMovimiento == 1 && Convert.ToInt32(parametros[parametros.Count - 1].Value) != 0)
				{
					Id = Convert.ToInt32(parametros[parametros.Count - 1].Value);
				}

			}
            catch (Exception e)
            {
                // The DB helper is told about the failure before the exception is rethrown. Only
                // the message text survives, not the original exception type or stack.
                DB.ComandosDB.Error(true);
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes each parts row of the grid with one ActualizaPartesArticulos call, linking it to
        /// the article by Id. DataRowCount counts only data rows, so the empty new-item row at the
        /// bottom is not sent. The first failing row stops the loop.
        /// </summary>
        private void GuardarPartes()
        {
			if(gvPartes.DataRowCount > 0)
			{
				List<SqlParameter> parametros = new List<SqlParameter>();

				for (int x = 0; x < gvPartes.DataRowCount; x++)
				{
					try
					{
						parametros.Clear();

						xBasic.AsignaParams("p_IdArticulo", Id, "Input", parametros);
						// The part's IdArticulo and its Cantidad are sent as text. Each row has
						// already passed ValidaGrids, which rejects empty values and a zero
						// quantity.
						xBasic.AsignaParams("p_IdParte", gvPartes.GetRowCellValue(x, "IdArticulo").ToString(), "Input", parametros);
						xBasic.AsignaParams("p_Cantidad", gvPartes.GetRowCellValue(x, "Cantidad").ToString(), "Input", parametros);
						xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);

						DB.ComandosDB.Ejecuta("SP", "ActualizaPartesArticulos", parametros.ToArray(), false);
					}
					catch (Exception e)
					{
						DB.ComandosDB.Error(true);
						throw new Exception(e.Message);
					}
				}
			}
		}

        /// <summary>
        /// Writes each addenda row with one ActualizaAddendasArticulos call. It does nothing when
        /// addenda are disabled, matching the hidden page.
        /// </summary>
        private void GuardarAddendas()
        {
            if (!csGlobal.usaAddendas)
            {
                return;
            }

			if (gvAddendas.DataRowCount > 0)
			{
				List<SqlParameter> parametros = new List<SqlParameter>();

				for (int x = 0; x < gvAddendas.DataRowCount; x++)
				{
					try
					{
						parametros.Clear();

						xBasic.AsignaParams("p_IdAddenda", gvAddendas.GetRowCellValue(x, "IdAddenda").ToString(), "Input", parametros);
						xBasic.AsignaParams("p_IdArticulo", Id, "Input", parametros);
						xBasic.AsignaParams("p_Codigo", gvAddendas.GetRowCellValue(x, "Codigo").ToString(), "Input", parametros);
						xBasic.AsignaParams("p_Descripcion", gvAddendas.GetRowCellValue(x, "Descripcion").ToString(), "Input", parametros);
						xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);

						DB.ComandosDB.Ejecuta("SP", "ActualizaAddendasArticulos", parametros.ToArray(), false);
					}
					catch (Exception e)
					{
						DB.ComandosDB.Error(true);
						throw new Exception(e.Message);
					}
				}
			}
		}

		/// <summary>
		/// The order matters. The header save supplies the Id that the parts and addenda rows
		/// reference. An exception at any step skips the remaining steps and is rethrown to the
		/// ribbon handler, which shows it.
		/// </summary>
		private void GuardarDatos()
		{
            try
	        {
                GuardarEncabezado();
                GuardarPartes();
                GuardarAddendas();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
		}

		/// <summary>
		/// Rebinds the parts grid, and the addenda grid when enabled, to fresh tables read for the
		/// current Id. BeginUpdate and EndUpdate bracket each rebind, and the catch blocks only
		/// show a message. EndUpdate therefore always runs and a failed read leaves the previous
		/// binding.
		/// </summary>
		private void CargaGrids()
		{
			gPartes.BeginUpdate();
			try
			{
                // The old table is cleared before being replaced so the grid does not keep showing
                // stale rows.
                if (dtPartesArticulos != null)
                {
                    dtPartesArticulos.Clear();
                }

                csqlPartesArticulos datos = new csqlPartesArticulos();
                dtPartesArticulos = datos.LeePartesXIdArticulo(Id);

                // ForceInitialize makes the grid build its view from the new source right away,
                // inside the update block.
                gPartes.DataSource = dtPartesArticulos;

                gPartes.ForceInitialize();

            }
            catch (Exception e)
            {
				MessageBox.Show("Se presentó el siguiente problema al leer las partes del artículo: " + e.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			gPartes.EndUpdate();

            // The addenda grid is loaded only when addenda are on. Otherwise dtArticulosAddendas
            // stays as it was.
            if (csGlobal.usaAddendas)
            {
				gAddendas.BeginUpdate();
				try
				{
					if (dtArticulosAddendas != null)
					{
						dtArticulosAddendas.Clear();
					}

					csqlAddendasArticulos datos = new csqlAddendasArticulos();
					dtArticulosAddendas = datos.LeeAddendasXIdArticulo(Id);

					gAddendas.DataSource = dtArticulosAddendas;

					gAddendas.ForceInitialize();
				}
				catch (Exception e)
				{
					MessageBox.Show("Se presentó el siguiente problema al leer las addendas del artículo: " + e.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				gAddendas.EndUpdate();
			}
		}

        /// <summary>
        /// Loads every catalog used by the editors: the three SAT lookups, the articles lookup for
        /// parts, the IEPS and IVA rate combos, and the addenda lookup. It runs once on load, after
        /// InitVars, and must finish before CargarDatos assigns values that these sources have to
        /// resolve.
        /// </summary>
        private void CargaAuxiliares()
        {
			// Each SAT lookup stores a key column and shows a descriptive column. The
			// CustomDisplayText handlers further below then combine the key and the description.
			csqlSAT dtsSat = new csqlSAT();
			dtCodigoSat = dtsSat.LeeSATArticulos();
			luCodigoSat.Properties.DataSource = dtCodigoSat;
			luCodigoSat.Properties.ValueMember = "Clave";
			luCodigoSat.Properties.DisplayMember = "Descripcion";
            dtUnidadMedidaSat = dtsSat.LeeSATUnidades();
            luUnidadMedidaSat.Properties.DataSource = dtUnidadMedidaSat;
			luUnidadMedidaSat.Properties.ValueMember = "Clave";
			luUnidadMedidaSat.Properties.DisplayMember = "Nombre";
			dtFraccionArancelaria = dtsSat.LeeSATFraccionArancelaria();
            luFraccionArancelaria.Properties.DataSource = dtFraccionArancelaria;
            luFraccionArancelaria.Properties.ValueMember = "Fraccionarancelaria";
            luFraccionArancelaria.Properties.DisplayMember = "Descripcion";

			// The parts lookup is loaded with the current Id passed to the query. On load, Id is 0
			// for a new article and the article's key when editing.
			csqlArticulos auxiliar = new csqlArticulos();
			dtArticulos = auxiliar.LeeArticulosLookUpFiltraID(Id);
			luArticulos.DataSource = dtArticulos;
			luArticulos.ValueMember = "IdArticulo";
			luArticulos.DisplayMember = "Codigo";
			

            // The items are cleared first so a second load cannot duplicate the rates.
            cmbIEPS.Items.Clear();
            csqlTasasIEPS tIEPS = new csqlTasasIEPS();
            using (DataTable dtIEPS = tIEPS.LeeTasasIEPS())
            {
                if(dtIEPS.Rows.Count > 0)
                {
                    foreach(DataRow dr in dtIEPS.Rows)
                    {
                        // Each item keeps the rate id as Value and the rate as Text. Totaliza
                        // parses that Text, and GuardarEncabezado sends it.
                        csComboBoxItem cb = new csComboBoxItem
                        {
                            Value = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdTasaIEPS", null)),
                            Text = xBasic.AsignaCampo(dr, "TasaIEPS", null)
                        };
                        cmbIEPS.Items.Add(cb);
                    }
                }                                    
            }

            // The IVA combo is filled the same way from the IVA rates table. An item whose text is
            // "Exento" is treated specially by Totaliza, GuardarEncabezado, SincronizaMQ and
            // CargarDatos.
            cmbIVA.Items.Clear();
            csqlTasasIVA tIVA = new csqlTasasIVA();
            using (DataTable dtIVA = tIVA.LeeTasasIVA())
            {
                if (dtIVA.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtIVA.Rows)
                    {
                        csComboBoxItem cb = new csComboBoxItem
                        {
                            Value = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdTasaIVA", null)),
                            Text = xBasic.AsignaCampo(dr, "TasaIVA", null)
                        };
                        cmbIVA.Items.Add(cb);
                    }
                }
            }

			// The addenda catalog is read only when addenda are on. The hidden page needs no
			// source.
			if(csGlobal.usaAddendas)
            {
                csqlAddendas dtsAddendas = new csqlAddendas();
                dtAddendas = dtsAddendas.LeeAddendasTodas();
                luAddendas.DataSource = dtAddendas;
                luAddendas.ValueMember = "IdAddenda";
                luAddendas.DisplayMember = "Codigo";
            }
        }

		/// <summary>
		/// Reads one article by Id and pushes each column into its control. Any error, including a
		/// missing row, is caught and only shown, so the form stays open with whatever was already
		/// filled.
		/// </summary>
		private void CargarDatos()
		{
			csqlArticulos datos = null;

            try
            {
				datos = new csqlArticulos();
                using (DataTable dtDatos = datos.LeeArticulosxIDExistencia(Id))
                {
                    // If the query returns no row, Rows[0] throws and the catch below shows the
                    // message.
                    DataRow dr = dtDatos.Rows[0];

                    // Controls are filled in a set order. The later tax fields come after
                    // cmbObjetoImp because its change handler resets and enables them.
                    txtCodigo.Text = xBasic.AsignaCampo(dr, "Codigo", txtCodigo);
                    txtDescripcion.Text = xBasic.AsignaCampo(dr, "Descripcion", txtDescripcion);
                    chkSuspendido.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Suspendido", null));

                    // Check list items are addressed by position, using the layout InitVars left.
                    // Index 0 is the inventory item. With lots only or pedimentos only, the
                    // remaining item sits at index 1. With both, lots is at index 1 and pedimentos
                    // at index 2.
                    if (csGlobal.articulosInventariables)
                    {
                        chkLstInventarios.SetItemChecked(0, true);
                    }
                    else
                    {
                        chkLstInventarios.SetItemChecked(0, Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios", null)));
                    }
                    if(csGlobal.usaLotes && !csGlobal.usaPedimentos)
                    {
						chkLstInventarios.SetItemChecked(1, Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes", null)));
					}
                    if(!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
						chkLstInventarios.SetItemChecked(1, Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos", null)));
					}
                    if(csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
						chkLstInventarios.SetItemChecked(1, Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes", null)));
						chkLstInventarios.SetItemChecked(2, Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos", null)));
					}

					txtDetalle.Text = xBasic.AsignaCampo(dr, "Detalle", txtDetalle);
					txtGrupo.Text = xBasic.AsignaCampo(dr, "Grupo", txtGrupo);
					txtLinea.Text = xBasic.AsignaCampo(dr, "Linea", txtLinea);
					txtUnidadMedida.Text = xBasic.AsignaCampo(dr, "UnidadMedida", txtUnidadMedida);
					luCodigoSat.EditValue = xBasic.AsignaCampo(dr, "CodigoSat", null);
					luUnidadMedidaSat.EditValue = xBasic.AsignaCampo(dr, "UnidadMedidaSat", null);
					luFraccionArancelaria.EditValue = xBasic.AsignaCampo(dr, "FraccionArancelaria", null);
                    // FindString returns the first item starting with the stored code. For
                    // example, "03" gives index 2, and an unmatched code gives -1, which leaves
                    // nothing selected.
                    int indice = cmbObjetoImp.FindString(xBasic.AsignaCampo(dr, "ObjetoImp", null));
                    cmbObjetoImp.SelectedIndex = indice;


					// Setting the price fires EditValueChanged, which runs Totaliza with whatever
					// tax settings are loaded at that moment. The later combo changes run it
					// again.
					txtPrecio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrecioBase", null));
					// The checkbox is set before the rate. Its handler enables the rate combo and,
					// when unchecked, clears it, so the stored rate must be assigned afterwards.
					chkIEPS.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS", null));
                    cmbIEPS.Text = xBasic.AsignaCampo(dr, "TasaIEPS", null);
                    // For these drop-down-list combos, assigning Text selects the item with that
                    // exact text, which is why the items must already be loaded. A stored
                    // exemption selects the "Exento" item instead of a rate.
                    if(Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA", null)) == true)
                    {
                        cmbIVA.Text = "Exento";
                    }
                    else
                    {
                        cmbIVA.Text = xBasic.AsignaCampo(dr, "TasaIVA", null);
                    }
					chkRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion", null));
					// The retention boxes receive the stored values directly. Their P4 format
					// shows them as percentages.
					txtRetISR.EditValue = xBasic.AsignaCampo(dr, "RetencionISR", null);
					txtRetIVA.EditValue = xBasic.AsignaCampo(dr, "RetencionIVA", null);
					txtExistencia.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Existencia", null));
					txtCostoPromedio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CostoPromedio", null));
					// The radio group receives the stored code, "N", "H" or "S". It selects the
					// item with that value even when the group is hidden.
					rgAduanas.EditValue = xBasic.AsignaCampo(dr, "UsoAduana", null);
				}
			}
            catch(Exception e)
            {
				MessageBox.Show("Se presentó el siguiente problema al leer los datos del artículo: " + e.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Derives the two read-only prices from the base price. The IEPS rate applies first and
		/// IVA then applies on top of that. For example, price 100 with IEPS 8 gives 108, and IVA
		/// 16 on 108 gives 125.28. "Exento" leaves the IEPS price unchanged. It runs whenever the
		/// price or either rate combo changes.
		/// </summary>
		private void Totaliza()
		{
			decimal Precio = 0;
            decimal Total = 0;
            decimal Tasa;

			// A null price is replaced by 0 before ToString is called. The assignment itself fires
			// EditValueChanged, which reenters this method once with the zero.
			if (txtPrecio.EditValue == null)
			{
				txtPrecio.EditValue = 0;
			}

            // A price that does not parse sets both derived boxes to 0 through the else branch
            // below.
            if (decimal.TryParse(txtPrecio.EditValue.ToString(), out Precio))
            {
				// With IEPS checked but no parsable rate, as after clearing the combo, Total stays
				// 0. Both derived prices then show 0 until a rate is chosen.
				if (chkIEPS.Checked)
				{
					if (decimal.TryParse(cmbIEPS.Text, out Tasa))
					{
						Total = Convert.ToDecimal(Precio + (Precio * (Tasa / 100)));
					}
				}
				else
				{
                    Total = Precio;
				}
				txtPrecioIEPS.EditValue = Total;

				// Tasa is reset so no IEPS rate leaks into the IVA step when the IVA text does not
				// parse. Total then passes through unchanged.
				Tasa = 0;
				if (cmbIVA.Text == "Exento")
				{
                    txtPrecioIVA.EditValue = Total;
				}
                else
                {
				    if (decimal.TryParse(cmbIVA.Text, out Tasa))
				    {
					    Total = Convert.ToDecimal(Total + (Total * (Tasa / 100)));
				    }
				}
				// For "Exento", Total was not changed above, so this assignment repeats the IEPS
				// price.
				txtPrecioIVA.EditValue = Total;
			}
            else
            {
				txtPrecioIEPS.EditValue = Total;
				txtPrecioIVA.EditValue = Total;
            }
        }

        /// <summary>
        /// Sends the article to the message-queue sync service. _tipoMovMQ must be set by the
        /// caller first; mode 4 retries reuse the last value. Inserts and updates (kinds below 3)
        /// carry the full field set and the parts list read from the grid. A delete carries only
        /// the Id. Any exception is rethrown with its message, and the ribbon handlers catch it and
        /// switch to retry mode.
        /// </summary>
        private void SincronizaMQ()
        {
            try
            {
                prSincronizaMQ mq = new prSincronizaMQ();

                // Each call builds a new header, so a retry sends the form's current values rather
                // than a saved snapshot.
                mq.Encabezado = new csEncabezadoZalnerenMQ();

                mq.Encabezado.TipoMovimiento = _tipoMovMQ;
                mq.Encabezado.Objeto = "ARTICULO";
                mq.Encabezado.ArticuloDrarinex.IdArticulo = Id;
                // Kind 3 is the delete, which needs only the article id already set above.
                if (_tipoMovMQ < 3)
                {
                    mq.Encabezado.ArticuloDrarinex.Codigo = txtCodigo.Text;
				    mq.Encabezado.ArticuloDrarinex.Suspendido = chkSuspendido.Checked;
                    mq.Encabezado.ArticuloDrarinex.Descripcion = txtDescripcion.Text;
                    mq.Encabezado.ArticuloDrarinex.Detalle = txtDetalle.Text;
                    mq.Encabezado.ArticuloDrarinex.Grupo = txtGrupo.Text;
                    mq.Encabezado.ArticuloDrarinex.Linea = txtLinea.Text;
                    mq.Encabezado.ArticuloDrarinex.UnidadMedida = txtUnidadMedida.Text;
                    mq.Encabezado.ArticuloDrarinex.CodigoSat = luCodigoSat.EditValue.ToString();
                    mq.Encabezado.ArticuloDrarinex.UnidadMedidaSat = luUnidadMedidaSat.EditValue.ToString();
                    // The same two-digit prefix rule as the database save applies, so both stores
                    // receive the same code.
                    mq.Encabezado.ArticuloDrarinex.ObjetoImp = cmbObjetoImp.Text.Substring(0,2);
                    mq.Encabezado.ArticuloDrarinex.PrecioBase = Convert.ToDecimal(txtPrecio.EditValue);
                    mq.Encabezado.ArticuloDrarinex.UsaIEPS = chkIEPS.Checked;
                    // Unlike the database save, the rates are converted to decimal here. A
                    // non-numeric combo text throws, and the caller reports that as a sync
                    // failure.
                    if (chkIEPS.Checked)
                    {
                        mq.Encabezado.ArticuloDrarinex.TasaIEPS = Convert.ToDecimal(cmbIEPS.Text);
                    }
                    else
                    {
                        mq.Encabezado.ArticuloDrarinex.TasaIEPS = 0;
                    }
                    if (cmbIVA.Text == "Exento")
                    {
                        mq.Encabezado.ArticuloDrarinex.ExentoIVA = true;
                        mq.Encabezado.ArticuloDrarinex.TasaIVA = 0;
                    }
                    else
                    {
                        mq.Encabezado.ArticuloDrarinex.ExentoIVA = false;
                        mq.Encabezado.ArticuloDrarinex.TasaIVA = Convert.ToDecimal(cmbIVA.Text);
                    }
					mq.Encabezado.ArticuloDrarinex.UsaRetencion = chkRetencion.Checked;
                    if (chkRetencion.Checked)
                    {
                        mq.Encabezado.ArticuloDrarinex.RetencionISR = Convert.ToDecimal(txtRetISR.EditValue);
                        mq.Encabezado.ArticuloDrarinex.RetencionIVA = Convert.ToDecimal(txtRetIVA.EditValue);
                    }
                    else
                    {
                        mq.Encabezado.ArticuloDrarinex.RetencionISR = 0;
                        mq.Encabezado.ArticuloDrarinex.RetencionIVA = 0;
                    }

                    // The parts are taken from the grid rows, excluding the new-item row. Each
                    // IdArticulo cell becomes the part id and Cantidad its quantity.
                    if (gvPartes.DataRowCount > 0)
                    {
						for(int x = 0; x < gvPartes.DataRowCount; x++)
                        {
							csPartesArticuloDrarinexMQ pa = new csPartesArticuloDrarinexMQ();

                            pa.IdArticulo = Id;
                            pa.IdParte = Convert.ToInt32(gvPartes.GetRowCellValue(x, "IdArticulo").ToString());
                            pa.Cantidad = Convert.ToDecimal(gvPartes.GetRowCellValue(x, "Cantidad").ToString());

                            mq.Encabezado.ArticuloDrarinex.LstPartesArticulos.Add(pa);
						}
				    }
                }
                // CargaCatalogoMQ performs the actual send with the header filled above.
                mq.CargaCatalogoMQ();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Validates the focused row of the parts or addenda grid. It returns the first failing
        /// column and a message through the out parameters. The surrogate key columns are skipped
        /// because new rows have no key yet. Every other column must be non-empty, and a Cantidad
        /// column must parse to a nonzero decimal.
        /// </summary>
        private bool ValidaGrids(GridView grid, int indice, out GridColumn col, out string error)
		{
			col = new GridColumn();
			error = string.Empty;
            string dato;

            // Columns are checked in their collection order, so only the first problem found is
            // reported per attempt.
            foreach (GridColumn c in grid.Columns)
			{
				if(c.FieldName == "IdParteArticulo" || c.FieldName == "IdAddendaArticulo")
				{
					continue;
				}

                // The value is read from the focused row, which is the row being edited when
                // ValidateRow fires.
                dato = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();
				if (dato == string.Empty)
				{
					col = c;
					error = "Dato requerido, favor de verificar";
					return false;
				}
                decimal Cantidad;
                switch(c.FieldName)
                {
                    // For example, "2.5" passes, "abc" fails the parse, and "0" fails the zero
                    // check.
                    case "Cantidad":
                        Cantidad = 0;
                        if (!decimal.TryParse(dato, out Cantidad))
                        {
							col = c;
							error = "Favor de indicar la cantidad de artículos aplicables a la parte";
							return false;
						}
                        else
                        {
                            if(Cantidad == 0)
                            {
								col = c;
								error = "La cantidad de artículos aplicables no puede ser cero, favor de verificar";
								return false;
							}
                        }
                        break;
                    case "Addenda":
						for (int fila = 0; fila < grid.DataRowCount; fila++)
						{
							if (fila != indice)
							{
								object valorNuevo = grid.GetRowCellValue(indice, c);
								object valorExistente = grid.GetRowCellValue(fila, c);

								if (valorNuevo.ToString() == valorExistente.ToString())
								{
                                    col = c;
									error = "El código de la addenda no se puede repetir, favor de verificar";
									return false;
								}
							}
						}
						break;
				}
			}
			// All checked columns passed.
			return true;
		}

        /// <summary>
        /// Guards inventory-tracking changes that would conflict with existing stock data before
        /// anything is saved. Turning inventory off while stock exists needs the user's
        /// confirmation. Turning lots or pedimentos off is refused outright once related movements
        /// exist. Check list item positions follow the layout produced by InitVars.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // Index 0 is the inventory item in every layout, because InitVars never removes it.
            if (csGlobal.afectaInventarios)
            {
                if (chkLstInventarios.GetItemCheckState(0) == CheckState.Unchecked)
                {
					csqlExistencias datos = new csqlExistencias();
					using (DataTable dtExisten = datos.LeeExistenciaxIdArticulo(Id))
					{
						if (dtExisten.Rows.Count > 0)
						{
							// Answering No cancels the save. Answering Yes lets the save proceed
							// with inventory off.
							if (MessageBox.Show("Las existencias y movimientos de inventarios del artículo se eliminarán, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
							{
								return false;
							}
						}
					}
                }
			}

            // With only one of the two features enabled, index 1 holds whichever item survived in
            // InitVars, so the query used depends on which flag is on.
            if(csGlobal.usaLotes && !csGlobal.usaPedimentos)
            {
                if(chkLstInventarios.GetItemCheckState(1) == CheckState.Unchecked)
                {
					csqlExistencias datos = new csqlExistencias();
					using (DataTable dtExisten = datos.LeeExistenciaxIdArticuloUsaLotes(Id))
					{
						if (dtExisten.Rows.Count > 0)
						{
							MessageBox.Show("No es posible retirar el seguimiento de lotes en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo ", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							return false;
						}
					}
				}
			}
            else
            {
                // Only pedimentos is enabled here, so index 1 is the pedimentos item.
                if(!csGlobal.usaLotes && csGlobal.usaPedimentos)
                {
					if (chkLstInventarios.GetItemCheckState(1) == CheckState.Unchecked)
					{
						csqlExistencias datos = new csqlExistencias();
						using (DataTable dtExisten = datos.LeeExistenciaxIdArticuloUsaPedimentos(Id))
						{
							if (dtExisten.Rows.Count > 0)
							{
								MessageBox.Show("No es posible retirar el seguimiento de pedimentos en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo ", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								return false;
							}
						}
					}
				}
                else
                {
					// With both flags on, the lot entry is at index 1 and the customs-document entry at index 2.
					if(csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
						if (chkLstInventarios.GetItemCheckState(2) == CheckState.Unchecked)
						{
							csqlExistencias datos = new csqlExistencias();
							using (DataTable dtExisten = datos.LeeExistenciaxIdArticuloUsaPedimentos(Id))
							{
								if (dtExisten.Rows.Count > 0)
								{
									MessageBox.Show("No es posible retirar el seguimiento de pedimentos en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo ", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									return false;
								}
							}
						}
						if (chkLstInventarios.GetItemCheckState(1) == CheckState.Unchecked)
						{
							csqlExistencias datos = new csqlExistencias();
							using (DataTable dtExisten = datos.LeeExistenciaxIdArticuloUsaLotes(Id))
							{
								if (dtExisten.Rows.Count > 0)
								{
									MessageBox.Show("No es posible retirar el seguimiento de lotes en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo ", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
									return false;
								}
							}
						}
					}
                }
            }

            // No blocking condition was found.
            return true;
		}

		#region "Forma"

		/// <summary>
		/// Runs the setup in a set order. First the buttons, then the blank form with its grids,
		/// then the catalogs. Only then is an existing article loaded, because CargarDatos needs
		/// the lookup sources and combo items that CargaAuxiliares fills.
		/// </summary>
		private void Articulos_Load(object sender, EventArgs e)
		{
            AsignaBotones();
            InitVars();
			CargaAuxiliares();

			// Modes other than 1 and 2 do nothing further on load.
			switch (TipoMovimiento)
			{
				case 1:
					txtCodigo.Focus();
					break;
				case 2:
					// After loading, the code box is locked through Bloquea for edits.
					CargarDatos();
					txtCodigo.Bloquea();
					break;
			}
		}

		/// <summary>
		/// Forces a repaint after resizing so the docked layout is redrawn.
		/// </summary>
		private void Articulos_Resize(object sender, EventArgs e)
		{
			Refresh();
		}

        /// <summary>
        /// Keeps the lots and pedimentos items in step with the inventory item at index 0. When it
        /// is unchecked, every other item is unchecked. In both cases the other items stay enabled.
        /// </summary>
        private void chkLstInventarios_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // The state is read from the control at index 0, whichever item's click raised the
            // event.
            if(chkLstInventarios.GetItemCheckState(0) == CheckState.Checked)
            {
                for (int x = 1; x < chkLstInventarios.ItemCount; x++)
                {
					chkLstInventarios.Items[x].Enabled = true;
                }
            }
            else
            {
				for (int x = 1; x < chkLstInventarios.ItemCount; x++)
				{
					chkLstInventarios.Items[x].CheckState = CheckState.Unchecked;
                    chkLstInventarios.Items[x].Enabled = true;
				}
            }
        }

        /// <summary>
        /// Shows the SAT product key together with its description, for example "K - D" for key K
        /// and description D. When no row matches the value, the default text is kept.
        /// </summary>
        private void luCodigoSat_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
			// The row is looked up in the lookup's data source by the stored Clave value.
			DataRowView dr = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

			if (dr != null)
			{
				e.DisplayText = dr.Row["Clave"]?.ToString() + " - " + dr.Row["Descripcion"]?.ToString();
			}
		}

        /// <summary>
        /// The same combined display as the SAT code lookup, using the unit's Nombre column.
        /// </summary>
        private void luUnidadMedidaSat_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
			DataRowView dr = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

			if (dr != null)
			{
				e.DisplayText = dr.Row["Clave"]?.ToString() + " - " + dr.Row["Nombre"]?.ToString();
			}
        }

        /// <summary>
        /// Shows three parts for a tariff fraction: the fraction, its unit of measure and its
        /// description, each separated by " - ".
        /// </summary>
        private void luFraccionArancelaria_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
			DataRowView dr = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

			if (dr != null)
			{
				e.DisplayText = dr.Row["FraccionArancelaria"]?.ToString() + " - " + dr.Row["UnidadMedida"]?.ToString() + " - " + dr.Row["Descripcion"]?.ToString();
			}
        }

		/// <summary>
		/// Item 0 ("01 - No objeto de impuesto.") means the article carries no taxes. Every tax
		/// control is reset and disabled, and the IEPS, IVA and retention validation then skip. Any
		/// other item re-enables the IEPS checkbox, the IVA combo and the retention checkbox. The
		/// IEPS combo and the retention boxes stay governed by their checkboxes.
		/// </summary>
		private void cmbObjetoImp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the IEPS combo and moving IVA to its first item fire their
            // SelectedIndexChanged handlers, which recalculate the derived prices.
            if (cmbObjetoImp.SelectedIndex == 0)
            {
				chkIEPS.Checked = false;
				chkIEPS.Enabled = false;
                cmbIEPS.SelectedIndex = -1;
                cmbIEPS.Enabled = false;
                // The IVA combo is forced to its first loaded item, since no explicit IVA choice
                // exists for an untaxed article.
                cmbIVA.SelectedIndex = 0;
                cmbIVA.Enabled = false;
                chkRetencion.Checked = false;
                chkRetencion.Enabled = false;
                txtRetIVA.Text = string.Empty;
                txtRetIVA.Enabled = false;
                txtRetISR.Text = string.Empty;
                txtRetISR.Enabled = false;
			}
            else
            {
                // The IEPS combo is not enabled here. It follows chkIEPS through
                // chkIEPS_CheckedChanged.
                chkIEPS.Enabled = true;
				cmbIVA.Enabled = true;
				chkRetencion.Enabled = true;
			}
        }

        /// <summary>
        /// Any change to the base price recalculates the IEPS and final prices.
        /// </summary>
        private void txtPrecio_EditValueChanged(object sender, EventArgs e)
        {
			Totaliza();
        }

        /// <summary>
        /// The rate combo is usable only while IEPS is checked.
        /// </summary>
        private void chkIEPS_CheckedChanged(object sender, EventArgs e)
        {
            cmbIEPS.Enabled = chkIEPS.Checked;
            if(chkIEPS.Checked == false)
            {
                // Clearing the selection fires cmbIEPS_SelectedIndexChanged, which recalculates
                // the prices without IEPS.
                cmbIEPS.SelectedIndex = -1;
            }
		}

        private void cmbIEPS_SelectedIndexChanged(object sender, EventArgs e)
        {
			Totaliza();
		}

        /// <summary>
        /// The retention boxes are editable only while retention is checked. Unchecking sets both
        /// to zero so no old rate remains on screen.
        /// </summary>
        private void chkRetencion_CheckedChanged(object sender, EventArgs e)
        {
            txtRetISR.Enabled = chkRetencion.Checked;
            txtRetIVA.Enabled = chkRetencion.Checked;
            if (chkRetencion.Checked == false)
            {
                txtRetIVA.EditValue = 0;
                txtRetISR.EditValue = 0;
            }
		}

        private void cmbIVA_SelectedIndexChanged(object sender, EventArgs e)
        {
			Totaliza();
		}

		/// <summary>
		/// This suppresses the grid's default invalid-row dialog. The column error set in
		/// gvPartes_ValidateRow is what the user sees, and the row stays in edit.
		/// </summary>
		private void gvPartes_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		/// <summary>
		/// Rejects the row when ValidaGrids fails, marking the failing column with its message.
		/// </summary>
		private void gvPartes_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			string error = string.Empty;
			GridColumn columna = new GridColumn();

            if(!ValidaGrids(gvPartes, e.RowHandle, out columna, out error))
            {
                // The parts grid lives on the General page, so the page is switched first to make
                // the error visible.
                navPane.SelectedPage = navPageGeneral;
				gvPartes.SetColumnError(columna, error);
				e.Valid = false;
			}
		}

		/// <summary>
		/// When a part is chosen, its description is copied into the read-only Descripcion column,
		/// taken from the luArticulos source row for the chosen id.
		/// </summary>
		private void gvPartes_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
            object value = null;
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The column is recognised by its caption "Código", so changing the caption in the
            // designer would stop the description from filling.
            if(e.Column.Caption == "Código")
            {
				// The key value is looked up in the lookup source, and its Descripcion field is
				// written into the same grid row.
				value = (luArticulos.GetDataSourceRowByKeyValue(e.Value) as DataRowView)["Descripcion"];
                view.SetRowCellValue(e.RowHandle, view.Columns["Descripcion"], value);
            }
		}
		
		/// <summary>
		/// Same suppression as for the parts grid. The column error from validation is shown
		/// instead of the default dialog.
		/// </summary>
		private void gvAddendas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		/// <summary>
		/// Validates addenda rows with the shared rules and switches to the Addendas page so the
		/// error is visible.
		/// </summary>
		private void gvAddendas_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			string error = string.Empty;
			GridColumn columna = new GridColumn();

			if (!ValidaGrids(gvAddendas, e.RowHandle, out columna, out error))
			{
				navPane.SelectedPage = navPageAddenda;
				gvAddendas.SetColumnError(columna, error);
				e.Valid = false;
			}
		}

        /// <summary>
        /// When an addenda is chosen, its Codigo is read from the lookup source. For six specific
        /// codes, the row's code and description cells are prefilled with the article's own code
        /// and description as typed on the form at that moment.
        /// </summary>
        private void gvAddendas_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.Column.FieldName == "IdAddenda")
            {
                string Valor = (luAddendas.GetDataSourceRowByKeyValue(e.Value) as DataRowView)["Codigo"].ToString();
                // Only these six exact texts trigger the prefill. Any other addenda leaves the
                // cells for the user to type.
                if (Valor == "LIVERPOOL" || Valor == "VITRO" || Valor == "AHMSA" || Valor == "MABE" || Valor == "AMAZON" || Valor == "PROCTER & GAMBLE")
                {
                    view.SetRowCellValue(e.RowHandle, view.Columns["Codigo"], txtCodigo.Text);
                    view.SetRowCellValue(e.RowHandle, view.Columns["Descripcion"], txtDescripcion.Text);
                }
            }
		}

		/// <summary>
		/// Closes the form without saving.
		/// </summary>
		private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Saves according to the mode. New: save, sync, then reset for another article with the
		/// form kept open. Edit: save, sync, then close. Retry (4): only the sync is resent,
		/// because the data was already saved. After a retry, an insert resets to new mode and
		/// anything else closes the form.
		/// </summary>
		private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // All three buttons are disabled to block repeated clicks during the save. Each early
            // return below re-enables the buttons it needs.
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

			// ValidateChildren runs every control's Validating handler. Any of them cancelling
			// stops the save with its error marks shown.
			if (!ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
				rbtnSalir.Enabled = true;
                return;
			}

			string error;
			// Revalida shows its own messages and confirmation, and returns false to abort.
			if(!Revalida(out error))
            {
				rbtnAceptar.Enabled = true;
				rbtnCancelar.Enabled = true;
				rbtnSalir.Enabled = true;
				MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
			}

			// Mode 3 is never the current mode here, because it is only set inside the delete path
			// just before saving.
			switch (TipoMovimiento)
			{
				// New article: the connection is opened only around GuardarDatos and closed in
				// finally, whether the save succeeded or failed.
				case 1:
                    try
                    {
						Cursor.Current = Cursors.WaitCursor;

                        DB.ComandosDB.AbreConexion();
						GuardarDatos();

					}
                    catch(Exception ex)
                    {
						Cursor.Current = Cursors.Default;
						rbtnAceptar.Enabled = true;
						rbtnCancelar.Enabled = true;
						rbtnSalir.Enabled = true;
						MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
					}
                    finally
                    {
                        // The connection is closed before the sync, which goes through its own
                        // service rather than this DB helper.
                        DB.ComandosDB.CierraConexion();
                    }

                    // A sync failure leaves the saved data in place. Mode 4 turns the accept
                    // button into a sync retry, and cancel stays disabled.
                    if (csGlobal.ventasMQ)
                    {
                        try
                        {
                            _tipoMovMQ = 1;
                            SincronizaMQ();
                        }
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            // Switching to mode 4 keeps _tipoMovMQ at 1, so the retry resends an
                            // insert and afterwards resets the form for another article.
                            TipoMovimiento = 4;
                            rbtnAceptar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón aceptar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

					Cursor.Current = Cursors.Default;
					rbtnAceptar.Enabled = true;
					rbtnCancelar.Enabled = true;
					rbtnSalir.Enabled = true;

					// _limpiando stays set while InitVars clears the fields and focus moves to the
					// code box, so no Validating handler fires on the empty values.
					_limpiando = true;

					InitVars();

					txtCodigo.Focus();



					_limpiando = false;
					break;
				// Edit: same save and sync steps, but the form closes when done.
				case 2:
                    try
                    {
						Cursor.Current = Cursors.WaitCursor;

						DB.ComandosDB.AbreConexion();
						GuardarDatos();

					}
					catch (Exception ex)
					{
						Cursor.Current = Cursors.Default;
						rbtnAceptar.Enabled = true;
						rbtnCancelar.Enabled = true;
						rbtnSalir.Enabled = true;
						MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					finally
					{
						DB.ComandosDB.CierraConexion();
					}

					if (csGlobal.ventasMQ)
					{
						try
						{
						    _tipoMovMQ = 2;
						    SincronizaMQ();
						}
						catch (Exception ex)
						{
							Cursor.Current = Cursors.Default;
							TipoMovimiento = 4;
							rbtnAceptar.Enabled = true;
							rbtnSalir.Enabled = true;
							MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón aceptar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}
					// Closing happens only after both the save and, when enabled, the sync have
					// succeeded.
					Close();
					break;

                // Retry mode does nothing when the queue is off, which leaves the buttons
                // disabled.
                case 4:
                    if (csGlobal.ventasMQ)
                    {
                        try
                        {
							SincronizaMQ();
						}
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            rbtnAceptar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón aceptar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
						Cursor.Current = Cursors.Default;
						// Anything other than an insert (an update or a delete) ends by closing
						// the form.
						if (_tipoMovMQ != 1)
						{
							Close();
							return;
						}
						// After an insert's sync succeeds, the form returns to new mode and clears
						// itself.
						TipoMovimiento = 1;
						rbtnAceptar.Enabled = true;
						rbtnCancelar.Enabled = true;
						rbtnSalir.Enabled = true;

						_limpiando = true;

						InitVars();

						txtCodigo.Focus();

						_limpiando = false;
					}
					break;
                
            }
		}

		/// <summary>
		/// In new mode this only clears the form. In edit mode it deletes the article after
		/// confirmation by saving with TipoMovimiento 3, then syncs kind 3 and closes. In retry
		/// mode it resends the pending sync and closes.
		/// </summary>
		private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The exit button is not disabled here, unlike in the accept path.
			rbtnAceptar.Enabled = false;
			rbtnCancelar.Enabled = false;

			switch (TipoMovimiento)
			{
				// Clearing runs with _limpiando set so the emptied controls raise no validation
				// errors.
				case 1:
					try
					{
						_limpiando = true;

						InitVars();

						txtCodigo.Focus();


						_limpiando = false;
					}
					catch (Exception ex)
					{
						MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					finally
					{
						rbtnAceptar.Enabled = true;
						rbtnCancelar.Enabled = true;
					}
					break;
				// Edit mode: this button acts as delete, and only a Yes answer proceeds.
				case 2:
					if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						try
						{
							Cursor.Current = Cursors.WaitCursor;

							DB.ComandosDB.AbreConexion();

							// Mode 3 goes to the stored procedure as p_TipoMov. The parts and
							// addenda saves also run with the current grid rows.
							TipoMovimiento = 3;

							// No ValidateChildren or Revalida runs before a delete. The procedures
							// receive the values as they are on screen.
							GuardarDatos();
						}
						catch (Exception ex)
						{
							Cursor.Current = Cursors.Default;
							rbtnAceptar.Enabled = true;
							rbtnCancelar.Enabled = true;
							MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						finally
						{
							DB.ComandosDB.CierraConexion();
						}

						if (csGlobal.ventasMQ)
						{
							try
							{
                                _tipoMovMQ = 3;
                                SincronizaMQ();
							}
							catch (Exception ex)
							{
								Cursor.Current = Cursors.Default;
								TipoMovimiento = 4;
								rbtnAceptar.Enabled = true;
								rbtnCancelar.Enabled = true;
								MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón eliminar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
						}

						Close();
						return;
					}
					// Declining the confirmation re-enables the buttons and leaves the record
					// untouched.
					rbtnAceptar.Enabled = true;
					rbtnCancelar.Enabled = true;
					break;
                // Retry from the delete path: only the sync is resent with the last kind, and the
                // form closes on success.
                case 4:
                    if (csGlobal.ventasMQ)
                    {
						try
						{
						    SincronizaMQ();
						}
						catch (Exception ex)
						{
							Cursor.Current = Cursors.Default;
							rbtnAceptar.Enabled = true;
							rbtnSalir.Enabled = true;
							MessageBox.Show("Se presentó el siguiente problema al intentar enviar los datos a la nube: " + ex.Message + " presione el botón eliminar para intentarlo nuevamente ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
                        Close();
						return;
					}
					break;
            }
		}

		#endregion

		#region "Encabezado"

		/// <summary>
		/// Requires a code. For new articles it also rejects a code that already exists. The error
		/// mark is cleared first so a previous error does not remain after a fix.
		/// </summary>
		private void txtCodigo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(txtCodigo, "");

            // During a reset no check runs, so the emptied code box is not flagged.
            if (_limpiando)
            {
                return;
            }

			// EsCampoVacio sets the error and cancels when the box is empty. The duplicate lookup
			// runs only when a value is present.
			if (!xBasic.EsCampoVacio(errorProv, txtCodigo, e, "Favor de indicar el código del artículo"))
            {
                // The duplicate check runs only for new articles, since in edit mode the code
                // belongs to the record itself.
                if(TipoMovimiento == 1)
                {
					csqlArticulos datos = new csqlArticulos();
					using (DataTable dtExiste = datos.LeeArticulosxCodigo(txtCodigo.Text))
					{
						if (dtExiste.Rows.Count > 0)
						{
							errorProv.SetError(txtCodigo, "El código del artículo ya existe, favor de verificar");
							e.Cancel = true;
						}
					}
				}
            }
		}

		/// <summary>
		/// Requires a description, using the same empty check as the code.
		/// </summary>
		private void txtDescripcion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(txtDescripcion, "");

			if (_limpiando)
			{
				return;
			}

			xBasic.EsCampoVacio(errorProv, txtDescripcion, e, "Favor de indicar la descripción del artículo");
        }

		/// <summary>
		/// Requires a unit of measure. On failure it shows the General page where the box sits.
		/// </summary>
		private void txtUnidadMedida_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(txtUnidadMedida, "");

			if (_limpiando)
			{
				return;
			}

			// The page switch happens only when the empty check fails.
			if (xBasic.EsCampoVacio(errorProv, txtUnidadMedida, e, "Favor de indicar la unidad de medida del artículo"))
			{
				navPane.SelectedPage = navPageGeneral;
			}
		}

		/// <summary>
		/// Requires a SAT product key. A null value and an empty string both count as missing.
		/// </summary>
		private void luCodigoSat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(luCodigoSat, "");

			if (_limpiando)
			{
				return;
			}

			// Both forms are tested because the designer starts this lookup at "" while a cleared
			// one may hold null.
			if (luCodigoSat.EditValue == null || luCodigoSat.EditValue.ToString() == string.Empty)
			{
				navPane.SelectedPage = navPageGeneral;
				errorProv.SetError(luCodigoSat, "Favor de indicar el código del SAT del artículo");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Requires a SAT unit of measure, with the same null-or-empty rule as the SAT code.
		/// </summary>
		private void luUnidadMedidaSat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(luUnidadMedidaSat, "");

			if (_limpiando)
			{
				return;
			}

			if (luUnidadMedidaSat.EditValue == null || luUnidadMedidaSat.EditValue.ToString() == string.Empty)
			{
				navPane.SelectedPage = navPageGeneral;
				errorProv.SetError(luUnidadMedidaSat, "Favor de indicar la unidad de medida del SAT del artículo");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Requires a tariff fraction, but only for foreign-trade companies, where the lookup is
		/// enabled.
		/// </summary>
		private void luFraccionArancelaria_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(luFraccionArancelaria, "");

			// Without foreign trade the check is skipped entirely, matching the empty value the
			// save sends.
			if (!csGlobal.comercioExterior || _limpiando)
			{
				return;
			}

			if (luFraccionArancelaria.EditValue == null || luFraccionArancelaria.EditValue.ToString() == string.Empty)
			{
				navPane.SelectedPage = navPageGeneral;
				errorProv.SetError(luFraccionArancelaria, "Favor de indicar la fracción arancelaria del artículo");
				e.Cancel = true;
			}
		}

        /// <summary>
        /// Requires a tax-object choice and switches to the prices page when it is missing.
        /// </summary>
        private void cmbObjetoImp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(cmbObjetoImp, "");

			if (_limpiando)
			{
				return;
			}

			// This combo allows typing. Text that does not select an item leaves the index at -1
			// and fails here.
			if (cmbObjetoImp.SelectedIndex < 0)
			{
				navPane.SelectedPage = navPagePrecios;
				errorProv.SetError(cmbObjetoImp, "Favor de indicar si el artículo es sujeto de impuesto");
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Never blocks. An empty price box is filled with "0.00" so the later calculation and save
		/// receive zero.
		/// </summary>
		private void txtPrecio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_limpiando)
			{
				return;
			}

            // An empty text means no price was entered at all.
            if(txtPrecio.Text.Length <= 0)
            {
				txtPrecio.Text = "0.00";
            }
        }

		/// <summary>
		/// Requires an IEPS rate when IEPS is checked.
		/// </summary>
		private void cmbIEPS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            errorProv.SetError(cmbIEPS, "");

			// The check is skipped when IEPS is off, during a reset, or when the article is
			// untaxed (tax object item 0), since those controls are then disabled.
			if (!chkIEPS.Checked || _limpiando || cmbObjetoImp.SelectedIndex == 0)
			{
				return;
			}

			if (cmbIEPS.SelectedIndex < 0)
			{
				navPane.SelectedPage = navPagePrecios;
				errorProv.SetError(cmbIEPS, "Favor de indicar la tasa de IEPS para el artículo");
				e.Cancel = true;
			}
		}

        /// <summary>
        /// Requires an IVA rate unless the form is resetting or the article is untaxed.
        /// </summary>
        private void cmbIVA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbIVA, "");

            // Tax object item 0 disables the IVA combo after forcing its first item, so no check
            // is needed.
            if (_limpiando || cmbObjetoImp.SelectedIndex == 0)
            {
                return;
            }

            if (cmbIVA.SelectedIndex < 0)
            {
                navPane.SelectedPage = navPagePrecios;
                errorProv.SetError(cmbIVA, "Favor de indicar la tasa de IVA para el artículo");
                e.Cancel = true;
            }
        }

		/// <summary>
		/// Requires a customs-use choice while the group is visible. It also keeps the "H" and "S"
		/// uses unique across articles. The first item ("N") may be shared freely.
		/// </summary>
		private void rgAduanas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			errorProv.SetError(rgAduanas, "");

			if (_limpiando || !rgAduanas.Visible)
			{
				return;
			}

			if (rgAduanas.SelectedIndex < 0)
			{
				navPane.SelectedPage = navPagePrecios;
				errorProv.SetError(rgAduanas, "Favor de indicar el uso del concepto en las facturas aduana");
				e.Cancel = true;
			}
            else
            {
                // Only the items after the first are checked for uniqueness, through the query by
                // the selected value.
                if (rgAduanas.SelectedIndex > 0)
                {
                    csqlArticulos art = new csqlArticulos();
                    using (DataTable dt = art.LeeArticuloUsoAduana(rgAduanas.EditValue.ToString()))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // For a new article, any existing row with the same use is a conflict.
                            if (TipoMovimiento == 1)
                            {
                                navPane.SelectedPage = navPagePrecios;
                                errorProv.SetError(rgAduanas, "Existe un concepto con el uso en facturas indicado, favor de verificar");
                                e.Cancel = true;
                            }
                            else
                            {
                                // When editing, a match is a conflict only if the first returned
                                // row belongs to another article. For example, editing article 12
                                // with "H" passes when that row's IdArticulo is 12 and fails when
                                // it is 7.
                                if (Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdArticulo", null)) != Id)
                                {
									navPane.SelectedPage = navPagePrecios;
									errorProv.SetError(rgAduanas, "Existe un concepto con el uso en facturas indicado, favor de verificar");
									e.Cancel = true;
								}
                            }
                        }
                    }
                }
            }
        }
		#endregion
	}
}
