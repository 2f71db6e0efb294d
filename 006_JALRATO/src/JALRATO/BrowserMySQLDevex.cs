/*
 * Shows a read-only grid of rows in a ribbon form and, when the form closes, reports the user's
 * choice through TipoMov and Seleccion. The caller sets the properties before showing the form.
 * The rows come from the Datos table if one is given, otherwise from running Sql through DB. The
 * Shown handler applies the button options and the scroll mode, loads the data and hides the first
 * column. Alta, Editar and a double-click on a row set the result and close the form, while
 * Exportar writes the grid to an xlsx file.
 */
#region Using directives
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using Dbase;
using Dbase.ComandosDBase;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
#endregion

namespace JALRATO
{
	public class BrowserMySQLDevex : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Holds the query result only when Datos is null, which makes cargaDatos run Sql.
		/// </summary>
		private DataTable _tabla = new DataTable();
		private StringBuilder _sql = new StringBuilder();
		private DefineBase _dB;
		private DataTable _datos;
		private bool _btnAltasVisible = true;
		private bool _btnEditarVisible = true;
		/// <summary>
		/// Result code the caller reads after closing: 0 means nothing chosen, 1 means a new record
		/// was requested, and 2 means the row in Seleccion was chosen.
		/// </summary>
		private int _tipoMov;
		private DataRow _seleccion;
		private string _btnAltasText = string.Empty;
		private string _btnEditarText = string.Empty;
		private string _caption;
		private string _skinName;
		/// <summary>
		/// When true, the Alta button returns the focused row just as Editar does, instead of
		/// requesting a new record.
		/// </summary>
		private bool _consultaEnAltas;
		private bool _conScroll;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
		private DevExpress.XtraBars.Ribbon.RibbonPage rpBrowser;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
		private DevExpress.XtraBars.BarButtonItem rbtnAltas;
		private DevExpress.XtraBars.BarButtonItem rbtnEditar;
		private DevExpress.XtraBars.BarButtonItem rbtnXLS;
		private DevExpress.XtraBars.BarButtonItem rbtnSalir;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGrid;
		private SaveFileDialog saveDialog;

		#region Propiedades
		public int TipoMov
		{
			get { return _tipoMov; }
			set {_tipoMov = value;}
		}
		public StringBuilder Sql
		{
			get {return _sql;}
			set {_sql = value;}
		}
		public bool BtnAltasVisible
		{
			get {return _btnAltasVisible;}
			set {_btnAltasVisible = value;}
		}
		public bool BtnEditarVisible
		{
			get {return _btnEditarVisible;}
			set {_btnEditarVisible = value;}
		}
		public string BtnAltasText
		{
			get {return _btnAltasText;}
			set {_btnAltasText = value;}
		}
		public string BtnEditarText
		{
			get {return _btnEditarText;}
			set {_btnEditarText = value;}
		}
		public DataRow Seleccion
		{
			get {return _seleccion;}
			set {_seleccion = value;}
		}
		public string Caption
		{
			get {return _caption;}
			set {_caption=value;}
		}
		public string SkinName
		{
			get {return _skinName;}
			set {_skinName=value;}
		}
		public DefineBase DB
		{
			get {return _dB;}
			set {_dB = value;}
		}
		public DataTable Datos
		{
			get {return _datos;}
			set {_datos = value;}
		}
		public bool ConScroll 
		{
			get {return _conScroll;}
			set {_conScroll = value;}
		}
		public bool ConsultaEnAltas
		{
			get {return _consultaEnAltas;}
			set {_consultaEnAltas = value;}
		}
		#endregion
		public BrowserMySQLDevex()
		{
			InitializeComponent();
		}

