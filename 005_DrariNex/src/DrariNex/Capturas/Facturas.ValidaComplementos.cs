/*
 * Validating handlers for the fields of the invoice form's optional sections: foreign trade data
 * and its recipient group, several addenda, transport vehicle and insurance data, student data and
 * electoral process data. Every handler first clears its own error icon. It then returns early
 * while _limpiando is true, or when its section is hidden, the field is read-only or disabled, or
 * the _usaIedu or _usaINE flag is off. Direct checks set the errorProv message and e.Cancel
 * themselves, so focus stays in the control, and then select the page that holds the field. Checks
 * delegated to xBasic.EsCampoVacio receive errorProv and e, and the handler only adds the page
 * switch when the call returns true.
 */
using System;
using System.Data.Sql;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Cryptography;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using MySql.Data.MySqlClient;



namespace DrariNex.Capturas {
    public partial class Facturas:RibbonForm {
        /// <summary>
        /// Required while the foreign-trade section is shown. A null EditValue and one whose text
        /// is empty both count as missing.
        /// </summary>
        private void luComExt_Incoterm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cleared before the early returns, so an icon left from an earlier failure disappears
            // even when the check is then skipped, for example after the section is hidden.
            errorProv.SetError(luComExt_Incoterm, string.Empty);

            // While _limpiando is true no check runs, so fields emptied during that time cannot
            // cancel a focus change.
            if (_limpiando == true) { return; }
            // Fields of a hidden section are not required: when nbiComExt is not visible, any
            // value is accepted.
            if (nbiComExt.Visible == false) { return; }

            if (luComExt_Incoterm.EditValue == null || luComExt_Incoterm.EditValue.ToString() == string.Empty) {
                // Switching to the foreign-trade page brings the field and its icon on screen.
                // e.Cancel keeps focus on this control, which the user might otherwise not see.
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(luComExt_Incoterm, "Favor de indicar la clave del INCOTERM");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Rejects a missing value first and a value that is not positive second, so at most one
        /// message is set.
        /// </summary>
        private void txtComExt_TipoCambio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtComExt_TipoCambio, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }

            if (txtComExt_TipoCambio.EditValue == null || txtComExt_TipoCambio.EditValue.ToString() == string.Empty) {
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(txtComExt_TipoCambio, "Favor de indicar el tipo de cambio para el complemento");
                e.Cancel = true;
                // Returning here means the conversion below never receives a null or empty value.
                return;
            }

