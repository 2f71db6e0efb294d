/*
 * Loads, saves, calculates and stamps a credit note that is captured on this form. CargaDatos
 * fills the controls and the state fields (_estado, _nombrePDF, _UUID, addenda flags) from the
 * stored record, and BloqueaCaptura freezes the inputs. For each related invoice in lstFacturas,
 * InitFactura copies the invoice's header amounts from the lu_Facturas lookup. CalculaNota then
 * prorates every invoice line into per-invoice amounts and grouped taxes, and DespliegaDetalle
 * writes the resulting descriptions into txtDescripcion. GuardarDatos persists the note through
 * prNotasCredito and reads back its Id. TimbrarCFDI33 reads that record again by Id and builds the
 * CFDI from the amounts and tax lists that CalculaNota leaves on each invoice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using JALRATO;

namespace DrariNex.Capturas
{
    public partial class NotasCredito : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Documento
        /// <summary>
        /// Fills the form from the stored credit note identified by Id and sets the ribbon buttons
        /// and status label according to the note's state letter.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlNotasCredito ctlN = new csqlNotasCredito();
                // Only the first row is used; when the query returns no rows, every control and
                // field keeps its current value.
                using (DataTable dt = ctlN.LeeNotaCreditoxId(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];

                        _estado = xBasic.AsignaCampo(dr, "Estado");

                        txtFolio.Text = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio);
                        // Convert throws on an empty or malformed field. The exception ends the
                        // load at that point, so controls after it keep their previous values, and
                        // the catch below reports the problem.
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCliente"));
                        txtRFC.Text = xBasic.AsignaCampo(dr, "RFC");
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                        luFormasPagoSAT.EditValue = xBasic.AsignaCampo(dr, "FormaPago");

                        txtObservacion.Text = xBasic.AsignaCampo(dr, "Observacion");

                        // Any stored code maps to one of two combo entries: an empty code or "01"
                        // selects index 0, and every other code selects index 1. GuardarDatos and
                        // TimbrarCFDI33 read the code back from the first two characters of the
                        // selected text.
                        if (xBasic.AsignaCampo(dr, "TipoRelacion") == string.Empty)
                        {
                            cmbTipoRelacion.SelectedIndex = 0;
                        }
                        else
                        {
                            if (xBasic.AsignaCampo(dr, "TipoRelacion") == "01")
                            {
                                cmbTipoRelacion.SelectedIndex = 0;
                            }
                            else
                            {
                                cmbTipoRelacion.SelectedIndex = 1;
                            }
                        }

                        txtCodigoSAT.Text = xBasic.AsignaCampo(dr, "CodigoSAT");
                        txtUnidadSAT.Text = xBasic.AsignaCampo(dr, "UnidadSAT");
                        txtDescripcion.Text = xBasic.AsignaCampo(dr, "DescripcionNota");

                        // The PDF name comes from the stored XML name when there is one, otherwise
                        // from the internal folio; for example, NombreXML "NC15" gives "NC15.pdf".
                        // TimbrarCFDI33 replaces this value after stamping.
                        if (xBasic.AsignaCampo(dr, "NombreXML") != string.Empty)
                        {
                            _nombrePDF = xBasic.AsignaCampo(dr, "NombreXML") + ".pdf";
                        }
                        else
                        {
                            _nombrePDF = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio) + ".pdf";

                        }
                        _UUID = xBasic.AsignaCampo(dr, "UUID");

                        // _codigoAddenda is assigned before CargaAddenda runs, and the addenda
                        // navigation group is shown only for notes saved with UsaAddenda set.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaAddenda")))
                        {
                            _usaAddenda = true;
                            _codigoAddenda = xBasic.AsignaCampo(dr, "Addenda");
                            nbgAddendas.Visible = true;
                            CargaAddenda();
                        }

                        // The label is made visible for every state, including letters the switch
                        // does not handle. Those states, and "C", keep whatever text the label
                        // already has.
                        lblCancelado.Visible = true;
                        switch (_estado)
                        {
                            case "G":
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;
                            // Pending cancellation: the cancellation reason is kept and its button
                            // shown, and Aceptar is hidden.
                            case "P":
                                _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                // Cancelar is hidden when TipoMovimiento is 2. In any other
                                // movement type it stays visible only if the user holds the Bajas
                                // permission.
                                if (TipoMovimiento == 2)
                                {
                                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                }
                                else
                                {
                                    if (!Permiso.Bajas)
                                    {
                                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                    }
                                }
                                break;
                            // Cancelled: both Aceptar and Cancelar are hidden, leaving only the
                            // reason button.
                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                break;
                            // Stamped: only Aceptar is hidden, so Cancelar stays available, and
                            // the label turns teal.
                            case "T":
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = System.Drawing.Color.Teal;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown to the user rather than rethrown, so the form stays open
                // with whatever was filled before the failure.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la nota de crédito: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the form values and the related invoices into a prNotasCredito and saves them
        /// through GuardaNotaCredito; afterwards Id holds the IdNotaCredito the saver reports.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // The state written depends only on TipoMovimiento: 1 stores "G" (pending
                // stamping), and any other value stores "C".
                if (TipoMovimiento == 1)
                {
                    _estado = "G";
                }
                else
                {
                    _estado = "C";
                }

                prNotasCredito pr = new prNotasCredito();
                pr.DBNotaCredito = DB;
                pr.TipoMovimiento = TipoMovimiento;
                pr.IdNotaCredito = Id;
                pr.IdFolio = Folio.IdFolio;
                pr.FolioInterno = txtFolio.Text;
                pr.Estado = _estado;

                pr.Fecha = dtFecha.Value;
                // The client id comes from _idCliente, while the UsoCFDI rule below reads the
                // client selected in luCliente.
                pr.IdCliente = _idCliente;
                pr.RFC = txtRFC.Text;
                pr.Moneda = luMoneda.Text;
                pr.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
                pr.FormaPago = luFormasPagoSAT.EditValue.ToString();

                csqlClientes ctlC = new csqlClientes();
                // Rows[0] requires the selected client to exist. The usage code is "S01" when the
                // RFC equals either of the two fixed RFC values, or when the client's
                // RegimenFiscal is "605" or "611"; otherwise it is "G02". For example, another RFC
                // with regime "611" gives S01, and with regime "601" gives G02.
                using (DataTable dt = ctlC.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow dr = dt.Rows[0];
                    if (txtRFC.Text != "XAXX010101000" && txtRFC.Text != "XEXX010101000")
                    {
                        string RegimenFiscal = xBasic.AsignaCampo(dr, "RegimenFiscal");
                        if (RegimenFiscal == "605" || RegimenFiscal == "611")
                        {
                            pr.UsoCFDI = "S01";
                        }
                        else
                        {
                            pr.UsoCFDI = "G02";
                        }
                    }
                    else
                    {
                        pr.UsoCFDI = "S01";
                    }
                }
                // Substring(0, 2) needs combo text of at least two characters, and the code stored
                // is those two leading characters.
                pr.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
                // The note is stored as a single concept with quantity 1 and fixed unit and code,
                // while the SAT code, SAT unit and description come from the form.
                pr.Cantidad = 1;
                pr.Unidad = "Actividad";
                pr.Codigo = "NOTA CREDITO";
                pr.CodigoSAT = txtCodigoSAT.Text;
                pr.UnidadSAT = txtUnidadSAT.Text;
                pr.DescripcionNota = txtDescripcion.Text;
                pr.Observacion = txtObservacion.Text;

                // ToUpper requires _motivoCancelacion to be non-null, and the reason is stored in
                // upper case.
                pr.MotivoCancelacion = _motivoCancelacion.ToUpper();
                pr.MotivoCancelacionSAT = _motivoCancelacionSAT;
                pr.Sustitucion = _sustitucion;
                pr.UsaAddenda = _usaAddenda;
                pr.CodigoAddenda = _codigoAddenda;
                // Only the "AMAZON" addenda carries an extra object and id; other addenda codes
                // send just the flag and code.
                if (_codigoAddenda == "AMAZON")
                {
                    pr.IdAddenda = _addendaAmazon.IdAddenda;
                    pr.AddendaAmazon = _addendaAmazon;
                }
                pr.LstFacturas = lstFacturas;

                // Id is reassigned from the processor after the save, so later calls such as
                // TimbrarCFDI33 work against the id the save reports.
                pr.GuardaNotaCredito();
                Id = pr.IdNotaCredito;
            }
            catch (Exception ex)
            {
                // The caller receives a new exception that carries only the original message and
                // must handle showing it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Makes the captured data read-only: the header fields, the tax relation, the invoice grid
        /// and its remove button. The Amazon addenda page is included only when that addenda is in
        /// use.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            luFormasPagoSAT.ReadOnly = true;
            txtObservacion.ReadOnly = true;
            navFacturas.Buttons.Remove.Visible = false;
            gvPartidas.OptionsBehavior.ReadOnly = true;
            cmbTipoRelacion.Enabled = false;
            if (_usaAddenda)
            {
                if (_codigoAddenda == "AMAZON")
                {
                    // Each child control of the Amazon page is disabled one by one, so nested
                    // controls follow their parent's disabled state.
                    foreach (var ctl in navPageAmazon.Controls)
                    {
                        ((Control)ctl).Enabled = false;
                    }
                }
            }
        }

        #endregion Documento

        #region Métodos y Funciones
        /// <summary>
        /// Copies the header amounts of the invoice with fac.IdFactura from the lu_Facturas lookup
        /// rows into fac. That id must be present in the lookup's data, and each column must hold a
        /// convertible value, or the conversion throws.
        /// </summary>
        private void InitFactura(csFacturasNotaCredito fac)
        {
            DataRowView foundRow = lu_Facturas.GetRowByKeyValue(fac.IdFactura) as DataRowView;

            fac.IdFacCxC = Convert.ToInt32(foundRow["IdFacCxC"]);
            fac.FechaFactura = Convert.ToDateTime(foundRow["Fecha"]);
            fac.UUID = foundRow["UUID"].ToString();
            fac.MonedaFactura = foundRow["Moneda"].ToString();
            fac.TipoCambioFactura = Convert.ToDecimal(foundRow["TipoCambio"]);
            fac.FormaPagoFactura = foundRow["FormaPago"].ToString();
            // The *Moneda columns are the invoice amounts in the invoice's currency. CalculaNota
            // later uses SaldoFactura and TotalFactura from here to compute its proportion.
            fac.ImporteFactura = Convert.ToDecimal(foundRow["ImporteMoneda"]);
            fac.DescuentoFactura = Convert.ToDecimal(foundRow["DescuentoMoneda"]);
            fac.IEPSFactura = Convert.ToDecimal(foundRow["IEPSMoneda"]);
            fac.SubTotalFactura = Convert.ToDecimal(foundRow["SubTotalMoneda"]);
            fac.IVAFactura = Convert.ToDecimal(foundRow["IVAMoneda"]);
            fac.RetISRFactura = Convert.ToDecimal(foundRow["RetISRMoneda"]);
            fac.RetIVAFactura = Convert.ToDecimal(foundRow["RetIVAMoneda"]);
            fac.TotalFactura = Convert.ToDecimal(foundRow["TotalMoneda"]);
            fac.SaldoFactura = Convert.ToDecimal(foundRow["SaldoMoneda"]);
        }

        /// <summary>
        /// Rebuilds each related invoice's prorated amounts and tax groups from the invoice's
        /// lines. Two factors are applied: proporcion is the share of the invoice still unpaid, and
        /// tasaSaldo is the share of that balance the note covers (TotalPartida / SaldoFactura).
        /// Each line amount is multiplied by both factors and rounded to 4 decimals before it is
        /// summed.
        /// </summary>
        private void CalculaNota()
        {
            decimal proporcion = 0;
            decimal tasaSaldo = 0;
            foreach (csFacturasNotaCredito fn in lstFacturas)
            {
                // The accumulators and the tax list are reset so that running the calculation
                // again does not double the amounts. TotalPartida is not reset because it is the
                // amount the other factors are derived from.
                fn.ImportePartida = 0;
                fn.DescuentoPartida = 0;
                fn.IEPSPartida = 0;
                fn.SubTotalPartida = 0;
                fn.IVAPartida = 0;
                fn.RetISRPartida = 0;
                fn.RetIVAPartida = 0;
                fn.LstImpuestos.Clear();

                // Example: TotalFactura 1160 and SaldoFactura 580 give proporcion 0.5. A
                // TotalPartida of 290 then gives tasaSaldo 0.5, and the description shows 50.00 %
                // of the balance, formatted by the current culture.
                proporcion = Math.Round(fn.SaldoFactura / fn.TotalFactura, 8);
                tasaSaldo = Math.Round(fn.TotalPartida / fn.SaldoFactura, 8);
                // With relation type "07" the description is the fixed advance-application text;
                // every other type names the percentage and the invoice UUID.
                if (cmbTipoRelacion.Text.Substring(0, 2) != "07")
                {
                    fn.DescripcionPartida = tasaSaldo.ToString("P2") + " del saldo del CFDI con folio " + fn.UUID;
                }
                else
                {
                    fn.DescripcionPartida = "Aplicación de anticipo";
                }

                csqlPartFacturas ctlP = new csqlPartFacturas();
                // Each invoice line is read from the database, and each amount is added separately
                // after rounding.
                using (DataTable dt = ctlP.LeePartidasXId(fn.IdFactura))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Example: a line with ImporteMoneda 1000 and both factors at 0.5 adds
                        // 250.0000 to ImportePartida.
                        fn.ImportePartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda")) * proporcion * tasaSaldo, 4);
                        fn.DescuentoPartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda")) * proporcion * tasaSaldo, 4);
                        fn.SubTotalPartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);

                        // IEPS is taken only from lines flagged UsaIEPS. Its base is the prorated
                        // importe minus descuento, unlike the IVA and retention bases, which use
                        // the prorated subtotal.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS")))
                        {
                            fn.IEPSPartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda")) * proporcion * tasaSaldo, 4);
                            // Tax entries are grouped by tax name and rate. A later line with the
                            // same name and rate adds to the existing entry instead of creating a
                            // duplicate.
                            csImpuestosFacturasNotaCredito fni = fn.LstImpuestos.Find(x => x.Impuesto == "IEPS" && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS")));
                            if (fni == null)
                            {
                                csImpuestosFacturasNotaCredito fnie = new csImpuestosFacturasNotaCredito();
                                fnie.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS"));
                                fnie.Impuesto = "IEPS";
                                fnie.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS"));
                                fnie.TotalImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda")) * proporcion * tasaSaldo, 4);
                                fnie.BaseImpuesto = Math.Round((Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda")) - Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"))) * proporcion * tasaSaldo, 4);
                                fn.LstImpuestos.Add(fnie);
                            }
                            else
                            {
                                fni.TotalImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda")) * proporcion * tasaSaldo, 4);
                                fni.BaseImpuesto += Math.Round((Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda")) - Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"))) * proporcion * tasaSaldo, 4);
                            }
                        }

                        csqlArticulos ctlA = new csqlArticulos();
                        // The article record decides exemption, and Rows[0] requires the line's
                        // article to exist.
                        using (DataTable dt1 = ctlA.LeeArticulosxID(Convert.ToInt32(xBasic.AsignaCampo(dr, "idArticulo"))))
                        {
                            // The line's IVA amount is added to IVAPartida whether the article is
                            // exempt, zero-rated or taxed.
                            fn.IVAPartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda")) * proporcion * tasaSaldo, 4);

                            DataRow dr1 = dt1.Rows[0];
                            csImpuestosFacturasNotaCredito fnivac = new csImpuestosFacturasNotaCredito();
                            // Classification order: an exempt article is "EXENTO IVA" whatever its
                            // rate; otherwise a rate above zero is "IVA", and zero is "IVA TASA
                            // CERO".
                            if (Convert.ToBoolean(xBasic.AsignaCampo(dr1, "ExentoIVA")))
                            {
                                fnivac.Impuesto = "EXENTO IVA";
                            }
                            else
                            {
                                if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA")) > 0)
                                {
                                    fnivac.Impuesto = "IVA";
                                }
                                else
                                {
                                    fnivac.Impuesto = "IVA TASA CERO";
                                }
                            }

                            // The lookup key combines that classification with TasaIVA, so an
                            // exempt line and a zero-rated line that both have rate 0 stay in
                            // separate groups.
                            csImpuestosFacturasNotaCredito fnivai = fn.LstImpuestos.Find(x => x.Impuesto == fnivac.Impuesto && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA")));
                            if (fnivai == null)
                            {
                                fnivac.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA"));
                                fnivac.TotalImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda")) * proporcion * tasaSaldo, 4);
                                fnivac.BaseImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);
                                fn.LstImpuestos.Add(fnivac);
                            }
                            else
                            {
                                fnivai.TotalImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda")) * proporcion * tasaSaldo, 4);
                                fnivai.BaseImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);
                            }
                        }

                        // Retentions are considered only for lines flagged UsaRetencion. ISR and
                        // IVA retentions are checked separately, and each is recorded only when
                        // its own rate is above zero.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion")))
                        {
                            if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR")) > 0)
                            {
                                fn.RetISRPartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda")) * proporcion * tasaSaldo, 4);
                                csImpuestosFacturasNotaCredito fnri = fn.LstImpuestos.Find(x => x.Impuesto == "RET ISR" && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR")));
                                if (fnri == null)
                                {
                                    csImpuestosFacturasNotaCredito fnric = new csImpuestosFacturasNotaCredito();
                                    fnric.UsaRetencion = true;
                                    fnric.Impuesto = "RET ISR";
                                    fnric.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR"));
                                    fnric.TotalImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda")) * proporcion * tasaSaldo, 4);
                                    fnric.BaseImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);
                                    fn.LstImpuestos.Add(fnric);
                                }
                                else
                                {
                                    fnri.TotalImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda")) * proporcion * tasaSaldo, 4);
                                    fnri.BaseImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);
                                }
                            }
                            // This block has the same grouping and base rule as the ISR retention
                            // above, keyed by "RET IVA" and the line's TasaRetIVA.
                            if (Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA")) > 0)
                            {
                                fn.RetIVAPartida += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda")) * proporcion * tasaSaldo, 4);
                                csImpuestosFacturasNotaCredito fnri = fn.LstImpuestos.Find(x => x.Impuesto == "RET IVA" && x.TasaImpuesto == Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA")));
                                if (fnri == null)
                                {
                                    csImpuestosFacturasNotaCredito fnric = new csImpuestosFacturasNotaCredito();
                                    fnric.UsaRetencion = true;
                                    fnric.Impuesto = "RET IVA";
                                    fnric.TasaImpuesto = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA"));
                                    fnric.TotalImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda")) * proporcion * tasaSaldo, 4);
                                    fnric.BaseImpuesto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);
                                    fn.LstImpuestos.Add(fnric);
                                }
                                else
                                {
                                    fnri.TotalImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda")) * proporcion * tasaSaldo, 4);
                                    fnri.BaseImpuesto += Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")) * proporcion * tasaSaldo, 4);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces txtDescripcion with one invoice description per line, in lstFacturas order.
        /// Every entry, including the last, is followed by a newline.
        /// </summary>
        private void DespliegaDetalle()
        {
            StringBuilder sb = new StringBuilder();
            foreach (csFacturasNotaCredito fn in lstFacturas)
            {
                sb.Append(fn.DescripcionPartida);
                sb.Append(Environment.NewLine);
            }
            txtDescripcion.Text = sb.ToString();
        }

        /// <summary>
        /// Currency id 1 fixes the exchange rate at 1 and skips it when tabbing. Any other currency
        /// clears the rate and makes it editable, so the user must enter one.
        /// </summary>
        private void ConfiguraMoneda()
        {
            if (Convert.ToInt32(luMoneda.EditValue) == 1)
            {
                txtTipoCambio.EditValue = 1;
                txtTipoCambio.ReadOnly = true;
                txtTipoCambio.TabStop = false;
            }
            else
            {
                txtTipoCambio.EditValue = string.Empty;
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
            }
        }

        /// <summary>
        /// Builds the CFDI for the saved note with one concept per related invoice, applies
        /// document-level totals, and calls CreaCFDI. Afterwards _nombrePDF follows the XML name
        /// the processor produced.
        /// </summary>
        private void TimbrarCFDI33()
        {
            // This conversion runs before the try block, so a rate that cannot be converted is
            // thrown as is and does not pass through the message-only rethrow below.
            decimal tc = Convert.ToDecimal(txtTipoCambio.EditValue);
            decimal Descuento = 0;
            decimal SubTotal = 0;
            decimal IEPSTraslado = 0;
            decimal ImpuestosRetenidos = 0;

            try
            {
                prFacV33 pr33 = new prFacV33();
                pr33.TipoMovimiento = TipoMovimiento;
                pr33.TipoDocumento = "NOTA CREDITO";
                pr33.IdNotaCredito = Id;
                csqlNotasCredito ctlNC = new csqlNotasCredito();
                // Folio and Serie are read from the stored record, so Id must already refer to a
                // saved note, and Rows[0] requires it to exist.
                using (DataTable dtNC = ctlNC.LeeNotaCreditoxId(Id))
                {
                    DataRow drNC = dtNC.Rows[0];
                    pr33.Folio = xBasic.AsignaCampo(drNC, "Folio");
                    pr33.Serie = xBasic.AsignaCampo(drNC, "Serie");
                }
                // The "s" format writes the date as yyyy-MM-ddTHH:mm:ss.
                pr33.Fecha = dtFecha.Value.ToString("s");
                // Only the first two characters of the selected payment form are sent.
                pr33.FormaPago = luFormasPagoSAT.EditValue.ToString().Substring(0, 2);
                pr33.Moneda = luMoneda.Text;
                // The exchange rate is emitted, with 4 decimals, only when the currency text
                // differs from "MXN".
                if (pr33.Moneda != "MXN")
                {
                    pr33.TipoCambio = Convert.ToDecimal(tc).ToString("f4");
                }
                // Comprobante type "E" and method "PUE" are fixed, and UsoCFDI below is always
                // "G02", independent of the rule GuardarDatos applies.
                pr33.TipoComprobante = "E";
                pr33.MetodoPago = "PUE";
                csqlClientes ctlC = new csqlClientes();
                using (DataTable dt = ctlC.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow dr = dt.Rows[0];
                    pr33.RfcReceptor = xBasic.AsignaCampo(dr, "RFC");
                    pr33.NombreReceptor = xBasic.AsignaCampo(dr, "Nombre");
                    // The fiscal id and country of residence are added only for clients flagged
                    // Extranjero.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "Extranjero")))
                    {
                        pr33.IdFiscalReceptor = xBasic.AsignaCampo(dr, "IdFiscal");
                        pr33.ResidenciaFiscalReceptor = xBasic.AsignaCampo(dr, "Pais");
                    }
                    pr33.UsoCFDI = "G02";
                }

                // One relation node carries every related invoice UUID, all under the single
                // relation type chosen in the combo.
                csRelacionados relacion = new csRelacionados();
                relacion.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
                foreach (csFacturasNotaCredito fn in lstFacturas)
                {
                    relacion.UUIDRelacionados.Add(fn.UUID);
                }

                pr33.CFDIsRelacionados = relacion;

                //Arma concepto
                foreach (csFacturasNotaCredito fn in lstFacturas)
                {
                    // Each concept takes its description and prorated amounts from one invoice,
                    // but the SAT code and unit come from the form and are shared by all concepts.
                    csConceptoSAT cSAT = new csConceptoSAT();
                    cSAT.CodigoSAT = txtCodigoSAT.Text;
                    cSAT.Codigo = "NOTA CREDITO";
                    cSAT.Cantidad = 1;
                    cSAT.UnidadSAT = txtUnidadSAT.Text;
                    cSAT.UnidadMedida = "NO APLICA";
                    cSAT.Descripcion = fn.DescripcionPartida;
                    // Concept amounts are rounded to 2 decimals here from the 4-decimal sums,
                    // while Total keeps TotalPartida unrounded.
                    cSAT.PrecioUnitario = Math.Round(fn.ImportePartida, 2);
                    cSAT.Importe = Math.Round(fn.ImportePartida, 2);
                    cSAT.Descuento = Math.Round(fn.DescuentoPartida, 2);
                    cSAT.Subtotal = Math.Round(fn.SubTotalPartida, 2);
                    cSAT.Total = fn.TotalPartida;

                    // The document SubTotal sums the concepts' rounded Importe, not their
                    // Subtotal, and the discount is summed separately.
                    SubTotal += cSAT.Importe;
                    Descuento += cSAT.Descuento;

                    foreach (csImpuestosFacturasNotaCredito fnimpuestos in fn.LstImpuestos)
                    {
                        // Each grouped tax becomes a concept tax line rounded to 2 decimals. IEPS,
                        // exempt IVA and IVA amounts all accumulate into IEPSTraslado, and both
                        // retentions accumulate into ImpuestosRetenidos. Tax names without a case
                        // here are not emitted.
                        switch (fnimpuestos.Impuesto)
                        {
                            case "IEPS":
                                csImpuestosConceptoSAT cip = new csImpuestosConceptoSAT();
                                cip.Impuesto = "IEPS";
                                cip.TipoFactor = "Tasa";
                                cip.TasaIEPS = fnimpuestos.TasaImpuesto;
                                cip.IEPS = Math.Round(fnimpuestos.TotalImpuesto, 2);
                                cip.BaseImpuesto = Math.Round(fnimpuestos.BaseImpuesto, 2);
                                cSAT.LstImpuestos.Add(cip);
                                IEPSTraslado += cip.IEPS;
                                break;
                            case "EXENTO IVA":
                                csImpuestosConceptoSAT ciex = new csImpuestosConceptoSAT();
                                ciex.Impuesto = "EXENTO IVA";
                                ciex.TipoFactor = "Exento";
                                ciex.TasaIVA = fnimpuestos.TasaImpuesto;
                                ciex.IVA = Math.Round(fnimpuestos.TotalImpuesto, 2);
                                ciex.BaseImpuesto = Math.Round(fnimpuestos.BaseImpuesto, 2);
                                cSAT.LstImpuestos.Add(ciex);
                                IEPSTraslado += ciex.IVA;
                                break;
                            case "IVA":
                            case "IVA TASA CERO":
                                csImpuestosConceptoSAT civa = new csImpuestosConceptoSAT();
                                civa.Impuesto = fnimpuestos.Impuesto;
                                civa.TipoFactor = "Tasa";
                                civa.TasaIVA = fnimpuestos.TasaImpuesto;
                                civa.IVA = Math.Round(fnimpuestos.TotalImpuesto, 2);
                                civa.BaseImpuesto = Math.Round(fnimpuestos.BaseImpuesto, 2);
                                cSAT.LstImpuestos.Add(civa);
                                IEPSTraslado += civa.IVA;
                                break;
                            case "RET ISR":
                                csImpuestosConceptoSAT cir = new csImpuestosConceptoSAT();
                                cir.Impuesto = "RET ISR";
                                cir.TipoFactor = "Tasa";
                                cir.TasaRetISR = fnimpuestos.TasaImpuesto;
                                cir.RetISR = Math.Round(fnimpuestos.TotalImpuesto, 2);
                                cir.BaseImpuesto = Math.Round(fnimpuestos.BaseImpuesto, 2);
                                cSAT.LstImpuestos.Add(cir);
                                ImpuestosRetenidos += cir.RetISR;
                                break;
                            case "RET IVA":
                                csImpuestosConceptoSAT ci = new csImpuestosConceptoSAT();
                                ci.Impuesto = "RET IVA";
                                ci.TipoFactor = "Tasa";
                                ci.TasaRetIVA = fnimpuestos.TasaImpuesto;
                                ci.RetIVA = Math.Round(fnimpuestos.TotalImpuesto, 2);
                                ci.BaseImpuesto = Math.Round(fnimpuestos.BaseImpuesto, 2);
                                cSAT.LstImpuestos.Add(ci);
                                ImpuestosRetenidos += ci.RetIVA;
                                break;
                        }
                    }
                    pr33.LstConceptos.Add(cSAT);
                }
                pr33.SubTotal = SubTotal.ToString("f2");
                pr33.Descuento = Descuento.ToString("f2");
                // Example: SubTotal 250.00, Descuento 0, transferred taxes 40.00 and retentions
                // 2.50 give a Total of 287.50.
                pr33.Total = (SubTotal - Descuento + IEPSTraslado - ImpuestosRetenidos).ToString("f2");

                // Addenda data is copied only when the note uses an addenda, and the Amazon object
                // only when the code is "AMAZON".
                if (_usaAddenda)
                {
                    pr33.UsaAddenda = _usaAddenda;
                    pr33.CodigoAddenda = _codigoAddenda;
                    if (_codigoAddenda == "AMAZON")
                    {
                        pr33.AddendaAmazon = _addendaAmazon;
                    }
                }
                // _nombrePDF is updated only after CreaCFDI returns without throwing, and it takes
                // the name from the processor's NombreXML.
                pr33.CreaCFDI();
                _nombrePDF = pr33.NombreXML + ".pdf";
            }
            catch (Exception ex)
            {
                // As in GuardarDatos, only the original message reaches the caller.
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
