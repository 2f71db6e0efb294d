/*
 * Loads a return document's lines and header into the form and manages the extra panels that go
 * with it. Invoice or remisión lines for _idDocumento become csArticulo objects in lstArticulos,
 * which gPartidas shows. CargaRemision sets _idDocumento from the folio in txtFolioDoc, so it must
 * run before CargaGridRemision. CargaDallavo fills a panel gated by csGlobal.dallavo, and
 * ConfiguraAddenda reads it, so it should load first. Addenda work is split into ConfiguraAddenda
 * (choose and show), ActualizaAddendas (write controls back) and the two Asigna methods (grid
 * totals and a fee line), sharing _codigoAddenda and the per-code addenda fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Ribbon;
using QuasaRo;

namespace DrariNex.Capturas
{
    public partial class NotasDevoluciones : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds the line list from the invoice lines stored under _idDocumento and binds it to
        /// gPartidas. Each DataRow becomes one csArticulo. Monetary fields come from the
        /// "...Moneda" columns and costs from CostoPromedio. _idDocumento must already be set when
        /// this is called.
        /// </summary>
        private void CargaGridFactura()
        {
            try
            {
                // Clearing first means a document with no lines leaves the grid empty rather than
                // still showing the previous document's lines, and a repeated call replaces lines
                // instead of appending.
                lstArticulos.Clear();

                csqlPartFacturas cFactura = new csqlPartFacturas();
                // The using block disposes the DataTable once its rows have been copied into
                // csArticulo objects; nothing after the loop reads it.
                using (DataTable dtFactura = cFactura.LeePartidasXId(_idDocumento))
                {
                    foreach (DataRow drRow in dtFactura.Rows)
                    {
                        // IdDocumento receives the line key IdPartFactura, not the document key.
                        // CantidadOriginal starts equal to Cantidad, keeping the quantity as read
                        // even if Cantidad changes later. TotalCosto is CostoPromedio times
                        // Cantidad rounded to two places with Math.Round's default to-even rule.
                        // For example, 10.333 × 3 = 30.999 gives 31.00, and 0.125 × 1 gives 0.12.
                        csArticulo art = new csArticulo()
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdPartFactura")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdArticulo")),
                            Codigo = xBasic.AsignaCampo(drRow, "Codigo"),
                            CodigoSAT = xBasic.AsignaCampo(drRow, "CodigoSAT"),
                            Descripcion = xBasic.AsignaCampo(drRow, "Descripcion"),
                            UnidadMedida = xBasic.AsignaCampo(drRow, "UnidadMedida"),
                            UnidadSAT = xBasic.AsignaCampo(drRow, "UnidadSAT"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Cantidad")),
                            CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Cantidad")),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "PrecioUnitarioMoneda")),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "ImporteMoneda")),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "DescuentoMoneda")),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaIEPS")),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaIEPS")),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "IEPSMoneda")),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "SubTotalMoneda")),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaIVA")),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "IVAMoneda")),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaRetencion")),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaRetISR")),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "RetISRMoneda")),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaRetIVA")),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "RetIVAMoneda")),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TotalMoneda")),
                            CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "CostoPromedio")),
                            TotalCosto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(drRow, "CostoPromedio")) * Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Cantidad")), 2),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "AfectaInventarios")),
                            IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdPartInventario")),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaLotes")),
                            Lote = xBasic.AsignaCampo(drRow, "Lote"),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaPedimentos")),
                            Pedimento = xBasic.AsignaCampo(drRow, "Pedimento"),
                            ObjetoImp = xBasic.AsignaCampo(drRow, "ObjetoImp"),
                        };
                        lstArticulos.Add(art);
                    }
                }
                // The list is bound only after it is filled, and ForceInitialize then makes the
                // grid set up its views at once, so code that reads gvPartidas columns or
                // summaries right after this call finds them ready.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                // Any failure, including a Convert call on a value that does not convert, is
                // rethrown as a plain Exception that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up a remisión by the folio typed in txtFolioDoc and copies its header into the
        /// form's controls. Only the first matching row is used. With no rows nothing changes and
        /// _idDocumento keeps its previous value. It sets _idDocumento, which CargaGridRemision
        /// reads, so it must run before that method.
        /// </summary>
        private void CargaRemision()
        {
            try
            {
                csqlRemisiones cRemision = new csqlRemisiones();
                using (DataTable dtRemision = cRemision.LeeRemisionXFolio(txtFolioDoc.Text))
                {
                    if (dtRemision.Rows.Count > 0)
                    {
                        DataRow drRow = dtRemision.Rows[0];
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaRetencion"));
                        luCliente.EditValue = xBasic.AsignaCampo(drRow, "IdCliente");
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TipoCambio"));
                        // The test uses luMoneda's display text after EditValue was set. This
                        // method only turns ReadOnly on for "MXN" and does not turn it back off
                        // for other currencies.
                        if (luMoneda.Text == "MXN")
                        {
                            txtTipoCambio.ReadOnly = true;
                        }
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Descuento4"));
                        // The payment method is fixed to "01" rather than read from the row.
                        luFormaPago.EditValue = "01";
                        // The warehouse lookup is filled only when csGlobal.multiAlmacenes is on;
                        // otherwise luAlmacenes keeps whatever value it already had.
                        if (csGlobal.multiAlmacenes)
                        {
                            luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdAlmacen"));
                        }
                        // _idDocumento becomes the row's IdRemision, the key CargaGridRemision
                        // passes to LeePartidasXId. _idFacCxC is taken from the same row.
                        _idDocumento = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdRemision"));
                        _idFacCxC = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdFacCxC"));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Works like CargaGridFactura but reads the remisión lines kept under _idDocumento.
        /// IdDocumento holds IdPartRemision, and ExentoIVA is read. CodigoSAT, UnidadSAT and
        /// ObjetoImp are not set here, so they keep csArticulo's defaults.
        /// </summary>
        private void CargaGridRemision()
        {
            try
            {
                lstArticulos.Clear();

                csqlPartRemisiones cRemision = new csqlPartRemisiones();
                using (DataTable dtRemision = cRemision.LeePartidasXId(_idDocumento))
                {
                    foreach (DataRow drRow in dtRemision.Rows)
                    {
                        // TotalCosto follows the same rule as the invoice lines: CostoPromedio ×
                        // Cantidad rounded to two places, so 4.5 × 2 gives 9.00.
                        csArticulo art = new csArticulo()
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdPartRemision")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdArticulo")),
                            Codigo = xBasic.AsignaCampo(drRow, "Codigo"),
                            Descripcion = xBasic.AsignaCampo(drRow, "Descripcion"),
                            UnidadMedida = xBasic.AsignaCampo(drRow, "UnidadMedida"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Cantidad")),
                            CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Cantidad")),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "PrecioUnitarioMoneda")),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "ImporteMoneda")),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "DescuentoMoneda")),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaIEPS")),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaIEPS")),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "IEPSMoneda")),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "SubTotalMoneda")),
                            ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "ExentoIVA")),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaIVA")),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "IVAMoneda")),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaRetencion")),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaRetISR")),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "RetISRMoneda")),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TasaRetIVA")),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "RetIVAMoneda")),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "TotalMoneda")),
                            CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(drRow, "CostoPromedio")),
                            TotalCosto = Math.Round(Convert.ToDecimal(xBasic.AsignaCampo(drRow, "CostoPromedio")) * Convert.ToDecimal(xBasic.AsignaCampo(drRow, "Cantidad")), 2),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "AfectaInventarios")),
                            IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(drRow, "IdPartInventario")),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaLotes")),
                            Lote = xBasic.AsignaCampo(drRow, "Lote"),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(drRow, "UsaPedimentos")),
                            Pedimento = xBasic.AsignaCampo(drRow, "Pedimento"),
                        };
                        lstArticulos.Add(art);
                    }
                }
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                // As in the invoice loader, the error reaches the caller as a plain Exception with
                // only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides the complementos nav group and its nbiDallavo item together according to
        /// csGlobal.dallavo. Both are set explicitly either way, so calling it again after the flag
        /// changes brings them in line.
        /// </summary>
        private void InitComplementos()
        {
            if (!csGlobal.dallavo)
            {
                nbgComplementos.Visible = false;
                nbiDallavo.Visible = false;
                return;
            }
            nbgComplementos.Visible = true;
            nbiDallavo.Visible = true;
        }

        /// <summary>
        /// Copies each field of the loaded record into its own txtDallavo_ or dtDallavo_ control.
        /// ConfiguraAddenda reads txtDallavo_RefNo, txtDallavo_NumSAP, dtDallavo_DelOrderDate and
        /// dtDallavo_RefDate when csGlobal.dallavo is on. This method therefore has to run first
        /// for those values to reach the addenda panels.
        /// </summary>
        private void CargaDallavo()
        {
            try
            {
                prDallavo cDallavo = new prDallavo();
                // Reads the Dallavo data saved for this return by its Id.
                cDallavo.GetDatosDallavo("DEVOLUCION", Id);

                txtDallavo_ShipTo.Text = cDallavo.Dallavo.ShipTo;
                txtDallavo_Address.Text = cDallavo.Dallavo.Address;
                txtDallavo_NumSAP.Text = cDallavo.Dallavo.Num_SAP;
                txtDallavo_OurReference.Text = cDallavo.Dallavo.Ref_OurReference;
                txtDallavo_RefNo.Text = cDallavo.Dallavo.Ref_RefNo;
                txtDallavo_Name.Text = cDallavo.Dallavo.Ref_Name;
                dtDallavo_RefDate.Value = cDallavo.Dallavo.Ref_DateRef;
                txtDallavo_OurVATNo.Text = cDallavo.Dallavo.Ref_OurVATNo;
                txtDallavo_Customer.Text = cDallavo.Dallavo.Ref_Customer;
                txtDallavo_DelNoteNo.Text = cDallavo.Dallavo.Del_NoteNo;
                // dtDallavo_DelNoteNo receives the note date Del_NoteDate, not a number.
                dtDallavo_DelNoteNo.Value = cDallavo.Dallavo.Del_NoteDate;
                txtDallavo_DelOrderNo.Text = cDallavo.Dallavo.Del_OrderNo;
                dtDallavo_DelOrderDate.Value = cDallavo.Dallavo.Del_OrderDate;
                txtDallavo_Pedimentos.Text = cDallavo.Dallavo.Pedimentos;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Appends the line's Pedimento to txtDallavo_Pedimentos as a comma-separated list, only
        /// when csGlobal.dallavo is on. The duplicate test is a substring check: with text "A12,
        /// B34", a Pedimento "A1" is skipped because "A12" contains it. An empty Pedimento is never
        /// appended, since every string contains the empty string.
        /// </summary>
        private void SetPedimentosDallavo(csArticulo art)
        {
            if (csGlobal.dallavo && !txtDallavo_Pedimentos.Text.Contains(art.Pedimento))
            {
                // For example, empty text plus "X" gives "X", and then "Y" gives "X, Y". The early
                // return stops the assignment below from overwriting the list with the single new
                // value.
                if (txtDallavo_Pedimentos.Text.Length > 0)
                {
                    txtDallavo_Pedimentos.Text += ", " + art.Pedimento;
                    return;
                }
                txtDallavo_Pedimentos.Text = art.Pedimento;
            }
        }

        /// <summary>
        /// Resets all addenda state to none. The flag goes off, the code becomes empty, and the raw
        /// bytes and the four parsed addenda objects become null. The addenda nav group and all
        /// four of its items are hidden. ConfiguraAddenda calls this before reading the customer's
        /// addenda and then shows only what applies.
        /// </summary>
        private void InitAddendas()
        {
            _usaAddenda = false;
            _codigoAddenda = string.Empty;
            Addenda = null;
            _addendaAmazon = null;
            _addendaProcter = null;
            _addendaPepsico = null;
            _addendaModelo = null;
            nbgAddendas.Visible = false;
            nbiAmazon.Visible = false;
            nbiProcter.Visible = false;
            nbiPepsico.Visible = false;
            nbiModelo.Visible = false;
        }

        /// <summary>
        /// Loads the addenda saved for this document Id into the field that matches _codigoAddenda,
        /// then displays it through ConfiguraAddenda. The first case reads it with
        /// GetAddendaDevolucion, the other three with GetAddendaFactura. An unknown or empty code
        /// loads nothing. An "as" cast gives null when the stored object is of another type, and
        /// ConfiguraAddenda then builds the object from Addenda instead.
        /// </summary>
        private void CargaAddenda()
        {
            try
            {
                switch (_codigoAddenda)
                {
                    case "AMAZON":
                        _addendaAmazon = csAddendasUtil.GetAddendaDevolucion(Id, _codigoAddenda) as csAddendaAmazon;
                        break;
                    case "PROCTER & GAMBLE":
                        _addendaProcter = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaProcter;
                        break;
                    case "PEPSICO":
                        _addendaPepsico = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaPepsico;
                        break;
                    case "MITAVIO":
                        _addendaModelo = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaModelo;
                        break;
                }
                // When TipoMovimiento is 1, ConfiguraAddenda starts with InitAddendas, which sets
                // the fields loaded above back to null and the code to empty. What was loaded here
                // therefore survives only for other movement types.
                ConfiguraAddenda();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the customer's addenda and shows it in its panel; with csGlobal.usaAddendas off
        /// it does nothing. When TipoMovimiento is 1 it resets the state and reads the addenda code
        /// and raw bytes for the customer in luCliente. Otherwise it keeps the current
        /// _codigoAddenda and objects. Each case builds its object from Addenda only if none is
        /// loaded yet, then copies the values into controls.
        /// </summary>
        private void ConfiguraAddenda()
        {
            if (!csGlobal.usaAddendas)
            {
                return;
            }
            // Only this branch changes _usaAddenda and makes nbgAddendas visible; for other
            // movement types the group keeps its current visibility.
            if (TipoMovimiento == 1)
            {
                InitAddendas();

                csqlAddendasClientes cAddendasCte = new csqlAddendasClientes();
                // A customer must be selected: luCliente.EditValue has to be non-null and its text
                // has to parse as an integer.
                using (DataTable dtClienteAdd = cAddendasCte.LeeAddendaXIdCliente(Convert.ToInt32(luCliente.EditValue.ToString())))
                {
                    // With no row for the customer, _codigoAddenda stays empty after InitAddendas.
                    // The switch below then matches no case and no addenda panel is shown.
                    if (dtClienteAdd.Rows.Count > 0)
                    {
                        _usaAddenda = true;
                        nbgAddendas.Visible = true;

                        // Only the first row counts when a customer has several.
                        DataRow drCliente = dtClienteAdd.Rows[0];
                        // A null Addenda column leaves Addenda null, as InitAddendas left it, and
                        // that null is what the Deserializa call below receives.
                        if (drCliente["Addenda"] != DBNull.Value)
                        {
                            Addenda = (byte[])drCliente["Addenda"];
                        }
                        _codigoAddenda = xBasic.AsignaCampo(drCliente, "CodigoAddenda");
                    }
                }
            }

            // A code that matches no case leaves every addenda item hidden, and the nav group may
            // still be visible with nothing in it.
            switch (_codigoAddenda)
            {
                case "AMAZON":
                    nbiAmazon.Visible = true;
                    if (_addendaAmazon == null)
                    {
                        _addendaAmazon = csAddendasUtil.DeserializaAmazon(Addenda);
                    }

                    // These two values are forced on every display, overriding what the stored
                    // addenda held, before they are shown in the text boxes.
                    _addendaAmazon.TipoRelacionCFDI = "03 - DEVOLUCIONES";
                    _addendaAmazon.NombreAtributo1 = "ReturnID";

                    txtAmazon_TipoRelacion.Text = _addendaAmazon.TipoRelacionCFDI;
                    txtAmazon_Atributo1.Text = _addendaAmazon.Atributo1;
                    txtAmazon_NombreAtributo1.Text = _addendaAmazon.NombreAtributo1;
                    txtAmazon_ValorAtributo1.Text = _addendaAmazon.ValorAtributo1;
                    break;
                case "PROCTER & GAMBLE":
                    nbiProcter.Visible = true;
                    if (_addendaProcter == null)
                    {
                        _addendaProcter = csAddendasUtil.DeserializaProcter(Addenda);
                    }

                    txtProcter_Proveedor.Text = _addendaProcter.Proveedor;
                    txtProcter_GR.Text = _addendaProcter.GR;
                    txtProcter_CentroCostos.Text = _addendaProcter.RI;
                    // An empty account code is shown as "0"; any other value, null included, is
                    // shown as it is.
                    if (_addendaProcter.UCIProcter != string.Empty)
                    {
                        txtProcter_Cuenta.Text = _addendaProcter.UCIProcter;
                    }
                    else
                    {
                        txtProcter_Cuenta.Text = "0";
                    }
                    // The radio group is set through EditValue, and ActualizaAddendas later stores
                    // the selection back as its string form.
                    rgProcter_SAPBox.EditValue = _addendaProcter.SAPBox;
                    // With dallavo on, the reference and SAP number come from the Dallavo panel
                    // and only overwrite the fields when that panel has text; otherwise the
                    // addenda's stored values are used.
                    if (csGlobal.dallavo)
                    {
                        // The two fields are overwritten independently. An empty txtDallavo_RefNo
                        // leaves the reference box as it was, even while the number box is
                        // replaced.
                        if (txtDallavo_RefNo.Text.Length > 0)
                        {
                            txtProcter_Referencia.Text = txtDallavo_RefNo.Text;
                        }
                        if (txtDallavo_NumSAP.Text.Length > 0)
                        {
                            txtProcter_NoSAP.Text = txtDallavo_NumSAP.Text;
                        }
                    }
                    else
                    {
                        txtProcter_Referencia.Text = _addendaProcter.Referencia;
                        txtProcter_NoSAP.Text = _addendaProcter.NoSAP;
                    }
                    break;
                case "PEPSICO":
                    nbiPepsico.Visible = true;
                    if (_addendaPepsico == null)
                    {
                        _addendaPepsico = csAddendasUtil.DeserializaPepsico(Addenda);
                    }

                    txtPepsico_Proveedor.Text = _addendaPepsico.Proveedor;
                    txtPepsico_GR.Text = _addendaPepsico.GR;
                    // MinOrder and Carga go into numeric controls through Value, and
                    // ActualizaAddendas reads them back from Value.
                    txtPepsico_MinOrder.Value = _addendaPepsico.MinOrder;
                    txtPepsico_Carga.Value = _addendaPepsico.Carga;
                    if (csGlobal.dallavo)
                    {
                        // With csGlobal.dallavo on and txtDallavo_RefNo empty, the reference box
                        // is left untouched and the addenda's stored Referencia is not shown.
                        if (txtDallavo_RefNo.Text.Length > 0)
                        {
                            txtPepsico_Referencia.Text = txtDallavo_RefNo.Text;
                        }
                    }
                    else
                    {
                        txtPepsico_Referencia.Text = _addendaPepsico.Referencia;
                    }
                    break;
                case "MITAVIO":
                    nbiModelo.Visible = true;
                    if (_addendaModelo == null)
                    {
                        _addendaModelo = csAddendasUtil.DeserializaModelo(Addenda);
                    }

                    // Every field is first shown from the addenda. With dallavo on, only the
                    // reference and the two dates can differ from the stored values.
                    txtModelo_Proveedor.Text = _addendaModelo.Proveedor;
                    txtModelo_GLN.Text = _addendaModelo.Gln;
                    txtModelo_DescripcionCompra.Text = _addendaModelo.DescripcionCompra;
                    txtModelo_PosicionCompra.Text = _addendaModelo.PosiciónCompra;
                    txtModelo_ReferenciaModelo.Text = _addendaModelo.ReferenciaModelo;
                    txtModelo_MinOrder.Value = _addendaModelo.MinOrder;
                    txtModelo_Carga.Value = _addendaModelo.Carga;
                    dtModelo_FechaEntrega.Value = _addendaModelo.FechaEntrega;
                    dtModelo_FechaReferencia.Value = _addendaModelo.FechaReferencia;
                    // A stored rate of zero or below is shown as 16. ActualizaAddendas later
                    // writes the control's value back to TasaIVA.
                    if (_addendaModelo.TasaIVA > 0)
                    {
                        txtModelo_TasaIVA.EditValue = _addendaModelo.TasaIVA;
                    }
                    else
                    {
                        txtModelo_TasaIVA.EditValue = 16;
                    }
                    if (csGlobal.dallavo)
                    {
                        if (txtDallavo_RefNo.Text.Length > 0)
                        {
                            txtModelo_ReferenciaSAP.Text = txtDallavo_RefNo.Text;
                        }
                        // With dallavo on, the two dates set just above from the addenda are
                        // replaced by the Dallavo panel's order and reference dates.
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
        /// Copies the panel controls back into the addenda object for _codigoAddenda, the reverse
        /// of ConfiguraAddenda. It needs that object to exist, which ConfiguraAddenda ensures by
        /// creating it when it is missing, so ConfiguraAddenda must have run for the same code.
        /// Every case marks the addenda as a return: through TipoDoc "DEVOLUCION", or EsFactura
        /// false in the first case. An empty or unknown code changes nothing.
        /// </summary>
        private void ActualizaAddendas()
        {
            switch (_codigoAddenda)
            {
                case "AMAZON":
                    _addendaAmazon.EsFactura = false;
                    _addendaAmazon.TipoRelacionCFDI = txtAmazon_TipoRelacion.Text;
                    _addendaAmazon.Atributo1 = txtAmazon_Atributo1.Text;
                    _addendaAmazon.NombreAtributo1 = txtAmazon_NombreAtributo1.Text;
                    _addendaAmazon.ValorAtributo1 = txtAmazon_ValorAtributo1.Text;
                    break;
                case "PROCTER & GAMBLE":
                    _addendaProcter.TipoDoc = "DEVOLUCION";
                    _addendaProcter.NoSAP = txtProcter_NoSAP.Text;
                    _addendaProcter.GR = txtProcter_GR.Text;
                    _addendaProcter.RI = txtProcter_CentroCostos.Text;
                    _addendaProcter.UCIProcter = txtProcter_Cuenta.Text;
                    _addendaProcter.Referencia = txtProcter_Referencia.Text;
                    // EditValue must be non-null here, because the selected value is stored as its
                    // string form.
                    _addendaProcter.SAPBox = rgProcter_SAPBox.EditValue.ToString();
                    break;
                case "PEPSICO":
                    _addendaPepsico.TipoDoc = "DEVOLUCION";
                    _addendaPepsico.GR = txtPepsico_GR.Text;
                    _addendaPepsico.Referencia = txtPepsico_Referencia.Text;
                    // The fee amounts are written twice: into the ArtMinOrder and ArtCarga
                    // template lines' PrecioUnitario and into the scalar MinOrder and Carga. Both
                    // then match the controls, and AsignaMinOrderAddenda clones its fee line from
                    // this template.
                    _addendaPepsico.ArtMinOrder.PrecioUnitario = Convert.ToDecimal(txtPepsico_MinOrder.Value);
                    _addendaPepsico.MinOrder = Convert.ToDecimal(txtPepsico_MinOrder.Value);
                    _addendaPepsico.ArtCarga.PrecioUnitario = Convert.ToDecimal(txtPepsico_Carga.Value);
                    _addendaPepsico.Carga = Convert.ToDecimal(txtPepsico_Carga.Value);
                    break;
                case "MITAVIO":
                    _addendaModelo.TipoDoc = "DEVOLUCION";
                    _addendaModelo.Referencia = txtModelo_ReferenciaSAP.Text;
                    _addendaModelo.DescripcionCompra = txtModelo_DescripcionCompra.Text;
                    _addendaModelo.PosiciónCompra = txtModelo_PosicionCompra.Text;
                    _addendaModelo.ReferenciaModelo = txtModelo_ReferenciaModelo.Text;
                    _addendaModelo.FechaEntrega = dtModelo_FechaEntrega.Value;
                    _addendaModelo.FechaReferencia = dtModelo_FechaReferencia.Value;
                    _addendaModelo.TasaIVA = Convert.ToDecimal(txtModelo_TasaIVA.EditValue);
                    _addendaModelo.ArtMinOrder.PrecioUnitario = Convert.ToDecimal(txtModelo_MinOrder.Value);
                    _addendaModelo.MinOrder = Convert.ToDecimal(txtModelo_MinOrder.Value);
                    _addendaModelo.ArtCarga.PrecioUnitario = Convert.ToDecimal(txtModelo_Carga.Value);
                    _addendaModelo.Carga = Convert.ToDecimal(txtModelo_Carga.Value);
                    break;
            }
        }

        /// <summary>
        /// _tipo uses "PEPSICO" and "MODELO", not the "MITAVIO" code that _codigoAddenda
        /// holds, so callers must pass the short form.
        /// </summary>
        private void AsignaImportesAddenda(string _tipo)
        {
            // Each total is the grid's footer summary for that column, turned into text and parsed
            // back. If parsing fails, TryParse leaves the value at 0, so a non-numeric summary
            // shows as 0. ToString and TryParse both use the current culture, so for example
            // 1234.5 round-trips as 1234.5.
            decimal _subtotal;
            decimal.TryParse(gvPartidas.Columns["SubTotal"].SummaryItem.SummaryValue.ToString(), out _subtotal);

            decimal _impuesto;
            decimal.TryParse(gvPartidas.Columns["IVA"].SummaryItem.SummaryValue.ToString(), out _impuesto);

            decimal _retisr;
            decimal.TryParse(gvPartidas.Columns["RetISR"].SummaryItem.SummaryValue.ToString(), out _retisr);

            decimal _retiva;
            decimal.TryParse(gvPartidas.Columns["RetIVA"].SummaryItem.SummaryValue.ToString(), out _retiva);

            decimal _total;
            decimal.TryParse(gvPartidas.Columns["Total"].SummaryItem.SummaryValue.ToString(), out _total);

            // Any _tipo other than the two short codes still computes the totals but assigns
            // nothing.
            switch (_tipo)
            {
                case "PEPSICO":
                    txtPepsico_Subtotal.EditValue = _subtotal;
                    txtPepsico_IVA.EditValue = _impuesto;
                    txtPepsico_RetISR.EditValue = _retisr;
                    txtPepsico_RetIVA.EditValue = _retiva;
                    txtPepsico_Total.EditValue = _total;
                    break;
                case "MODELO":
                    txtModelo_Subtotal.EditValue = _subtotal;
                    txtModelo_IVA.EditValue = _impuesto;
                    txtModelo_RetISR.EditValue = _retisr;
                    txtModelo_RetIVA.EditValue = _retiva;
                    txtModelo_Total.EditValue = _total;
                    break;
            }
        }

        /// <summary>
        /// Makes the grid list hold one fee line for the given short code, priced from the panel,
        /// then recomputes every line through Totaliza. The existing line is found by its
        /// CodigoAddenda. When it is absent, a clone of the addenda's ArtMinOrder template is
        /// appended. Repeated calls therefore update the same line instead of adding more.
        /// </summary>
        private void AsignaMinOrderAddenda(string _tipo)
        {
            csArticulo _artMin = null;
            switch (_tipo)
            {
                case "PEPSICO":
                    // SingleOrDefault returns null when no line has the code and throws when more
                    // than one does, so the list must not hold the fee line twice.
                    _artMin = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE PEPSICO");
                    if (_artMin == null)
                    {
                        _artMin = _addendaPepsico.ArtMinOrder.Clone() as csArticulo;
                        lstArticulos.Add(_artMin);
                    }
                    // The price comes from EditValue; a null EditValue converts to 0.
                    _artMin.PrecioUnitario = Convert.ToDecimal(txtPepsico_MinOrder.EditValue);
                    break;
                case "MODELO":
                    _artMin = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE MODELO");
                    if (_artMin == null)
                    {
                        _artMin = _addendaModelo.ArtMinOrder.Clone() as csArticulo;
                        lstArticulos.Add(_artMin);
                    }
                    _artMin.PrecioUnitario = Convert.ToDecimal(txtModelo_MinOrder.EditValue);
                    break;
            }
            // Totaliza runs on every line, not only the fee line, so all amounts are recomputed
            // after the change. An unknown _tipo adds no line but still re-totals the list.
            if (lstArticulos.Count > 0)
            {
                foreach (var art in lstArticulos)
                {
                    Totaliza(art);
                }
            }
        }
    }
}
