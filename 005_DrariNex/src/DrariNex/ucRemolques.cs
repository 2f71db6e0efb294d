/*
 * Hosts a flyout panel for adding or editing one trailer entry in the `LstRemolques` list of a
 * `csCartaPorte`. On load it fills the trailer and SAT trailer-type lookups from their catalogs,
 * and in edit mode it copies the stored entry into the fields. Accept validates the fields, then
 * either appends a new entry with a fresh GUID or updates the matching one, and refreshes the
 * owning form's grid. Callers must set `CartaPorte`, `TipoMovimiento`, `IdRemolque` for edits, and
 * `frmFactura` or `frmTraslado` before the panel is used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DrariNex
{
    public partial class ucRemolques : UserControl
    {
        #region Propiedades

        private string _idRemolque = string.Empty;

        public int TipoMovimiento { get; set; }
        /// <summary>
        /// Key matched against `csCartaPorteRemolques.IdRemolque` when editing; new entries get a
        /// GUID at accept time instead of this value.
        /// </summary>
        public string IdRemolque { get => _idRemolque; set => _idRemolque = value; }

        DataTable dtRemolques = new DataTable();
        DataTable dtTipoRemolque = new DataTable();
        /// <summary>
        /// One-shot flag shared by both lookups: set just before a programmatic `ShowPopup`, so the
        /// next `QueryPopUp` is cancelled and the flag cleared.
        /// </summary>
        bool _forzar;
        csCartaPorte _cartaPorte;

        /// <summary>
        /// `frmFactura` takes precedence; `frmTraslado` is used only when `frmFactura` is null, so
        /// one of them must be set.
        /// </summary>
        public Capturas.Facturas frmFactura;
        public Capturas.NotasTraslado frmTraslado;

        public DevExpress.Utils.FlyoutPanel Panel
        {
            get { return fPanel; }
            set { fPanel = value; }
        }

        public csCartaPorte CartaPorte
        {
            get { return _cartaPorte; }
            set { _cartaPorte = value; }
        }

        #endregion

        public ucRemolques()
        {
            InitializeComponent();
        }

        #region Carga

        /// <summary>
        /// Binds trailers by `IdRemolque` showing `Codigo`, and trailer types by `Clave` showing
        /// `Remolque`; any failure is rethrown with only its message.
        /// </summary>
        void CargaAuxiliares()
        {
            try
            {
                csqlRemolques DR = new csqlRemolques();
                dtRemolques = DR.LeeRemolquesLookUp();

                luCP_Remolques.Properties.DataSource = dtRemolques;
                luCP_Remolques.Properties.ValueMember = "IdRemolque";
                luCP_Remolques.Properties.DisplayMember = "Codigo";

                csqlSAT SAT = new csqlSAT();
                dtTipoRemolque = SAT.LeeSATTipoRemolque();

                luCP_TipoRemolque.Properties.DataSource = dtTipoRemolque;
                luCP_TipoRemolque.Properties.ValueMember = "Clave";
                luCP_TipoRemolque.Properties.DisplayMember = "Remolque";

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Expects an entry with `IdRemolque` in `LstRemolques`; only type and plates are restored,
        /// while the trailer selector stays empty.
        /// </summary>
        void CargaDatos()
        {
            csCartaPorteRemolques Rem = CartaPorte.LstRemolques.FirstOrDefault(x => x.IdRemolque == IdRemolque);

            luCP_TipoRemolque.EditValue = Rem.TipoRemolque;
            txtCP_PlacasRemolque.Text = Rem.PlacasRemolque;

        }
        /// <summary>
        /// Run only after `Revalida` passes, since it calls `ToString` on the type lookup's
        /// `EditValue`.
        /// </summary>
        void AsignaRemolques(csCartaPorteRemolques rem)
        {
            rem.TipoRemolque = luCP_TipoRemolque.EditValue.ToString();
            rem.PlacasRemolque = txtCP_PlacasRemolque.Text;
        }
        #endregion

        #region Validaciones
        /// <summary>
        /// Checks run in order and stop at the first failure: type chosen, plates non-empty, then
        /// plates matching `xBasic.PlacaValidas`.
        /// </summary>
        bool Revalida(out string error)
        {
            error = string.Empty;

            if (luCP_TipoRemolque.EditValue == null)
            {
                error = "Favor de indicar el tipo de remolque";
                return false;
            }

            if (txtCP_PlacasRemolque.Text == string.Empty)
            {
                error = "Favor de indicar las placas del remolque";
                return false;
            }

            if (!xBasic.PlacaValidas(txtCP_PlacasRemolque.Text))
            {
                error = "Las placas ingresadas no corresponden al patrón de datos solictado por el SAT, favor de verificar";
                return false;
            }
            return true;
        }
        #endregion

        #region Panel
        private void fPanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CargaAuxiliares();

            // Catalogs are loaded first so the stored type key can resolve to a row in
            // `CustomDisplayText`.
            if (TipoMovimiento == 2)
            {
                CargaDatos();
            }

            Cursor.Current = Cursors.Default;
        }

        private void fPanel_Shown(object sender, DevExpress.Utils.FlyoutPanelEventArgs e)
        {
            luCP_Remolques.Focus();
        }
        #endregion

        private void fPanel_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {

            //Activación de la ventana
            if (frmFactura != null)
            {
                frmFactura.BringToFront();
            }
            else
            {
                frmTraslado.BringToFront();
            }

               
            // The button `Tag` holds "Aceptar" or "Cancelar", as set in the designer's
            // `PeekFormButton` list.
            switch (e.Button.Tag.ToString())
            {
                case "Aceptar":

                    string error;
                    if (!Revalida(out error))
                    {
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returns without hiding the panel, so the user can correct the fields.
                        return;
                    }

                    // A value of 1 adds a new entry; any other value updates the entry found by
                    // `IdRemolque`.
                    if (TipoMovimiento == 1)
                    {
                        csCartaPorteRemolques Rem = new csCartaPorteRemolques();
                        Rem.IdRemolque = System.Guid.NewGuid().ToString();
                        AsignaRemolques(Rem);

                        CartaPorte.LstRemolques.Add(Rem);
                    }
                    else
                    {
                        csCartaPorteRemolques Rem = CartaPorte.LstRemolques.FirstOrDefault(x => x.IdRemolque == IdRemolque);
                        AsignaRemolques(Rem);
                    }

                    // The list changed, so the owner's controls are re-enabled and its remolques
                    // grid reloaded to show the entry.
                    if(frmFactura != null)
                    {
                        frmFactura.ActivaControles(true);
                        frmFactura.CargaGridRemolques();
                    }
                    else
                    {
                        frmTraslado.ActivaControles(true);
                        frmTraslado.CargaGridRemolques();
                    }

                    fPanel.HidePopup();
                    break;
                case "Cancelar":
                    if (frmFactura != null)
                    {
                        frmFactura.ActivaControles(true);
                    }
                    else
                    {
                        frmTraslado.ActivaControles(true);
                    }

                    fPanel.HidePopup();
                    break;
            }
        }

        #region Area de eventos
        /// <summary>
        /// Choosing a catalog trailer copies its `TipoRemolque` and `Placas` into the editable
        /// fields; only those fields, not the catalog id, reach the entry. Clearing the selection
        /// clears both fields.
        /// </summary>
        private void luCP_Remolques_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            // With `_forzar` set, this popup request is cancelled by `QueryPopUp`, which resets
            // the flag.
            luCP_Remolques.ShowPopup();

            if (luCP_Remolques.EditValue != null)
            {
                csqlRemolques SQL = new csqlRemolques();
                using (DataTable dt = SQL.LeeRemolqueXIdRemolque(Convert.ToInt32(luCP_Remolques.EditValue)))
                {
                    // Takes the first row returned for the selected id.
                    DataRow row = dt.Rows[0];

                    // Assigning here raises the type lookup's `EditValueChanged`, which sets
                    // `_forzar` again and cancels that lookup's popup the same way.
                    luCP_TipoRemolque.EditValue = xBasic.AsignaCampo(row, "TipoRemolque");
                    txtCP_PlacasRemolque.Text = xBasic.AsignaCampo(row, "Placas");

                }
            }
            else {
                luCP_TipoRemolque.EditValue = null;
                txtCP_PlacasRemolque.Text = string.Empty;
            }
        }
        /// <summary>
        /// Wired to both lookups; when the flag is clear, popups opened by the user proceed
        /// normally.
        /// </summary>
        private void luCP_Remolques_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }
        private void luCP_TipoRemolque_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Resolves the key to its catalog row; when no row matches, the default display text
            // is left unchanged.
            System.Data.DataRowView rView = ((sender as DevExpress.XtraEditors.SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as System.Data.DataRowView);
            if (rView != null)
            {
                // Example: `Clave` "X1" with `Remolque` "CAJA" displays as "X1 - CAJA".
                e.DisplayText = rView.Row["Clave"]?.ToString() + " - " + rView.Row["Remolque"]?.ToString();
            }
        }
        private void luCP_TipoRemolque_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_TipoRemolque.ShowPopup();
        }
        #endregion
    }
}
