/*
 * These are ribbon click handlers on the main form that open catalog maintenance screens, the
 * catalog report designer and viewer, and quotations. Most of them follow one pattern. They build
 * a csPermiso with a title and a query, get a browser dialog from it using the clicked item's Tag,
 * and show that browser in a loop. After each close, TipoMov 1 opens a capture form for a new
 * record, 2 opens the same form for the selected row, and 0 ends the loop so the browser can be
 * disposed. Global settings in csGlobal choose between variants, such as the price list type and
 * the company activity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

using Dbase;
using JALRATO;
using DrariNex.Properties;
using DrariNex.Capturas;

namespace DrariNex 
{
    public partial class Principal : RibbonForm
    {
		/// <summary>
		/// Chooses a flow from csGlobal.tipoListaPrecios. Value 1 browses volume price lists per
		/// article with the standard loop. Value 2 checks permissions and opens the per-client
		/// price list form directly. Any other value matches no case, so the handler only sets the
		/// wait cursor and returns.
		/// </summary>
		private void rbtListasPrecios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The item's Tag is what reaches csPermiso in both branches, either through browserSvg
			// or GetPermiso, so each ribbon item's Tag decides what that object receives.
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

            objPermiso.Titulo = "Administración de listas de precios";
                
			switch (csGlobal.tipoListaPrecios)
			{
                case 1:
                    // The GROUP BY on lp.IdArticulo collapses the several volume rows of one
                    // article into a single browser row. Its first column is the article id that
                    // case 2 reads back from the selection.
                    objPermiso.Sql =
                    "SELECT lp.IdArticulo, art.Codigo, art.Descripcion " +
                    " FROM listaprecios lp " +
                    " INNER JOIN articulos art ON lp.IdArticulo = art.IdArticulo " +
                    " GROUP BY lp.IdArticulo ";

                    // The browser is created only after Titulo and Sql have been assigned, the
                    // same order every browsing handler here uses.
                    JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
                    browserSvg.IconOptions.Icon = xBasic.setIcon();
                    browserSvg.ConScroll = true;

                    // The do-while shows the browser at least once and shows it again after each
                    // capture form closes. Only TipoMov 0 leaves the loop. Any value other than 0,
                    // 1 or 2 simply reopens the browser without opening a form.
                    do
                    {
                        browserSvg.ShowDialog();

                        switch (browserSvg.TipoMov)
                        {
                            // New record: TipoMovimiento 1, and the cancel button is relabelled
                            // "Limpiar". Nothing from the browser selection is passed.
                            case 1:
                                Cursor.Current = Cursors.WaitCursor;
                                DrariNex.Capturas.ListaPreciosVolumen frmLePve = new DrariNex.Capturas.ListaPreciosVolumen();
                                frmLePve.Text = "Alta de lista de precios por volumen";
                                frmLePve.Permiso = objPermiso;
                                frmLePve.TipoMovimiento = 1;
                                frmLePve.BtnCancelarCaption = "Limpiar";
                                frmLePve.ShowDialog();
                                frmLePve.Dispose();
                                break;
                            // Edit mode: TipoMovimiento 2, the cancel button becomes "Eliminar",
                            // and Id is taken from the selected row.
                            case 2:
                                Cursor.Current = Cursors.WaitCursor;
                                DrariNex.Capturas.ListaPreciosVolumen frmLePve1 = new DrariNex.Capturas.ListaPreciosVolumen();
                                frmLePve1.Text = "Edición de lista de precios por volumen";
                                frmLePve1.Permiso = objPermiso;
                                frmLePve1.TipoMovimiento = 2;
                                frmLePve1.BtnCancelarCaption = "Eliminar";
                                // Seleccion[0] is the first column of the selected row. For
                                // example, a row whose lp.IdArticulo is 37 gives Id = 37.
                                // Convert.ToInt32 throws if that value can't be converted.
                                frmLePve1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

                                frmLePve1.ShowDialog();
                                frmLePve1.Dispose();
                                break;
                        }

                    } while (browserSvg.TipoMov != 0);

                    // The browser is disposed only once, after the loop, because the same instance
                    // is shown on every pass.
                    browserSvg.Dispose();
                    
                    break;
                // In this branch no browser is used. Permissions are loaded explicitly with
                // GetPermiso so they can be checked before the form opens.
                case 2:
                    Cursor.Current = Cursors.WaitCursor;
                    objPermiso.GetPermiso(be.Tag);

                    // Access is refused only when all four flags are false; any single one of them
                    // is enough to continue. On refusal the handler returns before any form is
                    // created.
                    if (!objPermiso.Altas && !objPermiso.Bajas && !objPermiso.Cambios && !objPermiso.Consulta)
                    {
                        MessageBox.Show("No cuenta con permisos para accesar a la opción, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    DrariNex.Capturas.ListaPreciosCliente frmListapreciosC = new ListaPreciosCliente();
                    frmListapreciosC.Text = "Administración de lista de precios por clientes";
                    frmListapreciosC.Permiso = objPermiso;
                    frmListapreciosC.Icon = xBasic.setIcon();
                    frmListapreciosC.ShowDialog();
                    frmListapreciosC.Dispose();

                    // Only this branch restores the default cursor after the form closes.
                    Cursor.Current = Cursors.Default;
                    break;
			}
		}
		
        /// <summary>
        /// Expense types use the standard browse loop. Because the query is SELECT *, the first
        /// column of tiposgasto is what case 2 passes as Id.
        /// </summary>
        private void btnTiposGasto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de tipos de gasto";
			// With SELECT *, the table's column order decides both what the browser shows and
			// which value ends up in Seleccion[0].
			objPermiso.Sql = "SELECT *   FROM tiposgasto ";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.TiposGasto frmTiposGasto = new TiposGasto();
						frmTiposGasto.Text = "Alta de tipos de gasto";
						frmTiposGasto.Permiso = objPermiso;
						frmTiposGasto.TipoMovimiento = 1;
						frmTiposGasto.BtnCancelarCaption = "Limpiar";
						frmTiposGasto.ShowDialog();
						frmTiposGasto.Dispose();
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.TiposGasto frmTiposGasto1 = new TiposGasto();
						frmTiposGasto1.Text = "Edición de tipos de gasto";
						frmTiposGasto1.Permiso = objPermiso;
						frmTiposGasto1.TipoMovimiento = 2;
						frmTiposGasto1.BtnCancelarCaption = "Eliminar";
						// The first column of the selected tiposgasto row becomes the record id
						// for edit mode.
						frmTiposGasto1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

						frmTiposGasto1.ShowDialog();
						frmTiposGasto1.Dispose();
						break;
				}

			} while (browserSvg.TipoMov != 0);

			browserSvg.Dispose(); 
        }

        /// <summary>
        /// Land plots use the standard browse loop, with SELECT * on predios, so the table's first
        /// column supplies the edit id.
        /// </summary>
        private void rbtnPredios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de predios";
			objPermiso.Sql = "SELECT *   FROM predios ";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Predios frmPredios = new Predios();
						frmPredios.Text = "Alta de predios";
						frmPredios.Permiso = objPermiso;
						frmPredios.TipoMovimiento = 1;
						frmPredios.BtnCancelarCaption = "Limpiar";
						frmPredios.ShowDialog();
						frmPredios.Dispose();
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Predios frmPredios1 = new Predios();
						frmPredios1.Text = "Edición de predios";
						frmPredios1.Permiso = objPermiso;
						frmPredios1.TipoMovimiento = 2;
						frmPredios1.BtnCancelarCaption = "Eliminar";
						// The first column of the selected predios row is the id handed to the
						// edit form.
						frmPredios1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

						frmPredios1.ShowDialog();
						frmPredios1.Dispose();
						break;
				}

			} while (browserSvg.TipoMov != 0);

			browserSvg.Dispose(); 
        }

        /// <summary>
        /// Motor carriers use the standard browse loop over autotransportes. Here too the first
        /// column of the table is the id that edit mode receives.
        /// </summary>
        private void rbtnAutotransportes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de autotransportes";
			objPermiso.Sql = "SELECT *   FROM autotransportes ";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Autotransportes frmAutot = new Autotransportes();
						frmAutot.Text = "Alta de autotransportes";
						frmAutot.Permiso = objPermiso;
						frmAutot.TipoMovimiento = 1;
						frmAutot.BtnCancelarCaption = "Limpiar";
						frmAutot.ShowDialog();
						frmAutot.Dispose();
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Autotransportes frmAutot1 = new Autotransportes();
						frmAutot1.Text = "Edición de autotransportes";
						frmAutot1.Permiso = objPermiso;
						frmAutot1.TipoMovimiento = 2;
						frmAutot1.BtnCancelarCaption = "Eliminar";
						// The first column of the selected autotransportes row becomes the edit
						// id.
						frmAutot1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

						frmAutot1.ShowDialog();
						frmAutot1.Dispose();
						break;
				}

			} while (browserSvg.TipoMov != 0);

			browserSvg.Dispose(); 
        }
        
        /// <summary>
        /// Insurance skips the browser entirely. It loads permissions with GetPermiso and opens the
        /// Seguros form at once. TipoMovimiento and Id are never set, and the loaded flags are not
        /// checked here; the form only receives them through Permiso.
        /// </summary>
        private void rbtnSeguros_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.GetPermiso(be.Tag);

			Cursor.Current = Cursors.WaitCursor;
			DrariNex.Capturas.Seguros frmSeguro = new Seguros();
			frmSeguro.Text = "Captura de seguros";
			frmSeguro.Permiso = objPermiso;
			frmSeguro.ShowDialog();
			frmSeguro.Dispose();
        }
		
		/// <summary>
		/// Trailers use the standard browse loop over remolques, with the table's first column
		/// serving as the edit id.
		/// </summary>
		private void rbtnRemolques_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de remolques";
			objPermiso.Sql = "SELECT *   FROM remolques ";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Remolques frmRemolques = new DrariNex.Capturas.Remolques();
						frmRemolques.Text = "Alta de remolques";
						frmRemolques.Permiso = objPermiso;
						frmRemolques.TipoMovimiento = 1;
						frmRemolques.BtnCancelarCaption = "Limpiar";
						frmRemolques.ShowDialog();
						frmRemolques.Dispose();
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Remolques frmRemolques1 = new DrariNex.Capturas.Remolques();
						frmRemolques1.Text = "Edición de remolques";
						frmRemolques1.Permiso = objPermiso;
						frmRemolques1.TipoMovimiento = 2;
						frmRemolques1.BtnCancelarCaption = "Eliminar";
						// The first column of the selected remolques row is passed as Id.
						frmRemolques1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

						frmRemolques1.ShowDialog();
						frmRemolques1.Dispose();
						break;
				}

			} while (browserSvg.TipoMov != 0);

			browserSvg.Dispose(); 
		}

		/// <summary>
		/// Operators use the standard browse loop over operadores, with the table's first column
		/// serving as the edit id.
		/// </summary>
		private void rbtnOperadores_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de operadores";
			objPermiso.Sql = "SELECT *   FROM operadores ";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Operadores frmOperadores = new DrariNex.Capturas.Operadores();
						frmOperadores.Text = "Alta de operadores";
						frmOperadores.Permiso = objPermiso;
						frmOperadores.TipoMovimiento = 1;
						frmOperadores.BtnCancelarCaption = "Limpiar";
						frmOperadores.ShowDialog();
						frmOperadores.Dispose();
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Operadores frmOperadores1 = new DrariNex.Capturas.Operadores();
						frmOperadores1.Text = "Edición de operadores";
						frmOperadores1.Permiso = objPermiso;
						frmOperadores1.TipoMovimiento = 2;
						frmOperadores1.BtnCancelarCaption = "Eliminar";
						// The first column of the selected operadores row is passed as Id.
						frmOperadores1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

						frmOperadores1.ShowDialog();
						frmOperadores1.Dispose();
						break;
				}

			} while (browserSvg.TipoMov != 0);

			browserSvg.Dispose(); 
		}

		/// <summary>
		/// Locations name their columns explicitly. This fixes IdUbicacion as the first column,
		/// whatever the table layout, so case 2 always reads the location id.
		/// </summary>
		private void rbtnUbicaciones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de ubicaciones";
			objPermiso.Sql =
				"SELECT IdUbicacion, Codigo, Descripcion, IdUsuario, FechaCreacion, FechaActualizacion " +
				"  FROM ubicaciones ";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Ubicaciones frmUbicaciones = new DrariNex.Capturas.Ubicaciones();
						frmUbicaciones.Text = "Alta de ubicaciones";
						frmUbicaciones.Permiso = objPermiso;
						frmUbicaciones.TipoMovimiento = 1;
						frmUbicaciones.BtnCancelarCaption = "Limpiar";
						frmUbicaciones.ShowDialog();
						frmUbicaciones.Dispose();
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						DrariNex.Capturas.Ubicaciones frmUbicaciones1 = new DrariNex.Capturas.Ubicaciones();
						frmUbicaciones1.Text = "Edición de ubicaciones";
						frmUbicaciones1.Permiso = objPermiso;
						frmUbicaciones1.TipoMovimiento = 2;
						frmUbicaciones1.BtnCancelarCaption = "Eliminar";
						// Seleccion[0] is IdUbicacion because the query lists it first.
						frmUbicaciones1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);

						frmUbicaciones1.ShowDialog();
						frmUbicaciones1.Dispose();
						break;
				}

			} while (browserSvg.TipoMov != 0);

			browserSvg.Dispose();
		}


        /// <summary>
        /// Browses the stored report definitions whose module is CATALOGOS. Case 1 opens the report
        /// designer to create a report, and case 2 opens it on the selected report. Unlike the
        /// catalog handlers, ConScroll is not set on this browser.
        /// </summary>
        private void rbtnGenRepCat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			DevExpress.XtraBars.BarItem be = e.Item;

			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de reportes de catálogos del sistema";
			objPermiso.Sql = "SELECT * " +
			" FROM reportes " +
			" WHERE modulo = 'CATALOGOS'";
			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();

			do
			{
				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;
						JALRATO.ReportsDesignerMySQL frmRdSql = new JALRATO.ReportsDesignerMySQL();
						// Each designer opening builds its own DefineBase from
						// csGlobal.connEmpresa, so nothing connection-related is shared between
						// passes of the loop.
						frmRdSql.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
						frmRdSql.Local = csGlobal.esLocal;
                        frmRdSql.Icon = xBasic.setIcon();
						// NombreDataSet and Modulo are both CATALOGOS. This matches the WHERE
						// filter of the browser query, so new reports land in the same list the
						// browser shows.
						frmRdSql.NombreDataSet = "CATALOGOS";
						frmRdSql.Modulo = "CATALOGOS";
						frmRdSql.IdUsuario = csGlobal.usuarioProg;
						frmRdSql.TipoMovimiento = 1;
                        frmRdSql.MultiEmpresa = true;
                        frmRdSql.NombreEsquema = csGlobal.esquema;
						// Clear runs on the designer's existing list, and the reference is then
						// replaced by the catalog table list from csDatosReportes. Only the
						// creation path supplies this list.
						frmRdSql.LstDatosReporte.Clear();
						frmRdSql.LstDatosReporte = csDatosReportes.lstTablasCatalogos();
						frmRdSql.ShowDialog();
						frmRdSql.Dispose();
						Cursor.Current = Cursors.Default;
						break;
					case 2:
						Cursor.Current = Cursors.WaitCursor;
						JALRATO.ReportsDesignerMySQL frmRdSql1 = new JALRATO.ReportsDesignerMySQL();
						frmRdSql1.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
						frmRdSql1.Local = csGlobal.esLocal;
                        frmRdSql1.Icon = xBasic.setIcon();
						frmRdSql1.NombreDataSet = "CATALOGOS";
						frmRdSql1.Modulo = "CATALOGOS";
						frmRdSql1.IdUsuario = csGlobal.usuarioProg;
						frmRdSql1.TipoMovimiento = 2;
						// The selection is read through ItemArray[0], the first column of the
						// selected reportes row. Because the query is SELECT *, that is the
						// table's first column.
						frmRdSql1.IdReporte = Convert.ToInt32(browserSvg.Seleccion.ItemArray[0]);
                        frmRdSql1.MultiEmpresa = true;
                        frmRdSql1.NombreEsquema = csGlobal.esquema;
						frmRdSql1.ShowDialog();
						frmRdSql1.Dispose();
						Cursor.Current = Cursors.Default;
						break;
				}

			} while (browserSvg.TipoMov != 0);
			browserSvg.Dispose();                          
        }
        
        /// <summary>
        /// Opens the report viewer directly, with no browser and no csPermiso. The viewer gets its
        /// own connection and a query that lists the id, name and design of CATALOGOS reports.
        /// </summary>
        private void rbtnVisorGenRepCat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			JALRATO.ReportsViewerMySQLSvg frmRv = new JALRATO.ReportsViewerMySQLSvg();
			frmRv.DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
			frmRv.SkinName = csGlobal.skin;
            frmRv.Icon = xBasic.setIcon();
			frmRv.Sql = "SELECT IdReporte, Nombre, Diseno "
			 + "  FROM reportes "
			 + " WHERE modulo = 'CATALOGOS'";
            // MultiEmpresa and NombreEsquema are set here exactly as in the designer, so viewer
            // and designer both work against csGlobal.esquema.
            frmRv.MultiEmpresa = true;
            frmRv.NombreEsquema = csGlobal.esquema;
			frmRv.ShowDialog();
			frmRv.Dispose();
			Cursor.Current = Cursors.Default;   
        }

        /// <summary>
        /// Quotations require a COTIZACIONES folio before anything else happens. When buscaIdFolio
        /// returns zero or less, the handler creates the folio record, asks the user to configure
        /// it and returns. The browser opens only on a click where the lookup is positive.
        /// </summary>
        private void rbtnCotizaciones_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
			Cursor.Current = Cursors.WaitCursor;
			csFolio objFolio = new csFolio();

			if (xBasic.buscaIdFolio("COTIZACIONES") <= 0)
			{
				xBasic.creaFolio("COTIZACIONES", true, "COTIZACIONES", "COT");
				MessageBox.Show("Favor de configurar el folio para COTIZACIONES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// The folio object returned here is the one instance given to every quotation form
			// opened during this browsing session.
			objFolio = objFolio.obtenFolio("COTIZACIONES");

			DevExpress.XtraBars.BarItem be = e.Item;
			csPermiso objPermiso = new csPermiso();

			objPermiso.Titulo = "Administración de cotizaciones";
			// IdCotizacion comes first, so it is the value Seleccion[0] yields in case 2. The
			// descending order puts the highest id at the top of the browser.
			objPermiso.Sql = 
			"SELECT c.IdCotizacion," +
			"c.FolioInterno," +
			"c.Estado,c.Fecha," +
			"        cli.Nombre as Cliente," +
			"        c.DiasCredito," +
			"c.FechaVencimiento," +
			"c.Moneda," +
			"        c.TipoCambio," +
			"c.ImporteMoneda," +
			"c.DescuentoMoneda," +
			"c.SubTotalMoneda," +
			"        c.IEPSMoneda," +
			" c.IVAMoneda," +
			"c.RetISRMoneda," +
			"c.RetIVAMoneda," +
			" c.TotalMoneda " +
			"  FROM cotizaciones c " +
			" INNER JOIN clientes cli ON cli.IdCliente = c.IdCliente " +
			" ORDER BY c.IdCotizacion DESC";

			JALRATO.BrowserMySQLSvg browserSvg = objPermiso.browserSvg(be.Tag);
			browserSvg.IconOptions.Icon = xBasic.setIcon();
			browserSvg.ConScroll = true;


			do
			{
				// The edit button caption is reassigned on every pass, just before each
				// ShowDialog.
				browserSvg.BtnEditarText = "Editar registro";

				browserSvg.ShowDialog();

				switch (browserSvg.TipoMov)
				{
					case 1:
						Cursor.Current = Cursors.WaitCursor;

                        // csGlobal.actividadEmpresa picks the capture form. A value of 1 uses
                        // CotizacionesInmobiliarias, 5 only shows a message and opens nothing, and
                        // any other value uses the generic Cotizaciones form. For example, with
                        // activity 3 the generic form opens.
                        switch (csGlobal.actividadEmpresa)
					    {
				            case 1:
						        DrariNex.Capturas.CotizacionesInmobiliarias frmCotInmb = new CotizacionesInmobiliarias();
						        frmCotInmb.Text = "Alta de cotizaciones";
						        frmCotInmb.Permiso = objPermiso;
						        frmCotInmb.Folio = objFolio;
						        frmCotInmb.TipoMovimiento = 1;
						        frmCotInmb.BtnCancelarCaption = "Limpiar";
						        frmCotInmb.ShowDialog();
						        frmCotInmb.Dispose();
					        break;
                            case 5:
						        MessageBox.Show("Opción no disponible para versiones en modalidad ADUANAS, favor de contactar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
					        break;
                            default:
                                DrariNex.Capturas.Cotizaciones frmCot = new Cotizaciones();
						        frmCot.Text = "Alta de cotizaciones";
						        frmCot.Permiso = objPermiso;
						        frmCot.Folio = objFolio;
						        frmCot.TipoMovimiento = 1;
						        frmCot.BtnCancelarCaption = "Limpiar";
						        frmCot.ShowDialog();
						        frmCot.Dispose();
                                break;
					    }
						break;
					// TipoMov 2 opens the chosen form in mode 2, titled as a cancellation, with
					// the selected quotation's id and a "Cancelar" button. Activity 5 is refused
					// here too.
					case 2:
						Cursor.Current = Cursors.WaitCursor;

                        switch (csGlobal.actividadEmpresa)
					    {
				            case 1:
			                    DrariNex.Capturas.CotizacionesInmobiliarias frmCotInmb1 = new CotizacionesInmobiliarias();
						        frmCotInmb1.Text = "Cancelación de cotizaciones";
						        frmCotInmb1.Permiso = objPermiso;
						        frmCotInmb1.Folio = objFolio;
						        frmCotInmb1.TipoMovimiento = 2;
						        // The first column of the selected row is IdCotizacion, which is
						        // converted to int and passed as Id.
						        frmCotInmb1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);
						        frmCotInmb1.BtnCancelarCaption = "Cancelar";
						        frmCotInmb1.ShowDialog();
						        frmCotInmb1.Dispose();
					        break;
                            case 5:
						        MessageBox.Show("Opción no disponible para versiones en modalidad ADUANAS, favor de contactar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
					        break;
					        default:
                                DrariNex.Capturas.Cotizaciones frmCot1 = new Cotizaciones();
						        frmCot1.Text = "Cancelación de cotizaciones";
						        frmCot1.Permiso = objPermiso;
						        frmCot1.Folio = objFolio;
						        frmCot1.TipoMovimiento = 2;
						        frmCot1.Id = Convert.ToInt32(browserSvg.Seleccion[0]);
						        frmCot1.BtnCancelarCaption = "Cancelar";
						        frmCot1.ShowDialog();
						        frmCot1.Dispose();
                                break;
                        }
						break;
				}

			} while (browserSvg.TipoMov != 0);

			// The browser is disposed after the user leaves with TipoMov 0. The folio object is
			// simply dropped when the handler returns.
			browserSvg.Dispose();
        }
    }
}
