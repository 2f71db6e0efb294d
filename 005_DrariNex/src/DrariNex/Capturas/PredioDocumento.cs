using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    /// <summary>
    /// The real-estate part that CotizacionesInmobiliarias and RemisionesInmobiliarias add to their
    /// sibling form: the land plot (predio) the document is about and its predial account, as
    /// FacturasInmobiliarias captures them. They are written into every line (csArticulo.IdPredio,
    /// Predial) just before the sibling saves them, and a saved document shows them from its first
    /// line.
    /// </summary>
    internal class PredioDocumento
    {
        private readonly DevExpress.XtraBars.Ribbon.RibbonForm _forma;
        private readonly Func<int> _tipoMovimiento;
        private readonly Panel pnlPredio = new Panel();
        private readonly Label lblPredio = new Label();
        private readonly DevExpress.XtraEditors.LookUpEdit luPredio = new DevExpress.XtraEditors.LookUpEdit();
        private readonly Label lblPredial = new Label();
        private readonly JALRATO.txtBox txtPredial = new JALRATO.txtBox();

        public PredioDocumento(DevExpress.XtraBars.Ribbon.RibbonForm forma, Func<int> tipoMovimiento)
        {
            _forma = forma;
            _tipoMovimiento = tipoMovimiento;

            lblPredio.AutoSize = true;
            lblPredio.Location = new System.Drawing.Point(12, 9);
            lblPredio.Text = "Predio";
            luPredio.Location = new System.Drawing.Point(70, 6);
            luPredio.Name = "luPredio";
            luPredio.Size = new System.Drawing.Size(180, 20);
            luPredio.Properties.NullText = "";
            luPredio.EditValueChanged += new EventHandler(luPredio_EditValueChanged);
            lblPredial.AutoSize = true;
            lblPredial.Location = new System.Drawing.Point(265, 9);
            lblPredial.Text = "Predial";
            txtPredial.Location = new System.Drawing.Point(320, 6);
            txtPredial.Name = "txtPredial";
            txtPredial.Size = new System.Drawing.Size(150, 21);
            txtPredial.Bloquea();

            pnlPredio.Dock = DockStyle.Top;
            pnlPredio.Height = 32;
            pnlPredio.Name = "pnlPredio";
            pnlPredio.Controls.AddRange(new Control[] { lblPredio, luPredio, lblPredial, txtPredial });
            forma.Controls.Add(pnlPredio);
            // Below the ribbon, above the document's own controls.
            pnlPredio.BringToFront();

            foreach (DevExpress.XtraBars.BarItem item in forma.Ribbon.Items.Where(i => i.Name == "rbtnAceptar"))
                item.ItemPress += new DevExpress.XtraBars.ItemClickEventHandler(rbtnAceptar_ItemPress);
            // Hooked after the sibling's own handler: runs once it has cleared the form.
            foreach (DevExpress.XtraBars.BarItem item in forma.Ribbon.Items.Where(i => i.Name == "rbtnAceptar" || i.Name == "rbtnCancelar"))
                item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(limpia_ItemClick);
            forma.Load += new EventHandler(forma_Load);
        }

        private BindingList<csArticulo> partidas()
        {
            DevExpress.XtraGrid.GridControl grid = _forma.Controls.Find("gPartidas", true).FirstOrDefault() as DevExpress.XtraGrid.GridControl;
            return grid == null ? null : grid.DataSource as BindingList<csArticulo>;
        }

        private void forma_Load(object sender, EventArgs e)
        {
            try
            {
                csqlPredios qPredios = new csqlPredios();
                luPredio.Properties.DataSource = qPredios.LeePrediosLookUp();
                luPredio.Properties.ValueMember = "IdPredio";
                luPredio.Properties.DisplayMember = "Codigo";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los predios: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // A saved document shows the predio of its lines and cannot change it.
            if (_tipoMovimiento() != 1)
            {
                BindingList<csArticulo> lineas = partidas();
                if (lineas != null && lineas.Count > 0)
                {
                    luPredio.EditValue = lineas[0].IdPredio;
                    txtPredial.Text = lineas[0].Predial;
                }
                luPredio.ReadOnly = true;
            }
        }

        private void luPredio_EditValueChanged(object sender, EventArgs e)
        {
            DataRowView fila = luPredio.GetSelectedDataRow() as DataRowView;
            txtPredial.Text = fila == null ? string.Empty : xBasic.AsignaCampo(fila.Row, "Predial", null);
        }

        /// <summary>
        /// Runs before the sibling's save (ItemPress comes before ItemClick): every line takes the
        /// document's predio.
        /// </summary>
        private void rbtnAceptar_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_tipoMovimiento() != 1) { return; }
            BindingList<csArticulo> lineas = partidas();
            if (lineas == null) { return; }

            int idPredio = luPredio.EditValue == null || luPredio.EditValue.ToString() == string.Empty ? 0 : Convert.ToInt32(luPredio.EditValue);
            foreach (csArticulo art in lineas)
            {
                art.IdPredio = idPredio;
                art.Predial = txtPredial.Text;
            }
        }

        /// <summary>
        /// When the sibling cleared its lines for the next document, the predio is cleared too.
        /// </summary>
        private void limpia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BindingList<csArticulo> lineas = partidas();
            if (_tipoMovimiento() == 1 && (lineas == null || lineas.Count == 0))
            {
                luPredio.EditValue = null;
                txtPredial.Text = string.Empty;
            }
        }
    }
}
