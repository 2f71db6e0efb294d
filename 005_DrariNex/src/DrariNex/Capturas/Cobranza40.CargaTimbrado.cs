/*
 * Loads a saved payment document into the form, locks its capture fields, recalculates the amounts
 * on each line, validates grid rows, and turns the lines into a payment-complement CFDI, either
 * stamping it or requesting and confirming its cancellation. CargaDatos reads the header for the
 * current Id and sets _estado, _UUID, _nombrePDF and the client lookup, so it must run before
 * CargaRelacionados, TimbrarCFDI, the cancellation methods or the timbre registration. CargaGrid
 * fills lstCobros, the grid's data source, and each line carries its own tax list. TimbrarCFDI
 * sends only the invoice lines of that list to prFacV40.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using JALRATO;

namespace DrariNex.Capturas
{
    public partial class Cobranza40 : RibbonForm
    {
        /// <summary>
        /// Rebuilds lstCobros from the saved lines of payment Id. For each line it also reads the
        /// Serie and Folio of the invoice or remission and the line's taxes, then binds the list to
        /// the grid.
        /// </summary>
        private void CargaGrid()
        {
            // BeginUpdate holds grid repaints until EndUpdate below, which runs even when an
            // exception was caught, because the catch block shows a message instead of rethrowing.
            gFacturas.BeginUpdate();
            try
            {
                // Clearing first means a reload replaces the lines rather than appending them.
                lstCobros.Clear();
                csqlPartBancosIngresos cBancoIngreso = new csqlPartBancosIngresos();
                using (var tbl = cBancoIngreso.LeePartBancosIngresosxIdBanco(Id))
                {
                    foreach (DataRow dr in tbl.Rows)
                    {
                        csCobroFactura cobro = new csCobroFactura();
                        cobro.IdPartDocumento = Convert.ToInt32(dr.AsignaCampo("IdPartBancoIngreso"));
                        cobro.EsFactura = Convert.ToBoolean(dr.AsignaCampo("EsFactura"));
                        cobro.IdDocumento = Convert.ToInt32(dr.AsignaCampo("IdDocumento"));
                        cobro.IdFacCxC = Convert.ToInt32(dr.AsignaCampo("IdFacCxC"));
                        cobro.IdMovFacCxC = Convert.ToInt32(dr.AsignaCampo("IdMovFacCxC"));
                        cobro.FolioDocumento = dr.AsignaCampo("FolioDocumento");
                        cobro.UUIDDocumento = dr.AsignaCampo("UUIDDocumento");
                        cobro.FechaDocumento = Convert.ToDateTime(dr.AsignaCampo("FechaDocumento"));
                        cobro.TotalDocumento = Convert.ToDecimal(dr.AsignaCampo("TotalDocumento"));
                        cobro.SaldoDocumento = Convert.ToDecimal(dr.AsignaCampo("SaldoDocumento"));
                        cobro.MonedaDocumento = dr.AsignaCampo("MonedaDocumento");
                        cobro.MonedaCobro = dr.AsignaCampo("MonedaCobro");
                        cobro.CobroMoneda = Convert.ToDecimal(dr.AsignaCampo("CobroMoneda"));
                        cobro.CobroDocumento = Convert.ToDecimal(dr.AsignaCampo("CobroDocumento"));
                        cobro.CobroMXN = Convert.ToDecimal(dr.AsignaCampo("CobroPesos"));
                        cobro.TipoCambio = Convert.ToDecimal(dr.AsignaCampo("TipoCambio"));
                        cobro.TipoCambioMXN = Convert.ToDecimal(dr.AsignaCampo("TipoCambioMXN"));
                        cobro.Parcialidad = Convert.ToInt32(dr.AsignaCampo("Parcialidad"));
                        // EsFactura picks the table that holds Serie and Folio. Rows[0] assumes
                        // the document exists; an empty table throws, which ends the load and
                        // shows the error message.
                        if (!cobro.EsFactura)
                        {
                            csqlRemisiones qRemision = new csqlRemisiones();
                            using (var tblRemision = qRemision.LeeRemisionxID(cobro.IdDocumento))
                            {
                                var drR = tblRemision.Rows[0];
                                cobro.Serie = drR.AsignaCampo("Serie");
                                cobro.Folio = drR.AsignaCampo("Folio");
                            }
                        }
                        else
                        {
                            csqlFacturas qFactura = new csqlFacturas();
                            using (var tblFactura = qFactura.LeeFacturaxID(cobro.IdDocumento))
                            {
                                var drF = tblFactura.Rows[0];
                                cobro.Serie = drF.AsignaCampo("Serie");
                                cobro.Folio = drF.AsignaCampo("Folio");
                            }
                        }

                        // Each line's taxes are keyed by IdPartDocumento, the IdPartBancoIngreso
                        // of that line.
                        csqlPartBancosIngresosImpuestos qBancoIngresoImpuestos = new csqlPartBancosIngresosImpuestos();
                        using (var tblImp = qBancoIngresoImpuestos.LeeImpuestosxIdPartBancoIngreso(cobro.IdPartDocumento))
                        {
                            foreach (DataRow drImp in tblImp.Rows)
                            {
                                // Only the six listed tax names are kept; a row with any other
                                // Impuesto value is silently skipped. IEPS also reads UsaIEPS and
                                // both retentions read UsaRetencion, while the IVA variants read
                                // neither.
                                switch (drImp.AsignaCampo("Impuesto"))
                                {
                                    case "IEPS":
                                        csImpuestosFacturasNotaCredito iepsFac = new csImpuestosFacturasNotaCredito();
                                        iepsFac.UsaIEPS = Convert.ToBoolean(drImp.AsignaCampo("UsaIEPS"));
                                        iepsFac.Impuesto = drImp.AsignaCampo("Impuesto");
                                        iepsFac.TasaImpuesto = Convert.ToDecimal(drImp.AsignaCampo("TasaImpuesto"));
                                        iepsFac.BaseImpuesto = Convert.ToDecimal(drImp.AsignaCampo("BaseImpuesto"));
                                        cobro.LstImpuestosDoc.Add(iepsFac);
                                        break;
                                    case "EXENTO IVA":
                                        csImpuestosFacturasNotaCredito ivaEXCFac = new csImpuestosFacturasNotaCredito();
                                        ivaEXCFac.Impuesto = drImp.AsignaCampo("Impuesto");
                                        ivaEXCFac.TasaImpuesto = Convert.ToDecimal(drImp.AsignaCampo("TasaImpuesto"));
                                        ivaEXCFac.BaseImpuesto = Convert.ToDecimal(drImp.AsignaCampo("BaseImpuesto"));
                                        cobro.LstImpuestosDoc.Add(ivaEXCFac);
                                        break;
                                    case "IVA":
                                        csImpuestosFacturasNotaCredito ivaFac = new csImpuestosFacturasNotaCredito();
                                        ivaFac.Impuesto = drImp.AsignaCampo("Impuesto");
                                        ivaFac.TasaImpuesto = Convert.ToDecimal(drImp.AsignaCampo("TasaImpuesto"));
                                        ivaFac.BaseImpuesto = Convert.ToDecimal(drImp.AsignaCampo("BaseImpuesto"));
                                        cobro.LstImpuestosDoc.Add(ivaFac);
                                        break;
                                    case "IVA TASA CERO":
                                        csImpuestosFacturasNotaCredito ivaCeroFac = new csImpuestosFacturasNotaCredito();
                                        ivaCeroFac.Impuesto = drImp.AsignaCampo("Impuesto");
                                        ivaCeroFac.TasaImpuesto = Convert.ToDecimal(drImp.AsignaCampo("TasaImpuesto"));
                                        ivaCeroFac.BaseImpuesto = Convert.ToDecimal(drImp.AsignaCampo("BaseImpuesto"));
                                        cobro.LstImpuestosDoc.Add(ivaCeroFac);
                                        break;
                                    case "RET ISR":
                                        csImpuestosFacturasNotaCredito retISRFac = new csImpuestosFacturasNotaCredito();
                                        retISRFac.UsaRetencion = Convert.ToBoolean(drImp.AsignaCampo("UsaRetencion"));
                                        retISRFac.Impuesto = drImp.AsignaCampo("Impuesto");
                                        retISRFac.TasaImpuesto = Convert.ToDecimal(drImp.AsignaCampo("TasaImpuesto"));
                                        retISRFac.BaseImpuesto = Convert.ToDecimal(drImp.AsignaCampo("BaseImpuesto"));
                                        cobro.LstImpuestosDoc.Add(retISRFac);
                                        break;
                                    case "RET IVA":
                                        csImpuestosFacturasNotaCredito retIVAFac = new csImpuestosFacturasNotaCredito();
                                        retIVAFac.UsaRetencion = Convert.ToBoolean(drImp.AsignaCampo("UsaRetencion"));
                                        retIVAFac.Impuesto = drImp.AsignaCampo("Impuesto");
                                        retIVAFac.TasaImpuesto = Convert.ToDecimal(drImp.AsignaCampo("TasaImpuesto"));
                                        retIVAFac.BaseImpuesto = Convert.ToDecimal(drImp.AsignaCampo("BaseImpuesto"));
                                        cobro.LstImpuestosDoc.Add(retIVAFac);
                                        break;
                                }
                            }
                            // TasaImpuesto is stored as a percentage and the amount is kept to
                            // four decimals. For example, base 1000 at rate 16 gives 1000 * 0.16 =
                            // 160.0000; a rate of 0 gives 0.
                            if (cobro.LstImpuestosDoc.Count > 0)
                            {
                                foreach (var imp in cobro.LstImpuestosDoc)
                                {
                                    imp.TotalImpuesto = Math.Round(imp.BaseImpuesto * (imp.TasaImpuesto / 100), 4);
                                }
                            }
                        }

                        // The line is added only after its taxes are attached, so every entry in
                        // lstCobros is complete.
                        lstCobros.Add(cobro);
                    }
                }
                // ForceInitialize makes the grid build its columns and rows now, before anything
                // reads them.
                gFacturas.DataSource = lstCobros;
                gFacturas.ForceInitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas del cobro: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gFacturas.EndUpdate();
        }

        /// <summary>
        /// Reads the payment header for Id into the controls and the private state fields. The
        /// label and the ribbon buttons then follow the stored Estado code. When no row is found,
        /// nothing changes.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlBancos qBanco = new csqlBancos();
                using (var tblCFDI = qBanco.LeeBancosxId(Id))
                {
                    if (tblCFDI.Rows.Count > 0)
                    {
                        var drCFDI = tblCFDI.Rows[0];
                        // _estado drives the switch below and is kept for the rest of the form.
                        this._estado = drCFDI.AsignaCampo("Estado");
                        txtFolio.Text = drCFDI.AsignaCampo("FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(drCFDI.AsignaCampo("Fecha"));
                        luCuenta.EditValue = Convert.ToInt32(drCFDI.AsignaCampo("IdCuentaBancaria"));
                        luMoneda.EditValue = Convert.ToInt32(drCFDI.AsignaCampo("IdMoneda"));
                        txtTipoCambioPago.EditValue = Convert.ToDecimal(drCFDI.AsignaCampo("TipoCambio"));
                        luFormaPago.EditValue = drCFDI.AsignaCampo("FormaPago");
                        txtReferencia.Text = drCFDI.AsignaCampo("Referencia", txtReferencia);
                        txtConcepto.Text = drCFDI.AsignaCampo("Concepto", txtConcepto);
                        // The client must be set before CargaRelacionados runs, because with
                        // TipoMovimiento 1 it filters the related payments by luCliente.
                        luCliente.EditValue = Convert.ToInt32(drCFDI.AsignaCampo("IdCliente"));
                        txtRFCBancoCliente.Text = drCFDI.AsignaCampo("RFCBancoCliente");
                        txtBancoCliente.Text = drCFDI.AsignaCampo("BancoCliente");
                        txtCuentaCliente.Text = drCFDI.AsignaCampo("CuentaCliente");
                        // The PDF name comes from NombreXML when present and falls back to the
                        // folio. For example, NombreXML "ABC" gives "ABC.pdf".
                        if (drCFDI.AsignaCampo("NombreXML") != string.Empty)
                        {
                            _nombrePDF = drCFDI.AsignaCampo("NombreXML") + ".pdf";
                        }
                        else
                        {
                            _nombrePDF = drCFDI.AsignaCampo("FolioInterno", txtFolio) + ".pdf";
                        }
                        chkRelacionado.Checked = Convert.ToBoolean(drCFDI.AsignaCampo("UsaRelacionado"));
                        if (chkRelacionado.Checked)
                        {
                            // The lookup's data source has to be loaded before its EditValue is
                            // set, otherwise the stored UUID has no matching row to show.
                            CargaRelacionados();
                            luCFDIRelacionado.EditValue = drCFDI.AsignaCampo("UUIDRelacionado");
                        }
                        // _UUID is what RegistraZalnerenMQ sends later.
                        _UUID = drCFDI.AsignaCampo("UUID");
                        lblCancelado.Visible = true;
                        // An Estado code outside A, G, T, P and C leaves the label visible with
                        // whatever text it already had. C hides both action buttons but sets no
                        // label text here.
                        switch (_estado)
                        {
                            case "A":
                                lblCancelado.Text = "DOCUMENTO ACTIVO ";
                                lblCancelado.ForeColor = Color.Blue;
                                break;
                            case "G":
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;
                            case "T":
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = Color.Teal;
                                break;
                            case "P":
                                _motivoCancelacion = drCFDI.AsignaCampo("MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                // In the pending-cancellation state, cancel stays visible only
                                // when TipoMovimiento is not 2 and the user's Permiso grants
                                // Bajas.
                                if (TipoMovimiento == 2)
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                else if (!Permiso.Bajas)
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                            case "C":
                                _motivoCancelacion = drCFDI.AsignaCampo("MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos del pago: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes the header read-only and hides the grid navigator's Remove button so lines cannot
        /// be deleted. The line cells are locked separately through ConfiguraCelda.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCuenta.ReadOnly = true;
            txtReferencia.ReadOnly = true;
            luFormaPago.ReadOnly = true;
            luCliente.ReadOnly = true;
            txtRFCBancoCliente.ReadOnly = true;
            txtBancoCliente.ReadOnly = true;
            txtCuentaCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            nvFacturas.Buttons.Remove.Visible = false;
            txtConcepto.Bloquea();
            chkRelacionado.Enabled = false;
        }

        /// <summary>
        /// Recomputes each line's document and peso amounts from CobroMoneda, using the line's
        /// TipoCambio and the header's payment exchange rate.
        /// </summary>
        private void Recalcula()
        {
            gFacturas.BeginUpdate();
            foreach (var cobro in lstCobros)
            {
                decimal _tc = decimal.One;
                // When both currencies match, the factor is 1, so CobroDocumento equals
                // CobroMoneda.
                if (cobro.MonedaDocumento == cobro.MonedaCobro)
                    _tc = decimal.One;
                else _tc = cobro.TipoCambio;

                // For example, CobroMoneda 100 with TipoCambio 0.05 gives CobroDocumento 5.
                cobro.CobroDocumento = cobro.CobroMoneda * _tc;
                // Every line uses the same header rate. With CobroMoneda 100 and a rate of 18.5,
                // CobroMXN is 1850. An empty rate makes Convert.ToDecimal throw.
                cobro.CobroMXN = cobro.CobroMoneda * Convert.ToDecimal(txtTipoCambioPago.EditValue);
            }
            // The list items are changed in place, so the grid must be told to re-read them.
            gFacturas.RefreshDataSource();
            gFacturas.EndUpdate();
        }

        /// <summary>
        /// Locks or unlocks one grid column: it drops out of tab order, becomes read-only and turns
        /// gray (224,224,224), or the reverse with a white background.
        /// </summary>
        private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
            col.OptionsColumn.TabStop = !bloquear;
            // RealColumnEdit returns the editor the column actually uses, so the read-only flag
            // and colour apply to its cells.
            var cRep = col.RealColumnEdit;
            cRep.ReadOnly = bloquear;
            if (bloquear)
                cRep.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            else
                cRep.Appearance.BackColor = Color.White;
        }

        /// <summary>
        /// Builds a type-P CFDI whose generic concept has zero amounts and whose payment complement
        /// lists each invoice line of lstCobros, then calls CreaCFDI. Afterward _nombrePDF matches
        /// the generated XML name.
        /// </summary>
        private void TimbrarCFDI()
        {
            try
            {
                prFacV40 fac = new prFacV40();
                fac.DecimalesCantidades = 0;
                fac.TipoMovimiento = TipoMovimiento;
                fac.TipoDocumento = "INGRESO";
                // IdBanco ties the generated document back to this payment record.
                fac.IdBanco = Id;

                //DATOS DE CONTROL
                csqlBancos qBanco = new csqlBancos();
                // Serie and Folio come from the saved header; Rows[0] throws if the payment no
                // longer exists.
                using (var tblBanco = qBanco.LeeBancosxId(Id))
                {
                    DataRow drC = tblBanco.Rows[0];

                    fac.Folio = drC.AsignaCampo("Folio");
                    fac.Serie = drC.AsignaCampo("Serie");
                }
                // The "s" format gives a sortable ISO-style local timestamp such as
                // 2000-01-31T13:45:00.
                fac.Fecha = DateTime.Now.ToString("s");
                fac.Descuento = "0";
                fac.SubTotal = "0";
                fac.Moneda = "XXX";
                fac.Total = "0";
                fac.TipoComprobante = "P";
                fac.FormaPago = null;
                fac.MetodoPago = null; //PUE - Pago en Una sola Exhibición - PPD - Pago en parcialidades o diferido

                //DATOS DEL CLIENTE
                csqlClientes qCliente = new csqlClientes();
                // Rows[0] assumes the selected client exists; the receptor data is copied as
                // stored.
                using (var tblCliente = qCliente.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow drCliente = tblCliente.Rows[0];

                    fac.RfcReceptor = drCliente.AsignaCampo("RFC");
                    fac.NombreReceptor = drCliente.AsignaCampo("Nombre");
                    fac.NombreFiscalReceptor = drCliente.AsignaCampo("NombreSAT");
                    fac.CodigoPostalReceptor = drCliente.AsignaCampo("CodigoPostal");
                    fac.RegimenFiscalReceptor = drCliente.AsignaCampo("RegimenFiscal");
                    // IdFiscal and the country are filled only for clients flagged Extranjero, so
                    // they stay unset for all others.
                    if (Convert.ToBoolean(drCliente.AsignaCampo("Extranjero")))
                    {
                        fac.IdFiscalReceptor = drCliente.AsignaCampo("IdFiscal");
                        fac.ResidenciaFiscalReceptor = drCliente.AsignaCampo("Pais");
                    }
                    fac.UsoCFDI = "CP01";
                }

                //CREA CONCEPTO GENERICO DE PAGO

                csConceptoSAT concepto = new csConceptoSAT();
                concepto.CodigoSAT = "84111506";
                concepto.Cantidad = decimal.One;
                concepto.UnidadSAT = "ACT";
                concepto.Descripcion = "Pago";
                concepto.PrecioUnitario = decimal.Zero;
                concepto.Subtotal = decimal.Zero;
                concepto.Importe = decimal.Zero;
                concepto.ObjetoImp = "01";
                fac.LstConceptos.Add(concepto);

                //DATOS DEL RELACIONADO
                if (chkRelacionado.Checked)
                {
                    fac.CFDIsRelacionados.TipoRelacion = "04"; // Sustitución
                    // EditValue is the UUID of the chosen related payment, since CargaRelacionados
                    // sets UUID as the value member; a null value throws here.
                    fac.CFDIsRelacionados.UUIDRelacionados.Add(luCFDIRelacionado.EditValue.ToString());
                }

                //DATOS DEL COMPLEMENTO
                decimal totalPagadoDoc = decimal.Zero;
                // The complement's payment date is the date typed in the form, while fac.Fecha is
                // the time of stamping.
                fac.ComplementoPago.FechaPago = dtFecha.Value.ToString("s");
                // Only the first two characters of the lookup value are sent as the code, so the
                // value must be at least two characters long.
                fac.ComplementoPago.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                fac.ComplementoPago.MonedaPago = luMoneda.Text;
                // The currency is compared by its displayed text. Any currency other than MXN
                // sends the header rate with four decimals, for example 18.5 becomes "18.5000".
                if (luMoneda.Text != "MXN")
                    fac.ComplementoPago.TipoCambioPago = Convert.ToDecimal(txtTipoCambioPago.EditValue).ToString("f4");
                else
                    fac.ComplementoPago.TipoCambioPago = "1";
                // Bank details are added only for the listed codes; any other code leaves
                // reference, bank and account fields empty.
                switch (fac.ComplementoPago.FormaPago)
                {
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "28":
                    case "29":
                    case "99":
                        fac.ComplementoPago.NumeroReferencia = txtReferencia.Text;  //PARA TARJETAS EN CUALQUIER CASO DEBE OLLEVAR LOS ULTIMOS 4 DIGITOS
                        fac.ComplementoPago.RFCBancoCliente = txtRFCBancoCliente.Text;
                        fac.ComplementoPago.NombreBancoCliente = txtBancoCliente.Text;
                        fac.ComplementoPago.CuentaCliente = txtCuentaCliente.Text;
                        csqlCuentasBancarias qCuentaBancaria = new csqlCuentasBancarias();
                        using (var tblCtaB = qCuentaBancaria.LeeCuentaBancariaXId(Convert.ToInt32(luCuenta.EditValue)))
                        {
                            DataRow drCtaB = tblCtaB.Rows[0];
                            fac.ComplementoPago.RFCBancoEmpresa = drCtaB.AsignaCampo("RFC");
                            // The company account is sent only when its Clabe passes a length
                            // check: exactly 18 characters for code 03, more than 10 for the other
                            // listed codes. A shorter value leaves CuentaEmpresa unset.
                            if (fac.ComplementoPago.FormaPago == "03")
                            {
                                if (drCtaB.AsignaCampo("Clabe").Length == 18)
                                    fac.ComplementoPago.CuentaEmpresa = drCtaB.AsignaCampo("Clabe");
                            }
                            else
                                    if (drCtaB.AsignaCampo("Clabe").Length > 10)
                                fac.ComplementoPago.CuentaEmpresa = drCtaB.AsignaCampo("Clabe");
                        }
                        break;
                }

                //DOCUMENTOS RELACIONADOS EN EL PAGO
                foreach (var lstFactura in lstCobros)
                {
                    // Remission lines are left out of the complement and of MontoPago; only
                    // invoices are reported.
                    if (lstFactura.EsFactura)
                    {
                        csDocRelacionadosPagos dr = new csDocRelacionadosPagos();
                        dr.Uuid = lstFactura.UUIDDocumento;
                        dr.Serie = lstFactura.Serie;
                        dr.Folio = lstFactura.Folio;
                        dr.MonedaFac = lstFactura.MonedaDocumento;
                        // With the same currency the exchange is "1"; otherwise the line's
                        // TipoCambio is sent with ten decimals.
                        if (luMoneda.Text == lstFactura.MonedaDocumento)
                            dr.TipoCambioMoneda = "1";
                        else
                            dr.TipoCambioMoneda = lstFactura.TipoCambio.ToString("f10");
                        dr.Parcialidad = lstFactura.Parcialidad.ToString();
                        // Balances are formatted to two decimals. For example, SaldoDocumento 1000
                        // and CobroDocumento 400 give SaldoAnterior "1000.00", ImportePago
                        // "400.00" and SaldoInsoluto "600.00".
                        dr.SaldoAnterior = lstFactura.SaldoDocumento.ToString("f2");
                        dr.ImportePago = lstFactura.CobroDocumento.ToString("f2");
                        dr.SaldoInsoluto = (lstFactura.SaldoDocumento - lstFactura.CobroDocumento).ToString("f2");

                        foreach (var imp in lstFactura.LstImpuestosDoc)
                        {
                            // The stored four-decimal tax amounts are rounded to two here, and so
                            // are their bases.
                            switch (imp.Impuesto)
                            {
                                case "IEPS":
                                    csImpuestosConceptoSAT ieps = new csImpuestosConceptoSAT();
                                    ieps.Impuesto = "IEPS";
                                    ieps.TipoFactor = "Tasa";
                                    ieps.TasaIEPS = imp.TasaImpuesto;
                                    ieps.IEPS = Math.Round(imp.TotalImpuesto,2);
                                    ieps.BaseImpuesto = Math.Round(imp.BaseImpuesto,2);
                                    dr.LstImpuestosDoc.Add(ieps);
                                    break;
                                case "EXENTO IVA":
                                    csImpuestosConceptoSAT ivaEX = new csImpuestosConceptoSAT();
                                    ivaEX.Impuesto = "EXENTO IVA";
                                    ivaEX.TipoFactor = "Exento";
                                    ivaEX.TasaIVA = imp.TasaImpuesto;
                                    ivaEX.IVA = Math.Round(imp.TotalImpuesto,2);
                                    ivaEX.BaseImpuesto = Math.Round(imp.BaseImpuesto,2);
                                    dr.LstImpuestosDoc.Add(ivaEX);
                                    break;
                                // Both IVA kinds map to the same IVA fields with TipoFactor Tasa
                                // and keep their own Impuesto name.
                                case "IVA":
                                case "IVA TASA CERO":
                                    csImpuestosConceptoSAT iva = new csImpuestosConceptoSAT();
                                    iva.Impuesto =imp.Impuesto;
                                    iva.TipoFactor = "Tasa";
                                    iva.TasaIVA = imp.TasaImpuesto;
                                    iva.IVA = Math.Round(imp.TotalImpuesto,2);
                                    iva.BaseImpuesto = Math.Round(imp.BaseImpuesto,2);
                                    dr.LstImpuestosDoc.Add(iva);
                                    break;
                                case "RET ISR":
                                    csImpuestosConceptoSAT retISR = new csImpuestosConceptoSAT();
                                    retISR.Impuesto = "RET ISR";
                                    retISR.TipoFactor = "Tasa";
                                    retISR.TasaRetISR = imp.TasaImpuesto;
                                    retISR.RetISR = Math.Round(imp.TotalImpuesto,2);
                                    retISR.BaseImpuesto = Math.Round(imp.BaseImpuesto,2);
                                    dr.LstImpuestosDoc.Add(retISR);
                                    break;
                                case "RET IVA":
                                    csImpuestosConceptoSAT retIVA = new csImpuestosConceptoSAT();
                                    retIVA.Impuesto = "RET IVA";
                                    retIVA.TipoFactor = "Tasa";
                                    retIVA.TasaRetIVA = imp.TasaImpuesto;
                                    retIVA.RetIVA = Math.Round(imp.TotalImpuesto,2);
                                    retIVA.BaseImpuesto = Math.Round(imp.BaseImpuesto,2);
                                    dr.LstImpuestosDoc.Add(retIVA);
                                    break;
                            }
                        }
                        
                        fac.ComplementoPago.LstPagos.Add(dr);
                        // The total adds CobroMoneda, the amount in the payment currency, not
                        // CobroDocumento. For example, two invoices paid 100 and 50 give MontoPago
                        // "150.00".
                        totalPagadoDoc += lstFactura.CobroMoneda;
                    }
                }
                fac.ComplementoPago.MontoPago = totalPagadoDoc.ToString("f2");
                // CreaCFDI runs only after every complement line and the total are set, since it
                // receives the finished object.
                fac.CreaCFDI();

                // NombreXML is read after CreaCFDI, so the PDF name follows the generated file.
                _nombrePDF = fac.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception carrying the same message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes the document, client, reasons and substitution flag to prCancelaCFDI for a
        /// cancellation request. _motivoCancelacion, _motivoCancelacionSAT and _sustitucion must
        /// already be set when this runs.
        /// </summary>
        private void SolicitaCancelacion()
        {
            try
            {
                prCancelaCFDI cancCFDI = new prCancelaCFDI();
                cancCFDI.IdDocumento = Id;
                cancCFDI.IdCliente = Convert.ToInt32(luCliente.EditValue);
                cancCFDI.TipoDocumento = "INGRESO";
                cancCFDI.MotivoCancelacion = _motivoCancelacion;
                cancCFDI.MotivoCancelacionSAT = _motivoCancelacionSAT;
                cancCFDI.Sustitucion = _sustitucion;
                cancCFDI.SolicitaCancelacion();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sends the current document's UUID with TipoMov 2 through prTimbresZalneren. _UUID is
        /// empty unless CargaDatos ran first.
        /// </summary>
        private void RegistraZalnerenMQ()
        {
            prTimbresZalneren prMQ = new prTimbresZalneren(); //TIMBRES ZALNEREN
            prMQ.TipoMov = 2;
            prMQ.UUID = _UUID;
            prMQ.RegistraTimbreZalnerenMQ();
        }

        /// <summary>
        /// Fills the related-CFDI lookup. With TipoMovimiento 1 it offers the client's payments;
        /// otherwise it loads only the payment tied to Id.
        /// </summary>
        private void CargaRelacionados()
        {
            csqlBancos q = new csqlBancos();
            if (TipoMovimiento == 1)
            {
                dtRelacionados = q.LeePagosRelacionadosLookup(Convert.ToInt32(luCliente.EditValue));
            }
            else
            {
                dtRelacionados = q.LeePagoRelacionadoXId(Id);
            }

            // The lookup stores the UUID and shows FolioInterno, which is why TimbrarCFDI can send
            // EditValue directly as the related UUID.
            luCFDIRelacionado.Properties.DataSource = dtRelacionados;
            luCFDIRelacionado.Properties.ValueMember = "UUID";
            luCFDIRelacionado.Properties.DisplayMember = "FolioInterno";
        }

        /// <summary>
        /// Asks prCancelaCFDI for the current status. It returns true only when the answer is
        /// "CANCELADO" in any letter case, and false for any other text.
        /// </summary>
        private bool ConfirmaCancelacion()
        {
            try
            {
                prCancelaCFDI cancCFDI = new prCancelaCFDI();
                cancCFDI.IdDocumento = Id;
                cancCFDI.IdCliente = Convert.ToInt32(luCliente.EditValue);
                cancCFDI.TipoDocumento = "INGRESO";
                cancCFDI.MotivoCancelacion = _motivoCancelacion;
                // The reply is kept in _estadoCancelacion; a null reply makes ToUpper throw, and
                // the catch rethrows it.
                _estadoCancelacion = cancCFDI.SolicitaEstado();
                if (_estadoCancelacion.ToUpper() != "CANCELADO")
                    return false;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Checks the FolioDocumento, CobroMoneda and TipoCambio cells and stops at the first
        /// column that fails. It reports that column and the message through col and error.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            // When the row is valid, col is a fresh unbound column and error is empty.
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            error = string.Empty;
            bool esValido = true;

            foreach (DevExpress.XtraGrid.Columns.GridColumn colSel in grid.Columns)
            {
                if ((colSel.FieldName == "FolioDocumento") || (colSel.FieldName == "CobroMoneda") || (colSel.FieldName == "TipoCambio"))
                {
                    // The empty check reads the focused row, while the duplicate check below
                    // compares the row at indice.
                    string dato = grid.GetRowCellValue(grid.FocusedRowHandle, colSel).ToString();
                    if (dato == string.Empty)
                    {
                        col = colSel;
                        error = "Dato requerido, favor de verificar";
                        esValido = false;
                    }
                    else
                    {
                        switch (colSel.FieldName)
                        {
                            case "FolioDocumento":
                                // Compares the folio at indice with every other row as text. For
                                // example, "A12" on rows 0 and 3 fails either row.
                                for (int j = 0; j <= grid.DataRowCount - 1; j++)
                                {
                                    if (j != indice)
                                    {
                                        object valorAct = grid.GetRowCellValue(indice, colSel);
                                        object valorOtro = grid.GetRowCellValue(j, colSel);
                                        if (valorAct.ToString() == valorOtro.ToString())
                                        {
                                            col = colSel;
                                            error = "El número de factura o remisión no se puede repetir, favor de verificar";
                                            esValido = false;
                                            break;
                                        }
                                    }
                                }
                                break;
                            case "TipoCambio":
                                decimal cant;
                                // TryParse uses the current culture. "0" fails the zero check, and
                                // text such as "abc" fails the parse with its own message.
                                if (decimal.TryParse(dato, out cant))
                                {
                                    if (cant == decimal.Zero)
                                    {
                                        col = colSel;
                                        error = "El tipo de cambio del pago no puede ser cero, favor de verificar";
                                        esValido = false;
                                    }
                                }
                                else
                                {
                                    col = colSel;
                                    error = "Favor de indicar el tipo de cambio del pago";
                                    esValido = false;
                                }
                                break;
                            case "CobroMoneda":
                                decimal cobro;
                                if (decimal.TryParse(dato, out cobro))
                                {
                                    if (cobro == decimal.Zero)
                                    {
                                        col = colSel;
                                        error = "El importe de pago no puede ser cero, favor de verificar";
                                        esValido = false;
                                    }
                                }
                                else
                                {
                                    col = colSel;
                                    error = "Favor de indicar el importe del pago";
                                    esValido = false;
                                }
                                break;
                        }
                    }

                    // An invalid column returns at once, so only the first failure is reported.
                    if (!esValido)
                        return esValido;

                }
            }
            // Reached only when all three fields passed, or when the grid has none of them.
            return true;
        }
    }
}
