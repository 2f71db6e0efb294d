/*
 * Edits one operator entry of a carta porte inside a flyout panel hosted by an invoice form or a
 * transfer-note form. On load it binds the lookup to the operator catalog and, when TipoMovimiento
 * is 2, copies the entry matching IdOperador into the text boxes. Picking a catalog operator
 * overwrites RFC, name and licence from the database. Aceptar validates, then adds or updates the
 * entry in CartaPorte.LstOperadores, refreshes the host's operator grid and hides the panel;
 * Cancelar only re-enables the host and hides it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace DrariNex
{
    public partial class ucOperadores: UserControl
    {
        /// <summary>
        /// 1 means a new entry; 2 loads an existing one at load time; on Aceptar any value other
        /// than 1 updates the entry matching IdOperador.
        /// </summary>
        private int _tipoMovimiento = 0;
        public int TipoMovimiento { get => _tipoMovimiento; set => _tipoMovimiento = value; }
        public string IdOperador { get => _idOperador; set => _idOperador = value; }
        public FlyoutPanel Panel { get => fPanel; set => fPanel = value; }
        public csCartaPorte CartaPorte { get => _cartaPorte; set => _cartaPorte = value; }

        private string _idOperador = string.Empty;
        /// <summary>
        /// Set just before the code itself calls ShowPopup so that QueryPopUp cancels that one
        /// opening and then clears the flag.
        /// </summary>
        private bool _forzar = false;        
        private DataTable dtOperadores = new DataTable();
        private DataTable dtColoniasSAT = new DataTable();
        private DataTable dtLocalidadesSAT = new DataTable();
        private DataTable dtMunicipiosOperadorSAT = new DataTable();
        private DataTable dtMunicipiosDestinoSAT = new DataTable();
        private DataTable dtPaisesSAT = new DataTable();
        private csCartaPorte _cartaPorte;
        public Capturas.Facturas frmFactura;
        public Capturas.NotasTraslado frmTraslado;
        public ucOperadores()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The lookup stores IdOperador as its value and shows Codigo; the grid view also shows
        /// Nombre.
        /// </summary>
        private void CargaAuxiliares()
        {
            try
            {
                csqlOperadores miop = new csqlOperadores();
                dtOperadores = miop.LeeOperadoresLookUp();
                luCP_Operadores.Properties.DataSource = dtOperadores;
                luCP_Operadores.Properties.ValueMember = "IdOperador";
                luCP_Operadores.Properties.DisplayMember = "Codigo";                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }        
        /// <summary>
        /// Matches on IdOperador as a string, so the value set by the caller must equal the entry's
        /// key exactly.
        /// </summary>
        private void CargaDatos()
        {
            var dr = CartaPorte.LstOperadores.FirstOrDefault(x => x.IdOperador == IdOperador);
            txtCP_RFCOperador.Text = dr.RFC_Operador;
            txtCP_NombreOperador.Text = dr.Nombre_Operador;
            txtCP_Licencia.Text = dr.Licencia_Operador;
        }
        private void AsignaOperador(csCartaPorteOperadores op)
        {
            op.RFC_Operador = txtCP_RFCOperador.Text;
            op.Nombre_Operador = txtCP_NombreOperador.Text;
            op.Licencia_Operador = txtCP_Licencia.Text;
        }
        /// <summary>
        /// Checks RFC, then name, then licence, and reports only the first failure; error stays
        /// empty when it returns true.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            if (!xBasic.rfcValido(txtCP_RFCOperador.Text))
            {
                error = "El RFC del operador es inválido, favor de verificar";
                return false;
            }
            // Only an exactly empty text fails here, so a name of spaces passes.
            if (txtCP_NombreOperador.Text == string.Empty) { error = "Favor de indicar el nombre del operador"; return false; }
            if (txtCP_Licencia.Text == string.Empty) { error = "Favor de indicar el número de licencia del operador"; return false; }            
            return true;
        }
        private void fPanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CargaAuxiliares();            
            // Only edit mode prefills; a new entry starts blank.
            if (TipoMovimiento == 2) CargaDatos();
            Cursor.Current = Cursors.Default;
        }

        private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
        {
            luCP_Operadores.Focus();
        }

        private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            // When frmFactura is null, frmTraslado is taken to be the host.
            if (this.frmFactura != null) this.frmFactura.BringToFront();
            else this.frmTraslado.BringToFront();

            // The tags match the button captions set in the designer; any other tag falls through
            // and does nothing.
            string _button = e.Button.Tag.ToString();            
            switch (_button)
            {
                // Aceptar                
                case "Aceptar":
                    //Revalida
                    string e_message;
                    // On failure the panel stays open with the typed values kept.
                    if (!Revalida(out e_message)) { MessageBox.Show(e_message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    if (TipoMovimiento == 1)
                    {
                        //Alta
                        csCartaPorteOperadores op = new csCartaPorteOperadores();
                        AsignaOperador(op);
                        CartaPorte.LstOperadores.Add(op);
                    }
                    else
                    {
                        //Actualiza
                        var opi = CartaPorte.LstOperadores.FirstOrDefault(x => x.IdOperador == IdOperador);
                        AsignaOperador(opi);
                    }
                    // Re-enables the host and reloads its grid so the new or changed operator
                    // shows.
                    if (this.frmFactura != null)
                    {
                        this.frmFactura.ActivaControles(true);
                        this.frmFactura.CargaGridOperadores();
                    }
                    else
                    {
                        this.frmTraslado.ActivaControles(true);
                        this.frmTraslado.CargaGridOperadores();
                    }
                    fPanel.HidePopup();
                    break;
                //Cancelar
                case "Cancelar":
                    if (this.frmFactura != null) this.frmFactura.ActivaControles(true);
                    else this.frmTraslado.ActivaControles(true);
                    fPanel.HidePopup();
                    break;
            }

        }
        private void luCP_Operadores_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            // Because _forzar is set, QueryPopUp cancels this opening.
            luCP_Operadores.ShowPopup();
            if (luCP_Operadores.EditValue != null)
            {
                csqlOperadores miOp = new csqlOperadores();
                // EditValue holds the IdOperador chosen in the lookup; only the first returned row
                // is read.
                using (DataTable dtDatos = miOp.LeeOperadorXIdOperador(Convert.ToInt32(luCP_Operadores.EditValue)))
                {
                    DataRow dr = dtDatos.Rows[0];
                    txtCP_RFCOperador.Text = xBasic.AsignaCampo(dr, "RFC", null);
                    txtCP_NombreOperador.Text = xBasic.AsignaCampo(dr, "Nombre", null);
                    txtCP_Licencia.Text = xBasic.AsignaCampo(dr, "Licencia", null);
                }
            }
            else
            {
                // Clearing the lookup blanks all three fields.
                txtCP_RFCOperador.Text = string.Empty;
                txtCP_NombreOperador.Text = string.Empty;
                txtCP_Licencia.Text = string.Empty;
            }
        }
        private void luCP_Operadores_QueryPopUp(object sender, CancelEventArgs e)
        {
            // Cancels only a popup opened from EditValueChanged; a user's own open goes through.
            if (_forzar)
            {
                e.Cancel = true; _forzar = false;
            }
        }                
    }
}
