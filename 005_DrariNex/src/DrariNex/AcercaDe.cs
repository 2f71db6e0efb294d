using System;
using System.Windows.Forms;

namespace DrariNex
{
    /// <summary>
    /// About box: title, version, description, product, copyright and company of the running
    /// assembly, as the xBasic.Assembly* accessors read them.
    /// </summary>
    public partial class AcercaDe : DevExpress.XtraEditors.XtraForm
    {
        public AcercaDe()
        {
            InitializeComponent();
            this.Icon = xBasic.setIcon();

            this.Text = String.Format("Acerca de {0}", xBasic.AssemblyTitle);
            this.lblProducto.Text = xBasic.AssemblyProduct;
            this.lblVersion.Text = String.Format("Versión {0}", xBasic.AssemblyVersion);
            this.lblCopyright.Text = xBasic.AssemblyCopyright;
            this.lblCompania.Text = xBasic.AssemblyCompany;
            this.txtDescripcion.Text = xBasic.AssemblyDescription;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
