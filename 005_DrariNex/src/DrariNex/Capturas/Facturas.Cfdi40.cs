/*
 * Builds a CFDI 4.0 income invoice from the state of this invoice form and hands it to prFacV40 to
 * create, then requests or checks its cancellation. TimbrarCFDI40 reads the grid totals, the
 * stored folio and series, the customer record, each article with its tax entries, the related
 * UUIDs, and whichever complements and addenda the form's flags enable, and calls CreaCFDI only
 * after everything is set. The related-documents helpers load the lookup and grid tables that
 * TimbrarCFDI40 later reads row by row. The complement helpers decide which complement panels are
 * visible and pre-fill the foreign-trade fields from a data row, using the SAT catalogs bound by
 * CargaAuxiliaresComExt.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObjetosZalneren;
using ExcelDataReader;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraEditors.Repository;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region CFDI40
        /// <summary>
        /// Gathers every value the CFDI needs from the form and its lists, in this order: header,
        /// receiver, concepts, relations, complements, addenda, and then creation. Any exception is
        /// rethrown as a new Exception that carries only the original message.
        /// </summary>
        private void TimbrarCFDI40()
        {
            // The exchange rate is read up front but is only sent when the currency is not MXN.
            decimal TC = System.Convert.ToDecimal(txtTipoCambio.EditValue);
            Decimal Importe = 0, Descuento = 0, Subtotal = 0, Total;
            // Each amount comes from its grid column's summary. A summary that does not parse as a
            // decimal leaves the variable at 0 instead of throwing.
            decimal.TryParse(gvPartidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out Importe);
            decimal.TryParse(gvPartidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out Descuento);
            decimal.TryParse(gvPartidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out Subtotal);
            decimal.TryParse(gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out Total);
            // Local taxes change only the document total, not the subtotal or discount. For
            // example, a grid Total of 1000 with a 20 transferred and a 50 withheld local tax
            // gives 1000 + 20 - 50 = 970.
            if (_impLocal)
            {
                decimal deTraslado, deRetenido;
                deTraslado = 0;
                deRetenido = 0;
                foreach (var impLocal in this.lstImpLocales)
                {
                    // Only an exact "TRASLADO" adds to the total. Any other Tipo value is treated
                    // as withheld and subtracted.
                    if(impLocal.Tipo == "TRASLADO")
                    {
                        deTraslado += impLocal.ImporteMoneda;
                    }
                    else
                    {
                        deRetenido += impLocal.ImporteMoneda;
                    }
                }
                Total = Total + deTraslado - deRetenido;
            }

            try
            {
                prFacV40 facV40 = new prFacV40();
                facV40.TipoMovimiento = this.TipoMovimiento;
                facV40.TipoDocumento = "FACTURA";
                facV40.IdFactura = this.Id;
                csqlFacturas qlFactura = new csqlFacturas();
                // Folio and series come from the saved invoice row, so the invoice must already be
                // stored under this Id. An empty table makes Rows[0] throw
                // IndexOutOfRangeException.
                using (DataTable dtFactura = qlFactura.LeeFacturaxID(this.Id))
                {
                    DataRow dr = dtFactura.Rows[0];
                    facV40.Folio = dr.AsignaCampo("Folio");
                    facV40.Serie = dr.AsignaCampo("Serie");
                }
                // The "s" format writes a sortable local timestamp such as 2024-01-31T14:05:00,
                // with no time-zone offset.
                facV40.Fecha = dtFecha.Value.ToString("s");
                // Only the leading two-character code of the selected payment form is kept. A
                // value shorter than two characters makes Substring throw.
                facV40.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                facV40.Descuento = Descuento.ToString("f2");
                // The CFDI SubTotal is the Importe column sum before any discount. The discount is
                // sent separately on the line above, and the grid's SubTotal summary is not used
                // here.
                facV40.SubTotal = Importe.ToString("f2");
                facV40.Moneda = luMoneda.Text;
                if (facV40.Moneda != "MXN") { facV40.TipoCambio = System.Convert.ToDecimal(TC).ToString("f4"); }
                facV40.Total = Total.ToString("f2");
                facV40.TipoComprobante = "I";
                // The first three characters of the combo text are taken as the payment method
                // code.
                facV40.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);
                facV40.CondicionesPago = txtCondicionPago.Text;
                // Chains the four cascading discount percentages into one remaining factor. With
                // 10, 5, 0 and 0 the steps give 0.9, then 0.855, then 0.855 and 0.855.
                facV40.FactorDescuento = (100 - System.Convert.ToDecimal(txtDescuento1.EditValue)) / 100 * (100 - System.Convert.ToDecimal(txtDescuento2.EditValue)) / 100 * (100 - System.Convert.ToDecimal(txtDescuento3.EditValue)) / 100 * (100 - System.Convert.ToDecimal(txtDescuento4.EditValue)) / 100;
                // Turns the remaining factor into a combined percentage: (1 - 0.855) * 100 = 14.5.
                // It is not the sum of the four discounts.
                facV40.FactorDescuento = (decimal.One - facV40.FactorDescuento) * 100;
                csqlClientes qlCte = new csqlClientes();
                // The receiver's RFC, names, postal code and regime are read from the customer
                // record, not from the form. The customer must exist, or Rows[0] throws.
                using (DataTable dtCte = qlCte.LeeClientexID(System.Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow dr = dtCte.Rows[0];
                    facV40.RfcReceptor = dr.AsignaCampo("RFC");
                    facV40.NombreReceptor = dr.AsignaCampo("Nombre");
                    facV40.NombreFiscalReceptor = dr.AsignaCampo("NombreSAT");
                    facV40.CodigoPostalReceptor = dr.AsignaCampo("CodigoPostal");
                    facV40.RegimenFiscalReceptor = dr.AsignaCampo("RegimenFiscal");
                    // The foreign tax ID and country of residence are filled only when the
                    // customer's Extranjero field converts to true.
                    if (System.Convert.ToBoolean(dr.AsignaCampo("Extranjero")))
                    {
                        facV40.IdFiscalReceptor = dr.AsignaCampo("IdFiscal");
                        facV40.ResidenciaFiscalReceptor = dr.AsignaCampo("Pais");
                    }
                    // Keeps the three-character use code from the selection. The foreign-trade
                    // block below replaces it with S01.
                    facV40.UsoCFDI = luUsoCFDI.EditValue.ToString().Substring(0, 3);
                }

                // Each article in lstArticulos becomes one concept, in list order, copying its
                // customs, addenda and line fields as they are.
                foreach (var arti in lstArticulos)
                {
                    csConceptoSAT concepto = new csConceptoSAT();
                    concepto.IdArticulo = arti.IdArticulo;
                    concepto.CodigoSAT = arti.CodigoSAT;
                    concepto.Codigo = arti.Codigo;
                    concepto.Cantidad = arti.Cantidad;
                    concepto.UnidadSAT = arti.UnidadSAT;
                    concepto.UnidadMedida = arti.UnidadMedida;
                    concepto.Descripcion = arti.Descripcion;
                    concepto.Pedimento = arti.Pedimento;
                    concepto.PrecioUnitario = arti.PrecioUnitario;
                    concepto.PrecioNetoUnitario = arti.PrecioNetoUnitario;
                    concepto.Importe = arti.Importe;
                    concepto.Descuento = arti.Descuento;
                    concepto.Subtotal = arti.SubTotal;
                    concepto.Total = arti.Total;
                    concepto.UnidadMedidaAduana = arti.UnidadMedidaAduana;
                    concepto.FraccionArancelaria = arti.FraccionArancelaria;
                    concepto.CantidadAduana = arti.CantidadAduana;
                    concepto.PrecioUnitarioAduana = arti.PrecioUnitarioAduana;
                    concepto.ImporteAduana = arti.ImporteAduana;
                    concepto.CodigoAddenda = arti.CodigoAddenda;
                    concepto.DescripcionAddenda = arti.DescripcionAddenda;
                    concepto.Gtin = arti.Gtin;
                    concepto.NumLinea = arti.NumLinea;
                    concepto.OrdenCompra = arti.OrdenCompra;
                    concepto.ObjetoImp = arti.ObjetoImp;
                    // The education fields are attached only when the company activity is
                    // Educativa and the form's _usaIedu flag is on. Either one alone adds nothing.
                    if(csGlobal.actividadEmpresa == (int)csEActividadEmpresarial.Educativa && _usaIedu)
                    {
                        facV40.UsaIedu = true;
                        concepto.NombreAlumno = arti.NombreAlumno;
                        concepto.CurpAlumno = arti.CurpAlumno;
                        concepto.NivelEducativo = arti.NivelEducativoAlumno;
                        concepto.AutRvoe = arti.RVOEAlumno;
                    }

                    // Tax entries are built only for ObjetoImp "02". Any other value leaves the
                    // concept with an empty tax list.
                    if (concepto.ObjetoImp == "02")
                    {
                        if (arti.UsaIEPS)
                        {
                            csImpuestosConceptoSAT impConceptoIEPS = new csImpuestosConceptoSAT();
                            impConceptoIEPS.Impuesto = "IEPS";
                            impConceptoIEPS.TipoFactor = "Tasa";
                            impConceptoIEPS.TasaIEPS = arti.TasaIEPS;
                            impConceptoIEPS.IEPS = arti.IEPS;
                            // The IEPS base is the article's amount minus its discount. For
                            // example, an Importe of 100 with a Descuento of 10 gives a base of
                            // 90.
                            impConceptoIEPS.BaseImpuesto = arti.Importe - arti.Descuento;
                            concepto.LstImpuestos.Add(impConceptoIEPS);
                        }
                        string tipoFactor, claveImpuesto;
                        tipoFactor = string.Empty;
                        claveImpuesto = string.Empty;
                        // Every taxable concept gets exactly one IVA entry, either exempt or at
                        // its rate. Its base is the article SubTotal, while IEPS uses Importe -
                        // Descuento.
                        if (arti.ExentoIVA)
                        {
                            claveImpuesto = "EXENTO IVA";
                            tipoFactor = "Exento";
                        }
                        else
                        {
                            claveImpuesto = "IVA";
                            tipoFactor = "Tasa";
                        }
                        csImpuestosConceptoSAT impConceptoIVA = new csImpuestosConceptoSAT();
                        impConceptoIVA.Impuesto = claveImpuesto;
                        impConceptoIVA.TipoFactor = tipoFactor;
                        impConceptoIVA.TasaIVA = arti.TasaIVA;
                        impConceptoIVA.IVA = arti.IVA;
                        impConceptoIVA.BaseImpuesto = arti.SubTotal;
                        concepto.LstImpuestos.Add(impConceptoIVA);
                        // Withholdings are added only when retention is enabled. Even then, an ISR
                        // or IVA retention whose rate is 0 or less is skipped.
                        if (arti.UsaRetencion)
                        {
                            if (arti.TasaRetISR > 0m)
                            {
                                csImpuestosConceptoSAT impConceptoRetISR = new csImpuestosConceptoSAT();
                                impConceptoRetISR.Impuesto = "RET ISR";
                                impConceptoRetISR.TipoFactor = "Tasa";
                                impConceptoRetISR.TasaRetISR = arti.TasaRetISR;
                                impConceptoRetISR.RetISR = arti.RetISR;
                                impConceptoRetISR.BaseImpuesto = arti.SubTotal;
                                concepto.LstImpuestos.Add(impConceptoRetISR);
                            }
                            if (arti.TasaRetIVA > 0m)
                            {
                                csImpuestosConceptoSAT impConceptoRetIVA = new csImpuestosConceptoSAT();
                                impConceptoRetIVA.Impuesto = "RET IVA";
                                impConceptoRetIVA.TipoFactor = "Tasa";
                                impConceptoRetIVA.TasaRetIVA = arti.TasaRetIVA;
                                impConceptoRetIVA.RetIVA = arti.RetIVA;
                                impConceptoRetIVA.BaseImpuesto = arti.SubTotal;
                                concepto.LstImpuestos.Add(impConceptoRetIVA);
                            }
                        }
                    }
                    facV40.LstConceptos.Add(concepto);
                }

                // The relation type is the first two characters of the combo text. The UUIDs are
                // added in the grid's row order, one per data row.
                if (this.chkRelacionado.Checked)
                {
                    facV40.CFDIsRelacionados.TipoRelacion = this.cmbTipoRelacion.Text.Substring(0, 2);
                    for (int i = 0; i < this.gvRelacionados.DataRowCount; i++)
                    {
                        facV40.CFDIsRelacionados.UUIDRelacionados.Add(gvRelacionados.GetRowCellValue(i, "UUID").ToString());
                    }
                }
                
                // Foreign-trade data is added only when the feature is enabled globally and the
                // customer is foreign. It also forces Exportacion to 02 and UsoCFDI to S01.
                if (csGlobal.comercioExterior && _extranjero)
                {
                    facV40.Exportacion = "02";
                    facV40.UsoCFDI = "S01";
                    facV40.ComercioExterior = new csComercioExterior();
                    facV40.ComercioExterior.CertificadoOrigen = System.Convert.ToInt32(txtComExt_CertificadoOrigen.EditValue);
                    facV40.ComercioExterior.NumeroCertificado = txtComExt_NumeroCertificado.Text;
                    facV40.ComercioExterior.NumeroExportadorConfiable = txtComExt_NumExpConfiable.Text;
                    facV40.ComercioExterior.Incoterm = luComExt_Incoterm.EditValue.ToString();
                    facV40.ComercioExterior.Observaciones = txtComExt_Observaciones.Text;
                    facV40.ComercioExterior.TipoCambioUSD = System.Convert.ToDecimal(txtComExt_TipoCambio.EditValue);
                    facV40.ComercioExterior.Pais = luComExt_Paises.EditValue.ToString();
                    facV40.ComercioExterior.Direccion = txtComExt_Direccion.Text;
                    facV40.ComercioExterior.NumExt = txtComExt_NumExt.Text;
                    facV40.ComercioExterior.NumInt = txtComExt_NumInt.Text;
                    facV40.ComercioExterior.Colonia = txtComExt_Colonia.Text;
                    facV40.ComercioExterior.Localidad = txtComExt_Localidad.Text;
                    facV40.ComercioExterior.Referencia = txtComExt_Referencia.Text;
                    facV40.ComercioExterior.Municipio = txtComExt_Municipio.Text;
                    int index = cmbComExt_Estados.SelectedIndex;
                    // No selection falls through to the raw EditValue. The
                    // coded item is taken from index 0 onward.
                    if(index >= 0) { facV40.ComercioExterior.Estado = (cmbComExt_Estados.Properties.Items[index] as csComboBoxItem).Codigo; }
                    else { facV40.ComercioExterior.Estado = cmbComExt_Estados.EditValue.ToString(); }
                    facV40.ComercioExterior.CodigoPostal = txtComExt_CodigoPostal.Text;
                    decimal importeUSD;
                    // The USD total is the sum of the ImporteAduana column in the foreign-trade
                    // grid. A summary that does not parse gives 0.
                    decimal.TryParse(gvComExt.Columns["ImporteAduana"].SummaryItem.SummaryValue.ToString(), out importeUSD);
                    facV40.ComercioExterior.TotalUSD = importeUSD;
                    // The separate receiver block is sent only when a receiver name has been
                    // typed. Otherwise none of those fields are set.
                    if (txtCE_Recep_Nombre.Text != string.Empty)
                    {
                        facV40.ComercioExterior.NombreReceptor = txtCE_Recep_Nombre.Text;
                        facV40.ComercioExterior.IdTributarioReceptor = txtCE_Recep_IdTrib.Text;
                        facV40.ComercioExterior.PaisReceptor = luCE_Recep_Pais.EditValue.ToString();
                        facV40.ComercioExterior.CalleReceptor = txtCE_Recep_Calle.Text;
                        facV40.ComercioExterior.NumExtReceptor = txtCE_Recep_NumExt.Text;
                        facV40.ComercioExterior.NumIntReceptor = txtCE_Recep_NumInt.Text;
                        facV40.ComercioExterior.ColoniaReceptor = txtCE_Recep_Colonia.Text;
                        facV40.ComercioExterior.LocalidadReceptor = txtCE_Recep_Localidad.Text;
                        facV40.ComercioExterior.ReferenciaReceptor = txtCE_Recep_Referencia.Text;
                        facV40.ComercioExterior.MunicipioReceptor = txtCE_Recep_Municipio.Text;
                        // The receiver's state uses the selected item's code. With no selection it
                        // falls back to the typed text, whereas the issuer's state above falls
                        // back to EditValue.
                        if(cmbCE_Recep_Estado.SelectedIndex >= 0) { facV40.ComercioExterior.EstadoReceptor = (cmbCE_Recep_Estado.SelectedItem as csComboBoxItem).Codigo; }
                        else { facV40.ComercioExterior.EstadoReceptor = cmbCE_Recep_Estado.Text; }
                        facV40.ComercioExterior.CodigoPostalReceptor = txtCE_Recep_CodigoPostal.Text;
                    }
                }

                facV40.UsaImpLocal = _impLocal;
                // The same local-tax list that adjusted Total above is attached here, so the two
                // stay consistent.
                facV40.LstImpuestosLocales = lstImpLocales;

                // The property is linked only for the Inmobiliaria activity and only when a
                // property with a positive ID is chosen.
                if(csGlobal.actividadEmpresa == (int)csEActividadEmpresarial.Inmobiliaria && luInmuebles.EditValue != null && System.Convert.ToInt32(luInmuebles.EditValue) > 0)
                {
                    facV40.IdInmueble = System.Convert.ToInt32(luInmuebles.EditValue);
                }

                if(_usaCartaPorte)
                {
                    facV40.UsaCartaPorte = true;
                    facV40.CartaPorte = this.cartaPorte;
                }

                if (_usaINE)
                {
                    facV40.UsaINE = true;
                    facV40.Ine = new prINE();
                    facV40.Ine.TipoProceso = cmbTipoProcesoINE.Text;
                    // Spaces are removed from the committee type text before it is sent.
                    facV40.Ine.TipoComite = cmbTipoComiteINE.Text.Replace(" ","");
                    facV40.Ine.IdContabilidad = System.Convert.ToInt32(txtIdContabilidadINE.Value);
                    facV40.Ine.LstEntidades = lstEntidadesINE;
                }

                if (_usaAddenda)
                {
                    facV40.UsaAddenda = this._usaAddenda;
                    facV40.CodigoAddenda = this._codigoAddenda;
                    // Only the addenda object that matches the code is attached. An unlisted code
                    // still sets UsaAddenda and CodigoAddenda but attaches no addenda.
                    switch (this._codigoAddenda)
                    {
                        case "LIVERPOOL":
                            facV40.AddendaLiverpool = this._addendaLiverpool;
                            break;
                        case "VITRO":
                            facV40.AddendaVitro = this._addendaVitro;
                            break;
                        case "AHMSA":
                            facV40.AddendaAHMSA = this._addendaAHMSA;
                            break;
                        case "MABE":
                            facV40.AddendaMabe = this._addendaMabe;
                            break;
                        case "AMAZON":
                            facV40.AddendaAmazon = this._addendaAmazon;
                            break;
                        case "PROCTER & GAMBLE":
                            facV40.AddendaProcter = this._addendaProcter;
                            break;
                        case "PEPSICO":
                            facV40.AddendaPepsico = this._addendaPepsico;
                            break;
                        case "MITAVIO":
                            facV40.AddendaModelo = this._addendaModelo;
                            break;
                        default:
                            break;
                    }
                }
                // Must run after every property above is set. The PDF name on the next line reads
                // NombreXML, which is only read after this call.
                facV40.CreaCFDI();

                _nombrePDF = facV40.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion CFDI40

        #region Cancelacion
        /// <summary>
        /// Sends a cancellation request for this invoice and customer. The motive, the SAT motive
        /// and the substitution come from fields that must be set before this is called.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI cancela = new prCancelaCFDI();
                cancela.IdDocumento = this.Id;
                cancela.IdCliente = System.Convert.ToInt32(luCliente.EditValue);
                cancela.TipoDocumento = "FACTURA";
                cancela.MotivoCancelacion = _motivoCancelacion;
                cancela.MotivoCancelacionSAT = _motivoCancelacionSAT;
                cancela.Sustitucion = _sustitucion;
                cancela.SolicitaCancelacion();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Queries the cancellation status, stores it in _estadoCancelacion and returns true only
        /// when that status, ignoring case, is "CANCELADO". Any other status returns false.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            bool resultado = false;
            try
            {
                prCancelaCFDI cancela = new prCancelaCFDI();
                cancela.IdDocumento = this.Id;
                cancela.IdCliente = System.Convert.ToInt32(luCliente.EditValue);
                cancela.TipoDocumento = "FACTURA";
                // Only the motive is passed for the status query. The SAT motive and substitution
                // are not set on this request.
                cancela.MotivoCancelacion = _motivoCancelacion;
                _estadoCancelacion = cancela.SolicitaEstado();
                if (_estadoCancelacion.ToUpper() == "CANCELADO")
                {
                    resultado = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return resultado;
        }
        #endregion Cancelacion

        #region CFDIRelacionados
        /// <summary>
        /// Clears the data source and then reassigns it, so the grid rebinds even when the same
        /// table object is assigned again. ForceInitialize then builds the view immediately.
        /// </summary>
        private void CargaGridRelacionados()
        {
            gRelacionados.DataSource = null;
            gRelacionados.DataSource = dtUUIDRelacionados;
            gRelacionados.ForceInitialize();
        }
        /// <summary>
        /// With no relation type selected, nothing is loaded. When TipoMovimiento is 1, the
        /// customer's candidate invoices are looked up and the grid starts empty. Otherwise both
        /// tables are loaded from the relations already saved for this invoice.
        /// </summary>
        private void CargaRelacionados()
        {
            if(cmbTipoRelacion.SelectedIndex < 0)
            {
                return;
            }
            csqlFacturas qlFac = new csqlFacturas();
            if (this.TipoMovimiento == 1)
            {
                // Relation type 04 uses its own candidate query. Every other type shares the 07
                // query.
                if(cmbTipoRelacion.Text.Substring(0,2) == "04")
                {
                    dtRelacionados = qlFac.LeeFacturasRelacionados04Lookup(System.Convert.ToInt32(luCliente.EditValue));
                }
                else
                {
                    dtRelacionados = qlFac.LeeFacturasRelacionados07Lookup(System.Convert.ToInt32(luCliente.EditValue));
                }
                dtUUIDRelacionados = qlFac.LeeFacturasRelacionadasVacio();
            }
            else
            {
                dtRelacionados = qlFac.LeeFacturasRelacionadasXIdFactura(Id);
                dtUUIDRelacionados = qlFac.LeeFacturasRelacionadasXIdFactura(Id);
            }
            // The lookup both stores and shows the UUID, which is the value TimbrarCFDI40 later
            // reads from the grid.
            luCFDIRelacionado.DataSource = dtRelacionados;
            luCFDIRelacionado.ValueMember = "UUID";
            luCFDIRelacionado.DisplayMember = "UUID";
            CargaGridRelacionados();
        }

        /// <summary>
        /// Returns false together with the offending column and a message. The first check is
        /// whether any cell in the focused row is null or empty. The second, for the UUID column
        /// only, is whether row indice has the same text as any other data row. With two rows both
        /// holding the same UUID and indice 0, row 1 matches and the check fails.
        /// </summary>
        private bool ValidaGridRelacionados(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            string s2;
            foreach (GridColumn column in grid.Columns)
            {
                if (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null || grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty)
                {
                    col = column;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }
                s2 = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();
                if (column.FieldName == "UUID")
                {
                    for (int i = 0; i < grid.DataRowCount; i++)
                    {
                        if (i != indice)
                        {
                            object UUID1, UUID2;
                            UUID1 = grid.GetRowCellValue(indice, column);
                            UUID2 = grid.GetRowCellValue(i, column);
                            if (UUID1.ToString() == UUID2.ToString())
                            {
                                col = column;
                                error = "El UUID relacionado no se puede repetir, favor de verificar";
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion CFDIRelacionados

        #region Complementos
        /// <summary>
        /// Se inicializan los complementos que se utilizaran en el CFDI
        /// </summary>
        private void InitComplementos()
        {
            // All complement items and the group start hidden. Each enabled complement then shows
            // both its item and the group, so the group is visible only if at least one complement
            // applies.
            nbiComExt.Visible = false;
            nbiImpLocales.Visible = false;
            nbiDallavo.Visible = false;
            nbiCartaPorte.Visible = false;
            nbiIedu.Visible = false;
            nbiIne.Visible = false;

            nbgComplementos.Visible = false;
            if (csGlobal.dallavo)
            {
                nbgComplementos.Visible = true;
                nbiDallavo.Visible = true;
            }
            if (_impLocal)
            {
                nbgComplementos.Visible = true;
                nbiImpLocales.Visible = true;
            }else if (this.chkImpLocales.Checked)
            {
                _forzar = true;
                chkImpLocales.Checked = false;
                _forzar = false;
            }
            if (csGlobal.comercioExterior && _extranjero)
            {
                nbgComplementos.Visible = true;
                nbiComExt.Visible = true;
            }
            if (this.chkCartaPorte.Checked)
            {
                nbgComplementos.Visible = true;
                nbiCartaPorte.Visible = true;
            }
            if (this._usaIedu)
            {
                // _forzar is raised while the checkbox is set in code and lowered right after, as
                // in the local-taxes case.
                _forzar = true;
                chkIedu.Checked = this._usaIedu;
                _forzar = false;
                nbiIedu.Visible = true;
                nbgComplementos.Visible = true;
            }
            if (_usaINE)
            {
                nbgComplementos.Visible = true;
                nbiIne.Visible = true;
                // The INE grid is loaded only when its complement is visible.
                CargaGridINE();
            }
        }
        /// <summary>
        /// Pre-fills only the complements that apply to this row's customer: foreign trade for a
        /// foreign customer when the feature is enabled, and local taxes when _impLocal is set.
        /// </summary>
        private void ConfiguraComplementos(DataRow dr)
        {
            if (csGlobal.comercioExterior && _extranjero)
            {
                this.InitComExt(dr);
            }
            if (_impLocal)
            {
                this.InitImpLocales();
            }
        }

        /// <summary>
        /// Inicializar los datos del complemento de ComExt con la informacion que se tiene hasta este momento.
        /// Solo se inicia los datos no editables por el usuario como lo son los datos del emisor
        /// </summary>
        private void InitComExt(DataRow dr)
        {
            // Copies the address fields from the row into the foreign-trade panel, so the row must
            // contain the Pais, Direccion, NumExt, NumInt, Colonia, Municipio, Estado and
            // CodigoPostal columns.
            luComExt_Paises.EditValue = dr.AsignaCampo("Pais");
            txtComExt_Direccion.Text = dr.AsignaCampo("Direccion");
            txtComExt_NumExt.Text = dr.AsignaCampo("NumExt");
            txtComExt_NumInt.Text = dr.AsignaCampo("NumInt");
            txtComExt_Colonia.Text = dr.AsignaCampo("Colonia");
            txtComExt_Municipio.Text = dr.AsignaCampo("Municipio");
            // The text is set before the catalog scan, so a code with no matching item still
            // shows.
            cmbComExt_Estados.Text = dr.AsignaCampo("Estado");
            // As when a stored invoice is loaded, the customer's state code chooses its item of the
            // SAT list (MEX, CAN, USA); a code the list lacks stays as typed text.
            foreach (csComboBoxItem ci in cmbComExt_Estados.Properties.Items)
                if (ci.Codigo == dr.AsignaCampo("Estado")) { cmbComExt_Estados.SelectedItem = ci; }
            txtComExt_CodigoPostal.Text = dr.AsignaCampo("CodigoPostal");
            // Sets the use to P01 here. TimbrarCFDI40 still sends S01 whenever foreign trade
            // applies.
            luUsoCFDI.EditValue = "P01";
        }

        /// <summary>
        /// Must run before the foreign-trade lookups are used. The incoterm and country catalogs
        /// use Codigo as both the value and the display text.
        /// </summary>
        private void CargaAuxiliaresComExt()
        {
            csqlSAT qlSAT = new csqlSAT();
            dtIncoterm = qlSAT.LeeSATIncoterm();
            luComExt_Incoterm.Properties.DataSource = dtIncoterm;
            luComExt_Incoterm.Properties.ValueMember = "Codigo";
            luComExt_Incoterm.Properties.DisplayMember = "Codigo";

            dtPaisesSAT = qlSAT.LeeSATPaises();
            luComExt_Paises.Properties.DataSource = dtPaisesSAT;
            luComExt_Paises.Properties.ValueMember = "Codigo";
            luComExt_Paises.Properties.DisplayMember = "Codigo";
            // The issuer and receiver country lookups share the same country table.
            luCE_Recep_Pais.Properties.DataSource = dtPaisesSAT;
            luCE_Recep_Pais.Properties.ValueMember = "Codigo";
            luCE_Recep_Pais.Properties.DisplayMember = "Codigo";
        }
        #endregion Complementos
    }
}
