/*
 * Lets the user choose which command buttons are shown on the main form. When the flyout opens, it
 * loads the available buttons into a grid with check-box rows. Each row's check state is bound to
 * the Seleccionado field. On "Aceptar" it writes the choice to botonespersonales and then calls
 * frmPrincipal.CargaBotones, so frmPrincipal must be set first. "Cancelar" closes without saving,
 * and the next Shown reloads the data and discards any unsaved checks.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using MySql.Data.MySqlClient;

using JALRATO;
using DevExpress.Utils;
using DevExpress.XtraEditors;

public class ucBotones : UserControl
{
    public FlyoutPanel Panel
    {
        get { return fPanel; }
        set { fPanel = value; }
    }

    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    DataTable dtBotones = new DataTable();
    public DrariNex.Principal frmPrincipal;

    private IContainer components;
    private FlyoutPanel fPanel;
    private FlyoutPanelControl flyoutPanelControl1;
    private FolderBrowserDialog fbdDirectorio;
    private DevExpress.XtraGrid.GridControl gBotones;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBotones;
    private DevExpress.XtraGrid.Columns.GridColumn col_IdBoton;
    private DevExpress.XtraGrid.Columns.GridColumn col_Nombre;

    #region Inicializar UsuarioControl

    public ucBotones() { InitializeComponent(); }

    #endregion

    #region Funciones y Procedimientos

    void CargaBotones()
    {
        // EndUpdate sits after the try/catch and the catch does not rethrow, so the grid always
        // leaves update mode, even when loading fails.
        gBotones.BeginUpdate();
        try
        {
            if (dtBotones != null) dtBotones.Clear();

            csqlBotones SQLBtn = new csqlBotones();

            // The afectaInventarios flag decides which query fills the list: LeeBotones when it is
            // set, LeeBotonesSinInv when it is not.
            if (csGlobal.afectaInventarios)
                dtBotones = SQLBtn.LeeBotones();
            else
                dtBotones = SQLBtn.LeeBotonesSinInv();

            gBotones.DataSource = dtBotones;
            gBotones.ForceInitialize();
        }
        catch (Exception ex) { System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al cargar los comandos disponibles: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        gBotones.EndUpdate();
    }

    void GuardaBotones()
    {
        try
        {
            // frmPrincipal's button list is emptied before any database work, so it is already
            // empty if the updates below fail.
            frmPrincipal.LstBotones.Clear();

            DB.ComandosDB.AbreConexion();
            // Every row is set to 0 first, and only the checked rows are set back to 1. A row the
            // user unchecks therefore ends up as 0.
            DB.ComandosDB.Ejecuta("UPDATE botonespersonales    SET seleccionado = 0", false);

            if (gvBotones.SelectedRowsCount > 0)
            {
                foreach (int rowHandle in gvBotones.GetSelectedRows())
                {
                    // Grouped DevExpress grid rows have negative handles, so this check keeps only
                    // rows backed by data.
                    if (rowHandle >= 0)
                    {
                        DataRow dr = gvBotones.GetDataRow(rowHandle);
                        // Rows are matched by Nombre, not IdBoton, so every row with that name is
                        // flagged. A null name is matched as an empty string.
                        DB.ComandosDB.Ejecuta("UPDATE botonespersonales    SET seleccionado = 1  WHERE Nombre = '" + MySqlHelper.EscapeString(xBasic.AsignaCampo(dr, "Nombre", null) ?? "") + "'", false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            DB.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
        finally { DB.ComandosDB.CierraConexion(); }

    }

    #endregion
    #region Eventos Clase

    private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
    {
        CargaBotones();
        gBotones.Focus();
    }

    private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
    {
        switch (e.Button.Tag.ToString())
        {
            case "Aceptar":
                // GuardaBotones rethrows its errors. Here they are shown to the user, and the
                // return keeps the panel open and skips reloading the main form.
                try { GuardaBotones(); }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Se presnetó el siguiente problema al guardar los comandos seleccionados: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                frmPrincipal.CargaBotones();
                fPanel.HidePopup();
                break;
            case "Cancelar":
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBotones));
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        this.fPanel = new FlyoutPanel();
        this.flyoutPanelControl1 = new FlyoutPanelControl();
        this.gBotones = new DevExpress.XtraGrid.GridControl();
        this.gvBotones = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.col_IdBoton = new DevExpress.XtraGrid.Columns.GridColumn();
        this.col_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
        this.fbdDirectorio = new FolderBrowserDialog();
        ((ISupportInitialize)(this.fPanel)).BeginInit();
        this.fPanel.SuspendLayout();
        ((ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
        this.flyoutPanelControl1.SuspendLayout();
        ((ISupportInitialize)(this.gBotones)).BeginInit();
        ((ISupportInitialize)(this.gvBotones)).BeginInit();
        this.SuspendLayout();
        // 
        // fPanel
        // 
        this.fPanel.Controls.Add(this.flyoutPanelControl1);
        this.fPanel.Location = new Point(3, 3);
        this.fPanel.Name = "fPanel";
        this.fPanel.OptionsButtonPanel.ButtonPanelLocation = FlyoutPanelButtonPanelLocation.Bottom;
        buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
        buttonImageOptions1.SvgImageSize = new Size(16, 16);
        buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
        buttonImageOptions2.SvgImageSize = new Size(16, 16);
        this.fPanel.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new PeekFormButton("Aceptar", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Aceptar", -1, false),
            new PeekFormButton("Cancelar", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Cancelar", -1, false)});
        this.fPanel.OptionsButtonPanel.ShowButtonPanel = true;
        this.fPanel.Padding = new Padding(0, 0, 0, 30);
        this.fPanel.Size = new Size(521, 442);
        this.fPanel.TabIndex = 0;
        this.fPanel.Shown += new FlyoutPanelEventHandler(this.fPanel_Shown);
        this.fPanel.ButtonClick += new FlyoutPanelButtonClickEventHandler(this.fPanel_ButtonClick);
        // 
        // flyoutPanelControl1
        // 
        this.flyoutPanelControl1.Controls.Add(this.gBotones);
        this.flyoutPanelControl1.Dock = DockStyle.Fill;
        this.flyoutPanelControl1.FlyoutPanel = this.fPanel;
        this.flyoutPanelControl1.Location = new Point(0, 0);
        this.flyoutPanelControl1.Name = "flyoutPanelControl1";
        this.flyoutPanelControl1.Size = new Size(521, 412);
        this.flyoutPanelControl1.TabIndex = 0;
        // 
        // gBotones
        // 
        this.gBotones.Dock = DockStyle.Fill;
        this.gBotones.EmbeddedNavigator.Buttons.Append.Visible = false;
        this.gBotones.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.gBotones.EmbeddedNavigator.Buttons.Edit.Visible = false;
        this.gBotones.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
        this.gBotones.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.gBotones.Location = new Point(2, 2);
        this.gBotones.MainView = this.gvBotones;
        this.gBotones.Name = "gBotones";
        this.gBotones.Size = new Size(517, 408);
        this.gBotones.TabIndex = 0;
        this.gBotones.UseEmbeddedNavigator = true;
        this.gBotones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBotones});
        // 
        // gvBotones
        // 
        this.gvBotones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IdBoton,
            this.col_Nombre});
        this.gvBotones.GridControl = this.gBotones;
        this.gvBotones.Name = "gvBotones";
        this.gvBotones.OptionsSelection.CheckBoxSelectorField = "Seleccionado";
        this.gvBotones.OptionsSelection.MultiSelect = true;
        this.gvBotones.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        this.gvBotones.OptionsView.ShowGroupPanel = false;
        // 
        // col_IdBoton
        // 
        this.col_IdBoton.Caption = "IdBoton";
        this.col_IdBoton.FieldName = "IdBoton";
        this.col_IdBoton.Name = "col_IdBoton";
        // 
        // col_Nombre
        // 
        this.col_Nombre.AppearanceHeader.Options.UseTextOptions = true;
        this.col_Nombre.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.col_Nombre.Caption = "Comando";
        this.col_Nombre.FieldName = "Nombre";
        this.col_Nombre.Name = "col_Nombre";
        this.col_Nombre.Visible = true;
        this.col_Nombre.VisibleIndex = 1;
        this.col_Nombre.Width = 367;
        // 
        // ucBotones
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.fPanel);
        this.Name = "ucBotones";
        this.Size = new Size(530, 454);
        ((ISupportInitialize)(this.fPanel)).EndInit();
        this.fPanel.ResumeLayout(false);
        ((ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
        this.flyoutPanelControl1.ResumeLayout(false);
        ((ISupportInitialize)(this.gBotones)).EndInit();
        ((ISupportInitialize)(this.gvBotones)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
