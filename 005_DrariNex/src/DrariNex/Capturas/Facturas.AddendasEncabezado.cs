/*
 * Drives the addenda part of an invoice capture form, along with the form's load, navigation and
 * field-change handlers. On a new invoice, ConfiguraAddenda reads the client's addenda record,
 * deserializes the stored bytes into the object for that addenda code, and fills the matching
 * navigation item, grid columns and editors. ActualizaAddendas later copies the editors back into
 * that same object, so ConfiguraAddenda must have created it first for the current _codigoAddenda.
 * The minimum-order and freight helpers add or reprice a fee article in lstArticulos and then
 * re-total every article. The value-change handlers, except chkAnticipo_CheckedChanged, return
 * early while _limpiando is set, so clearing the form does not trigger reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DataAccess.Native.Sql.ConnectionParameters;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Does nothing when csGlobal.usaAddendas is off. Only a new invoice reads the client's
        /// addenda from the database. In the other modes the switch runs on the _codigoAddenda and
        /// Addenda values the fields already hold. Each case shows its navigation item, builds its
        /// addenda object if it does not exist yet, and pushes the object's values into the
        /// editors.
        /// </summary>
        private void ConfiguraAddenda()
        {
            if (!csGlobal.usaAddendas) return;
            if (TipoMovimiento == TipoMovimientoActualizacion.Nuevo)
            {
                // InitAddendas runs on every new-invoice pass, before the client's record is read.
                InitAddendas();
                var _objConsulta = new csqlAddendasClientes();
                // A client must already be selected. EditValue is turned into a string and then
                // into an int, so a null value or a non-numeric key throws here.
                using (var dtAddenda = _objConsulta.LeeAddendaXIdCliente(Convert.ToInt32(luCliente.EditValue.ToString())))
                {
                    // Only the first row is used. With no rows, _usaAddenda, the group's
                    // visibility and _codigoAddenda are left as they were.
                    if (dtAddenda.Rows.Count > 0)
                    {
                        _usaAddenda = true;
                        nbgAddendas.Visible = true;
                        var row = dtAddenda.Rows[0];
                        // A DBNull column leaves Addenda unchanged rather than clearing it.
                        if (row["Addenda"] != DBNull.Value) Addenda = (byte[])row["Addenda"];
                        _codigoAddenda = xBasic.AsignaCampo(row, "CodigoAddenda");
                    }
                }
            }

            // A code that matches no case, the empty string included, shows no addenda page and
            // changes no editor.
            switch (_codigoAddenda)
            {
                case "LIVERPOOL":
                    nbiLiverpool.Visible = true;
                    gvPartidas.Columns["Gtin"].Visible = true;
                    // Deserialization happens only while this field is null. A non-null object is
                    // reused as it is, so values edited on an earlier pass survive a second call.
                    if (_addendaLiverpool == null) _addendaLiverpool = csAddendasUtil.DeserializaLiverpool(Addenda);
                    txtLiv_Proveedor.Text = _addendaLiverpool.Proveedor;
                    txtLiv_Gln.Text = _addendaLiverpool.Gln;
                    txtLiv_Departamento.Text = _addendaLiverpool.Departamento;
                    txtLiv_Pedido.Text = _addendaLiverpool.Pedido;
                    txtLiv_Remision.Text = _addendaLiverpool.Remision;
                    txtLiv_ContraRecibo.Text = _addendaLiverpool.ContraRecibo;
                    dtLiv_FechaPedido.Value = _addendaLiverpool.FechaPedido;
                    dtLiv_Contrarecibo.Value = _addendaLiverpool.FechaContraRecibo;
                    break;
                case "VITRO":
                    nbiVitro.Visible = true;
                    gvPartidas.Columns["OrdenCompra"].Visible = true;
                    gvPartidas.Columns["NumLinea"].Visible = true;
                    if (_addendaVitro == null) _addendaVitro = csAddendasUtil.DeserializaVitro(Addenda);
                    txtVit_Proveedor.Text = _addendaVitro.Proveedor;
                    // The default is written into the object as well as the combo, so
                    // ActualizaAddendas reads it back even if the user never touches the combo.
                    // Only an exact empty string is replaced, because a null value does not equal
                    // string.Empty.
                    if (_addendaVitro.Estatus == string.Empty) _addendaVitro.Estatus = "ORIGINAL";
                    cmbVit_Estatus.Text = _addendaVitro.Estatus;
                    txtVit_OrdenCompra.Text = _addendaVitro.OrdenCompra;
                    if (_addendaVitro.Identificador == string.Empty) _addendaVitro.Identificador = "IV";
                    cmbVit_Identificador.Text = _addendaVitro.Identificador;
                    txtVit_Documento.Text = _addendaVitro.Documento;
                    txtVit_NumEntrada.Text = _addendaVitro.NumEntrada;
                    break;
                case "AHMSA":
                    nbiAHMSA.Visible = true;
                    if (_addendaAHMSA == null) _addendaAHMSA = csAddendasUtil.DeserializaAHMSA(Addenda);
                    txtAhm_Proveedor.Text = _addendaAHMSA.Proveedor;
                    if (_addendaAHMSA.Tipo == string.Empty) _addendaAHMSA.Tipo = "1";
                    cmbAhm_Tipo.Text = _addendaAHMSA.Tipo;
                    if (_addendaAHMSA.Clase == string.Empty) _addendaAHMSA.Clase = "HS";
                    cmbAhm_Clase.Text = _addendaAHMSA.Clase;
                    // The currency default comes from the form's currency lookup. A null EditValue
                    // there throws on ToString.
                    if (_addendaAHMSA.Moneda == string.Empty) _addendaAHMSA.Moneda = luMoneda.EditValue.ToString();
                    txtAhm_Moneda.Text = _addendaAHMSA.Moneda;
                    if (_addendaAHMSA.Sociedad == string.Empty) _addendaAHMSA.Sociedad = "S003";
                    cmbAhm_Sociedad.Text = _addendaAHMSA.Sociedad;
                    txtAhm_Correo.Text = _addendaAHMSA.Correo;
                    if (_addendaAHMSA.Division == string.Empty) _addendaAHMSA.Division = "D002";
                    cmbAhm_Division.Text = _addendaAHMSA.Division;
                    txtAhm_Pedido.Text = _addendaAHMSA.Pedido;
                    txtAhm_Recepcion.Text = _addendaAHMSA.Recepcion;
                    txtAhm_HojaServicio.Text = _addendaAHMSA.HojaServicio;
                    txtAhm_Transporte.Text = _addendaAHMSA.Transporte;
                    txtAhm_CxP.Text = _addendaAHMSA.CxP;
                    txtAhm_Ejercicio.Text = _addendaAHMSA.Ejercicio;
                    // The dates are nullable. A null value clears the date editor instead of
                    // showing a default date.
                    if (_addendaAHMSA.FechaInicio != null) dtAhm_FechaInicio.EditValue = Convert.ToDateTime(_addendaAHMSA.FechaInicio);
                    else dtAhm_FechaInicio.EditValue = null;
                    if (_addendaAHMSA.FechaFin != null) dtAhm_FechaFin.EditValue = Convert.ToDateTime(_addendaAHMSA.FechaFin);
                    else dtAhm_FechaFin.EditValue = null;
                    break;
                case "MABE":
                    nbiMabe.Visible = true;
                    if (_addendaMabe == null) _addendaMabe = csAddendasUtil.DeserializaMabe(Addenda);
                    txtMabe_OrdenCompra.Text = _addendaMabe.OrdenCompra;
                    txtMabe_Planta.Text = _addendaMabe.Planta;
                    txtMabe_Direccion.Text = _addendaMabe.Direccion;
                    txtMabe_Exterior.Text = _addendaMabe.Exterior;
                    txtMabe_Interior.Text = _addendaMabe.Interior;
                    txtMabe_CodigoPostal.Text = _addendaMabe.CodigoPostal;
                    break;
                case "AMAZON":
                    nbiAmazon.Visible = true;
                    if (_addendaAmazon == null) _addendaAmazon = csAddendasUtil.DeserializaAmazon(Addenda);
                    txtAmazon_TextoLibre.Text = _addendaAmazon.TextoLibre;
                    txtAmazon_OrdenCompra.Text = _addendaAmazon.OrdenCompra;
                    break;
                case "PROCTER & GAMBLE":
                    nbiProcter.Visible = true;
                    if (_addendaProcter == null) _addendaProcter = csAddendasUtil.DeserializaProcter(Addenda);
                    txtProcter_Proveedor.Text = _addendaProcter.Proveedor;
                    txtProcter_GR.Text = _addendaProcter.GR;
                    txtProcter_CentroCostos.Text = _addendaProcter.RI;
                    // An empty account value is shown as "0", so ActualizaAddendas later stores
                    // "0" unless the user changes it.
                    if (_addendaProcter.UCIProcter != string.Empty) txtProcter_Cuenta.Text = _addendaProcter.UCIProcter;
                    else txtProcter_Cuenta.Text = "0";
                    // The radio group's EditValue is read back with ToString in ActualizaAddendas,
                    // so a null selection there throws.
                    rgProcter_SAPBox.EditValue = _addendaProcter.SAPBox;
                    // With dallavo on, the reference and SAP number come from the Dallavo
                    // fields, and only when those are not empty. Otherwise the controls keep
                    // whatever text they already hold, and the stored addenda values are ignored.
                    if (csGlobal.dallavo)
                    {
                        if (txtDallavo_RefNo.Text.Length > 0) txtProcter_Referencia.Text = txtDallavo_RefNo.Text;
                        if (txtDallavo_NumSAP.Text.Length > 0) txtProcter_NoSAP.Text = txtDallavo_NumSAP.Text;
                    }
                    else
                    {
                        txtProcter_Referencia.Text = _addendaProcter.Referencia;
                        txtProcter_NoSAP.Text = _addendaProcter.NoSAP;
                    }
                    break;
                case "PEPSICO":
                    nbiPepsico.Visible = true;
                    if (_addendaPepsico == null) _addendaPepsico = csAddendasUtil.DeserializaPepsico(Addenda);
                    txtPepsico_Proveedor.Text = _addendaPepsico.Proveedor;
                    txtPepsico_GR.Text = _addendaPepsico.GR;
                    txtPepsico_MinOrder.Value = _addendaPepsico.MinOrder;
                    txtPepsico_Carga.Value = _addendaPepsico.Carga;
                    // Only the reference follows the dallavo rule here. A Dallavo field left empty
                    // keeps the editor's current text.
                    if (csGlobal.dallavo)
                    {
                        if (txtDallavo_RefNo.Text.Length > 0) txtPepsico_Referencia.Text = txtDallavo_RefNo.Text;
                    }
                    else
                    {
                        txtPepsico_Referencia.Text = _addendaPepsico.Referencia;
                    }
                    break;
                case "MITAVIO":
                    // This code uses the Modelo navigation item, editors and _addendaModelo
                    // object.
                    nbiModelo.Visible = true;
                    if (_addendaModelo == null) _addendaModelo = csAddendasUtil.DeserializaModelo(Addenda);
                    txtModelo_Proveedor.Text = _addendaModelo.Proveedor;
                    txtModelo_GLN.Text = _addendaModelo.Gln;
                    txtModelo_DescripcionCompra.Text = _addendaModelo.DescripcionCompra;
                    txtModelo_PosicionCompra.Text = _addendaModelo.PosiciónCompra;
                    txtModelo_ReferenciaModelo.Text = _addendaModelo.ReferenciaModelo;
                    txtModelo_MinOrder.Value = _addendaModelo.MinOrder;
                    txtModelo_Carga.Value = _addendaModelo.Carga;
                    dtModelo_FechaEntrega.Value = _addendaModelo.FechaEntrega;
                    dtModelo_FechaReferencia.Value = _addendaModelo.FechaReferencia;
                    // A rate of zero or less shows 16 in the editor but leaves the object's
                    // TasaIVA alone. ActualizaAddendas then copies the editor back. For example, a
                    // stored 0 becomes 16 on the next update.
                    if (_addendaModelo.TasaIVA > 0) txtModelo_TasaIVA.EditValue = _addendaModelo.TasaIVA;
                    else txtModelo_TasaIVA.EditValue = 16;

                    // The dates were already assigned a few lines above. This block overrides
                    // them: with dallavo on they come from the Dallavo date editors, otherwise
                    // they are set again from the addenda.
                    if (csGlobal.dallavo)
                    {
                        if (txtDallavo_RefNo.Text.Length > 0) txtModelo_ReferenciaSAP.Text = txtDallavo_RefNo.Text;
                        dtModelo_FechaEntrega.Value = dtDallavo_DelOrderDate.Value;
                        dtModelo_FechaReferencia.Value = dtDallavo_RefDate.Value;
                    }
                    else
                    {
                        txtModelo_ReferenciaSAP.Text = _addendaModelo.Referencia;
                        dtModelo_FechaEntrega.Value = _addendaModelo.FechaEntrega;
                        dtModelo_FechaReferencia.Value = _addendaModelo.FechaReferencia;
                    }

                    break;
            }
        }

        /// <summary>
        /// Reverses ConfiguraAddenda for the active code. It dereferences that code's addenda
        /// object without a null check, so it relies on ConfiguraAddenda having built it. Only the
        /// fields assigned below are copied back. Others, such as Proveedor, keep their
        /// deserialized values.
        /// </summary>
        private void ActualizaAddendas()
        {
            switch (_codigoAddenda)
            {
                case "LIVERPOOL":
                    _addendaLiverpool.Pedido = txtLiv_Pedido.Text;
                    _addendaLiverpool.FechaPedido = dtLiv_FechaPedido.Value;
                    _addendaLiverpool.Remision = txtLiv_Remision.Text;
                    _addendaLiverpool.ContraRecibo = txtLiv_ContraRecibo.Text;
                    _addendaLiverpool.FechaContraRecibo = dtLiv_Contrarecibo.Value;
                    break;
                case "VITRO":
                    _addendaVitro.Estatus = cmbVit_Estatus.Text;
                    _addendaVitro.OrdenCompra = txtVit_OrdenCompra.Text;
                    _addendaVitro.Identificador = cmbVit_Identificador.Text;
                    _addendaVitro.Documento = txtVit_Documento.Text;
                    _addendaVitro.NumEntrada = txtVit_NumEntrada.Text;
                    break;
                case "AHMSA":
                    _addendaAHMSA.Tipo = cmbAhm_Tipo.Text;
                    _addendaAHMSA.Clase = cmbAhm_Clase.Text;
                    _addendaAHMSA.Sociedad = cmbAhm_Sociedad.Text;
                    _addendaAHMSA.Division = cmbAhm_Division.Text;
                    _addendaAHMSA.Correo = txtAhm_Correo.Text;
                    _addendaAHMSA.Moneda = txtAhm_Moneda.Text;
                    _addendaAHMSA.Pedido = txtAhm_Pedido.Text;
                    _addendaAHMSA.Recepcion = txtAhm_Recepcion.Text;
                    _addendaAHMSA.HojaServicio = txtAhm_HojaServicio.Text;
                    _addendaAHMSA.Transporte = txtAhm_Transporte.Text;
                    _addendaAHMSA.CxP = txtAhm_CxP.Text;
                    _addendaAHMSA.Ejercicio = txtAhm_Ejercicio.Text;
                    if (dtAhm_FechaInicio.EditValue != null) _addendaAHMSA.FechaInicio = Convert.ToDateTime(dtAhm_FechaInicio.EditValue);
                    else _addendaAHMSA.FechaInicio = null;
                    if (dtAhm_FechaFin.EditValue != null) _addendaAHMSA.FechaFin = Convert.ToDateTime(dtAhm_FechaFin.EditValue);
                    else _addendaAHMSA.FechaFin = null;
                    break;
                case "MABE":
                    _addendaMabe.OrdenCompra = txtMabe_OrdenCompra.Text;
                    _addendaMabe.Planta = txtMabe_Planta.Text;
                    _addendaMabe.Direccion = txtMabe_Direccion.Text;
                    _addendaMabe.Exterior = txtMabe_Exterior.Text;
                    _addendaMabe.Interior = txtMabe_Interior.Text;
                    _addendaMabe.CodigoPostal = txtMabe_CodigoPostal.Text;
                    break;
                case "AMAZON":
                    // EsFactura here, and TipoDoc "FACTURA" in the cases below, are set on every
                    // update whatever the editors hold.
                    _addendaAmazon.EsFactura = true;
                    _addendaAmazon.TextoLibre = txtAmazon_TextoLibre.Text;
                    _addendaAmazon.OrdenCompra = txtAmazon_OrdenCompra.Text;
                    break;
                case "PROCTER & GAMBLE":
                    _addendaProcter.TipoDoc = "FACTURA";
                    _addendaProcter.NoSAP = txtProcter_NoSAP.Text;
                    _addendaProcter.GR = txtProcter_GR.Text;
                    _addendaProcter.RI = txtProcter_CentroCostos.Text;
                    _addendaProcter.UCIProcter = txtProcter_Cuenta.Text;
                    _addendaProcter.Referencia = txtProcter_Referencia.Text;
                    // A radio group with no selected option has a null EditValue, and ToString
                    // throws.
                    _addendaProcter.SAPBox = rgProcter_SAPBox.EditValue.ToString();
                    break;
                case "PEPSICO":
                    _addendaPepsico.TipoDoc = "FACTURA";
                    _addendaPepsico.GR = txtPepsico_GR.Text;
                    _addendaPepsico.Referencia = txtPepsico_Referencia.Text;
                    // The same editor value goes into both the fee template article and MinOrder.
                    // A later Clone in AsignaMinOrderAddenda therefore starts from this price. For
                    // example, 150 in the editor sets both to 150.
                    _addendaPepsico.ArtMinOrder.PrecioUnitario = Convert.ToDecimal(txtPepsico_MinOrder.Value);
                    _addendaPepsico.MinOrder = Convert.ToDecimal(txtPepsico_MinOrder.Value);
                    _addendaPepsico.ArtCarga.PrecioUnitario = Convert.ToDecimal(txtPepsico_Carga.Value);
                    _addendaPepsico.Carga = Convert.ToDecimal(txtPepsico_Carga.Value);
                    break;
                case "MITAVIO":
                    _addendaModelo.TipoDoc = "FACTURA";
                    _addendaModelo.Referencia = txtModelo_ReferenciaSAP.Text;
                    _addendaModelo.DescripcionCompra = txtModelo_DescripcionCompra.Text;
                    _addendaModelo.PosiciónCompra = txtModelo_PosicionCompra.Text;
                    _addendaModelo.ReferenciaModelo = txtModelo_ReferenciaModelo.Text;
                    _addendaModelo.FechaEntrega = dtModelo_FechaEntrega.Value;
                    _addendaModelo.FechaReferencia = dtModelo_FechaReferencia.Value;
                    // Convert.ToDecimal turns a null EditValue into 0, so an empty rate editor
                    // stores a rate of 0.
                    _addendaModelo.TasaIVA = Convert.ToDecimal(txtModelo_TasaIVA.EditValue);
                    _addendaModelo.ArtMinOrder.PrecioUnitario = Convert.ToDecimal(txtModelo_MinOrder.Value);
                    _addendaModelo.MinOrder = Convert.ToDecimal(txtModelo_MinOrder.Value);
                    _addendaModelo.ArtCarga.PrecioUnitario = Convert.ToDecimal(txtModelo_Carga.Value);
                    _addendaModelo.Carga = Convert.ToDecimal(txtModelo_Carga.Value);
                    break;
            }
        }

        /// <summary>
        /// Copies the grid's footer summaries into the addenda total boxes. A null summary gives an
        /// empty string, TryParse fails, and the box shows 0. Note that the Modelo case is keyed
        /// "MODELO", not "MITAVIO", so callers must pass that shorter string.
        /// </summary>
        private void AsignaImportesAddenda(string _tipo)
        {
            // Each footer sum is formatted and parsed with the current culture, so the round trip
            // keeps the value. A summary that fails to parse leaves its variable at 0.
            decimal.TryParse(Convert.ToString(gvPartidas.Columns["SubTotal"].SummaryItem.SummaryValue), out decimal _subTotal);
            decimal.TryParse(Convert.ToString(gvPartidas.Columns["IVA"].SummaryItem.SummaryValue), out decimal _importeIVA);
            decimal.TryParse(Convert.ToString(gvPartidas.Columns["RetISR"].SummaryItem.SummaryValue), out decimal _impRetISR);
            decimal.TryParse(Convert.ToString(gvPartidas.Columns["RetIVA"].SummaryItem.SummaryValue), out decimal _impRetIVA);
            decimal.TryParse(Convert.ToString(gvPartidas.Columns["Total"].SummaryItem.SummaryValue), out decimal _total);

            // Any other _tipo still reads the five sums but changes no editor.
            switch (_tipo)
            {
                case "PEPSICO":
                    txtPepsico_Subtotal.EditValue = _subTotal;
                    txtPepsico_IVA.EditValue = _importeIVA;
                    txtPepsico_RetISR.EditValue = _impRetISR;
                    txtPepsico_RetIVA.EditValue = _impRetIVA;
                    txtPepsico_Total.EditValue = _total;
                    break;
                case "MODELO":
                    txtModelo_Subtotal.EditValue = _subTotal;
                    txtModelo_IVA.EditValue = _importeIVA;
                    txtModelo_RetISR.EditValue = _impRetISR;
                    txtModelo_RetIVA.EditValue = _impRetIVA;
                    txtModelo_Total.EditValue = _total;
                    break;
            }
        }

        /// <summary>
        /// Finds the minimum-order fee line in lstArticulos, or adds one from the addenda's
        /// template article if none exists, and sets its price from the editor. It then re-totals
        /// every article, because the new fee changes the invoice totals. An unknown _tipo adds no
        /// line but still runs the re-total.
        /// </summary>
        private void AsignaMinOrderAddenda(string _tipo)
        {
            csArticulo _minOrder = null;
            switch (_tipo)
            {
                case "PEPSICO":
                    // The lookup uses SingleOrDefault, so two lines with this addenda code in
                    // lstArticulos throw instead of picking one. The line, new or already there,
                    // takes the price from the editor.
                    _minOrder = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE PEPSICO");
                    if (_minOrder == null)
                    {
                        _minOrder = _addendaPepsico.ArtMinOrder.Clone() as csArticulo;
                        lstArticulos.Add(_minOrder);
                    }
                    // A null EditValue converts to 0. The fee line then stays in the list priced
                    // at zero instead of being removed.
                    _minOrder.PrecioUnitario = Convert.ToDecimal(txtPepsico_MinOrder.EditValue);
                    break;
                case "MODELO":
                    _minOrder = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE MODELO");
                    if (_minOrder == null)
                    {
                        _minOrder = _addendaModelo.ArtMinOrder.Clone() as csArticulo;
                        lstArticulos.Add(_minOrder);
                    }
                    _minOrder.PrecioUnitario = Convert.ToDecimal(txtModelo_MinOrder.EditValue);
                    break;
            }
            // The guard skips the loop on an empty list. For either known _tipo the list holds at
            // least the fee line by this point.
            if (lstArticulos.Count > 0)
            {
                foreach (var _art in lstArticulos) Totaliza(_art);
            }
        }

        /// <summary>
        /// Follows the same pattern as AsignaMinOrderAddenda for the freight line. The template is
        /// ArtCarga, and the price comes from the freight editor.
        /// </summary>
        private void AsignaFreigthAddenda(string _tipo)
        {
            csArticulo _carga = null;
            switch (_tipo)
            {
                case "PEPSICO":
                    // The lookup works like the minimum-order one. A duplicate "FREIGTH PEPSICO"
                    // line makes SingleOrDefault throw, and an existing line takes the editor's
                    // price too. The code string must match the one stored on the article exactly,
                    // spelling included.
                    _carga = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH PEPSICO");
                    if (_carga == null)
                    {
                        _carga = _addendaPepsico.ArtCarga.Clone() as csArticulo;
                        lstArticulos.Add(_carga);
                    }
                    // As with the minimum-order fee, a null editor value prices the freight line
                    // at 0.
                    _carga.PrecioUnitario = Convert.ToDecimal(txtPepsico_Carga.EditValue);
                    break;
                case "MODELO":
                    _carga = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH MODELO");
                    if (_carga == null)
                    {
                        _carga = _addendaModelo.ArtCarga.Clone() as csArticulo;
                        lstArticulos.Add(_carga);
                    }
                    _carga.PrecioUnitario = Convert.ToDecimal(txtModelo_Carga.EditValue);
                    break;
            }
            if (lstArticulos.Count > 0)
            {
                foreach (var _art in lstArticulos) Totaliza(_art);
            }
        }

        /// <summary>
        /// Buttons, decimals, auxiliary lookups and variables are set up before the mode branch,
        /// because loading an existing invoice fills those controls. With an automatic folio the
        /// folio box is locked and focus moves to the client. Otherwise the user types the folio
        /// first. Existing invoices are loaded and then locked, and only the update mode shows the
        /// SAT-cancelled checkbox.
        /// </summary>
        private void Facturas_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            AsignaDecimales();
            CargaAuxiliares();
            InitVars();
            switch (TipoMovimiento)
            {
                case TipoMovimientoActualizacion.Nuevo:
                    if (Folio.Automatico)
                    {
                        txtFolio.Bloquea();
                        luCliente.Focus();
                    }
                    else
                    {
                        txtFolio.Focus();
                    }
                    break;
                case TipoMovimientoActualizacion.Consultar:
                case TipoMovimientoActualizacion.Actualizar:
                case TipoMovimientoActualizacion.Eliminar:
                    CargaDatos();
                    BloqueaCaptura();
                    if (TipoMovimiento == TipoMovimientoActualizacion.Actualizar) chkCanceladoSAT.Visible = true;
                    break;
            }
        }

        private void Facturas_Resize(object sender, EventArgs e)
        {
            // Redraws the whole form on each resize.
            Refresh();
        }

        private void nbiGeneral_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Each navigation item switches navFrame to its page, and this one selects the general
            // page.
            navFrame.SelectedPage = navPageGeneral;
        }

        /// <summary>
        /// _forzar is set just before ShowPopup so that luCotizacion_QueryPopUp cancels that popup.
        /// Only new invoices load the quote, fill the grid and re-total the articles. Any exception
        /// is reported in a message box with its text, and whatever was loaded before the failure
        /// stays on the form.
        /// </summary>
        private void luCotizacion_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            _forzar = true;
            luCotizacion.ShowPopup();
            try
            {
                if (TipoMovimiento == TipoMovimientoActualizacion.Nuevo)
                {
                    CargaCotizacion();
                    CargaGridCotizacion();
                    if (lstArticulos.Count > 0)
                    {
                        foreach (var _art in lstArticulos) Totaliza(_art);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Se presentó el siguiente problema al cargar los datos de la cotización: " + ex.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The flag is consumed once. The first popup request after a forced ShowPopup is
        /// cancelled, and later requests open normally.
        /// </summary>
        private void luCotizacion_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Every article is re-totaled with the new retention setting. CloseEditor and RefreshData
        /// then make the grid show the new values. With no articles, nothing is recalculated or
        /// refreshed.
        /// </summary>
        private void chkUsaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            if (lstArticulos.Count > 0)
            {
                foreach (var _art in lstArticulos) Totaliza(_art);
                gvPartidas.CloseEditor();
                gvPartidas.RefreshData();
            }
        }

        /// <summary>
        /// The payment-method combo is locked and driven by the checkbox: index 0 when checked,
        /// index 1 when not. The combo must hold at least two items, or setting SelectedIndex
        /// throws.
        /// </summary>
        private void chkContado_CheckedChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            cmbMetodoPago.Enabled = false;
            if (chkContado.Checked) cmbMetodoPago.SelectedIndex = 0;
            else cmbMetodoPago.SelectedIndex = 1;
        }

        /// <summary>
        /// This handler does not check _limpiando. Checking it sets chkContado, which runs
        /// chkContado_CheckedChanged when the value changes and moves the payment method to index
        /// 0. Unchecking it makes the related-document controls visible again but does not restore
        /// chkContado or chkRelacionado.
        /// </summary>
        private void chkAnticipo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAnticipo.Checked)
            {
                chkContado.Checked = true;
                luAlmacenes.Enabled = false;
                chkRelacionado.Checked = false;
                chkRelacionado.Visible = false;
                gbRelacionado.Visible = false;
            }
            else
            {
                luAlmacenes.Enabled = true;
                chkRelacionado.Visible = true;
                gbRelacionado.Visible = true;
            }
        }

        private void luCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Looks up the client row by key value. A null value or a key with no row leaves the
            // default display text in place.
            DataRowView _row = (e.Value != null)
                ? ((SearchLookUpEdit)sender).Properties.GetRowByKeyValue(e.Value) as DataRowView
                : null;
            if (_row != null)
            {
                // Shows the code and the name joined by " - ". For example, Codigo "C001" and
                // Nombre "ABC" display as "C001 - ABC".
                e.DisplayText = _row.Row["Codigo"]?.ToString() + @" - " + _row.Row["Nombre"];
            }
        }

        /// <summary>
        /// Uses the same _forzar step as the quote lookup. The client's data is loaded only for new
        /// invoices, and any failure is reported in a message box rather than thrown.
        /// </summary>
        private void luCliente_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            _forzar = true;
            luCliente.ShowPopup();
            try
            {
                if (TipoMovimiento == TipoMovimientoActualizacion.Nuevo)
                {
                    CargaCliente();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Se presentó el siguiente problema al cargar los datos del cliente: " + ex.Message,
                    csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the client and quote handlers, this one calls ConfiguraMoneda in every mode and
        /// has no try/catch, so its exceptions reach the caller.
        /// </summary>
        private void luMoneda_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            _forzar = true;
            luMoneda.ShowPopup();
            ConfiguraMoneda();
        }

        private void txtTipoCambio_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            // Foreign-trade prices are recalculated only when the feature is on, the invoice is
            // flagged as foreign and there are articles to reprice.
            if (csGlobal.comercioExterior && _extranjero && lstArticulos.Count > 0) CalculaPreciosComExt();
        }

        private void txtDiasCredito_TextChanged(object sender, EventArgs e)
        {
            if (_limpiando) return;
            // Text that is not a valid integer leaves _dias at 0, so the due date becomes the
            // invoice date. A value of 30 sets it 30 days after dtFecha.
            int.TryParse(txtDiasCredito.Text, out int _dias);
            dtVencimento.Value = dtFecha.Value.AddDays(_dias);
        }
    }
}
