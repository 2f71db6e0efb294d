/*
 * Turns a delivery note (remisión) into an invoice on a DevExpress ribbon form. CargaAuxiliares
 * fills the lookups. CargaRemision finds the note by folio, checks its state and copies its header
 * into the controls. CargaGridRemision then reads its line items into lstArticulos, and Totaliza
 * recomputes each item's amounts from the form's four cascaded discounts and the article's tax
 * flags. GuardarDatos sends the header and lstArticulos to prVentas, which returns the invoice Id.
 * TimbrarCFDI33 then reads that invoice back by Id and builds the fiscal document from the grid's
 * summaries and the same list. Shared state (_idRemision, Id, lstArticulos) ties these steps
 * together, so CargaRemision must run before CargaGridRemision, and GuardarDatos before
 * TimbrarCFDI33.
 */
namespace DrariNex.Capturas
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using JALRATO;

    public partial class RemisionAFactura : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Binds every lookup's data source, value member and display member; it must run before
        /// any code assigns EditValue to these lookups, or that value has no row to match.
        /// </summary>
        private void CargaAuxiliares()
        {
            // Currencies are keyed by IdMoneda, so luMoneda.EditValue holds the numeric Id that
            // ConfiguraMoneda and CargaRemision work with, while luMoneda.Text shows the code.
            csqlSAT st = new csqlSAT();
            dtMonedas = st.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            //catalogo de artrículos
            csqlArticulos us = new csqlArticulos();
            // This table feeds the grid's article lookup repository (luArticulos), not a header
            // editor, which is why it binds without going through Properties.
            dtArticulos = us.LeeArticulosLookUpConImpuestosCosto();
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";

            // Payment forms are keyed by Codigo, so luFormaPago.EditValue is the code string that
            // GuardarDatos stores whole and TimbrarCFDI33 cuts to its first two characters.
            csqlSAT sat = new csqlSAT();
            dtFormaPagoSat = sat.LeeSATFormasPago();
            luFormaPago.Properties.DataSource = dtFormaPagoSat;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";

            // Use of CFDI is also keyed by Codigo; TimbrarCFDI33 keeps only the first three
            // characters of the selected value.
            dtUsoCFDI = sat.LeeSATUsoCFDISinPagos(false);
            luUsoCFDI.Properties.DataSource = dtUsoCFDI;
            luUsoCFDI.Properties.ValueMember = "Codigo";
            luUsoCFDI.Properties.DisplayMember = "Descripcion";

            //lee clientes
            csqlClientes cn = new csqlClientes();
            // Customers are keyed by Id; CargaCliente and TimbrarCFDI33 convert that EditValue to
            // int to read the customer row.
            dtClientes = cn.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";

            // Warehouses are loaded only in multi-warehouse mode; the same flag guards every later
            // read of luAlmacenes in GuardarDatos and CargaRemision, so the lookup is never
            // queried unbound there.
            if (csGlobal.multiAlmacenes)
            {
                csqlAlmacenes cs = new csqlAlmacenes();
                dtAlmacenes = cs.LeeAlmacenesLookUp();
                luAlmacenes.Properties.DataSource = dtAlmacenes;
                luAlmacenes.Properties.ValueMember = "IdAlmacen";
                luAlmacenes.Properties.DisplayMember = "Codigo";
            }
        }

        /// <summary>
        /// Saves the invoice built from the note. It copies header controls and the shared
        /// lstArticulos into a prVentas object, calls GuardaDatos and takes the resulting IdFactura
        /// back into Id for later steps.
        /// </summary>
        protected virtual void GuardarDatos()  //alta o modificación de remisión
        {
            try
            {
                // The state is set to "G" on the form field before it is passed on, so the form
                // and the saved record agree.
                _estado = "G";

                prVentas cls = new prVentas();
                cls.DBVentas = this.DB;
                cls.TipoMovimiento = this.TipoMovimiento;
                cls.IdFactura = Id;
                cls.IdRemision = _idRemision;
                cls.IdFolio = Folio.IdFolio;
                cls.FolioInterno = txtFolio.Text;
                cls.Estado = _estado;
                cls.Fecha = dtFecha.Value;
                // Convert.ToInt32 of a null EditValue yields 0, so with no customer selected
                // prVentas receives IdCliente 0 rather than an exception here.
                cls.IdCliente = Convert.ToInt32(luCliente.EditValue);
                // Only the first three characters of the payment-method combo text are stored; a
                // text shorter than three characters makes Substring throw, which the catch below
                // rethrows.
                cls.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);
                cls.FormaPago = luFormaPago.EditValue.ToString();
                cls.CondicionPago = txtCondicionPago.Text;
                cls.UsoCFDI = luUsoCFDI.EditValue.ToString();
                cls.PuntoVenta = false; //esto es FALSE porque este prVentas es únicamente para Ventas y NO para PuntoVenta acrónimo PV
                // Marks the save as a note-to-invoice conversion, both for a new invoice and for
                // an edited one.
                cls.EsConversion = true; //esto aplicará tanto para crear como modificar
                cls.LstArticulos = this.lstArticulos;

                // The warehouse is sent only in multi-warehouse mode, matching the guard in
                // CargaAuxiliares.
                if (csGlobal.multiAlmacenes) cls.IdAlmacen = Convert.ToInt32(luAlmacenes.EditValue);

                cls.GuardaDatos();
                // Id is overwritten with the Id that prVentas reports, so CargaGrid and
                // TimbrarCFDI33 read the saved invoice rather than the one held before the call.
                Id = cls.IdFactura;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, leaving the caller to show or handle the
                // failure.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds lstArticulos from the stored line items of invoice Id and rebinds the grid.
        /// Amounts come from the "...Moneda" columns, so the grid shows values in the document
        /// currency.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                lstArticulos.Clear();
                // The grid is detached before the list changes and reattached only after the loop;
                // if a read fails, the grid stays unbound while lstArticulos keeps the rows read
                // so far.
                gPartidas.DataSource = null;

                csqlPartFacturas cn = new csqlPartFacturas();
                using (DataTable dt = cn.LeePartidasXId(Id))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        csArticulo art = new csArticulo();
                        // IdDocumento points at the invoice line (IdPartFactura), unlike
                        // CargaGridRemision, where it points at the note line.
                        art.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartFactura", null));
                        art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo", null));
                        art.Codigo = xBasic.AsignaCampo(dr, "Codigo", null);
                        art.Descripcion = xBasic.AsignaCampo(dr, "Descripcion", null);
                        art.UnidadMedida = xBasic.AsignaCampo(dr, "UnidadMedida", null);
                        art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad", null));
                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrecioUnitarioMoneda", null));
                        art.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda", null));
                        art.Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda", null));
                        art.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS", null));
                        art.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS", null));
                        art.IEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda", null));
                        art.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null));
                        art.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA", null));
                        art.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA", null));
                        art.IVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda", null));
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion", null));
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR", null));
                        art.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA", null));
                        art.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda", null));
                        art.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda", null));
                        art.Observaciones = xBasic.AsignaCampo(dr, "Observaciones", null);

                        art.CodigoSAT = xBasic.AsignaCampo(dr, "CodigoSAT", null);
                        art.UnidadSAT = xBasic.AsignaCampo(dr, "UnidadSAT", null);
                        art.ObjetoImp = xBasic.AsignaCampo(dr, "ObjetoImp", null);

                        // Unit cost is taken from the stored average cost (CostoPromedio).
                        art.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CostoPromedio", null));
                        art.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartInventario", null));
                        art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios", null));

                        art.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes", null));
                        art.Lote = xBasic.AsignaCampo(dr, "Lote", null);

                        art.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos", null));
                        art.Pedimento = xBasic.AsignaCampo(dr, "Pedimento", null);

                        lstArticulos.Add(art);
                    }
                }
                // ForceInitialize makes the grid build its columns and summaries right away, so
                // code that reads column summaries just after this sees the new data.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception e)
            {
                // Errors are shown to the user and not rethrown, so callers carry on even when the
                // line items did not load.
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la factura: " + e.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the selected customer's default payment form and payment terms into the header;
        /// it reads row 0, so a customer Id with no row ends in an exception rethrown with its
        /// message only.
        /// </summary>
        private void CargaCliente()
        {
            try
            {
                csqlClientes cn = new csqlClientes();
                using (DataTable dt = cn.LeeClientexID(Convert.ToInt32(luCliente.EditValue.ToString())))
                {
                    DataRow dr = dt.Rows[0];

                    // The value is matched against the Codigo value member that CargaAuxiliares
                    // set on luFormaPago.
                    luFormaPago.EditValue = xBasic.AsignaCampo(dr, "FormaPago", null);
                    txtCondicionPago.Text = xBasic.AsignaCampo(dr, "CondicionesPago", null);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Looks up the note whose folio is typed in txtRemision and copies its header into the
        /// form. It sets _idRemision, which CargaGridRemision needs to read the line items. A blank
        /// folio does nothing.
        /// </summary>
        private void CargaRemision()
        {
            if (txtRemision.Text != string.Empty)
            {
                try
                {
                    csqlRemisiones cs = new csqlRemisiones();
                    using (DataTable dt = cs.LeeRemisionXFolio(txtRemision.Text))
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // Only the first row is used when more than one note matches the
                            // folio.
                            DataRow dr = dt.Rows[0];

                            //verificar que NO esté cancelada  C           
                            switch (xBasic.AsignaCampo(dr, "Estado", null))
                            {
                                // Only state "A" goes on to load the header. "C" and "V" throw
                                // with a message for the user, and any other state returns without
                                // touching the form or _idRemision.
                                case "A": // Alta
                                    break;
                                case "C": // Cancelada
                                    throw new Exception("La remisión seleccionada está cancelada, favor de verificar");
                                case "V": // Vendida
                                    throw new Exception("La remisión seleccionada ya ha sido convertida en factura, favor de verificar");
                                default:
                                    return;
                            }

                            chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion", null));
                            chkContado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Contado", null));
                            luCliente.EditValue = xBasic.AsignaCampo(dr, "IdCliente", null);
                            txtDiasCredito.Text = xBasic.AsignaCampo(dr, "DiasCredito", null);
                            luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda", null));
                            txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio", null));

                            // With MXN shown in the currency lookup, the exchange rate copied from
                            // the note becomes read-only; for other currencies its ReadOnly state
                            // is left as it was.
                            if (luMoneda.Text == "MXN") txtTipoCambio.ReadOnly = true;

                            txtObservaciones.Text = xBasic.AsignaCampo(dr, "Observaciones", null);

                            txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento1", null));
                            txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento2", null));
                            txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento3", null));
                            txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento4", null));

                            // Set last among the header fields; CargaGridRemision reads this
                            // field, so it must not run before this point.
                            _idRemision = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision", null));

                            if (csGlobal.multiAlmacenes) luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdAlmacen", null));
                        }
                        else
                        {
                            // An unknown folio is reported through the same rethrow path as the
                            // state errors.
                            throw new Exception("La remisión seleccionada no existe, favor de verificar");
                        }
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds lstArticulos from the note's line items (via _idRemision) and binds them to the
        /// grid. Unlike CargaGrid, the grid is not detached first, and no Descuento or
        /// Observaciones column is read.
        /// </summary>
        private void CargaGridRemision()
        {
            try
            {
                lstArticulos.Clear();

                csqlPartRemisiones cn = new csqlPartRemisiones();
                using (DataTable dt = cn.LeePartidasConversionXId(_idRemision))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        csArticulo art = new csArticulo();
                        // IdDocumento holds the note line Id (IdPartRemision) here.
                        art.IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartRemision", null));
                        art.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo", null));
                        art.Codigo = xBasic.AsignaCampo(dr, "Codigo", null);
                        art.CodigoSAT = xBasic.AsignaCampo(dr, "CodigoSAT", null);
                        art.Descripcion = xBasic.AsignaCampo(dr, "Descripcion", null);
                        art.UnidadMedida = xBasic.AsignaCampo(dr, "UnidadMedida", null);
                        // The SAT unit comes from the UnidadMedidaSAT column, whereas CargaGrid
                        // reads a column named UnidadSAT.
                        art.UnidadSAT = xBasic.AsignaCampo(dr, "UnidadMedidaSAT", null);
                        art.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad", null));
                        art.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrecioUnitarioMoneda", null));
                        art.Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda", null));
                        art.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS", null));
                        art.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS", null));
                        art.IEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda", null));
                        art.SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda", null));
                        art.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA", null));
                        art.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA", null));
                        art.IVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda", null));
                        art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion", null));
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR", null));
                        art.RetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA", null));
                        art.RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda", null));
                        art.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda", null));
                        art.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CostoPromedio", null));
                        art.IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartInventario", null));
                        art.AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(dr, "AfectaInventarios", null));

                        art.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaLotes", null));
                        art.Lote = xBasic.AsignaCampo(dr, "Lote", null);

                        art.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaPedimentos", null));
                        art.Pedimento = xBasic.AsignaCampo(dr, "Pedimento", null);

                        art.ObjetoImp = xBasic.AsignaCampo(dr, "ObjetoImp", null);
                        lstArticulos.Add(art);
                    }
                }
                // Rebinding and ForceInitialize refresh the grid and its summaries after the list
                // is rebuilt.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception e)
            {
                // As in CargaGrid, failures are only shown, never rethrown.
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la remisión: " + e.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets up the exchange-rate editor for the selected currency. Currency Id 1 forces a rate
        /// of 1 and locks the field out of editing and tab order. Any other Id clears the field and
        /// unlocks it for input.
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
                // The rate is cleared to an empty string, so the user must enter it; TimbrarCFDI33
                // converts this value with Convert.ToDecimal.
                txtTipoCambio.EditValue = string.Empty;
                txtTipoCambio.ReadOnly = false;
                txtTipoCambio.TabStop = true;
            }
        }

        /// <summary>
        /// Locks or unlocks one grid column: it toggles tab stop and read-only and shades locked
        /// cells light gray (224, 224, 224), or white when open.
        /// </summary>
        private void ConfiguraCelda(GridColumn col, bool bloquear)
        {
            col.OptionsColumn.TabStop = !bloquear;
            // RealColumnEdit is the editor the column actually uses, so the change reaches shared
            // repository items too; every column using the same repository item is affected.
            RepositoryItem cellEdit = col.RealColumnEdit;

            cellEdit.ReadOnly = bloquear;

            if (bloquear)
            {
                cellEdit.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            }
            else
            {
                cellEdit.Appearance.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Loads the lots available for the article in the selected warehouse into the grid's lot
        /// lookup, with Lote as both value and display text.
        /// </summary>
        private void CargaLotes(csArticulo art)
        {
            csqlExistencias cn = new csqlExistencias();
            // Without a warehouse selected, Convert.ToInt32 of a null EditValue passes 0 as the
            // warehouse Id.
            dtLotes = cn.GetLotesXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));

            luLotes.DataSource = dtLotes;
            luLotes.ValueMember = "Lote";
            luLotes.DisplayMember = "Lote";
        }

        /// <summary>
        /// Does the same as CargaLotes for customs entries (pedimentos), keyed and shown by
        /// Pedimento.
        /// </summary>
        private void CargaPedimentos(csArticulo art)
        {
            csqlExistencias cn = new csqlExistencias();
            dtPedimentos = cn.GetPedimentosXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));

            luPedimentos.DataSource = dtPedimentos;
            luPedimentos.ValueMember = "Pedimento";
            luPedimentos.DisplayMember = "Pedimento";
        }

        /// <summary>
        /// Recomputes one line item in place, rounding each amount to 2 decimals. The chain is
        /// Importe, then Descuento, then IEPS on the discounted amount, then SubTotal. IVA and both
        /// retentions are taken on SubTotal, and IEPS is included in that base.
        /// </summary>
        private void Totaliza(csArticulo art)
        {
            //Realizar cáculos
            //Calcular el Importe
            art.Importe = Math.Round(art.Cantidad * art.PrecioUnitario, 2);

            //Calcular el Descuento
            decimal pje = (100 - Convert.ToDecimal(txtDescuento1.EditValue)) / 100 * (100 - Convert.ToDecimal(txtDescuento2.EditValue)) / 100 * (100 - Convert.ToDecimal(txtDescuento3.EditValue)) / 100 * (100 - Convert.ToDecimal(txtDescuento4.EditValue)) / 100;
            // The unnumbered line above multiplies the four remaining fractions, so discounts
            // chain rather than add. With 10 and 5 (others 0), pje = 0.90 × 0.95 = 0.855, and 1 −
            // 0.855 gives an effective discount of 0.145.
            pje = 1 - pje;
            // Example: 2 × 50.00 gives Importe 100.00, and at 0.145 the Descuento is 14.50. With
            // IEPS 8%, IEPS = 85.50 × 0.08 = 6.84 and SubTotal = 92.34. With IVA 16%, IVA = 14.77.
            // With ISR retention 10%, RetISR = 9.23 and Total = 92.34 + 14.77 − 9.23 = 97.88.
            art.Descuento = Math.Round(art.Importe * pje, 2);

            //Calcular IEPS
            if (art.UsaIEPS)
            {
                // The IEPS base is the discounted amount, the same base TimbrarCFDI33 reports for
                // the IEPS tax line.
                art.IEPS = Math.Round((art.Importe - art.Descuento) * (art.TasaIEPS / 100), 2);
            }
            else
            {
                art.IEPS = 0;
            }

            //Calcular el Subtotal
            art.SubTotal = Math.Round((art.Importe - art.Descuento) + art.IEPS, 2);

            //Calcular el IVA
            if (!art.ExentoIVA)
            {
                // IVA is taken on SubTotal, so IEPS is part of its base; exempt lines get 0.
                art.IVA = Math.Round(art.SubTotal * (art.TasaIVA / 100), 2);
            }
            else
            {
                art.IVA = 0;
            }

            //Calcular la Retención
            if (chkUsaRetencion.Checked == true)
            {
                // When retention is on for the document, the retention flag and rates come fresh
                // from the article catalog, replacing whatever the line item held; this reads row
                // 0, so an unknown article Id throws.
                csqlArticulos cs = new csqlArticulos();

                using (DataTable dt = cs.LeeArticulosxID(art.IdArticulo))
                {
                    DataRow dr = dt.Rows[0];
                    art.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion", null));

                    if (art.UsaRetencion)
                    {
                        art.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetencionISR", null));
                        art.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetencionIVA", null));
                    }
                    else
                    {
                        art.TasaRetISR = 0;
                        art.TasaRetIVA = 0;
                    }
                }
            }
            else
            {
                art.UsaRetencion = false;
                art.TasaRetISR = 0;
                art.TasaRetIVA = 0;
            }

            // When UsaRetencion is false, RetISR and RetIVA are reset to zero here before Total
            // subtracts them.
            if (art.UsaRetencion)
            {
                // Both retentions use SubTotal as their base, the same base TimbrarCFDI33 gives
                // for the RET ISR and RET IVA lines.
                art.RetISR = Math.Round(art.SubTotal * (art.TasaRetISR / 100), 2);
                art.RetIVA = Math.Round(art.SubTotal * (art.TasaRetIVA / 100), 2);
            }
            else
            {
                art.RetISR = 0;
                art.RetIVA = 0;
            }

            //Calcular el Total
            art.Total = Math.Round((art.SubTotal + art.IVA) - art.RetISR - art.RetIVA, 2);
        }

        /// <summary>
        /// Makes the header and grid read-only and hides the navigator's remove button, so the line
        /// items can no longer be edited or removed. Customer, payment-form, use-of-CFDI and
        /// observation controls are not touched here.
        /// </summary>
        private void BloqueaCaptura()
        {
            txtFolio.Bloquea();
            dtFecha.Enabled = false;
            chkUsaRetencion.Enabled = false;
            chkContado.Enabled = false;

            luMoneda.ReadOnly = true;
            txtTipoCambio.ReadOnly = true;

            cmbMetodoPago.Enabled = false;
            dtVencimento.Enabled = false;
            txtDiasCredito.ReadOnly = true;

            txtDescuento1.ReadOnly = true;
            txtDescuento2.ReadOnly = true;
            txtDescuento3.ReadOnly = true;
            txtDescuento4.ReadOnly = true;

            nvPartidas.Buttons.Remove.Visible = false;
            this.gvPartidas.OptionsBehavior.ReadOnly = true;

            luAlmacenes.ReadOnly = true;
        }

        /// <summary>
        /// Builds and issues the version 3.3 fiscal document for invoice Id. Header totals come
        /// from the grid's column summaries, and folio and series come from the saved invoice.
        /// Receiver data comes from the customer record, and line items and their tax lines come
        /// from lstArticulos. It then stores the resulting PDF name in _nombrePDF.
        /// </summary>
        private void TimbrarCFDI33()
        {
            // Read before the try, so a rate that will not convert to decimal (such as an empty
            // string) throws here without going through the rethrow below.
            decimal tc = Convert.ToDecimal(txtTipoCambio.EditValue);
            decimal desc;
            // TryParse leaves the out value at 0 when the summary text does not parse, so a bad
            // summary shows up as a zero total rather than an error.
            decimal.TryParse(gvPartidas.Columns["Descuento"].SummaryItem.SummaryValue.ToString(), out desc);

            decimal imp;
            decimal.TryParse(gvPartidas.Columns["Importe"].SummaryItem.SummaryValue.ToString(), out imp);

            decimal tot;
            decimal.TryParse(gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out tot);

            try
            {
                prFacV33 cls = new prFacV33();
                cls.TipoMovimiento = this.TipoMovimiento;
                cls.TipoDocumento = "FACTURA";
                cls.IdFactura = Id;

                csqlFacturas cn = new csqlFacturas();
                using (DataTable dt = cn.LeeFacturaxID(Id))
                {
                    DataRow dr = dt.Rows[0];
                    cls.Folio = xBasic.AsignaCampo(dr, "Folio", null);
                    cls.Serie = xBasic.AsignaCampo(dr, "Serie", null);
                }

                // The "s" format gives the sortable ISO 8601 form yyyy-MM-ddTHH:mm:ss.
                cls.Fecha = dtFecha.Value.ToString("s");
                // Only the first two characters of the payment-form code are sent.
                cls.FormaPago = luFormaPago.EditValue.ToString().Substring(0, 2);
                cls.Descuento = desc.ToString("f2");
                // The document SubTotal is the sum of the Importe column, before discount; the
                // discount travels on its own in Descuento.
                cls.SubTotal = imp.ToString("f2");
                cls.Moneda = luMoneda.Text;

                // The exchange rate is sent only for currencies other than MXN, formatted with
                // four decimals.
                if (cls.Moneda != "MXN") cls.TipoCambio = Convert.ToDecimal(tc).ToString("f4");

                cls.Total = tot.ToString("f2");
                cls.TipoComprobante = "I";
                // Like GuardarDatos, it keeps the first three characters of the payment-method
                // text.
                cls.MetodoPago = cmbMetodoPago.Text.Substring(0, 3);

                csqlClientes cn2 = new csqlClientes();
                using (DataTable dt = cn2.LeeClientexID(Convert.ToInt32(luCliente.EditValue)))
                {
                    DataRow dr = dt.Rows[0];
                    cls.RfcReceptor = xBasic.AsignaCampo(dr, "RFC", null);
                    cls.NombreReceptor = xBasic.AsignaCampo(dr, "Nombre", null);

                    // Foreign customers also send their foreign tax Id and country as fiscal
                    // residence; domestic ones leave both unset.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "Extranjero", null)))
                    {
                        cls.IdFiscalReceptor = xBasic.AsignaCampo(dr, "IdFiscal", null);
                        cls.ResidenciaFiscalReceptor = xBasic.AsignaCampo(dr, "Pais", null);
                    }

                    // Set inside the customer block, but it depends only on luUsoCFDI, trimmed to
                    // three characters.
                    cls.UsoCFDI = luUsoCFDI.EditValue.ToString().Substring(0, 3);
                }

                // Each line item becomes one concept, and each concept gets its tax lines: an
                // optional IEPS, then always one IVA or exempt line, then the optional retentions.
                foreach (csArticulo art in lstArticulos)
                {
                    csConceptoSAT cpt = new csConceptoSAT();
                    cpt.IdArticulo = art.IdArticulo;
                    cpt.CodigoSAT = art.CodigoSAT;
                    cpt.Codigo = art.Codigo;
                    cpt.Cantidad = art.Cantidad;
                    cpt.UnidadSAT = art.UnidadSAT;
                    cpt.UnidadMedida = art.UnidadMedida;
                    cpt.Descripcion = art.Descripcion;
                    cpt.Pedimento = art.Pedimento;
                    cpt.PrecioUnitario = art.PrecioUnitario;
                    cpt.Importe = art.Importe;
                    cpt.Descuento = art.Descuento;
                    cpt.Subtotal = art.SubTotal;
                    cpt.Total = art.Total;

                    if (art.UsaIEPS)
                    {
                        csImpuestosConceptoSAT imp1 = new csImpuestosConceptoSAT();
                        imp1.Impuesto = "IEPS";
                        imp1.TipoFactor = "Tasa";
                        imp1.TasaIEPS = art.TasaIEPS;
                        imp1.IEPS = art.IEPS;
                        // The IEPS base is the discounted amount, matching the way Totaliza
                        // computes IEPS.
                        imp1.BaseImpuesto = art.Importe - art.Descuento;
                        cpt.LstImpuestos.Add(imp1);
                    }

                    // The exempt flag for the IVA line is re-read from the article catalog rather
                    // than taken from art.ExentoIVA, while the rate and amount come from the line
                    // item.
                    csqlArticulos cn3 = new csqlArticulos();
                    using (DataTable dt = cn3.LeeArticulosxID(art.IdArticulo))
                    {
                        DataRow dr = dt.Rows[0];

                        string factor = string.Empty;
                        string tipoImpuesto = string.Empty;

                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA", null)))
                        {
                            tipoImpuesto = "EXENTO IVA";
                            factor = "Exento";
                        }
                        else
                        {
                            tipoImpuesto = "IVA";
                            factor = "Tasa";
                        }

                        csImpuestosConceptoSAT imp2 = new csImpuestosConceptoSAT();
                        imp2.Impuesto = tipoImpuesto;
                        imp2.TipoFactor = factor;
                        imp2.TasaIVA = art.TasaIVA;
                        imp2.IVA = art.IVA;
                        // The IVA line uses SubTotal, which includes IEPS, as its base, as in
                        // Totaliza.
                        imp2.BaseImpuesto = art.SubTotal;
                        cpt.LstImpuestos.Add(imp2);
                    }

                    if (art.UsaRetencion)
                    {
                        // A retention line is added only when its rate is above zero, so a line
                        // with retention on but one rate at 0 reports only the other retention.
                        if (art.TasaRetISR > 0)
                        {
                            csImpuestosConceptoSAT imp3 = new csImpuestosConceptoSAT();
                            imp3.Impuesto = "RET ISR";
                            imp3.TipoFactor = "Tasa";
                            imp3.TasaRetISR = art.TasaRetISR;
                            imp3.RetISR = art.RetISR;
                            imp3.BaseImpuesto = art.SubTotal;
                            cpt.LstImpuestos.Add(imp3);
                        }

                        if (art.TasaRetIVA > 0)
                        {
                            csImpuestosConceptoSAT imp4 = new csImpuestosConceptoSAT();
                            imp4.Impuesto = "RET IVA";
                            imp4.TipoFactor = "Tasa";
                            imp4.TasaRetIVA = art.TasaRetIVA;
                            imp4.RetIVA = art.RetIVA;
                            imp4.BaseImpuesto = art.SubTotal;
                            cpt.LstImpuestos.Add(imp4);
                        }
                    }
                    cls.LstConceptos.Add(cpt);
                }

                // CreaCFDI runs after every concept is added; the PDF name is then derived from
                // the XML name that the call produces.
                cls.CreaCFDI();
                _nombrePDF = cls.NombreXML + ".pdf";
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
    }
}
