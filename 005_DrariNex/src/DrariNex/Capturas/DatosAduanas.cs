/*
 * Shows a csAduanas record in a dialog, lets the user edit it and copies the edits back only when
 * the dialog is accepted. On load the controls are filled from the record and the totals are then
 * recomputed from the amount boxes, so the shown totals always follow the entered amounts. Leaving
 * an amount box recomputes them again. Accepting requires a positive fee-plus-service sum, then
 * copies every control into the record and returns OK; cancelling writes nothing. All numbers pass
 * through aDecimal and aTexto with invariant culture.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using RalnoNor;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Customs data of a customs-agency invoice (csAduanas): pedimento, goods and shipment data and
    /// the amounts the invoice totals come from. Subtotal = honorarios + servicios, Total =
    /// subtotal + IVA and Saldo = total - anticipos. Opened by FacturasAduanas; read-only when the
    /// invoice is only viewed.
    /// </summary>
    public partial class DatosAduanas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Record shown on load and written by guardaDatos; the constructor keeps the reference it
        /// was given.
        /// </summary>
        private csAduanas _aduanas;
        private bool _editable;

        public DatosAduanas(csAduanas aduanas, bool editable)
        {
            InitializeComponent();
            this.Icon = xBasic.setIcon();
            _aduanas = aduanas;
            _editable = editable;
        }

        #region Funciones y Procedimientos
        /// <summary>
        /// Commas are stripped before parsing, so "1,234.50" gives 1234.50; any text that does not
        /// parse gives 0 instead of throwing.
        /// </summary>
        private static decimal aDecimal(string valor)
        {
            decimal resultado;
            return decimal.TryParse(valor.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out resultado) ? resultado : 0m;
        }

        /// <summary>
        /// Prints at least two and at most six decimals, e.g. 12.5 gives "12.50" and 1.2345 gives
        /// "1.2345".
        /// </summary>
        private static string aTexto(decimal valor)
        {
            return valor.ToString("0.00####", CultureInfo.InvariantCulture);
        }

        private void muestraDatos()
        {
            chkImportacion.Checked = _aduanas.Importacion;
            // Dates in year 1900 or earlier are not assigned, so the picker keeps its current
            // value; a DateTimePicker throws on dates before its MinDate.
            if (_aduanas.Fecha.Year > 1900) { dtFecha.Value = _aduanas.Fecha; }
            txtPedimento.Text = _aduanas.Pedimento;
            txtDatosPedimento.Text = _aduanas.DatosPedimento;
            txtMercancia.Text = _aduanas.Mercancia;
            txtLlegadas.Text = _aduanas.Llegadas;
            txtOrigen.Text = _aduanas.Origen;
            txtGuia.Text = _aduanas.Guia;
            txtReferencia.Text = _aduanas.Referencia;
            txtConocimiento.Text = _aduanas.Conocimiento;
            txtFactura.Text = _aduanas.Factura;
            txtFraccion.Text = _aduanas.Fracccion;
            txtOtros.Text = _aduanas.Otros;
            txtBultos.Text = _aduanas.Bultos.ToString(CultureInfo.InvariantCulture);
            txtPeso.Text = aTexto(_aduanas.Peso);
            txtValor.Text = aTexto(_aduanas.Valor);
            txtGastos.Text = aTexto(_aduanas.Gastos);
            txtImporteOtros.Text = aTexto(_aduanas.ImporteOtros);
            txtHonorarios.Text = aTexto(_aduanas.Honorarios);
            txtServicios.Text = aTexto(_aduanas.Servicios);
            txtIVA.Text = aTexto(_aduanas.IVA);
            txtAnticipos.Text = aTexto(_aduanas.Anticipos);
            txtSubtotal.Text = aTexto(_aduanas.Subtotal);
            txtTotal.Text = aTexto(_aduanas.Total);
            txtSaldo.Text = aTexto(_aduanas.Saldo);
        }

        private void calculaTotales()
        {
            // Works from the boxes' text, not the record, e.g. honorarios 1000, servicios 200, IVA
            // 192, anticipos 500 give subtotal 1200, total 1392, saldo 892.
            decimal subtotal = aDecimal(txtHonorarios.Text) + aDecimal(txtServicios.Text);
            decimal total = subtotal + aDecimal(txtIVA.Text);
            txtSubtotal.Text = aTexto(subtotal);
            txtTotal.Text = aTexto(total);
            txtSaldo.Text = aTexto(total - aDecimal(txtAnticipos.Text));
        }

        private void guardaDatos()
        {
            // Recomputed first so the stored totals match the amounts being saved, even if focus
            // never left the last edited box.
            calculaTotales();
            _aduanas.Importacion = chkImportacion.Checked;
            _aduanas.Fecha = dtFecha.Value;
            _aduanas.Pedimento = txtPedimento.Text;
            _aduanas.DatosPedimento = txtDatosPedimento.Text;
            _aduanas.Mercancia = txtMercancia.Text;
            _aduanas.Llegadas = txtLlegadas.Text;
            _aduanas.Origen = txtOrigen.Text;
            _aduanas.Guia = txtGuia.Text;
            _aduanas.Referencia = txtReferencia.Text;
            _aduanas.Conocimiento = txtConocimiento.Text;
            _aduanas.Factura = txtFactura.Text;
            _aduanas.Fracccion = txtFraccion.Text;
            _aduanas.Otros = txtOtros.Text;
            // The cast truncates ("3.7" gives 3) and throws OverflowException for values beyond
            // the int range.
            _aduanas.Bultos = (int)aDecimal(txtBultos.Text);
            _aduanas.Peso = aDecimal(txtPeso.Text);
            _aduanas.Valor = aDecimal(txtValor.Text);
            _aduanas.Gastos = aDecimal(txtGastos.Text);
            _aduanas.ImporteOtros = aDecimal(txtImporteOtros.Text);
            _aduanas.Honorarios = aDecimal(txtHonorarios.Text);
            _aduanas.Servicios = aDecimal(txtServicios.Text);
            _aduanas.IVA = aDecimal(txtIVA.Text);
            _aduanas.Anticipos = aDecimal(txtAnticipos.Text);
            // These read back the text calculaTotales just wrote, so they carry aTexto's rounding.
            _aduanas.Subtotal = aDecimal(txtSubtotal.Text);
            _aduanas.Total = aDecimal(txtTotal.Text);
            _aduanas.Saldo = aDecimal(txtSaldo.Text);
            // Importe takes the amount before IVA.
            _aduanas.Importe = _aduanas.Subtotal;
        }
        #endregion

        #region Eventos
        private void DatosAduanas_Load(object sender, EventArgs e)
        {
            muestraDatos();
            // Runs after muestraDatos so any stored totals are replaced by ones computed from the
            // amounts.
            calculaTotales();
            if (!_editable)
            {
                // Only the form's direct children are visited.
                foreach (Control c in this.Controls)
                {
                    if (c is JALRATO.txtBox) { ((JALRATO.txtBox)c).Bloquea(); }
                    else if (c is CheckBox || c is DateTimePicker) { c.Enabled = false; }
                }
                // With Aceptar hidden, the dialog has no path to guardaDatos.
                btnAceptar.Visible = false;
            }
        }

        private void importe_Leave(object sender, EventArgs e)
        {
            // Keeps subtotal, total and saldo current whenever focus leaves the control this
            // handler is attached to.
            calculaTotales();
        }

        /// <summary>
        /// An invoice without fees or services has nothing to bill.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Clears the previous mark first, so a corrected entry does not keep showing the
            // error.
            errorProv.SetError(txtServicios, string.Empty);
            // A zero or negative sum is rejected, e.g. 500 and -500 as well as 0 and 0.
            if (aDecimal(txtHonorarios.Text) + aDecimal(txtServicios.Text) <= 0)
            {
                errorProv.SetError(txtServicios, "Favor de indicar el importe de honorarios o servicios");
                return;
            }
            guardaDatos();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
    }
}
