/*
 * Validating handlers for the addenda fields of the invoice capture form, plus its dispose logic.
 * Each handler first clears its control's error mark. It then returns without checking when
 * _limpiando is set, when the navigation item for that addenda is hidden, or when the control is
 * disabled. Otherwise it passes the field and a message to xBasic.EsCampoVacio, and when that
 * returns true it moves navFrame to the page holding the field. The Procter SAP Box radio group
 * does its own inline check on its selected index instead.
 */
#pragma warning disable 1591

namespace DrariNex.Capturas {
    partial class Facturas {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Components is released only when disposing is true, which is an explicit Dispose
            // call; on the finalizer path managed objects are left alone. The null check covers a
            // form where components was never created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base class is disposed in every case, after the local components, so its own
            // cleanup runs even when disposing is false.
            base.Dispose(disposing);
        }

        private void cmbAhm_Tipo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // The mark is cleared before the guard so that a message from an earlier failed check
            // disappears even when the field is now skipped, for example after the AHMSA item has
            // been hidden.
            this.errorProv.SetError( this.cmbAhm_Tipo, string.Empty );

            // Any one of three conditions skips the check: _limpiando set, the AHMSA navigation
            // item hidden, or this control disabled. In those cases this handler does not set
            // e.Cancel, so nothing here holds focus on the control.
            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.cmbAhm_Tipo.Enabled )
                return;

            // The helper receives the error provider, the control, the event args and the message.
            // When it returns true, the frame switches to the AHMSA page so the control it names
            // is on the page being shown.
            if ( xBasic.EsCampoVacio( this.errorProv, this.cmbAhm_Tipo, e, "Favor de indicar Tipo para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void cmbAhm_Clase_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.cmbAhm_Clase, string.Empty );

            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.cmbAhm_Clase.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.cmbAhm_Clase, e, "Favor de indicar Clase para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void txtAhm_Proveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtAhm_Proveedor, string.Empty );

            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.txtAhm_Proveedor.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtAhm_Proveedor, e, "Favor de indicar Proveedor para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void cmbAhm_Sociedad_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.cmbAhm_Sociedad, string.Empty );

            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.cmbAhm_Sociedad.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.cmbAhm_Sociedad, e, "Favor de indicar Sociedad para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void txtAhm_Correo_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtAhm_Correo, string.Empty );

            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.txtAhm_Correo.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtAhm_Correo, e, "Favor de indicar Correo para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void txtAhm_Moneda_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtAhm_Moneda, string.Empty );

            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.txtAhm_Moneda.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtAhm_Moneda, e, "Favor de indicar Moneda para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void txtAhm_Pedido_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtAhm_Pedido, string.Empty );

            if ( _limpiando || ! this.nbiAHMSA.Visible || ! this.txtAhm_Pedido.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtAhm_Pedido, e, "Favor de indicar Pedido para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAHMSA;
        }

        private void txtMab_OrdenCompra_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            // The pattern matches the AHMSA handlers, but it is gated on the Mabe navigation item
            // and switches to the Mabe page. The handler name uses txtMab_, while the control it
            // checks is txtMabe_OrdenCompra.
            this.errorProv.SetError( this.txtMabe_OrdenCompra, string.Empty );

            if ( _limpiando || ! this.nbiMabe.Visible || ! this.txtMabe_OrdenCompra.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtMabe_OrdenCompra, e, "Favor de indicar Orden de compra para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageMabe;
        }

        private void txtMab_Planta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtMabe_Planta, string.Empty );

            if ( _limpiando || ! this.nbiMabe.Visible || ! this.txtMabe_Planta.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtMabe_Planta, e, "Favor de indicar Planta para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageMabe;
        }

        private void txtAmazon_OrdenCompra_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtAmazon_OrdenCompra, string.Empty );

            // This check is gated only on the Amazon navigation item and this control, independent
            // of every other addenda.
            if ( _limpiando || ! this.nbiAmazon.Visible || ! this.txtAmazon_OrdenCompra.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtAmazon_OrdenCompra, e, "Favor de indicar Orden de compra para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageAmazon;
        }

        private void txtProcter_NoSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtProcter_NoSAP, string.Empty );

            // The Procter fields are checked only while nbiProcter is visible, so hiding that item
            // turns off all three Procter checks together.
            if ( _limpiando || ! this.nbiProcter.Visible || ! this.txtProcter_NoSAP.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtProcter_NoSAP, e, "Favor de indicar el número SAP para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageProcter;
        }

        private void txtProcter_Cuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtProcter_Cuenta, string.Empty );

            if ( _limpiando || ! this.nbiProcter.Visible || ! this.txtProcter_Cuenta.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtProcter_Cuenta, e, "Favor de indicar la cuenta para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageProcter;
        }

        private void rgProcter_SAPBox_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.rgProcter_SAPBox, string.Empty );

            if ( _limpiando || ! this.nbiProcter.Visible || ! this.rgProcter_SAPBox.Enabled )
                return;

            // A radio group has no text to test, so a SelectedIndex below zero means no option is
            // chosen. With an index of -1, the group gets the message and the event is cancelled.
            // With 0 or higher, the mark stays cleared from the start of the handler.
            if ( this.rgProcter_SAPBox.SelectedIndex < 0 ) {
                this.errorProv.SetError( this.rgProcter_SAPBox, "Favor de indicar el código SAP Box para la adddenda" );
                // Setting Cancel keeps the Validating event from completing for the group. Unlike
                // the other handlers, this one leaves navFrame's selected page unchanged when the
                // check fails.
                e.Cancel = true;
            }
        }

        private void txtModelo_DescripcionCompra_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtModelo_DescripcionCompra, string.Empty );

            // The Modelo checks follow the same guard, tied to nbiModelo's visibility and the
            // control's Enabled state.
            if ( _limpiando || ! this.nbiModelo.Visible || ! this.txtModelo_DescripcionCompra.Enabled )
                return;

            if ( xBasic.EsCampoVacio( this.errorProv, this.txtModelo_DescripcionCompra, e, "Favor de indicar la descripción de compras para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageModelo;
        }

        private void txtModelo_PosicionCompra_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            this.errorProv.SetError( this.txtModelo_PosicionCompra, string.Empty );

            if ( _limpiando || ! this.nbiModelo.Visible || ! this.txtModelo_PosicionCompra.Enabled )
                return;

            // A true result moves the frame to the Modelo page, which holds both this field and
            // the purchase description.
            if ( xBasic.EsCampoVacio( this.errorProv, this.txtModelo_PosicionCompra, e, "Favor de indicar la posición de la orden de compra para la addenda" ) )
                this.navFrame.SelectedPage = this.navPageModelo;
        }
    }
}
#pragma warning restore 1591
