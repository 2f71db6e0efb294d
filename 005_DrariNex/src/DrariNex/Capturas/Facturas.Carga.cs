/*
 * Fills the invoice form from the database. CargaAuxiliares binds catalog DataTables (currencies,
 * quotes, articles, payment forms, CFDI uses, customers, countries and, depending on csGlobal
 * flags, properties, warehouses and school parameters) to lookup editors and keeps each table in a
 * form field. CargaDatos reads the header for Id into the controls, sets the flags and ids used
 * elsewhere, and shows the document status. CargaGrid rebuilds lstArticulos from the stored lines
 * and binds it to gPartidas. In school mode CargaGrid must run before CargaDatos, because
 * CargaDatos reads lstArticulos[0]. CargaCliente, CargaLotes and CargaPedimentos depend on the
 * values already chosen in luCliente and luAlmacenes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ExcelDataReader;
using MySqlX.XDevAPI.Common;
using QuasaRo;
using DevExpress.XtraSplashScreen;
using DevExpress.DataAccess.Native.Sql.SqlGeneration.Decorator;
using MySqlX.XDevAPI.Relational;
using System.CodeDom;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid;
using DevExpress.Data.Async.Helpers;
using MySqlX.XDevAPI;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;

namespace DrariNex.Capturas
{
    public partial class Facturas : RibbonForm
    {
        #region "Carga"

        /// <summary>
        /// Each lookup gets its data source and its value and display columns here, so EditValue
        /// values assigned later in CargaDatos and CargaCliente are matched against these
        /// ValueMember columns. The tables are also kept in the dt* fields for other members of the
        /// form.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlSAT sat = new csqlSAT();
            // The currency lookup's value is the integer IdMoneda, so CargaDatos assigns it an
            // Int32 and not the code shown to the user.
            dtMonedas = sat.LeeSATMonedas();
            luMoneda.Properties.DataSource = dtMonedas;
            luMoneda.Properties.ValueMember = "IdMoneda";
            luMoneda.Properties.DisplayMember = "Codigo";

            //Cotizaciones
            csqlCotizaciones cc = new csqlCotizaciones();
            // Quotes are shown by FolioInterno but stored as IdCotizacion, which matches the Int32
            // that CargaDatos puts in luCotizacion.EditValue.
            dtCotizaciones = cc.LeeCotizacionLookup();
            luCotizacion.Properties.DataSource = dtCotizaciones;
            luCotizacion.Properties.ValueMember = "IdCotizacion";
            luCotizacion.Properties.DisplayMember = "FolioInterno";

            //catalogo de articulos
            csqlArticulos catArt = new csqlArticulos();
            // With several warehouses the article list comes from a query without cost, and the
            // Existencia column of the dropdown view is hidden. With a single warehouse the query
            // that also brings cost is used.
            if (csGlobal.multiAlmacenes)
            {
                dtArticulos = catArt.LeeArticulosLookUpConImpuestos();
                luArticulos.View.Columns["Existencia"].Visible = false;
            }
            else
                dtArticulos = catArt.LeeArticulosLookUpConImpuestosCosto();
            // luArticulos and luCE_Articulos set DataSource directly, without Properties, and both
            // are bound to the same dtArticulos instance, so a change to that table shows in both
            // editors.
            luArticulos.DataSource = dtArticulos;
            luArticulos.ValueMember = "IdArticulo";
            luArticulos.DisplayMember = "Codigo";

            luCE_Articulos.DataSource = dtArticulos;
            luCE_Articulos.ValueMember = "IdArticulo";
            luCE_Articulos.DisplayMember = "Codigo";

            //catalogo de formas de pago
            csqlSAT cFP = new csqlSAT();
            // Payment forms use the string Codigo as their value, which is why CargaCliente can
            // assign the customer's FormaPago text or the literal "99" directly.
            dtFormaPagoSat = cFP.LeeSATFormasPago();
            luFormaPago.Properties.DataSource = dtFormaPagoSat;
            luFormaPago.Properties.ValueMember = "Codigo";
            luFormaPago.Properties.DisplayMember = "Descripcion";

            //carga catalogo de uso CFDI
            dtUsoCFDI = cFP.LeeSATUsoCFDISinPagos(false);
            // The CFDI use catalog comes from LeeSATUsoCFDISinPagos called with false, and its
            // value is the string Codigo read back from the invoice's UsoCFDI column.
            luUsoCFDI.Properties.DataSource = dtUsoCFDI;
            luUsoCFDI.Properties.ValueMember = "Codigo";
            luUsoCFDI.Properties.DisplayMember = "Descripcion";

            //Cliente
            csqlClientes cli = new csqlClientes();
            // Customers are keyed by the column "Id". CargaCliente turns this EditValue into an
            // Int32 to read the full customer row.
            dtClientes = cli.LeeClientesLookUp();
            luCliente.Properties.DataSource = dtClientes;
            luCliente.Properties.ValueMember = "Id";
            luCliente.Properties.DisplayMember = "Codigo";

            //SAT paises
            dtPaisesSAT = sat.LeeSATPaises();
            // One countries table feeds two editors, and both use Codigo as value and as display
            // text, so the stored country code is what the user sees.
            luComExt_Paises.Properties.DataSource = dtPaisesSAT;
            luComExt_Paises.Properties.ValueMember = "Codigo";
            luComExt_Paises.Properties.DisplayMember = "Codigo";
            luCE_Recep_Pais.Properties.DataSource = dtPaisesSAT;
            luCE_Recep_Pais.Properties.ValueMember = "Codigo";
            luCE_Recep_Pais.Properties.DisplayMember = "Codigo";

            //Catalogo de inmuebles
            if(csGlobal.actividadEmpresa==6)
            {
                // Only runs when actividadEmpresa is 6. For any TipoMovimiento other than 1 the
                // full list is loaded, so the property that CargaDatos finds through
                // LeeIdInmueblexIdFactura can still be matched and displayed.
                csqlInmuebles inm = new csqlInmuebles();
                if (TipoMovimiento == 1) //Si es un movimiento nuevo, leo solo los no vendidos
                    dtInmuebles = inm.LeeInmueblesDisponibles();
                else  
                    dtInmuebles = inm.LeeInmuebleslookup(); //si no, leo todos incluyendo el que se usó
                    
                luInmuebles.Properties.DataSource = dtInmuebles;
                luInmuebles.Properties.ValueMember = "IdInmueble";
                luInmuebles.Properties.DisplayMember = "Codigo";
            }

            //catalogo de almacenes
            if (csGlobal.multiAlmacenes)
            {
                // The warehouse lookup is filled only in multi-warehouse mode. CargaLotes and
                // CargaPedimentos read its EditValue, so they rely on a warehouse being selected.
                csqlAlmacenes almacen = new csqlAlmacenes();
                dtAlmacenes = almacen.LeeAlmacenesLookUp();
                luAlmacenes.Properties.DataSource = dtAlmacenes;
                luAlmacenes.Properties.ValueMember = "IdAlmacen";
                luAlmacenes.Properties.DisplayMember = "Codigo";
            }

            // actividadEmpresa 4 is the school mode (see the Escuela note in CargaDatos). Both
            // combos are cleared first, so calling this method again does not duplicate their
            // items.
            if(csGlobal.actividadEmpresa == 4)
            {
                cmbNivelEducativoAlumno.Items.Clear();

                // The same csqlParametros instance serves both the education level list and the
                // RVOE list read below.
                csqlParametros parAux = new csqlParametros();
                using (DataTable dtParAux = parAux.LeeParametrosEscuelas())
                {
                    foreach (DataRow row in dtParAux.Rows)
                    {
                        // Each parameter row adds its "Dato" value as one combo item, in the order
                        // the rows are returned.
                        cmbNivelEducativoAlumno.Items.Add(xBasic.AsignaCampo(row, "Dato"));
                    }
                }

                cmbRVOE.Items.Clear();
                using (DataTable dtRevoeAux = parAux.LeeParametrosRVOE())
                {
                    foreach (DataRow row in dtRevoeAux.Rows)
                    {
                        cmbRVOE.Items.Add(xBasic.AsignaCampo(row, "Dato"));
                    }
                }
            }
        }

        /// <summary>
        /// Needs luCliente.EditValue to be set. A null value, or a customer id that returns no row
        /// (Rows[0] below), ends in the catch, which throws a new Exception carrying only the
        /// original message.
        /// </summary>
        private void CargaCliente()
        {
            try
            {
                csqlClientes cli = new csqlClientes();

                using (DataTable dt = cli.LeeClientexID(Convert.ToInt32(luCliente.EditValue.ToString())))
                {
                    DataRow dr = dt.Rows[0];


                    // While _copiando is set, the payment type and form already on the form are
                    // kept; only the credit terms, flags and complements below are refreshed from
                    // the customer.
                    if (!_copiando)
                    {
                        //si es pago en una exhibición
                        if (xBasic.AsignaCampo(dr, "MetodoPago") == "PUE")
                        {
                            chkContado.Checked = true;
                            luFormaPago.EditValue = xBasic.AsignaCampo(dr, "FormaPago"); //20/09/2023

                        }
                        else
                        {
                            chkContado.Checked = false;
                            luFormaPago.EditValue = "99"; //20/09/2023
                        }
                    }

                    // Payment conditions and credit days are always overwritten from the customer,
                    // even while copying.
                    txtCondicionPago.Text = xBasic.AsignaCampo(dr, "CondicionesPago");
                    txtDiasCredito.Text = xBasic.AsignaCampo(dr, "DiasCredito");
                    // _extranjero and _impLocal are set from the customer before InitComplementos,
                    // ConfiguraComplementos (which receives the same customer row) and
                    // ConfiguraAddenda run.
                    _extranjero = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Extranjero"));
                    _impLocal = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaImpuestoLocal"));
                    InitComplementos();

                    ConfiguraComplementos(dr);
                    ConfiguraAddenda();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Lists the lots of the given article in the warehouse currently selected in luAlmacenes.
        /// The lot text is both the value and the displayed text.
        /// </summary>
        private void CargaLotes(csArticulo art)
        {
            csqlExistencias exis = new csqlExistencias();
            // Convert.ToInt32 on a null EditValue gives 0, so with no warehouse selected the query
            // is run with warehouse 0 and not rejected here.
            dtLotes = exis.GetLotesXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));
            luLotes.DataSource = dtLotes;
            luLotes.ValueMember = "Lote";
            luLotes.DisplayMember = "Lote";

        }

        /// <summary>
        /// With conLotes false the customs entries are filtered by article and warehouse. With true
        /// they are also filtered by art.Lote, so the lot must already be set on the article.
        /// </summary>
        private void CargaPedimentos(csArticulo art, bool conLotes=false)
        {
            csqlExistencias exis = new csqlExistencias();
            if (!conLotes)
                dtPedimentos = exis.GetPedimentosXArticuloAlmacen(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue));
            else
                dtPedimentos = exis.GetPedimentosXArticuloAlmacenLote(art.IdArticulo, Convert.ToInt32(luAlmacenes.EditValue), art.Lote);
            // As with lots, the pedimento string is both the stored value and the shown text.
            luPedimentos.DataSource = dtPedimentos;
            luPedimentos.ValueMember = "Pedimento";
            luPedimentos.DisplayMember = "Pedimento";

        }

        /// <summary>
        /// Rebuilds the line list for invoice Id from scratch. The grid is unbound while the list
        /// is refilled and bound again only after every row has been converted.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                lstArticulos.Clear();
                // If a row fails to convert, the catch shows a message and the grid stays with a
                // null DataSource, while lstArticulos keeps only the rows read before the failure.
                gPartidas.DataSource = null;
                csqlPartFacturas cHowever = new csqlPartFacturas();

                using (DataTable dt = cHowever.LeePartidasXId(Id))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Amounts come from the columns ending in "Moneda" (price, amount,
                        // discount, taxes, total), IdDocumento takes IdPartFactura and
                        // CostoUnitario takes CostoPromedio. The school, lot and pedimento fields
                        // are copied on every row whatever the company mode.
                        csArticulo art = new csArticulo()
                        {
                            IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPartFactura")),
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdArticulo")),
                            Codigo = xBasic.AsignaCampo(dr, "Codigo"),
                            Descripcion = xBasic.AsignaCampo(dr, "Descripcion"),
                            UnidadMedida = xBasic.AsignaCampo(dr, "UnidadMedida"),
                            Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Cantidad")),
                            PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrecioUnitarioMoneda")),
                            Importe = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda")),
                            Descuento = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda")),
                            UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEPS")),
                            TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIEPS")),
                            IEPS = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda")),
                            SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda")),
                            ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(dr, "ExentoIVA")),
                            TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaIVA")),
                            IVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda")),
                            UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion")),
                            TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetISR")),
                            RetISR = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda")),
                            TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TasaRetIVA")),
                            RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda")),
                            Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda")),
                            Observaciones = xBasic.AsignaCampo(dr, "Observaciones"),
                            CodigoSAT = xBasic.AsignaCampo(dr, "CodigoSAT"),
                            UnidadSAT = xBasic.AsignaCampo(dr, "UnidadSAT"),
                            ObjetoImp = xBasic.AsignaCampo(dr, "ObjetoImp"),
                            CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CostoPromedio")),
                            UnidadMedidaAduana = xBasic.AsignaCampo(dr, "UnidadMedidaAduana"),
                            FraccionArancelaria = xBasic.AsignaCampo(dr, "FraccionArancelaria"),
                            CantidadAduana = Convert.ToDecimal(xBasic.AsignaCampo(dr, "CantidadAduana")),
                            PrecioUnitarioAduana =  Convert.ToDecimal(xBasic.AsignaCampo(dr, "PrecioUnitarioAduana")),
                            ImporteAduana = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteAduana")),
                            IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(dr,"IdPartInventario")),
                            AfectaInventarios =Convert.ToBoolean(xBasic.AsignaCampo(dr,"AfectaInventarios")),
                            UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(dr,"UsaLotes")),
                            Lote = xBasic.AsignaCampo(dr,"Lote"),
                            UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(dr,"UsaPedimentos")),
                            Pedimento = xBasic.AsignaCampo(dr,"Pedimento"),
                            PartidaDallavo = xBasic.AsignaCampo(dr,"PartidaDallavo"),
                            NombreAlumno = xBasic.AsignaCampo(dr,"NombreAlumno"),
                            CurpAlumno = xBasic.AsignaCampo(dr,"CURPAlumno"),
                            NivelEducativoAlumno = xBasic.AsignaCampo(dr,"NivelEducativoAlumno"),
                            MatriculaAlumno = xBasic.AsignaCampo(dr,"MatriculaAlumno"),
                            GrupoAlumno = xBasic.AsignaCampo(dr,"GrupoAlumno"),
                            RVOEAlumno = xBasic.AsignaCampo(dr,"RVOEAlumno")
                        };
                        // Addenda data for the line is attached using the invoice Id and the new
                        // article, before the article is added to the list.
                        csAddendasUtil.GetAddendaPartFactura(Id, art);
                        lstArticulos.Add(art);
                    }
                }
                

                // Binding again and calling ForceInitialize makes the grid build its view from the
                // new list right away, rather than when it is next shown.
                gPartidas.DataSource = lstArticulos;
                gPartidas.ForceInitialize();
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so the caller carries on with whatever
                // lines were loaded.
                MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la factura: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Loads the invoice header for Id. When the query returns no row, nothing on the form
        /// changes and no message is shown.
        /// </summary>
        private void CargaDatos()
        {
            try
            {
                csqlFacturas fac = new csqlFacturas();

                using (DataTable dt = fac.LeeFacturaxID(Id))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        // _estado is read first because the switch at the end of this method uses
                        // it to choose the status text and the buttons.
                        _estado = xBasic.AsignaCampo(dr, "Estado");
                        _idCotizacion = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCotizacion"));
                        _idRemision = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision"));
                        _idInventarios = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdInventarios"));
                        _idFacCxC = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdFacCxC"));
                        _IdBancos = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdBancos"));
                        _idMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(dr,"IdMovFacCxC"));
                        // The PDF name is NombreXML plus ".pdf" when NombreXML is not empty,
                        // otherwise the folio plus ".pdf"; for example NombreXML "F100" gives
                        // "F100.pdf".
                        if (xBasic.AsignaCampo(dr, "NombreXML") != string.Empty)
                            _nombrePDF = xBasic.AsignaCampo(dr, "NombreXML") + ".pdf";
                        else
                            _nombrePDF = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio) + ".pdf";
                        _UUID = xBasic.AsignaCampo(dr, "UUID");
                        txtFolio.Text = xBasic.AsignaCampo(dr, "FolioInterno", txtFolio);
                        dtFecha.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                        // Lookup values are assigned as Int32 to match the integer ValueMember
                        // columns set in CargaAuxiliares.
                        luCotizacion.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCotizacion"));
                        chkUsaRetencion.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                        chkContado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Contado"));
                        chkAnticipo.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "EsAnticipo"));
                        luCliente.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCliente"));
                        luMoneda.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMoneda"));
                        txtTipoCambio.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                        txtDiasCredito.Text = xBasic.AsignaCampo(dr, "DiasCredito", txtDiasCredito);
                        dtVencimento.Value = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaVencimiento"));
                        txtObservaciones.Text = xBasic.AsignaCampo(dr, "Observaciones", txtObservaciones);
                        txtDescuento1.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento1"));
                        txtDescuento2.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento2"));
                        txtDescuento3.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento3"));
                        txtDescuento4.EditValue = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento4"));
                        // Only "PUE" selects the first payment method entry; any other value,
                        // including an empty one, selects the second.
                        if (xBasic.AsignaCampo(dr, "MetodoPago") == "PUE")
                            cmbMetodoPago.SelectedIndex = 0;
                        else
                            cmbMetodoPago.SelectedIndex = 1;
                        luFormaPago.EditValue = xBasic.AsignaCampo(dr, "FormaPago");
                        txtCondicionPago.EditValue = xBasic.AsignaCampo(dr, "CondicionPago", txtCondicionPago);
                        luUsoCFDI.EditValue = xBasic.AsignaCampo(dr, "UsoCFDI");
                        // The relation type is read only when related documents are used: "04"
                        // selects index 0 and any other code selects index 1. Related documents
                        // are then loaded.
                        chkRelacionado.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRelacionado"));
                        if (chkRelacionado.Checked)
                        {
                            if (xBasic.AsignaCampo(dr, "TipoRelacion") == "04")
                                cmbTipoRelacion.SelectedIndex = 0;
                            else
                                cmbTipoRelacion.SelectedIndex = 1;
                            CargaRelacionados();
                        }
                        
                        // The foreign trade data is loaded whenever the company has the complement
                        // enabled, not only when this invoice uses it.
                        if (csGlobal.comercioExterior) //Si tiene activado el complemento de comercio exterior
                            CargaComExt();

                        // _limpiando is true only while the checkbox is being checked, so code
                        // reacting to that change can tell it comes from loading. _impLocal is
                        // then set before CargaImpLocal runs.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaImpLocal")))
                        {
                            _limpiando = true;
                            chkImpLocales.Checked = true;
                            _limpiando = false;
                            _impLocal = true;
                            CargaImpLocal();
                        }

                        // The addenda code comes from the row's "Codigo" column and must be set,
                        // together with _usaAddenda, before CargaAddenda runs; the addenda group
                        // is made visible at the same time.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaAddenda")))
                        {
                            _usaAddenda = true;
                            _codigoAddenda = xBasic.AsignaCampo(dr, "Codigo");
                            nbgAddendas.Visible = true;
                            CargaAddenda();
                        }

                        //Por si es modo inmuebles
                        if (csGlobal.actividadEmpresa == 6)
                        {
                            // Only the first property row linked to this invoice is used; with no
                            // row the lookup keeps its previous value.
                            csqlInmuebles inm = new csqlInmuebles();
                            using (DataTable dtInmu = inm.LeeIdInmueblexIdFactura(Id))
                            {
                                if (dtInmu.Rows.Count > 0)
                                {
                                    DataRow drInmu = dtInmu.Rows[0];
                                    luInmuebles.EditValue = Convert.ToInt32(xBasic.AsignaCampo(drInmu,"IdInmueble"));
                                }
                            }
                        }

                        if (csGlobal.multiAlmacenes)
                        {
                            // The warehouse is restored only in multi-warehouse mode, the same
                            // condition under which CargaAuxiliares fills luAlmacenes.
                            luAlmacenes.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr,"IdAlmacen"));
                        }

                        if (csGlobal.dallavo)
                        {
                            // Runs whenever the dallavo flag is on, without a condition on this
                            // invoice's data.
                            CargaDallavo();
                        }

                        // The checkbox is set explicitly in both branches, so a value left from an
                        // earlier load does not remain.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaCartaPorte")))
                        {
                            chkCartaPorte.Checked = true;
                            CargaCartaPorte();
                        }
                        else
                        {
                            chkCartaPorte.Checked = false;
                        }

                        // The student fields come from the first line in lstArticulos, so
                        // CargaGrid must already have run and the invoice needs at least one line.
                        // Otherwise the index throws, the catch shows the message, and the INE and
                        // status steps below are skipped.
                        if (csGlobal.actividadEmpresa == 4) //Escuela
                        {
                            chkIedu.Checked = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaIEDU"));

                            // CargaAuxiliaresEscuelas runs before luAlumnos.EditValue is set to
                            // the first line's MatriculaAlumno.
                            CargaAuxiliaresEscuelas();

                            luAlumnos.EditValue = lstArticulos[0].MatriculaAlumno;
                            txtCURPAlumno.Text = lstArticulos[0].CurpAlumno;
                            cmbNivelEducativoAlumno.Text = lstArticulos[0].NivelEducativoAlumno;
                            txtMatriculaAlumno.Text = lstArticulos[0].MatriculaAlumno;
                            txtGrupoAlumno.Text = lstArticulos[0].GrupoAlumno;
                            cmbRVOE.Text = lstArticulos[0].RVOEAlumno;
                        }

                        // As with carta porte, the INE checkbox is set in both branches before the
                        // INE data is loaded.
                        if (Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaINE")))
                        {
                            chkINE.Checked = true;
                            CargaINE();
                        }
                        else
                        {
                            chkINE.Checked = false;
                        }

                        // The label is made visible for every state; each case below sets its text
                        // and which ribbon buttons stay available.
                        lblCancelado.Visible = true;
                        switch (_estado)
                        {
                            // "G" only changes the label text and leaves the buttons as they are.
                            case "G":
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE TIMBRAR ";
                                break;
                            // "T" hides Aceptar and shows the label in teal.
                            case "T":
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                lblCancelado.Text = "DOCUMENTO TIMBRADO ";
                                lblCancelado.ForeColor = Color.Teal;
                                break;
                            // "P" keeps the cancellation reason and shows its button, and hides
                            // Aceptar. Cancelar is also hidden when TipoMovimiento is 2 or when
                            // Permiso.Bajas is false.
                            case "P":
                                _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                lblCancelado.Text = "DOCUMENTO PENDIENTE DE CONFIRMAR CANCELACIÓN ";
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                if (TipoMovimiento == 2)
                                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                                else if (!Permiso.Bajas)
                                    rbtnCancelar.Visibility = BarItemVisibility.Never;
                                break;
                            // "C" keeps the cancellation reason, shows its button and hides both
                            // Aceptar and Cancelar; the label's text is not assigned in this
                            // branch.
                            case "C":
                                _motivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                                rbtnMotivoCancelacion.Visibility = BarItemVisibility.Always;
                                lblCancelado.Visible = true;
                                rbtnAceptar.Visibility = BarItemVisibility.Never;
                                rbtnCancelar.Visibility = BarItemVisibility.Never;
                                break;
                        }
                        // The ribbon is refreshed after the button visibility changes above.
                        RibbonCtrl.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any step, including those from the load helpers called above, are
                // shown to the user and not rethrown, so the form stays open with whatever was
                // loaded before the failure.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la factura: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}
