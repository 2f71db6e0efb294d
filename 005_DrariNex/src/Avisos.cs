using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// The user's notices. Principal opens it when the user has any; a notice opens in the ucAvisos
/// flyout, which marks it read and calls CargaAvisos back so the list shows the change.
/// </summary>
public partial class Avisos : DevExpress.XtraBars.Ribbon.RibbonForm
{
    public Avisos()
    {
        InitializeComponent();
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
        this.Icon = xBasic.setIcon();
    }

    #region Funciones y Procedimientos

    /// <summary>
    /// Reads the current user's notices again, newest first, and keeps the focus on the first
    /// unread one.
    /// </summary>
    public void CargaAvisos()
    {
        try
        {
            csqlAvisos qAvisos = new csqlAvisos();
            gAvisos.DataSource = qAvisos.LeeAvisosXIdUsuario(csGlobal.usuarioProg);
            gvAvisos.PopulateColumns();
            if (gvAvisos.Columns["IdPartAviso"] != null) gvAvisos.Columns["IdPartAviso"].Visible = false;
            if (gvAvisos.Columns["IdAviso"] != null) gvAvisos.Columns["IdAviso"].Visible = false;

            for (int i = 0; i < gvAvisos.RowCount; i++)
            {
                DataRow fila = gvAvisos.GetDataRow(i);
                if (!esLeido(xBasic.AsignaCampo(fila, "Leido", null)))
                {
                    gvAvisos.FocusedRowHandle = i;
                    break;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Se presentó el siguiente problema al cargar los avisos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private static bool esLeido(string valor)
    {
        return valor == "1" || valor.Equals("True", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Shows the focused notice in the flyout; with no row focused nothing opens.
    /// </summary>
    private void muestraAviso()
    {
        DataRow fila = gvAvisos.GetFocusedDataRow();
        if (fila == null) return;

        ucAvisos uc = new ucAvisos();
        uc.frmAvisos = this;
        uc.drAviso = fila;
        uc.Panel.OwnerControl = gAvisos;
        uc.Panel.HidePopup();
        uc.Panel.ShowPopup();
    }

    #endregion

    #region Eventos

    private void Avisos_Load(object sender, EventArgs e)
    {
        CargaAvisos();
    }

    private void gAvisos_DoubleClick(object sender, EventArgs e)
    {
        muestraAviso();
    }

    private void rbtnLeer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        muestraAviso();
    }

    private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        this.Close();
    }

    #endregion
}
