/*
 * Shows a flyout where the user enters the provider code for the addenda selected on the client
 * capture form, then stores it back on that form as serialized bytes. When the panel opens, any
 * existing bytes are deserialized with the class that matches the form's cmbAddendas selection, to
 * prefill the code. Aceptar validates the entry, builds a new addenda object, serializes it into
 * frmClientes.Addenda and releases the form. frmClientes must be set before the panel is shown,
 * since both handlers use it without a null check.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DrariNex
{
    public partial class ucAddendaProveedor : UserControl
    {
        /// <summary>
        /// Looked up by name on the client form each time cargaAddenda runs; this control does not
        /// create it.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbAddendas;
        public DrariNex.Capturas.Clientes frmClientes;

        public ucAddendaProveedor()
        {
            InitializeComponent();
        }

        public DevExpress.Utils.FlyoutPanel Panel { get => fPanel; set => fPanel = value; }

        private void cargaAddenda()
        {
            if (frmClientes.Addenda != null)
            {
                // Controls.Find also searches nested controls; if no control named cmbAddendas
                // exists, the result is null and reading SelectedItem throws.
                cmbAddendas = frmClientes.Controls.Find("cmbAddendas", true).FirstOrDefault() as DevExpress.XtraEditors.ComboBoxEdit;
                // Only VITRO, AHMSA, MABE and PROCTER & GAMBLE load a Proveedor here; any other
                // selection leaves the text box untouched. A null result means the stored bytes
                // belong to a different addenda class, so nothing is copied.
                switch (((csComboBoxItem) cmbAddendas.SelectedItem).Text)
                {
                    case "VITRO":
                        csAddendaVitro addendaVitro = csAddendasUtil.DeserializaVitro(frmClientes.Addenda);
                        if (addendaVitro != null)
                            txtProveedor.Text = addendaVitro.Proveedor;
                        break;
                    case "AHMSA":
                        csAddendaAHMSA addendaAHMSA = csAddendasUtil.DeserializaAHMSA(frmClientes.Addenda);
                        if (addendaAHMSA != null)
                            txtProveedor.Text = addendaAHMSA.Proveedor;
                        break;
                    case "MABE":
                        csAddendaMabe addendaMabe = csAddendasUtil.DeserializaMabe(frmClientes.Addenda);
                        if (addendaMabe != null)
                            txtProveedor.Text = addendaMabe.Proveedor;
                        break;
                    case "PROCTER & GAMBLE":
                        csAddendaProcter addendaProcter = csAddendasUtil.DeserializaProcter(frmClientes.Addenda);
                        if (addendaProcter != null)
                            txtProveedor.Text = addendaProcter.Proveedor;
                        break;
                }
            }
        }

        private bool ValidaCaptura(out string error)
        {
            error = string.Empty;

            // Only the empty string fails; spaces count as a code. The text box uppercases input
            // and accepts at most 20 characters.
            if (txtProveedor.Text == string.Empty)
            {
                error = "Favor de indicar su código de proveedor para la addenda";
                return false;
            }

            return true;
        }

        private void fPanel_Shown(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            // Order matters: cargaAddenda runs after LimpiaControles, so the code loaded from the
            // stored addenda is what remains in the box.
            xBasic.LimpiaControles(this);
            cargaAddenda();
            txtProveedor.Focus();
        }

        private void fPanel_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {
            frmClientes.BringToFront();
            DevExpress.XtraEditors.ComboBoxEdit cmbAddendasCliente = frmClientes.Controls.Find("cmbAddendas", true).FirstOrDefault() as DevExpress.XtraEditors.ComboBoxEdit;

            // Buttons are told apart by the text of their Tag, so it must stay Aceptar or
            // Cancelar.
            switch (((DevExpress.XtraEditors.ButtonPanel.BaseButton) e.Button).Tag.ToString())
            {
                case "Aceptar":
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        string error;
                        // Returning inside the try still runs the finally that restores the
                        // cursor, but skips HidePopup, so the panel stays open for correction.
                        if (!ValidaCaptura(out error))
                        {
                            MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        csComboBoxItem item = (csComboBoxItem) cmbAddendasCliente.SelectedItem;
                        switch (item.Text)
                        {
                            case "VITRO":
                                csAddendaVitro addendaVitro = new csAddendaVitro();
                                // The object is always new, so only IdAddenda, Codigo and
                                // Proveedor are set; any other fields of a previously stored
                                // addenda are replaced with defaults.
                                addendaVitro.IdAddenda = item.Value;
                                addendaVitro.Codigo = item.Text;
                                addendaVitro.Proveedor = txtProveedor.Text;
                                frmClientes.Addenda = csAddendasUtil.SerializaVitro(addendaVitro);
                                break;
                            case "AHMSA":
                                csAddendaAHMSA addendaAHMSA = new csAddendaAHMSA();
                                addendaAHMSA.IdAddenda = item.Value;
                                addendaAHMSA.Codigo = item.Text;
                                addendaAHMSA.Proveedor = txtProveedor.Text;
                                frmClientes.Addenda = csAddendasUtil.SerializaAHMSA(addendaAHMSA);
                                break;
                            case "MABE":
                                csAddendaMabe addendaMabe = new csAddendaMabe();
                                addendaMabe.IdAddenda = item.Value;
                                addendaMabe.Codigo = item.Text;
                                addendaMabe.Proveedor = txtProveedor.Text;
                                frmClientes.Addenda = csAddendasUtil.SerializaMabe(addendaMabe);
                                break;
                            case "PROCTER & GAMBLE":
                                csAddendaProcter addendaProcter = new csAddendaProcter();
                                addendaProcter.IdAddenda = item.Value;
                                addendaProcter.Codigo = item.Text;
                                addendaProcter.Proveedor = txtProveedor.Text;
                                frmClientes.Addenda = csAddendasUtil.SerializaProcter(addendaProcter);
                                break;
                        }

                        (frmClientes.Controls.Find("btnConfigAddenda", true).FirstOrDefault() as DevExpress.XtraEditors.SimpleButton).Visible = true;
                        // This call, and the button shown just before it, run for every selection,
                        // including ones that match no case above and so leave Addenda as it was.
                        frmClientes.LiberaFrmClientes();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al configurar la addenda: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // An error keeps the panel open, because HidePopup below is skipped.
                        return;
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    fPanel.HidePopup();
                    break;
                case "Cancelar":
                    // Cancelling with no stored addenda resets the client's addenda choice to the
                    // first item; when bytes already exist, the selection is kept.
                    if (frmClientes.Addenda == null)
                        cmbAddendasCliente.SelectedIndex = 0;
                    fPanel.HidePopup();
                    break;
            }
        }
    }
}
