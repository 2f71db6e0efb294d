/*
 * Loads, recalculates and validates the foreign-trade, local-tax, pedimentos and carta porte
 * sections of the invoice capture form. Each loader queries a data class by the invoice's Id,
 * copies the row values into editors and then rebinds a DevExpress grid to an in-memory list:
 * lstArticulos, lstImpLocales or the lists inside cartaPorte. The state combos are filled from the
 * country editor's current value, so the country must be set first. The cartaPorte field must be
 * created by InitCartaPorte or loaded by CargaCartaPorte before its grids are bound or
 * ActualizaCartaPorte copies the editor values and totals back into it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Linq;

namespace DrariNex.Capturas
{
    public partial class Facturas
    {
        #region Comercio Exterior
        /// <summary>
        /// Reads the foreign-trade record for the current invoice Id and fills the header, issuer
        /// address and recipient editors from the first row only. Any exception is rethrown as a
        /// new Exception that carries only the original message.
        /// </summary>
        private void CargaComExt()
        {
            try
            {
                csqlComercioExterior qryComExt = new csqlComercioExterior();
                using (DataTable dt = qryComExt.LeeComercioExtXIdFactura(Id))
                {
                    // With no row the invoice has no foreign-trade data, and the editors, the
                    // complement menu items and _extranjero are left unchanged.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        // The field must hold integer text, or the conversion throws and the whole
                        // load ends in the catch.
                        txtComExt_CertificadoOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "CertificadoOrigen"));
                        txtComExt_NumeroCertificado.Text = xBasic.AsignaCampo(dr, "NumeroCertificado");
                        txtComExt_NumExpConfiable.Text = xBasic.AsignaCampo(dr, "NumeroExportadorConfiable");
                        luComExt_Incoterm.EditValue = xBasic.AsignaCampo(dr, "Incoterm");
                        txtComExt_Observaciones.Text = xBasic.AsignaCampo(dr, "Observaciones");
                        txtComExt_TipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambioUSD"));

                        // The country is assigned before CargaEstadosComExt because that method
                        // reads luComExt_Paises.EditValue to decide which states to list.
                        luComExt_Paises.EditValue = xBasic.AsignaCampo(dr, "Pais");
                        CargaEstadosComExt();
                        // When the country has a state catalog, the stored code is matched against
                        // each item's Codigo and selected by index, and this loop selects nothing
                        // if no code matches. Without a catalog, the stored code is placed as the
                        // editor's value.
                        if (cmbComExt_Estados.Properties.Items.Count > 0)
                        {
                            for (int i = 0; i < cmbComExt_Estados.Properties.Items.Count; i++)
                            {
                                if (((csComboBoxItem)cmbComExt_Estados.Properties.Items[i]).Codigo == xBasic.AsignaCampo(dr, "Estado"))
                                {
                                    cmbComExt_Estados.SelectedIndex = i;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            cmbComExt_Estados.EditValue = xBasic.AsignaCampo(dr, "Estado");
                        }

                        txtComExt_Direccion.Text = xBasic.AsignaCampo(dr, "Domicilio");
                        txtComExt_NumExt.Text = xBasic.AsignaCampo(dr, "NumExt");
                        txtComExt_NumInt.Text = xBasic.AsignaCampo(dr, "NumInt");
                        txtComExt_Colonia.Text = xBasic.AsignaCampo(dr, "Colonia");
                        txtComExt_Municipio.Text = xBasic.AsignaCampo(dr, "Municipio");
                        txtComExt_CodigoPostal.Text = xBasic.AsignaCampo(dr, "CodigoPostal");

                        txtCE_Recep_Nombre.Text = xBasic.AsignaCampo(dr, "NombreDestinatario");
                        // Recipient country, state, tax id and address are loaded only when a
                        // recipient name was stored. An empty name skips them all.
                        if (txtCE_Recep_Nombre.Text != string.Empty)
                        {
                            // As with the issuer, the country goes in first so that
                            // CargaEstadosRecepComExt builds the states for it.
                            luCE_Recep_Pais.EditValue = xBasic.AsignaCampo(dr, "PaisDestinatario");
                            CargaEstadosRecepComExt();
                            if (cmbCE_Recep_Estado.Properties.Items.Count > 0)
                            {
                                for (int i = 0; i < cmbCE_Recep_Estado.Properties.Items.Count; i++)
                                {
                                    if (((csComboBoxItem)cmbCE_Recep_Estado.Properties.Items[i]).Codigo == xBasic.AsignaCampo(dr, "EstadoDestinatario"))
                                    {
                                        cmbCE_Recep_Estado.SelectedIndex = i;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                cmbCE_Recep_Estado.EditValue = xBasic.AsignaCampo(dr, "EstadoDestinatario");
                            }
                            txtCE_Recep_IdTrib.Text = xBasic.AsignaCampo(dr, "IdTribDestinatario");
                            txtCE_Recep_Calle.Text = xBasic.AsignaCampo(dr, "CalleDestinatario");
                            txtCE_Recep_NumExt.Text = xBasic.AsignaCampo(dr, "NumExtDestinatario");
                            txtCE_Recep_NumInt.Text = xBasic.AsignaCampo(dr, "NumIntDestinatario");
                            txtCE_Recep_Colonia.Text = xBasic.AsignaCampo(dr, "ColoniaDestinatario");
                            txtCE_Recep_Municipio.Text = xBasic.AsignaCampo(dr, "MunicipioDestinatario");
                            txtCE_Recep_CodigoPostal.Text = xBasic.AsignaCampo(dr, "CodigoPostalDestinatario");
                        }

                        // After the items grid is rebound, the complements group and its
                        // foreign-trade item are shown, and _extranjero marks the invoice as
                        // foreign.
                        CargaGridComExt();

                        nbgComplementos.Visible = true;
                        nbiComExt.Visible = true;
                        _extranjero = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Rebinds gComExt to lstArticulos. Clearing DataSource first makes the grid re-read the
        /// same list instance. An empty list leaves the grid's previous binding in place.
        /// BeginUpdate/EndUpdate hold repaints until the rebinding is done.
        /// </summary>
        private void CargaGridComExt()
        {
            if (lstArticulos.Count > 0)
            {
                gComExt.BeginUpdate();
                gComExt.DataSource = null;
                gComExt.DataSource = lstArticulos;
                gComExt.ForceInitialize();
                gComExt.EndUpdate();
            }
        }
        /// <summary>
        /// Rebuilds the issuer's state list for the selected country. The items are cleared first
        /// so that a country change never keeps the old states. Only MEX, CAN and USA query the SAT
        /// catalog, and any other country leaves the list empty, which CargaComExt then handles as
        /// a direct value. A null country value throws on ToString and is rethrown.
        /// </summary>
        private void CargaEstadosComExt()
        {
            try
            {
                cmbComExt_Estados.Properties.Items.Clear();
                string pais = luComExt_Paises.EditValue.ToString();

                if (pais == "MEX" || pais == "CAN" || pais == "USA")
                {
                    csqlSAT qrySAT = new csqlSAT();
                    using (DataTable dt = qrySAT.LeeSATEstadoXPais(luComExt_Paises.EditValue.ToString()))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            csComboBoxItem ci = new csComboBoxItem();
                            ci.Codigo = xBasic.AsignaCampo(dr, "Estado");
                            // Codigo keeps only the code for matching, and the displayed text
                            // joins code and name, e.g. "ABC" and "Name" become "ABC-Name".
                            ci.Text = xBasic.AsignaCampo(dr, "Estado") + "-" + xBasic.AsignaCampo(dr, "Nombre");
                            cmbComExt_Estados.Properties.Items.Add(ci);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Works the same way as CargaEstadosComExt, but for the recipient's country editor and
        /// state combo, which are kept separate so that issuer and recipient can be in different
        /// countries.
        /// </summary>
        private void CargaEstadosRecepComExt()
        {
            try
            {
                cmbCE_Recep_Estado.Properties.Items.Clear();
                string pais = luCE_Recep_Pais.EditValue.ToString();

                if (pais == "MEX" || pais == "CAN" || pais == "USA")
                {
                    csqlSAT qrySAT = new csqlSAT();
                    using (DataTable dt = qrySAT.LeeSATEstadoXPais(luCE_Recep_Pais.EditValue.ToString()))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            csComboBoxItem ci = new csComboBoxItem();
                            ci.Codigo = xBasic.AsignaCampo(dr, "Estado");
                            ci.Text = xBasic.AsignaCampo(dr, "Estado") + "-" + xBasic.AsignaCampo(dr, "Nombre");
                            cmbCE_Recep_Estado.Properties.Items.Add(ci);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Converts each item's price into the customs USD amounts shown in gComExt. This runs only
        /// for TipoMovimiento 1 and a positive customs exchange rate, which also keeps the division
        /// from hitting zero. Otherwise the list is rebound unchanged.
        /// </summary>
        private void CalculaPreciosComExt()
        {
            // Unbinding before the loop and rebinding after it makes the grid show the values
            // changed in the list.
            gComExt.DataSource = null;

            if (TipoMovimiento == 1 && Convert.ToDecimal(txtComExt_TipoCambio.EditValue) > 0)
            {
                foreach (csArticulo f in lstArticulos)
                {
                    // Customs unit "99" clears the tariff fraction, customs quantity, price and
                    // amount instead of converting them.
                    if (f.UnidadMedidaAduana != "99")
                    {
                        // The unit price is multiplied by the invoice rate (txtTipoCambio),
                        // divided by the customs USD rate and rounded to 2 places. For example,
                        // price 100, invoice rate 1 and customs rate 20 give 5.00, and Cantidad 3
                        // then gives an ImporteAduana of 15.00, computed from the already rounded
                        // price.
                        f.PrecioUnitarioAduana = Math.Round((f.PrecioUnitario * Convert.ToDecimal(txtTipoCambio.EditValue)) / Convert.ToDecimal(txtComExt_TipoCambio.EditValue), 2);
                        f.ImporteAduana = Math.Round(f.Cantidad * f.PrecioUnitarioAduana, 2);
                    }
                    else
                    {
                        f.FraccionArancelaria = string.Empty;
                        f.CantidadAduana = 0;
                        f.PrecioUnitarioAduana = 0;
                        f.ImporteAduana = 0;
                    }
                }
            }

            gComExt.DataSource = lstArticulos;
            gComExt.ForceInitialize();
        }
        #endregion

        #region Complementos
        /// <summary>
        /// Shows the local-tax menu items, replaces lstImpLocales with every stored local tax of
        /// this invoice, rebinds the grid and recomputes the totals. The list is cleared first so
        /// that a reload never duplicates rows.
        /// </summary>
        private void CargaImpLocal()
        {
            try
            {
                nbgComplementos.Visible = true;
                nbiImpLocales.Visible = true;

                lstImpLocales.Clear();
                csqlImpLocales qryIL = new csqlImpLocales();
                using (DataTable dt = qryIL.LeeImpLocalesXIdFactura(Id))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        csImpuestoLocal im = new csImpuestoLocal();
                        // Each numeric field must hold convertible text, or the load fails through
                        // the catch.
                        im.IdImpuestoLocal = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdImpuestoLocal"));
                        im.Tipo = xBasic.AsignaCampo(dr, "Tipo");
                        im.Concepto = xBasic.AsignaCampo(dr, "Concepto");
                        im.Tasa = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Tasa"));
                        im.ImporteMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));

                        lstImpLocales.Add(im);
                    }
                }
                CargaGridImpLocales();
                TotalizaImpLocales();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Splits the local taxes into retentions and transfers and computes the final invoice
        /// total. Only a Tipo exactly equal to "RETENCIÓN" (uppercase, accented) counts as a
        /// retention, and any other value, blank included, is added to transfers.
        /// </summary>
        private void TotalizaImpLocales()
        {
            decimal TotalRetenciones = 0;
            decimal TotalTraslados = 0;

            foreach (csImpuestoLocal il in lstImpLocales)
            {
                if (il.Tipo == "RETENCIÓN")
                {
                    TotalRetenciones += il.ImporteMoneda;
                }
                else
                {
                    TotalTraslados += il.ImporteMoneda;
                }
            }

            // The base total is read from the Total column summary of gvPartidas, so that summary
            // must already reflect the current items.
            txtILTotalFac.EditValue = Convert.ToDecimal((gvPartidas.Columns["Total"].SummaryItem.SummaryValue));

            txtILRetenciones.EditValue = TotalRetenciones;
            txtILTraslados.EditValue = TotalTraslados;
            // Final total = invoice total + transfers − retentions. For example, 1000 + 20 − 50 =
            // 970.
            txtILTotalFinalFac.EditValue = (Convert.ToDecimal(txtILTotalFac.EditValue) + Convert.ToDecimal(txtILTraslados.EditValue)) - Convert.ToDecimal(txtILRetenciones.EditValue);
        }
        /// <summary>
        /// Empties the local-tax list and rebinds so that the grid shows no rows.
        /// </summary>
        private void InitImpLocales()
        {
            lstImpLocales.Clear();
            CargaGridImpLocales();
        }
        /// <summary>
        /// Binds gImpLocales to the shared lstImpLocales instance, so adds and clears on that list
        /// show after this call.
        /// </summary>
        private void CargaGridImpLocales()
        {
            gImpLocales.BeginUpdate();
            gImpLocales.DataSource = lstImpLocales;
            gImpLocales.ForceInitialize();
            gImpLocales.EndUpdate();
        }
        /// <summary>
        /// Checks the focused local-tax row and returns false with the first failing column and a
        /// message, or true with an empty error and a new column not taken from the grid. Columns
        /// are checked in grid order, skipping IdImpuestoLocal, and the first rule broken wins.
        /// </summary>
        private bool ValidaGridImpLocal(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;

            string Valor = string.Empty;

            foreach (GridColumn dc in grid.Columns)
            {
                if (dc.FieldName != "IdImpuestoLocal")
                {
                    // An empty cell text fails before any type-specific rule is checked.
                    Valor = grid.GetRowCellValue(grid.FocusedRowHandle, dc).ToString();
                    if (Valor == string.Empty)
                    {
                        col = dc;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }

                    decimal DecValor;
                    switch (dc.FieldName)
                    {
                        // The empty check reads the focused row, but the duplicate check compares
                        // row indice with every other data row. The two agree only when indice is
                        // the focused row. The comparison is an exact, case-sensitive string
                        // match.
                        case "Concepto":
                            for (int i = 0; i < grid.DataRowCount; i++)
                            {
                                if (i != indice)
                                {
                                    object actual = grid.GetRowCellValue(indice, dc);
                                    object comparar = grid.GetRowCellValue(i, dc);
                                    if (actual.ToString() == comparar.ToString())
                                    {
                                        col = dc;
                                        error = "El concepto del impuesto local no se puede repetir, favor de verificar";
                                        return false;
                                    }
                                }
                            }
                            break;
                        // The rate must parse as a decimal in the current culture and be non-zero.
                        // Negative values pass.
                        case "Tasa":
                            DecValor = 0;
                            if (decimal.TryParse(Valor, out DecValor))
                            {
                                if (DecValor == 0)
                                {
                                    col = dc;
                                    error = "La tasa del impueto no puede ser cero, favor de verificar";
                                    return false;
                                }
                            }
                            else
                            {
                                col = dc;
                                error = "Favor de indicar la tasa del impuesto";
                                return false;
                            }
                            break;
                        // The amount follows the same rule as the rate: it must parse and be
                        // non-zero.
                        case "ImporteMoneda":
                            DecValor = 0;
                            if (decimal.TryParse(Valor, out DecValor))
                            {
                                if (DecValor == 0)
                                {
                                    col = dc;
                                    error = "El importe del impuesto local no puede ser cero, favor de verificar";
                                    return false;
                                }
                            }
                            else
                            {
                                col = dc;
                                error = "Favor de indicar el importe del impuesto local";
                                return false;
                            }
                            break;
                    }
                }
            }

            return true;
        }
        #endregion

        #region Dallavo
        /// <summary>
        /// When csGlobal's flag is set, adds the item's pedimento to the comma-separated text
        /// unless the text already contains it. Contains is a substring test, so "123" is skipped
        /// when "1234" is already listed.
        /// </summary>
        private void SetPedimentosDallavo(csArticulo art)
        {
            if (csGlobal.dallavo && !txtDallavo_Pedimentos.Text.Contains(art.Pedimento))
            {
                // The separator is added only when text already exists, e.g. "A" plus "B" gives
                // "A, B".
                if (txtDallavo_Pedimentos.Text.Length > 0)
                {
                    txtDallavo_Pedimentos.Text += ", " + art.Pedimento;
                }
                else
                {
                    txtDallavo_Pedimentos.Text = art.Pedimento;
                }
            }
        }
        /// <summary>
        /// Loads the extra data stored for this invoice under the document type "FACTURA" and
        /// copies every field into its editor. The pedimentos text is replaced by the stored value,
        /// not merged with the one SetPedimentosDallavo built.
        /// </summary>
        private void CargaDallavo()
        {
            try
            {
                prDallavo qryDallavo = new prDallavo();
                qryDallavo.GetDatosDallavo("FACTURA", Id);

                txtDallavo_ShipTo.Text = qryDallavo.Dallavo.ShipTo;
                txtDallavo_Address.Text = qryDallavo.Dallavo.Address;
                txtDallavo_NumSAP.Text = qryDallavo.Dallavo.Num_SAP;
                txtDallavo_OurReference.Text = qryDallavo.Dallavo.Ref_OurReference;
                txtDallavo_RefNo.Text = qryDallavo.Dallavo.Ref_RefNo;
                txtDallavo_Name.Text = qryDallavo.Dallavo.Ref_Name;
                dtDallavo_RefDate.Value = qryDallavo.Dallavo.Ref_DateRef;
                txtDallavo_OurVATNo.Text = qryDallavo.Dallavo.Ref_OurVATNo;
                txtDallavo_Customer.Text = qryDallavo.Dallavo.Ref_Customer;
                txtDallavo_DelNoteNo.Text = qryDallavo.Dallavo.Del_NoteNo;
                dtDallavo_DelNoteNo.Value = qryDallavo.Dallavo.Del_NoteDate;
                txtDallavo_DelOrderNo.Text = qryDallavo.Dallavo.Del_OrderNo;
                dtDallavo_DelOrderDate.Value = qryDallavo.Dallavo.Del_OrderDate;
                txtDallavo_Pedimentos.Text = qryDallavo.Dallavo.Pedimentos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region Carta Porte
        /// <summary>
        /// Creates a new carta porte only for TipoMovimiento 1 and only when none exists, so that
        /// data loaded by CargaCartaPorte is never replaced. Reverse logistics starts unchecked.
        /// </summary>
        private void InitCartaPorte()
        {
            if (TipoMovimiento == 1 && cartaPorte == null)
            {
                cartaPorte = new csCartaPorte();
                // Creamos un identificador único para la carta porte
                string id = Guid.NewGuid().ToString();
                // The GUID string has 36 characters, and replacing its first three with "CCC"
                // keeps the length at 36, e.g. "1a2b3c4d-…" becomes "CCCb3c4d-…".
                id = id.Remove(0, 3).Insert(0, "CCC");
                cartaPorte.IDCCP = id;
                chkLogisticaInversa.Checked = false;
            }
        }
        /// <summary>
        /// Loads the SAT and company catalogs into the form's DataTable fields and binds them to
        /// the carta porte lookups. The tables are kept in fields so that other code can reuse them
        /// without querying again.
        /// </summary>
        private void CargaAuxiliaresCartaPorte()
        {
            try
            {
                #region Tipo Permiso SCT

                // The permit type and vehicle configuration lookups store Clave and show
                // Descripcion.
                csqlSAT qrySAT = new csqlSAT();
                dtTipoPermisoSCT = qrySAT.LeeSATTipoPermisoSCT();
                luCP_TipoPermiso.Properties.DataSource = dtTipoPermisoSCT;
                luCP_TipoPermiso.Properties.ValueMember = "Clave";
                luCP_TipoPermiso.Properties.DisplayMember = "Descripcion";

                dtConfigVehicular = qrySAT.LeeSATConfigAutotransporte();
                luCP_ConfigVehicular.Properties.DataSource = dtConfigVehicular;
                luCP_ConfigVehicular.Properties.ValueMember = "Clave";
                luCP_ConfigVehicular.Properties.DisplayMember = "Descripcion";

                #endregion

                #region Códigos Mercancía

                // The goods grid lookups show Clave both as value and as display text.
                dtArticulosCP = qrySAT.LeeSATArticulosCP();

                luMCP_CodigosSAT.DataSource = dtArticulosCP;
                luMCP_CodigosSAT.ValueMember = "Clave";
                luMCP_CodigosSAT.DisplayMember = "Clave";

                dtUnidadesCP = qrySAT.LeeSATUnidades();

                luMCP_UnidadSAT.DataSource = dtUnidadesCP;
                luMCP_UnidadSAT.ValueMember = "Clave";
                luMCP_UnidadSAT.DisplayMember = "Clave";

                dtPeligrosoCP = qrySAT.LeeSATMaterialPeligroso();

                luMCP_MaterialPeligroso.DataSource = dtPeligrosoCP;
                luMCP_MaterialPeligroso.ValueMember = "Clave";
                luMCP_MaterialPeligroso.DisplayMember = "Clave";

                dtEmbalajesCP = qrySAT.LeeSATTipoEmbalaje();

                luMCP_Embalajes.DataSource = dtEmbalajesCP;
                luMCP_Embalajes.ValueMember = "Clave";
                luMCP_Embalajes.DisplayMember = "Clave";

                #endregion

                #region Remolques

                // Trailer types store Clave but show the Remolque column.
                dtTipoRemolque = qrySAT.LeeSATTipoRemolque();

                luCPR_TiposRemolque.DataSource = dtTipoRemolque;
                luCPR_TiposRemolque.ValueMember = "Clave";
                luCPR_TiposRemolque.DisplayMember = "Remolque";

                #endregion

                #region Autotransportes y Seguros

                // Transports are keyed by IdAutotransporte. The insurance table is loaded into
                // dtSeguros but not bound here.
                csqlAutotransportes au = new csqlAutotransportes();
                dtAutoTransporte = au.LeeAutotransportesLookUp();
                luCP_Autotransportes.Properties.DataSource = dtAutoTransporte;
                luCP_Autotransportes.Properties.ValueMember = "IdAutotransporte";
                luCP_Autotransportes.Properties.DisplayMember = "Descripcion";

                csqlSeguros sg = new csqlSeguros();
                dtSeguros = sg.LeeSeguros();

                #endregion

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// cartaPorte must not be null here. Clearing DataSource first makes the grid re-read the
        /// same list instance.
        /// </summary>
        public void CargaGridUbicaciones()
        {
            gCP_Ubicaciones.BeginUpdate();
            gCP_Ubicaciones.DataSource = null;
            gCP_Ubicaciones.DataSource = cartaPorte.LstUbicaciones;
            gCP_Ubicaciones.ForceInitialize();
            gCP_Ubicaciones.EndUpdate();
        }
        /// <summary>
        /// Rebinds the trailers grid to cartaPorte.LstRemolques, following the same rules as
        /// CargaGridUbicaciones.
        /// </summary>
        public void CargaGridRemolques()
        {
            gCP_Remolques.BeginUpdate();
            gCP_Remolques.DataSource = null;
            gCP_Remolques.DataSource = cartaPorte.LstRemolques;
            gCP_Remolques.ForceInitialize();
            gCP_Remolques.EndUpdate();
        }
        /// <summary>
        /// Rebinds the operators grid to cartaPorte.LstOperadores, following the same rules as
        /// CargaGridUbicaciones.
        /// </summary>
        public void CargaGridOperadores()
        {
            gCP_Operadores.BeginUpdate();
            gCP_Operadores.DataSource = null;
            gCP_Operadores.DataSource = cartaPorte.LstOperadores;
            gCP_Operadores.ForceInitialize();
            gCP_Operadores.EndUpdate();
        }
        /// <summary>
        /// Rebinds all four carta porte grids, including goods, to the lists of the current
        /// cartaPorte. It is called after cartaPorte is replaced.
        /// </summary>
        private void CargaGridsCartaPorte()
        {
            CargaGridUbicaciones();
            CargaGridRemolques();
            CargaGridOperadores();

            // Mercancias
            gMercanciasCP.BeginUpdate();
            gMercanciasCP.DataSource = null;
            gMercanciasCP.DataSource = cartaPorte.LstMercancias;
            gMercanciasCP.ForceInitialize();
            gMercanciasCP.EndUpdate();
        }
        /// <summary>
        /// Marks the invoice as using carta porte, replaces cartaPorte with the one stored under
        /// "FAC" and this Id, and copies its values into the editors. _limpiando is true only while
        /// those editor values are assigned. The grids are rebound last, once the editors are set.
        /// </summary>
        private void CargaCartaPorte()
        {
            _usaCartaPorte = true;
            prCartaPorte pr = new prCartaPorte();
            cartaPorte = pr.GetCartaPorteXIdDocumento("FAC", Id);

            _limpiando = true;

            luCP_TipoPermiso.EditValue = cartaPorte.PermisoSCT;
            txtCP_PermisoSCT.Text = cartaPorte.NumPermisoSCT;
            luCP_ConfigVehicular.EditValue = cartaPorte.ConfigAutotransporte;
            txtCP_Placas.Text = cartaPorte.PlacasAutotransporte;
            txtCP_Anio.Text = cartaPorte.AnioAutotransporte.ToString();
            chkLogisticaInversa.Checked = cartaPorte.LogisticaInversa;
            txtPesoBrutoVehicular.Value = cartaPorte.PesoBrutoVehicular;

            // The trailers tab is shown only when the loaded carta porte has at least one trailer.
            if (cartaPorte.LstRemolques.Count <= 0)
            {
                tabPageRemolques.PageVisible = false;
            }
            else
            {
                tabPageRemolques.PageVisible = true;
            }

            // Seguros
            chkSeguros.SetItemChecked(0, true);  // por default
            txtSeguroRespCivil.Text = cartaPorte.AseguradoraRespCivil;
            txtPolizaRespCivil.Text = cartaPorte.PolizaRespCivil;

            // The environmental (index 1) and cargo (index 2) insurance items are checked only
            // when their insurer text differs from string.Empty. A null value also differs and
            // checks the item.
            if (cartaPorte.AseguradoraMedioAmb != string.Empty)
            {
                chkSeguros.SetItemChecked(1, true);
            }
            else
            {
                chkSeguros.SetItemChecked(1, false);
            }

            txtSeguroMedioAmb.Text = cartaPorte.AseguradoraMedioAmb;
            txtPolizaMedioAmb.Text = cartaPorte.PolizaMedioAmb;

            if (cartaPorte.AseguradoraCarga != string.Empty)
            {
                chkSeguros.SetItemChecked(2, true);
            }
            else
            {
                chkSeguros.SetItemChecked(2, false);
            }

            txtSeguroCarga.Text = cartaPorte.AseguradoraCarga;
            txtPolizaCarga.Text = cartaPorte.PolizaCarga;
            txtPrimaSeguroCarga.Value = cartaPorte.PrimaSeguroCarga;

            _limpiando = false;

            CargaGridsCartaPorte();
        }
        /// <summary>
        /// Recomputes the carta porte totals from its lists and copies the editor values back into
        /// cartaPorte. An empty lookup value throws on ToString, and non-numeric year text makes
        /// Convert.ToInt32 throw.
        /// </summary>
        private void ActualizaCartaPorte()
        {
            cartaPorte.TotalDistancia = 0;
            // The total distance is the sum of Distancia over every location. For example, 120 and
            // 80 give 200.
            foreach (csCartaPorteUbicaciones cu in cartaPorte.LstUbicaciones)
            {
                cartaPorte.TotalDistancia += cu.Distancia;
            }

            // Distinct relies on the Equals of csArticuloCP, so without an override this equals
            // the list count.
            cartaPorte.TotalMercancias = cartaPorte.LstMercancias.Distinct().Count();

            cartaPorte.TotalPeso = 0;
            foreach (csArticuloCP art in cartaPorte.LstMercancias)
            {
                cartaPorte.TotalPeso += art.PesoKG;
            }

            cartaPorte.PermisoSCT = luCP_TipoPermiso.EditValue.ToString();
            cartaPorte.NumPermisoSCT = txtCP_PermisoSCT.Text;
            cartaPorte.ConfigAutotransporte = luCP_ConfigVehicular.EditValue.ToString();
            cartaPorte.PlacasAutotransporte = txtCP_Placas.Text;
            cartaPorte.AnioAutotransporte = Convert.ToInt32(txtCP_Anio.Text);

            // seguros
            cartaPorte.AseguradoraRespCivil = txtSeguroRespCivil.Text;
            cartaPorte.PolizaRespCivil = txtPolizaRespCivil.Text;
            cartaPorte.AseguradoraMedioAmb = txtSeguroMedioAmb.Text;
            cartaPorte.PolizaMedioAmb = txtPolizaMedioAmb.Text;

            // The premium is copied whenever the cargo insurer text is not null, so an empty
            // insurer name still keeps the premium value.
            if (txtSeguroCarga.Text != null)
            {
                cartaPorte.PrimaSeguroCarga = Convert.ToDecimal(txtPrimaSeguroCarga.Value);
            }
            else
            {
                cartaPorte.PrimaSeguroCarga = 0;
            }

            cartaPorte.AseguradoraCarga = txtSeguroCarga.Text;
            cartaPorte.PolizaCarga = txtPolizaCarga.Text;
            cartaPorte.LogisticaInversa = chkLogisticaInversa.Checked;
            cartaPorte.PesoBrutoVehicular = Convert.ToDecimal(txtPesoBrutoVehicular.Value);

            // The complement version depends on the current clock against a fixed cutoff: from
            // that day on it is "3.1", and before it "3.0".
            if (DateTime.Now >= new DateTime(2024, 07, 17))
            {
                cartaPorte.Version = "3.1";
            }
            else
            {
                cartaPorte.Version = "3.0";
            }
        }
        #endregion
    }
}
