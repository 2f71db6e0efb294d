/*
 * Lets the user edit the COFEPRIS data of one merchandise item inside a flyout panel. When the
 * panel loads, CargaDatos copies the fields of the assigned csArticuloCP into the controls. The
 * Aceptar button runs Revalida and, only if it passes, AsignaDatos writes the controls back into
 * that same object. Eliminar clears every COFEPRIS field on the object after a Yes confirmation,
 * while Cancelar leaves the object untouched. Mercancia must be assigned before the panel loads,
 * and frmFactura or frmTraslado before any button is pressed, because every button hands control
 * back to the owning form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuasaRo;
using System.IO.Compression;
using Ionic.Zip;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.Utils;
using Dbase;

namespace DrariNex
{
    public partial class ucCofepris : UserControl
    {
        /// <summary>
        /// Item being edited. The control reads and writes its properties directly, so changes made
        /// on Aceptar or Eliminar reach every holder of this same object.
        /// </summary>
        private csArticuloCP _mercancia;
        private DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Exposes the flyout panel so the owning form can show it. The button handlers hide
        /// whatever panel this field holds.
        /// </summary>
        public FlyoutPanel Panel { get => fPanel; set => fPanel = value; }

        /// <summary>
        /// Must be set before the panel's Load event fires, since CargaDatos dereferences it.
        /// </summary>
        public csArticuloCP Mercancia { get => _mercancia; set => _mercancia = value; }

        /// <summary>
        /// Owning forms. The button handler uses frmFactura when it is set and falls back to
        /// frmTraslado otherwise, so at least one of them must be assigned.
        /// </summary>
        public Capturas.Facturas frmFactura;
        public Capturas.NotasTraslado frmTraslado;

        public ucCofepris()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills every editor from the current Mercancia values. Combo boxes get the stored value
        /// through their Text property.
        /// </summary>
        private void CargaDatos()
        {
            // After an Aceptar, the stored sector is only the two-character code, such as "01",
            // not the full list caption like "01 - Medicamento".
            cmbSectorCofepris.Text = Mercancia.SectorCOFEPRIS;
            txtNombreIngredienteActivo.Text = Mercancia.NombreIngredienteActivo;
            txtNombreQuimico.Text = Mercancia.NombreQuimico;
            txtDenominacionGenerica.Text = Mercancia.DenominacionGenericaProducto;
            txtDenominacionDistintiva.Text = Mercancia.DenominacionDistintivaProducto;
            txtFabricante.Text = Mercancia.Fabricante;
            // The date is only pushed when one is stored. Otherwise the editor keeps its current
            // value, which is null on a freshly created control.
            if(Mercancia.FechaCaducidad != null)
                dtFechaCaducidad.DateTime = Convert.ToDateTime(Mercancia.FechaCaducidad);
            txtLoteMedicamento.Text = Mercancia.LoteMedicamento;
            cmbFormaFarmaceutica.Text = Mercancia.FormaFarmaceutica;
            cmbCondicionesEspeciales.Text = Mercancia.CondicionesEspecialesTransp;
            txtRegistroSanitario.Text = Mercancia.RegistroSanitarioFolioAutorizacion;
            txtPermisoImportacion.Text = Mercancia.PermisoImportacion;
            txtFolioVUCEM.Text = Mercancia.FolioImportacionVUCEM;
            txtNumCAS.Text = Mercancia.NumCAS;
            txtNombreEmpresaImportadora.Text = Mercancia.RazonSocialEmpImp;
            txtRegistroSanitarioPlaguicida.Text = Mercancia.NumRegSanPlagCOFEPRIS;
            txtDatosFabricante.Text = Mercancia.DatosFabricante;
            txtDatosFormulador.Text = Mercancia.DatosFormulador;
            txtDatosMaquilador.Text = Mercancia.DatosMaquilador;
            txtUsoAutorizado.Text = Mercancia.UsoAutorizado;
        }

        /// <summary>
        /// Copies the editors into Mercancia. Empty text becomes null, and combo boxes contribute
        /// only their leading two-character code.
        /// </summary>
        private void AsignaDatos()
        {

            // Flags the item as carrying COFEPRIS data. EliminaDatos reverses this flag.
            Mercancia.UsaCofepris = true;
            // Only a selected list item counts. For "05 - Plaguicidas y fertilizantes",
            // Substring(0, 2) yields "05". Text typed without selecting an item gives
            // SelectedIndex -1 and stores null.
            Mercancia.SectorCOFEPRIS = cmbSectorCofepris.SelectedIndex >= 0 ? cmbSectorCofepris.Text.Substring(0, 2) : null;
            Mercancia.NombreIngredienteActivo = txtNombreIngredienteActivo.Text != string.Empty ? txtNombreIngredienteActivo.Text : null;
            Mercancia.NombreQuimico = txtNombreQuimico.Text != string.Empty ? txtNombreQuimico.Text : null;
            Mercancia.DenominacionGenericaProducto = txtDenominacionGenerica.Text != string.Empty ? txtDenominacionGenerica.Text : null;
            Mercancia.DenominacionDistintivaProducto = txtDenominacionDistintiva.Text != string.Empty ? txtDenominacionDistintiva.Text : null;
            Mercancia.Fabricante = txtFabricante.Text != string.Empty ? txtFabricante.Text : null;
            // An empty date editor leaves the previous FechaCaducidad in place rather than
            // clearing it.
            if (dtFechaCaducidad.EditValue != null)
            {
                Mercancia.FechaCaducidad = dtFechaCaducidad.DateTime;
            }
            Mercancia.LoteMedicamento = txtLoteMedicamento.Text != string.Empty ? txtLoteMedicamento.Text : null;
            // Same code extraction as the sector: "09 - Inyectable" is stored as "09".
            Mercancia.FormaFarmaceutica = cmbFormaFarmaceutica.SelectedIndex >= 0 ? cmbFormaFarmaceutica.Text.Substring(0, 2) : null;
            Mercancia.CondicionesEspecialesTransp = cmbCondicionesEspeciales.SelectedIndex >= 0 ? cmbCondicionesEspeciales.Text.Substring(0, 2) : null;
            Mercancia.RegistroSanitarioFolioAutorizacion = txtRegistroSanitario.Text != string.Empty ? txtRegistroSanitario.Text : null;
            Mercancia.PermisoImportacion = txtPermisoImportacion.Text != string.Empty ? txtPermisoImportacion.Text : null;
            Mercancia.FolioImportacionVUCEM = txtFolioVUCEM.Text != string.Empty ? txtFolioVUCEM.Text : null;
            Mercancia.NumCAS = txtNumCAS.Text != string.Empty ? txtNumCAS.Text : null;
            Mercancia.RazonSocialEmpImp = txtNombreEmpresaImportadora.Text != string.Empty ? txtNombreEmpresaImportadora.Text : null;
            Mercancia.NumRegSanPlagCOFEPRIS = txtRegistroSanitarioPlaguicida.Text != string.Empty ? txtRegistroSanitarioPlaguicida.Text : null;
            Mercancia.DatosFabricante = txtDatosFabricante.Text != string.Empty ? txtDatosFabricante.Text : null;
            Mercancia.DatosFormulador = txtDatosFormulador.Text != string.Empty ? txtDatosFormulador.Text : null;
            Mercancia.DatosMaquilador = txtDatosMaquilador.Text != string.Empty ? txtDatosMaquilador.Text : null;
            Mercancia.UsoAutorizado = txtUsoAutorizado.Text != string.Empty ? txtUsoAutorizado.Text : null;
        }

        /// <summary>
        /// Sets UsaCofepris to false and nulls every COFEPRIS field that AsignaDatos can fill,
        /// including the expiry date.
        /// </summary>
        private void EliminaDatos()
        {
            Mercancia.UsaCofepris = false;
            Mercancia.SectorCOFEPRIS = null;
            Mercancia.NombreIngredienteActivo = null;
            Mercancia.NombreQuimico = null;
            Mercancia.DenominacionGenericaProducto = null;
            Mercancia.DenominacionDistintivaProducto = null;
            Mercancia.Fabricante = null;
            Mercancia.FechaCaducidad = null;
            Mercancia.LoteMedicamento = null;
            Mercancia.FormaFarmaceutica = null;
            Mercancia.CondicionesEspecialesTransp = null;
            Mercancia.RegistroSanitarioFolioAutorizacion = null;
            Mercancia.PermisoImportacion = null;
            Mercancia.FolioImportacionVUCEM = null;
            Mercancia.NumCAS = null;
            Mercancia.RazonSocialEmpImp = null;
            Mercancia.NumRegSanPlagCOFEPRIS = null;
            Mercancia.DatosFabricante = null;
            Mercancia.DatosFormulador = null;
            Mercancia.DatosMaquilador = null;
            Mercancia.UsoAutorizado = null;
        }

        /// <summary>
        /// Checks the fields the chosen sector requires and returns at the first missing one. On
        /// failure, error holds the message to show, and focus moves to the offending editor in
        /// every case except an empty sector.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;

            // Without a sector, none of the per-sector rules below can apply, so this check runs
            // first.
            if (cmbSectorCofepris.Text == string.Empty)
            {
                error = "Favor de indicar el Sector Cofepris aplicable a la mercancía";
                return false;
            }
            // The sector is taken from the typed text, not from SelectedIndex. For "03 -
            // Psicotrópicos y estupefacientes" the key is "03". Text shorter than two characters,
            // such as "1", is used whole and matches no case.
            switch (cmbSectorCofepris.Text.Length >= 2 ? cmbSectorCofepris.Text.Substring(0,2) : cmbSectorCofepris.Text)
            {
                // Sectors 01 and 03 share one rule set. They require generic and distinctive
                // names, manufacturer, expiry date, lot, pharmaceutical form, transport conditions
                // and sanitary registration, checked in that order.
                case "01":
                case "03":
                    if (txtDenominacionGenerica.Text == string.Empty)
                    {
                        txtDenominacionGenerica.Focus();
                        error = "Favor de indicar la denominación genérica aplicable a la mercancía";
                        return false;
                    }
                    if (txtDenominacionDistintiva.Text == string.Empty)
                    {
                        txtDenominacionDistintiva.Focus();
                        error = "Favor de indicar la denominación distintiva aplicable a la mercancía";
                        return false;
                    }
                    if (txtFabricante.Text == string.Empty)
                    {
                        txtFabricante.Focus();
                        error = "Favor de indicar el fabricante de la mercancía";
                        return false;
                    }
                    if (dtFechaCaducidad.EditValue == null)
                    {
                        dtFechaCaducidad.Focus();
                        error = "Favor de indicar la fecha de caducidad de la mercancía";
                        return false;
                    }
                    if (txtLoteMedicamento.Text == string.Empty)
                    {
                        txtLoteMedicamento.Focus();
                        error = "Favor de indicar el lote de la mercancía";
                        return false;
                    }
                    // Pharmaceutical form and transport conditions are validated on their text,
                    // while AsignaDatos stores them only when a list item is selected.
                    if (cmbFormaFarmaceutica.Text == string.Empty)
                    {
                        cmbFormaFarmaceutica.Focus();
                        error = "Favor de indicar la forma farmacéutica de la mercancía";
                        return false;
                    }
                    if (cmbCondicionesEspeciales.Text == string.Empty)
                    {
                        cmbCondicionesEspeciales.Focus();
                        error = "Favor de indicar las condiciones especiales de transporte de la mercancía";
                        return false;
                    }
                    if (txtRegistroSanitario.Text == string.Empty)
                    {
                        txtRegistroSanitario.Focus();
                        error = "Favor de indicar el registro sanitario o folio de autorización de la mercancía";
                        return false;
                    }
                    break;
                // Sector 02 replaces the two denominations with ingredient and chemical name, and
                // does not require the sanitary registration.
                case "02":
                    if (txtNombreIngredienteActivo.Text == string.Empty)
                    {
                        txtNombreIngredienteActivo.Focus();
                        error = "Favor de indicar el nombre del ingrediente activo de la mercancía";
                        return false;
                    }
                    if (txtNombreQuimico.Text == string.Empty)
                    {
                        txtNombreQuimico.Focus();
                        error = "Favor de indicar el nombre químico de la mercancía";
                        return false;
                    }
                    if (txtFabricante.Text == string.Empty)
                    {
                        txtFabricante.Focus();
                        error = "Favor de indicar el fabricante de la mercancía";
                        return false;
                    }
                    if (dtFechaCaducidad.EditValue == null)
                    {
                        dtFechaCaducidad.Focus();
                        error = "Favor de indicar la fecha de caducidad de la mercancía";
                        return false;
                    }
                    if (txtLoteMedicamento.Text == string.Empty)
                    {
                        txtLoteMedicamento.Focus();
                        error = "Favor de indicar el lote de la mercancía";
                        return false;
                    }
                    if (cmbFormaFarmaceutica.Text == string.Empty)
                    {
                        cmbFormaFarmaceutica.Focus();
                        error = "Favor de indicar la forma farmacéutica de la mercancía";
                        return false;
                    }
                    if (cmbCondicionesEspeciales.Text == string.Empty)
                    {
                        cmbCondicionesEspeciales.Focus();
                        error = "Favor de indicar las condiciones especiales de transporte de la mercancía";
                        return false;
                    }
                    break;
                // Sector 04 needs only the chemical name and the CAS number.
                case "04":
                    if (txtNombreQuimico.Text == string.Empty)
                    {
                        txtNombreQuimico.Focus();
                        error = "Favor de indicar el nombre químico de la mercancía";
                        return false;
                    }
                    if (txtNumCAS.Text == string.Empty)
                    {
                        txtNumCAS.Focus();
                        error = "Favor de indicar el número CAS (Chemical Abstracts Service) de la mercancía";
                        return false;
                    }
                    break;
                // Sector 05 requires the ingredient, the pesticide registration and the four memo
                // fields (manufacturer, formulator, maquilador data and authorised use).
                case "05":
                    if (txtNombreIngredienteActivo.Text == string.Empty)
                    {
                        txtNombreIngredienteActivo.Focus();
                        error = "Favor de indicar el nombre del ingrediente activo de la mercancía";
                        return false;
                    }
                    if (txtRegistroSanitarioPlaguicida.Text == string.Empty)
                    {
                        txtRegistroSanitarioPlaguicida.Focus();
                        error = "Favor de indicar el número de registro sanitario para plaguicidas o fertilzantes de la mercancía";
                        return false;
                    }
                    if (txtDatosFabricante.Text == string.Empty)
                    {
                        txtDatosFabricante.Focus();
                        error = "Favor de indicar los datos del fabricante de la mercancía";
                        return false;
                    }
                    if (txtDatosFormulador.Text == string.Empty)
                    {
                        txtDatosFormulador.Focus();
                        error = "Favor de indicar los datos del formulador de la mercancía";
                        return false;
                    }
                    if (txtDatosMaquilador.Text == string.Empty)
                    {
                        txtDatosMaquilador.Focus();
                        error = "Favor de indicar los datos del maquilador de la mercancía";
                        return false;
                    }
                    if (txtUsoAutorizado.Text == string.Empty)
                    {
                        txtUsoAutorizado.Focus();
                        error = "Favor de indicar el uso autorizado de la mercancía";
                        return false;
                    }
                    break;

            }
        // Any non-empty sector text that matches none of the cases passes with no further checks.
        return true;        
        }

        /// <summary>
        /// Runs when the flyout loads, so Mercancia has to be assigned before then. The wait cursor
        /// covers the copy into the controls.
        /// </summary>
        private void fPanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CargaDatos();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts input at the sector, whose value decides which other fields Revalida requires.
        /// </summary>
        private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
        {
            cmbSectorCofepris.Focus();
        }

        /// <summary>
        /// Dispatches the three panel buttons. Each path that closes the panel calls
        /// ActivaControles(true) on the owning form before hiding it.
        /// </summary>
        private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {

            // Raises the owning form before any message box is shown. frmFactura takes priority
            // over frmTraslado.
            if (frmFactura != null)
                frmFactura.BringToFront();
            else
                frmTraslado.BringToFront();

            // Matches the strings given to the panel's buttons in InitializeComponent; renaming
            // them there requires changing these cases.
            switch (e.Button.Tag.ToString())
            {
                case "Aceptar":

                    // On failure the handler returns before AsignaDatos, so Mercancia is
                    // unchanged, the panel stays open and the owner is not reactivated.
                    if (!Revalida(out string error))
                    {

                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Writes only after validation, so Mercancia never receives a partially
                    // checked set of values from this button.
                    AsignaDatos();

                    if (frmFactura != null)
                        frmFactura.ActivaControles(true);
                    else
                        frmTraslado.ActivaControles(true);

                    fPanel.HidePopup();

                    break;
                // Closes without touching Mercancia, so any edits in the controls are discarded.
                case "Cancelar":
                    if (frmFactura != null)
                        frmFactura.ActivaControles(true);
                    else
                        frmTraslado.ActivaControles(true);
                    fPanel.HidePopup();
                    break;
                case "Eliminar":
                    // Data is cleared only on Yes. Answering No still reactivates the owner and
                    // closes the panel with the item unchanged.
                    if(MessageBox.Show("Desea confirmar la eliminación de los datos Cofepris de la mercancía?","Eliminar datos",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        EliminaDatos();
                    }
                    if (frmFactura != null)
                        frmFactura.ActivaControles(true);
                    else
                        frmTraslado.ActivaControles(true);
                    fPanel.HidePopup();
                    break;
                // Buttons with any other tag do nothing and leave the panel open.
                default:
                    break;
            }
        }
    }
}
