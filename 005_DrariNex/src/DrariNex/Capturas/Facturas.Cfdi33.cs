/*
 * Assembles an income voucher (TipoComprobante "I") from the invoice open on this form and hands
 * it to prFacV33.CreaCFDI. TimbrarCFDI33 first reads totals from the grid footers and adjusts the
 * total for local taxes. It then re-reads the folio and series, the customer and each article's
 * VAT-exempt flag from the database. Receiver data, one concept per entry in lstArticulos with its
 * tax lines, related UUIDs, foreign-trade data, local taxes and any prepared carta porte or
 * addenda object are copied from form fields and flags set elsewhere. The generated XML name
 * becomes _nombrePDF.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Ionic.Zip;
using MySql.Data.MySqlClient;
using DrariNex.Datos;
using JALRATO;

namespace DrariNex.Capturas
{
    public partial class Facturas : RibbonForm
    {
        private void TimbrarCFDI33()
        {
            // Read before the try block, so a missing or non-numeric exchange rate throws straight
            // to the caller without going through the catch below.
            Decimal tipoCambio = Convert.ToDecimal(this.txtTipoCambio.EditValue);
            Decimal importe;
            // The four totals come from the grid's footer summaries, not from lstArticulos. If a
            // summary text does not parse, TryParse leaves the value at 0 and no error is raised.
            Decimal.TryParse(this.gvPartidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out importe);
            Decimal descuento;
            Decimal.TryParse(this.gvPartidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out descuento);
            Decimal subTotal;
            Decimal.TryParse(this.gvPartidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out subTotal);
            Decimal total;
            Decimal.TryParse(this.gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out total);
            // With local taxes in use, transferred amounts ("TRASLADO") are added and every other
            // type is subtracted. For example, a grid total of 1000 with a 20 transfer and a 10
            // retention gives 1010.
            if (this._impLocal)
            {
                Decimal num1 = 0M;
                Decimal num2 = 0M;
                foreach (csImpuestoLocal lstImpLocale in this.lstImpLocales)
                {
                    if (lstImpLocale.Tipo == "TRASLADO")
                        num1 += lstImpLocale.ImporteMoneda;
                    else
                        num2 += lstImpLocale.ImporteMoneda;
                }
                total = total + num1 - num2;
            }
            try
            {
                // Everything from here to CreaCFDI runs inside one try, so any failure in building
                // or issuing ends up in the catch at the bottom.
                prFacV33 prFacV33 = new prFacV33();
                prFacV33.TipoMovimiento = this.TipoMovimiento;
                prFacV33.TipoDocumento = "FACTURA";
                prFacV33.IdFactura = this.Id;
                // Folio and series are reloaded by invoice Id rather than taken from controls. If
                // the query returns no rows, Rows[0] throws.
                using (DataTable dataTable = new csqlFacturas().LeeFacturaxID(this.Id))
                {
                    DataRow row = dataTable.Rows[0];
                    prFacV33.Folio = xBasic.AsignaCampo(row, "Folio", (object) null);
                    prFacV33.Serie = xBasic.AsignaCampo(row, "Serie", (object) null);
                }
                // The "s" format produces the sortable pattern yyyy-MM-ddTHH:mm:ss, with no time
                // zone suffix.
                prFacV33.Fecha = this.dtFecha.Value.ToString("s");
                // Only the leading two characters of the payment-form value are kept. A shorter
                // value makes Substring throw.
                prFacV33.FormaPago = this.luFormaPago.EditValue.ToString().Substring(0, 2);
                prFacV33.Descuento = descuento.ToString("f2");
                // The voucher SubTotal is filled from the Importe footer. The SubTotal footer read
                // above is not used anywhere in this method.
                prFacV33.SubTotal = importe.ToString("f2");
                prFacV33.Moneda = this.luMoneda.Text;
                // The exchange rate is only set for currencies other than "MXN" and is written
                // with four decimals. For "MXN" the property keeps whatever default prFacV33 gives
                // it.
                if (prFacV33.Moneda != "MXN")
                    prFacV33.TipoCambio = Convert.ToDecimal((object) tipoCambio).ToString("f4");
                prFacV33.Total = total.ToString("f2");
                prFacV33.TipoComprobante = "I";
                // The payment method keeps the first three characters of the combo text, and the
                // use code further down keeps the first three of its value. Shorter text throws.
                prFacV33.MetodoPago = this.cmbMetodoPago.Text.Substring(0, 3);
                prFacV33.CondicionesPago = this.txtCondicionPago.Text;
                prFacV33.FactorDescuento = (100M - Convert.ToDecimal(this.txtDescuento1.EditValue)) / 100M * ((100M - Convert.ToDecimal(this.txtDescuento2.EditValue)) / 100M) * ((100M - Convert.ToDecimal(this.txtDescuento3.EditValue)) / 100M) * ((100M - Convert.ToDecimal(this.txtDescuento4.EditValue)) / 100M);
                prFacV33.FactorDescuento = (1M - prFacV33.FactorDescuento) * 100M;
                // The customer is looked up by the id in the customer lookup, and an empty result
                // throws on Rows[0].
                using (DataTable dataTable = new csqlClientes().LeeClientexID(Convert.ToInt32(this.luCliente.EditValue)))
                {
                    DataRow row = dataTable.Rows[0];
                    prFacV33.RfcReceptor = xBasic.AsignaCampo(row, "RFC", (object) null);
                    prFacV33.NombreReceptor = xBasic.AsignaCampo(row, "Nombre", (object) null);
                    // The foreign tax id and residence country are only copied for customers
                    // flagged Extranjero. Otherwise they keep their defaults.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(row, "Extranjero", (object) null)))
                    {
                        prFacV33.IdFiscalReceptor = xBasic.AsignaCampo(row, "IdFiscal", (object) null);
                        prFacV33.ResidenciaFiscalReceptor = xBasic.AsignaCampo(row, "Pais", (object) null);
                    }
                    prFacV33.UsoCFDI = this.luUsoCFDI.EditValue.ToString().Substring(0, 3);
                }
                // Each article becomes one concept. Its tax lines are appended in a fixed order:
                // IEPS (optional), then VAT or exempt VAT (always one), then the ISR and VAT
                // retentions (optional).
                foreach (csArticulo lstArticulo in this.lstArticulos)
                {
                    csConceptoSAT csConceptoSat = new csConceptoSAT();
                    csConceptoSat.IdArticulo = lstArticulo.IdArticulo;
                    csConceptoSat.CodigoSAT = lstArticulo.CodigoSAT;
                    csConceptoSat.Codigo = lstArticulo.Codigo;
                    csConceptoSat.Cantidad = lstArticulo.Cantidad;
                    csConceptoSat.UnidadSAT = lstArticulo.UnidadSAT;
                    csConceptoSat.UnidadMedida = lstArticulo.UnidadMedida;
                    csConceptoSat.Descripcion = lstArticulo.Descripcion;
                    csConceptoSat.Pedimento = lstArticulo.Pedimento;
                    csConceptoSat.PrecioUnitario = lstArticulo.PrecioUnitario;
                    csConceptoSat.PrecioNetoUnitario = lstArticulo.PrecioNetoUnitario;
                    csConceptoSat.Importe = lstArticulo.Importe;
                    csConceptoSat.Descuento = lstArticulo.Descuento;
                    csConceptoSat.Subtotal = lstArticulo.SubTotal;
                    csConceptoSat.Total = lstArticulo.Total;
                    csConceptoSat.UnidadMedidaAduana = lstArticulo.UnidadMedidaAduana;
                    csConceptoSat.FraccionArancelaria = lstArticulo.FraccionArancelaria;
                    csConceptoSat.CantidadAduana = lstArticulo.CantidadAduana;
                    csConceptoSat.PrecioUnitarioAduana = lstArticulo.PrecioUnitarioAduana;
                    csConceptoSat.ImporteAduana = lstArticulo.ImporteAduana;
                    csConceptoSat.CodigoAddenda = lstArticulo.CodigoAddenda;
                    csConceptoSat.DescripcionAddenda = lstArticulo.DescripcionAddenda;
                    csConceptoSat.Gtin = lstArticulo.Gtin;
                    csConceptoSat.NumLinea = lstArticulo.NumLinea;
                    csConceptoSat.OrdenCompra = lstArticulo.OrdenCompra;
                    // The student fields are copied only when the company activity is 4 and the
                    // form's _usaIedu flag is set. In that case the voucher-level UsaIedu is
                    // switched on as a side effect of the loop.
                    if (csGlobal.actividadEmpresa == 4 && this._usaIedu)
                    {
                        prFacV33.UsaIedu = true;
                        csConceptoSat.NombreAlumno = lstArticulo.NombreAlumno;
                        csConceptoSat.CurpAlumno = lstArticulo.CurpAlumno;
                        csConceptoSat.NivelEducativo = lstArticulo.NivelEducativoAlumno;
                        csConceptoSat.AutRvoe = lstArticulo.RVOEAlumno;
                    }
                    if (lstArticulo.UsaIEPS)
                    {
                        csImpuestosConceptoSAT impuestosConceptoSat = new csImpuestosConceptoSAT();
                        impuestosConceptoSat.Impuesto = "IEPS";
                        impuestosConceptoSat.TipoFactor = "Tasa";
                        impuestosConceptoSat.TasaIEPS = lstArticulo.TasaIEPS;
                        impuestosConceptoSat.IEPS = lstArticulo.IEPS;
                        // The IEPS base is Importe minus Descuento, while the VAT and retention
                        // bases below use SubTotal.
                        impuestosConceptoSat.BaseImpuesto = lstArticulo.Importe - lstArticulo.Descuento;
                        csConceptoSat.LstImpuestos.Add(impuestosConceptoSat);
                    }
                    // One database read per article, used only to decide between "IVA"/"Tasa" and
                    // "EXENTO IVA"/"Exento". The rate and amount are copied from the article
                    // either way.
                    using (DataTable dataTable = new csqlArticulos().LeeArticulosxID(lstArticulo.IdArticulo))
                    {
                        DataRow row = dataTable.Rows[0];
                        string str1 = string.Empty;
                        string str2 = string.Empty;
                        if (Convert.ToBoolean(xBasic.AsignaCampo(row, "ExentoIVA", (object) null)))
                        {
                            str2 = "EXENTO IVA";
                            str1 = "Exento";
                        }
                        else
                        {
                            str2 = "IVA";
                            str1 = "Tasa";
                        }
                        csImpuestosConceptoSAT impuestosConceptoSat = new csImpuestosConceptoSAT();
                        impuestosConceptoSat.Impuesto = str2;
                        impuestosConceptoSat.TipoFactor = str1;
                        impuestosConceptoSat.TasaIVA = lstArticulo.TasaIVA;
                        impuestosConceptoSat.IVA = lstArticulo.IVA;
                        impuestosConceptoSat.BaseImpuesto = lstArticulo.SubTotal;
                        csConceptoSat.LstImpuestos.Add(impuestosConceptoSat);
                    }
                    // Retentions need the article's UsaRetencion flag and a rate above zero. A
                    // zero rate adds no line even when the flag is set.
                    if (lstArticulo.UsaRetencion)
                    {
                        if (lstArticulo.TasaRetISR > 0M)
                        {
                            csImpuestosConceptoSAT impuestosConceptoSat = new csImpuestosConceptoSAT();
                            impuestosConceptoSat.Impuesto = "RET ISR";
                            impuestosConceptoSat.TipoFactor = "Tasa";
                            impuestosConceptoSat.TasaRetISR = lstArticulo.TasaRetISR;
                            impuestosConceptoSat.RetISR = lstArticulo.RetISR;
                            impuestosConceptoSat.BaseImpuesto = lstArticulo.SubTotal;
                            csConceptoSat.LstImpuestos.Add(impuestosConceptoSat);
                        }
                        if (lstArticulo.TasaRetIVA > 0M)
                        {
                            csImpuestosConceptoSAT impuestosConceptoSat = new csImpuestosConceptoSAT();
                            impuestosConceptoSat.Impuesto = "RET IVA";
                            impuestosConceptoSat.TipoFactor = "Tasa";
                            impuestosConceptoSat.TasaRetIVA = lstArticulo.TasaRetIVA;
                            impuestosConceptoSat.RetIVA = lstArticulo.RetIVA;
                            impuestosConceptoSat.BaseImpuesto = lstArticulo.SubTotal;
                            csConceptoSat.LstImpuestos.Add(impuestosConceptoSat);
                        }
                    }
                    prFacV33.LstConceptos.Add(csConceptoSat);
                }
                // The relation type keeps the first two characters of the combo text. One UUID is
                // added per data row of the related-documents grid.
                if (this.chkRelacionado.Checked)
                {
                    prFacV33.CFDIsRelacionados.TipoRelacion = this.cmbTipoRelacion.Text.Substring(0, 2);
                    for (int index = 0; index < this.gvRelacionados.DataRowCount; ++index)
                        prFacV33.CFDIsRelacionados.UUIDRelacionados.Add(this.gvRelacionados.GetRowCellValue(index, "UUID").ToString());
                }
                // Foreign-trade data is built only when the global option is on and the form's
                // _extranjero flag is set. Otherwise ComercioExterior is left as prFacV33 created
                // it.
                if (csGlobal.comercioExterior && this._extranjero)
                {
                    prFacV33.ComercioExterior = new csComercioExterior();
                    prFacV33.ComercioExterior.CertificadoOrigen = Convert.ToInt32(this.txtComExt_CertificadoOrigen.EditValue);
                    prFacV33.ComercioExterior.NumeroCertificado = this.txtComExt_NumeroCertificado.Text;
                    prFacV33.ComercioExterior.NumeroExportadorConfiable = this.txtComExt_NumExpConfiable.Text;
                    prFacV33.ComercioExterior.Incoterm = this.luComExt_Incoterm.EditValue.ToString();
                    prFacV33.ComercioExterior.Observaciones = this.txtComExt_Observaciones.Text;
                    prFacV33.ComercioExterior.TipoCambioUSD = Convert.ToDecimal(this.txtComExt_TipoCambio.EditValue);
                    prFacV33.ComercioExterior.Pais = this.luComExt_Paises.EditValue.ToString();
                    prFacV33.ComercioExterior.Direccion = this.txtComExt_Direccion.Text;
                    prFacV33.ComercioExterior.NumExt = this.txtComExt_NumExt.Text;
                    prFacV33.ComercioExterior.NumInt = this.txtComExt_NumInt.Text;
                    prFacV33.ComercioExterior.Colonia = this.txtComExt_Colonia.Text;
                    prFacV33.ComercioExterior.Localidad = this.txtComExt_Localidad.Text;
                    prFacV33.ComercioExterior.Referencia = this.txtComExt_Referencia.Text;
                    prFacV33.ComercioExterior.Municipio = this.txtComExt_Municipio.Text;
                    int selectedIndex = this.cmbComExt_Estados.SelectedIndex;
                    // An index above 0 uses the selected item's Codigo. Index 0, or no selection,
                    // falls back to the editor's raw value.
                    prFacV33.ComercioExterior.Estado = selectedIndex > 0 ? (this.cmbComExt_Estados.Properties.Items[selectedIndex] as csComboBoxItem).Codigo : this.cmbComExt_Estados.EditValue.ToString();
                    prFacV33.ComercioExterior.CodigoPostal = this.txtComExt_CodigoPostal.Text;
                    Decimal importeUsd;
                    // TotalUSD is the footer sum of ImporteAduana in the foreign-trade grid, and
                    // it becomes 0 when that text does not parse.
                    Decimal.TryParse(this.gvComExt.Columns["ImporteAduana"].SummaryItem.SummaryValue.ToString(), out importeUsd);
                    prFacV33.ComercioExterior.TotalUSD = importeUsd;
                    // The separate receiver block is filled only when a receiver name was typed.
                    // An empty name leaves every receiver field at its default.
                    if (this.txtCE_Recep_Nombre.Text != string.Empty)
                    {
                        prFacV33.ComercioExterior.NombreReceptor = this.txtCE_Recep_Nombre.Text;
                        prFacV33.ComercioExterior.IdTributarioReceptor = this.txtCE_Recep_IdTrib.Text;
                        prFacV33.ComercioExterior.PaisReceptor = this.luCE_Recep_Pais.EditValue.ToString();
                        prFacV33.ComercioExterior.CalleReceptor = this.txtCE_Recep_Calle.Text;
                        prFacV33.ComercioExterior.NumExtReceptor = this.txtCE_Recep_NumExt.Text;
                        prFacV33.ComercioExterior.NumIntReceptor = this.txtCE_Recep_NumInt.Text;
                        prFacV33.ComercioExterior.ColoniaReceptor = this.txtCE_Recep_Colonia.Text;
                        prFacV33.ComercioExterior.LocalidadReceptor = this.txtCE_Recep_Localidad.Text;
                        prFacV33.ComercioExterior.ReferenciaReceptor = this.txtCE_Recep_Referencia.Text;
                        prFacV33.ComercioExterior.MunicipioReceptor = this.txtCE_Recep_Municipio.Text;
                        // Unlike the issuer state above, index 0 here is treated as a valid item.
                        // Only a negative index, meaning no selection, uses the typed text.
                        prFacV33.ComercioExterior.EstadoReceptor = this.cmbCE_Recep_Estado.SelectedIndex < 0 ? this.cmbCE_Recep_Estado.Text : (this.cmbCE_Recep_Estado.SelectedItem as csComboBoxItem).Codigo;
                        prFacV33.ComercioExterior.CodigoPostalReceptor = this.txtCE_Recep_CodigoPostal.Text;
                    }
                }
                prFacV33.UsaImpLocal = this._impLocal;
                // The same list instance used for the total adjustment is passed on, so the
                // voucher and the form share it.
                prFacV33.LstImpuestosLocales = this.lstImpLocales;
                // The property id is only set for company activity 6 with a positive lookup value.
                // A null or zero value leaves IdInmueble untouched.
                if (csGlobal.actividadEmpresa == 6 && this.luInmuebles.EditValue != null && Convert.ToInt32(this.luInmuebles.EditValue) > 0)
                    prFacV33.IdInmueble = Convert.ToInt32(this.luInmuebles.EditValue);
                if (this._usaCartaPorte)
                {
                    prFacV33.UsaCartaPorte = true;
                    prFacV33.CartaPorte = this.cartaPorte;
                }
                // The switch copies exactly one prepared addenda object, chosen by _codigoAddenda.
                // A code that matches no case still sets UsaAddenda and CodigoAddenda, but
                // attaches no addenda object.
                if (this._usaAddenda)
                {
                    prFacV33.UsaAddenda = this._usaAddenda;
                    prFacV33.CodigoAddenda = this._codigoAddenda;
                    switch (this._codigoAddenda)
                    {
                        case "LIVERPOOL":
                            prFacV33.AddendaLiverpool = this._addendaLiverpool;
                            break;
                        case "VITRO":
                            prFacV33.AddendaVitro = this._addendaVitro;
                            break;
                        case "AHMSA":
                            prFacV33.AddendaAHMSA = this._addendaAHMSA;
                            break;
                        case "MABE":
                            prFacV33.AddendaMabe = this._addendaMabe;
                            break;
                        case "AMAZON":
                            prFacV33.AddendaAmazon = this._addendaAmazon;
                            break;
                        case "PROCTER & GAMBLE":
                            prFacV33.AddendaProcter = this._addendaProcter;
                            break;
                        case "PEPSICO":
                            prFacV33.AddendaPepsico = this._addendaPepsico;
                            break;
                        case "MITAVIO":
                            prFacV33.AddendaModelo = this._addendaModelo;
                            break;
                    }
                }
                prFacV33.CreaCFDI();
                // The name is read after CreaCFDI, so it reflects whatever NombreXML holds once
                // the voucher has been created.
                this._nombrePDF = prFacV33.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                // The rethrow keeps only the message text. Callers receive a plain Exception,
                // without the original exception type or stack trace.
                throw new Exception(ex.Message);
            }
        }
    }
}
