/*
 * Provides a ribbon form for entering new inventory receipts and for viewing or cancelling saved
 * ones, switched by TipoMovimiento: 1 captures a new entry and 2 loads an existing one read-only.
 * The Load handler sets up the buttons, number formats and lookup sources, then clears the form
 * through InitVars, and in mode 2 also reads the header with CargaDatos. Article lines live in
 * lstArticulos, the grid's data source, and are checked row by row in ValidaGrid. Accept or cancel
 * sends the header fields plus that list to prInventarios for saving, inside a connection that is
 * opened before and closed after. The _limpiando flag mutes validators and change handlers while
 * InitVars clears controls, and _forzar lets the three lookup editors drop the popup they request
 * themselves.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    public class EntradasInv : RibbonForm
    {

		#region Variables

		/// <summary>
		/// Shared database handle; the Accept and Cancel handlers open and close its connection
		/// around GuardarDatos, and the same instance is handed to prInventarios.
		/// </summary>
		Dbase.DefineBase DB = new(csGlobal.connEmpresa, 3, "");

		/// <summary>
		/// 1 means a new entry, 2 means an existing one; AsignaBotones, InitVars, GuardarDatos,
		/// Load and both ribbon handlers branch on it.
		/// </summary>
		int _tipoMovimiento;
		/// <summary>
		/// Key of the entry. It is reset to 0 for new entries and then takes the key returned by
		/// the save, which printing and the purchase check use.
		/// </summary>
		int _id;
		string _btnAltasCaption = string.Empty;
		string _btnCancelarCaption = string.Empty;
		bool _btnAltasVisible;
		bool _btnCancelarVisible;
		/// <summary>
		/// When true, button visibility comes from BtnAltasVisible and BtnCancelarVisible and not
		/// from the permission object.
		/// </summary>
		bool _botonesProg;
		/// <summary>
		/// Filled by the cancellation input box through a ref argument, uppercased on save, and
		/// loaded back from the database for cancelled entries.
		/// </summary>
		string _motivoCancelacion = string.Empty;
		/// <summary>
		/// "A" for active or "C" for cancelled; it is set in GuardarDatos from TipoMovimiento, read
		/// back in CargaDatos, and passed to the report viewer.
		/// </summary>
		string _estado = string.Empty;
		/// <summary>
		/// Set while InitVars runs after a save or a clear, so that Validating and EditValueChanged
		/// handlers skip their checks on the emptied controls.
		/// </summary>
		bool _limpiando;
		/// <summary>
		/// One-shot flag: an EditValueChanged handler sets it just before ShowPopup, and the shared
		/// QueryPopUp handler then cancels that popup and clears the flag, so a later popup the
		/// user asks for opens normally.
		/// </summary>
		bool _forzar;

		DataTable dtMoneda = new();
		DataTable dtOrigen = new();
		DataTable dtArticulos = new();
		DataTable dtAlmacenes = new();

		csPermiso permiso = new();
		csFolio _fol = new();

		/// <summary>
		/// Data source of the article grid. CargaGrid clears and refills it, grid edits change its
		/// items directly, and GuardarDatos passes this same list to the save.
		/// </summary>
		BindingList<csArticulo> lstArticulos = new();
		#endregion

		#region Propiedades
		/// <summary>
		/// The caller sets this and the properties below before the form loads; EntradasInv_Load
		/// reads them.
		/// </summary>
		public int TipoMovimiento
		{
			get => _tipoMovimiento;
			set => _tipoMovimiento = value;
		}

		public int Id
		{
			get => _id;
			set => _id = value;
		}

		public string BtnAltasCaption
		{
			get => _btnAltasCaption;
			set => _btnAltasCaption = value;
		}

		public string BtnCancelarCaption
		{
			get => _btnCancelarCaption;
			set => _btnCancelarCaption = value;
		}

		public bool BtnAltasVisible
		{
			get => _btnAltasVisible;
			set => _btnAltasVisible = value;
		}

		public bool BtnCancelarVisible
		{
			get => _btnCancelarVisible;
			set => _btnCancelarVisible = value;
		}

		/// <summary>
		/// Chooses between the caller's explicit button settings and the permission-based defaults
		/// in AsignaBotones.
		/// </summary>
		public bool BotonesProg
        {
			get => _botonesProg;
			set => _botonesProg = value;
        }

		public csPermiso Permiso
        {
			get => permiso;
			set => permiso = value;
        }

		/// <summary>
		/// Supplies the numbering setup: IdFolio is saved, Automatico locks the folio box, Fecha
		/// bounds the date, and IdFormato &gt; 0 turns printing on.
		/// </summary>
		public csFolio Folio
        {
			get => _fol;
			set => _fol = value;
        }
        #endregion

        /// <summary>
        /// Sets the skin on DevExpress's default look-and-feel object, which other DevExpress
        /// controls that use the default also follow.
        /// </summary>
        public EntradasInv()
        {
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
			Icon = xBasic.setIcon();
		}

		/// <summary>
		/// Captions are replaced only when non-empty. In mode 1 a user without Altas loses both
		/// action buttons. In mode 2 Accept is always hidden, Cancel depends on Bajas, and the grid
		/// is made read-only with no new-item row or remove button. Print stays hidden whenever no
		/// format id is configured.
		/// </summary>
		private void AsignaBotones()
        {
			if (BtnAltasCaption != string.Empty)
				rbtnAceptar.Caption = BtnAltasCaption;
			if (BtnCancelarCaption != string.Empty)
				rbtnCancelar.Caption = BtnCancelarCaption;

			if (BtnAltasCaption != string.Empty)
				rbtnAceptar.Caption = BtnAltasCaption;
			if (BtnCancelarCaption != string.Empty)
				rbtnCancelar.Caption = BtnCancelarCaption;
			if (BotonesProg)
			{
				if (!BtnAltasVisible)
					rbtnAceptar.Visibility = BarItemVisibility.Never;
				if (!BtnCancelarVisible)
					rbtnCancelar.Visibility = BarItemVisibility.Never;
			}
			else
			{
				switch (TipoMovimiento)
				{
					case 1:
						if (!permiso.Altas)
						{
							rbtnAceptar.Visibility = BarItemVisibility.Never;
							rbtnCancelar.Visibility = BarItemVisibility.Never;
						}
						break;
					case 2:
						rbtnAceptar.Visibility = BarItemVisibility.Never;
						if (!permiso.Bajas)
							rbtnCancelar.Visibility = BarItemVisibility.Never;
						gArticulos.EmbeddedNavigator.Buttons.Remove.Visible = false;
						gvArticulos.OptionsBehavior.Editable = false;
						gvArticulos.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                        break;
				}
			}
			if (Folio.IdFormato <= 0)
				rbtnImprimir.Visibility = BarItemVisibility.Never;
		}
		
		/// <summary>
		/// Rebuilds the masks and formats of the quantity and cost editors by appending
		/// csGlobal.k1/k2/k3 to "n" or "c", replacing the designer's fixed "n2"/"c2". It also adds
		/// footer sums, so it must run only once per form, or the footers would gain a second
		/// summary item.
		/// </summary>
		private void AsignaDecimales()
        {
			txtCantidad.Mask.EditMask = "n" + csGlobal.k1;
			txtCantidad.DisplayFormat.FormatString = "n" + csGlobal.k1;
			txtCantidad.EditFormat.FormatString = "n" + csGlobal.k1;

			txtCostoUnitario.Mask.EditMask = "c" + csGlobal.k2;
			txtCostoUnitario.DisplayFormat.FormatString = "c" + csGlobal.k2;
			txtCostoUnitario.EditFormat.FormatString = "c" + csGlobal.k2;

			txtTotalCosto.Mask.EditMask = "c" + csGlobal.k3;
			txtTotalCosto.DisplayFormat.FormatString = "c" + csGlobal.k3;
			txtTotalCosto.EditFormat.FormatString = "c" + csGlobal.k3;


			GridColumnSummaryItem itemCantidad = new(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1 + "}");
			GridColumnSummaryItem itemTotal = new(DevExpress.Data.SummaryItemType.Sum, "TotalCosto", "{0:c" + csGlobal.k3 + "}");
			
			gvArticulos.Columns["Cantidad"].Summary.Add(itemCantidad);
			gvArticulos.Columns["TotalCosto"].Summary.Add(itemTotal);
		}
		
		/// <summary>
		/// Resets the form to a blank entry. The origin is set to index 0 and its lookup reloaded,
		/// the currency is set to key 1 and the exchange-rate box adjusted, optional columns and
		/// the warehouse picker follow the global flags, and the grid reloads for the current Id.
		/// Load calls it only after CargaAuxiliares, because the currency lookup needs its data
		/// source before the text of key 1 can be checked in ConfiguraMoneda.
		/// </summary>
		private void InitVars()
        {
			xBasic.LimpiaErrores(this, errorProv);
			xBasic.LimpiaControles(this);

			rgOrigen.SelectedIndex = 0;
			CargaOrigen();

			// Only new entries drop the key and disable printing; in mode 2 the key is kept so
			// that CargaGrid reloads the saved lines.
			if (TipoMovimiento == 1)
            {
				Id = 0;
				rbtnImprimir.Enabled = false;
			}

			luMoneda.EditValue = 1;
			ConfiguraMoneda();

			gvArticulos.Columns["Lote"].Visible = csGlobal.usaLotes;
			gvArticulos.Columns["Pedimento"].Visible = csGlobal.usaPedimentos;
			if (csGlobal.multiAlmacenes)
            {
				lblAlmacen.Visible = true;
				luAlmacenes.Visible = true;
            }

			CargaGrid();
		}
		
		/// <summary>
		/// Builds the save request from the header controls and the line list, then copies the
		/// resulting IdInventario back into Id. Mode 1 saves with state "A" and mode 2 with "C", so
		/// in mode 2 calling this is what records a cancellation.
		/// </summary>
		private void GuardarDatos()
        {
			try
			{
				if (TipoMovimiento == 1)
					_estado = "A";
				else
					_estado = "C";

				prInventarios pr = new()
				{
					DBInv = DB,
					TipoMovimiento = TipoMovimiento,
					IdInventario = Id,
					FolioInterno = txtFolio.Text,
					IdFolio = Folio.IdFolio,
					Evento = "E",
					Estado = _estado,
					Fecha = dtFecha.Value,
					Referencia = txtReferencia.Text,
					Origen = rgOrigen.SelectedIndex
				};

				// Only client (0) and provider (1) origins carry a lookup key; for "Otro" (2) the
				// free-text name is the only identification, though the name is sent in every
				// case.
				if (rgOrigen.SelectedIndex < 2)
					pr.IdOrigen = Convert.ToInt32(luOrigen.EditValue);
				pr.NombreOrigen = txtNombreOtro.Text;
				pr.Concepto = txtConcepto.Text;
				pr.Signo = 1;
				pr.Moneda = luMoneda.Text;
				pr.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
				pr.MotivoCancelacion = _motivoCancelacion.ToUpper();
				pr.EsCompra = false;
				if (csGlobal.multiAlmacenes)
					pr.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);

				pr.LstArticulos = lstArticulos;
				pr.GuardarDatos();
				Id = pr.IdInventario;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// BeginUpdate/EndUpdate wrap the rebuild so the grid redraws once. The data source is
		/// detached before clearing and reattached after filling the list. A read failure is
		/// reported to the user, and EndUpdate still runs because the exception is caught.
		/// </summary>
		private void CargaGrid()
        {
			gArticulos.BeginUpdate();

			try
			{
				lstArticulos.Clear();
				gArticulos.DataSource = null;

				csqlPartInventarios pi = new();
				using DataTable dt = pi.LeePartidasXId(Id);
				foreach (DataRow rw in dt.Rows)
                {
					csArticulo art = new()
                    {	
						IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(rw, "IdPartInventario", null)),
						IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(rw, "IdArticulo", null)),
                        Descripcion = xBasic.AsignaCampo(rw, "Descripcion", null),
						AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(rw, "AfectaInventarios", null)),
						UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(rw, "UsaLotes", null)),
						Lote = xBasic.AsignaCampo(rw, "Lote", null),
						UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(rw, "UsaPedimentos", null)),
						Pedimento = xBasic.AsignaCampo(rw, "Pedimento", null),
						Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(rw, "Cantidad", null)),
						CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rw, "CostoUnitarioMoneda", null)),
						TotalCosto = Convert.ToDecimal(xBasic.AsignaCampo(rw, "TotalCostoMoneda", null))
                    };
					lstArticulos.Add(art);
                }

				gArticulos.DataSource = lstArticulos;
				gArticulos.ForceInitialize();
			}
			catch(Exception ex)
            {
				MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la entrada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

			gArticulos.EndUpdate();
        }

		/// <summary>
		/// Indices 0 and 1 load clients or providers. Any other index has no case, so dtOrigen
		/// keeps whatever table it held last, and that table is bound again below.
		/// </summary>
		private void CargaOrigen()
        {
			switch(rgOrigen.SelectedIndex)
            {
				case 0:
					csqlClientes cli = new();
					dtOrigen = cli.LeeClientesLookUp();
					break;
				case 1:
					csqlProveedores pro = new();
					dtOrigen = pro.LeeProveedorLookUp();
					break;
			}

			luOrigen.Properties.DataSource = dtOrigen;
			luOrigen.Properties.ValueMember = "Id";
			luOrigen.Properties.DisplayMember = "Codigo";
		}

		/// <summary>
		/// Fills the currency, article and (with multiple warehouses) warehouse lookups once per
		/// form load; the article lookup is the grid's repository editor, so every row's Artículo
		/// cell shares this table.
		/// </summary>
		private void CargaAuxiliares()
        {
			csqlSAT sat = new();
			dtMoneda = sat.LeeSATMonedas();
			luMoneda.Properties.DataSource = dtMoneda;
			luMoneda.Properties.ValueMember = "IdMoneda";
			luMoneda.Properties.DisplayMember = "Codigo";

			csqlArticulos art = new();
			dtArticulos = art.LeeArticulosLookUpInventarios();
			luArticulos.DataSource = dtArticulos;
			luArticulos.ValueMember = "IdArticulo";
			luArticulos.DisplayMember = "Codigo";


			if (csGlobal.multiAlmacenes)
			{
				csqlAlmacenes alm = new();
				dtAlmacenes = alm.LeeAlmacenesLookUp();
				luAlmacenes.Properties.DataSource = dtAlmacenes;
				luAlmacenes.Properties.ValueMember = "IdAlmacen";
				luAlmacenes.Properties.DisplayMember = "Codigo";
			}
		}

		/// <summary>
		/// Loads the header of entry Id into the controls; no matching row leaves them as InitVars
		/// set them.
		/// </summary>
		private void CargaDatos()
        {
			try
			{
				csqlInventarios inv = new();
				using DataTable dt = inv.LeeInventarioxID(Id);
				if (dt.Rows.Count > 0)
				{
					DataRow rw = dt.Rows[0];

					_estado = xBasic.AsignaCampo(rw, "Estado", null);
					txtFolio.Text = xBasic.AsignaCampo(rw, "FolioInterno", txtFolio);
					dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(rw, "Fecha", null));
					txtReferencia.Text = xBasic.AsignaCampo(rw, "Referencia", txtReferencia);
					luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(rw, "IdMoneda", null));
					txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(rw, "TipoCambio", null));
					txtConcepto.Text = xBasic.AsignaCampo(rw, "Concepto", txtConcepto);
					// Setting the index raises SelectedIndexChanged, which reloads the client or
					// provider list before the next line picks IdOrigen from it. If the stored
					// index is already 0, no event fires, but InitVars has already loaded the
					// clients.
					rgOrigen.SelectedIndex = Convert.ToInt32(xBasic.AsignaCampo(rw, "Origen", null));
					if (rgOrigen.SelectedIndex < 2)
						luOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(rw, "IdOrigen", null));
					txtNombreOtro.Text = xBasic.AsignaCampo(rw, "Nombre", txtConcepto);
					if (csGlobal.multiAlmacenes)
						luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(rw, "IdAlmacen", null));

					// For cancelled entries, the stored reason becomes viewable, the red banner
					// shows, and Cancel is hidden so the entry cannot be cancelled twice.
					if (_estado == "C")
					{
						_motivoCancelacion = xBasic.AsignaCampo(rw, "MotivoCancelacion", null);
						rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
						lblCancelado.Visible = true;
						rbtnCancelar.Visibility = BarItemVisibility.Never;
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la entrada de inventarios: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The decision uses the displayed code, not the key. "MXN" fixes the rate at 1 and locks
		/// it; any other code resets it to 0 and puts focus there, so txtTipoCambio_Validating then
		/// demands a positive rate.
		/// </summary>
		private void ConfiguraMoneda()
        {
			if (luMoneda.Text == "MXN")
			{
				txtTipoCambio.EditValue = 1;
				txtTipoCambio.ReadOnly = true;
				txtTipoCambio.TabStop = false;
			}
			else
			{
				txtTipoCambio.EditValue = 0;
				txtTipoCambio.ReadOnly = false;
				txtTipoCambio.TabStop = true;
				txtTipoCambio.Focus();
			}
		}
		
		/// <summary>
		/// Locks every header control for viewing an existing entry; the grid itself is locked
		/// separately in AsignaBotones.
		/// </summary>
		private void BloqueaCaptura()
        {
			txtFolio.Bloquea();
			dtFecha.Enabled = false;
			txtReferencia.Bloquea();
			luMoneda.ReadOnly = true;
			txtTipoCambio.ReadOnly = true;
			txtConcepto.Bloquea();
			rgOrigen.Enabled = false;
			luOrigen.ReadOnly = true;
			txtNombreOtro.Bloquea();
			luAlmacenes.ReadOnly = true;
		}

		/// <summary>
		/// RealColumnEdit is the repository item shared by every cell of the column, so this locks
		/// or unlocks the whole column (grey 224,224,224 background when locked). This is why the
		/// focused-row handler has to reapply it for each article's flags.
		/// </summary>
		private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
			col.OptionsColumn.TabStop = !bloquear;
			RepositoryItem rp = col.RealColumnEdit;
			rp.ReadOnly = bloquear;
			if (bloquear)
				rp.Appearance.BackColor = Color.FromArgb(224, 224, 224);
			else
				rp.Appearance.BackColor = Color.White;
		}

		/// <summary>
		/// Returns false with the offending column and a message for the first rule broken. Key,
		/// description and flag columns are skipped, and Lote or Pedimento are skipped when either
		/// the global option or the article's own flag is off. Every other column must be
		/// non-empty, and the column name then picks a rule from the switch.
		/// </summary>
		private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
			// Given a fresh column so the out parameter is never null, even when validation
			// succeeds.
			col = new GridColumn();
			error = string.Empty;
			string valor;
			csArticulo art = grid.GetRow(indice) as csArticulo;
			foreach (GridColumn cl in grid.Columns)
            {
				if (cl.FieldName == "IdPartInventario" ||
					cl.FieldName == "Descripcion" ||
					cl.FieldName == "TotalCostoMoneda" ||
					cl.FieldName == "AfectaInventarios" ||
					cl.FieldName == "UsaLotes" ||
					cl.FieldName == "UsaPedimentos")
					continue;

				if (cl.FieldName == "Lote" && !csGlobal.usaLotes)
					continue;

				if (cl.FieldName == "Lote" && !art.UsaLotes)
					continue;

				if (cl.FieldName == "Pedimento" && !csGlobal.usaPedimentos)
					continue;

				if (cl.FieldName == "Pedimento" && !art.UsaPedimentos)
					continue;

				// The emptiness and value checks read the focused row, while the duplicate check
				// below reads the row at indice.
				if (grid.GetRowCellValue(grid.FocusedRowHandle, cl) == null || grid.GetRowCellValue(grid.FocusedRowHandle, cl).ToString() == string.Empty)
                {
					col = cl;
					error = "Dato requerido, favor de verificar";
					return false;
                }

				valor = grid.GetRowCellValue(grid.FocusedRowHandle, cl).ToString();

				switch (cl.FieldName)
                {
					// Compares this row's article with every other data row. With rows holding
					// articles 5 and 7 and the new row set to 5, the pass at ci = 0 finds "5" ==
					// "5" and rejects it.
					case "IdArticulo":
						for (int ci = 0; ci < grid.DataRowCount; ci++)
                        {
							if (ci == indice)
								continue;
							
							object val1 = grid.GetRowCellValue(indice, cl);
							object val2 = grid.GetRowCellValue(ci, cl);
							if (val1.ToString() == val2.ToString())
                            {
								col = cl;
								error = "El código del artículo no se puede repetir, favor de verificar";
								return false;
							}
                        }
                        break;
					case "Cantidad":
						decimal cantidad;
						if (!decimal.TryParse(valor, out cantidad))
                        {
							col = cl;
							error = "Favor de indicar la cantidad de artículos";
							return false;
						}

						// Only zero is rejected; a negative quantity passes this check, and the
						// same holds for the unit cost below.
						if (cantidad == 0)
                        {
							col = cl;
							error = "La cantidad de artículos no puede ser cero, favor de verificar";
							return false;
						}
                        break;
					case "CostoUnitario":
						decimal costo;
						if (!decimal.TryParse(valor, out costo))
						{
							col = cl;
							error = "Favor de indicar el costo unitario";
							return false;
						}
						if (costo == 0)
                        {
							col = cl;
							error = "El costo unitario no puede ser cero, favor de verificar";
							return false;
                        }
                        break;
					// The 18 checked here is the character count of the designer's Pedimento mask
					// "00 00 0000 0000000". A continue inside the switch moves on to the next
					// column.
					case "Pedimento":
						if (!csGlobal.usaPedimentos || valor.Length == 18)
							continue;
						
						col = cl;
						error = "Favor de indicar el número del pedimento de acuerdo a las reglas del SAT";
						return false;
                }
			}
			return true;
		}

		/// <summary>
		/// Finds purchases that reference this entry's Id; any hit shows an error and returns true,
		/// which stops the cancellation.
		/// </summary>
		private bool OtroModulo()
        {
			csqlCompras comp = new();
			using DataTable dt = comp.LeeInvEnCompraxIdInv(Id);
			if (dt.Rows.Count > 0)
            {
				MessageBox.Show("No se puede cancelar una entrada de inventarios generada desde el módulo de compras, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return true;
            }
			return false;
        }

		/// <summary>
		/// DataRowCount counts data rows only, not the new-item row, so a grid holding just an
		/// unfinished new row still fails here.
		/// </summary>
		private bool Revalida(out string error)
        {
			error = string.Empty;
			if (gvArticulos.DataRowCount <= 0)
			{
				error = "No se puede ingresar una entrada de inventarios sin partidas, favor de verificar";
				return false;
			}

			return true;
		}
        #region Eventos
        /// <summary>
        /// Order matters: buttons and formats come first, then the lookup sources, then InitVars,
        /// which needs those sources. Mode 2 then overlays the saved header and locks it. With
        /// automatic numbering the folio box is locked and focus starts at the date.
        /// </summary>
        private void EntradasInv_Load(object sender, EventArgs e)
        {
			AsignaBotones();
			AsignaDecimales();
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
						txtFolio.Focus();
					break;
				case 2:
					CargaDatos();
					BloqueaCaptura();
					break;
			}
		}

        private void EntradasInv_Resize(object sender, EventArgs e)
        {
			Refresh();
        }

        /// <summary>
        /// Skipped while clearing. Otherwise it requests a popup that the shared QueryPopUp handler
        /// cancels at once, because _forzar is set.
        /// </summary>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
			if (_limpiando)
				return;
			_forzar = true;
			luMoneda.ShowPopup();
		}

		/// <summary>
		/// Shared by luMoneda, luOrigen and luAlmacenes; it cancels just one popup per set of
		/// _forzar.
		/// </summary>
		private void luMoneda_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (_forzar)
			{
				e.Cancel = true;
				_forzar = false;
			}
		}

		/// <summary>
		/// The rate box is reconfigured on leaving the lookup, not on every value change, so the
		/// rate typed in is kept until the currency control loses focus again.
		/// </summary>
		private void luMoneda_Leave(object sender, EventArgs e)
        {
			if (_limpiando)
				return;
			ConfiguraMoneda();
        }

        /// <summary>
        /// Client or provider: the free-text name is emptied and locked, and the lookup is enabled
        /// and reloaded. "Otro": the lookup loses its source and locks, and the name box opens.
        /// </summary>
        private void rgOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (rgOrigen.SelectedIndex < 2)
            {
				xBasic.LimpiaTextBox(txtNombreOtro);
				txtNombreOtro.Bloquea();
				luOrigen.ReadOnly = false;
				luOrigen.TabStop = true;
				CargaOrigen();
            }
			else
            {
				luOrigen.Properties.DataSource = null;
				luOrigen.ReadOnly = true;
				luOrigen.TabStop = false;
				txtNombreOtro.Desbloquea();
			}
		}

        private void luOrigen_EditValueChanged(object sender, EventArgs e)
        {
			if (_limpiando)
				return;
			_forzar = true;
			luOrigen.ShowPopup();
		}

        /// <summary>
        /// Shows "Codigo - Nombre" for the selected key; when the key has no row, the default text
        /// stays.
        /// </summary>
        private void luOrigen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
			if (sender is SearchLookUpEdit edit)
			{
				DataRowView rw = edit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
				if (rw != null)
					e.DisplayText = rw.Row["Codigo"].ToString() + " - " + rw.Row["Nombre"].ToString();
			}
		}

        private void luAlmacenes_EditValueChanged(object sender, EventArgs e)
        {
			if (_limpiando)
				return;
			_forzar = true;
			luAlmacenes.ShowPopup();
		}

		private void luAlmacenes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (sender is SearchLookUpEdit edit)
			{
				DataRowView rw = edit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
				if (rw != null)
					e.DisplayText = rw.Row["Codigo"].ToString() + " - " + rw.Row["Descripcion"].ToString();
			}
		}

        /// <summary>
        /// NoAction suppresses the grid's own error dialog, so the invalid row stays in edit and
        /// only the column error set by ValidateRow is shown.
        /// </summary>
        private void gvArticulos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
			e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
		}

		/// <summary>
		/// Choosing an article clears lot, pedimento, quantity and costs, then copies code,
		/// description and flags from the article lookup row. A quantity or cost change recomputes
		/// the line total, e.g. 3 × 12.50 = 37.50.
		/// </summary>
		private void gvArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
			if (sender is not GridView grid)
				return;
			
			if (grid.GetRow(e.RowHandle) is not csArticulo art)
				return;

			switch (e.Column.FieldName)
			{
				case "IdArticulo":
					// The columns are unlocked first so that the following field resets apply, and
					// are then relocked according to the new article's flags.
					if (csGlobal.usaLotes)
						ConfiguraCelda(grid.Columns["Lote"], false);
					if (csGlobal.usaPedimentos)
						ConfiguraCelda(grid.Columns["Pedimento"], false);

					art.Lote = string.Empty;
					art.Pedimento = string.Empty;
					art.Cantidad = 0;
					art.CostoUnitario = 0;
					art.TotalCosto = 0;

					DataRowView rw = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;
					art.Codigo = rw["Codigo"].ToString();
					art.Descripcion = rw["Descripcion"].ToString();
					art.AfectaInventarios = Convert.ToBoolean(rw["AfectaInventarios"]);
					art.UsaLotes = Convert.ToBoolean(rw["UsaLotes"]);
					if (csGlobal.usaLotes)
						ConfiguraCelda(grid.Columns["Lote"], !art.UsaLotes);
					if (csGlobal.usaPedimentos)
						art.UsaPedimentos = Convert.ToBoolean(rw["UsaPedimentos"]);
					ConfiguraCelda(grid.Columns["Pedimento"], !art.UsaPedimentos);
					break;
				case "Cantidad":
				case "CostoUnitario":
					art.TotalCosto = art.Cantidad * art.CostoUnitario;
					break;
			}
		}

        /// <summary>
        /// Because the Lote and Pedimento editors are shared across rows, their lock state is
        /// reapplied from the newly focused row's article, but only if the focused column is one of
        /// them.
        /// </summary>
        private void gvArticulos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
			if (sender is not GridView grid)
				return;

			if (grid.GetRow(e.FocusedRowHandle) is not csArticulo art)
				return;
			
			if (grid.FocusedColumn.FieldName == "Lote")
				ConfiguraCelda(grid.Columns["Lote"], !art.UsaLotes);
			
			if (grid.FocusedColumn.FieldName == "Pedimento")
				ConfiguraCelda(grid.Columns["Pedimento"], !art.UsaPedimentos);
		}

		/// <summary>
		/// Runs when the user leaves an edited row; a false result marks the column and keeps focus
		/// on the row.
		/// </summary>
		private void gvArticulos_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			string msg = string.Empty;
			if (!ValidaGrid(gvArticulos, e.RowHandle, out GridColumn col, out msg))
			{
				gvArticulos.SetColumnError(col, msg);
				e.Valid = false;
			}
		}

		private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Close();
        }

        /// <summary>
        /// All buttons are disabled during the save. ValidateChildren runs every Validating handler
        /// below, and each failure path enables all buttons except Print. Only mode 1 saves here.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			rbtnAceptar.Enabled = false;
			rbtnCancelar.Enabled = false;
			rbtnSalir.Enabled = false;
			rbtnImprimir.Enabled = false;

			if (!ValidateChildren())
			{
				rbtnAceptar.Enabled = true;
				rbtnCancelar.Enabled = true;
				rbtnSalir.Enabled = true;
				return;
			}

			if (!Revalida(out string err))
			{
				rbtnAceptar.Enabled = true;
				rbtnCancelar.Enabled = true;
				rbtnSalir.Enabled = true;
				MessageBox.Show(err, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			switch (TipoMovimiento)
			{
				case 1:
                    try
                    {
						Cursor.Current = Cursors.WaitCursor;
						DB.ComandosDB.AbreConexion();
						GuardarDatos();
						rbtnImprimir.Enabled = true;
					}
					catch(Exception ex)
                    {
						rbtnAceptar.Enabled = true;
						rbtnCancelar.Enabled = true;
						rbtnSalir.Enabled = true;
						MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
                    }
                    finally
                    {
						// Runs on success and on failure, so the connection never stays open after
						// GuardarDatos.
						DB.ComandosDB.CierraConexion();
						Cursor.Current = Cursors.Default;
                    }

					// The data is already saved at this point, so a print failure enables only
					// Exit, leaving Accept and Cancel disabled rather than allowing a second save.
					try
                    {
						if (Folio.IdFormato > 0)
							rbtnImprimir.PerformClick();
					}
					catch(Exception ex)
                    {
						rbtnSalir.Enabled = true;
						MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
						return;
                    }

					// The form is cleared for the next entry with validators muted, since emptied
					// fields would otherwise fail them.
					_limpiando = true;
					InitVars();
					dtFecha.Focus();

					rbtnAceptar.Enabled = true;
					rbtnCancelar.Enabled = true;
					rbtnSalir.Enabled = true;
					_limpiando = false;
					break;
			}
		}

        /// <summary>
        /// In mode 1 this only clears the form. In mode 2 it checks for a link to purchases, asks
        /// for a non-empty reason, saves with state "C", prints if a format exists, and closes the
        /// form.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			rbtnCancelar.Enabled = false;
			rbtnImprimir.Enabled = false;
			rbtnSalir.Enabled = false;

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
						rbtnCancelar.Enabled = true;
						rbtnImprimir.Enabled = true;
						rbtnSalir.Enabled = true;
					}
					break;
				case 2:
					if (OtroModulo())
                    {
						rbtnImprimir.Enabled = true;
						rbtnSalir.Enabled = true;
						return;
					}

					_motivoCancelacion = string.Empty;
					InputBoxValidation val = new InputBoxValidation(Validacion);


					// The input box writes the reason directly into _motivoCancelacion, which
					// GuardarDatos then uppercases into the request.
					if (csInputBox.Show("Cancelación de entradas de inventarios", "Motivo de cancelación:", ref _motivoCancelacion, val, true, false) == DialogResult.OK)
					{
						try
						{
							Cursor.Current = Cursors.WaitCursor;
							DB.ComandosDB.AbreConexion();
							GuardarDatos();
							rbtnImprimir.Enabled = true;
						}
						catch (Exception ex)
						{
							rbtnCancelar.Enabled = true;
							rbtnSalir.Enabled = true;
							MessageBox.Show("Se presentó el siguiente problema al intentar cancelar el documento: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
						catch(Exception ex)
                        {
							rbtnSalir.Enabled = true;
							MessageBox.Show("Se aplicó la cancelación correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message + " intente realizar la impresión nuevamente");
							return;
                        }

						Close();
					}
                    else
                    {
						// Declining the input box restores the buttons and leaves the entry
						// unchanged.
						rbtnCancelar.Enabled = true;
						rbtnImprimir.Enabled = true;
						rbtnSalir.Enabled = true;
					}
					break;
			}

			// Local validator for the input box: any empty text returns an error message, and any
			// other text returns "" to accept it.
			string Validacion(string val) => val == "" ? "El motivo de cancelación no puede ser vacío" : "";
		}

        /// <summary>
        /// Opens the configured report for the current Id and state; during Accept and Cancel it is
        /// reached through PerformClick, which runs this handler directly.
        /// </summary>
        private void rbtnImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				csVisorFormatos frm = new();
				frm.MuestraReporte(Id, Folio.IdFormato, _estado);
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Reopens the input box showing the stored cancellation reason; no validator is passed
        /// here.
        /// </summary>
        private void rbtnMotivoCancelacion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			csInputBox.Show("Cancelación de entradas de inventario", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
		}

        /// <summary>
        /// Skipped for automatic folios or while clearing. A manual folio must be non-empty, and
        /// for new entries it must not already exist.
        /// </summary>
        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(txtFolio, string.Empty);
			if (Folio.Automatico || _limpiando)
				return;

			if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la entrada de inventarios"))
            {
				if (TipoMovimiento == 1)
				{
					csqlInventarios inv = new();
					using DataTable dt = inv.LeeInventarioXFolio(txtFolio.Text);
					if (dt.Rows.Count > 0)
					{
						errorProv.SetError(txtFolio, "El folio de la entrada de inventarios ya existe, favor de verificar");
						e.Cancel = true;
					}
				}
			}
		}

        /// <summary>
        /// The date, formatted as dd/MM/yyyy, must fall in the same period as Folio.Fecha.
        /// </summary>
        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
			if (_limpiando)
				return;

			errorProv.SetError(dtFecha, string.Empty);
			if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
			{
				errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
				e.Cancel = true;
			}
		}

        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(luMoneda, string.Empty);
			if (_limpiando)
				return;

			if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
				errorProv.SetError(luMoneda, "Favor de indicar la moneda para la entrada de inventarios");
				e.Cancel = true;
            }
		}

        /// <summary>
        /// Skipped for "MXN", whose rate is fixed at 1. Other currencies need a rate greater than
        /// zero, and 0 is the value ConfiguraMoneda leaves.
        /// </summary>
        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(txtTipoCambio, string.Empty);
			if (luMoneda.Text == "MXN" || _limpiando)
				return;

			if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
				errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la entrada de inventarios");
				e.Cancel = true;
				return;
            }

			if (Convert.ToDecimal(txtTipoCambio.EditValue) <= 0)
            {
				errorProv.SetError(txtTipoCambio, "El tipo de cambio para la entrada de inventarios no puede ser cero, favor de verificar");
				e.Cancel = true;
            }
        }

        private void txtConcepto_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(txtConcepto, string.Empty);
			if (_limpiando)
				return;

			xBasic.EsCampoVacio(errorProv, txtConcepto, e, "Favor de indicar el concepto de la entrada de inventarios");
		}

        /// <summary>
        /// Only client or provider origins need a lookup value.
        /// </summary>
        private void luOrigen_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(luOrigen, string.Empty);
			if (rgOrigen.SelectedIndex == 2 || _limpiando)
				return;

			if (luOrigen.EditValue == null || luOrigen.EditValue.ToString() == string.Empty)
            {
				errorProv.SetError(luOrigen, "Favor de indicar el nombre del cliente o proveedor que origina la entrada de inventario");
				e.Cancel = true;
            }
		}

        /// <summary>
        /// Only the "Otro" origin (index 2) needs the free-text name.
        /// </summary>
        private void txtNombreOtro_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(txtNombreOtro, string.Empty);
			if (rgOrigen.SelectedIndex < 2 || _limpiando)
				return;

			xBasic.EsCampoVacio(errorProv, txtNombreOtro, e, "Favor de indicar el nombre que origina la entrada de inventario");
        }

        /// <summary>
        /// Checked only when multiple warehouses are enabled, matching when the picker is shown and
        /// when IdAlmacen is saved.
        /// </summary>
        private void luAlmacenes_Validating(object sender, CancelEventArgs e)
        {
			errorProv.SetError(luAlmacenes, string.Empty);
			if (!csGlobal.multiAlmacenes || _limpiando)
				return;
			if (luAlmacenes.EditValue == null || luAlmacenes.EditValue.ToString() == string.Empty)
            {
				errorProv.SetError(luAlmacenes, "Favor de indicar el almacén para la entrada de inventario");
				e.Cancel = true;
            }
        }
        #endregion

		#region Diseñador
		/// <summary>
		/// Holds the tooltip and error provider created with it, so Dispose releases them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ErrorProvider errorProv;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dtFecha;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private DevExpress.XtraEditors.RadioGroup rgOrigen;
		private System.Windows.Forms.GroupBox gbOrigen;
		private DevExpress.XtraGrid.GridControl gArticulos;
		private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
		private DevExpress.XtraGrid.Columns.GridColumn colIdPartInventario;
		private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
		private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
		private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn ColDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colCostoUnitario;
		private DevExpress.XtraGrid.Columns.GridColumn colTotalCosto;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDescripcion;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCostoUnitario;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTotalCosto;
		private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
		private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
		private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
		private System.Windows.Forms.Label lblCancelado;
		private System.Windows.Forms.Label label8;
		private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
		private DevExpress.XtraGrid.Columns.GridColumn colA_Codigo;
		private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
		private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
		private DevExpress.XtraEditors.ControlNavigator nvArticulos;
		private DevExpress.XtraGrid.Columns.GridColumn colAfectaInventarios;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
		private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
		private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
		private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
		private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
		private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
		private DevExpress.XtraBars.BarButtonItem rbtnSalir;
		private DevExpress.XtraGrid.Columns.GridColumn colLote;
		private DevExpress.XtraGrid.Columns.GridColumn colPedimento;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLote;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPedimento;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label6;
		private JALRATO.txtBox txtNombreOtro;
		private System.Windows.Forms.Label label7;
		private DevExpress.XtraEditors.SearchLookUpEdit luOrigen;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn colO_Id;
		private DevExpress.XtraGrid.Columns.GridColumn colO_Codigo;
		private DevExpress.XtraGrid.Columns.GridColumn colO_Nombre;
		private JALRATO.txtBox txtFolio;
		private JALRATO.txtBox txtReferencia;
		private JALRATO.txtBox txtConcepto;
		private System.Windows.Forms.Label lblAlmacen;
		private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenes;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
		private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
		private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colUsaLotes;
		private DevExpress.XtraGrid.Columns.GridColumn colUsaPedimentos;

		/// <summary>
		/// Disposes the component container before the base form releases its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer lays out the controls and wires their events. luOrigen and luAlmacenes
		/// reuse luMoneda_QueryPopUp, the radio items carry values 0, 1 and 2, and the fixed n2/c2
		/// formats set here are replaced at load by AsignaDecimales.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntradasInv));
			toolTip = new System.Windows.Forms.ToolTip(components);
			errorProv = new System.Windows.Forms.ErrorProvider(components);
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			nvArticulos = new DevExpress.XtraEditors.ControlNavigator();
			gArticulos = new DevExpress.XtraGrid.GridControl();
			gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
			colIdPartInventario = new DevExpress.XtraGrid.Columns.GridColumn();
			colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			luArticulos = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
			repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			colA_IdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
			colA_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
			colA_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			ColDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			txtDescripcion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			txtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colCostoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
			txtCostoUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colTotalCosto = new DevExpress.XtraGrid.Columns.GridColumn();
			txtTotalCosto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colLote = new DevExpress.XtraGrid.Columns.GridColumn();
			txtLote = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colPedimento = new DevExpress.XtraGrid.Columns.GridColumn();
			txtPedimento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colAfectaInventarios = new DevExpress.XtraGrid.Columns.GridColumn();
			colUsaLotes = new DevExpress.XtraGrid.Columns.GridColumn();
			colUsaPedimentos = new DevExpress.XtraGrid.Columns.GridColumn();
			label1 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			rgOrigen = new DevExpress.XtraEditors.RadioGroup();
			gbOrigen = new System.Windows.Forms.GroupBox();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			label6 = new System.Windows.Forms.Label();
			txtNombreOtro = new JALRATO.txtBox();
			label7 = new System.Windows.Forms.Label();
			luOrigen = new DevExpress.XtraEditors.SearchLookUpEdit();
			searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			colO_Id = new DevExpress.XtraGrid.Columns.GridColumn();
			colO_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
			colO_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
			lblCancelado = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			luMoneda = new DevExpress.XtraEditors.SearchLookUpEdit();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colM_IdMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
			colM_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
			colM_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			label8 = new System.Windows.Forms.Label();
			dtFecha = new System.Windows.Forms.DateTimePicker();
			label2 = new System.Windows.Forms.Label();
			txtTipoCambio = new DevExpress.XtraEditors.SpinEdit();
			txtFolio = new JALRATO.txtBox();
			txtReferencia = new JALRATO.txtBox();
			txtConcepto = new JALRATO.txtBox();
			lblAlmacen = new System.Windows.Forms.Label();
			luAlmacenes = new DevExpress.XtraEditors.SearchLookUpEdit();
			ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
			rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
			rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
			rbtnMotivoCancelacion = new DevExpress.XtraBars.BarButtonItem();
			rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
			rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
			rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colAlm_IdAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
			colAlm_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
			colAlm_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
			ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
			tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)gArticulos).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvArticulos).BeginInit();
			((System.ComponentModel.ISupportInitialize)luArticulos).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtDescripcion).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCantidad).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCostoUnitario).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTotalCosto).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtLote).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtPedimento).BeginInit();
			((System.ComponentModel.ISupportInitialize)rgOrigen.Properties).BeginInit();
			gbOrigen.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)luOrigen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
			((System.ComponentModel.ISupportInitialize)luMoneda.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtTipoCambio.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)luAlmacenes.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)ribbonCtrl).BeginInit();
			((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
			SuspendLayout();
			// 
			// errorProv
			// 
			errorProv.ContainerControl = this;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 8;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.833494F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.75984F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.96192F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.82966F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.819639F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.519038F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.02004F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.031948F));
			tableLayoutPanel1.Controls.Add(nvArticulos, 0, 6);
			tableLayoutPanel1.Controls.Add(label1, 0, 1);
			tableLayoutPanel1.Controls.Add(label5, 0, 3);
			tableLayoutPanel1.Controls.Add(rgOrigen, 0, 4);
			tableLayoutPanel1.Controls.Add(gbOrigen, 1, 4);
			tableLayoutPanel1.Controls.Add(gArticulos, 0, 7);
			tableLayoutPanel1.Controls.Add(lblCancelado, 0, 0);
			tableLayoutPanel1.Controls.Add(label4, 0, 2);
			tableLayoutPanel1.Controls.Add(label3, 3, 2);
			tableLayoutPanel1.Controls.Add(luMoneda, 4, 2);
			tableLayoutPanel1.Controls.Add(label8, 5, 2);
			tableLayoutPanel1.Controls.Add(dtFecha, 6, 1);
			tableLayoutPanel1.Controls.Add(label2, 5, 1);
			tableLayoutPanel1.Controls.Add(txtTipoCambio, 6, 2);
			tableLayoutPanel1.Controls.Add(txtFolio, 1, 1);
			tableLayoutPanel1.Controls.Add(txtReferencia, 1, 2);
			tableLayoutPanel1.Controls.Add(txtConcepto, 1, 3);
			tableLayoutPanel1.Controls.Add(lblAlmacen, 0, 5);
			tableLayoutPanel1.Controls.Add(luAlmacenes, 1, 5);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 8;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new System.Drawing.Size(998, 417);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// nvArticulos
			// 
			nvArticulos.Buttons.Append.Visible = false;
			nvArticulos.Buttons.CancelEdit.Visible = false;
			nvArticulos.Buttons.Edit.Visible = false;
			nvArticulos.Buttons.EndEdit.Visible = false;
			nvArticulos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			tableLayoutPanel1.SetColumnSpan(nvArticulos, 7);
			nvArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
			nvArticulos.Location = new System.Drawing.Point(3, 233);
			nvArticulos.Name = "nvArticulos";
			nvArticulos.NavigatableControl = gArticulos;
			nvArticulos.Size = new System.Drawing.Size(979, 24);
			nvArticulos.TabIndex = 9;
			nvArticulos.Text = "controlNavigator1";
			nvArticulos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
			// 
			// gArticulos
			// 
			tableLayoutPanel1.SetColumnSpan(gArticulos, 8);
			gArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
			gArticulos.EmbeddedNavigator.Buttons.Append.Visible = false;
			gArticulos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			gArticulos.EmbeddedNavigator.Buttons.Edit.Visible = false;
			gArticulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			gArticulos.Location = new System.Drawing.Point(3, 263);
			gArticulos.MainView = gvArticulos;
			gArticulos.Name = "gArticulos";
			gArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			luArticulos,
			txtDescripcion,
			txtCantidad,
			txtCostoUnitario,
			txtTotalCosto,
			txtLote,
			txtPedimento});
			gArticulos.Size = new System.Drawing.Size(992, 151);
			gArticulos.TabIndex = 8;
			gArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			gvArticulos});
			// 
			// gvArticulos
			// 
			gvArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colIdPartInventario,
			colIdArticulo,
			ColDescripcion,
			colCantidad,
			colCostoUnitario,
			colTotalCosto,
			colLote,
			colPedimento,
			colAfectaInventarios,
			colUsaLotes,
			colUsaPedimentos});
			gvArticulos.GridControl = gArticulos;
			gvArticulos.Name = "gvArticulos";
			gvArticulos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			gvArticulos.OptionsView.ShowFooter = true;
			gvArticulos.OptionsView.ShowGroupPanel = false;
			gvArticulos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvArticulos_FocusedRowChanged);
			gvArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvArticulos_CellValueChanged);
			gvArticulos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gvArticulos_InvalidRowException);
			gvArticulos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gvArticulos_ValidateRow);
			// 
			// colIdPartInventario
			// 
			colIdPartInventario.Caption = "IdPartInventario";
			colIdPartInventario.FieldName = "IdPartInventario";
			colIdPartInventario.Name = "colIdPartInventario";
			// 
			// colIdArticulo
			// 
			colIdArticulo.AppearanceHeader.Options.UseTextOptions = true;
			colIdArticulo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colIdArticulo.Caption = "Artículo";
			colIdArticulo.ColumnEdit = luArticulos;
			colIdArticulo.FieldName = "IdArticulo";
			colIdArticulo.Name = "colIdArticulo";
			colIdArticulo.Visible = true;
			colIdArticulo.VisibleIndex = 0;
			colIdArticulo.Width = 131;
			// 
			// luArticulos
			// 
			luArticulos.AutoHeight = false;
			luArticulos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			luArticulos.Name = "luArticulos";
			luArticulos.NullText = "";
			luArticulos.PopupView = repositoryItemSearchLookUpEdit1View;
			// 
			// repositoryItemSearchLookUpEdit1View
			// 
			repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colA_IdArticulo,
			colA_Codigo,
			colA_Descripcion});
			repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
			repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colA_IdArticulo
			// 
			colA_IdArticulo.Caption = "IdArticulo";
			colA_IdArticulo.FieldName = "IdArticulo";
			colA_IdArticulo.Name = "colA_IdArticulo";
			// 
			// colA_Codigo
			// 
			colA_Codigo.Caption = "Código";
			colA_Codigo.FieldName = "Codigo";
			colA_Codigo.Name = "colA_Codigo";
			colA_Codigo.Visible = true;
			colA_Codigo.VisibleIndex = 0;
			// 
			// colA_Descripcion
			// 
			colA_Descripcion.Caption = "Descripción";
			colA_Descripcion.FieldName = "Descripcion";
			colA_Descripcion.Name = "colA_Descripcion";
			colA_Descripcion.Visible = true;
			colA_Descripcion.VisibleIndex = 1;
			// 
			// ColDescripcion
			// 
			ColDescripcion.AppearanceHeader.Options.UseTextOptions = true;
			ColDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			ColDescripcion.Caption = "Descripción";
			ColDescripcion.ColumnEdit = txtDescripcion;
			ColDescripcion.FieldName = "Descripcion";
			ColDescripcion.Name = "ColDescripcion";
			ColDescripcion.OptionsColumn.ReadOnly = true;
			ColDescripcion.OptionsColumn.TabStop = false;
			ColDescripcion.Visible = true;
			ColDescripcion.VisibleIndex = 1;
			ColDescripcion.Width = 344;
			// 
			// txtDescripcion
			// 
			txtDescripcion.AutoHeight = false;
			txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtDescripcion.Name = "txtDescripcion";
			txtDescripcion.ReadOnly = true;
			// 
			// colCantidad
			// 
			colCantidad.AppearanceHeader.Options.UseTextOptions = true;
			colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colCantidad.Caption = "Cantidad";
			colCantidad.ColumnEdit = txtCantidad;
			colCantidad.FieldName = "Cantidad";
			colCantidad.Name = "colCantidad";
			colCantidad.Visible = true;
			colCantidad.VisibleIndex = 2;
			colCantidad.Width = 68;
			// 
			// txtCantidad
			// 
			txtCantidad.AutoHeight = false;
			txtCantidad.DisplayFormat.FormatString = "n2";
			txtCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtCantidad.EditFormat.FormatString = "n2";
			txtCantidad.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtCantidad.Mask.EditMask = "n2";
			txtCantidad.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtCantidad.Name = "txtCantidad";
			// 
			// colCostoUnitario
			// 
			colCostoUnitario.AppearanceHeader.Options.UseTextOptions = true;
			colCostoUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colCostoUnitario.Caption = "Costo unitario";
			colCostoUnitario.ColumnEdit = txtCostoUnitario;
			colCostoUnitario.FieldName = "CostoUnitario";
			colCostoUnitario.Name = "colCostoUnitario";
			colCostoUnitario.Visible = true;
			colCostoUnitario.VisibleIndex = 3;
			colCostoUnitario.Width = 82;
			// 
			// txtCostoUnitario
			// 
			txtCostoUnitario.AutoHeight = false;
			txtCostoUnitario.DisplayFormat.FormatString = "c2";
			txtCostoUnitario.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtCostoUnitario.EditFormat.FormatString = "c2";
			txtCostoUnitario.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtCostoUnitario.Mask.EditMask = "c2";
			txtCostoUnitario.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtCostoUnitario.Name = "txtCostoUnitario";
			// 
			// colTotalCosto
			// 
			colTotalCosto.AppearanceHeader.Options.UseTextOptions = true;
			colTotalCosto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colTotalCosto.Caption = "Total costo";
			colTotalCosto.ColumnEdit = txtTotalCosto;
			colTotalCosto.FieldName = "TotalCosto";
			colTotalCosto.Name = "colTotalCosto";
			colTotalCosto.OptionsColumn.ReadOnly = true;
			colTotalCosto.OptionsColumn.TabStop = false;
			colTotalCosto.Visible = true;
			colTotalCosto.VisibleIndex = 4;
			colTotalCosto.Width = 97;
			// 
			// txtTotalCosto
			// 
			txtTotalCosto.AutoHeight = false;
			txtTotalCosto.DisplayFormat.FormatString = "c2";
			txtTotalCosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalCosto.EditFormat.FormatString = "c2";
			txtTotalCosto.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txtTotalCosto.Mask.EditMask = "c2";
			txtTotalCosto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txtTotalCosto.Name = "txtTotalCosto";
			// 
			// colLote
			// 
			colLote.AppearanceHeader.Options.UseTextOptions = true;
			colLote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colLote.Caption = "Lote";
			colLote.ColumnEdit = txtLote;
			colLote.FieldName = "Lote";
			colLote.Name = "colLote";
			colLote.Visible = true;
			colLote.VisibleIndex = 5;
			colLote.Width = 102;
			// 
			// txtLote
			// 
			txtLote.AutoHeight = false;
			txtLote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtLote.MaxLength = 45;
			txtLote.Name = "txtLote";
			// 
			// colPedimento
			// 
			colPedimento.AppearanceHeader.Options.UseTextOptions = true;
			colPedimento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			colPedimento.Caption = "Pedimento";
			colPedimento.ColumnEdit = txtPedimento;
			colPedimento.FieldName = "Pedimento";
			colPedimento.Name = "colPedimento";
			colPedimento.Visible = true;
			colPedimento.VisibleIndex = 6;
			colPedimento.Width = 143;
			// 
			// txtPedimento
			// 
			txtPedimento.AutoHeight = false;
			txtPedimento.Mask.EditMask = "00 00 0000 0000000";
			txtPedimento.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
			txtPedimento.Mask.UseMaskAsDisplayFormat = true;
			txtPedimento.MaxLength = 20;
			txtPedimento.Name = "txtPedimento";
			// 
			// colAfectaInventarios
			// 
			colAfectaInventarios.Caption = "AfectaInventarios";
			colAfectaInventarios.FieldName = "AfectaInventarios";
			colAfectaInventarios.Name = "colAfectaInventarios";
			// 
			// colUsaLotes
			// 
			colUsaLotes.Caption = "UsaLotes";
			colUsaLotes.FieldName = "UsaLotes";
			colUsaLotes.Name = "colUsaLotes";
			// 
			// colUsaPedimentos
			// 
			colUsaPedimentos.Caption = "UsaPedimentos";
			colUsaPedimentos.FieldName = "UsaPedimentos";
			colUsaPedimentos.Name = "colUsaPedimentos";
			// 
			// label1
			// 
			label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(66, 38);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(29, 13);
			label1.TabIndex = 0;
			label1.Text = "Folio";
			// 
			// label5
			// 
			label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(42, 98);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(53, 13);
			label5.TabIndex = 8;
			label5.Text = "Concepto";
			// 
			// rgOrigen
			// 
			rgOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
			rgOrigen.EditValue = 0;
			rgOrigen.Location = new System.Drawing.Point(3, 123);
			rgOrigen.Name = "rgOrigen";
			rgOrigen.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
			rgOrigen.Properties.Appearance.Options.UseBackColor = true;
			rgOrigen.Properties.Columns = 1;
			rgOrigen.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Cliente"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Proveedor"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Otro")});
			rgOrigen.Size = new System.Drawing.Size(92, 74);
			rgOrigen.TabIndex = 5;
			rgOrigen.SelectedIndexChanged += new System.EventHandler(rgOrigen_SelectedIndexChanged);
			// 
			// gbOrigen
			// 
			tableLayoutPanel1.SetColumnSpan(gbOrigen, 6);
			gbOrigen.Controls.Add(tableLayoutPanel2);
			gbOrigen.Dock = System.Windows.Forms.DockStyle.Fill;
			gbOrigen.Location = new System.Drawing.Point(101, 123);
			gbOrigen.Name = "gbOrigen";
			gbOrigen.Size = new System.Drawing.Size(881, 74);
			gbOrigen.TabIndex = 6;
			gbOrigen.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.58201F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.41799F));
			tableLayoutPanel2.Controls.Add(label6, 0, 0);
			tableLayoutPanel2.Controls.Add(txtNombreOtro, 1, 1);
			tableLayoutPanel2.Controls.Add(label7, 0, 1);
			tableLayoutPanel2.Controls.Add(luOrigen, 1, 0);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 2;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.Size = new System.Drawing.Size(875, 54);
			tableLayoutPanel2.TabIndex = 0;
			// 
			// label6
			// 
			label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(45, 7);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(44, 13);
			label6.TabIndex = 7;
			label6.Text = "Nombre";
			// 
			// txtNombreOtro
			// 
			txtNombreOtro.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtNombreOtro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txtNombreOtro.Decimales = 0;
			txtNombreOtro.Location = new System.Drawing.Point(95, 30);
			txtNombreOtro.MaxLength = 255;
			txtNombreOtro.Name = "txtNombreOtro";
			txtNombreOtro.ReadOnly = true;
			txtNombreOtro.Size = new System.Drawing.Size(777, 21);
			txtNombreOtro.TabIndex = 1;
			txtNombreOtro.TabStop = false;
			txtNombreOtro.TipoDato = "S";
			txtNombreOtro.Valor = "";
			txtNombreOtro.Validating += new System.ComponentModel.CancelEventHandler(txtNombreOtro_Validating);
			// 
			// label7
			// 
			label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(22, 34);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(67, 13);
			label7.TabIndex = 8;
			label7.Text = "Nombre otro";
			// 
			// luOrigen
			// 
			luOrigen.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			luOrigen.EditValue = "";
			luOrigen.Location = new System.Drawing.Point(95, 3);
			luOrigen.Name = "luOrigen";
			luOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			luOrigen.Properties.NullText = "";
			luOrigen.Properties.PopupView = searchLookUpEdit1View;
			luOrigen.Size = new System.Drawing.Size(777, 20);
			luOrigen.TabIndex = 0;
			luOrigen.QueryPopUp += new System.ComponentModel.CancelEventHandler(luMoneda_QueryPopUp);
			luOrigen.EditValueChanged += new System.EventHandler(luOrigen_EditValueChanged);
			luOrigen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(luOrigen_CustomDisplayText);
			luOrigen.Validating += new System.ComponentModel.CancelEventHandler(luOrigen_Validating);
			// 
			// searchLookUpEdit1View
			// 
			searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colO_Id,
			colO_Codigo,
			colO_Nombre});
			searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// colO_Id
			// 
			colO_Id.Caption = "Id";
			colO_Id.FieldName = "Id";
			colO_Id.Name = "colO_Id";
			// 
			// colO_Codigo
			// 
			colO_Codigo.Caption = "Código";
			colO_Codigo.FieldName = "Codigo";
			colO_Codigo.Name = "colO_Codigo";
			colO_Codigo.Visible = true;
			colO_Codigo.VisibleIndex = 0;
			// 
			// colO_Nombre
			// 
			colO_Nombre.Caption = "Nombre";
			colO_Nombre.FieldName = "Nombre";
			colO_Nombre.Name = "colO_Nombre";
			colO_Nombre.Visible = true;
			colO_Nombre.VisibleIndex = 1;
			// 
			// lblCancelado
			// 
			lblCancelado.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			lblCancelado.AutoSize = true;
			lblCancelado.BackColor = System.Drawing.Color.Transparent;
			tableLayoutPanel1.SetColumnSpan(lblCancelado, 8);
			lblCancelado.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblCancelado.ForeColor = System.Drawing.Color.Red;
			lblCancelado.Location = new System.Drawing.Point(3, 2);
			lblCancelado.Name = "lblCancelado";
			lblCancelado.Size = new System.Drawing.Size(992, 25);
			lblCancelado.TabIndex = 9;
			lblCancelado.Text = "DOCUMENTO CANCELADO";
			lblCancelado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCancelado.Visible = false;
			// 
			// label4
			// 
			label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(36, 68);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(59, 13);
			label4.TabIndex = 6;
			label4.Text = "Referencia";
			// 
			// label3
			// 
			label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(644, 68);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(45, 13);
			label3.TabIndex = 4;
			label3.Text = "Moneda";
			// 
			// luMoneda
			// 
			luMoneda.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			luMoneda.Location = new System.Drawing.Point(695, 65);
			luMoneda.Name = "luMoneda";
			luMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			luMoneda.Properties.NullText = "";
			luMoneda.Properties.PopupView = gridView1;
			luMoneda.Size = new System.Drawing.Size(92, 20);
			luMoneda.TabIndex = 3;
			luMoneda.QueryPopUp += new System.ComponentModel.CancelEventHandler(luMoneda_QueryPopUp);
			luMoneda.EditValueChanged += new System.EventHandler(luMoneda_EditValueChanged);
			luMoneda.Leave += new System.EventHandler(luMoneda_Leave);
			luMoneda.Validating += new System.ComponentModel.CancelEventHandler(luMoneda_Validating);
			// 
			// gridView1
			// 
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colM_IdMoneda,
			colM_Codigo,
			colM_Descripcion});
			gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView1.Name = "gridView1";
			gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colM_IdMoneda
			// 
			colM_IdMoneda.Caption = "IdMoneda";
			colM_IdMoneda.FieldName = "IdMoneda";
			colM_IdMoneda.Name = "colM_IdMoneda";
			// 
			// colM_Codigo
			// 
			colM_Codigo.Caption = "Código";
			colM_Codigo.FieldName = "Codigo";
			colM_Codigo.Name = "colM_Codigo";
			colM_Codigo.Visible = true;
			colM_Codigo.VisibleIndex = 0;
			// 
			// colM_Descripcion
			// 
			colM_Descripcion.Caption = "Descripción";
			colM_Descripcion.FieldName = "Descripcion";
			colM_Descripcion.Name = "colM_Descripcion";
			colM_Descripcion.Visible = true;
			colM_Descripcion.VisibleIndex = 1;
			// 
			// label8
			// 
			label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(804, 68);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(78, 13);
			label8.TabIndex = 10;
			label8.Text = "Tipo de cambio";
			// 
			// dtFecha
			// 
			dtFecha.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			dtFecha.Location = new System.Drawing.Point(888, 34);
			dtFecha.Name = "dtFecha";
			dtFecha.Size = new System.Drawing.Size(94, 21);
			dtFecha.TabIndex = 1;
			dtFecha.Validating += new System.ComponentModel.CancelEventHandler(dtFecha_Validating);
			// 
			// label2
			// 
			label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(846, 38);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(36, 13);
			label2.TabIndex = 2;
			label2.Text = "Fecha";
			// 
			// txtTipoCambio
			// 
			txtTipoCambio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtTipoCambio.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			txtTipoCambio.Location = new System.Drawing.Point(888, 65);
			txtTipoCambio.Name = "txtTipoCambio";
			txtTipoCambio.Properties.AllowMouseWheel = false;
			txtTipoCambio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			txtTipoCambio.Properties.Mask.EditMask = "c4";
			txtTipoCambio.Properties.Mask.UseMaskAsDisplayFormat = true;
			txtTipoCambio.Size = new System.Drawing.Size(94, 20);
			txtTipoCambio.TabIndex = 4;
			txtTipoCambio.Validating += new System.ComponentModel.CancelEventHandler(txtTipoCambio_Validating);
			// 
			// txtFolio
			// 
			txtFolio.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtFolio.Decimales = 0;
			txtFolio.Location = new System.Drawing.Point(101, 34);
			txtFolio.MaxLength = 45;
			txtFolio.Name = "txtFolio";
			txtFolio.Size = new System.Drawing.Size(131, 21);
			txtFolio.TabIndex = 0;
			txtFolio.TipoDato = "S";
			txtFolio.Valor = "";
			txtFolio.Validating += new System.ComponentModel.CancelEventHandler(txtFolio_Validating);
			// 
			// txtReferencia
			// 
			txtReferencia.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			tableLayoutPanel1.SetColumnSpan(txtReferencia, 2);
			txtReferencia.Decimales = 0;
			txtReferencia.Location = new System.Drawing.Point(101, 64);
			txtReferencia.MaxLength = 45;
			txtReferencia.Name = "txtReferencia";
			txtReferencia.Size = new System.Drawing.Size(440, 21);
			txtReferencia.TabIndex = 2;
			txtReferencia.TipoDato = "S";
			txtReferencia.Valor = "";
			// 
			// txtConcepto
			// 
			txtConcepto.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			txtConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			tableLayoutPanel1.SetColumnSpan(txtConcepto, 6);
			txtConcepto.Decimales = 0;
			txtConcepto.Location = new System.Drawing.Point(101, 94);
			txtConcepto.MaxLength = 255;
			txtConcepto.Name = "txtConcepto";
			txtConcepto.Size = new System.Drawing.Size(881, 21);
			txtConcepto.TabIndex = 4;
			txtConcepto.TipoDato = "S";
			txtConcepto.Valor = "";
			txtConcepto.Validating += new System.ComponentModel.CancelEventHandler(txtConcepto_Validating);
			// 
			// lblAlmacen
			// 
			lblAlmacen.Anchor = System.Windows.Forms.AnchorStyles.Right;
			lblAlmacen.AutoSize = true;
			lblAlmacen.Location = new System.Drawing.Point(48, 208);
			lblAlmacen.Name = "lblAlmacen";
			lblAlmacen.Size = new System.Drawing.Size(47, 13);
			lblAlmacen.TabIndex = 181;
			lblAlmacen.Text = "Almacén";
			lblAlmacen.Visible = false;
			// 
			// luAlmacenes
			// 
			luAlmacenes.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tableLayoutPanel1.SetColumnSpan(luAlmacenes, 2);
			luAlmacenes.Location = new System.Drawing.Point(101, 205);
			luAlmacenes.MenuManager = ribbonCtrl;
			luAlmacenes.Name = "luAlmacenes";
			luAlmacenes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			luAlmacenes.Properties.NullText = "";
			luAlmacenes.Properties.PopupView = gridView2;
			luAlmacenes.Size = new System.Drawing.Size(440, 20);
			luAlmacenes.TabIndex = 7;
			luAlmacenes.Visible = false;
			luAlmacenes.QueryPopUp += new System.ComponentModel.CancelEventHandler(luMoneda_QueryPopUp);
			luAlmacenes.EditValueChanged += new System.EventHandler(luAlmacenes_EditValueChanged);
			luAlmacenes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(luAlmacenes_CustomDisplayText);
			luAlmacenes.Validating += new System.ComponentModel.CancelEventHandler(luAlmacenes_Validating);
			// 
			// ribbonCtrl
			// 
			ribbonCtrl.ExpandCollapseItem.Id = 0;
			ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			ribbonCtrl.ExpandCollapseItem,
			rbtnImprimir,
			rbtnAceptar,
			rbtnCancelar,
			rbtnMotivoCancelacion,
			rbtnSalir});
			ribbonCtrl.Location = new System.Drawing.Point(0, 0);
			ribbonCtrl.MaxItemId = 6;
			ribbonCtrl.Name = "ribbonCtrl";
			ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			rPageInicio});
			ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
			ribbonCtrl.Size = new System.Drawing.Size(998, 158);
			ribbonCtrl.StatusBar = ribbonStatusBar1;
			// 
			// rbtnImprimir
			// 
			rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			rbtnImprimir.Caption = "Imprimir";
			rbtnImprimir.Id = 1;
			rbtnImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnImprimir.ImageOptions.SvgImage");
			rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
			rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
			rbtnImprimir.Name = "rbtnImprimir";
			rbtnImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnImprimir_ItemClick);
			// 
			// rbtnAceptar
			// 
			rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			rbtnAceptar.Caption = "Aceptar";
			rbtnAceptar.Id = 2;
			rbtnAceptar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnAceptar.ImageOptions.SvgImage");
			rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
			rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
			rbtnAceptar.Name = "rbtnAceptar";
			rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnAceptar_ItemClick);
			// 
			// rbtnCancelar
			// 
			rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			rbtnCancelar.Caption = "Cancelar";
			rbtnCancelar.Id = 3;
			rbtnCancelar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnCancelar.ImageOptions.SvgImage");
			rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
			rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
			rbtnCancelar.Name = "rbtnCancelar";
			rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnCancelar_ItemClick);
			// 
			// rbtnMotivoCancelacion
			// 
			rbtnMotivoCancelacion.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			rbtnMotivoCancelacion.Caption = "Motivo Cancelación";
			rbtnMotivoCancelacion.Id = 4;
			rbtnMotivoCancelacion.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnMotivoCancelacion.ImageOptions.SvgImage");
			rbtnMotivoCancelacion.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
			rbtnMotivoCancelacion.ItemAppearance.Hovered.Options.UseBackColor = true;
			rbtnMotivoCancelacion.Name = "rbtnMotivoCancelacion";
			rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			rbtnMotivoCancelacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnMotivoCancelacion_ItemClick);
			// 
			// rbtnSalir
			// 
			rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			rbtnSalir.Caption = "Salir";
			rbtnSalir.Id = 5;
			rbtnSalir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnSalir.ImageOptions.SvgImage");
			rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
			rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
			rbtnSalir.Name = "rbtnSalir";
			rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rbtnSalir_ItemClick);
			// 
			// rPageInicio
			// 
			rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			rpgAcciones});
			rPageInicio.Name = "rPageInicio";
			rPageInicio.Text = "Entradas de inventarios";
			// 
			// rpgAcciones
			// 
			rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
			rpgAcciones.ItemLinks.Add(rbtnImprimir);
			rpgAcciones.ItemLinks.Add(rbtnAceptar, true);
			rpgAcciones.ItemLinks.Add(rbtnCancelar, true);
			rpgAcciones.ItemLinks.Add(rbtnMotivoCancelacion, true);
			rpgAcciones.ItemLinks.Add(rbtnSalir, true);
			rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
			rpgAcciones.Name = "rpgAcciones";
			rpgAcciones.Text = "Acciones";
			// 
			// ribbonStatusBar1
			// 
			ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
			ribbonStatusBar1.Name = "ribbonStatusBar1";
			ribbonStatusBar1.Ribbon = ribbonCtrl;
			ribbonStatusBar1.Size = new System.Drawing.Size(998, 24);
			// 
			// gridView2
			// 
			gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colAlm_IdAlmacen,
			colAlm_Codigo,
			colAlm_Descripcion});
			gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			gridView2.Name = "gridView2";
			gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridView2.OptionsView.ShowGroupPanel = false;
			// 
			// colAlm_IdAlmacen
			// 
			colAlm_IdAlmacen.Caption = "IdAlmacen";
			colAlm_IdAlmacen.FieldName = "IdAlmacen";
			colAlm_IdAlmacen.Name = "colAlm_IdAlmacen";
			// 
			// colAlm_Codigo
			// 
			colAlm_Codigo.Caption = "Código";
			colAlm_Codigo.FieldName = "Codigo";
			colAlm_Codigo.Name = "colAlm_Codigo";
			colAlm_Codigo.Visible = true;
			colAlm_Codigo.VisibleIndex = 0;
			// 
			// colAlm_Descripcion
			// 
			colAlm_Descripcion.Caption = "Descripción";
			colAlm_Descripcion.FieldName = "Descripcion";
			colAlm_Descripcion.Name = "colAlm_Descripcion";
			colAlm_Descripcion.Visible = true;
			colAlm_Descripcion.VisibleIndex = 1;
			// 
			// ribbonPage2
			// 
			ribbonPage2.Name = "ribbonPage2";
			ribbonPage2.Text = "ribbonPage2";
			// 
			// EntradasInv
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(998, 599);
			Controls.Add(tableLayoutPanel1);
			Controls.Add(ribbonStatusBar1);
			Controls.Add(ribbonCtrl);
			Name = "EntradasInv";
			Ribbon = ribbonCtrl;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			StatusBar = ribbonStatusBar1;
			Text = "Entradas de inventarios";
			Load += new System.EventHandler(EntradasInv_Load);
			Resize += new System.EventHandler(EntradasInv_Resize);
			((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)gArticulos).EndInit();
			((System.ComponentModel.ISupportInitialize)gvArticulos).EndInit();
			((System.ComponentModel.ISupportInitialize)luArticulos).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize)txtDescripcion).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCantidad).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCostoUnitario).EndInit();
			((System.ComponentModel.ISupportInitialize)txtTotalCosto).EndInit();
			((System.ComponentModel.ISupportInitialize)txtLote).EndInit();
			((System.ComponentModel.ISupportInitialize)txtPedimento).EndInit();
			((System.ComponentModel.ISupportInitialize)rgOrigen.Properties).EndInit();
			gbOrigen.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)luOrigen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
			((System.ComponentModel.ISupportInitialize)luMoneda.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)txtTipoCambio.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)luAlmacenes.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)ribbonCtrl).EndInit();
			((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
    }
}
