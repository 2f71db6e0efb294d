using System;
using System.Linq;
using System.Windows.Forms;
using DrariNex.Datos;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Invoices of a customs agency (csGlobal.actividadEmpresa 5), opened by Principal in modes 1-4
    /// with the members of Facturas (Text, Permiso, Folio, TipoMovimiento, Id, BtnCancelarCaption).
    /// Capture, stamping and cancellation are those of Facturas; the customs data (csAduanas) that
    /// prVentas totals and saves with the invoice are captured in DatosAduanas from the ribbon
    /// button "Datos de aduana", and a saved invoice shows the ones stored with it.
    /// </summary>
    public class FacturasAduanas : Facturas
    {
        private DevExpress.XtraBars.BarButtonItem rbtnDatosAduana;

        public FacturasAduanas()
            : base()
        {
            this.Name = "FacturasAduanas";

            rbtnDatosAduana = new DevExpress.XtraBars.BarButtonItem();
            rbtnDatosAduana.Caption = "Datos de aduana";
            rbtnDatosAduana.Id = ++Ribbon.MaxItemId;
            rbtnDatosAduana.Name = "rbtnDatosAduana";
            rbtnDatosAduana.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnDatosAduana_ItemClick);
            Ribbon.Items.Add(rbtnDatosAduana);
            if (Ribbon.Pages.Count > 0 && Ribbon.Pages[0].Groups.Count > 0)
                Ribbon.Pages[0].Groups[0].ItemLinks.Add(rbtnDatosAduana, true);

            // Runs after Facturas' own Aceptar/Cancelar handlers, which were hooked first.
            foreach (DevExpress.XtraBars.BarItem item in Ribbon.Items.Where(i => i.Name == "rbtnAceptar" || i.Name == "rbtnCancelar"))
                item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.limpiaAduanas_ItemClick);
        }

        /// <summary>
        /// When Facturas cleared the form for the next invoice (after saving or Limpiar: no id and no
        /// customer left), the next invoice starts with empty customs data. A failed save keeps
        /// the customer and so the data captured.
        /// </summary>
        private void limpiaAduanas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit cliente = this.Controls.Find("luCliente", true).FirstOrDefault() as DevExpress.XtraEditors.BaseEdit;
            if (TipoMovimiento == 1 && Id == 0 && cliente != null && (cliente.EditValue == null || cliente.EditValue.ToString() == string.Empty))
                Aduanas = new RalnoNor.csAduanas();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A saved invoice is shown with the customs data stored with it.
            if (TipoMovimiento != 1 && Id > 0)
            {
                try
                {
                    prAduanas qAduanas = new prAduanas();
                    qAduanas.GetDatosAduanas(Id);
                    Aduanas = qAduanas.Aduana;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al cargar los datos de aduana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void rbtnDatosAduana_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (DatosAduanas datos = new DatosAduanas(Aduanas, TipoMovimiento == 1))
            {
                datos.ShowDialog(this);
            }
        }
    }
}
