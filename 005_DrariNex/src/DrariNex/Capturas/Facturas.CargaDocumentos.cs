/*
 * Fills the invoice form from an existing document, either a cotización, an earlier factura or a
 * remisión. CargaFactura and CargaRemision copy one header row into the form's editors.
 * CargaGridCotizacion, CargaGridFactura and CargaGridRemision turn each line row into a
 * csArticulo, add its average cost when it affects inventory and its addenda code when _usaAddenda
 * is set, and bind the shared lstArticulos list to gPartidas. Each grid loader clears and refills
 * that same list, so only the last document loaded is shown. CargaGridCotizacion reports errors in
 * a message box, while the other loaders rethrow them to their caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.StyleFormatConditions;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTreeList.Columns;
using System.Drawing.Printing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using ObjetosZalneren;
using QuasaRo;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using ExcelDataReader;
using DevExpress.XtraBars.Ribbon;
using MimeKit;
using Google.Apis.Gmail.v1;
using Google.Apis.Util.Store;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Auth.OAuth2;
using System.Security.Policy;
using System.Runtime.InteropServices.ComTypes;
using MySql.Data.MySqlClient;
using MySqlX.XDevAPI.Relational;
using Ionic.Zip;
using Ionic.Zlib;
using System.Web.Services.Description;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Grid Facturas
        /// <summary>
        /// Loads the lines of the cotización whose id is already stored in _idCotizacion, since the
        /// method takes no parameter. Any failure is caught here and shown to the user, so the
        /// caller carries on as if the load had worked. If the failure happens partway through,
        /// lstArticulos keeps only the rows read before it, and the grid rebinding at the end is
        /// skipped.
        /// </summary>
        private void CargaGridCotizacion()
        {
            try
            {
                // The same list instance is reused for every load, so it is emptied first to keep
                // lines from an earlier document from mixing with the new ones.
                lstArticulos.Clear();

                csqlPartCotizaciones cpc = new csqlPartCotizaciones();
                // The table is disposed when the loop ends. Each row becomes one csArticulo, and
                // an empty result leaves the list empty, so the grid shows no lines.
                using (DataTable dtPartidas = cpc.LeePartidasXId(_idCotizacion))
                {
                    foreach (DataRow row in dtPartidas.Rows)
                    {
                        // Money values are read from the *Moneda columns, so they are in the
                        // document's currency. Cotización lines give no Descuento,
                        // CantidadOriginal, ExentoIVA, Lote or Pedimento values here, unlike the
                        // factura and remisión loaders. Those properties keep whatever initial
                        // value csArticulo gives them.
                        csArticulo artSel = new csArticulo()
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartCotizacion")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo")),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios")),
                            Codigo = xBasic.AsignaCampo(row, "Codigo"),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion"),
                            UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda")),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda")),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS")),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS")),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda")),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda")),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA")),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda")),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion")),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR")),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda")),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA")),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda")),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda")),
                            CodigoSAT = xBasic.AsignaCampo(row, "CodigoSat"),
                            UnidadSAT = xBasic.AsignaCampo(row, "UnidadMedidaSat"),
                            Observaciones = xBasic.AsignaCampo(row, "Observaciones"),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes")),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos")),
                            ObjetoImp = xBasic.AsignaCampo(row, "ObjetoImp"),
                        };

                        // A cost is looked up only for lines that affect inventory. Every other
                        // line gets a zero cost, so its TotalCosto is also zero.
                        if (artSel.AfectaInventarios == true)
                        {
                            csqlExistencias ce = new csqlExistencias();
                            // This runs one query per inventory line, and only the CostoPromedio
                            // of the first returned row is used.
                            using (DataTable dtCosto = ce.GetCostoUnitarioXIdArticulo(artSel.IdArticulo))
                            {
                                if (dtCosto.Rows.Count > 0)
                                {
                                    DataRow rowC = dtCosto.Rows[0];
                                    artSel.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rowC, "CostoPromedio"));
                                }
                                else
                                {
                                    // An article with no cost row gets a zero cost, and this is
                                    // not treated as an error.
                                    artSel.CostoUnitario = decimal.Zero;
                                }
                            }
                        }
                        else
                        {
                            artSel.CostoUnitario = decimal.Zero;
                        }

                        // The line cost is based on CostoUnitario, not on the sale price. For
                        // example, Cantidad 3 and CostoUnitario 12.50 give a TotalCosto of 37.50.
                        artSel.TotalCosto = artSel.Cantidad * artSel.CostoUnitario;

                        // The addenda lookup also runs one query per line, and only when
                        // _usaAddenda is true. If no row is found, CodigoAddenda and
                        // DescripcionAddenda are left unassigned.
                        if (_usaAddenda == true)
                        {
                            csqlAddendasArticulos cae = new csqlAddendasArticulos();
                            using (DataTable dtAdd = cae.LeeAddendasXIdArticulo(artSel.IdArticulo))
                            {
                                if (dtAdd.Rows.Count > 0)
                                {
                                    // Only the first addenda row for the article is used.
                                    DataRow rowAdd = dtAdd.Rows[0];
                                    artSel.CodigoAddenda = xBasic.AsignaCampo(rowAdd, "Codigo");
                                    artSel.DescripcionAddenda = xBasic.AsignaCampo(rowAdd, "Descripcion");
                                }
                            }
                        }

                        // Lines are added in the order the query returns them, and that order is
                        // what the grid shows.
                        lstArticulos.Add(artSel);
                    }
                }

                // The list is bound only after it is fully built. ForceInitialize makes the
                // DevExpress grid set up its view and data at once, so code that runs next can
                // read the rows.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception err)
            {
                // The message uses csGlobal.nomApp as its caption and includes only the exception
                // text.
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la cotización: " + err.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga los datos de la factura de un documento que será copiado a una nueva factura.
        /// </summary>
        /// <param name="idDocCopia"></param>
        private void CargaFactura(int idDocCopia)
        {
            try
            {

                // If no row matches idDocCopia, nothing on the form changes and no error is
                // raised.
                csqlFacturas cf = new csqlFacturas();
                using (DataTable dtFactura = cf.LeeFacturaxID(idDocCopia))
                {
                    if (dtFactura.Rows.Count > 0)
                    {
                        DataRow row = dtFactura.Rows[0];

                        // _copiando is true only while the header values below are assigned, then
                        // it is reset. If any assignment throws, the reset at the end is skipped.
                        _copiando = true;

                        // The factura copy sets Contado and EsAnticipo, which CargaRemision does
                        // not set.
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion"));
                        chkContado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "Contado"));
                        chkAnticipo.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "EsAnticipo"));

                        // IdCliente is assigned as AsignaCampo returns it, without conversion,
                        // while IdMoneda below is converted to int.
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente");

                        // The currency is set before its text is read below, so luMoneda.Text
                        // already shows the copied currency when it is checked.
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio"));

                        // For MXN the exchange rate is locked. For any other currency ReadOnly is
                        // not touched here, so the editor keeps its earlier state.
                        if (luMoneda.Text == "MXN")
                        {
                            txtTipoCambio.ReadOnly = true;
                        }

                        // The four discount values are copied as decimals, in order.
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4"));

                        // FormaPago and UsoCFDI are copied from the source factura as they are
                        // stored.
                        luFormaPago.EditValue = xBasic.AsignaCampo(row, "FormaPago");
                        luUsoCFDI.EditValue = (xBasic.AsignaCampo(row, "UsoCFDI"));

                        _copiando = false;
                    }
                }
            }
            catch (Exception err)
            {
                // Only the message is passed on. The original exception type and stack trace are
                // lost, and the caller must catch this exception.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Loads the lines of factura idDocCopia into lstArticulos for a new copy. Unlike
        /// CargaGridCotizacion, errors go back to the caller instead of being shown here.
        /// </summary>
        private void CargaGridFactura(int idDocCopia)
        {
            try
            {
                // The shared list is emptied so the copy holds only this factura's lines.
                lstArticulos.Clear();

                csqlPartFacturas cpf = new csqlPartFacturas();
                using (DataTable dtPartidas = cpf.LeePartidasCopiaXId(idDocCopia))
                {
                    foreach (DataRow row in dtPartidas.Rows)
                    {
                        // CantidadOriginal and Cantidad are both read from the same Cantidad
                        // column, so they start equal. This loader also copies Descuento,
                        // ExentoIVA, the customs fields, IdPartInventario, Lote, Pedimento and
                        // PartidaDallavo.
                        csArticulo artSel = new csArticulo()
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartFactura")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo")),
                            Codigo = xBasic.AsignaCampo(row, "Codigo"),
                            CodigoSAT = xBasic.AsignaCampo(row, "CodigoSAT"),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion"),
                            UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida"),
                            UnidadSAT = xBasic.AsignaCampo(row, "UnidadSAT"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")),
                            CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda")),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda")),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda")),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS")),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS")),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda")),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda")),
                            ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(row, "ExentoIVA")),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA")),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda")),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion")),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR")),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda")),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA")),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda")),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda")),
                            Observaciones = xBasic.AsignaCampo(row, "Observaciones"),

                            UnidadMedidaAduana = xBasic.AsignaCampo(row, "UnidadMedidaAduana"),
                            FraccionArancelaria = xBasic.AsignaCampo(row, "FraccionArancelaria"),
                            CantidadAduana = Convert.ToDecimal(xBasic.AsignaCampo(row, "CantidadAduana")),

                            IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartInventario")),

                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios")),

                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes")),
                            Lote = (xBasic.AsignaCampo(row, "Lote")),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos")),
                            Pedimento = xBasic.AsignaCampo(row, "Pedimento"),

                            PartidaDallavo = (xBasic.AsignaCampo(row, "PartidaDallavo")),

                            ObjetoImp = (xBasic.AsignaCampo(row, "ObjetoImp")),
                        };

                        // The cost rule matches the cotización loader. Only inventory lines with a
                        // cost row get a non-zero CostoUnitario.
                        if (artSel.AfectaInventarios == true)
                        {
                            csqlExistencias ce = new csqlExistencias();
                            using (DataTable dtCosto = ce.GetCostoUnitarioXIdArticulo(artSel.IdArticulo))
                            {
                                if (dtCosto.Rows.Count > 0)
                                {
                                    DataRow rowC = dtCosto.Rows[0];
                                    // Only the CostoPromedio of the first row is used.
                                    artSel.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rowC, "CostoPromedio"));
                                }
                                else
                                {
                                    artSel.CostoUnitario = decimal.Zero;
                                }
                            }
                        }
                        else
                        {
                            artSel.CostoUnitario = decimal.Zero;
                        }

                        // The line cost is quantity times unit cost. For example, 10 units at 4.20
                        // give 42.00.
                        artSel.TotalCosto = artSel.Cantidad * artSel.CostoUnitario;

                        // Addenda data is looked up only when _usaAddenda is set, and only the
                        // first matching row is used.
                        if (_usaAddenda == true)
                        {
                            csqlAddendasArticulos cae = new csqlAddendasArticulos();
                            using (DataTable dtAdd = cae.LeeAddendasXIdArticulo(artSel.IdArticulo))
                            {
                                if (dtAdd.Rows.Count > 0)
                                {
                                    DataRow rowAdd = dtAdd.Rows[0];
                                    artSel.CodigoAddenda = xBasic.AsignaCampo(rowAdd, "Codigo");
                                    artSel.DescripcionAddenda = xBasic.AsignaCampo(rowAdd, "Descripcion");
                                }
                            }
                        }

                        lstArticulos.Add(artSel);
                    }
                }

                // The grid is rebound after the list is rebuilt and initialized at once, as in the
                // cotización loader.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception err)
            {
                // Only the message is rethrown, the same as in CargaFactura.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Carga los datos de la remisión de un documento que será copiado a una nueva remisión.
        /// </summary>
        /// <param name="idDocCopia"></param>
        private void CargaRemision(int idDocCopia)
        {
            try
            {
                // If no row matches idDocCopia, the form stays unchanged and no error is raised.
                csqlRemisiones cr = new csqlRemisiones();
                using (DataTable dtRemision = cr.LeeRemisionxID(idDocCopia))
                {
                    if (dtRemision.Rows.Count > 0)
                    {
                        DataRow row = dtRemision.Rows[0];
                        // Unlike CargaFactura, this copy does not set Contado or EsAnticipo, and
                        // it does not change _copiando.
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion"));

                        // IdCliente is assigned without conversion, while the currency below is
                        // converted to int before it is assigned.
                        luCliente.EditValue = xBasic.AsignaCampo(row, "IdCliente");

                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(row, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "TipoCambio"));

                        // The exchange rate is locked only when the copied currency shows as MXN.
                        // Otherwise its ReadOnly state is left as it was.
                        if (luMoneda.Text == "MXN")
                        {
                            txtTipoCambio.ReadOnly = true;
                        }

                        // The four discount values are copied from the remisión header.
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(row, "Descuento4"));

                        // FormaPago is set to the fixed literal "01" whatever the source document
                        // holds, and UsoCFDI is not touched.
                        luFormaPago.EditValue = "01";
                    }
                }
            }
            catch (Exception err)
            {
                // Only the message is rethrown, so the caller must catch this exception.
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Loads the lines of remisión idDocCopia into lstArticulos, and rethrows any error to the
        /// caller.
        /// </summary>
        private void CargaGridRemision(int idDocCopia)
        {
            try
            {
                // The list is cleared so lines from an earlier document do not stay in the grid.
                lstArticulos.Clear();

                csqlPartRemisiones cpr = new csqlPartRemisiones();
                using (DataTable dtPartidas = cpr.LeePartidasCopiaXId(idDocCopia))
                {
                    foreach (DataRow row in dtPartidas.Rows)
                    {
                        // IdDocumento comes from IdPartRemision and UnidadSAT from the
                        // UnidadMedidaSAT column. The lot and pedimento flags are copied, but the
                        // Lote and Pedimento values are not.
                        csArticulo artSel = new csArticulo()
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartRemision")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo")),
                            AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios")),
                            Codigo = xBasic.AsignaCampo(row, "Codigo"),
                            CodigoSAT = xBasic.AsignaCampo(row, "CodigoSAT"),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion"),
                            UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida"),
                            UnidadSAT = xBasic.AsignaCampo(row, "UnidadMedidaSAT"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")),
                            CantidadOriginal = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda")),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda")),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda")),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS")),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS")),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda")),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda")),
                            ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(row, "ExentoIVA")),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA")),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda")),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion")),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR")),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda")),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA")),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda")),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda")),
                            Observaciones = xBasic.AsignaCampo(row, "Observaciones"),

                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes")),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos")),

                            ObjetoImp = xBasic.AsignaCampo(row, "ObjetoImp"),
                        };

                        // The same cost rule applies here: lines that do not affect inventory, or
                        // that have no cost row, get a zero cost.
                        if (artSel.AfectaInventarios == true)
                        {
                            csqlExistencias ce = new csqlExistencias();
                            using (DataTable dtCosto = ce.GetCostoUnitarioXIdArticulo(artSel.IdArticulo))
                            {
                                if (dtCosto.Rows.Count > 0)
                                {
                                    DataRow rowC = dtCosto.Rows[0];
                                    artSel.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rowC, "CostoPromedio"));
                                }
                                else
                                {
                                    artSel.CostoUnitario = decimal.Zero;
                                }
                            }
                        }
                        else
                        {
                            artSel.CostoUnitario = decimal.Zero;
                        }

                        // TotalCosto is computed after CostoUnitario is set. For example, Cantidad
                        // 2 at a cost of 7.5 gives 15.
                        artSel.TotalCosto = artSel.Cantidad * artSel.CostoUnitario;

                        // The addenda lookup runs only when _usaAddenda is set, with one query per
                        // line.
                        if (_usaAddenda == true)
                        {
                            csqlAddendasArticulos cae = new csqlAddendasArticulos();
                            using (DataTable dtAdd = cae.LeeAddendasXIdArticulo(artSel.IdArticulo))
                            {
                                if (dtAdd.Rows.Count > 0)
                                {
                                    DataRow rowAdd = dtAdd.Rows[0];
                                    artSel.CodigoAddenda = xBasic.AsignaCampo(rowAdd, "Codigo");
                                    artSel.DescripcionAddenda = xBasic.AsignaCampo(rowAdd, "Descripcion");
                                }
                            }
                        }

                        // Each line is added in the order the remisión query returns it.
                        lstArticulos.Add(artSel);
                    }
                }

                // The grid is rebound to the refilled list and initialized right away.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception err)
            {
                // Only the exception message reaches the caller.
                throw new Exception(err.Message);
            }
        }

        #endregion
    }
}
