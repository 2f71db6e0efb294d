using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DrariNex.Capturas
{
    partial class NotasDevoluciones
    {
        private void rbtnImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Folio.IdFormato > 0 && Id != 0 && _nombrePDF != string.Empty)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    csVisorFormatos visor = new csVisorFormatos();
                    visor.GeneraPDF(Id, Folio.IdFormato, csGlobal.rutaDocs + "\\", _nombrePDF, _estado, true);
                    Cursor.Current = Cursors.Default;
                }

                if (csGlobal.enviaNotificaciones && _estado == "T" &&
                    MessageBox.Show("Desea enviar la nota de devolución al correo electrónico del cliente?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            csqlClientes clientes = new csqlClientes();
                            using (DataTable tabla = clientes.LeeCorreoCFDIClientexID(Convert.ToInt32(luCliente.EditValue)))
                            {
                                if (xBasic.AsignaCampo(tabla.Rows[0], "CorreoCFDI", null) == string.Empty)
                                {
                                    MessageBox.Show("El registro del cliente no reporta su correo para CFDI's, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }

                            Notificador notificador = new Notificador();
                            notificador.enviaCFDI(Convert.ToInt32(luCliente.EditValue), "NOTADEVOLUCION", Id, _nombrePDF);
                            MessageBox.Show("Correo enviado exitosamente", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se ha presentado el siguiente problema al intentar envíar el correo al cliente: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void rbtnMotivoCancelacion_ItemClick(object sender, ItemClickEventArgs e)
        {
            csInputBox.Show("Cancelación de notas de devolución", "Motivo de cancelación:", ref _motivoCancelacion, null, false, true);
        }

        private void txtFolio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolio, string.Empty);
            if (Folio.Automatico || _limpiando)
            {
                return;
            }

            if (!xBasic.EsCampoVacio(errorProv, txtFolio, e, "Favor de indicar el folio de la devolucion") && TipoMovimiento == 1)
            {
                csqlNotasDevolucion notas = new csqlNotasDevolucion();
                using (DataTable tabla = notas.LeeDevolucionXFolio(txtFolio.Text))
                {
                    if (tabla.Rows.Count > 0)
                    {
                        errorProv.SetError(txtFolio, "El folio de la devolucion ya existe, favor de verificar");
                        e.Cancel = true;
                    }
                }
            }
        }

        private void dtFecha_Validating(object sender, CancelEventArgs e)
        {
            if (_limpiando)
            {
                return;
            }

            errorProv.SetError(dtFecha, string.Empty);
            if (!xBasic.mismoPeriodo(dtFecha.Value.ToString("dd/MM/yyyy"), Folio.Fecha))
            {
                errorProv.SetError(dtFecha, "La fecha debe ser del periodo " + Folio.Fecha);
                e.Cancel = true;
            }
        }

        private void luMoneda_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luMoneda, string.Empty);
            if (_limpiando)
            {
                return;
            }

            if (luMoneda.EditValue == null || luMoneda.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luMoneda, "Favor de indicar la moneda para la devolucion");
                e.Cancel = true;
            }
        }

        private void txtTipoCambio_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtTipoCambio, string.Empty);
            if (Convert.ToInt16(luMoneda.EditValue) == 1 || _limpiando)
            {
                return;
            }

            if (txtTipoCambio.EditValue == null || txtTipoCambio.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(txtTipoCambio, "Favor de indicar el tipo de cambio para la devolucion");
                e.Cancel = true;
            }
        }

        private void luFormaPago_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luFormaPago, string.Empty);
            if (_limpiando)
            {
                return;
            }

            if (luFormaPago.EditValue == null || luFormaPago.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luFormaPago, "Favor de indicar la forma de pago");
                e.Cancel = true;
            }
        }

        private void luAlmacenes_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(luAlmacenes, string.Empty);
            if (!csGlobal.multiAlmacenes || _limpiando)
            {
                return;
            }

            if (luAlmacenes.EditValue == null || luAlmacenes.EditValue.ToString() == string.Empty)
            {
                errorProv.SetError(luAlmacenes, "Favor de indicar el almacén a utilizar por la remisión");
                e.Cancel = true;
            }
        }

        private void txtDallavo_NumSAP_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtDallavo_NumSAP, string.Empty);
            if (_limpiando || !nbiDallavo.Visible || txtDallavo_NumSAP.ReadOnly)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtDallavo_NumSAP, e, "Favor de indicar el número SAP"))
            {
                navFrame.SelectedPage = navPageDallavo;
            }
        }

        private void txtDallavo_RefNo_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtDallavo_RefNo, string.Empty);
            if (_limpiando || !nbiDallavo.Visible || txtDallavo_RefNo.ReadOnly)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtDallavo_RefNo, e, "Favor de indicar el número de referencia"))
            {
                navFrame.SelectedPage = navPageDallavo;
            }
        }

        private void txtFolioDoc_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtFolioDoc, string.Empty);
            if (_limpiando)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtFolioDoc, e, "Favor de capturar el folio del documento"))
            {
                return;
            }

            if (Convert.ToInt32(rgTipoDoc.EditValue) == 1)
            {
                csqlRemisiones remisiones = new csqlRemisiones();
                using (DataTable tablaRemision = remisiones.LeeRemisionXFolio(txtFolioDoc.Text))
                {
                    if (tablaRemision.Rows.Count <= 0)
                    {
                        errorProv.SetError(txtFolioDoc, "El folio del documento no existe, favor de verificar");
                        e.Cancel = true;
                        return;
                    }

                    DataRow remision = tablaRemision.Rows[0];
                    int idRemision = Convert.ToInt32(xBasic.AsignaCampo(remision, "IdRemision", null));
                    if (xBasic.AsignaCampo(remision, "Estado", null) == "C")
                    {
                        errorProv.SetError(txtFolioDoc, "El documento seleccionado se encuentra cancelado, favor de verificar");
                        e.Cancel = true;
                        return;
                    }

                    if (Convert.ToInt32(xBasic.AsignaCampo(remision, "IdFacturaGlobal", null)) > 0)
                    {
                        errorProv.SetError(txtFolioDoc, "El documento seleccionado se encuentra asociado a una factura global, favor de verificar");
                        e.Cancel = true;
                        return;
                    }

                    csqlFacturas facturasRemision = new csqlFacturas();
                    using (DataTable tablaFactura = facturasRemision.LeeFolioFacturaxIdRemision(idRemision))
                    {
                        if (tablaFactura.Rows.Count > 0)
                        {
                            string folioFactura = xBasic.AsignaCampo(tablaFactura.Rows[0], "FolioInterno", null);
                            errorProv.SetError(txtFolioDoc, "El documento seleccionado se encuentra asociado a la factura " + folioFactura + ", favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
                return;
            }

            csqlFacturas facturas = new csqlFacturas();
            using (DataTable tabla = facturas.LeeFacturaXFolio(txtFolioDoc.Text))
            {
                if (tabla.Rows.Count <= 0)
                {
                    errorProv.SetError(txtFolioDoc, "El folio del documento no existe, favor de verificar");
                    e.Cancel = true;
                    return;
                }

                DataRow factura = tabla.Rows[0];
                if (xBasic.AsignaCampo(factura, "Estado", null) != "T")
                {
                    errorProv.SetError(txtFolioDoc, "Se requiere de un documento timbrado para aplicar la nota, favor de verificar");
                    e.Cancel = true;
                    return;
                }

                if (Convert.ToBoolean(xBasic.AsignaCampo(factura, "EsGlobal", null)))
                {
                    errorProv.SetError(txtFolioDoc, "No se permiten notas de devolución sobre facturas globales, favor de verificar");
                    e.Cancel = true;
                }
            }
        }

        private void txtAmazon_ValorAtributo1_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtAmazon_ValorAtributo1, string.Empty);
            if (_limpiando || !nbiAmazon.Visible || !txtAmazon_ValorAtributo1.Enabled)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtAmazon_ValorAtributo1, e, "Favor de indicar el valor del atributo para la addenda"))
            {
                navFrame.SelectedPage = navPageAmazon;
            }
        }

        private void txtProcter_NoSAP_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtProcter_NoSAP, string.Empty);
            if (_limpiando || !nbiProcter.Visible || !txtProcter_NoSAP.Enabled)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtProcter_NoSAP, e, "Favor de indicar el número SAP para la addenda"))
            {
                navFrame.SelectedPage = navPageProcter;
            }
        }

        private void txtProcter_Cuenta_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtProcter_Cuenta, string.Empty);
            if (_limpiando || !nbiProcter.Visible || !txtProcter_Cuenta.Enabled)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtProcter_Cuenta, e, "Favor de indicar la cuenta para la addenda"))
            {
                navFrame.SelectedPage = navPageProcter;
            }
        }

        private void rgProcter_SAPBox_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(rgProcter_SAPBox, string.Empty);
            if (_limpiando || !nbiProcter.Visible || !rgProcter_SAPBox.Enabled)
            {
                return;
            }

            if (rgProcter_SAPBox.SelectedIndex < 0)
            {
                errorProv.SetError(rgProcter_SAPBox, "Favor de indicar el código SAP Box para la adddenda");
                e.Cancel = true;
            }
        }

        private void txtModelo_DescripcionCompra_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtModelo_DescripcionCompra, string.Empty);
            if (_limpiando || !nbiModelo.Visible || !txtModelo_DescripcionCompra.Enabled)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtModelo_DescripcionCompra, e, "Favor de indicar la descripción de compras para la addenda"))
            {
                navFrame.SelectedPage = navPageModelo;
            }
        }

        private void txtModelo_PosicionCompra_Validating(object sender, CancelEventArgs e)
        {
            errorProv.SetError(txtModelo_PosicionCompra, string.Empty);
            if (_limpiando || !nbiModelo.Visible || !txtModelo_PosicionCompra.Enabled)
            {
                return;
            }

            if (xBasic.EsCampoVacio(errorProv, txtModelo_PosicionCompra, e, "Favor de indicar la posición de la orden de compra para la addenda"))
            {
                navFrame.SelectedPage = navPageModelo;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
