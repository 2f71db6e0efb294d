/*
 * Validates the vehicle and insurance fields of the autotransport section and holds the form's
 * Dispose. Each handler first clears its own error on errorProv, then returns early while
 * _limpiando is set, so resetting the form raises no errors. On a failed check it moves
 * navPaneCartaPorte to the autotransport page and PControlAutoTransporte to the vehicle or
 * insurance tab, so the user lands on the field in error. Empty-field checks go through
 * xBasic.EsCampoVacio, which receives errorProv, the control, e and the message.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DrariNex.Capturas
{
    public partial class NotasTraslado : RibbonForm
    {
        #region DevExpress
        private void txtCP_Placas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing first means an error left by an earlier failed attempt disappears even when
            // the handler returns early below.
            errorProv.SetError(txtCP_Placas, string.Empty);
            if (_limpiando)
            {
                return;
            }
            // Plates must be present before the pattern check. When EsCampoVacio reports the field
            // empty, this handler only switches tabs and skips the pattern check.
            if (xBasic.EsCampoVacio(errorProv, txtCP_Placas, e, "Favor de capturar las placas del autotransporte"))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                return;
            }
            // The pattern rule lives in xBasic.PlacaValidas. Here the handler sets both the
            // message and e.Cancel itself, which keeps focus on the field.
            if (!xBasic.PlacaValidas(this.txtCP_Placas.Text))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                errorProv.SetError(txtCP_Placas, 
                    "Las placas ingresadas no corresponden al patrón de datos solictado por el SAT, favor de verificar");

                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                e.Cancel = true;
            }
        }
        private void txtCP_Anio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCP_Anio, string.Empty);
            if (_limpiando)
            {
                return;
            }
            // Because of &&, the length test runs only when EsCampoVacio reports the field filled.
            // For example, "21" has length 2 and is rejected, while "2021" passes. Length is the
            // only check made here.
            if (!xBasic.EsCampoVacio(errorProv, txtCP_Anio, e, "Favor de capturar el año del autotransporte")
                &&
                this.txtCP_Anio.Text.Length != 4)
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                errorProv.SetError(txtCP_Anio, "Favor de indicar los 4 dígitos del año del autotransporte");
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                e.Cancel = true;
            }
        }
        private void txtSeguroRespCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtSeguroRespCivil, string.Empty);
            if (_limpiando)
                return;

            // Unlike the plate and year checks, the insurance handlers never set e.Cancel
            // themselves. They only switch to the insurance tab when EsCampoVacio returns true.
            if (xBasic.EsCampoVacio(errorProv, txtSeguroRespCivil, e, "Favor de capturar la aseguradora del seguro de responsabilidad civil"))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }
        private void txtPolizaRespCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPolizaRespCivil, string.Empty);
            if (_limpiando)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtPolizaRespCivil, e, "Favor de capturar el número de la póliza del seguro de responsabilidad civil"))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }

        private void txtPolizaMedioAmb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPolizaMedioAmb, string.Empty);
            // The policy number is required only once an environmental insurer is typed, and an
            // empty txtSeguroMedioAmb skips the check. Text made only of spaces is not equal to
            // string.Empty, so it still triggers the check.
            if (_limpiando || txtSeguroMedioAmb.Text == string.Empty)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtPolizaMedioAmb, e, "Favor de capturar el número de la póliza del seguro de medio ambiente"))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }

        private void txtPolizaCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPolizaCarga, string.Empty);
            // Same dependency for cargo insurance: txtPolizaCarga is checked only when
            // txtSeguroCarga has text.
            if (_limpiando || txtSeguroCarga.Text == string.Empty)
            {
                return;
            }
            if (xBasic.EsCampoVacio(errorProv, txtPolizaCarga, e, "Favor de capturar el número de la póliza del seguro de carga"))
            {
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }
        #endregion

        /// <summary>
        /// When disposing is true, releases the designer's components container, if one was
        /// created, before the base RibbonForm disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
