/*
 * Shows the text of one notice in a flyout panel and lets the user mark it as read. The caller
 * sets drAviso and frmAvisos before the panel opens. When the panel's Shown event fires, the text
 * is copied from the row into the memo. The "Aceptar" button sets Leido = 1 on the matching
 * partavisos row, asks frmAvisos to reload its notices and hides the panel.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using JALRATO;
using Dbase;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

public class ucAvisos : UserControl
{
    public FlyoutPanel Panel
    {
        get { return fPanel; }
        set { fPanel = value; }
    }
    public DataRow drAviso
    {
        set { _drAviso = value; }
        get { return _drAviso; }
    }

    DataRow _drAviso;
    DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
    public Avisos frmAvisos;

    private IContainer components;
    private FlyoutPanel fPanel;
    private FlyoutPanelControl flyoutPanelControl1;
    private FolderBrowserDialog fbdDirectorio;
    private MemoEdit txtAviso;

    #region Inicializar UsuarioControl

    public ucAvisos() { InitializeComponent(); }

    #endregion

    #region Funciones y Procedimientos

    void CargaAviso()
    {
        // The "\n" line breaks in the stored text are turned into Environment.NewLine, so the memo
        // shows them as separate lines.
        this.txtAviso.Text = xBasic.AsignaCampo(drAviso, "Aviso", null).Replace("\n", Environment.NewLine);
    }

    void CambiaEstadoAviso()
    {
        try
        {
            DB.ComandosDB.AbreConexion();
            // IdPartAviso goes through Convert.ToInt32 before it is joined to the SQL, so the
            // WHERE clause gets a bare number (42 gives "WHERE IdPartAviso =42"). A value that is
            // not a number throws here and is handled by the catch below.
            DB.ComandosDB.Ejecuta("UPDATE partavisos    SET Leido = 1  WHERE IdPartAviso =" + Convert.ToInt32(xBasic.AsignaCampo(drAviso, "IdPartAviso", null)).ToString(), false);
        }
        catch (Exception ex)
        {
            // The original exception is rethrown as a new Exception with the same message. The
            // finally block closes the connection on both paths.
            DB.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
        finally { DB.ComandosDB.CierraConexion(); }
    }

    #endregion
    #region Eventos Clase

    private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
    {
        CargaAviso();
    }

    private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
    {
        // The tag comes from the PeekFormButton set up in InitializeComponent, and only "Aceptar"
        // is handled.
        switch (e.Button.Tag.ToString())
        {
            case "Aceptar":
                Cursor.Current = Cursors.WaitCursor;
                // The row is marked read before frmAvisos reloads, so the reloaded list shows the
                // new state. If this call throws, the panel stays open.
                CambiaEstadoAviso();
                frmAvisos.CargaAvisos();
                Cursor.Current = Cursors.Default;
                fPanel.HidePopup();
                break;
        }
    }

    #endregion

    #region Diseñador

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ucAvisos));
        this.fPanel = new FlyoutPanel();
        this.flyoutPanelControl1 = new FlyoutPanelControl();
        this.fbdDirectorio = new FolderBrowserDialog();
        this.txtAviso = new MemoEdit();
        ((ISupportInitialize)(this.fPanel)).BeginInit();
        this.fPanel.SuspendLayout();
        ((ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
        this.flyoutPanelControl1.SuspendLayout();
        ((ISupportInitialize)(this.txtAviso.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // fPanel
        // 
        this.fPanel.Controls.Add(this.flyoutPanelControl1);
        this.fPanel.Location = new Point(3, 3);
        this.fPanel.Name = "fPanel";
        this.fPanel.OptionsButtonPanel.ButtonPanelLocation = FlyoutPanelButtonPanelLocation.Bottom;
        buttonImageOptions1.Image = ((Image)(resources.GetObject("buttonImageOptions1.Image")));
        this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false)});
        this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
        this.fPanel.Padding = new Padding(0, 0, 0, 30);
        this.fPanel.Size = new Size(521, 442);
        this.fPanel.TabIndex = 0;
        this.fPanel.Shown += new FlyoutPanelEventHandler(this.fPanel_Shown);
        this.fPanel.ButtonClick += new FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
        // 
        // flyoutPanelControl1
        // 
        this.flyoutPanelControl1.Controls.Add(this.txtAviso);
        this.flyoutPanelControl1.Dock = DockStyle.Fill;
        this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
        this.flyoutPanelControl1.Location = new Point(0, 0);
        this.flyoutPanelControl1.Name = "flyoutPanelControl1";
        this.flyoutPanelControl1.Size = new Size(521, 412);
        this.flyoutPanelControl1.TabIndex = 0;
        // 
        // txtAviso
        // 
        this.txtAviso.Dock = DockStyle.Fill;
        this.txtAviso.Location = new Point(2, 2);
        this.txtAviso.Name = "txtAviso";
        this.txtAviso.Properties.Appearance.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.txtAviso.Properties.Appearance.Options.UseFont = true;
        this.txtAviso.Properties.Appearance.Options.UseTextOptions = true;
        this.txtAviso.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        this.txtAviso.Size = new Size(517, 408);
        this.txtAviso.TabIndex = 0;
        // 
        // ucAvisos
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.fPanel);
        this.Name = "ucAvisos";
        this.Size = new Size(530, 454);
        ((ISupportInitialize)(this.fPanel)).EndInit();
        this.fPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
        this.flyoutPanelControl1.ResumeLayout(false);
        ((ISupportInitialize)(this.txtAviso.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
