/*
 * These are the Validating handlers for the Parametros form's fields. When the value of the
 * selected rgActividades item is 5, education-level combo 5 must differ from combos 1 to 4, and
 * each RVOE box must be filled once its same-numbered combo has a selection past index 0. When
 * PagVentasMQ is visible, the MQ host, user and password are required. Each handler first clears
 * its own error, then on failure shows the page holding the control so the user sees the message.
 * Dispose releases the designer components.
 */
using DevExpress.Utils;
using JALRATO;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DrariNex.Capturas
{
    public partial class Parametros : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void cmbNivelEducativo5_Validating(object sender, CancelEventArgs e)
        {
            // Clearing first means an old message disappears whenever the value becomes valid or
            // an early return skips the check.
            this.errorProv.SetError((Control)this.cmbNivelEducativo5, string.Empty);
            // Index 0 counts as no selection, so there is nothing to compare and no duplicate is
            // possible.
            if (this.cmbNivelEducativo5.SelectedIndex < 1)
                return;
            int selectedIndex = this.rgActividades.SelectedIndex;
            // The duplicate rule applies only when the chosen activity's item value converts to 5.
            if (Convert.ToInt32(this.rgActividades.Properties.Items[selectedIndex].Value) != 5)
                return;
            // Selected indexes are compared, not texts. For example, combo 5 at index 3 and combo
            // 2 at index 3 fail. An unselected combo at index 0 never matches, because combo 5 is
            // at least 1 here.
            if (this.cmbNivelEducativo5.SelectedIndex == this.cmbNivelEducativo1.SelectedIndex || this.cmbNivelEducativo5.SelectedIndex == this.cmbNivelEducativo2.SelectedIndex || this.cmbNivelEducativo5.SelectedIndex == this.cmbNivelEducativo3.SelectedIndex || this.cmbNivelEducativo5.SelectedIndex == this.cmbNivelEducativo4.SelectedIndex)
            {
                // The page is switched before the error is set, so the flagged combo is on screen.
                this.navControl.SelectedPage = this.PagComplementos;
                this.errorProv.SetError(this.cmbNivelEducativo5, "El nivel educativo no se puede repetir, favor de verificar");
                // Cancelling keeps focus on the combo until the duplicate is resolved.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// All five RVOE handlers follow the same pattern, each tied to the combo with the same
        /// number.
        /// </summary>
        private void txtRVOE1_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtRVOE1, string.Empty);
            int selectedIndex = this.rgActividades.SelectedIndex;
            if (Convert.ToInt32(this.rgActividades.Properties.Items[selectedIndex].Value) != 5)
                return;
            // With &&, xBasic.EsCampoVacio runs only when level 1 is chosen; it receives errorProv
            // and e, and a true result brings PagComplementos forward.
            if (this.cmbNivelEducativo1.SelectedIndex > 0 && xBasic.EsCampoVacio(this.errorProv, (Control)this.txtRVOE1, e, "Favor de capturar el RVOE del nivel educativo seleccionado"))
                this.navControl.SelectedPage = this.PagComplementos;
        }

        private void txtRVOE2_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtRVOE2, string.Empty);
            int selectedIndex = this.rgActividades.SelectedIndex;
            if (Convert.ToInt32(this.rgActividades.Properties.Items[selectedIndex].Value) != 5)
                return;
            // The same as the first RVOE check, but gated on cmbNivelEducativo2.
            if (this.cmbNivelEducativo2.SelectedIndex > 0 && xBasic.EsCampoVacio(this.errorProv, (Control)this.txtRVOE2, e, "Favor de capturar el RVOE del nivel educativo seleccionado"))
                this.navControl.SelectedPage = this.PagComplementos;
        }

        private void txtRVOE3_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtRVOE3, string.Empty);
            int selectedIndex = this.rgActividades.SelectedIndex;
            if (Convert.ToInt32(this.rgActividades.Properties.Items[selectedIndex].Value) != 5)
                return;
            // Gated on cmbNivelEducativo3.
            if (this.cmbNivelEducativo3.SelectedIndex > 0 && xBasic.EsCampoVacio(this.errorProv, (Control)this.txtRVOE3, e, "Favor de capturar el RVOE del nivel educativo seleccionado"))
                this.navControl.SelectedPage = this.PagComplementos;
        }

        private void txtRVOE4_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtRVOE4, string.Empty);
            int selectedIndex = this.rgActividades.SelectedIndex;
            if (Convert.ToInt32(this.rgActividades.Properties.Items[selectedIndex].Value) != 5)
                return;
            // Gated on cmbNivelEducativo4.
            if (this.cmbNivelEducativo4.SelectedIndex > 0 && xBasic.EsCampoVacio(this.errorProv, (Control)this.txtRVOE4, e, "Favor de capturar el RVOE del nivel educativo seleccionado"))
                this.navControl.SelectedPage = this.PagComplementos;
        }

        private void txtRVOE5_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtRVOE5, string.Empty);
            int selectedIndex = this.rgActividades.SelectedIndex;
            if (Convert.ToInt32(this.rgActividades.Properties.Items[selectedIndex].Value) != 5)
                return;
            // Gated on cmbNivelEducativo5.
            if (this.cmbNivelEducativo5.SelectedIndex > 0 && xBasic.EsCampoVacio(this.errorProv, (Control)this.txtRVOE5, e, "Favor de capturar el RVOE del nivel educativo seleccionado"))
                this.navControl.SelectedPage = this.PagComplementos;
        }

        private void txtMQHost_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtMQHost, string.Empty);
            // While the MQ page is hidden, its fields are not required, and the error cleared
            // above stays cleared.
            if (!this.PagVentasMQ.PageVisible)
                return;
            // A true result from EsCampoVacio switches to PagVentasMQ so the empty host is
            // visible.
            if (xBasic.EsCampoVacio(this.errorProv, (Control)this.txtMQHost, e, "Favor de indicar el Host del servicio de ventas MQ"))
                this.navControl.SelectedPage = this.PagVentasMQ;
        }

        private void txtMQUsuario_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtMQUsuario, string.Empty);
            if (!this.PagVentasMQ.PageVisible)
                return;
            // The same pattern as the host check, applied to the user name.
            if (xBasic.EsCampoVacio(this.errorProv, (Control)this.txtMQUsuario, e, "Favor de indicar el usuario del servicio de ventas MQ"))
                this.navControl.SelectedPage = this.PagVentasMQ;
        }

        private void txtMQPassword_Validating(object sender, CancelEventArgs e)
        {
            this.errorProv.SetError((Control)this.txtMQPassword, string.Empty);
            if (!this.PagVentasMQ.PageVisible)
                return;
            // The same pattern, applied to the password.
            if (xBasic.EsCampoVacio(this.errorProv, (Control)this.txtMQPassword, e, "Favor de indicar el password de acceso al servicio de ventas MQ"))
                this.navControl.SelectedPage = this.PagVentasMQ;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal and only if it was
            // created.
            if (disposing && this.components != null)
                this.components.Dispose();
            // The base call runs in both cases, so the form's own resources are always released.
            base.Dispose(disposing);
        }
    }
}
