/*
 * Checks a sales invoice form before it is saved or cancelled, and fills the form from a selected
 * quotation. Revalida runs its checks in a fixed order and stops at the first failure. On failure
 * it returns false, sets the error text and moves the navigation frame, and sometimes an inner
 * pane or tab, to the page that holds the bad data. Stock is checked on per-article totals built
 * from the invoice lines, not line by line. PuedeCancelar blocks cancellation while linked credit
 * notes, return notes or payment receipts exist. CargaCotizacion copies a quotation's header
 * values into the form's editors.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DrariNex.Datos;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns true only when every check passes. On false, the out error holds the message to
        /// show, except after a failed ValidateChildren, where it stays empty. The out parameter is
        /// set first so that every return path leaves it assigned.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
          
            // Commits any cell still being edited in the lines grid and refreshes it, so the
            // checks below see the value the user just typed rather than the last committed one.
            gvPartidas.CloseEditor();
            gvPartidas.RefreshData();

            // Runs the Validating handlers of the child controls. If any of them cancels, this
            // returns false with an empty error, so the caller gets no message from here.
            if (this.ValidateChildren() == false)
            {
                return false;
            }

            // Holds one entry per distinct article, lot and pedimento with the summed quantity, so
            // that stock is compared against the total asked for across all lines. The
            // commerce-abroad block later clears and reuses it.
            BindingList<csArticulo> lstAfectacion = new BindingList<csArticulo>();
            if (this.chkAnticipo.Checked == false)
            {
                // The payment method and payment form are matched on their full display text. PPD
                // must use the form "99 - Por definir" and PUE must not use it. Any other method
                // text passes both branches.
                if (this.cmbMetodoPago.Text == "PPD - Pago en parcialidades o diferido" && this.luFormaPago.Text != "99 - Por definir")
                {
                    this.navFrame.SelectedPage = this.navPageCFDI;
                    error = "Forma de pago no valida para pago en parcialidades, favor de verficar";
                    return false;
                }
                else if (this.cmbMetodoPago.Text == "PUE - Pago en una sola exhibición" && this.luFormaPago.Text == "99 - Por definir")
                {
                    this.navFrame.SelectedPage = this.navPageCFDI;
                    error = "Forma de pago no valida para pago en una sola exhibición, favor de verficar";
                    return false;
                }
            }
            else
            {
                // Advance invoices only allow PUE, and the check reads the first three characters
                // of the text. A shorter or empty text counts as not PUE.
                if (!this.cmbMetodoPago.Text.StartsWith("PUE", StringComparison.Ordinal))
                {
                    this.navFrame.SelectedPage = this.navPageCFDI;
                    error = "En facturas de anticipo el método de pago debe ser 'PUE', favor de verificar";
                    return false;
                }
            }

            // Checked after the payment rules, so a wrong payment combination is reported before
            // an empty line list.
            if (this.lstArticulos.Count <= 0)
            {
                this.navFrame.SelectedPage = this.navPageGeneral;
                error = "No se puede ingresar una factura sin partidas, favor de verficar";
                return false;
            }

            // An advance invoice must have exactly one line; its content is checked in the line
            // loop below.
            if (this.chkAnticipo.Checked == true && lstArticulos.Count != 1)
            {
                this.navFrame.SelectedPage = this.navPageGeneral;
                error = "En facturas de anticipo sólo debe existir un concepto, favor de verificar";
                return false;
            }

            // Shared by the stock lookup below; it is assigned only inside the inventory branch.
            DataTable registro;

            // Line and stock checks run only when _estado is empty. In any other state the method
            // goes straight to the related-UUID check.
            if (_estado == string.Empty)
            {
                #region Partidas

                foreach (csArticulo art in this.lstArticulos)
                {
                    // Zero or negative quantities stop the check. error is still empty at this
                    // point, so the append yields just this message.
                    if (art.Cantidad <= 0.0000m)
                    {
                        this.navFrame.SelectedPage = this.navPageGeneral;
                        error += "El artículo " + art.Codigo + " reporta una cantidad en ceros, favor de verificar";
                        return false;
                    }
                    
                    // Applies only when selling below cost is not allowed and TipoMovimiento is 1.
                    // The unit price is converted with the form's exchange rate before it is
                    // compared with the cost. Example: price 10 at rate 17.5 gives 175; a cost of
                    // 180 fails, and a cost of 175 passes because the test is strictly less than.
                    if (csGlobal.venderAbajoCosto == false && this.TipoMovimiento == 1 && (art.PrecioUnitario * Convert.ToDecimal(this.txtTipoCambio.EditValue) < art.CostoUnitario))
                    {
                        this.navFrame.SelectedPage = this.navPageGeneral;
                        error += " El artículo " + art.Codigo + " reporta precio de venta menor al costo del artículo, favor de verificar";
                        return false;
                    }

                    // Looks for an existing total with the same article, lot and pedimento.
                    // Example: two lines of article 5, lot A, with quantities 3 and 2 end as one
                    // entry with quantity 5.
                    csArticulo objAfecta = lstAfectacion.FirstOrDefault(x => x.IdArticulo == art.IdArticulo && x.Lote == art.Lote && x.Pedimento == art.Pedimento);
                    if (objAfecta == null)
                    {
                        // The first match adds the result of Clone. Later matches add their
                        // quantity to that entry, not to an invoice line.
                        csArticulo nAfecta = art.Clone() as csArticulo;
                        lstAfectacion.Add(nAfecta);
                    }
                    else
                    {
                        objAfecta.Cantidad += art.Cantidad;
                    }

                    // Only for the one addenda code named here does each line need both its
                    // addenda code and its Gtin. A null value is not equal to string.Empty and so
                    // passes.
                    if (this._usaAddenda == true && this._codigoAddenda=="LIVERPOOL")
                    {
                        if (art.CodigoAddenda == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "El artículo " + art.Codigo + " no reporta su código para la addenda, favor de verificar";
                            return false;
                        }
                        
                        if (art.Gtin == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "El artículo " + art.Codigo + " no reporta su código Gtin para la addenda, favor de verificar";
                            return false;
                        }
                    }

                    // Each advance-invoice line must carry the fixed SAT product code, SAT unit,
                    // description and a quantity of exactly 1. The quantity rule also means an
                    // advance line never reaches the stock check with more than 1.
                    if (this.chkAnticipo.Checked == true)
                    {
                        if (art.CodigoSAT != "84111506")
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "En facturas de anticipo el código del SAT para el concepto debe ser '84111506', favor de verificar";
                            return false;
                        }
                        if (art.UnidadSAT != "ACT")
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "En facturas de anticipo la unidad de medida del SAT para el concepto debe ser 'ACT', favor de verificar";
                            return false;
                        }
                        if (art.Descripcion != "ANTICIPO DEL BIEN O SERVICIO")
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "En facturas de anticipo la descripción del concepto debe ser 'ANTICIPO DEL BIEN O SERVICIO', favor de verificar";
                            return false;
                        }
                        if (art.Cantidad != 1)
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "En facturas de anticipo la cantidad del concepto debe ser 1, favor de verificar";
                            return false;
                        }
                    }
                }

                // Stock is checked on the aggregated totals, only for articles marked as affecting
                // inventory. Articles that do not are skipped entirely, lot and pedimento rules
                // included.
                foreach (csArticulo artAfecta in lstAfectacion)
                {
                    if (artAfecta.AfectaInventarios == true)
                    {
                        // A lot or pedimento is required only when the article itself uses them.
                        // An empty string fails the check, but null does not.
                        if (artAfecta.UsaLotes == true && artAfecta.Lote == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = " El artículo " + artAfecta.Codigo + " requiere de la selección de un lote, favor de verificar";
                            return false;
                        }
                        if (artAfecta.UsaPedimentos == true && artAfecta.Pedimento == string.Empty)
                        {

                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = " El artículo " + artAfecta.Codigo + " requiere de la selección de un pedimento, favor de verificar";
                            return false;
                        }

                        csqlExistencias qlEx = new csqlExistencias();
                        // Without multiple warehouses the lookup is passed warehouse 0. Otherwise
                        // it uses the warehouse chosen in luAlmacenes, converted to int.
                        if (csGlobal.multiAlmacenes == false)
                        {
                            registro = qlEx.LeeExistenciaxArticuloAlmacenLotePedimento(artAfecta.IdArticulo, 0, artAfecta.Lote, artAfecta.Pedimento);
                        }
                        else
                        {
                            registro = qlEx.LeeExistenciaxArticuloAlmacenLotePedimento(artAfecta.IdArticulo, Convert.ToInt32(this.luAlmacenes.EditValue), artAfecta.Lote, artAfecta.Pedimento);
                        }

                        // No stock row for the combination is reported as a failure to revalidate,
                        // not as insufficient stock.
                        if (registro.Rows.Count <= 0)
                        {
                            this.navFrame.SelectedPage = this.navPageGeneral;
                            error = "No se logró revalidar las existencias del artículo " + artAfecta.Codigo + ", favor de verificar";
                            return false;
                        }

                        // Example: stock 4 against an aggregated quantity of 5 fails, and stock 5
                        // passes. Convert.ToDecimal turns a null field into 0.
                        if (Convert.ToDecimal(xBasic.AsignaCampo(registro.Rows[0], "Existencia", null)) < artAfecta.Cantidad)
                        {
                            // The message chosen depends on the global lot and pedimento flags,
                            // not on the article's own flags. The four branches cover every
                            // combination of the two flags, and the method returns false whichever
                            // one runs.
                            if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == false)
                            {
                                this.navFrame.SelectedPage = this.navPageGeneral;
                                error = "Las existencias del artículo " + artAfecta.Codigo + " son inferiores a la cantidad solicitada, favor de verificar";
                            }
                            else if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == false)
                            {
                                this.navFrame.SelectedPage = this.navPageGeneral;
                                error = "Las existencias del artículo " + artAfecta.Codigo + " con el lote " + artAfecta.Lote + " son inferiores a la cantidad solicitada, favor de verificar";
                                
                            }
                            else if (csGlobal.usaLotes == false && csGlobal.usaPedimentos == true)
                            {
                                this.navFrame.SelectedPage = this.navPageGeneral;
                                error = "Las existencias del artículo " + artAfecta.Codigo + " con el pedimento " + artAfecta.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";
                            }
                            else if (csGlobal.usaLotes == true && csGlobal.usaPedimentos == true)
                            {
                                this.navFrame.SelectedPage = this.navPageGeneral;
                                error = "Las existencias del artículo " + artAfecta.Codigo + " con el lote " + artAfecta.Lote + " y pedimento " + artAfecta.Pedimento + " son inferiores a la cantidad solicitada, favor de verificar";
                            }
                           
                            return false;
                        }
                    }
                }
                #endregion
            }


            #region Relacionados
            // When related documents are switched on, the related-UUID grid must hold at least one
            // data row. The new-item row is not counted.
            if (this.chkRelacionado.Checked == true && this.gvRelacionados.DataRowCount <= 0)
            {
                this.navFrame.SelectedPage = this.navPageCFDI;
                error = "Favor de indicar al menos un UUID relacionado";
                return false;
            }
            #endregion

            #region ImpLocal
            // When local taxes are in use, at least one local tax entry is required.
            if (_impLocal == true)
            {
                if (this.lstImpLocales.Count <= 0)
                {
                    this.navFrame.SelectedPage = this.navPageImpLocales;
                    error = "Favor de indicar al menos un impuesto local";
                    return false;
                }
            }
            #endregion

            #region Carta porte
            // Bill-of-lading checks run only when the form uses that complement.
            if (_usaCartaPorte == true)
            {
                bool bPF = false;
                csqlClientes qlCli = new csqlClientes();
                // Reads the customer by the selected id and takes PersonaFisica from the first
                // row. An empty result would throw at Rows[0] rather than return an error message.
                using (DataTable dtCli = qlCli.LeeClientexID(Convert.ToInt32(this.luCliente.EditValue)))
                {
                    bPF = Convert.ToBoolean(xBasic.AsignaCampo(dtCli.Rows[0], "PersonaFisica", null));
                }

                // A customer who is not a natural person needs the retention checkbox ticked on
                // bill-of-lading invoices. Natural persons skip this rule.
                if (bPF == false && this.chkUsaRetencion.Checked==false)
                {
                    this.navFrame.SelectedPage = this.navPageGeneral;
                    error = "Por disposición oficial, es obligatorio aplicar la retención de impuestos cuando la factura utilice el complemento de carta porte, favor de verificar";
                    return false;
                }
                // At least one transfer location is required. The count also decides, further
                // down, whether each good needs a per-location quantity breakdown.
                if (cartaPorte.LstUbicaciones.Count <= 0)
                {
                    this.navFrame.SelectedPage = this.navPageCartaPorte;
                    this.navPaneCartaPorte.SelectedPage = this.navPageCP_Ubicaciones;
                    error = "Favor de indicar al menos una ubicación de traslado para la carta porte";
                    return false;
                }

                // Trailer rules apply only while the trailer tab is visible. An empty trailer list
                // is accepted when _remolqueAmbos is true.
                if (this.tabPageRemolques.PageVisible == true)
                {
                    if (cartaPorte.LstRemolques.Count <= 0 && _remolqueAmbos == false)
                    {
                        this.navFrame.SelectedPage = this.navPageCartaPorte;
                        this.navPaneCartaPorte.SelectedPage = this.navPageCP_AutoTransporte;
                        this.PControlAutoTransporte.SelectedTabPage = tabPageRemolques;
                        error = "Favor de indicar el remolque utilizado por el vehículo seleccionado";
                        return false;
                    }

                    // Groups trailers by plate and fails if any plate occurs more than once. The
                    // operator list below gets the same check by RFC.
                    if (cartaPorte.LstRemolques.GroupBy(x => x.PlacasRemolque).Where(g => g.Count() > 1).Select(y => y.Key).ToList().Count > 0)
                    {
                        this.navFrame.SelectedPage = this.navPageCartaPorte;
                        this.navPaneCartaPorte.SelectedPage = this.navPageCP_AutoTransporte;
                        this.PControlAutoTransporte.SelectedTabPage = tabPageRemolques;
                        error = "Se ha duplicado una placa en los remolques, favor de verificar";
                        return false;
                    }
                }

                if (cartaPorte.LstOperadores.Count <= 0)
                {
                    this.navFrame.SelectedPage = this.navPageCartaPorte;
                    this.navPaneCartaPorte.SelectedPage = this.navPageCP_Operador;
                    error = "Favor de indicar al menos un operador para la carta porte";
                    return false;
                }

                if (cartaPorte.LstOperadores.GroupBy(x => x.RFC_Operador).Where(g => g.Count() > 1).Select(y => y.Key).ToList().Count > 0)
                {
                    this.navFrame.SelectedPage = this.navPageCartaPorte;
                    this.navPaneCartaPorte.SelectedPage = this.navPageCP_Operador;
                    error = "Se ha duplicado el RFC de un operador, favor de verificar";
                    return false;
                }

                // Commits any pending edit in the goods grid before its list is counted and read,
                // for the same reason as the lines grid at the start.
                this.gvMercanciasCP.CloseEditor();
                this.gvMercanciasCP.RefreshData();

                if (cartaPorte.LstMercancias.Count <= 0)
                {
                    this.navFrame.SelectedPage = this.navPageCartaPorte;
                    this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                    error = "Favor de ingresar las mercancías de la carta porte, favor de verficar";
                    return false;
                }

                // The checks on each good run in order: quantity, weight, hazardous-material data,
                // then the location breakdown. The first good that fails stops the method.
                foreach (csArticuloCP art in cartaPorte.LstMercancias)
                {
                    // As in the line loop, the append works out to just this message because error
                    // is still empty here.
                    if (art.Cantidad <= 0.0000m)
                    {
                        this.navFrame.SelectedPage = this.navPageCartaPorte;
                        this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                        error += "La mercancía " + art.CodigoSAT + " reporta una cantidad en ceros, favor de verificar";
                        return false;
                    }
                    if (art.PesoKG <= 0.0000m)
                    {
                        this.navFrame.SelectedPage = this.navPageCartaPorte;
                        this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                        error = "La mercancía " + art.CodigoSAT + " reporta un peso en KG en ceros, favor de verificar";
                        return false;
                    }
                    // A hazardous good needs its material key, packaging and packaging
                    // description. The form must also hold the environmental insurance text, which
                    // is a form-level field checked once per hazardous good.
                    if (art.MaterialPeligroso == true)
                    {
                        if (art.ClaveMaterialPeligroso == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageCartaPorte;
                            this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                            error = "La mercancía " + art.CodigoSAT + " reporta una clave de material peligroso inválida, favor de verificar";
                            return false;
                        }
                        if (art.Embalaje == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageCartaPorte;
                            this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                            error = "La mercancía " + art.CodigoSAT + " reporta un embalaje para material peligroso inválido, favor de verificar";
                            return false;
                        }
                        if (art.DescripcionEmbalaje == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageCartaPorte;
                            this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                            error = "La mercancía " + art.CodigoSAT + " reporta una descripción de embalaje para material peligroso inválido, favor de verificar";
                            return false;
                        }
                        if (this.txtSeguroMedioAmb.Text == string.Empty)
                        {
                            this.navFrame.SelectedPage = this.navPageCartaPorte;
                            this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                            error = "La mercancía " + art.CodigoSAT + " es un material peligroso, por tanto se requieren los datos del seguro de Medio Ambiente, favor de verificar";
                            return false;
                        }
                    }

                    // With more than one location, each good must have a quantity breakdown. With
                    // a single location the breakdown may be empty.
                    if (cartaPorte.LstUbicaciones.Count > 1 && art.LstCantidadTransporta.Count<=0)
                    {
                        this.navFrame.SelectedPage = this.navPageCartaPorte;
                        this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                        error = "Favor de aplicar el desglose de cantidades de mercancías a trasladar por cada ubicación para la mercancía " + art.CodigoSAT;
                        return false;
                    }

                    // Each origin folio may appear only once in a good's breakdown.
                    if (art.LstCantidadTransporta.GroupBy(x => x.FolioOrigen).Where(g => g.Count() > 1).Select(y => y.Key).ToList().Count > 0)
                    {
                        this.navFrame.SelectedPage = this.navPageCartaPorte;
                        this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                        error = "Se ha duplicado una ubicación en el desglose de cantidades de la mercancía " + art.CodigoSAT + ", favor de verificar";
                        return false;
                    }

                    // Whenever a breakdown exists, even with a single location, its quantities
                    // must add up exactly to the good's total. Example: total 10 with entries 6
                    // and 3 sums to 9 and fails; 6 and 4 passes.
                    if (art.LstCantidadTransporta.Count > 0)
                    {
                        decimal dCantidad;
                        dCantidad = 0;

                        foreach (csCantidadTransporta obj in art.LstCantidadTransporta)
                        {
                            dCantidad = dCantidad + obj.Cantidad;
                        }

                        if (dCantidad != art.Cantidad)
                        {
                            this.navFrame.SelectedPage = this.navPageCartaPorte;
                            this.navPaneCartaPorte.SelectedPage = this.navPageCP_Mercancias;
                            // The message names art.Codigo, while the other messages in this loop
                            // name CodigoSAT.
                            error = "La suma de cantidades a trasladar por cada ubicación es diferente a la cantidad total indicada para la mercancía " + art.Codigo + ", favor de verificar";
                            return false;
                        }
                    }
                }
            }

            #endregion

            #region Iedu
            // The education complement allows a single invoice line.
            if (_usaIedu==true)
            {
                if (this.lstArticulos.Count > 1)
                {
                    this.navFrame.SelectedPage = this.navPageIedu;
                    error = "Solo es posible registrar una partida en la factura por alumno, favor de verificar";
                    return false;
                }
            }
            #endregion

            #region INE
            if (this._usaINE == true)
            {
                // Type-of-process index 0 needs no entity. Any other selection requires at least
                // one entity in lstEntidadesINE.
                if (this.cmbTipoProcesoINE.SelectedIndex != 0 && this.lstEntidadesINE.Count <= 0)
                {
                    this.navFrame.SelectedPage = this.navPageIne;
                    error = "Favor de indicar al menos una entidad para el complemento INE";
                    return false;
                }
            }
            #endregion

            #region ComExt
            // Foreign-trade checks run only when the feature is on globally and the customer is
            // flagged as foreign.
            if (csGlobal.comercioExterior == true)
            {
                if (this._extranjero == true)
                {
                    bool bPaisEmp = false;
                    bool bPaisRec = false;

                    // Each country is flagged as EU when the lookup row for the selected key
                    // exists and its Agrupacion column equals the EU label. A missing row counts
                    // as not EU.
                    DataRowView rowPaisEmp = this.luComExt_Paises.Properties.GetRowByKeyValue(this.luComExt_Paises.EditValue) as DataRowView;
                    if (rowPaisEmp != null && rowPaisEmp["Agrupacion"].ToString() == "UNIÓN EUROPEA")
                    {
                        bPaisEmp = true;
                    }
                    DataRowView rowPaisRec = this.luCE_Recep_Pais.Properties.GetRowByKeyValue(this.luCE_Recep_Pais.EditValue) as DataRowView;
                    if (rowPaisRec != null && rowPaisRec["Agrupacion"].ToString() == "UNIÓN EUROPEA")
                    {
                        bPaisRec = true;
                    }

                    // The reliable-exporter number is required only when both countries are EU. If
                    // either country is outside the EU, an empty number passes.
                    if((bPaisEmp && bPaisRec)  && this.txtComExt_NumExpConfiable.Text==string.Empty)
                    {
                        this.navFrame.SelectedPage = this.navPageComExt;
                        error = "Tanto el país del receptor como el país del destinatario corresponden a paises de la Unión Europea, por lo tanto, es necesario indicar el número de exportador confiable, favor de verificar";
                        return false;
                    }

                    // Rebuilds the totals keyed by article id alone, ignoring lot and pedimento,
                    // so every line of one article folds into a single entry.
                    lstAfectacion.Clear();
                    foreach (csArticulo art in this.lstArticulos)
                    {
                        csArticulo objAfecta = lstAfectacion.FirstOrDefault(x => x.IdArticulo == art.IdArticulo);
                        if (objAfecta == null)
                        {
                            csArticulo nAfecta = art.Clone() as csArticulo;
                            lstAfectacion.Add(nAfecta);
                        }
                        else
                        {
                            // Lines that repeat an article must carry the same customs unit price.
                            // Example: article 7 at 12.50 on one line and 13.00 on another fails.
                            // When the prices match, the customs quantity and amount are added
                            // into the first entry.
                            if (objAfecta.PrecioUnitarioAduana != art.PrecioUnitarioAduana)
                            {
                                this.navFrame.SelectedPage = this.navPageComExt;
                                error = "El precio unitario aduana debe ser el mismo cuando el código del artículo se duplique, favor de verificar";
                                return false;
                            }
                            objAfecta.CantidadAduana += art.CantidadAduana;
                            objAfecta.ImporteAduana += art.ImporteAduana;
                        }
                    }
                }
            }
            #endregion

            // Reached only when every enabled section passed.
            return true;
        }

        /// <summary>
        /// Each of the three checks queries by this.Id, and the first one that finds something sets
        /// the message and returns false. Credit notes are checked first, then return notes, then
        /// payment receipts.
        /// </summary>
        private bool PuedeCancelar(out string error)
        {
            error = string.Empty;

            csqlPartNotasCredito qlPNC = new csqlPartNotasCredito();
            // Any row in this result blocks cancellation; the rows' content is not read.
            using (DataTable dtNotCre = qlPNC.LeeNotasCreEnFacturaXIdFactura(this.Id))
            {
                if (dtNotCre.Rows.Count > 0)
                {
                    error = "No se puede cancelar una factura que cuenta con notas de crédito activas, favor de verificar";
                    return false;
                }
            }

            csqlNotasDevolucion qlND = new csqlNotasDevolucion();
            using (DataTable dtND = qlND.LeeNotasDevEnFacturaxIdFactura(this.Id))
            {
                if (dtND.Rows.Count > 0)
                {
                    error = "No se puede cancelar una factura que cuenta con notas de devolución activas, favor de verificar";
                    return false;
                }
            }

            csqlPartBancosIngresos qlPBI = new csqlPartBancosIngresos();
            using (DataTable dtPBI = qlPBI.LeeParcialidadCobroxIdFactura(this.Id))
            {
                // Reads Parcialidad from the first row of the result, and any value above zero
                // blocks cancellation. The code expects the query to return a row; an empty table
                // throws at Rows[0].
                if (Convert.ToInt32(dtPBI.Rows[0]["Parcialidad"]) > 0)
                {
                    error = "No se puede cancelar una factura que cuenta con comprobantes de pago activos, favor de verificar";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Turns the ribbon, the navigation bar and the bill-of-lading pane on or off together with
        /// one flag. The rest of the form keeps its current state.
        /// </summary>
        public void ActivaControles(bool estado)
        {
            this.RibbonCtrl.Enabled = estado;
            this.navBar.Enabled = estado;
            this.navPaneCartaPorte.Enabled = estado;
        }

        /// <summary>
        /// With a quotation selected, loads that quotation and copies its retention flag, customer,
        /// credit days, currency, exchange rate and the four discounts into the form. With none
        /// selected, clears the customer, resets the currency to id 1 and unlocks the customer,
        /// currency and exchange-rate editors.
        /// </summary>
        private void CargaCotizacion()
        {
            if (this.luCotizacion.EditValue != null)
            {
                try
                {
                    // The id is parsed from the lookup's value text before the query. It is set
                    // again from the row's IdCotizacion once the fields are copied.
                    _idCotizacion = Convert.ToInt32(this.luCotizacion.EditValue.ToString());
                    csqlCotizaciones qlCot = new csqlCotizaciones();
                    using (DataTable registro = qlCot.LeeCotizacionxID(_idCotizacion))
                    {
                        // Only the first row is used. An empty result throws here and is passed on
                        // by the catch below.
                        DataRow row = registro.Rows[0];

                        this.chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion", null));
                        
                        this.luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente", null);
                        this.txtDiasCredito.Text = xBasic.AsignaCampo(row, "DiasCredito", null);
                        this.luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda", null));
                        this.txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio", null));
                        // The exchange rate is locked when the loaded currency's text is MXN. This
                        // branch never unlocks it for other currencies, so it keeps whatever
                        // read-only state it already had.
                        if (this.luMoneda.Text == "MXN")
                        {
                            this.txtTipoCambio.ReadOnly = true;
                        }
                        this.txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1", null));
                        this.txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2", null));
                        this.txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3", null));
                        this.txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4", null));

                        _idCotizacion = Convert.ToInt32(xBasic.AsignaCampo(row, "IdCotizacion", null));
                    }
                }
                catch (Exception ex)
                {
                    // Rethrows as a plain Exception that carries only the original message. The
                    // original exception type and stack trace are not kept.
                    throw new Exception(ex.Message);
                }
            }
            else
            {
                // With the selection cleared, the customer lookup is emptied, made editable and
                // put back in the tab order. The currency is set to id 1 and unlocked, and the
                // exchange rate is made editable.
                this.luCliente.EditValue = null;
                this.luCliente.ReadOnly = false;
                this.luCliente.TabStop = true;
                this.luMoneda.EditValue = 1;
                this.luMoneda.ReadOnly = false;
                this.luMoneda.TabStop = true;
                this.txtTipoCambio.ReadOnly = false;
            }
        }
    }
}
