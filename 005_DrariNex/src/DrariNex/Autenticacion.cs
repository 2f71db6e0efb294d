using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace DrariNex
{
    /// <summary>
    /// Acceso al sistema: empresa, usuario y contraseña. Toma los datos de la empresa en csGlobal,
    /// valida al usuario en la base de la empresa y la licencia del sistema para el RFC elegido.
    /// </summary>
    public partial class Autenticacion : Form
    {
        public bool opera = false;

        public Autenticacion()
        {
            InitializeComponent();
        }

        private void Autenticacion_Load(object sender, EventArgs e)
        {
            try
            {
                cmbEmpresa.DisplayMember = "Nombre";
                cmbEmpresa.ValueMember = "IdEmpresa";
                cmbEmpresa.DataSource = new csqlEmpresas().LeeEmpresasLogin();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbEmpresa.SelectedValue == null || txtUsuario.Text.Trim() == string.Empty)
                {
                    MessageBox.Show("Capture la empresa y el usuario", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                using (DataTable dtEmpresa = new csqlEmpresas().LeeAccesoEmpresa(Convert.ToInt32(cmbEmpresa.SelectedValue)))
                {
                    if (dtEmpresa.Rows.Count == 0)
                    {
                        MessageBox.Show("No se localizó la empresa", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    csGlobal.idEmpresa = Convert.ToInt32(cmbEmpresa.SelectedValue);
                    csGlobal.nomEmpresa = xBasic.AsignaCampo(dtEmpresa.Rows[0], "Nombre");
                    csGlobal.rfcEmpresa = xBasic.AsignaCampo(dtEmpresa.Rows[0], "RFC");
                    csGlobal.connEmpresa = xBasic.AsignaCampo(dtEmpresa.Rows[0], "Conexion");
                    csGlobal.esquema = new MySqlConnectionStringBuilder(csGlobal.connEmpresa).Database;
                }

                DataRow usuario = null;
                using (DataTable dtUsuario = new csqlUsuarios().LeeUsuarioLogin(txtUsuario.Text.Trim()))
                {
                    if (dtUsuario.Rows.Count > 0 && xBasic.AsignaCampo(dtUsuario.Rows[0], "Clave") == xBasic.Encrypt(txtClave.Text))
                        usuario = dtUsuario.Rows[0];
                }
                if (usuario == null)
                {
                    MessageBox.Show("El usuario o la contraseña no son correctos", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtClave.Text = string.Empty;
                    return;
                }

                if (!new csValidaSistema().ChecaAccesoZalneren())
                {
                    opera = false;
                    Close();
                    return;
                }

                csGlobal.usuarioProg = Convert.ToInt32(xBasic.AsignaCampo(usuario, "IdUsuario"));
                csGlobal.nomUsuario = xBasic.AsignaCampo(usuario, "Nombre");
                csGlobal.idRol = Convert.ToInt32(xBasic.AsignaCampo(usuario, "IdRol"));
                opera = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            opera = false;
            Close();
        }
    }
}
