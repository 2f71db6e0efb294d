using System;
using System.Windows.Forms;

namespace DrariNex
{
    /// <summary>
    /// Ventana de espera tras un acceso aceptado: carga los parámetros de la empresa y sus datos
    /// iniciales antes de que Principal termine de abrir.
    /// </summary>
    public class SplashForm : Form
    {
        public Principal fmPrincipal;
        public bool opera = false;
        private Label lblMensaje;

        public SplashForm()
        {
            lblMensaje = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "Preparando la sesión..." };
            Controls.Add(lblMensaje);
            ClientSize = new System.Drawing.Size(300, 80);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Shown += SplashForm_Shown;
        }

        private void SplashForm_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            try
            {
                if (opera)
                {
                    csParametro.CargaParametros();
                    csDatosIniciales.cargaDatos();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Close();
        }
    }
}
