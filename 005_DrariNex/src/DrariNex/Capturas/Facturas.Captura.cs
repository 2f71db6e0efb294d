/*
 * Gathers the invoice form's header fields, item list and optional complements into a prVentas
 * object, calls its GuardaDatos, then keeps the returned IdFactura in Id. Totaliza recomputes one
 * article's amounts from quantity, price, the four header discounts and the article's own tax
 * rates, and reads retention rates from the article table when the retention box is checked.
 * ConfiguraMoneda and ConfiguraCelda set whether the exchange-rate box and grid columns can be
 * edited. BloqueaCaptura disables the header, the grids and the complement pages together.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Navigation;
using JALRATO;
using DevExpress.XtraEditors;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every value is copied into a new prVentas before GuardaDatos runs, so a conversion
        /// failure on any field stops the save before GuardaDatos is reached. Any exception reaches
        /// the caller as a new plain Exception that carries only the original message, so the
        /// original exception type and stack trace are not passed on.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // TipoMovimiento 1 stores state "A"; every other value, 0 included, stores "C".
                if (TipoMovimiento == 1)
                {
                    _estado = "A";
                }
                else
                {
                    _estado = "C";
                }
                prVentas factura = new prVentas();

                factura.DBVentas = DB;
                factura.TipoMovimiento = TipoMovimiento;
                factura.TipoDoc = "FAC";
                factura.Aduanas = Aduanas;
                // Id and the related ids kept in the form's fields are passed through unchanged;
                // IdFactura is read back into Id once the save has run.
                factura.IdFactura = Id;
                factura.IdCotizacion = _idCotizacion;
                factura.IdRemision = _idRemision;
                factura.IdInventarios = _idInventarios;
                factura.IdFacCxC = _idFacCxC;
                factura.IdBancos = _IdBancos;
                factura.IdMovFacCxC = _idMovFacCxC;
                factura.IdFolio = Folio.IdFolio;
                factura.FolioInterno = txtFolio.Text;
                factura.Estado = _estado;
                factura.Fecha = dtFecha.Value;
                factura.UsaRetencion = chkUsaRetencion.Checked;
                factura.Contado = chkContado.Checked;
                // Convert.ToInt32 returns 0 for a null EditValue, so with no client selected
                // IdCliente is sent as 0 and no exception is thrown.
                factura.IdCliente = Convert.ToInt32(luCliente.EditValue);
                factura.Moneda = luMoneda.Text;
                // When ConfiguraMoneda has set this EditValue to an empty string and the user
                // leaves it blank, Convert.ToDecimal throws FormatException and the save stops.
                factura.TipoCambio = Convert.ToDecimal(txtTipoCambio.EditValue);
                // Empty or non-numeric credit-days text throws FormatException here.
                factura.DiasCredito = Convert.ToInt32(txtDiasCredito.Text);
                factura.FechaVencimiento = dtVencimento.Value;
                factura.Observaciones = txtObservaciones.Text;
                factura.Descuento1 = Convert.ToDecimal(txtDescuento1.EditValue);
                factura.Descuento2 = Convert.ToDecimal(txtDescuento2.EditValue);
                factura.Descuento3 = Convert.ToDecimal(txtDescuento3.EditValue);
                factura.Descuento4 = Convert.ToDecimal(txtDescuento4.EditValue);
                // Only the first three characters of the combo text are sent, so "ABC - text"
                // gives "ABC". A text shorter than three characters throws
                // ArgumentOutOfRangeException.
                factura.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);
                // A null EditValue on this lookup or on luUsoCFDI throws NullReferenceException
                // when ToString is called.
                factura.FormaPago = luFormaPago.EditValue.ToString();
                factura.CondicionPago = txtCondicionPago.Text;
                factura.UsoCFDI = luUsoCFDI.EditValue.ToString();
                factura.MotivoCancelacion = _motivoCancelacion.ToUpper();
                factura.MotivoCancelacionSAT = _motivoCancelacionSAT;
                factura.Sustitucion = _sustitucion;
                factura.PuntoVenta = false;
                // A positive _idRemision sets EsConversion; a value of 0 or below clears it.
                if (_idRemision > 0)
                {
                    factura.EsConversion = true;
                }
                else
                {
                    factura.EsConversion = false;
                }
                factura.EsAnticipo = chkAnticipo.Checked;
                factura.UsaRelacionado = chkRelacionado.Checked;
                if (factura.UsaRelacionado)
                {
                    // The relation type is the first two characters of the combo text. The list is
                    // cleared first so that it holds only the grid's current rows.
                    factura.TipoRelacion = cmbTipoRelacion.Text.Substring(0, 2);
                    factura.LstRelacionados.Clear();
                    // DataRowCount counts only data rows, so the grid's blank new-item row is not
                    // read. A null UUID cell throws NullReferenceException.
                    for (int i = 0; i < gvRelacionados.DataRowCount; i++)
                    {
                        factura.LstRelacionados.Add(gvRelacionados.GetRowCellValue(i, "UUID").ToString());
                    }
                }
                factura.UsaIEDU = _usaIedu;
                // Student data is written only onto the first article, so the list must not be
                // empty or ArgumentOutOfRangeException is thrown. The values stay on that article
                // in lstArticulos after the save.
                if (_usaIedu)
                {
                    lstArticulos[0].NombreAlumno = luAlumnos.Text;
                    lstArticulos[0].CurpAlumno = txtCURPAlumno.Text;
                    lstArticulos[0].NivelEducativoAlumno = cmbNivelEducativoAlumno.Text;
                    lstArticulos[0].MatriculaAlumno = txtMatriculaAlumno.Text;
                    lstArticulos[0].GrupoAlumno = txtGrupoAlumno.Text;
                    lstArticulos[0].RVOEAlumno = cmbRVOE.Text;
                }
                factura.LstArticulos = lstArticulos;
                // The foreign-trade block is filled only when the global feature is on and
                // _extranjero is set. BloqueaCaptura locks the general group under the same
                // condition.
                if (csGlobal.comercioExterior && _extranjero)
                {
                    factura.EsComercioExt = true;
                    factura.ComExt.CertificadoOrigen = Convert.ToInt32(txtComExt_CertificadoOrigen.EditValue);
                    factura.ComExt.NumeroCertificado = txtComExt_NumeroCertificado.Text;
                    factura.ComExt.NumeroExportadorConfiable = txtComExt_NumExpConfiable.Text;
                    factura.ComExt.Incoterm = luComExt_Incoterm.EditValue.ToString();
                    factura.ComExt.Observaciones = txtComExt_Observaciones.Text;
                    factura.ComExt.TipoCambioUSD = Convert.ToDecimal(txtComExt_TipoCambio.EditValue);
                    factura.ComExt.Pais = luComExt_Paises.EditValue.ToString();
                    factura.ComExt.Direccion = txtComExt_Direccion.Text;
                    factura.ComExt.NumExt = txtComExt_NumExt.Text;
                    factura.ComExt.NumInt = txtComExt_NumInt.Text;
                    factura.ComExt.Colonia = txtComExt_Colonia.Text;
                    factura.ComExt.Localidad = txtComExt_Localidad.Text;
                    factura.ComExt.Referencia = txtComExt_Referencia.Text;
                    factura.ComExt.Municipio = txtComExt_Municipio.Text;
                    // When an item is selected, its Codigo is sent; otherwise whatever text was
                    // typed into the combo is sent as it stands.
                    if (cmbComExt_Estados.SelectedIndex >= 0)
                    {
                        factura.ComExt.Estado = ((csComboBoxItem)cmbComExt_Estados.SelectedItem).Codigo;
                    }
                    else
                    {
                        factura.ComExt.Estado = cmbComExt_Estados.Text;
                    }
                    factura.ComExt.CodigoPostal = txtComExt_CodigoPostal.Text;
                    decimal totalUSD;
                    // The USD total comes from the grid's footer summary of ImporteAduana. If that
                    // text does not parse under the current culture, totalUSD stays 0; a null
                    // summary value throws instead.
                    decimal.TryParse(gvComExt.Columns["ImporteAduana"].SummaryItem.SummaryValue.ToString(), out totalUSD);
                    factura.ComExt.TotalUSD = totalUSD;
                    // Receiver details are copied only when a receiver name was typed. With an
                    // empty name, the ComExt receiver properties keep whatever values prVentas
                    // already holds.
                    if (txtCE_Recep_Nombre.Text != string.Empty)
                    {
                        factura.ComExt.NombreReceptor = txtCE_Recep_Nombre.Text;
                        factura.ComExt.IdTributarioReceptor = txtCE_Recep_IdTrib.Text;
                        factura.ComExt.PaisReceptor = luCE_Recep_Pais.EditValue.ToString();
                        factura.ComExt.CalleReceptor = txtCE_Recep_Calle.Text;
                        factura.ComExt.NumExtReceptor = txtCE_Recep_NumExt.Text;
                        factura.ComExt.NumIntReceptor = txtCE_Recep_NumInt.Text;
                        factura.ComExt.ColoniaReceptor = txtCE_Recep_Colonia.Text;
                        factura.ComExt.LocalidadReceptor = txtCE_Recep_Localidad.Text;
                        factura.ComExt.ReferenciaReceptor = txtCE_Recep_Referencia.Text;
                        factura.ComExt.MunicipioReceptor = txtCE_Recep_Municipio.Text;
                        if (cmbCE_Recep_Estado.SelectedIndex >= 0)
                        {
                            factura.ComExt.EstadoReceptor = ((csComboBoxItem)cmbCE_Recep_Estado.SelectedItem).Codigo;
                        }
                        else
                        {
                            factura.ComExt.EstadoReceptor = cmbCE_Recep_Estado.Text;
                        }
                        factura.ComExt.CodigoPostalReceptor = txtCE_Recep_CodigoPostal.Text;
                    }
                }
                factura.UsaImpLocal = _impLocal;
                factura.LstImpLocales = lstImpLocales;
                // The property lookup is read only when csGlobal.actividadEmpresa equals 6. A
                // null, zero or negative value leaves IdInmueble unset.
                if (csGlobal.actividadEmpresa == 6)
                {
                    if (luInmuebles.EditValue != null)
                    {
                        if (Convert.ToInt32(luInmuebles.EditValue) > 0)
                        {
                            factura.IdInmueble = Convert.ToInt32(luInmuebles.EditValue);
                        }
                    }
                }
                factura.UsaAddenda = _usaAddenda;
                factura.CodigoAddenda = _codigoAddenda;
                // Only the addenda object that matches the code is attached. A code with no case
                // attaches none, while UsaAddenda and CodigoAddenda are still sent. The "MITAVIO"
                // case fills AddendaModelo.
                switch (_codigoAddenda)
                {
                    case "LIVERPOOL":
                        factura.AddendaLiverpool = _addendaLiverpool;
                        break;
                    case "VITRO":
                        factura.AddendaVitro = _addendaVitro;
                        break;
                    case "AHMSA":
                        factura.AddendaAHMSA = _addendaAHMSA;
                        break;
                    case "MABE":
                        factura.AddendaMabe = _addendaMabe;
                        break;
                    case "AMAZON":
                        factura.AddendaAmazon = _addendaAmazon;
                        break;
                    case "PROCTER & GAMBLE":
                        factura.AddendaProcter = _addendaProcter;
                        break;
                    case "PEPSICO":
                        factura.AddendaPepsico = _addendaPepsico;
                        break;
                    case "MITAVIO":
                        factura.AddendaModelo = _addendaModelo;
                        break;
                }
                // IdAlmacen is set only for a non-null, non-empty warehouse value; otherwise
                // prVentas keeps its own value.
                if (luAlmacenes.EditValue != null)
                {
                    if (luAlmacenes.EditValue.ToString() != string.Empty)
                    {
                        factura.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);
                    }
                }
                // The extra reference block is built only when the global flag is on; otherwise
                // Dallavo is left unassigned.
                if (csGlobal.dallavo)
                {
                    factura.Dallavo = new csDallavo()
                    {
                        ShipTo = txtDallavo_ShipTo.Text,
                        Address = txtDallavo_Address.Text,
                        Num_SAP = txtDallavo_NumSAP.Text,
                        Ref_OurReference = txtDallavo_OurReference.Text,
                        Ref_RefNo = txtDallavo_RefNo.Text,
                        Ref_Name = txtDallavo_Name.Text,
                        Ref_DateRef = dtDallavo_RefDate.Value,
                        Ref_OurVATNo = txtDallavo_OurVATNo.Text,
                        Ref_Customer = txtDallavo_Customer.Text,
                        Del_NoteNo = txtDallavo_DelNoteNo.Text,
                        Del_NoteDate = dtDallavo_DelNoteNo.Value,
                        Del_OrderNo = txtDallavo_DelOrderNo.Text,
                        Del_OrderDate = dtDallavo_DelOrderDate.Value,
                        Pedimentos = txtDallavo_Pedimentos.Text
                    };
                }
                // When carta porte is not in use, neither UsaCartaPorte nor CartaPorte is touched.
                if (_usaCartaPorte)
                {
                    factura.UsaCartaPorte = _usaCartaPorte;
                    factura.CartaPorte = cartaPorte;
                }
                if (_usaINE)
                {
                    factura.UsaINE = true;
                    factura.INE = new prINE();
                    factura.INE.TipoProceso = cmbTipoProcesoINE.Text;
                    // The committee type is sent only when the first process entry is selected;
                    // any other selection leaves TipoComite unset.
                    if (cmbTipoProcesoINE.SelectedIndex == 0)
                    {
                        factura.INE.TipoComite = cmbTipoComiteINE.Text;
                    }
                    factura.INE.IdContabilidad = Convert.ToInt32(txtIdContabilidadINE.Value);
                    factura.INE.LstEntidades = lstEntidadesINE;
                }
                // The IdFactura that GuardaDatos leaves behind is copied into Id, so later calls
                // on the form use that invoice's id.
                factura.GuardaDatos();

                Id = factura.IdFactura;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Currency value 1 fixes the exchange rate at 1, makes it read-only and takes it out of
        /// the Tab order. Any other value, including a null EditValue (which converts to 0), clears
        /// the rate and makes it editable, so the user must type a rate before GuardarDatos can
        /// convert it.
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
        /// Locking a column takes it out of the Tab order, sets ReadOnly on its effective editor
        /// and shades it grey; unlocking reverses this and shades it white. RealColumnEdit is an
        /// editor object rather than a single cell, so the change applies to all cells of the
        /// column.
        /// </summary>
        private void ConfiguraCelda(DevExpress.XtraGrid.Columns.GridColumn col, bool bloquear)
        {
            col.OptionsColumn.TabStop = !bloquear;
            var r = col.RealColumnEdit;
            r.ReadOnly = bloquear;
            if (bloquear)
            {
                r.Appearance.BackColor = System.Drawing.Color.FromArgb(224,224,224);
            }
            else
            {
                r.Appearance.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Recomputes one article in place and rounds each amount to 2 decimals with Math.Round's
        /// default round-half-to-even rule. Example: quantity 2, price 50, discounts 10, 5, 0, 0,
        /// IEPS 8%, IVA 16%, retentions 10% and 10%. This gives Importe 100, Descuento 14.50, IEPS
        /// 6.84, SubTotal 92.34, IVA 14.77, RetISR 9.23, RetIVA 9.23 and Total 88.65.
        /// PrecioNetoUnitario is 44.325, which rounds to 44.32.
        /// </summary>
        private void Totaliza(csArticulo art)
        {
            art.Importe = Math.Round(art.Cantidad * art.PrecioUnitario, 2);
            // The four discounts compound rather than add: each one keeps (100 − d)/100 of what
            // remains. With 10 and 5 the kept factor is 0.9 × 0.95 = 0.855, so 0.145 is taken off.
            // A null discount converts to 0 and leaves the factor unchanged.
            decimal descuentoTotal = (new decimal(100) - Convert.ToDecimal(txtDescuento1.EditValue)) / 100 *
                                     (new decimal(100) - Convert.ToDecimal(txtDescuento2.EditValue)) / 100 *
                                     (new decimal(100) - Convert.ToDecimal(txtDescuento3.EditValue)) / 100 *
                                     (new decimal(100) - Convert.ToDecimal(txtDescuento4.EditValue)) / 100;
            descuentoTotal = Decimal.One - descuentoTotal;
            // For the two excluded addenda codes, Descuento and IEPS are not recomputed, and the
            // values already on the article go into SubTotal.
            if (art.CodigoAddenda != "MIN ORDER FEE PEPSICO" && art.CodigoAddenda != "FREIGTH PEPSICO")
            {
                art.Descuento = Math.Round(art.Importe * descuentoTotal, 2);
                if (art.UsaIEPS)
                {
                    art.IEPS = Math.Round((art.Importe - art.Descuento) * (art.TasaIEPS / 100), 2);
                }
                else
                {
                    art.IEPS = Decimal.Zero;
                }
            }
            // SubTotal includes IEPS, so IVA and both retentions below are charged on the amount
            // after discount plus IEPS.
            art.SubTotal = Math.Round(art.Importe - art.Descuento + art.IEPS, 2);
            if (!art.ExentoIVA)
            {
                art.IVA = Math.Round(art.SubTotal * (art.TasaIVA / 100), 2);
            }
            else
            {
                art.IVA = Decimal.Zero;
            }
            // The same two codes also skip the retention lookup and recalculation, so their
            // retention rates and amounts stay as they were.
            if (art.CodigoAddenda != "MIN ORDER FEE PEPSICO" && art.CodigoAddenda != "FREIGTH PEPSICO")
            {
                if (chkUsaRetencion.Checked)
                {
                    csqlArticulos qlArticulos = new csqlArticulos();
                    // The retention flag and rates come from the article's own row, looked up by
                    // IdArticulo. Rows[0] throws if no row is returned, and the table is disposed
                    // when the block ends.
                    using (System.Data.DataTable dtRenglones = qlArticulos.LeeArticulosxID(art.IdArticulo))
                    {
                        System.Data.DataRow row = dtRenglones.Rows[0];
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        if (art.UsaRetencion)
                        {
                            art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetencionISR", null));
                            art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetencionIVA", null));
                        }
                        else
                        {
                            art.TasaRetISR = Decimal.Zero;
                            art.TasaRetIVA = Decimal.Zero;
                        }
                    }
                }
                else
                {
                    art.UsaRetencion = false;
                    art.TasaRetISR = Decimal.Zero;
                    art.TasaRetIVA = Decimal.Zero;
                }
                // RetISR and RetIVA are recalculated when the flag is on. If the flag is off,
                // they are zeroed here.
                if (art.UsaRetencion)
                {
                    art.RetISR = Math.Round(art.SubTotal * (art.TasaRetISR / 100), 2);
                    art.RetIVA = Math.Round(art.SubTotal * (art.TasaRetIVA / 100), 2);
                }
                else
                {
                    art.RetISR = Decimal.Zero;
                    art.RetIVA = Decimal.Zero;
                }
            }
            art.Total = Math.Round(art.SubTotal + art.IVA - art.RetISR - art.RetIVA, 2);
            // A quantity of zero or below leaves PrecioNetoUnitario at its previous value, which
            // avoids a division by zero.
            if (art.Cantidad > Decimal.Zero)
            {
                art.PrecioNetoUnitario = Math.Round(art.Total / art.Cantidad, 2);
            }
        }

        /// <summary>
        /// Header inputs are disabled or made read-only, item and related-document editing is
        /// stopped, and each optional page in use has its direct child controls disabled. Only
        /// control state changes; no data on the form is modified.
        /// </summary>
        private void BloqueaCaptura()
        {
            //encabezado
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            luCotizacion.Enabled = false;
            chkUsaRetencion.Enabled = false;
            chkContado.Enabled = false;
            chkAnticipo.Enabled = false;
            luCliente.ReadOnly = true;
            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;
            cmbMetodoPago.Enabled = false;
            txtCondicionPago.ReadOnly = true;
            txtObservaciones.ReadOnly = true;
            luFormaPago.ReadOnly = true;
            luUsoCFDI.ReadOnly = true;
            dtVencimento.Enabled = false;
            txtDiasCredito.ReadOnly = true;

            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;

            // Hiding the navigator's remove button and making the grid read-only together stop
            // both deleting and editing item rows.
            nvPartidas.Buttons.Remove.Visible = false;
            gvPartidas.OptionsBehavior.ReadOnly = true;
            chkRelacionado.Enabled = false;

            if (csGlobal.comercioExterior && _extranjero)
            {
                gbComExtGenerales.Enabled = false;
            }
            // The local-tax check box is always disabled, but its grid and remove button are
            // locked only when local taxes are in use.
            chkImpLocales.Enabled = false;
            if (_impLocal)
            {
                cnImpLocales.Buttons.Remove.Visible = false;
                gvImpLocales.OptionsBehavior.Editable = false;
            }
            if (csGlobal.actividadEmpresa == 6)
            {
                luInmuebles.ReadOnly = true;
            }
            // There is no MITAVIO case here, so that addenda page stays editable after
            // locking.
            if (_usaAddenda)
            {
                // Only the page that belongs to the active addenda code is disabled, one direct
                // child control at a time.
                switch (_codigoAddenda)
                {
                    case "LIVERPOOL":
                        foreach (Control controlLiv in navPageLiverpool.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                    case "VITRO":
                        foreach (Control controlLiv in navPageVitro.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                    case "AHMSA":
                        foreach (Control controlLiv in navPageAHMSA.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                    case "MABE":
                        foreach (Control controlLiv in navPageMabe.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                    case "AMAZON":
                        foreach (Control controlLiv in navPageAmazon.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                    case "PROCTER & GAMBLE":
                        foreach (Control controlLiv in navPageProcter.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                    case "PEPSICO":
                        foreach (Control controlLiv in navPagePepsico.Controls)
                        {
                            controlLiv.Enabled = false;
                        }
                        break;
                }
            }
            luAlmacenes.ReadOnly = true;
            // The Dallavo page is locked even when that feature is off.
            foreach (Control ctlNove in navPageDallavo.Controls)
            {
                ctlNove.Enabled = false;
            }
            chkCartaPorte.Enabled = false;
            // Each carta porte page is cast to NavigationPage so that its direct child controls
            // can be disabled.
            if (_usaCartaPorte)
            {
                foreach (NavigationPageBase nPage in navPaneCartaPorte.Pages)
                {
                    foreach (Control cPage in ((NavigationPage)nPage).Controls)
                    {
                        cPage.Enabled = false;
                    }
                }
            }
            chkIedu.Enabled = false;
            // The IEDU check box is always disabled, but the student page's controls are disabled
            // only when IEDU is in use.
            if (_usaIedu)
            {
                foreach (var controlI in navPageIedu.Controls)
                {
                    ((Control)controlI).Enabled = false;
                }
            }
        }
    }
}
