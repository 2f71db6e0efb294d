/*
 * A ribbon form that lists rows in a read-only grid and reports back which action the user picked.
 * It shows either a DataTable passed in through Datos or the result of running Sql through DB. The
 * caller sets the properties before showing the form, because the Shown handler applies them and
 * then loads the data. After the form closes, the caller reads TipoMov, and also Seleccion when
 * TipoMov is 2, to learn whether the user added a record, edited one or just left.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using MySql.Data.MySqlClient;
using Dbase;

using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System.Diagnostics;

namespace JALRATO
{
	public partial class BrowserSQLDevex : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Holds the query result bound to the grid, used only when Datos is null.
		/// </summary>
		DataTable _tabla = new DataTable();
		StringBuilder _sql = new StringBuilder();

		private Dbase.DefineBase _dB;
		private System.Data.DataTable _datos;
		/// <summary>
		/// 0 means no action, 1 means add, and 2 means edit with Seleccion set to the chosen row.
		/// </summary>
		private int _tipoMov;
		private DataRow _seleccion;
		private string _caption;
		private string _skinName;
		/// <summary>
		/// When true, columns keep their own widths and a horizontal scrollbar is shown instead of
		/// squeezing the columns to fit the window.
		/// </summary>
		private bool _ConScroll;
		private bool _btnAltasVisible = true;
		private bool _btnEditarVisible = true;
		/// <summary>
		/// An empty text keeps the caption set in the designer for the button.
		/// </summary>
		private string _btnAltasText = string.Empty;
		private string _btnEditarText = string.Empty;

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
		private System.Windows.Forms.SaveFileDialog saveDialog;

		public int TipoMov
		{
			get
			{
				return _tipoMov;
			}

			set
			{
				_tipoMov = value;
			}
		}

		public StringBuilder Sql
		{
			get
			{
				return _sql;
			}
			set
			{
				_sql = value;
			}
		}

		public bool BtnAltasVisible
		{
			get
			{
				return _btnAltasVisible;
			}

			set
			{
				_btnAltasVisible = value;
			}
		}

		public bool BtnEditarVisible
		{
			get
			{
				return _btnEditarVisible;
			}

			set
			{
				_btnEditarVisible = value;
			}
		}

		public string BtnAltasText
		{
			get
			{
				return _btnAltasText;
			}

			set
			{
				_btnAltasText = value;
			}
		}

		public string BtnEditarText
		{
			get
			{
				return _btnEditarText;
			}

			set
			{
				_btnEditarText = value;
			}
		}

		public DataRow Seleccion
		{
			get
			{
				return _seleccion;
			}

			set
			{
				_seleccion = value;
			}
		}

		public string Caption
		{
			get
			{
				return _caption;
			}

			set
			{
				_caption = value;
			}
		}

		public string SkinName
		{
			get
			{
				return _skinName;
			}

			set
			{
				_skinName = value;
			}
		}

		public bool ConScroll
		{
			get
			{
				return _ConScroll;
			}

			set
			{
				_ConScroll = value;
			}
		}

		public Dbase.DefineBase DB
		{
			get
			{
				return _dB;
			}

			set
			{
				_dB = value;
			}
		}

		public System.Data.DataTable Datos
		{
			get
			{
				return _datos;
			}

			set
			{
				_datos = value;
			}
		}

		public BrowserSQLDevex()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Datos takes precedence: when it is set, it is bound directly and no query runs.
		/// Otherwise the connection is opened, Sql is executed and the result is bound. The finally
		/// block closes the connection on both success and failure, and any error is raised again
		/// as a plain Exception carrying the original message.
		/// </summary>
		private void cargaDatos()
		{
			if (Datos != null)
			{
				grid.DataSource = Datos;
				return;
			}

			try
			{
				DB.ComandosDB.AbreConexion();
				_tabla = DB.ComandosDB.Consulta(Sql.ToString(),false);
				grid.DataSource = _tabla;
					
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
			finally
			{
				DB.ComandosDB.CierraConexion();
			}			
		}
	

		private void BrowserMySQLDevex_Load(object sender, System.EventArgs e)
		{
			// Setting the skin on UserLookAndFeel.Default changes it for the whole application,
			// not just this form.
			DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = SkinName;
		}

		private void BrowserMySQLDevex_Activated(object sender, System.EventArgs e)
		{
			// The result is reset to 0 each time the form is activated, so an action only counts
			// if Close follows right after it is set.
			this.TipoMov = 0;
		}

		/// <summary>
		/// All the configuration properties are read here rather than in the constructor, so they
		/// can be set after the form is created but before it is shown.
		/// </summary>
		private void BrowserMySQLDevex_Shown(object sender, System.EventArgs e)
		{
			this.StartPosition = FormStartPosition.CenterScreen;
			this.WindowState = FormWindowState.Maximized;

			if (ConScroll)
			{
				gvGrid.OptionsView.ColumnAutoWidth = false;
				gvGrid.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			}
			else
			{
				gvGrid.OptionsView.ColumnAutoWidth = true;
			}

			rpBrowser.Text = Caption;

			if (!BtnAltasVisible)
				rbtnAltas.Visibility = BarItemVisibility.Never;
			else
			{
				if (BtnAltasText != string.Empty)
					rbtnAltas.Caption = BtnAltasText;
			}

			if (!BtnEditarVisible)
				rbtnEditar.Visibility = BarItemVisibility.Never;
			else
			{
				if (BtnEditarText != string.Empty)
					rbtnEditar.Caption = BtnEditarText;
			}
			if ( DB == null)
			{
				// When no DB was supplied, a DefineBase is created with these fixed arguments so
				// that cargaDatos has something to query.
				DB = new DefineBase(string.Empty, 2, string.Empty);
			}
			cargaDatos();
			// Ocultando la columna con el recno de la consulta
			gvGrid.Columns[0].Visible=false;
		}

		/// <summary>
		/// Runs on every DataSource assignment. Decimal columns are shown with two decimals and
		/// group separators, so 1234.5 is displayed as 1,234.50 in an en-US culture.
		/// </summary>
		private void grid_DataSourceChanged(object sender, EventArgs e)
		{
			GridControl grd = sender as GridControl;
			for (int i = 0; i < (grd.MainView as GridView).Columns.Count; i++)
			{
				GridColumn col = (grd.MainView as GridView).Columns[i];
				if (col.ColumnType == typeof(decimal))
				{
					col.DisplayFormat.FormatType = FormatType.Numeric;
					col.DisplayFormat.FormatString = "N2";
				}
			}
		}

		/// <summary>
		/// A left double-click on a data row acts as the Editar button, but only when that button
		/// is shown.
		/// </summary>
		private void grid_MouseDown(object sender, MouseEventArgs e)
		{
			GridView view = (sender as GridControl).MainView as GridView;

			if (view != null )
			{
				GridHitInfo info = view.CalcHitInfo(e.Location);
				if( info.InRow && e.Clicks == 2 && e.Button == MouseButtons.Left && rbtnEditar.Visibility != BarItemVisibility.Never)
				{
					rbtnEditar.PerformClick();
				}
			}

		}

		private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.Close();	
		}

		private void rbtnAltas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Seleccion is left as it was; the caller only needs the code 1.
			this.TipoMov = 1;
			this.Close();	
		}

		/// <summary>
		/// When the grid is empty, or the focused row does not yield a DataRowView, the result
		/// stays 0 and no row is selected. The form closes in every case.
		/// </summary>
		private void rbtnEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(grid.MainView.RowCount <= 0)
			{
				this.TipoMov = 0;
			}
			else
			{
				int rowHandle = (grid.MainView as GridView).FocusedRowHandle;
				DataRowView dataRow = grid.MainView.GetRow(rowHandle) as DataRowView;
				if (dataRow == null)
				{
					this.TipoMov = 0;
				}
				else
				{
					Seleccion = dataRow.Row;
					this.TipoMov = 2;
				}
			}

			this.Close();	
		}

		private void rbtnXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DialogResult resultado = saveDialog.ShowDialog();

			if (resultado == DialogResult.OK && saveDialog.FileName != string.Empty)
			{
				(grid.MainView as GridView).BestFitColumns();
				XlsxExportOptionsEx advOptions = new XlsxExportOptionsEx();
				advOptions.AllowSortingAndFiltering = DefaultBoolean.False;
				advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
				grid.ExportToXlsx(saveDialog.FileName, advOptions);

				if (MessageBox.Show("Archivo creado correctamente, desea abrirlo?", "Exportación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					try
					{
						Process.Start(saveDialog.FileName);
					}
					catch(Exception err)
					{
						// Opening the file is passed to Process.Start, which uses whatever program
						// is associated with .xlsx; if that fails, only the error message is
						// shown.
						MessageBox.Show("Se presentó el siguiente problema: " + err.Message + ", al intentar abrir el archivo", "Exportación", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when called from Dispose rather than
			// from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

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
			// BrowserSQLDevex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(967, 595);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.RibbonCtrl);
			this.Name = "BrowserSQLDevex";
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
	}
}
