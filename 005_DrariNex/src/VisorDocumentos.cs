/*
 * Lists the documents of one kind, chosen by TipoDoc, and lets the user open each row's PDF or XML
 * or save both as a ZIP. TipoDoc must be set before the form loads. On load, VisorDocumentos_Load
 * clears the controls and calls the one loader that matches TipoDoc; that loader replaces dtDatos
 * and binds it to the grid. Clicks on the grid's buttons find the focused row and pass its DataRow
 * to CargaPDF, CargaXML or DescargaZIP. CargaPDF and CargaXML write the file names and paths into
 * the shared fields path, _nombrePDF and _nombreXML, which DescargaZIP reads after calling both.
 */
#region Using directives

using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports;
using System.Data.OleDb;
using Ionic.Zip;
using System.Diagnostics;
using QuasaRo.Utilerias.Compresor;

#endregion

public partial class VisorDocumentos : DevExpress.XtraBars.Ribbon.RibbonForm
{
    #region Variables

    /// <summary>
    /// Reused scratch path. CargaXML sets it to the XML file on disk, and DescargaZIP then
    /// overwrites it with each file it adds and finally with the archive destination.
    /// </summary>
    private string   path;
    /// <summary>
    /// Set by CargaPDF and read back by DescargaZIP to find the PDF it just generated under
    /// csGlobal.rutaDocs.
    /// </summary>
    private string   _nombrePDF;
    private string   _nombreXML;
    private string   _nombreZIP;

    #endregion
    
    #region Constructor

    public VisorDocumentos()
    {
        _tipoDoc = string.Empty;            /*  Refiere al tipo de consulta a realizar de acuerdo a los documentos creados en la aplicación */

        this.dtDatos = new DataTable();     /*  Almacena la información asociada a los documentos generados en la aplicación para llenar el gdocumentos */

        InitializeComponent();

        // Sets the default DevExpress look and feel, so the skin from csGlobal.skin applies to
        // every control that follows the default, not only this form.
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
        this.Icon = xBasic.setIcon();
    }
    #endregion

    #region Propiedades

    private string _tipoDoc;

    /// <summary>
    /// Matched literally in three switches: "FACTURA", "NOTA CREDITO", "NOTA DEVOLUCION",
    /// "COBRANZA" and "TRASLADO". Any other value loads no data, and CargaXML then throws because
    /// no XML row was read.
    /// </summary>
    public string TipoDoc
    {
        get { return _tipoDoc; }
        set { _tipoDoc = value; }
    }

    private DataTable dtDatos;

    #endregion

    #region Inicializa variables y controles

	/// <summary>
	/// Runs on every load, before data is bound, so that leftover values and error icons are
	/// cleared.
	/// </summary>
	private void InitVars()
	{
        xBasic.LimpiaControles(this);
        xBasic.LimpiaErrores(this, errorProv);
	}
	#endregion	

	#region Procedimientos locales