		#region Metodos Propios
		/// <summary>
		/// A non-null Datos takes precedence and no query runs. Otherwise the connection is opened,
		/// Sql is run and the result is bound. The finally block closes the connection even on
		/// failure, and any error is rethrown as a plain Exception that carries only the original
		/// message.
		/// </summary>
		private void  cargaDatos()
		{
			if (Datos != null)
			{
				grid.DataSource = Datos;
			}
			else
			{
				try
				{
					DB.ComandosDB.AbreConexion();
					_tabla = DB.ComandosDB.Consulta(Sql.ToString(), false);
					grid.DataSource = _tabla;
				}
				catch (Exception ex)
				{
					throw (new Exception(ex.Message));
				}
				finally
				{
					DB.ComandosDB.CierraConexion();
				}
			}
		}
		#endregion

		#region Eventos de Browser
		private void BrowserMySQLDevex_Load(object sender, EventArgs e)
		{
			// UserLookAndFeel.Default is shared, so this skin applies to every control that
			// follows the default look and feel, not only to this form.
			DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = this.SkinName;
		}
		private void BrowserMySQLDevex_Activated(object sender, EventArgs e)
		{
			// Resets TipoMov each time the form is activated, so the result stays 0 unless a
			// button handler sets it just before Close.
			this.TipoMov = 0;			
		}
		private void BrowserMySQLDevex_Shown(object sender, EventArgs e)
		{
			StartPosition = FormStartPosition.CenterScreen;
			this.WindowState = FormWindowState.Maximized;
			
			// With ConScroll false, columns shrink to fit the form width. With it true, they keep
			// their own widths and a horizontal scroll bar is always shown.
			if(this.ConScroll)
			{
				gvGrid.OptionsView.ColumnAutoWidth = false;
				gvGrid.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			}
			else
			{
				gvGrid.OptionsView.ColumnAutoWidth = true;
			}
			this.rpBrowser.Text = this.Caption;
			// An empty caption text keeps the designer caption, and a hidden button ignores its
			// text.
			if(this.BtnAltasVisible == false)
			{
				this.rbtnAltas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
			else if(this.BtnAltasText != string.Empty)
			{
				this.rbtnAltas.Caption = this.BtnAltasText;
			}
				
			if(this.BtnEditarVisible == false)
			{
				this.rbtnEditar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
			else if(this.BtnEditarText != string.Empty)
			{
				this.rbtnEditar.Caption = this.BtnEditarText;
			}
			// Ensures cargaDatos has a DB object to call when Datos is null.
			if(this.DB == null)
			{
				this.DB = new DefineBase(string.Empty, 3, "");
			}
			cargaDatos();
			// Hiding column 0 after binding requires the data source to have at least one column.
			gvGrid.Columns[0].Visible = false;
		}
		#endregion

		#region Eventos de grid
		/// <summary>
		/// Shows every decimal column in N2 format, so 1234.5 appears with two decimals and a group
		/// separator, as 1,234.50 under a culture using a comma and a period.
		/// </summary>
		private void grid_DataSourceChanged(object sender, EventArgs e)
		{
			DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
			for (int i = 0; i < (grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns.Count; i++)
			{
				DevExpress.XtraGrid.Columns.GridColumn col = (grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).Columns[i];
				if (col.ColumnType == typeof(decimal))
				{
					col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					col.DisplayFormat.FormatString = "N2";
				}
			}		
		}
		/// <summary>
		/// Paints a header SteelBlue with white text when its column has an active filter, its
		/// filter button is pressed, or the header is selected.
		/// </summary>
		private void gvGrid_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
		{
			bool s = false;
			GridColumnInfoArgs info = e.Info as GridColumnInfoArgs;
			if (info != null)
			{
				DrawElementInfo x = info.InnerElements.Cast<DrawElementInfo>().FirstOrDefault(y => y.ElementInfo is GridFilterButtonInfoArgs);

				if (x != null)
				{
					// Moves the filter button to the bottom-left corner of the caption. For
					// example, a caption bottom of 40 and a button height of 16 give a button top
					// of 24.
					x.ElementInfo.Bounds = new Rectangle
					(
						info.CaptionRect.Left,
						info.CaptionRect.Bottom - x.ElementInfo.Bounds.Height,
						x.ElementInfo.Bounds.Width,
						x.ElementInfo.Bounds.Height
					);
				}
				s = (info.Column != null && !string.IsNullOrEmpty(info.Column.FilterInfo.FilterString)) ||
					(x != null && (x.ElementInfo.State & ObjectState.Pressed) != 0) ||
					(info.State & ObjectState.Selected) != 0;
			}
			if (s)
			{
				e.Appearance.BackColor = Color.SteelBlue;
				e.Appearance.ForeColor = Color.FromArgb(255, 255, 255);
			}
		}
		private void grid_MouseDown(object sender, MouseEventArgs e)
		{
			GridView view = (sender as DevExpress.XtraGrid.GridControl).MainView as GridView;
			if( view != null)
			{
				GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
				// A left double-click on a data row goes through the Editar button, so the click
				// does nothing while Editar is hidden.
				if(hitInfo.InRow && e.Clicks == 2 && e.Button == MouseButtons.Left)
				{
					if(this.rbtnEditar.Visibility != DevExpress.XtraBars.BarItemVisibility.Never)
        			{
						this.rbtnEditar.PerformClick();
					}
				}
			}
		}
		#endregion

		#region Eventos de controles
		#region Botones
		private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// With ConsultaEnAltas set, this returns the focused row with TipoMov 2, or 0 on an empty
		/// grid. Without it, it returns 1 and leaves Seleccion unchanged.
		/// </summary>
		private void rbtnAltas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (this.ConsultaEnAltas == true)
			{
				if (grid.MainView.RowCount > 0)
				{
					int fila = (grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
					DataRowView dataRow = grid.MainView.GetRow(fila) as DataRowView;
					// As in Editar, a focused row that is not a data row keeps the form open.
					if (dataRow == null)
						return;
					this.Seleccion = dataRow.Row;
					this.TipoMov = 2;
				}
				else
				{
					this.TipoMov = 0;
				}
			}
			else
			{
				this.TipoMov = 1;
			}
			this.Close();
		}
		/// <summary>
		/// Returns the focused row with TipoMov 2, or TipoMov 0 when the grid has no rows, and then
		/// closes the form.
		/// </summary>
		private void rbtnEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (grid.MainView.RowCount > 0)
			{
				// FocusedRowHandle can point to a group row when the grid is grouped; in that case
				// GetRow does not return a DataRowView and the form stays open.
				int fila = (grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).FocusedRowHandle;
				DataRowView dataRow = grid.MainView.GetRow(fila) as DataRowView;
				if (dataRow == null)
					return;
				this.Seleccion = dataRow.Row;
				this.TipoMov = 2;
			}
			else
			{
				this.TipoMov = 0;
			}
			this.Close();
		}
		private void rbtnXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Nothing is exported while the view shows no data rows.
			if (gvGrid.DataRowCount <= 0)
				return;
			
			DialogResult resultado = saveDialog.ShowDialog();
			if (resultado == DialogResult.OK && saveDialog.FileName != string.Empty)
			{
				(grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView).BestFitColumns();               
				DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
				// Use the options' properties
				exportOptions.AllowSortingAndFiltering = DevExpress.Utils.DefaultBoolean.False;
				// WYSIWYG exports the grid as displayed, and the file gets no sort or filter
				// buttons.
				exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
				grid.ExportToXlsx(saveDialog.FileName, exportOptions);
				if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// If opening the saved file fails, only the error message is shown; the
					// file itself has already been written.
					try
					{
						// Opens the file through the shell with whatever program is associated
						// with .xlsx.
						Process.Start(saveDialog.FileName);
					}
					catch(Exception ex)
					{
						MessageBox.Show("Se presentó el siguiente problema: " + ex.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		#endregion
		#endregion
		#region Codigo generado por el diseñador
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Attaches the Load, Activated, Shown, grid and button handlers above, and makes the view
		/// read-only with an always-visible find panel and a footer.
		/// </summary>
		private void InitializeComponent()
		{
            this.RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAltas = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnEditar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnXLS = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rpBrowser = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gvGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // RibbonCtrl
            // 
            this.RibbonCtrl.ExpandCollapseItem.Id = 0;
            this.RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonCtrl.ExpandCollapseItem,
            this.rbtnAltas,
            this.rbtnEditar,
            this.rbtnXLS,
            this.rbtnSalir});
            this.RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.RibbonCtrl.MaxItemId = 5;
            this.RibbonCtrl.Name = "RibbonCtrl";
            this.RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpBrowser});
            this.RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonCtrl.ShowToolbarCustomizeItem = false;
            this.RibbonCtrl.Size = new System.Drawing.Size(967, 143);
            this.RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnAltas
            // 
            this.rbtnAltas.Caption = "Alta registro";
            this.rbtnAltas.Id = 1;
            this.rbtnAltas.ImageOptions.Image = global::JALRATO.Properties.Resources.table_add;
            this.rbtnAltas.Name = "rbtnAltas";
            this.rbtnAltas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAltas_ItemClick);
            // 
            // rbtnEditar
            // 
            this.rbtnEditar.Caption = "Editar registro";
            this.rbtnEditar.Id = 2;
            this.rbtnEditar.ImageOptions.Image = global::JALRATO.Properties.Resources.table_edit;
            this.rbtnEditar.Name = "rbtnEditar";
            this.rbtnEditar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnEditar_ItemClick);
            // 
            // rbtnXLS
            // 
            this.rbtnXLS.Caption = "Exportar";
            this.rbtnXLS.Id = 3;
            this.rbtnXLS.ImageOptions.Image = global::JALRATO.Properties.Resources.page_excel;
            this.rbtnXLS.Name = "rbtnXLS";
            this.rbtnXLS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnXLS_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 4;
            this.rbtnSalir.ImageOptions.Image = global::JALRATO.Properties.Resources.door_out;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rpBrowser
            // 
            this.rpBrowser.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones});
            this.rpBrowser.Name = "rpBrowser";
            this.rpBrowser.Text = "Inicio";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.AllowTextClipping = false;
            this.rpgAcciones.ItemLinks.Add(this.rbtnAltas);
            this.rpgAcciones.ItemLinks.Add(this.rbtnEditar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnXLS, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.ShowCaptionButton = false;
            this.rpgAcciones.Text = "Acciones";
            // 
            // grid
            // 
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grid.Location = new System.Drawing.Point(0, 143);
            this.grid.MainView = this.gvGrid;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(967, 452);
            this.grid.TabIndex = 4;
            this.grid.UseEmbeddedNavigator = true;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGrid});
            this.grid.DataSourceChanged += new System.EventHandler(this.grid_DataSourceChanged);
            this.grid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
            // 
            // gvGrid
            // 
            this.gvGrid.GridControl = this.grid;
            this.gvGrid.Name = "gvGrid";
            this.gvGrid.OptionsBehavior.Editable = false;
            this.gvGrid.OptionsBehavior.ReadOnly = true;
            this.gvGrid.OptionsFind.AlwaysVisible = true;
            this.gvGrid.OptionsPrint.AutoWidth = false;
            this.gvGrid.OptionsView.ShowFooter = true;
            this.gvGrid.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvGrid_CustomDrawColumnHeader);
            // 
            // saveDialog
            // 
            this.saveDialog.DefaultExt = "xlsx";
            this.saveDialog.Filter = "Libro de Excel|*.xlsx";
            // 
            // BrowserMySQLDevex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(967, 595);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.RibbonCtrl);
            this.Name = "BrowserMySQLDevex";
            this.Ribbon = this.RibbonCtrl;
            this.Text = "BrowserMySQLDevex";
            this.Activated += new System.EventHandler(this.BrowserMySQLDevex_Activated);
            this.Load += new System.EventHandler(this.BrowserMySQLDevex_Load);
            this.Shown += new System.EventHandler(this.BrowserMySQLDevex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
