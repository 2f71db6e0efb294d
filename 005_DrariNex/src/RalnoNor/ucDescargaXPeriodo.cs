/*
 * Takes a date range from a flyout panel and exports every document of the viewer's current type
 * in that range, one ZIP per document, into a folder the user picks. Aceptar validates the dates,
 * ProcesaDocumentos asks for the folder, and DescargaDocumentos loads the rows for
 * frmVisor.TipoDoc. For each row, DescargaZIP renders the PDF, extracts the XML into
 * csGlobal.rutaDocs, zips both and deletes the temporary copies. The helpers pass file names
 * through the _nombrePDF, _nombreXML and path fields, so CargaPDF and CargaXML must run before the
 * ZIP step reads them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;

using Ionic.Zip;

using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.ButtonPanel;

using QuasaRo.Utilerias;
using QuasaRo.Utilerias.Compresor;

namespace RalnoNor
{
  public partial class ucDescargaXPeriodo : UserControl
  {
    #region Variables
    /// <summary>
    /// Rows of the last period query; DescargaDocumentos overwrites it on each run.
    /// </summary>
    private DataTable dtDocs;

    /// <summary>
    /// CargaPDF and CargaXML set these names and DescargaZIP reads them afterwards, so they carry
    /// state between calls instead of being passed as arguments.
    /// </summary>
    private string _nombrePDF;
    private string _nombreXML;
    private string _nombreZIP;
    /// <summary>
    /// Scratch path reused in turn for the XML target, each ZIP entry and the ZIP output.
    /// </summary>
    private string path;

    private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, Dbase.DataAccessProvider.MySql, "");
    /// <summary>
    /// The owner must set this before any button is clicked. Its TipoDoc selects the folio, queries
    /// and XML table used by every step.
    /// </summary>
    public VisorDocumentos frmVisor;
    #endregion

    #region Propiedades
    public FlyoutPanel Panel
    {
      get { return fPanel; }
      set { fPanel = value; }
    }
    #endregion

    #region Constructor
    public ucDescargaXPeriodo()
    {
      InitializeComponent();
    }
    #endregion

    #region Procedimientos
    /// <summary>
    /// Finds the folio control for the document type, then writes the row's PDF into
    /// csGlobal.rutaDocs using the folio's format. The name is NombreXML plus .pdf, or FolioInterno
    /// plus .pdf when NombreXML is empty; for example, an empty NombreXML with FolioInterno A123
    /// gives A123.pdf.
    /// </summary>
    private void CargaPDF(DataRow dr, bool procesar)
    {
      try
      {
        csFolio o = new csFolio();
        switch (frmVisor.TipoDoc)
        {
          case "FACTURA":
            o = o.obtenFolio("FACTURAS");
            break;
          case "NOTA CREDITO":
            o = o.obtenFolio("NOTAS CREDITO");
            break;
          case "NOTA DEVOLUCION":
            o = o.obtenFolio("NOTAS DEVOLUCION");
            break;
          case "COBRANZA":
            o = o.obtenFolio("INGRESOS COBRANZA");
            break;
        }

        // An IdFolio that is not above zero counts as a missing folio control and ends in the
        // exception below.
        if (o.IdFolio > 0)
        {
          csVisorFormatos vf = new csVisorFormatos();

          // Obtenemos el nombre del PDF
          if (xBasic.AsignaCampo(dr, "NombreXML") != String.Empty)
          {
            _nombrePDF = xBasic.AsignaCampo(dr, "NombreXML") + ".pdf";
          }
          else
          {
            _nombrePDF = xBasic.AsignaCampo(dr, "FolioInterno") + ".pdf";
          }

          vf.GeneraPDF(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")), o.IdFormato, csGlobal.rutaDocs + @"\",
            _nombrePDF, xBasic.AsignaCampo(dr, "EstadoCorto"), procesar);
        }
        else
        {
          throw new Exception("No se puede localizar el control de folios del documento, favor de verificar");
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Reads the stored compressed XML for the row's IdDocumento from the table matching TipoDoc
    /// and decompresses it to csGlobal.rutaDocs as NombreXML plus .xml. Only the first returned row
    /// is used, and there is no FolioInterno fallback. With procesar true, the file is then opened
    /// with its default program.
    /// </summary>
    private void CargaXML(DataRow dr, bool procesar)
    {
      try
      {
        DataTable dt = null;
        DataRow dr2 = null;

        // Obtenermos el nombre del XML
        _nombreXML = xBasic.AsignaCampo(dr, "NombreXML") + ".xml";
        path = csGlobal.rutaDocs + @"\" + _nombreXML;

        switch (frmVisor.TipoDoc)
        {
          case "FACTURA":
            csqlFacturas oFac = new csqlFacturas();
            dt = oFac.LeeXMLxIdFactura(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));
            if (dt.Rows.Count > 0)
            {
              dr2 = dt.Rows[0];
            }
            break;
          case "NOTA CREDITO":
            csqlNotasCredito oNC = new csqlNotasCredito();
            dt = oNC.LeeXMLxIdNotaCredito(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));
            if (dt.Rows.Count > 0)
            {
              dr2 = dt.Rows[0];
            }
            break;
          case "NOTA DEVOLUCION":
            csqlNotasDevolucion oND = new csqlNotasDevolucion();
            dt = oND.LeeXMLxIdNotaDevolucion(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));
            if (dt.Rows.Count > 0)
            {
              dr2 = dt.Rows[0];
            }
            break;
          case "COBRANZA":
            csqlBancos oBan = new csqlBancos();
            dt = oBan.LeeXMLxIdBanco(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdDocumento")));
            if (dt.Rows.Count > 0)
            {
              dr2 = dt.Rows[0];
            }
            break;
        }

        // dr2 stays null when TipoDoc matches no case or the query returns no rows, and both cases
        // end in the not-found exception.
        if (dr2 != null)
        {
          Descomprimir descomprimir = new Descomprimir();

          // Pasamos el archivo
          byte[] datosZIP;
          datosZIP = (Byte[])(dr2["ArchivoXML"]);

          // Descomprimimos y guardamos el archivo
          descomprimir.DescomprimirXML(datosZIP, path);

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
    /// Builds one ZIP per row: the PDF and XML are written to csGlobal.rutaDocs, added at the
    /// archive root and saved to dir, and then the two temporary files are removed. The archive is
    /// disposed in finally even on failure.
    /// </summary>
    private void DescargaZIP(DataRow dr, string dir)
    {
      ZipFile zip = new ZipFile();
      zip.UseZip64WhenSaving = Zip64Option.AsNecessary;

      try
      {
        // These calls set _nombrePDF and _nombreXML, which the lines below read, so they must come
        // first.
        CargaPDF(dr, false);
        CargaXML(dr, false);
        
        // The ZIP name follows the PDF name, so it falls back to FolioInterno when NombreXML is empty.
        _nombreZIP = Path.GetFileNameWithoutExtension(_nombrePDF) + ".zip";

        path = csGlobal.rutaDocs + @"\" + _nombrePDF;
        // The empty directory name places each file at the archive root rather than under its
        // rutaDocs folder.
        zip.AddFile(path, "");

        path = csGlobal.rutaDocs + @"\" + _nombreXML;
        zip.AddFile(path, "");
        path = Path.Combine(dir, _nombreZIP);
        zip.Save(path);

        // Temporary files are deleted only after a successful save; if anything above throws, they
        // stay in csGlobal.rutaDocs.
        if (File.Exists(csGlobal.rutaDocs + @"\" + _nombrePDF))
        {
          File.Delete(csGlobal.rutaDocs + @"\" + _nombrePDF);
        }

        if (File.Exists(csGlobal.rutaDocs + @"\" + _nombreXML))
        {
          File.Delete(csGlobal.rutaDocs + @"\" + _nombreXML);
        }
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

    /// <summary>
    /// Loads the documents between the two picked dates for the current TipoDoc and zips them one
    /// by one. The first failing row stops the loop, and ZIPs already written stay in dir.
    /// </summary>
    private void DescargaDocumentos(string dir)
    {
      try
      {
        switch (frmVisor.TipoDoc)
        {
          case "FACTURA":
            csqlFacturas oFac = new csqlFacturas();
            dtDocs = oFac.LeeFacturasXPeriodo(dtFechaIni.Value, dtFechaFin.Value);
            break;
          case "NOTA CREDITO":
            csqlNotasCredito oNC = new csqlNotasCredito();
            dtDocs = oNC.LeeNotasCreditoXPeridodo(dtFechaIni.Value, dtFechaFin.Value);
            break;
          case "NOTA DEVOLUCION":
            csqlNotasDevolucion oND = new csqlNotasDevolucion();
            dtDocs = oND.LeeDevolucionesXPeriodo(dtFechaIni.Value, dtFechaFin.Value);
            break;
          case "COBRANZA":
            csqlBancos oIng = new csqlBancos();
            dtDocs = oIng.LeeBancosxPeriodo(dtFechaIni.Value, dtFechaFin.Value);
            break;
        }

        foreach (DataRow dr in dtDocs.Rows)
        {
          DescargaZIP(dr, dir);
        }
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Asks for the target folder, creates it if needed, runs the export under a wait cursor and
    /// offers to open the folder. Errors are shown here, so they do not reach the catch in
    /// fPanel_ButtonClick. Cancelling the folder dialog does nothing.
    /// </summary>
    private void ProcesaDocumentos()
    {
      fbdDirectorio.ShowNewFolderButton = true;

      if (fbdDirectorio.ShowDialog() == DialogResult.OK)
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;

          if (!Directory.Exists(fbdDirectorio.SelectedPath))
          {
            Directory.CreateDirectory(fbdDirectorio.SelectedPath);
          }

          DescargaDocumentos(fbdDirectorio.SelectedPath);

          if (MessageBox.Show("Descarga realizada correctamente, desea ver los archivos?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            System.Diagnostics.Process.Start(@fbdDirectorio.SelectedPath);
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show("Se presentó el siguiente problema al intentar descargar los documentos: " + ex.Message + ", favor de notificar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Compares only the date parts by round-tripping each value through its short date string, so
    /// times of day are ignored. For example, 5 March 18:00 to 5 March 09:00 passes, but 5 March to
    /// 4 March fails.
    /// </summary>
    private bool ValidaFechas(out string error)
    {
      error = String.Empty;

      string dtIni = dtFechaIni.Value.ToShortDateString();

      if (Convert.ToDateTime(dtFechaFin.Value.ToShortDateString()) < Convert.ToDateTime(dtIni))
      {
        error = "La fecha final no puede ser menor a la fecha inicial, favor de verificar";
        return false;
      }

      return true;
    }

    #endregion

    #region Funciones y Eventos
    /// <summary>
    /// Resets the start date to today each time the panel is shown; the end date keeps its last
    /// value.
    /// </summary>
    private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
    {
      dtFechaIni.Value = DateTime.Now;
      dtFechaIni.Focus();
    }

    private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
    {
      frmVisor.BringToFront();

      // Dispatches on the Tag of the clicked panel button, which the designer sets to Aceptar or
      // Cancelar.
      String strButton = ((FlyoutPanelButtonEventArgsBase)e).Button.Tag.ToString();

      switch (strButton)
      {
        case "Aceptar":
          // If any child control fails validation, nothing happens and the panel stays open.
          if (this.ValidateChildren())
          {
            string msgError;
            if (!ValidaFechas(out msgError))
            {
              MessageBox.Show(msgError, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }

            // Deshabilitamos los botones
            fPanel.OptionsButtonPanel.Buttons[0].Properties.Enabled = false;
            fPanel.OptionsButtonPanel.Buttons[1].Properties.Enabled = false;

            try
            {
              ProcesaDocumentos();
            }
            catch (Exception ex)
            {
              MessageBox.Show("Se presentó el siguiente problema al intentar descargar los documentos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
              // On an exception the panel stays open and ConfiguraAcciones is not called.
              return;
            }
            finally
            {
              // Habilitamos los botones
              fPanel.OptionsButtonPanel.Buttons[0].Properties.Enabled = true;
              fPanel.OptionsButtonPanel.Buttons[1].Properties.Enabled = true;
            }
            
            frmVisor.ConfiguraAcciones(true);
            fPanel.HidePopup();
          }
          break;

        case "Cancelar":
          frmVisor.ConfiguraAcciones(true);
          fPanel.HidePopup();
          break;
      }
    }
    #endregion
  }
}