            // Any rate at or below zero fails: 0 and -1 are rejected, 19.5 passes.
            if (Convert.ToDecimal(txtComExt_TipoCambio.EditValue) <= 0) {
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(txtComExt_TipoCambio, "El tipo de cambio para el complemento no puede ser cero, favor de verificar");
                e.Cancel = true;
            }
        }
        private void luComExt_Paises_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luComExt_Paises, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }

            if (luComExt_Paises.EditValue == null || luComExt_Paises.EditValue.ToString() == string.Empty) {
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(luComExt_Paises, "Favor de indicar el país del receptor");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// EsCampoVacio receives errorProv, the control, e and the message, so any error text and
        /// cancel come from it. This handler only switches to the page when the call returns true.
        /// </summary>
        private void txtComExt_Direccion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtComExt_Direccion, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtComExt_Direccion, e, "Favor de indicar la dirección del receptor") == true) {
                navFrame.SelectedPage = navPageComExt;
            }
        }
        private void cmbComExt_Estados_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbComExt_Estados, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }
            // The state is only checked when TipoMovimiento equals 1. For any other value the
            // combo may stay empty.
            if (TipoMovimiento != 1) { return; }            

            if (cmbComExt_Estados.Text == string.Empty) {
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(cmbComExt_Estados, "Favor de indicar el estado del receptor");
                e.Cancel = true;
                return;
            }

            // Convert.ToString turns a null country into an empty string. That matches none of the
            // three codes, so the list check below is skipped.
            string langPais = Convert.ToString(luComExt_Paises.EditValue);
            // For these three country codes the state must be one of the combo's items, and a
            // negative SelectedIndex means the text selects no item. Example: country USA with a
            // typed state not in the list gives -1 and fails. For any other country, any non-empty
            // text passes.
            if(langPais == "MEX" || langPais == "CAN" || langPais == "USA") {
                if(cmbComExt_Estados.SelectedIndex < 0) {
                    navFrame.SelectedPage = navPageComExt;
                    errorProv.SetError(cmbComExt_Estados, "El estado indicado no existe en el catálogo del SAT, favor de verificar");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Like the address, the postal code is only required while the foreign-trade section is
        /// visible. Its format is not checked here.
        /// </summary>
        private void txtComExt_CodigoPostal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtComExt_CodigoPostal, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtComExt_CodigoPostal, e, "Favor de indicar el código postal de la dirección del receptor") == true) {
                navFrame.SelectedPage = navPageComExt;
            }
        }

        /// <summary>
        /// The recipient group's fields below are only required once txtCE_Recep_Nombre has text.
        /// With an empty name the whole group may stay blank.
        /// </summary>
        private void txtCE_Recep_Calle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCE_Recep_Calle, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }
            if (txtCE_Recep_Nombre.Text == string.Empty) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtCE_Recep_Calle, e, "Favor de indicar la calle del destinatario") == true) {
                navFrame.SelectedPage = navPageComExt;
            }
        }
        private void luCE_Recep_Pais_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCE_Recep_Pais, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }
            if (txtCE_Recep_Nombre.Text == string.Empty) { return; }

            // As with the foreign-trade country, a null EditValue and an empty one both fail.
            if (luCE_Recep_Pais.EditValue == null || luCE_Recep_Pais.EditValue.ToString() == string.Empty) {
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(luCE_Recep_Pais, "Favor de indicar el país del destinatario");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same rule as cmbComExt_Estados. It applies only when the recipient name is filled and
        /// TipoMovimiento is 1.
        /// </summary>
        private void cmbCE_Recep_Estado_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbCE_Recep_Estado, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }
            if (txtCE_Recep_Nombre.Text == string.Empty) { return; }
            if (TipoMovimiento != 1) { return; }

            if (cmbCE_Recep_Estado.Text == string.Empty) {
                navFrame.SelectedPage = navPageComExt;
                errorProv.SetError(cmbCE_Recep_Estado, "Favor de indicar el estado del destinatario");
                e.Cancel = true;
                return;
            }

            // Reads this group's own country, luCE_Recep_Pais, so each state combo is checked
            // against the country of its own group.
            string langPais = Convert.ToString(luCE_Recep_Pais.EditValue);
            if (langPais == "MEX" || langPais == "CAN" || langPais == "USA") {
                if (cmbCE_Recep_Estado.SelectedIndex < 0) {
                    navFrame.SelectedPage = navPageComExt;
                    errorProv.SetError(cmbCE_Recep_Estado, "El estado indicado no existe en el catálogo del SAT, favor de verificar");
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Postal code of the recipient group, required under the same name rule as the street.
        /// </summary>
        private void txtCE_Recep_CodigoPostal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCE_Recep_CodigoPostal, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiComExt.Visible == false) { return; }
            if (txtCE_Recep_Nombre.Text == string.Empty) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtCE_Recep_CodigoPostal, e, "Favor de indicar el código postal de la dirección del destinatario") == true) {
                navFrame.SelectedPage = navPageComExt;
            }
        }

        private void txtDallavo_NumSAP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtDallavo_NumSAP, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiDallavo.Visible == false) { return; }
            // A read-only field is never required here. The check applies only while the user can
            // type in it.
            if (txtDallavo_NumSAP.ReadOnly == true) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtDallavo_NumSAP, e, "Favor de indicar el número SAP") == true) {
                navFrame.SelectedPage = navPageDallavo;
            }
        }
        private void txtDallavo_RefNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtDallavo_RefNo, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiDallavo.Visible == false) { return; }
            // Same read-only rule as the SAP number.
            if (txtDallavo_RefNo.ReadOnly == true) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtDallavo_RefNo, e, "Favor de indicar el número de referencia") == true) {
                navFrame.SelectedPage = navPageDallavo;
            }
        }

        /// <summary>
        /// Only null counts as missing here. Unlike the foreign-trade lookups, an EditValue that is
        /// an empty string passes.
        /// </summary>
        private void luCP_TipoPermiso_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCP_TipoPermiso, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            if (luCP_TipoPermiso.EditValue == null) {
                // Three levels are selected (outer page, transport pane, vehicle tab), so the
                // lookup becomes visible whichever pane or tab was open.
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                errorProv.SetError(luCP_TipoPermiso, "Favor de indicar el tipo de permiso del autotransporte");
                e.Cancel = true;
            }
        }
        private void txtCP_PermisoSCT_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCP_PermisoSCT, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtCP_PermisoSCT, e, "Favor de capturar el permiso SCT del autotransporte") == true) {
                // Shows the transport section by calling the nav item's click handler with null
                // event arguments, where the sibling handlers set navFrame directly. The pane and
                // tab are then selected.
                nbiCartaPorte_LinkClicked(nbiCartaPorte, null);
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
            }
        }
        private void txtPesoBrutoVehicular_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPesoBrutoVehicular, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            // The positive-weight check only runs when EsCampoVacio returns false. The else branch
            // only navigates, leaving the empty-field error to that helper.
            if (xBasic.EsCampoVacio(errorProv, txtPesoBrutoVehicular, e, "Favor de capturar en toneladas el peso bruto vehícular permitido") == false) {
                // Weight must be above zero: 0 or -3 fails, 12.5 passes.
                if(Convert.ToDecimal(txtPesoBrutoVehicular.Value) <= 0) {
                    navFrame.SelectedPage = navPageCartaPorte;
                    navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                    PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                    errorProv.SetError(txtPesoBrutoVehicular, "El peso bruto vehícular permitido no puede ser cero, favor de verificar");
                    e.Cancel = true;
                    return;
                }
            } else {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
            }
        }
        private void luCP_ConfigVehicular_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luCP_ConfigVehicular, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            // Same null-only rule as the permit type lookup.
            if (luCP_ConfigVehicular.EditValue == null) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                errorProv.SetError(luCP_ConfigVehicular, "Favor de indicar la configuración vehicular del autotransporte");
                e.Cancel = true;
            }
        }
        private void txtCP_Placas_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCP_Placas, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            // Returning after this branch keeps the pattern check from replacing the empty-field
            // message.
            if(xBasic.EsCampoVacio(errorProv, txtCP_Placas, e, "Favor de capturar las placas del autotransporte") == true) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                return;
            }

            // The pattern test is done by xBasic.PlacaValidas. Only text that passed the empty
            // check reaches it, and a false result sets this handler's own message.
            if(xBasic.PlacaValidas(txtCP_Placas.Text) == false) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                errorProv.SetError(txtCP_Placas, "Las placas ingresadas no corresponden al patrón de datos solictado por el SAT, favor de verificar");
                e.Cancel = true;
            }
        }
        private void txtCP_Anio_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCP_Anio, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtCP_Anio, e, "Favor de capturar el año del autotransporte") == false) {
                // Only the length of the text is checked: "21" has 2 characters and fails, "2021"
                // has 4 and passes.
                if (txtCP_Anio.Text.Length != 4) {
                    navFrame.SelectedPage = navPageCartaPorte;
                    navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                    PControlAutoTransporte.SelectedTabPage = tabPageVehiculo;
                    errorProv.SetError(txtCP_Anio, "Favor de indicar los 4 dígitos del año del autotransporte");
                    e.Cancel = true;
                }
            }
        }
        private void txtSeguroRespCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtSeguroRespCivil, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            // The insurance handlers select tabPageSeguros rather than tabPageVehiculo when they
            // fail.
            if (xBasic.EsCampoVacio(errorProv, txtSeguroRespCivil, e, "Favor de capturar la aseguradora del seguro de responsabilidad civil") == true) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }
        private void txtPolizaRespCivil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPolizaRespCivil, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtPolizaRespCivil, e, "Favor de capturar el número de la póliza del seguro de responsabilidad civil") == true) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }
        private void txtPolizaMedioAmb_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPolizaMedioAmb, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }
            // The policy number is only required when txtSeguroMedioAmb has text. With that field
            // empty, both may stay blank.
            if (txtSeguroMedioAmb.Text == string.Empty) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtPolizaMedioAmb, e, "Favor de capturar el número de la póliza del seguro de medio ambiente") == true) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }
        private void txtPolizaCarga_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtPolizaCarga, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiCartaPorte.Visible == false) { return; }
            // Same pairing for cargo: txtPolizaCarga is only required when txtSeguroCarga has
            // text.
            if (txtSeguroCarga.Text == string.Empty) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtPolizaCarga, e, "Favor de capturar el número de la póliza del seguro de carga") == true) {
                navFrame.SelectedPage = navPageCartaPorte;
                navPaneCartaPorte.SelectedPage = navPageCP_AutoTransporte;
                PControlAutoTransporte.SelectedTabPage = tabPageSeguros;
            }
        }

        private void luAlumnos_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(luAlumnos, string.Empty);

            if (_limpiando == true) { return; }
            // These handlers are gated by the _usaIedu flag rather than by a nav item's
            // visibility.
            if (_usaIedu == false) { return; }

            // Only a null EditValue fails; no empty-string test is made here.
            if (luAlumnos.EditValue == null) {
                navFrame.SelectedPage = navPageIedu;
                errorProv.SetError(luAlumnos, "Favor de indicar el alumno a relacionar con la factura");
                e.Cancel = true;
            }
        }
        private void txtCURPAlumno_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCURPAlumno, string.Empty);

            if (_limpiando == true) { return; }
            if (_usaIedu == false) { return; }

            // Returning after this branch keeps CURPValido from running on empty text and
            // replacing the empty-field message.
            if (xBasic.EsCampoVacio(errorProv, txtCURPAlumno, e, "Favor de indicar la CURP del alumno") == true) {
                navFrame.SelectedPage = navPageIedu;
                return;
            }

            // Format checking is done by xBasic.CURPValido. A false result sets this handler's own
            // message and cancels.
            if(xBasic.CURPValido(txtCURPAlumno.Text) == false) {
                navFrame.SelectedPage = navPageIedu;
                errorProv.SetError(txtCURPAlumno, "La CURP registrada no es válida, favor de verificar");
                e.Cancel = true;
            }
        }
        private void cmbNivelEducativoAlumno_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbNivelEducativoAlumno, string.Empty);

            if (_limpiando == true) { return; }
            if (_usaIedu == false) { return; }

            // The remaining student fields only need a value; what counts as empty is decided by
            // EsCampoVacio.
            if (xBasic.EsCampoVacio(errorProv, cmbNivelEducativoAlumno, e, "Favor de indicar el nivel educativo del alumno") == true) {
                navFrame.SelectedPage = navPageIedu;
            }
        }
        private void txtMatriculaAlumno_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtMatriculaAlumno, string.Empty);

            if (_limpiando == true) { return; }
            if (_usaIedu == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtMatriculaAlumno, e, "Favor de indicar la matrícula del alumno") == true) {
                navFrame.SelectedPage = navPageIedu;
            }
        }
        private void txtGrupoAlumno_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtGrupoAlumno, string.Empty);

            if (_limpiando == true) { return; }
            if (_usaIedu == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtGrupoAlumno, e, "Favor de indicar el grupo del alumno") == true) {
                navFrame.SelectedPage = navPageIedu;
            }
        }
        private void cmbRVOE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbRVOE, string.Empty);

            if (_limpiando == true) { return; }
            if (_usaIedu == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, cmbRVOE, e, "Favor de indicar el RVOE aplicable al alumno") == true) {
                navFrame.SelectedPage = navPageIedu;
            }
        }

        private void cmbTipoProcesoINE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbTipoProcesoINE, string.Empty);

            if (_limpiando == true) { return; }
            // _usaINE gates both electoral handlers, the way _usaIedu gates the student ones.
            if (_usaINE == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, cmbTipoProcesoINE, e, "Favor de indicar el tipo de proceso INE") == true) {
                navFrame.SelectedPage = navPageIne;
            }
        }
        private void cmbTipoComiteINE_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbTipoComiteINE, string.Empty);

            if (_limpiando == true) { return; }
            if (_usaINE == false) { return; }
            // The committee type is required only when the first item of cmbTipoProcesoINE is
            // selected, which the message ties to ordinary processes. Any other index, including
            // -1 for no selection, skips the check.
            if (cmbTipoProcesoINE.SelectedIndex != 0) { return; }

            if (xBasic.EsCampoVacio(errorProv, cmbTipoComiteINE, e, "En procesos ordinarios es necesario indicar el tipo de comité, favor de verificar") == true) {
                navFrame.SelectedPage = navPageIne;
            }
        }

        private void txtLiv_Pedido_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtLiv_Pedido, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiLiverpool.Visible == false) { return; }
            // Disabled fields are skipped, so each of these addenda fields is only required while
            // it is enabled.
            if (txtLiv_Pedido.Enabled == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtLiv_Pedido, e, "Favor de indicar el número de pedido para la addenda") == true) {
                navFrame.SelectedPage = navPageLiverpool;
            }
        }
        private void txtLiv_Remision_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtLiv_Remision, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiLiverpool.Visible == false) { return; }
            if (txtLiv_Remision.Enabled == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtLiv_Remision, e, "Favor de indicar el número de remisión para la addenda") == true) {
                navFrame.SelectedPage = navPageLiverpool;
            }
        }
        private void txtLiv_ContraRecibo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtLiv_ContraRecibo, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiLiverpool.Visible == false) { return; }
            if (txtLiv_ContraRecibo.Enabled == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtLiv_ContraRecibo, e, "Favor de indicar el número de contra recibo para la addenda") == true) {
                navFrame.SelectedPage = navPageLiverpool;
            }
        }

        private void cmbVit_Estatus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbVit_Estatus, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiVitro.Visible == false) { return; }
            if (cmbVit_Estatus.Enabled == false) { return; }

            // A selection from the list is required, and a negative SelectedIndex means none. This
            // handler sets the error itself instead of calling EsCampoVacio.
            if (cmbVit_Estatus.SelectedIndex < 0) {
                navFrame.SelectedPage = navPageVitro;
                errorProv.SetError(cmbVit_Estatus, "Favor de indicar el estatus para la addenda");
                e.Cancel = true;
            }
        }
        private void txtVit_OrdenCompra_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtVit_OrdenCompra, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiVitro.Visible == false) { return; }
            if (txtVit_OrdenCompra.Enabled == false) { return; }

            if (xBasic.EsCampoVacio(errorProv, txtVit_OrdenCompra, e, "Favor de indicar la orden de compra para la addenda") == true) {
                navFrame.SelectedPage = navPageVitro;
            }
        }
        /// <summary>
        /// Also requires a list selection. Its text also decides, in txtVit_Documento_Validating,
        /// whether the replaced document is required.
        /// </summary>
        private void cmbVit_Identificador_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbVit_Identificador, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiVitro.Visible == false) { return; }
            if (cmbVit_Identificador.Enabled == false) { return; }

            if (cmbVit_Identificador.SelectedIndex < 0) {
                navFrame.SelectedPage = navPageVitro;
                errorProv.SetError(cmbVit_Identificador, "Favor de indicar el identificador para la addenda");
                e.Cancel = true;
            }
        }
        private void txtVit_Documento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtVit_Documento, string.Empty);

            if (_limpiando == true) { return; }
            if (nbiVitro.Visible == false) { return; }
            if (txtVit_Documento.Enabled == false) { return; }
            // The document is only required when the identifier's text equals "AWR" exactly, case
            // included. Any other identifier leaves txtVit_Documento optional.
            if (cmbVit_Identificador.Text != "AWR") { return; }

            if (xBasic.EsCampoVacio(errorProv, txtVit_Documento, e, "Favor de indicar el documento que es reemplazado") == true) {
                navFrame.SelectedPage = navPageVitro;
            }
        }
    }
}