	/// <summary>
	/// Replaces dtDatos and rebinds the grid. ForceInitialize makes the grid create its view data
	/// first, so BestFitColumns has rows to measure. On failure only a message box appears, and the
	/// grid keeps whatever source it had before.
	/// </summary>
	private void CargaFacturas()
	{
		try
		{
			csqlFacturas objFacturas = new csqlFacturas();
			dtDatos = objFacturas.LeeFacturasVisorDocumentos();

			gDocumentos.DataSource = dtDatos;
            gDocumentos.ForceInitialize();
            gvDocumentos.BestFitColumns();

		}
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al leer los datos de las facturas: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// Same bind and fit sequence as CargaFacturas, reading credit-note rows instead.
	/// </summary>
	private void CargaNotasCredito()
	{
		try
		{
			csqlNotasCredito objNotasCredito = new csqlNotasCredito();
			dtDatos = objNotasCredito.LeeNotasCreditoVisorDocumentos();

            gDocumentos.DataSource = dtDatos;
            gDocumentos.ForceInitialize();
            gvDocumentos.BestFitColumns();

        }
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al leer los datos de las notas de crédito: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// Same bind and fit sequence as CargaFacturas, reading return-note rows.
	/// </summary>
	private void CargaNotasDevolucion()
	{
		try
		{
			csqlNotasDevolucion objNotasDevolucion = new csqlNotasDevolucion();
			dtDatos = objNotasDevolucion.LeeNotasDevolucionVisorDocumentos();

            gDocumentos.DataSource = dtDatos;
            gDocumentos.ForceInitialize();
            gvDocumentos.BestFitColumns();

        }
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al leer los datos de las notas de devolución: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
    /// <summary>
    /// Same bind and fit sequence as CargaFacturas, reading collection rows from csqlBancos.
    /// </summary>
    private void CargaCobranza()
    {
        try
        {
            csqlBancos objBancos = new csqlBancos();
            dtDatos = objBancos.LeeCobranzaVisorDocumentos();

            gDocumentos.DataSource = dtDatos;
            gDocumentos.ForceInitialize();
            gvDocumentos.BestFitColumns();

        }
        catch (Exception ex)
        {
            MessageBox.Show("Se presentó el siguiente problema al leer los datos de cobranza: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Same bind and fit sequence as CargaFacturas, reading transfer rows.
    /// </summary>
    private void CargaNotasTraslado()
    {
        try
        {
            csqlTraslados objTraslado = new csqlTraslados();
            dtDatos = objTraslado.LeeTrasladoVisorDocumentos();

            gDocumentos.DataSource = dtDatos;
            gDocumentos.ForceInitialize();
            gvDocumentos.BestFitColumns();

        }
        catch (Exception ex)
        {
            MessageBox.Show("Se presentó el siguiente problema al leer los datos de los traslados: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Maps TipoDoc to the folio series name, for example "COBRANZA" to "INGRESOS COBRANZA", to get
    /// the format id that GeneraPDF needs. The file name is NombreXML plus ".pdf", or FolioInterno
    /// plus ".pdf" when NombreXML is empty; for example, an empty NombreXML with FolioInterno
    /// "A123" gives "A123.pdf". procesar is forwarded unchanged: btnPDF_Click passes true and
    /// DescargaZIP passes false.
    /// </summary>
    private void CargaPDF(DataRow dr, bool procesar)
    {
        try
        {
            csFolio objFolio = new csFolio();

            switch (TipoDoc)
            {
                case "FACTURA":
                    objFolio = objFolio.obtenFolio("FACTURAS");
                    break;
                case "NOTA CREDITO":
                    objFolio = objFolio.obtenFolio("NOTAS CREDITO");
                    break;
                case "NOTA DEVOLUCION":
                    objFolio = objFolio.obtenFolio("NOTAS DEVOLUCION");
                    break;
                case "COBRANZA":
                    objFolio = objFolio.obtenFolio("INGRESOS COBRANZA");
                    break;
                case "TRASLADO":
                    objFolio = objFolio.obtenFolio("TRASLADOS");
                    break;
            }

            if (objFolio.IdFolio > 0)
            {
                csVisorFormatos objVisor = new csVisorFormatos();

                if (xBasic.AsignaCampo(dr, "NombreXML") != string.Empty)
                {
                    _nombrePDF = xBasic.AsignaCampo(dr, "NombreXML") + ".pdf";
                }
                else
                {
                    _nombrePDF = xBasic.AsignaCampo(dr, "FolioInterno") + ".pdf";
                }

                objVisor.GeneraPDF(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")), objFolio.IdFormato, csGlobal.rutaDocs + "\\", _nombrePDF, xBasic.AsignaCampo(dr, "EstadoCorto"), procesar);
            }
            else
            {
                throw new Exception("No se puede localizar el control de folios del documento, favor de verificar");
            }
        }
        catch (Exception ex)
        {

            // Rethrows with only the message, so callers see a plain Exception whose text the
            // click handlers show to the user.
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// The name always comes from NombreXML, with no FolioInterno fallback, so the XML and PDF
    /// names differ when NombreXML is empty. Each branch reads the stored XML by IdDocumento and
    /// keeps only the first returned row.
    /// </summary>
    private void CargaXML(DataRow dr, bool procesar)
    {
        try
        {
            DataTable dtXML = null;
            DataRow drXML = null;
            _nombreXML = xBasic.AsignaCampo(dr, "NombreXML") + ".xml";
            path = csGlobal.rutaDocs + "\\" + _nombreXML;

            switch (TipoDoc)
            {
                case "FACTURA":
                    csqlFacturas objFacturas = new csqlFacturas();
                    dtXML = objFacturas.LeeXMLxIdFactura(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));

                    if (dtXML.Rows.Count > 0)
                    {
                        drXML = dtXML.Rows[0];
                    }
                    break;

                case "NOTA CREDITO":
                    csqlNotasCredito objNotasCredito = new csqlNotasCredito();
                    dtXML = objNotasCredito.LeeXMLxIdNotaCredito(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));

                    if (dtXML.Rows.Count > 0)
                    {
                        drXML = dtXML.Rows[0];
                    }
                    break;

                case "NOTA DEVOLUCION":
                    csqlNotasDevolucion objNotasDevolucion = new csqlNotasDevolucion();
                    dtXML = objNotasDevolucion.LeeXMLxIdNotaDevolucion(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));

                    if (dtXML.Rows.Count > 0)
                    {
                        drXML = dtXML.Rows[0];
                    }
                    break;

                case "COBRANZA":
                    csqlBancos objBancos = new csqlBancos();
                    dtXML = objBancos.LeeXMLxIdBanco(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));

                    if (dtXML.Rows.Count > 0)
                    {
                        drXML = dtXML.Rows[0];
                    }
                    break;

                case "TRASLADO":
                    csqlTraslados objTraslado = new csqlTraslados();
                    dtXML = objTraslado.LeeXMLxIdTraslado(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));

                    if (dtXML.Rows.Count > 0)
                    {
                        drXML = dtXML.Rows[0];
                    }
                    break;
            }

            // ArchivoXML holds compressed bytes, which are expanded to path under
            // csGlobal.rutaDocs. Only when procesar is true is the file then opened through the
            // shell's associated program.
            if (drXML != null)
            {
                Descomprimir objDescomprime = new Descomprimir();
                objDescomprime.DescomprimirXML((byte[])drXML["ArchivoXML"], path);

                if (procesar)
                {
                    System.Diagnostics.Process.Start(path);
                }
            }
            else
            {
                throw new Exception("No se puede localizar el archivo XML, favor de verificar");
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Regenerates both files with procesar false, so neither is opened, and then asks where to
    /// save the archive. If the dialog is cancelled, the PDF and XML stay in csGlobal.rutaDocs and
    /// no ZIP is written. The zip object is created before the try so that finally can dispose it
    /// on every path.
    /// </summary>
    private void DescargaZIP(DataRow dr)
    {
        ZipFile zip = new ZipFile();
        // Zip64 extensions are written only if the entry sizes or count require them.
        zip.UseZip64WhenSaving = Zip64Option.AsNecessary;

        try
        {
            CargaPDF(dr, false);
            CargaXML(dr, false);

            _nombreZIP = xBasic.AsignaCampo(dr, "NombreXML") + ".zip";

            SaveFileDialog fd = new SaveFileDialog();
            fd.FileName = _nombreZIP;
            fd.DefaultExt = "zip";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                path = csGlobal.rutaDocs + "\\" + _nombrePDF;
                // An empty directory path stores each entry at the root of the archive, with no
                // folders.
                zip.AddFile(path, "");
                path = csGlobal.rutaDocs + "\\" + _nombreXML;
                zip.AddFile(path, "");

                // Path.Combine with a single argument returns that argument unchanged, so the
                // archive is saved exactly where the dialog pointed.
                path = Path.Combine(fd.FileName);
                zip.Save(path);
            }

            return;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        finally
        {
            zip.Dispose();
        }
    }
	#endregion

	#region Procedimientos de controles

	/// <summary>
	/// Enables or disables the ribbon buttons, navigator and grid together. The only call here
	/// passes false; the popup receives this form through frmVisor.
	/// </summary>
	public void ConfiguraAcciones(bool estado)
	{
        rbtnSalir.Enabled = estado;
        rbtnDescargaXPeriodo.Enabled = estado;
        cnRecibos.Enabled = estado;
        gDocumentos.Enabled = estado;
	}
	#endregion

	#region Eventos de la forma

	/// <summary>
	/// The window caption and the data source both follow TipoDoc. With an unknown value, the
	/// caption stays "Documentos" and the grid stays unbound.
	/// </summary>
	private void VisorDocumentos_Load(object sender, EventArgs e)
	{
        InitVars();

		switch (TipoDoc)
		{
			case "FACTURA":
				this.Text = "FACTURAS";
				CargaFacturas();
				break;
			case "NOTA CREDITO":
				this.Text = "NOTAS DE CRÉDITO";
				CargaNotasCredito();
				break;
			case "NOTA DEVOLUCION":
				this.Text = "NOTAS DE DEVOLUCIÓN";
				CargaNotasDevolucion();
				break;
            case "COBRANZA":
                this.Text = "INGRESOS POR COBRANZA";
                CargaCobranza();
                break;
            case "TRASLADO":
                this.Text = "NOTAS DE TRASLADO";
                CargaNotasTraslado();
                break;
        }
	}
	#endregion

    #region Eventos del control documentos (CFDI)

    /// <summary>
    /// Only the PDF, XML and ZIP button columns may open an editor, so the other columns cannot be
    /// edited, including those the designer left without ReadOnly (EstadoCorto, Moneda,
    /// TotalPesos).
    /// </summary>
    private void gvCFDI_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
        string columnName = gvDocumentos.FocusedColumn.FieldName;
        if (columnName == "PDF" || columnName == "XML" || columnName == "ZIP")
            e.Cancel = false;
        else
            e.Cancel = true;
    }

    /// <summary>
    /// For XML and ZIP cells in rows whose Estado is not "TIMBRADO", a private copy of the
    /// repository item gets its button hidden. Hiding the button on the shared item would remove it
    /// from every row. PDF buttons stay visible in all rows.
    /// </summary>
    private void gvDocumentos_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
    {
        GridView view = sender as GridView;
        string  fieldName = e.Column.FieldName;

        if (fieldName == "XML" || fieldName == "ZIP")
        {
            if (view.GetRowCellValue(e.RowHandle, "Estado").ToString() != "TIMBRADO")
            {
                RepositoryItemButtonEdit editor = e.RepositoryItem.Clone() as RepositoryItemButtonEdit;
                editor.Assign(e.RepositoryItem);
                e.RepositoryItem = editor;
                ((RepositoryItemButtonEdit)e.RepositoryItem).Buttons[0].Visible = false;
            }
        }
    }
    #endregion

    #region Controles de acciones

    private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Disables the form's actions and shows the download popup anchored to the grid. HidePopup
    /// first closes any popup already open before the new one is shown.
    /// </summary>
    private void rbtnDescargaXPeriodo_ItemClick(object sender, ItemClickEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        ConfiguraAcciones(false);

        ucDescargaXPeriodo frm = new ucDescargaXPeriodo();

        frm.frmVisor = this;
        frm.Panel.OwnerControl = gDocumentos;

        frm.Panel.HidePopup();
        frm.Panel.ShowPopup();

        Cursor.Current = Cursors.Default;
    }
    #endregion

	#region Controles de imagen

	/// <summary>
	/// The hit test checks that the cursor is over a data row, so clicks outside data rows do
	/// nothing. The cast to DataRowView holds because the grid is bound to a DataTable.
	/// </summary>
	private void btnPDF_Click(object sender, EventArgs e)
	{
		try
		{
            Cursor.Current = Cursors.WaitCursor;

            GridView View = gDocumentos.MainView as GridView;
            if (View != null && View.CalcHitInfo(gDocumentos.PointToClient(Cursor.Position)).InRow)
            {
                int rowHandle = View.FocusedRowHandle;
                DataRow dr = ((DataRowView)View.GetRow(rowHandle)).Row;

                CargaPDF(dr, true);
            }
        }
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al presentar el documento PDF seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
        finally
        {
            Cursor.Current = Cursors.Default;
        }
	}

	/// <summary>
	/// Same row resolution as btnPDF_Click; the XML is extracted and then opened.
	/// </summary>
	private void btnXML_Click(object sender, EventArgs e)
	{
		try
		{
            Cursor.Current = Cursors.WaitCursor;

            GridView View = gDocumentos.MainView as GridView;
            if (View != null && View.CalcHitInfo(gDocumentos.PointToClient(Cursor.Position)).InRow)
            {
                int rowHandle = View.FocusedRowHandle;
                DataRow dr = ((DataRowView)View.GetRow(rowHandle)).Row;

                CargaXML(dr, true);
            }
        }
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al presentar el documento XML seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
        finally
        {
            Cursor.Current = Cursors.Default;
        }
	}

	/// <summary>
	/// Same row resolution as btnPDF_Click; any failure from either file or from saving the ZIP
	/// reaches the message box below.
	/// </summary>
	private void btnZIP_Click(object sender, EventArgs e)
	{
		try
		{
            Cursor.Current = Cursors.WaitCursor;

            GridView View = gDocumentos.MainView as GridView;
            if (View != null && View.CalcHitInfo(gDocumentos.PointToClient(Cursor.Position)).InRow)
            {
                int rowHandle = View.FocusedRowHandle;
                DataRow dr = ((DataRowView)View.GetRow(rowHandle)).Row;

                DescargaZIP(dr);
            }
        }
		catch (Exception ex)
		{
			MessageBox.Show("Se presentó el siguiente problema al presentar el documento XML seleccionado: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
        finally
        {
            Cursor.Current = Cursors.Default;
        }
	}
	#endregion
}
