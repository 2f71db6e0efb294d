using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Web.Services.Protocols;


using Attachment = MimeKit.MimeEntity;

using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Set from outside this file; IniciarVariables turns rbtnAceptar on only when this is
        /// true.
        /// </summary>
        bool _btnAltasVisible;
        bool _btnCancelarVisible;
        bool _botonesProg;
        /// <summary>
        /// Movement type drives the whole form: 0 or below is a new capture, 1 is a saved invoice,
        /// 3 opens straight into cancellation, and 4 or more skips writing the invoice itself in
        /// Aceptar.
        /// </summary>
        int _tipoMovimiento;

        /// <summary>
        /// Holds the movcxc id of the invoice. GuardaOperacion overwrites it with the new movement
        /// id, and later steps such as the relation, the delivery-note charge and INE storage read
        /// that new value.
        /// </summary>
        int _id;
        int _idCotizacion;
        int _idRemision;
        int _idInventarios;
        int _idFacCxC;
        int _IdBancos;
        int _idMovFacCxC;
        /// <summary>
        /// While true, change handlers are expected to ignore events raised by filling lookups and
        /// grids programmatically.
        /// </summary>
        bool _limpiando;
        bool _forzar;
        bool _copiando;
        bool _remolqueAmbos;
        bool _editandoComercioExt;
        bool _editandoCartaPorte;
        bool _extranjero;
        bool _impLocal;
        bool _usaAddenda;
        /// <summary>
        /// Serialized pedimento list of the last Dallavo addenda built in LLenarAddendas.
        /// </summary>
        byte[] Addenda;
        csAddendaLiverpool _addendaLiverpool;
        csAddendaVitro _addendaVitro;
        csAddendaAHMSA _addendaAHMSA;
        csAddendaMabe _addendaMabe;
        csAddendaAmazon _addendaAmazon;
        csAddendaProcter _addendaProcter;
        csAddendaPepsico _addendaPepsico;
        csAddendaModelo _addendaModelo;
        int _IdExistencia;

        bool _usaCartaPorte;
        csCartaPorte cartaPorte;
        bool _usaIedu;
        bool _usaINE;

// Versión alterna del formulario (constructor, Facturas_Load, Aceptar, validaciones...) sin llamadores: fuera de la compilación (ver README).
#if FACTURAS_VERSION_ALTERNA
        /// <summary>
        /// Ribbon buttons are wired in code, so each handler runs once per click.
        /// </summary>
        public Facturas()
        {
            InitializeComponent();
            rbtnAceptar.ItemClick += RbtnAceptar_ItemClick;
            rbtnCancelar.ItemClick += RbtnCancelar_ItemClick;
            rbtnImprimir.ItemClick += RbtnImprimir_ItemClick;
            rbtnMotivoCancelacion.ItemClick += RbtnMotivoCancelacion_ItemClick;
            rbtnSalir.ItemClick += RbtnSalir_ItemClick;
            rbtnCopiarFactura.ItemClick += RbtnCopiarFactura_ItemClick;
            rbtnCopiarRemision.ItemClick += RbtnCopiarRemision_ItemClick;
        }
        #region Eventos de la forma

        private void Facturas_Load(object sender, EventArgs e)
        {
            try
            {
                rPageInicio.Text = this.Text;
                IniciarVariables();
                // Only movement types up to 3 reset the editors on load. Higher types keep
                // whatever the caller already placed in them.
                if (_tipoMovimiento <= 3) eLimpiar(false);
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void Facturas_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.BrowserSearch:
                    rbtnAceptar.PerformClick();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    // Escape clears a new capture but closes the form when a saved invoice is
                    // open.
                    if (_tipoMovimiento < 1)
                        eLimpiar();
                    else
                        this.Close();
                    break;
            }
        }

        private void Facturas_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The warning appears only while a new capture still has Aceptar enabled. Once a
                // save disables the button, closing needs no confirmation.
                if (_tipoMovimiento < 1 && rbtnAceptar.Enabled)
                {
                    if (!Comun.msgPregunta("Los Datos no se han guardado." + Environment.NewLine + Environment.NewLine +
                        "Desea salir de todas formas?"))
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Loads every lookup and sets the initial button state. For an existing invoice it also
        /// recomputes the stored totals before the form shows them.
        /// </summary>
        void IniciarVariables()
        {
            try
            {
                // Suppresses change handlers until 186 while the lookups below are filled.
                _limpiando = true;
                SQL(Comun.sqlLookUp(Tablas.Clientes), luCliente, "Código,Nombre");
                SQL(Comun.sqlLookUpPartidas(Tablas.Articulos, true, false), luArticulos, "Código,Descripción");
                SQL(Comun.sqlLookUpSimple(Tablas.cat_UnidadesMedida), luUnidadesMedida, "Unidad de Medida", "Clave,Descripción");
                SQL(Comun.sqlLeeReales(Tablas.Monedas, "M_IdMoneda,M_Codigo,M_Descripcion"), luMoneda, "M_Codigo,M_Descripcion");
                SQL(Comun.sqlLookUpSimple(Tablas.Bancos), luBanco, "Código,Nombre");

                Comun.LlenaComboGrid("select IdEstado as Id,Nombre as Descripcion from cat_estados where Nombre !='Descontinuado' and activo = 1", "Id", cmbCE_Recep_Estado, gridView1);

                // Spin editors start at 0.0 so later Convert.ToDecimal calls never see a null
                // value.
                txtTipoCambio.EditValue = 0.0;
                txtDescuento1.EditValue = 0.0;
                txtDescuento2.EditValue = 0.0;
                txtDescuento3.EditValue = 0.0;
                txtDescuento4.EditValue = 0.0;

                // All actions start disabled and are re-enabled below according to
                // _btnAltasVisible and _btnCancelarVisible.
                rbtnAceptar.Enabled = false;
                rbtnCancelar.Enabled = false;
                rbtnImprimir.Enabled = false;
                rbtnCopiarFactura.Enabled = false;
                rbtnCopiarRemision.Enabled = false;

                chkCanceladoSAT.Visible = false;
                chkCanceladoSAT.Enabled = false;

                if (_tipoMovimiento == 0)
                {
                    lblCancelado.Text = "";
                    _btnAltasVisible = true;
                }
                else
                {
                    // For an existing invoice, this locates the live inventory row and the live
                    // CxC row linked to movement _id. Returns, delivery notes, invoiced rows,
                    // cancelled rows, advances and credit notes are excluded.
                    _idInventarios = Comun.ObtenRegistroInt("Select IdInventario from Inventarios where Devolucion=0 and Remision=0 and Facturado=0 and Cancelada=0 and idMovCxC=" + _id);
                    _idFacCxC = Comun.ObtenRegistroInt("Select ID from CxC where B_Anticipo=0 and Cancelado=0 and Notacr=0 and IdMovCXC=" + _id);

                    // Totals are computed before and again after the discount and tax passes. The
                    // second RecalculaTotalesFac picks up the discounts, IEPS, IVA and
                    // withholdings recalculated in between, so keep this order.
                    Comun.RecalculaTotalesFac(_idFacCxC);
                    Comun.RecalculaDescuentos(_idFacCxC);
                    Comun.RecalculaIEPS(_idFacCxC);
                    Comun.RecalculaIVA(_idFacCxC);
                    Comun.RecalculaRetISR(_idFacCxC);
                    Comun.RecalculaRetIVA(_idFacCxC);
                    Comun.RecalculaTotalesFac(_idFacCxC);

                    // Type 3 opens the cancellation flow immediately after the totals are
                    // refreshed.
                    if (_tipoMovimiento == 3) RbtnCancelar_ItemClick(null, null);

                    // The PDF action is offered only when the movement already has a stored PDF.
                    if (Comun.Registro("SELECT PDF from movcxc where idmovcxc=" + _id) == null)
                        rbtnConPdf.Enabled = false;
                }

                if (_btnAltasVisible) rbtnAceptar.Enabled = true;
                if (_btnCancelarVisible) rbtnCancelar.Enabled = true;

                _limpiando = false;
                
                // Only invoices whose folio still starts with PEND- can be chosen as related
                // CFDIs.
                Comun.LlenaLookUp("Select id,FolioFac,FechaFac['Fecha'],Receptor," +
                    "Round(IFnull(CALCULAR_FACTURA(Id),0),2) as Importe,Tipo_AsientoConta,Informacion_Contable,Cancelado,Serie from v_CxCFac where FolioFac like 'PEND-%' group by Id ", cmbRelacionados, "id", "Id");
                Comun.LlenaComboGrid("select IdAutotransporte,Codigo,Descripcion from cp_Autotransportes where Activo=1 order by Codigo;", "Codigo", luCP_Autotransportes, gridView28);

                searchLookUpEdit1View.ClearSelection();
                gridView4.ClearSelection();
                gridView5.ClearSelection();
                gridView6.ClearSelection();
                gridView7.ClearSelection();
                gridView9.ClearSelection();
                gridView10.ClearSelection();
                gridView11.ClearSelection();
                gridView12.ClearSelection();
                searchLookUpEdit1View.ClearSelection();
                gridView1.ClearSelection();
                gridView2.ClearSelection();
                repositoryItemSearchLookUpEdit1View.ClearSelection();
                gridView8.ClearSelection();
                gridView13.ClearSelection();
                gridView14.ClearSelection();
                gridView16.ClearSelection();
                gridView15.ClearSelection();
                gridView25.ClearSelection();
                gridView26.ClearSelection();
                gridView13.ClearSelection();
                gridView31.ClearSelection();
                gridView32.ClearSelection();
                gridView34.ClearSelection();
            }
            catch (Exception ex)
            {
                ErrorLog.Save(ex);
                Error(ex);
            }
        }

        #endregion

        #region Eventos de Navegación
        private void navBar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                switch (e.Link.ItemName)
                {
                    case "nbiGeneral":
                        navFrame.SelectedPage = navPageGeneral;
                        if (_tipoMovimiento < 1)
                        {
                            luCotizacion.Focus();
                        }
                        break;
                    case "nbiCFDI":
                        navFrame.SelectedPage = navPageCFDI;
                        if (!txtCondicionPago.Enabled)
                        {
                            txtCondicionPago.Enabled = true;
                            txtCondicionPago.Focus();
                        }
                        else if (txtFolio.Text.Length == 0)
                            txtFolio.Focus();
                        else
                            cmbMetodoPago.Focus();
                        break;
                    case "nbiComExt":
                        navFrame.SelectedPage = navPageComExt;
                        break;
                    case "nbiLiverpool":
                        navFrame.SelectedPage = navPageLiverpool;
                        break;
                    case "nbiVitro":
                        navFrame.SelectedPage = navPageVitro;
                        break;
                    case "nbiAHMSA":
                        navFrame.SelectedPage = navPageAHMSA;
                        break;
                    case "nbiMabe":
                        navFrame.SelectedPage = navPageMabe;
                        break;
                    case "nbiAmazon":
                        navFrame.SelectedPage = navPageAmazon;
                        break;
                    case "nbiDallavo":
                        navFrame.SelectedPage = navPageDallavo;
                        break;
                    case "nbiProcter":
                        navFrame.SelectedPage = navPageProcter;
                        break;
                    case "nbiModelo":
                        navFrame.SelectedPage = navPageModelo;
                        break;
                    case "nbiIedu":
                        navFrame.SelectedPage = navPageIedu;
                        break;
                    case "nbiIne":
                        navFrame.SelectedPage = navPageIne;
                        break;
                    case "nbiImpLocales":
                        navFrame.SelectedPage = navPageImpLocales;
                        break;
                    case "nbiCartaPorte":
                        // The carta porte object is created on first visit and kept, so edits
                        // survive switching pages.
                        MetPreFacturacion.IniciarVariables();
                        if (cartaPorte == null)
                            cartaPorte = new csCartaPorte();
                        // Both flags stay raised while the grids are rebound. Aceptar returns at
                        // once during this window, and handlers can tell the changes are not user
                        // edits.
                        _editandoCartaPorte = true;
                        _limpiando = true;
                        Comun.LlenaGridControl(cartaPorte.Ubicaciones, gCP_Ubicaciones);
                        Comun.LlenaGridControl(cartaPorte.Mercancia.Mercancias, gMercanciasCP);
                        Comun.LlenaGridControl(cartaPorte.FigurasTransporte, gCP_Operadores);
                        Comun.LlenaGridControl(cartaPorte.Autotransporte.RemolquesGridControl, gCP_Remolques);
                        _limpiando = false;
                        _editandoCartaPorte = false;
                        navFrame.SelectedPage = navPageCartaPorte;
                        break;
                    default:
                        break;
                }                
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        #endregion

        #region Eventos de Botones
        private void RbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Aceptar();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }
        
        /// <summary>
        /// Always returns true. The quotation flags are changed only when iniciar finds the
        /// quotation.
        /// </summary>
        public bool GuardaCotizacion()
        {
            csCotizaciones Cotizacion = new csCotizaciones();
            if (Cotizacion.iniciar(Convert.ToInt32(luCotizacion.EditValue)))
            {
                Cotizacion.Liberada = false;
                Cotizacion.Cerrada = true;
                Cotizacion.Estatus = false;
            }
            return true;
        }

        /// <summary>
        /// Save entry point. Each Valida* returns true to stop, and they run in a fixed order, so
        /// only the first failing block shows its message. validaGenerales uses the opposite
        /// convention and returns true to continue.
        /// </summary>
        public void Aceptar()
        {
            // A click while the carta porte grids are being rebound is ignored.
            if (_editandoCartaPorte)
                return;

            int accion;
            String mensaje = "";
            GetActiveControl();
            try
            {
                // When GetPermiso returns true, the user lacks permission for this movement type
                // and nothing is saved.
                if (Comun.GetPermiso((int)Tablas.Facturas, _tipoMovimiento))
                    return;
                
                if (ValidaCE()) return;
                if (ValidaCFDI()) return;
                if (ValidaDallavo()) return;
                if (ValidaProcter()) return;
                if (ValidaModelo()) return;
                if (ValidaCP()) return;
                if (ValidaINE()) return;
                if (ValidaIedu()) return;
                if (ValidaGRColgate()) return;
                if (ValidaSurtimiento()) return;

                // accion is captured before GuardaOperacion, which sets _tipoMovimiento to 1.
                accion = _tipoMovimiento;

                if (validaGenerales())
                {
                    // Types 4 and above skip writing the invoice, but the addenda, the delivery
                    // note and the relation are still processed.
                    if (accion < 4) 
                        GuardaOperacion();
                    LLenarAddendas();
                    GuardaRemision();

                    csRelaciones relacion = new csRelaciones();
                    // Buttons switch to the saved state only when the invoice–delivery-note
                    // relation is stored.
                    if(relacion.newRelacion(_id,_idRemision,"", _tipoMovimiento))
                    {
                        rbtnAceptar.Enabled = false;
                        rbtnImprimir.Enabled = true;
                        rbtnCopiarFactura.Enabled = true;
                        txtFolio.Text = cnf.Serie;
                        // The displayed folio drops the configured series and the PEND- and BIAB-
                        // prefixes. For example "PEND-A120" with series "A" shows as "120".
                        txtFolio.Text = new csFacturasCxC().SiguienteFolio().ToUpper().Replace(cnf.Serie.ToUpper(), "").Replace("PEND-", "").Replace("BIAB-", "").Trim();
                        
                        rbtnCopiarFactura.Select();
                    }
                }
                else
                    mensaje = "Proceso cancelado... Favor de corregir la Información proporcionada.";
            }
            catch (Exception ex) { mensaje = ex.Message; }
            finally { Comun.msgInfoOk(mensaje); }
        }

        /// <summary>
        /// Writes, in this order: the CxC invoice, inventory rows copied from v_fac_inventario, the
        /// A_CxC detail, the movcxc movement, the outgoing inventory movement, the inventory
        /// provision, the accounting entries and the A_CxC link fixes. Later steps rely on ids
        /// produced by earlier ones. Exceptions are reported here and not rethrown, so Aceptar goes
        /// on to the addenda and the delivery note.
        /// </summary>
        void GuardaOperacion()
        {
            try
            {
                DebugLog.Save("Iniciando proceso de guardado de factura.");
                //instancia objetos a guardar
                csFacturasCxC facCxC = new csFacturasCxC();
                csMovCxC movCxc = new csMovCxC();
                csInventarios inventario = new csInventarios();
                csContabilidad conta = new csContabilidad();
                tblContabilidad tabla = new tblContabilidad();
                // The client's accounting accounts are read up front. Id_PolCliente decides at 676
                // whether entries are posted.
                tabla = conta.Cuentas_de_Asiento_Contable(Convert.ToInt32(luCliente.EditValue), false, false, false, 0);
                //inicializa elementos
                facCxC.iniciar();
                movCxc.iniciar();
                inventario.iniciar();

                //Obtiene el máximo # de la Serie seleccionada
                int foliointerfaz = new csFacturasCxC().SiguienteFolio(cmbSerie.Text);
                // Only the UCAN series asks the user for its first consecutive number. Any other
                // series keeps whatever SiguienteFolio returned.
                if(foliointerfaz <= 0 && cmbSerie.Text == "UCAN")
                {
                    inputBox _iBox;

                    bool salir = true;
                    string nombreTabla = "", consecutivoMax = "";


                    do
                    {
                        _iBox = new inputBox("Escribe el consecutivo inicial de UCAN:", "Folio Inicial");
                        _iBox.txtCampo.Text = "";

                        if (_iBox.ShowDialog() == DialogResult.OK)
                        {                        
                            // The expression strips the series and then a two-letter prefix such
                            // as PE or NC before casting. For example "UCANPE15" becomes "PE15"
                            // and then 15.
                            consecutivoMax = "Max( Cast(IF(Left(Replace( FolioFac, Serie,''), 2) in ( 'PE', 'RF', 'NC', 'BA','DP', 'CF', 'FI' ), Right(Replace( FolioFac, Serie,''), Length(Replace( FolioFac, Serie,'')) - 2), Replace( FolioFac, Serie,'')) as signed)) Folio";
                            nombreTabla = "CxC";
                            // An empty entry re-prompts without leaving the loop.
                            if (String.IsNullOrEmpty(_iBox.txtCampo.Text))
                            {
                                MessageBox.Show("No se aceptan valores vacios preguntar", "Mensaje");
                                continue;
                            }
                            else 
                            { 

                                // The maximum is taken only over the current year's invoices in
                                // the selected series.
                                consecutivoMax = Consultas.ValorSQL("Select " + consecutivoMax + " from " + nombreTabla + " where year(FechaFac)=" + DateTime.Now.ToString("yyyy") + " and Serie = '" + MySqlHelper.EscapeString(cmbSerie.Text) + "'");

                                // A value equal to the current maximum is accepted. Only smaller
                                // values are rejected.
                                if (Convert.ToInt64(_iBox.txtCampo.Text) < Convert.ToInt64(consecutivoMax))
                                {
                                    MessageBox.Show("El número obtenido es menor al número máximo existente, intente otro", "Mensaje");
                                    continue;
                                }
                            
                                foliointerfaz = Convert.ToInt32(_iBox.txtCampo.Text);
                                salir = false;
                            }
                        }
                        else if (_iBox.DialogResult.ToString() == "No")
                        {
                            return;
                        }
                        else
                            salir = false;

                    }while(salir == true);
                }

                // The invoice number is the series text followed by the folio, for example "UCAN"
                // and 120 give "UCAN120".
                facCxC.NoFactura.Valor = String.Format("{0}{1}", cmbSerie.Text, foliointerfaz);
                facCxC.FechaFac.Valor = DateTime.Parse(txtFecha.Text);
                facCxC.MandarPagare.Valor = chkPagare.Checked;
                facCxC.B_Anticipo.Valor = chkAnticipo.Checked;
                facCxC.Cliente_Id.Valor = (int)luCliente.EditValue;//Tabla clientes
                facCxC.RemClave.Valor = luCliente.Text.ToString();                
                facCxC.Grupos_Id.Valor = 0;
                facCxC.L_Id.Valor = 0;
                facCxC.C_IdCotizacion.Valor = _idCotizacion;                            //Tabla cotizaciones
                facCxC.Diascred.Valor = Convert.ToInt32(txtDiasCredito.EditValue);
                facCxC.FechaVenc.Valor = DateTime.Parse(txtVencimiento.Text);

                // The first relation entry means "no relation" and is stored as an empty string.
                switch (cmbTipoRelacion.SelectedIndex)
                {
                    case 0:
                        facCxC.TipoRelacion.Valor = "";
                        break;
                    default:
                        facCxC.TipoRelacion.Valor = cmbTipoRelacion.SelectedValue;
                        break;
                }
                int autoseleccion;
                // For carta porte the autotransport id comes from the focused row. When that cell
                // is empty, the row handle itself is stored instead.
                if (_usaCartaPorte) {
                    object idAutotransporte = gvCP_Autotransportes.GetFocusedRowCellValue("IdAutotransporte");
                    if (idAutotransporte == null || idAutotransporte == DBNull.Value)
                        autoseleccion = gvCP_Autotransportes.FocusedRowHandle;
                    else
                        autoseleccion = Convert.ToInt32(idAutotransporte);
                }
                else autoseleccion = 0;

                facCxC.A_Id.Valor = autoseleccion;
                facCxC.RelacionadoCon.Valor = chkRelacionado.Checked;
                facCxC.F_Agente.Valor = 0;
                facCxC.CondPago.Valor = txtCondicionPago.Text;
                facCxC.Contado.Valor = chkContado.Checked;
                facCxC.VtaTelefonica.Valor = false;
                facCxC.FormaPago.Valor = (int)luFormaPago.EditValue;
                facCxC.RelFacturacion.Valor = 0;                                    //Tabla FormaPago
                facCxC.Observaciones.Valor = txtObservaciones.Text;
                facCxC.LugarExpedicion.Valor = Comun.ObtenRegistroStr(
                    "Select Valor from Configuracion where Codigo ='DIRECCION_EMISOR' AND Referencia = '" 
                    + MySqlHelper.EscapeString(Convert.ToString(inicio.empresa) ?? "") + "'");                                        //Tabla Configuración
                // Stores 1 when the chosen currency is the configured one, otherwise 0. The actual
                // exchange rate goes in TCReal.
                facCxC.TipoCambio.Valor = (luMoneda.EditValue == cnf.Moneda ? 1 : 0);
                facCxC.FechaImp.Valor = DateTime.Parse(txtFecha.Text);
                facCxC.Impreso.Valor = false;
                facCxC.FechaCanc.Valor = DateTime.Parse(txtFecha.Text);
                facCxC.Cancelado.Valor = false;
                facCxC.Facturado.Valor = true;
                facCxC.NotaCr.Valor = false;
                facCxC.Moneda_Id.Valor = (int)luMoneda.EditValue;
                facCxC.BonificacionI.Valor = false;
                facCxC.Descripcion.Valor = luCliente.Text.ToString();
                facCxC.Comision.Valor = 0;
                facCxC.TCReal.Valor = Convert.ToDecimal(txtTipoCambio.EditValue);   //Calculado en SQL
                facCxC.ConceptoI.Valor = ""; ;
                facCxC.ConceptoII.Valor = "";
                facCxC.F_ListId.Valor = 0;
                facCxC.BIN.Valor = "";
                facCxC.Sucesion.Valor = 0;
                facCxC.ConSaldos.Valor = false;
                facCxC.MensajeError.Valor = "";
                facCxC.CorreoEnviado.Valor = false;
                facCxC.CorreoLeido.Valor = false;
                facCxC.F_Id.Valor = 0;
                facCxC.Timb_Id.Valor = 0;
                facCxC.Tcfd.Valor = "";
                facCxC.Cartaporte.Valor = _usaCartaPorte;
                facCxC.Ieps.Valor = false;                                          //Calculado en SQL
                facCxC.Iva_Ieps.Valor = false;                                      //Calculado en SQL
                facCxC.IEPS_Total.Valor = 0;
                facCxC.SubTNetoIEPS.Valor = 0;
                facCxC.IVARet.Valor = false;                                        //Calculado en SQL
                facCxC.IVARetTotal.Valor = 0;
                facCxC.MotivoCancelacion.Valor = "";
                facCxC.Pagos.Valor = false;                                         //Calculado en SQL
                // Only the first three characters of the use code are kept, for example "G03 -
                // Gastos" gives "G03". Text of five characters or fewer is stored as empty.
                facCxC.UsoFac.Valor = cmbUsoCFDI.Text.Length > 5 ? cmbUsoCFDI.Text.Substring(0, 3) : "";
                // An object-of-tax value of 0 is stored as 2.
                facCxC.ObjetoImp.Valor = (int)luObjetoImp.EditValue == 0 ? 2 : (int)luObjetoImp.EditValue;
                facCxC.Serie.Valor = cmbSerie.Text;
                facCxC.MetodoPago.Valor = cmbMetodoPago.SelectedValue;
                
                // A related invoice is always saved with payment method PUE, overriding the combo.
                if(chkRelacionado.Checked)
                    facCxC.MetodoPago.Valor = "PUE";

                facCxC.naturalezaOperacion.Valor = (int)luNatOperacion.EditValue;
                facCxC.claveConfOper.Valor = cmbConfOperativa.SelectedValue;
                facCxC.tipoOperacion.Valor = (int)luTipoOperacion.EditValue;
                facCxC.idFacCRNotCred.Valor = 0;
                facCxC.claveEnt.Valor = (int)luclaveEntidades.EditValue;
                facCxC.Estacion.Valor = AccesoSistema.Equipo;

                // FechaAlta is set only on a new capture or a copy. The user is overwritten only
                // on a copy, so editing keeps the original author.
                if (_tipoMovimiento < 1 || _copiando)
                {
                    if (_copiando)
                        facCxC.Usuario.Valor = AccesoSistema.Usuario;
                    facCxC.FechaAlta.Valor = DateTime.Now;
                }
                facCxC.FechaCambio.Valor = DateTime.Now;

                //guarda en las tablas Correspondientes los datos del punto
                facCxC.guardar();
                DebugLog.Save("Se actualizaron los datos generales de la factura.");

                //Obtiene los datos
                _idFacCxC = facCxC.id;

                //Inserta la información en la tabla
                Consultas.EjecutaSQL(
                "insert into inventarios select * from v_fac_inventario where cvecliente = '" + MySqlHelper.EscapeString(luCliente.Text.ToString().Trim()) + "' and Idinventario not in ( select ifnull(Idinventario,0) from inventarios) and FolioRem = '" + MySqlHelper.EscapeString(txtFolio.Text.Trim()) + "' and Fecharem = '" + DateTime.Parse(txtFecha.Text).ToString("yyyy-MM-dd") + "'");

                //*********************************** Inserta el detalle de la remisión a la Factura.
                string sql = "INSERT INTO A_CxC (IdDocumento, A_Tabla, A_IdRegistro, A_IdArticulo, A_Cantidad, A_Importe, A_Unidad, A_Descripcion," +
                    " A_PrecioUnitario, A_Descuento, A_SubTotal, A_IVA, A_RetISR, A_RetIVA, A_IEPS, A_Servicio, A_CostoPromedio, A_ConIVA," +
                    " A_ConIVARet, A_UsaIVARet, A_ConIEPS, A_ConISR, A_UsaISRRet, A_ConDescuento, A_Unidad_Id, A_Descripcion_Unidad, A_Unidad_ClaveSAT," +
                    " A_Descripcion_ClaveSAT, A_ClaveProdServ, A_Descripcion_ProdServ)" +
                    " SELECT "+_idFacCxC+",3, Id as idregistro, C_idarticulo, Cantidad, Importe, Unidad, Descripcion, PrecioUnitario, Descuento1, importeneto, IVA, IVARet, '0.00',"+
                    " IEPS, Servicio, CostoPromedio, ConIVA, ConIVARet, UsaIVARet, ConIEPS,ConISR, UsaIVARet, ConDescuento, CvUnidad, DescUnidad, c.ClaveSAT, c.Descripcion,"
                    + "Clave,ProdServ from inventarios i inner join ccp_unidades u on i.Cvunidad = u.Clave left join cp_claveunidad c on i.CVUnidad = c.Clave " +
                    " where Id=idregistro and F_IdFacCxC=" + _idFacCxC +" and Idinventario not in ( select ifnull(a_idregistro,0) from a_cxc) and Remision = 0 and Facturado = 1";
                // Detail lines are first written with A_Tabla 3 and the inventory row id. The
                // update after the accounting entry then repoints them to the CxC movement and its
                // table code.
                Consultas.EjecutaSQL(sql);

                //llenar tabla axc
                _idMovFacCxC = facCxC.IdMovCXC;
                DebugLog.Save("Procedimiento para actualizar los movimientos en inventario y facturación CxC realizado correctamente.");

                //llenar tabla movcxc
                movCxc.Cliente_Id.Valor = (int)luCliente.EditValue;
                movCxc.Estacion.Valor = AccesoSistema.Equipo;
                if (_tipoMovimiento < 1 || _copiando)
                {
                    if (_copiando)
                        movCxc.Usuario.Valor = AccesoSistema.Usuario;
                    movCxc.FechaAlta.Valor = DateTime.Now;
                }
                movCxc.FechaCambio.Valor = DateTime.Now;

                movCxc.MotivoCancelacion.Valor = "";
                movCxc.Iva_Porc.Valor = 0;
                movCxc.Depouso.Valor = 0;
                // A new invoice has no prior movement to charge against, so Cargo is 0.
                movCxc.Cargo.Valor = (_tipoMovimiento < 1 ? 0 : _id);
                movCxc.Serie.Valor = cmbSerie.Text;
                movCxc.Impreso.Valor = false;
                movCxc.FechReal.Valor = DateTime.Parse(txtFecha.Text);
                movCxc.FechaCanc.Valor = DateTime.Parse(txtFecha.Text);
                movCxc.Cancelado.Valor = false;
                movCxc.Transformado.Valor = false;
                movCxc.NomRef.Valor = _idFacCxC;
                movCxc.visto.Valor = false;
                movCxc.Doc_Tabla.Valor = (int)Tablas.Facturas;
                movCxc.Doc_IdRegistro.Valor = _idFacCxC;
                movCxc.Doc_Documento.Valor = "Factura";

                //guardando la factura en la tabla movxc
                movCxc.guardar(); _id = movCxc.idmovcliente;
                DebugLog.Save("Guardado de la Factura realizado.");

                //llenar tabla incentario
                inventario.NombreOrigen = movCxc.Cliente.Nombre;
                // On the invoice movement the client is the origin and the company the
                // destination. GuardaRemision reverses this.
                inventario.NombreDestino = AccesoSistema.Empresa;
                inventario.ClaveOrigen.Valor = luCliente.Text;
                inventario.ClaveDestino.Valor = AccesoSistema.ClaveEmpresa;
                inventario.Serie.Valor = cmbSerie.Text;
                inventario.OpInventario.Valor = cnf.FacturaOperacion;
                inventario.FechaRem.Valor = DateTime.Parse(txtFecha.Text);

                inventario.F_Id.Valor = _idFacCxC; inventario.T_Id.Valor = (int)Tablas.Facturas;

                inventario.Observaciones.Valor = "";
                // The delivery folio is series + '-' + next outgoing folio for that series, for
                // example "A-57".
                inventario.FolioRem.Valor = cmbSerie.Text + '-'+ new csInventarios().SiguienteFolioSalida(cmbSerie.Text);
                inventario.Impreso.Valor = false;
                inventario.Devolucion.Valor = false;
                inventario.FechaCancelacion.Valor = DateTime.Parse(txtFecha.Text);
                inventario.Cancelado.Valor = false;
                inventario.Facturado.Valor = true;
                inventario.Credito.Valor = true;
                inventario.VtaPubPub.Valor = false;
                inventario.BIN.Valor = "";
                // Mov_Id links to the CxC movement only when editing. A new capture stores 0.
                inventario.Mov_Id.Valor = (_tipoMovimiento < 1 ? 0 : _idMovFacCxC);
                inventario.FacturaA.Valor = "";
                inventario.TipoMov.Valor = "SALIDA";
                inventario.Entrada.Valor = false;
                inventario.EntVtaCia.Valor = false;
                inventario.EntInvIni.Valor = false;
                inventario.EntCompra.Valor = false;
                inventario.EntTraspaso.Valor = false;
                inventario.EntProduccion.Valor = false;
                inventario.EntConsig.Valor = false;
                inventario.EntConsigRet.Valor = false;
                inventario.EntDevVta.Valor = false;
                inventario.EntAjuste.Valor = false;
                inventario.SalVtaCia.Valor = false;
                inventario.SalInvIni.Valor = false;
                inventario.SalVenta.Valor = true;
                inventario.SalTraspaso.Valor = false;
                inventario.SalProduccion.Valor = false;
                inventario.SalConsig.Valor = false;
                inventario.SalMerma.Valor = false;
                inventario.SalGarantia.Valor = false;
                inventario.SalAjuste.Valor = false;
                inventario.PaqueteProm.Valor = false;
                inventario.Operacion.Valor = false;
                inventario.Usuario.Valor = AccesoSistema.Usuario;
                inventario.UsuarioCancela.Valor = "";
                inventario.Estacion.Valor = AccesoSistema.Equipo;

                inventario.V_IdDocumento.Valor = _idFacCxC;
                inventario.FechaAlta.Valor = DateTime.Now;
                inventario.FechaCambio.Valor = DateTime.Now;

                //guardar en las tablas Correspondientes los datos del punto
                inventario.guardar(); 
                _idInventarios = inventario.IdInventario;
                DebugLog.Save("Inicio de facturación realizada correctamente.");

                //Asisnacion de provision de inventarios
                if (csProvisionInventarios.Asigna(_idMovFacCxC, (int)Tablas.FacturasCxC, DateTime.Parse(txtFecha.Text)))
                    DebugLog.Save("Asignación de provisión de inventarios realizada correctamente.");

                //llenar la tabla contabilidad
                if (tabla.Id_PolCliente > 0)
                    conta.contabilidad((int)Tablas.Facturas, _id, DateTime.Parse(txtFecha.Text), "", Articulos.TotalSesion, Convert.ToInt32(luCliente.EditValue), luCliente.Text.ToString());
                else
                    DebugLog.Save("No está configurada la póliza del cliente.");
                DebugLog.Save("Proceso de Asiento Contable terminado correctamente.");

                //******************** Actualizar los campos de los movimientos facCxC en movCxC
                Consultas.EjecutaSQL(string.Format("update a_cxc set A_Tabla = {0}, A_IdRegistro = {2} where IdDocumento = {1}",(int)Tablas.FacturasCxC,_idFacCxC,_idMovFacCxC));
                // Null unit and description are blanked, so readers of A_CxC always get strings.
                Consultas.EjecutaSQL(string.Format("update a_cxc set A_Unidad = '' where IdDocumento = {0} and A_Unidad is null",_idFacCxC));
                Consultas.EjecutaSQL(string.Format("update a_cxc set A_Descripcion = '' where IdDocumento = {0} and A_Descripcion is null",_idFacCxC));

                //Datos del movimiento general
                conta.movimientoActualiza(_id, _idMovFacCxC, _idInventarios);
                DebugLog.Save("Inventario actualizado correctamente.");

                mensajeAlerta = "Se guardó la Factura :" + facCxC.NoFactura.Valor;
                // Switching to type 1 means a second Aceptar treats this invoice as already saved.
                // GuardaRemision, which runs next, sees this value too.
                _tipoMovimiento = 1;
                _copiando = false;
                DebugLog.Save("Finalizado el proceso de guardado de factura.");
            }
            catch(Exception ex)
            {
                DebugLog.Save("Error al leer el procedimiento : "+ex.Message);
                Comun.msgErrorOk("Ocurrio un error al guardar el documento ERROR:"+ex.Message);
                return;
            }
        }

        /// <summary>
        /// Creates the delivery note that backs the invoice, together with its movement, its
        /// outgoing inventory, provision and accounting entries. Afterwards it marks the final
        /// inventory row as both delivered and invoiced. Errors are reported here and not rethrown.
        /// </summary>
        void GuardaRemision()
        {
            try
            {
                //instanciando los objetos
                csRemisiones remision = new csRemisiones();
                csMovCxC movCxc = new csMovCxC();
                csInventarios inventario = new csInventarios();
                csContabilidad conta = new csContabilidad();
                tblContabilidad tabla = new tblContabilidad();

                // The client's accounts are read again. Entries at 863 are posted under the
                // company's own client instead.
                tabla = conta.Cuentas_de_Asiento_Contable(Convert.ToInt32(luCliente.EditValue), false, false, false, 0);

                remision.Cliente_Id.Valor = (int)luCliente.EditValue;
                remision.RemClave.Valor = luCliente.Text;
                remision.Firma.Valor = "";
                remision.Grupos_Id.Valor = 0;
                remision.A_Id.Valor = 0;
                remision.F_Agente.Valor = 0;
                remision.FechaRecibe.Valor = DateTime.Now;
                remision.Status.Valor = "FACTURA";
                remision.FechaCierre.Valor = DateTime.Parse(txtFecha.Text);

                //Obtengo el folio máximo de Remision y le sumo 1
                int folio = new csRemisiones().SiguienteFolioSalida();
                // The folio never goes below the configured starting number. For example, next 5
                // with a floor of 1000 gives 1000.
                if (folio < cnf.FacFECHAINICIORemision)
                    folio = cnf.FacFECHAINICIORemision;

                // The delivery folio uses the configured series, not the series chosen on screen.
                remision.Folio.Valor = cnf.Serie + folio;

                remision.Fecha.Valor = DateTime.Parse(txtFecha.Text);
                remision.FechaCancelacion.Valor = DateTime.Parse(txtFecha.Text);
                remision.Operacion.Valor = cnf.FacturaOperacion;
                remision.Cerrada.Valor = true;
                remision.Iva.Valor = 0.0;
                remision.Impreso.Valor = true;
                remision.Facturado.Valor = true;
                remision.VentaDirecta.Valor = false;
                remision.Cancelada.Valor = false;
                remision.Serie.Valor = cmbSerie.Text;
                remision.F_IdAlmacen.Valor = 0;
                remision.OrdenCompra.Valor = "";
                remision.F_IdMovCxC.Valor = _idMovFacCxC;
                remision.F_IdFacCxC.Valor = _idFacCxC;

                // Because GuardaOperacion sets _tipoMovimiento to 1 and clears _copiando before
                // this runs, this branch is taken only when GuardaOperacion did not finish.
                if (_tipoMovimiento < 1 || _copiando)
                {
                    if (_copiando)
                        remision.Usuario.Valor = AccesoSistema.Usuario;
                    remision.FechaAlta.Valor = DateTime.Now;
                }
                remision.FechaCambio.Valor = DateTime.Now;
                remision.Estacion.Valor = AccesoSistema.Equipo;
                remision.guardar();
                
                _idRemision = remision.IdRemision;
                DebugLog.Save("Se actualizaron los datos generales de la nueva remisión.");

                #region GUARDANDO LOS DATOS DEL MOVIMIENTO
                //llenar tabla movcxc
                movCxc.Cliente_Id.Valor = (int)luCliente.EditValue;
                movCxc.Estacion.Valor = AccesoSistema.Equipo;
                if (_tipoMovimiento < 1 || _copiando)
                {
                    if (_copiando)
                        movCxc.Usuario.Valor = AccesoSistema.Usuario;
                    movCxc.FechaAlta.Valor = DateTime.Now;
                }
                movCxc.FechaCambio.Valor = DateTime.Now;

                movCxc.MotivoCancelacion.Valor = "";
                movCxc.Iva_Porc.Valor = 0;
                movCxc.Depouso.Valor = 0;
                // The delivery movement is charged against the invoice movement saved just before.
                movCxc.Cargo.Valor = _id;
                movCxc.Serie.Valor = cmbSerie.Text;
                movCxc.Impreso.Valor = false;
                movCxc.FechReal.Valor = DateTime.Parse(txtFecha.Text);
                movCxc.FechaCanc.Valor = DateTime.Parse(txtFecha.Text);
                movCxc.Cancelado.Valor = false;
                movCxc.Transformado.Valor = false;
                movCxc.NomRef.Valor = _idRemision;
                movCxc.visto.Valor = false;
                movCxc.IdRemision.Valor = false;
                movCxc.Doc_Tabla.Valor = (int) Tablas.Facturas;
                movCxc.Doc_IdRegistro.Valor = _idRemision;
                movCxc.Doc_Documento.Valor = "Remisión";

                //guardando la factura en la tabla movxc
                movCxc.guardar(); 
                int _idMovRem = movCxc.idmovcliente;
                DebugLog.Save("Guardado de la Factura realizado.");
                #endregion

                #region GUARDANDO LOS DATOS EN EL INVENTARIO
                //llenar tabla incentario
                inventario.NombreOrigen = AccesoSistema.Empresa;
                inventario.NombreDestino = movCxc.Cliente.Nombre;
                inventario.ClaveOrigen.Valor = AccesoSistema.ClaveEmpresa;
                inventario.ClaveDestino.Valor = luCliente.Text;
                inventario.Serie.Valor = cmbSerie.Text;
                inventario.OpInventario.Valor = cnf.FacturaOperacion;
                inventario.FechaRem.Valor = DateTime.Parse(txtFecha.Text);

                inventario.F_Id.Valor = _idRemision; inventario.T_Id.Valor = (int)Tablas.Remisiones;

                inventario.Observaciones.Valor = "";
                inventario.FolioRem.Valor = cmbSerie.Text +'-' + new csInventarios().SiguienteFolioSalida(cmbSerie.Text);
                inventario.Impreso.Valor = false;
                inventario.Devolucion.Valor = false;
                inventario.FechaCancelacion.Valor = DateTime.Parse(txtFecha.Text);
                inventario.Cancelado.Valor = false;
                inventario.Facturado.Valor = true;
                inventario.Credito.Valor = true;
                inventario.VtaPubPub.Valor = false;
                inventario.BIN.Valor = "";
                inventario.Mov_Id.Valor = _idMovRem;
                // The delivery inventory records the invoice folio shown on screen, which has not
                // yet been replaced by the next folio.
                inventario.FacturaA.Valor = txtFolio.Text;
                inventario.TipoMov.Valor = "SALIDA";
                inventario.Entrada.Valor = false;
                inventario.EntVtaCia.Valor = false;
                inventario.EntInvIni.Valor = false;
                inventario.EntCompra.Valor = false;
                inventario.EntTraspaso.Valor = false;
                inventario.EntProduccion.Valor = false;
                inventario.EntConsig.Valor = false;
                inventario.EntConsigRet.Valor = false;
                inventario.EntDevVta.Valor = false;
                inventario.EntAjuste.Valor = false;
                inventario.SalVtaCia.Valor = false;
                inventario.SalInvIni.Valor = false;
                inventario.SalVenta.Valor = true;
                inventario.SalTraspaso.Valor = false;
                inventario.SalProduccion.Valor = false;
                inventario.SalConsig.Valor = false;
                inventario.SalMerma.Valor = false;
                inventario.SalGarantia.Valor = false;
                inventario.SalAjuste.Valor = false;
                inventario.PaqueteProm.Valor = false;
                inventario.Operacion.Valor = false;
                inventario.Usuario.Valor = AccesoSistema.Usuario;
                inventario.UsuarioCancela.Valor = "";
                inventario.Estacion.Valor = AccesoSistema.Equipo;

                inventario.V_IdDocumento.Valor = _idFacCxC;
                inventario.FechaAlta.Valor = DateTime.Now;
                inventario.FechaCambio.Valor = DateTime.Now;

                //guardar en las tablas Correspondientes los datos del punto
                inventario.guardar();
                _idInventarios = inventario.IdInventario;

                DebugLog.Save("Inicio de facturación realizada correctamente.");

                //Asisnacion de provision de inventarios
                if (csProvisionInventarios.Asigna(_idMovRem, (int)Tablas.FacturasCxC, DateTime.Parse(txtFecha.Text)))
                    DebugLog.Save("Asignación de provisión de inventarios realizada correctamente.");

                //llenar la tabla contabilidad
                if (tabla.Id_PolCliente > 0)
                    conta.contabilidad((int)Tablas.Facturas, _idRemision, DateTime.Parse(txtFecha.Text), "", Articulos.TotalSesion, cnf.ClienteEmpresa, AccesoSistema.ClaveEmpresa);
                else
                    DebugLog.Save("No está configurada la póliza del cliente.");

                DebugLog.Save("Proceso de Asiento Contable terminado correctamente.");

                //******************** Actualizar los campos de los movimientos facCxC en movCxC
                Consultas.EjecutaSQL(string.Format("update a_cxc set A_Tabla = {0}, A_IdRegistro = {2} where IdDocumento = {1} and A_Tabla =3 ", (int)Tablas.FacturasCxC, _idRemision, _idMovRem));

                //Datos del movimiento general
                conta.movimientoActualiza(_id, _idMovRem, _idInventarios);

                DebugLog.Save("Movimiento actualizado correctamente.");

                Consultas.EjecutaSQL(string.Format("update a_cxc set A_Unidad = '' where IdDocumento = {0} and A_Unidad is null", _idFacCxC));
                Consultas.EjecutaSQL(string.Format("update a_cxc set A_Descripcion = '' where IdDocumento = {0} and A_Descripcion is null", _idFacCxC));
                #endregion
                DebugLog.Save("Finalizado el proceso de guardado de factura.");


                // These updates run last so they override the values guardar wrote. The inventory
                // row ends up flagged as delivered and invoiced and linked to both documents.
                Comun.ActualizaRegistro(Tablas.Inventarios, "Remision", true, _idInventarios);
                Comun.ActualizaRegistro(Tablas.Inventarios, "V_IdDocumento", _id, _idInventarios);
                Comun.ActualizaRegistro(Tablas.Inventarios, "F_IdMovCxC", _idMovRem, _idInventarios);
                Comun.ActualizaRegistro(Tablas.Inventarios, "Serie", cmbSerie.Text, _idInventarios);
                Comun.ActualizaRegistro(Tablas.Inventarios, "Facturado", true, _idInventarios);
                Comun.ActualizaRegistro(Tablas.Inventarios, "F_IdFacCxC", _idFacCxC, _idInventarios);
            }
            catch (Exception ex)
            {
                DebugLog.Save("Error al leer el procedimiento : " + ex.Message);
                Comun.msgErrorOk("Ocurrio un error al guardar el documento ERROR:" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// Builds one addenda object for each visible customer page, and sets _usaAddenda when at
        /// least one was built. Iedu only fills on-screen fields, and INE is written straight to
        /// storage. Grid cells are cast directly, so an empty or mistyped cell throws.
        /// </summary>
        public void LLenarAddendas()
        {
            DebugLog.Save("Inicia llenado de addenda");
            _usaAddenda = false;

            var rows = gvPartidas.RowCount;

            if (nbiLiverpool.Visible)
            {
                _addendaLiverpool = new csAddendaLiverpool();
                _addendaLiverpool.NoPedido = txtLiv_Pedido.Text;
                _addendaLiverpool.NoDepartamento = txtLiv_Departamento.Text;
                _addendaLiverpool.GLN = txtLiv_Gln.Text;
                _addendaLiverpool.Proveedor = txtLiv_Proveedor.Text;
                _addendaLiverpool.FechaPedido = dtLiv_FechaPedido.Value;
                _addendaLiverpool.Contrarecibo = txtLiv_ContraRecibo.Text;
                _addendaLiverpool.DocumentoRecepcion = txtLiv_Remision.Text;
                _addendaLiverpool.FechaDocumentoRecepcion = dtLiv_Contrarecibo.Value;

                _addendaLiverpool.ListaPartidas = new List<csAddendaLineaLiverpool>();
                for(int i=0; i < rows; i++)
                {
                    // The unit amount is line amount ÷ quantity, for example 250 ÷ 4 = 62.5. A
                    // zero quantity throws DivideByZeroException.
                    decimal  importeUnidad = ((decimal)gvPartidas.GetRowCellValue(i, colA_Importe)) / ((decimal)gvPartidas.GetRowCellValue(i, colA_Cantidad));
                    _addendaLiverpool.ListaPartidas.Add(new csAddendaLineaLiverpool((string)gvPartidas.GetRowCellValue(i, colArt_Codigo), (string)gvPartidas.GetRowCellValue(i, colArt_Descripcion), importeUnidad));
                }

                _usaAddenda = true;
            }

            if (nbiVitro.Visible)
            {
                _addendaVitro = new csAddendaVitro();
                _addendaVitro.Estatus = cmbVit_Estatus.SelectedIndex;
                // The combo order must match the enum order, because the selected index is cast
                // straight to it.
                _addendaVitro.Identificador = (accIdentificador)cmbVit_Identificador.SelectedIndex;
                _addendaVitro.NoEntrada = txtVit_NumEntrada.Text;
                _addendaVitro.OrdenCompra = txtVit_OrdenCompra.Text;
                _addendaVitro.Proveedor = txtVit_Proveedor.Text;
                _addendaVitro.DocumentoTransporte = txtVit_Documento.Text;

                _addendaVitro.ListaPartidas = new List<csAddendaLineaVitro>();
                for(int i=0; i < rows; i++)
                {
                    _addendaVitro.ListaPartidas.Add(new csAddendaLineaVitro((string)gvPartidas.GetRowCellValue(i, colA_OrdenCompra), (int)gvPartidas.GetRowCellValue(i, colA_NumLinea)));
                }

                _usaAddenda = true;
            }

            if (nbiAHMSA.Visible)
            {
                _addendaAHMSA = new csAddendaAHMSA();
                _addendaAHMSA.Proveedor = txtAhm_Proveedor.Text;
                _addendaAHMSA.Correo = txtAhm_Correo.Text;
                _addendaAHMSA.Tipo = (accTipo)cmbAhm_Tipo.SelectedIndex;
                _addendaAHMSA.Clase = (accClase)cmbAhm_Clase.SelectedIndex;
                _addendaAHMSA.Sociedad = (accSociedad)cmbAhm_Sociedad.SelectedIndex;
                _addendaAHMSA.Division = (accDivision)cmbAhm_Division.SelectedIndex;
                _addendaAHMSA.Transporte = txtAhm_Transporte.Text;
                _addendaAHMSA.Factura = txtAhm_CxP.Text;
                _addendaAHMSA.HojaServicio = txtAhm_HojaServicio.Text;
                _addendaAHMSA.Recepcion = txtAhm_Recepcion.Text;
                _addendaAHMSA.FechaInicio = dtAhm_FechaInicio.DateTime;
                _addendaAHMSA.FechaFin = dtAhm_FechaFin.DateTime;
                _addendaAHMSA.Ejercicio = txtAhm_Ejercicio.Text;
                _addendaAHMSA.Pedido = txtAhm_Pedido.Text;
                _addendaAHMSA.Moneda = txtAhm_Moneda.Text;

                _addendaAHMSA.CentroBeneficio = luCC_IT.GetColumnValue("Descripcion") == null ? "" : (string)luCC_IT.GetColumnValue("Descripcion");
                _addendaAHMSA.Rubro = luCC_IT.GetColumnValue("Referencia") == null ? "" : (string)luCC_IT.GetColumnValue("Referencia");

                _addendaAHMSA.ListaPartidas = new List<csAddendaLineaAHMSA>();
                for (int i = 0; i < rows; i++)
                {
                    _addendaAHMSA.ListaPartidas.Add(new csAddendaLineaAHMSA((Int64)gvPartidas.GetRowCellValue(i, colArt_CodigoSat)));
                }

                _usaAddenda = true;
            }

            if (nbiMabe.Visible)
            {
                _addendaMabe = new csAddendaMabe();
                _addendaMabe.OrdenCompra = txtMabe_OrdenCompra.Text;

                _addendaMabe.Inmueble = new csAddendaInmueble();
                _addendaMabe.Inmueble.Calle = txtMabe_Direccion.Text;
                _addendaMabe.Inmueble.Exterior = txtMabe_Exterior.Text;
                _addendaMabe.Inmueble.Interior = txtMabe_Interior.Text;
                int valor = 1;
                // A non-numeric postal code is stored as 1.
                _addendaMabe.Inmueble.Codigo = Convert.ToInt32(Int32.TryParse(txtMabe_CodigoPostal.Text, out valor) ? txtMabe_CodigoPostal.Text : "1");
                _addendaMabe.Inmueble.CodigoInmueble = luInmuebles.GetColumnValue("CodigoInmueble") == null ? "" : (string)luInmuebles.GetColumnValue("CodigoInmueble");
                _addendaMabe.Inmueble.TipoInmueble = luInmuebles.GetColumnValue("TipoInmueble") == null ? "" : (string)luInmuebles.GetColumnValue("TipoInmueble");
                _addendaMabe.Inmueble.Planta = luInmuebles.GetColumnValue("Planta") == null ? "" : (string)luInmuebles.GetColumnValue("Planta");
                _addendaMabe.Inmueble.InstrumentoNotarial = luInmuebles.GetColumnValue("InstrumentoNotarial") == null ? "" : (string)luInmuebles.GetColumnValue("InstrumentoNotarial");
                _addendaMabe.Inmueble.Matriz = Convert.ToBoolean(luInmuebles.GetColumnValue("Matriz"));

                _addendaMabe.ListaPartidas = new List<csAddendaLineaMabe>();
                for (int i = 0; i < rows; i++)
                {
                    // Only lines without a discount are listed.
                    if ((Int32)gvPartidas.GetRowCellValue(i, colA_Descuento) == 0)
                        _addendaMabe.ListaPartidas.Add(new csAddendaLineaMabe((Int32)gvPartidas.GetRowCellValue(i, colA_NumLinea)));
                }

                _usaAddenda = true;
            }

            if (nbiAmazon.Visible)
            {
                _addendaAmazon = new csAddendaAmazon();
                _addendaAmazon.OrdenCompra = txtAmazon_OrdenCompra.Text;
                _addendaAmazon.MensajeLibre = txtAmazon_TextoLibre.Text;
                // The warehouse key keeps only its digits, for example "ALM-07" gives "07".
                _addendaAmazon.NumAlma = luAlmacenes.GetColumnValue("Clave") == null ? "" : Limpiar((string)luAlmacenes.GetColumnValue("Clave"), "uint");
                _addendaAmazon.NumPedimentos = new List<string>();

                csReportes reportesA = new csReportes();
                tblReportes prmA = new tblReportes();
                prmA.iniciar(66);
                prmA.Parametros[0].valor = _idInventarios;
                var listaPedimentos = rows;

                Consultas consultasA = new Consultas("select replace(l_lote,'CL-','') as Lote from inventarios where IdInventario = " + _idInventarios + " and l_lote <> ''", false);

                // The same lot query is read once per grid row. Contains keeps each lot only once.
                for (int i = 0; i < rows; i++)
                {

                    if (consultasA.Fill())
                    {
                        if (!(_addendaAmazon.NumPedimentos.Contains(consultasA.reader.GetString(0))))
                        {
                            _addendaAmazon.NumPedimentos.Add(consultasA.reader.GetString(0));
                        }

                    }
                }

                // With no grid rows, the purchase-order number is used as the only pedimento.
                if (listaPedimentos <=0 )
                {
                    if (!_addendaAmazon.NumPedimentos.Contains(txtAmazon_OrdenCompra.Text))
                        _addendaAmazon.NumPedimentos.Add(txtAmazon_OrdenCompra.Text);
                }

                _usaAddenda = true;
                
            }
            
            if (nbiProcter.Visible)
            {
                ZalnerenSkin.ComunSkin Comun = new ZalnerenSkin.ComunSkin();
                Consultas sql = new Consultas();

                _addendaProcter = new csAddendaProcter();
                _addendaProcter.CentroCostos = txtProcter_CentroCostos.Text;
                _addendaProcter.Cuenta = txtProcter_Cuenta.Text;
                _addendaProcter.GR = txtProcter_GR.Text;
                _addendaProcter.Coupa = "";
                _addendaProcter.NumSAP = txtProcter_NoSAP.Text;
                _addendaProcter.Proveedor = txtProcter_Proveedor.Text;
                _addendaProcter.Referencia = txtProcter_Referencia.Text;

                DateTime x = new DateTime();
                // At most two rows are read, so the order kept is the second one when it exists
                // and otherwise the first.
                sql.SentenciaSQL("select p_NoOC as OC from a_cxc where IdDocumento ="+_idFacCxC+"");
                if(sql.Fill())
                {
                    int countOC = 0;
                    string OCC;
                    while (sql.reader.Read())
                    {
                        _addendaProcter.OrdenCompra = sql.reader.GetString("OC");
                        OCC = _addendaProcter.OrdenCompra;
                        if (countOC == 1)
                            break;
                        ++countOC;
                    }

                     // Same two-row rule for the order date. When no row is found, the date stays
                     // DateTime default.
                     sql.SentenciaSQL("select date(FechaRem) as FechaOC from v_fac_inventario where FactorConv != 25002 and OrdenCompraPart = '" + MySqlHelper.EscapeString(_addendaProcter.OrdenCompra ?? "") +"'" );
                    if (sql.Fill())
                  {
                        int countDate = 0;
                        while (sql.reader.Read())
                        {
                            x = sql.reader.GetDateTime("FechaOC");
                            if (countDate == 1)
                                break;
                            ++countDate;
                        }
                    }
                }
                // x is still the default DateTime when no order was found.
                _addendaProcter.FechaOrdenCompra = x;

                _addendaProcter.Items = new List<csAddendaItemProcter>();
                for (int i = 0; i < this.gvPartidas.RowCount; i++)
                {
                    _addendaProcter.Items.Add(new csAddendaItemProcter()
                    {
                        OrderPos = gvPartidas.GetRowCellValue(i, colA_NumLinea) == null ? 0 : (int)gvPartidas.GetRowCellValue(i, colA_NumLinea),
                        CantidadPedido = gvPartidas.GetRowCellValue(i, colA_Cantidad) == null ? 0.0m : (decimal)gvPartidas.GetRowCellValue(i, colA_Cantidad),
                        UMedGrupo1 = gvPartidas.GetRowCellValue(i, colA_UnidadMedida) == null ? "" : (string)gvPartidas.GetRowCellValue(i, colA_UnidadMedida),
                        PosicionPedido = "",
                        ReferenciaRemision = txtFolio.Text,
                        FechaRemision = DateTime.Parse(txtFecha.Text),
                        BillOfLading = "",
                        TipoEmpaque = "",
                        Mercancia = new csAddendaCFDMercanciaMerced()
                    });
                }
                // The first radio option maps to "CombustibleRefinado". Every other option maps to
                // "Normal".
                _addendaProcter.CamionTipo = rgProcter_SAPBox.SelectedIndex == 0 ? "CombustibleRefinado" : "Normal";
                _addendaProcter.CamionTransportista = txtProcter_Proveedor.Text;

                _usaAddenda = true;
            }
            
            if (nbiPepsico.Visible)
            {
                _addendaPepsico = new csAddendaPepsico();
                _addendaPepsico.MinOrder = txtPepsico_MinOrder.Value;
                _addendaPepsico.Carga = txtPepsico_Carga.Value;
                _addendaPepsico.Subtotal = txtPepsico_Subtotal.Value;
                _addendaPepsico.IVA = txtPepsico_IVA.Value;
                _addendaPepsico.TotalImp1 = txtPepsico_RetISR.Value;
                _addendaPepsico.TotalImp2 = txtPepsico_RetIVA.Value;
                _addendaPepsico.Total = txtPepsico_Total.Value;
                _addendaPepsico.Referencia = txtPepsico_Referencia.Text;
                _addendaPepsico.Proveedor = txtPepsico_Proveedor.Text;
                _addendaPepsico.GR = txtPepsico_GR.Text;

                _addendaPepsico.ListaPartidas = new List<csAddendaLineaPepsico>();
                _addendaPepsico.addendaImportes = new List<csAddendaPepsicoImportes>();
                
                        for (int i = 0; i < rows; i++)
                        {
                            _addendaPepsico.ListaPartidas.Add(new csAddendaLineaPepsico(
                                (int)gvPartidas.GetRowCellValue(i, colA_NumLinea),
                                (string)gvPartidas.GetRowCellValue(i, colArt_Codigo),
                                (string)gvPartidas.GetRowCellValue(i, colArt_Descripcion),
                                (decimal)gvPartidas.GetRowCellValue(i, colA_Cantidad),
                                (decimal)gvPartidas.GetRowCellValue(i, colA_PrecioUnitario),
                                0)
                            );
                        }
                _usaAddenda = true;
            }

            if (nbiModelo.Visible)
            {
                _addendaModelo = new csAddendaModelo();

                _addendaModelo.Proveedor = txtModelo_Proveedor.Text;
                _addendaModelo.MinOrder = txtModelo_MinOrder.Value;
                _addendaModelo.Carga = txtModelo_Carga.Value;
                _addendaModelo.Subtotal = txtModelo_Subtotal.Value;
                _addendaModelo.IVA = txtModelo_IVA.Value;
                _addendaModelo.RetIsr = txtModelo_RetISR.Value;
                _addendaModelo.RetIva = txtModelo_RetIVA.Value;
                _addendaModelo.Total = txtModelo_Total.Value;
                _addendaModelo.ReferenciaModelo = txtModelo_ReferenciaModelo.Text;
                _addendaModelo.FechaReferencia = dtModelo_FechaReferencia.Value;
                _addendaModelo.ReferenciaSAP = txtModelo_ReferenciaSAP.Text;
                _addendaModelo.PosicionCompra = txtModelo_PosicionCompra.Text;
                _addendaModelo.DescripcionCompra = txtModelo_DescripcionCompra.Text;
                _addendaModelo.GLN = txtModelo_GLN.Text;
                // The rate is entered as a percentage and stored as a fraction, for example 16
                // gives 0.16.
                _addendaModelo.TasaIVA = txtModelo_TasaIVA.Value / 100;

                _addendaModelo.ListaPartidas = new List<csAddendaLineaModelo>();
                _addendaModelo.FechaEntrega = dtModelo_FechaEntrega.Value;

                for (int i = 0; i < rows; i++)
                {
                    _addendaModelo.ListaPartidas.Add(new csAddendaLineaModelo(
                        (int)gvPartidas.GetRowCellValue(i, colA_NumLinea),
                        (string)gvPartidas.GetRowCellValue(i, colA_OrdenCompra),
                        (decimal)gvPartidas.GetRowCellValue(i, colA_Cantidad),
                        (decimal)gvPartidas.GetRowCellValue(i, colA_PrecioUnitario))
                    );
                }
                _usaAddenda = true;
            }

            if (nbiDallavo.Visible)
            {
                Consultas sql = new Consultas();
                MemoryStream ms = new MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();

                int idInventario = 0;
                JALRATO_Dallavo.csAddendaDallavoInvoice _addendaDallavo = new JALRATO_Dallavo.csAddendaDallavoInvoice();                
                #region Encabezado
                _addendaDallavo.OurReference = txtDallavo_OurReference.Text;
                _addendaDallavo.Customer = txtDallavo_Customer.Text;
                _addendaDallavo.Name = txtDallavo_Name.Text;
                _addendaDallavo.OurVATNumber = txtDallavo_OurVATNo.Text;
                _addendaDallavo.Address = txtDallavo_Address.Text;
                _addendaDallavo.ShipTo = txtDallavo_ShipTo.Text;
                _addendaDallavo.RefNumber = txtDallavo_RefNo.Text;
                _addendaDallavo.RefDate = dtDallavo_RefDate.Value;
                _addendaDallavo.DelNoteNumber = txtDallavo_DelNoteNo.Text;
                _addendaDallavo.DelNoteDate = dtDallavo_DelNoteNo.Value;
                _addendaDallavo.DelOrderNumber = txtDallavo_DelOrderNo.Text;
                _addendaDallavo.DelOrderDate = dtDallavo_DelOrderDate.Value;
                #endregion
                _addendaDallavo.Pedimentos = new List<JALRATO_Dallavo.csAddendaDallavoPedimentos>();
                #region Pedimentos
                sql.SentenciaSQL("Select * from v_addenda_dallavo_encabezado_descripcion where L_SAPNumber != '0' AND FactorConv = 25001 GROUP BY L_Lote, NumPedimento order by NoPartida;");
                // cantidadSAP counts rows that have a SAP number, cantidadTOT counts rows without
                // one, and ultimaPart is the last partida seen in the first query.
                int cantidadSAP = 0, cantidadTOT = 0, ultimaPart = 0;
                bool ingrecaso = true;
                while (sql.reader.Read())
                {

                    _addendaDallavo.Pedimentos.Add(new JALRATO_Dallavo.csAddendaDallavoPedimentos(sql.reader.GetString("L_SAPNumber"), sql.reader.GetInt32("NoPartida"), sql.reader.GetString("Cantidad")));
                    cantidadSAP = cantidadSAP + 1;
                    ultimaPart = sql.reader.GetInt32("NoPartida");
                }

                sql.SentenciaSQL("Select * from v_addenda_dallavo_encabezado_descripcion where L_SAPNumber != '0' AND FactorConv = 25003 GROUP BY L_Lote, NumPedimento order by NoPartida;");
                while (sql.reader.Read())
                {
                    cantidadSAP = cantidadSAP + 1;
                    _addendaDallavo.Pedimentos.Add(new JALRATO_Dallavo.csAddendaDallavoPedimentos(sql.reader.GetString("L_SAPNumber"), sql.reader.GetInt32("NoPartida"), sql.reader.GetString("Cantidad")));
                }

                // Only 25001 rows without a SAP number that come after the last SAP partida are
                // added.
                sql.SentenciaSQL("Select * from v_addenda_dallavo_encabezado_descripcion where L_SAPNumber = '0' AND FactorConv = 25001 and NoPartida > " + ultimaPart + " GROUP BY L_Lote, NumPedimento order by NoPartida;");
                while (sql.reader.Read())
                {
                    cantidadTOT = cantidadTOT + 1;
                    _addendaDallavo.Pedimentos.Add(new JALRATO_Dallavo.csAddendaDallavoPedimentos(sql.reader.GetString("L_SAPNumber"), sql.reader.GetInt32("NoPartida"), sql.reader.GetString("Cantidad")));
                }

                sql.SentenciaSQL("Select * from v_addenda_dallavo_encabezado_descripcion where L_SAPNumber = '0' AND FactorConv = 25003 GROUP BY L_Lote, NumPedimento order by NoPartida;");

                while (sql.reader.Read())
                {
                    cantidadTOT = cantidadTOT + 1;

                    _addendaDallavo.Pedimentos.Add(new JALRATO_Dallavo.csAddendaDallavoPedimentos(sql.reader.GetString("L_SAPNumber"), sql.reader.GetInt32("NoPartida"), sql.reader.GetString("Cantidad")));
                }

                // When both counts are equal, the list is emptied and the fallback lot query below
                // adds nothing.
                if (cantidadSAP == cantidadTOT)
                {
                    ingrecaso = false;
                    _addendaDallavo.Pedimentos.Clear();
                }



                sql.SentenciaSQL("Select l_sapnumber,l_lote,l_pedimento,l_patente,l_aduana,Cantidad,NoPartida from v_addenda_dallavo_encabezado_descripcion where L_SAPNumber = '0' AND FactorConv != 25003 and L_Lote !='' GROUP BY L_Lote, NumPedimento;");

                // The fallback reads rows only while rows without a SAP number exist and the list
                // was not cleared. The reader is advanced before the other conditions are tested.
                while (sql.reader.Read() && cantidadTOT > 0 && ingrecaso == true)
                {
                    _addendaDallavo.Pedimentos.Add(new JALRATO_Dallavo.csAddendaDallavoPedimentos(sql.reader.GetString("L_SAPNumber"), sql.reader.GetInt32("NoPartida"), sql.reader.GetString("Cantidad")));
                }


                // The pedimento list is serialized before items are added, so Addenda holds
                // pedimentos only.
                bf.Serialize(ms, _addendaDallavo.Pedimentos);
                ms.Flush();
                Addenda = ms.ToArray();
                //*************************************INSERTA EN INVENTARIOS*********************************************
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"([,.]+)");
                foreach (JALRATO_Dallavo.csAddendaDallavoPedimentos pedimento in _addendaDallavo.Pedimentos)
                {
                    idInventario = _idInventarios;
                    
                    _addendaDallavo.Items.Add(new JALRATO_Dallavo.csAddendaDallavoItems()
                    {
                        Posicion = pedimento.OrderNumber,
                        Material = gvPartidas.GetRowCellValue(pedimento.OrderNumber - 1, colArt_Codigo) as string,
                        Descripcion = Comun.ObtenRegistroStr("select Descripcion from v_addenda_dallavo_encabezado_descripcion where IdInventario =" + idInventario),
                        Cantidad = pedimento.OrderQuantity,
                        Unidad = Comun.ObtenRegistroStr("select CveUNEcomm from v_addenda_dallavo_encabezado_descripcion where IdInventario =" + idInventario),
                        Precio = gvPartidas.GetRowCellValue(pedimento.OrderNumber - 1, colA_PrecioUnitario) as decimal?,
                        OurReference = Comun.ObtenRegistroStr("select L_Lote from inventarios where IdInventario =" + idInventario + " and FactorConv != 25003"),
                        DelOrderPos = pedimento.OrderNumber,
                        UnidadSAT = gvPartidas.GetRowCellValue(pedimento.OrderNumber - 1, colArt_UnidadSat) as string
                    });
                }             
                #endregion
                _usaAddenda = true;
            }
            if (nbiIedu.Visible)
            {
                ZalnerenSkin.ComunSkin Comun = new ZalnerenSkin.ComunSkin();
                string referenciaAlumno = MySqlHelper.EscapeString(Convert.ToString(luAlumnos.EditValue));
                var res = Comun.ObtenRegistro("select i.MatriculaAlumno from CAT_ALUMNOS_IEDU i where Referencia='" + referenciaAlumno + "'", "MatriculaAlumno");
                if (res != null)
                {
                    txtMatriculaAlumno.Text = res;
                    res = Comun.ObtenRegistro("select i.Grupo from CAT_ALUMNOS_IEDU i where Referencia='" + referenciaAlumno + "'", "Grupo");
                    txtGrupoAlumno.Text = res;
                    res = Comun.ObtenRegistro("select i.cURP from CAT_ALUMNOS_IEDU i where Referencia='" + referenciaAlumno + "'", "cURP");
                    txtCURPAlumno.Text = res;
                    res = Comun.ObtenRegistro("select i.NivelEducativo from CAT_ALUMNOS_IEDU i where Referencia='" + referenciaAlumno + "'", "NivelEducativo");
                    // The educational level is used both as the combo index and to choose the RVOE
                    // entry: 3 or 4 selects 1, 7 selects 2, and 9 selects 3. Other levels leave
                    // RVOE as it was.
                    if (res != "")
                    {
                        cmbNivelEducativoAlumno.SelectedIndex = Convert.ToInt32(res);
                        switch (res)
                        {
                            case "3": case "4":
                                cmbRVOE.SelectedIndex = 1;
                                break;
                            case "7":
                                cmbRVOE.SelectedIndex = 2;
                                break;
                            case "9":
                                cmbRVOE.SelectedIndex = 3;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            if (nbiIne.Visible)
            {
                // This local Addenda hides the field of the same name, so the INE data never
                // reaches this._Addenda.
                byte[] Addenda;
                MemoryStream ms = new MemoryStream();
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, gEntidadesINE.DataSource);
                ms.Flush();
                Addenda = ms.ToArray();
                csCartaPorte.guardarINE(_id, _idMovFacCxC, Addenda);
            }
            DebugLog.Save("Finalizó llenado de adenddas");
        }

        /// <summary>
        /// "uint" keeps digits only. "text" removes the listed characters. Any other type returns
        /// an empty string.
        /// </summary>
        private string Limpiar(string texto, string tipoDato)
        {
            //categorias de nodo text:
            // numero entero positivo
            // alfanumericco con espacios
            // alfanumerico con acentos
            // alfanumerico con ciertos simbolos
            string textoLimpio = "";

            switch (tipoDato)
            {
                case "text":
                    textoLimpio = System.Text.RegularExpressions.Regex.Replace(texto, @"[-_a-z@&._+*#$%,,.0-9A-Z_]", "");
                    break;
                case "uint":
                    textoLimpio = System.Text.RegularExpressions.Regex.Replace(texto, @"[^0-9]", "");
                    break;
            }

            return textoLimpio;
        }

        /// <summary>
        /// Returns true to let the save continue, the opposite of the Valida* methods.
        /// </summary>
        private bool validaGenerales()
        {
            string mensaje = "";
            if (luCliente.EditValue == null) mensaje += "* Elija el cliente en la pestaña General." + Environment.NewLine;
            
                  if (mensaje != ""
                || !Validar.ValidGridView(gvPartidas)
                || !Validar.ValidSpinEdit(txtTipoCambio)
                || !Validar.ValidMemoEx(txtObservaciones)
                || !Validar.ValidGridView(gvPartidas))
            {
                XtraMessageBox.Show("Favor de corregir los datos de la factura." + mensaje, "Datos inválidos",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Domestic carta porte invoices must use object-of-tax 02.
            if (_usaCartaPorte && !_extranjero)
            {
                if (luObjetoImp.EditValue == null || (int)luObjetoImp.EditValue != 2)
                    mensaje += Environment.NewLine + " * Si el articulo maneja carta porte el tipo de impuesto debe ser 02";
            }

            if (mensaje != "")
            {
                XtraMessageBox.Show("Favor de corregir los datos de la factura." + mensaje, "Datos inválidos",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Relation index 0 skips every relation check.
            switch (cmbTipoRelacion.SelectedIndex)
            {
                case 0:
                    break;
                default:
                    if (cmbTipoRelacion.SelectedValue.ToString() == "00")
                    {
                        XtraMessageBox.Show("Seleccione el tipo de relación correcta del CFDI.", "Datos inválidos",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    if (gvRelacionados.RowCount == 0)
                    {
                        XtraMessageBox.Show("Debe agregar al menos un CFDI relacionado en la pestaña General.", "Datos inválidos",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    if (_copiando)
                    {

                        if (gvRelacionados.RowCount == 0)
                        {
                            XtraMessageBox.Show("Debe agregar al menos un CFDI relacionado.", "Datos inválidos", MessageBoxButtons.OK,MessageBoxIcon.Error);
                            return false;
                        }

                        // The query returns 1 or 0 depending on whether the related document's
                        // type letter matches the selected relation. TipoComprobante 1..6 maps to
                        // I, E, T, R, P, N.
                        var query = $"Select Choose(TipoComprobante, 'I', 'E', 'T', 'R', 'P', 'N')= '";
                        for (int i = 0; i < gvRelacionados.RowCount; i++)
                        {
                            var row = gvRelacionados.GetRow(i);
                            string tipocomp = Consultas.ValorSQL(query + MySqlHelper.EscapeString(Convert.ToString(cmbTipoRelacion.SelectedValue)) + "' FROM movcxc m inner join cxc c on M.idMovCxC=C.IdMovCxC  WHERE left(FolioFac,3) ='" + MySqlHelper.EscapeString(cmbSerie.Text) +
                                "' and m.idmovcxc =" + (int)((DataRowView)row).Row[0]);
                            // A mismatch asks for confirmation. The first matching row returns
                            // true, and rows after it are not checked.
                            if (tipocomp == "0")
                            {
                                var res = Comun.msgPregunta("El tipo de relación seleccionado es diferente " + Environment.NewLine + " al tipo de comprobante del " + ((DataRowView)row).Row[3] + Environment.NewLine +
                                    "¿Deseta continuar?");
                                if (!res)
                                    return false;
                            }
                            else
                                return true;
                        }

                    }
                    break;
            }

            return true;
        }

        /// <summary>
        /// Returns true to stop the save and shows the CFDI page with the missing field.
        /// </summary>
        private bool ValidaCFDI()
        {
            if (luUsoCFDI.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione el uso CFDI en la pestaña CFDI", "Datos inválidos",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                navFrame.SelectedPage = navPageCFDI;
                return true;
            }

            if (luFormaPago.EditValue == null)
            {
                XtraMessageBox.Show("Seleccione la forma de pago en la pestaña CFDI", "Datos inválidos",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                navFrame.SelectedPage = navPageCFDI;
                return true;
            }

            // Index 0 of the method combo means nothing is selected.
            if (cmbMetodoPago.SelectedIndex == 0)
            {
                XtraMessageBox.Show("Seleccione el método de pago en la pestaña CFDI", "Datos inválidos",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                navFrame.SelectedPage = navPageCFDI;
                return true;
            }

            return false;
        }

        private bool ValidaCE()
        {
            string mensaje = "";

            // The state checks apply only to foreign-trade invoices.
            if (_extranjero)
            {
                if (cmbComExt_Estados.EditValue == null)
                    mensaje += "* Elija el estado del receptor." + Environment.NewLine;
            
                if (cmbCE_Recep_Estado.EditValue == null)
                    mensaje += "* Elija el estado del destinatario." + Environment.NewLine;

                if (mensaje != "")
                {
                    XtraMessageBox.Show(mensaje, "Datos inválidos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }

            return false;
        }

        private bool ValidaDallavo()
        {
            string mensaje = "";

            if (nbiDallavo.Visible)
            {
                if (!Validar.ValidTxt(this.txtDallavo_OurReference)) mensaje += "* Indique OurReference." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_Customer)) mensaje += "* Indique Customer." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_Name)) mensaje += "* Indique Name." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_OurVATNo)) mensaje += "* Indique OurVATNo." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_Address)) mensaje += "* Indique Address." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_ShipTo)) mensaje += "* Indique ShipTo." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_RefNo)) mensaje += "* Indique RefNo." + Environment.NewLine;
                if (!Validar.ValidTxt(this.txtDallavo_Customer)) mensaje += "* Indique Customer." + Environment.NewLine;

                if (mensaje != "")
                {
                    XtraMessageBox.Show(mensaje, "Verifique los datos de Dallavo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }

            return false;
        }

        private bool ValidaProcter()
        {
            string mensaje = "";
            if(nbiProcter.Visible)
            {

                 // The cost center and the SAP purchase code must both be exactly 10 characters.
                 if (txtProcter_CentroCostos.Text.Length != 10)
                    mensaje += "* Indique el Centro de Costos válido." + Environment.NewLine;

                if (txtProcter_NoSAP.Text.Length != 10)
                    mensaje += "* Indique el Codigo SAP de Compra válido." + Environment.NewLine;

                if (!Validar.ValidTxt(txtProcter_Cuenta))
                    mensaje += "* Indique la cuenta SAP." + Environment.NewLine;

                if (!Validar.ValidTxt(txtProcter_GR))
                    mensaje += "* Indique el numero GR." + Environment.NewLine;

                if (mensaje != "")
                {
                    XtraMessageBox.Show(mensaje, "Verifique los datos de Procter&Gamble", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return true;
                }
            }
            return false;
        }

        private bool ValidaModelo()
        {
            string mensaje = "";

            if (nbiModelo.Visible)
            {
                List<string> ordenCompras = new List<string>();
                int rows=gvPartidas.RowCount;
                for(int i=0;i<rows;i++)
                {
                    // A product code of "-1" marks an invalid SAT product key.
                    if(Comun.ObtenRegistroStr("select Clave from cp_CodigosSAT where IdCodigoSAT ="+ (int)gvPartidas.GetRowCellValue(i, colA_IdArticulo)) == "-1")
                        mensaje += "* Clave ProductoServicio no valida: " + gvPartidas.GetRowCellValue(i, colArt_Descripcion) + ". " + Environment.NewLine;

                    if ((string)gvPartidas.GetRowCellValue(i, colArt_UnidadSat) == "XXX")
                        mensaje += "* Clave Unidad no válida: " + gvPartidas.GetRowCellValue(i, colArt_Descripcion) + ". " + Environment.NewLine;

                    if ((decimal)gvPartidas.GetRowCellValue(i, colA_Descuento) > 0)
                        mensaje += "* Esta marcado descuento en el articulo: " + gvPartidas.GetRowCellValue(i, colArt_Descripcion) + ". " + Environment.NewLine;
                    
                    string codigo_sat = Comun.ObtenRegistroStr("select ClaveSAT from ccp_unidades where Clave = '" + MySqlHelper.EscapeString(Convert.ToString(gvPartidas.GetRowCellValue(i, colA_Unidad))) + "'");
                    // Any unit whose SAT code is not "Activo" is reported.
                    if (codigo_sat != "Activo")
                        mensaje += "* El codigo SAT de la unidad S.A.T:." + gvPartidas.GetRowCellValue(i, colArt_UnidadSat) + Environment.NewLine;

                    String ordenCompra = (String)gvPartidas.GetRowCellValue(i, colA_OrdenCompra);
                    if (!ordenCompras.Contains(ordenCompra))
                        ordenCompras.Add(ordenCompra);

                    // Checking stops at the first line without an order, so later lines are not
                    // reported.
                    if (ordenCompra == "") { 
                        mensaje += "* Falta información en OrdenCompra. " + Environment.NewLine;
                        break;
                    }
                }

                if(string.IsNullOrEmpty(txtModelo_Proveedor.Text))
                   mensaje += "* Campo Proveedor requerido. " + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_MinOrder.Text))
                    mensaje += "* Campo MinOrder requerido. " + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_Carga.Text))
                    mensaje += "* Campo Carga requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_Subtotal.Text))
                    mensaje += "* Campo Subtotal requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_IVA.Text))
                    mensaje += "* Campo IVA requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_RetISR.Text))
                    mensaje += "* Campo RetISR requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_RetIVA.Text))
                    mensaje += "* Campo RetIVA requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_Total.Text))
                    mensaje += "* Campo Total requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_ReferenciaModelo.Text))
                    mensaje += "* Campo ReferenciaModelo requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_ReferenciaSAP.Text))
                    mensaje += "* Campo ReferenciaSAP requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_PosicionCompra.Text))
                    mensaje += "* Campo PosicionCompra requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty( txtModelo_GLN.Text))
                    mensaje += "* Campo GLN requerido." + Environment.NewLine;

                if (string.IsNullOrEmpty(txtModelo_TasaIVA.Text))
                    mensaje += "* Campo TasaIVA requerido." + Environment.NewLine;

                if (!Validar.ValidDate(dtModelo_FechaEntrega) || !Validar.ValidDate(dtModelo_FechaReferencia))
                    mensaje += "* Campo Fecha requerido" + Environment.NewLine;

                // At most 10 distinct purchase orders are allowed across the invoice lines.
                if (ordenCompras.Count > 10)
                    mensaje += "* No se pueden tener mas de 10 ordenes de compra en los detalles de la factura.";

                if (mensaje != "")
                {
                    XtraMessageBox.Show(mensaje, "Verifique los datos de Modelo");
                    return true;
                }
            }
                

            return false;
        }


        /// <summary>
        /// Runs only for carta porte. It sums weight and distance over this invoice's Destino rows
        /// in cp_ubicaciones, and both totals must be above 0.
        /// </summary>
        private bool ValidaCP()
        {
            if (!_usaCartaPorte)
                return false;
            
            Consultas sql = new Consultas();
            string mensaje = "";

            decimal pesobruto = 0.0m;
            decimal distanciaRecorrida = 0.0m;
            sql.SentenciaSQL("select CPU_PBV,CPU_DistanciaRecorrida from cp_ubicaciones where CPU_TipoUbicacion = 'Destino' and IdFactura = " + _id);
            if (sql.Fill())
            {
                while (sql.reader.Read())
                {
                    pesobruto += sql.reader.GetDecimal("CPU_PBV");
                    distanciaRecorrida += sql.reader.GetDecimal("CPU_DistanciaRecorrida");
                }
            }

            if (!(pesobruto > 0))
                mensaje += "* El peso bruto vehícular debe ser mayor a 0.\n";

            if (!(distanciaRecorrida > 0))
                mensaje += "* La distancia recorrida debe ser mayor a 0.\n";

            // The invoice needs at least one figure whose type description is 'Operador'.
            sql.SentenciaSQL("select ifnull(count(t.RFC),0) as Cantidad from cp_transporte_tiposfigura " +
                  "t inner join cat_tiposfigura cf on t.TipoFigura=cf.Clave where cf.Descripcion = 'Operador' and t.IdFactura = " + _id);

            if (Convert.ToInt32(sql.ValorSQL()) < 1)
                mensaje += "* Debe haber al menos 1 operador.\n";

            var refActual = luCP_Autotransportes.GetColumnValue("Codigo");
            if (refActual == null) mensaje += "* Debe haber un Autotansporte. " + Environment.NewLine;
            if(Convert.ToString(luCP_TipoPermiso.GetColumnValue("Clave")) != "TPAF11")
            {
            }
            else
            {
                // The year, vehicle setup, plate, SCT permit and insurance checks are made only in
                // this branch.
                if (txtCP_Anio.EditValue != null || remolquesValidos()) mensaje += "* El Año no aplica para 'Autotransporte de carga federal'." + Environment.NewLine;
                if (luCP_ConfigVehicular.EditValue != null || RemolquesValido2()) mensaje += "* La Configuración vehicular no aplica para 'Autotransporte de carga federal'." + Environment.NewLine;
                if (txtCP_Placas.Text != "") mensaje += "* Las Placas no aplican para 'Autotransporte de carga federal'." + Environment.NewLine;
                if (!Validar.ValidTxt(txtCP_PermisoSCT)) mensaje += "* Indique el Permiso SCT." + Environment.NewLine;
                if (!checarSeguro()) mensaje += "* Indique por lo menos un Seguro. " + Environment.NewLine;


            }

            if (mensaje != "")
            {
                XtraMessageBox.Show(mensaje, "Verifique los datos de Carta Porte");
                return true;
            }

            return false;
        }


        /// <summary>
        /// True when every trailer row has a capacity, and also when there are no rows.
        /// </summary>
        bool remolquesValidos()
        {
            for (int i = 0; i < gCP_Remolques.CantidadFilas; i++)
                if (gCP_Remolques.GetValueDetail(i, "Capacidad") == "")
                    return false;

            return true;
        }
        /// <summary>
        /// True when every trailer row has both a key and a plate, and also when there are no rows.
        /// </summary>
        bool RemolquesValido2()
        {
            for (int i = 0; i < gCP_Remolques.CantidadFilas; i++)
                if (gCP_Remolques.GetValueDetail(i,"Clave") == "" || gCP_Remolques.GetValueDetail(i, "Placa") == "")
                    return false;
            return true;
        }


        /// <summary>
        /// With at least one trailer, the vehicle setup takes the first trailer's key.
        /// </summary>
        private void ValidarRemolques()
        {
            if (gCP_Remolques.CantidadFilas > 0)
            {
                _remolqueAmbos = true;
                gvCP_Remolques.UpdateCurrentRow();
                luCP_ConfigVehicular.EditValue = gCP_Remolques.GetValueDetail(0, "Clave");
            }
            else
            {
                _remolqueAmbos = false;
            }
        }

        /// <summary>
        /// Returns false after showing a message. Both values must be non-empty before anything is
        /// checked. A relation pattern found inside "((1-2){10}|", such as "1" or "2", needs 13
        /// characters on both sides, "3" needs 10, and any other pattern requires both values to be
        /// equal.
        /// </summary>
        private bool ValidaCompaño(string elementoOrigen, string patronRelacion, string elementoDestino)
        {
            if (elementoDestino.Length > 0 && elementoOrigen.Length > 0)
            {
                var patron = "((1-2){10}|";
                if (patron.Contains(patronRelacion))
                {
                    if (elementoOrigen.Length != 13)
                    {
                        XtraMessageBox.Show("Si el tipo de comunicación es 01-RFC debe de tener 13 caracteres.", "Datos inválidos",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (elementoDestino.Length != 13)
                    {
                        XtraMessageBox.Show("Si el tipo de comunicación es 01-RFC debe de tener 13 caracteres.", "Datos inválidos",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (patronRelacion == "3")
                {
                    if (elementoOrigen.Length != 10)
                    {
                        XtraMessageBox.Show("Si el tipo de comunicación es 03-CURP debe de tener 10 caracteres.", "Datos inválidos",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (elementoDestino.Length != 10)
                    {
                        XtraMessageBox.Show("Si el tipo de comunicación es 03-CURP debe de tener 10 caracteres.", "Datos inválidos",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    if (elementoDestino != elementoOrigen)
                    {
                        XtraMessageBox.Show("Si el tipo de comunicación es 04-registro residencia o identificación fiscal" +
                            ",el receptor y destinatario deben de ser iguales.", "Datos inválidos",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Empty values pass. Two non-empty values must be equal.
        /// </summary>
        private bool ValidaCEIgualdad(string element1, string element2, string message)
        {
            if (element1 != "" && element2 != "")
            {
                if (element1 != element2)
                {
                    XtraMessageBox.Show(message + ", el receptor y destinatario deben de ser iguales.","Datos inválidos",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// "Global" rows need a non-empty string key. Every other row needs a non-zero decimal key.
        /// </summary>
        public bool ValidarEntidadesINE()
        {
            for (int i = 0; i < this.gvEntidadesINE.RowCount; i++)
            {
                switch ((string)this.gvEntidadesINE.GetRowCellValue(i, "Tipo"))
                {
                    case "Global":
                        if ((string)this.gvEntidadesINE.GetRowCellValue(i, "Clave") == "")
                            return false;
                        break;
                    default:
                        if ((decimal)this.gvEntidadesINE.GetRowCellValue(i, "Clave") == 0)
                            return false;
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Blocks the save only when INE is in use and something is missing. It then lists every
        /// missing item at once.
        /// </summary>
        private bool ValidaINE()
        {
            if ((!chkINE.Checked || cmbTipoComiteINE.SelectedIndex < 1 || cmbTipoProcesoINE.SelectedIndex < 1 ||
                 txtIdContabilidadINE.Value < 1 || gvEntidadesINE.RowCount == 0 || !ValidarEntidadesINE()) && _usaINE)
            {
                string msgError = "";
                bool valido = true;
                if (cmbTipoComiteINE.SelectedIndex == 0)
                    msgError = "Debe seleccionar el tipo de comité en la pestaña de INE." + Environment.NewLine;
                if (cmbTipoProcesoINE.SelectedIndex == 0)
                    msgError += "Debe seleccionar el tipo de proceso en la pestaña de INE." + Environment.NewLine;
                if (txtIdContabilidadINE.Value == 0)
                    msgError += "Debe ingresar el ID contable." + Environment.NewLine;
                if (gvEntidadesINE.RowCount == 0)
                    msgError += "Debe agregar al menos una entidad en la pestaña de INE." + Environment.NewLine;
                if (!ValidarEntidadesINE())
                    msgError += "Debe ingresar todos los datos de las entidades." + Environment.NewLine;
                XtraMessageBox.Show(msgError);
                return valido;
            }
            return false;
        }

       private bool ValidaGRColgate()
        {
            if (txtGR.Text.Length > 12 && txtGR.Text.Length < 9 && !validaciongr(txtGR.Text))
            {
                Comun.msgErrorOk("El GR debe tener un mínimo de 9 caracteres númericos o máximo 12" + Environment.NewLine + "Corrija la información.");
                return true;
            }

            return false;
        }

        /// <summary>
        /// An empty string passes, because All is true for no characters.
        /// </summary>
        private bool validaciongr(String textogr)
        {
            if (textogr.ToCharArray().All(Char.IsDigit))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Series CR is never invoiced. An incomplete fill of the quotation also blocks the save.
        /// </summary>
        private bool ValidaSurtimiento()
        {
            if (cmbSerie.Text == "CR")
            {
                Comun.msgErrorOk("No se puede facturar una Serie CR.");
                return true;
            }

            string msgError = "";
            msgError = Comun.msgSurtimientoIncompleto(_idCotizacion, true);
            if (msgError.Length > 0)
            {
                Comun.msgErrorOk(msgError);
                return true;
            }

            return false;
        }

        private bool ValidaIedu()
        {
            if (!chkIedu.Checked)
                return false;
            int valor;
            // The enrollment number must be exactly 8 characters and parse as an int.
            if (txtMatriculaAlumno.Text.Length != 8 || !int.TryParse(txtMatriculaAlumno.Text, out valor))
            {
                XtraMessageBox.Show("Ingrese los datos escolares de la tabla de capturaIedu correctamente.");
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Returns true only when no warehouse is selected.
        /// </summary>
        private bool GeneraLotePedimento()
        {
            if (luAlmacenes.GetColumnValue("IdAlmacen") == null)
            {
                XtraMessageBox.Show("Debe de seleccionar un almacén valido.");
                return true;
            }
            if(true)
            {
                string consulta = "SELECT Case when f_idarticulo is null then 1 else 0 end  from a_cxc where ifnull(A_IdLote,0) = 0 and IdDocumento =  " + _idFacCxC;
                Consultas sql = new Consultas();
                sql.SentenciaSQL(consulta);

                if(sql.Fill())
                {
                    String lote = "", pedimento="", patente="", aduana="";
                    decimal cantidad = 0.0m;
                    int idArticulo = 0;
                    // The lot year is the last two digits of the current year.
                    int yearLote = Convert.ToInt32(DateTime.Now.Year.ToString().Right(2));

                    while(sql.reader.Read())
                    {
                        idArticulo = sql.reader.GetInt32("f_idarticulo");
                        Comun.Lote(ref lote, idArticulo, yearLote);
                        MessageBox.Show(lote);
                    }
                }


            }


            return false;
        }
        #endregion
#endif

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private DevExpress.XtraBars.Ribbon.RibbonControl RibbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnMotivoCancelacion;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiarFactura;
        private DevExpress.XtraBars.BarButtonItem rbtnCopiarRemision;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup nbgFactura;
        private DevExpress.XtraNavBar.NavBarItem nbiGeneral;
        private DevExpress.XtraNavBar.NavBarItem nbiCFDI;
        private DevExpress.XtraNavBar.NavBarGroup nbgComplementos;
        private DevExpress.XtraNavBar.NavBarItem nbiComExt;
        private DevExpress.XtraNavBar.NavBarItem nbiImpLocales;
        private JALRATO.NavigationFrame navFrame;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SpinEdit txtTipoCambio;
        private System.Windows.Forms.GroupBox gbDescuentos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento1;
        private DevExpress.XtraEditors.SpinEdit txtDescuento2;
        private DevExpress.XtraEditors.SpinEdit txtDescuento3;
        private DevExpress.XtraEditors.SpinEdit txtDescuento4;
        private DevExpress.XtraEditors.ControlNavigator nvPartidas;
        private DevExpress.XtraGrid.GridControl gPartidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPartidas;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IdArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_IdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_AfectaInventarios;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CodigoSat;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadSat;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_Existencia;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_UsaRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_TasaRetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_CostoPromedio;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colA_UnidadMedida;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Cantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colA_PrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtImportes;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Descuento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colA_SubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colA_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetISR;
        private DevExpress.XtraGrid.Columns.GridColumn colA_RetIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Pedimento;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Observaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCodigoSAT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtUnidadSAT;
        private System.Windows.Forms.Label label1;
        private JALRATO.txtBox txtFolio;
        private System.Windows.Forms.Label lblCancelado;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SearchLookUpEdit luMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colM_IdMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Descripcion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoExEdit txtObservaciones;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SpinEdit txtDiasCredito;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SearchLookUpEdit luCotizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn col_IdCotizacion;
        private DevExpress.XtraGrid.Columns.GridColumn col_FolioInterno;
        private DevExpress.XtraGrid.Columns.GridColumn col_Moneda;
        private DevExpress.XtraGrid.Columns.GridColumn col_Nombre;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtCondicionPago;
        private System.Windows.Forms.CheckBox chkUsaRetencion;
        private System.Windows.Forms.CheckBox chkContado;
        private System.Windows.Forms.CheckBox chkCanceladoSAT;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCFDI;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox gbRelacionado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbMetodoPago;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.SearchLookUpEdit luUsoCFDI;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.SearchLookUpEdit luFormaPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private System.Windows.Forms.CheckBox chkRelacionado;
        private System.Windows.Forms.CheckBox chkImpLocales;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageComExt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox gbComExtArticulos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.ControlNavigator cnavComExt;
        private DevExpress.XtraGrid.GridControl gComExt;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComExt;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_IdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_IdArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luCE_Articulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_FraccionArancelaria;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_UnidadMedidaAduana;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_CantidadAduana;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_PrecioUnitarioAduana;
        private DevExpress.XtraGrid.Columns.GridColumn colCE_ImporteAduana;
        private System.Windows.Forms.GroupBox gbComExtGenerales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SearchLookUpEdit luComExt_Incoterm;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.SpinEdit txtComExt_TipoCambio;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtComExt_NumExpConfiable;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SpinEdit txtComExt_CertificadoOrigen;
        private DevExpress.XtraEditors.TextEdit txtComExt_NumeroCertificado;
        private DevExpress.XtraEditors.MemoExEdit txtComExt_Observaciones;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageImpLocales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraEditors.ControlNavigator cnImpLocales;
        private DevExpress.XtraGrid.GridControl gImpLocales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImpLocales;
        private DevExpress.XtraGrid.Columns.GridColumn colIL_IdImpuestoLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colIL_Tipo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbTipoImpLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colIL_Concepto;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbConceptos;
        private DevExpress.XtraGrid.Columns.GridColumn colIL_Tasa;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTasa;
        private DevExpress.XtraGrid.Columns.GridColumn colIL_ImporteMoneda;
        private System.Windows.Forms.GroupBox gbImpLocales;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.SpinEdit txtILTotalFinalFac;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.SpinEdit txtILRetenciones;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.SpinEdit txtILTraslados;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.SpinEdit txtILTotalFac;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit calcImporte;
        private DevExpress.XtraNavBar.NavBarGroup nbgAddendas;
        private DevExpress.XtraNavBar.NavBarItem nbiLiverpool;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageLiverpool;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit txtLiv_Gln;
        private DevExpress.XtraEditors.TextEdit txtLiv_Proveedor;
        private DevExpress.XtraEditors.TextEdit txtLiv_Departamento;
        private System.Windows.Forms.Label label41;
        private DevExpress.XtraEditors.TextEdit txtLiv_Pedido;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.TextEdit txtLiv_ContraRecibo;
        private DevExpress.XtraEditors.TextEdit txtLiv_Remision;
        private System.Windows.Forms.DateTimePicker dtLiv_FechaPedido;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.DateTimePicker dtLiv_Contrarecibo;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Gtin;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageVitro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.TextEdit txtVit_OrdenCompra;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.TextEdit txtVit_Proveedor;
        private DevExpress.XtraEditors.TextEdit txtVit_Documento;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private DevExpress.XtraEditors.TextEdit txtVit_NumEntrada;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVit_Estatus;
        private System.Windows.Forms.Label label47;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVit_Identificador;
        private DevExpress.XtraNavBar.NavBarItem nbiVitro;
        private DevExpress.XtraGrid.Columns.GridColumn colA_OrdenCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colA_NumLinea;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtInt;
        private DevExpress.XtraNavBar.NavBarItem nbiAHMSA;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageAHMSA;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAhm_Clase;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAhm_Tipo;
        private DevExpress.XtraEditors.TextEdit txtAhm_Proveedor;
        private System.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.TextEdit txtAhm_Correo;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAhm_Sociedad;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAhm_Division;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.TextEdit txtAhm_Moneda;
        private DevExpress.XtraEditors.TextEdit txtAhm_Pedido;
        private DevExpress.XtraEditors.TextEdit txtAhm_Recepcion;
        private DevExpress.XtraEditors.TextEdit txtAhm_HojaServicio;
        private DevExpress.XtraEditors.TextEdit txtAhm_Transporte;
        private DevExpress.XtraEditors.TextEdit txtAhm_CxP;
        private DevExpress.XtraEditors.TextEdit txtAhm_Ejercicio;
        private DevExpress.XtraEditors.DateEdit dtAhm_FechaInicio;
        private DevExpress.XtraEditors.DateEdit dtAhm_FechaFin;
        private DevExpress.XtraNavBar.NavBarItem nbiMabe;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageMabe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label label65;
        private DevExpress.XtraEditors.TextEdit txtMabe_OrdenCompra;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.TextEdit txtMabe_Planta;
        private DevExpress.XtraEditors.TextEdit txtMabe_Direccion;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.TextEdit txtMabe_Exterior;
        private DevExpress.XtraEditors.TextEdit txtMabe_Interior;
        private System.Windows.Forms.Label label70;
        private DevExpress.XtraEditors.TextEdit txtMabe_CodigoPostal;
        private DevExpress.XtraEditors.SearchLookUpEdit luInmuebles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoInmueble;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoInmueble;
        private System.Windows.Forms.Label lblNumInmueble;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentoNotarial;
        private DevExpress.XtraGrid.Columns.GridColumn colIdInmueble;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaInmueble;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtCE_Importes;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageAmazon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private DevExpress.XtraEditors.TextEdit txtAmazon_OrdenCompra;
        private DevExpress.XtraEditors.TextEdit txtAmazon_TextoLibre;
        private DevExpress.XtraNavBar.NavBarItem nbiAmazon;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Lote;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luPedimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlmacenes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_IdAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlm_Descripcion;
        private System.Windows.Forms.Label lblAlmacen;
        private DevExpress.XtraNavBar.NavBarItem nbiDallavo;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageDallavo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.GroupBox gbDallavoDelivery;
        private System.Windows.Forms.GroupBox gbDallavoPedimentos;
        private System.Windows.Forms.GroupBox gbDallavoReference;
        private System.Windows.Forms.GroupBox gbNovozymeCustomer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Label label82;
        private JALRATO.txtBox txtDallavo_ShipTo;
        private System.Windows.Forms.Label label83;
        private DevExpress.XtraEditors.MemoEdit txtDallavo_Address;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private JALRATO.txtBox txtDallavo_DelNoteNo;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private JALRATO.txtBox txtDallavo_DelOrderNo;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.DateTimePicker dtDallavo_DelNoteNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private JALRATO.txtBox txtDallavo_OurReference;
        private System.Windows.Forms.Label label84;
        private JALRATO.txtBox txtDallavo_Name;
        private System.Windows.Forms.Label label85;
        private JALRATO.txtBox txtDallavo_RefNo;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.DateTimePicker dtDallavo_RefDate;
        private JALRATO.txtBox txtDallavo_OurVATNo;
        private System.Windows.Forms.Label label88;
        private JALRATO.txtBox txtDallavo_Customer;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.DateTimePicker dtDallavo_DelOrderDate;
        private DevExpress.XtraEditors.MemoEdit txtDallavo_Pedimentos;
        private DevExpress.XtraGrid.Columns.GridColumn colA_PartidaDallavo;
        private DevExpress.XtraNavBar.NavBarItem nbiProcter;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageProcter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label99;
        private DevExpress.XtraEditors.TextEdit txtProcter_CentroCostos;
        private System.Windows.Forms.Label label102;
        private DevExpress.XtraEditors.TextEdit txtProcter_Proveedor;
        private DevExpress.XtraEditors.TextEdit txtProcter_GR;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label95;
        private DevExpress.XtraEditors.RadioGroup rgProcter_SAPBox;
        private DevExpress.XtraEditors.TextEdit txtProcter_Cuenta;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private JALRATO.txtBox txtProcter_Referencia;
        private DevExpress.XtraNavBar.NavBarItem nbiPepsico;
        private DevExpress.XtraBars.Navigation.NavigationPage navPagePepsico;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.Label label100;
        private DevExpress.XtraEditors.TextEdit txtPepsico_GR;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label105;
        private DevExpress.XtraEditors.TextEdit txtPepsico_Proveedor;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label106;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_MinOrder;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_Subtotal;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_Carga;
        private System.Windows.Forms.Label label107;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_IVA;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label108;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_RetISR;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_RetIVA;
        private System.Windows.Forms.Label label110;
        private DevExpress.XtraEditors.SpinEdit txtPepsico_Total;
        private System.Windows.Forms.Label label111;
        private JALRATO.txtBox txtPepsico_Referencia;
        private System.Windows.Forms.Label label112;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageModelo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private DevExpress.XtraEditors.TextEdit txtModelo_Proveedor;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private DevExpress.XtraEditors.SpinEdit txtModelo_MinOrder;
        private DevExpress.XtraEditors.SpinEdit txtModelo_Carga;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private DevExpress.XtraEditors.SpinEdit txtModelo_Subtotal;
        private System.Windows.Forms.Label label119;
        private DevExpress.XtraEditors.SpinEdit txtModelo_IVA;
        private System.Windows.Forms.Label label120;
        private DevExpress.XtraEditors.SpinEdit txtModelo_RetISR;
        private System.Windows.Forms.Label label121;
        private DevExpress.XtraEditors.SpinEdit txtModelo_RetIVA;
        private System.Windows.Forms.Label label122;
        private DevExpress.XtraEditors.SpinEdit txtModelo_Total;
        private JALRATO.txtBox txtModelo_DescripcionCompra;
        private System.Windows.Forms.Label label123;
        private DevExpress.XtraEditors.TextEdit txtModelo_GLN;
        private System.Windows.Forms.Label label124;
        private JALRATO.txtBox txtModelo_PosicionCompra;
        private JALRATO.txtBox txtModelo_ReferenciaSAP;
        private System.Windows.Forms.Label label125;
        private JALRATO.txtBox txtModelo_ReferenciaModelo;
        private System.Windows.Forms.Label label126;
        private DevExpress.XtraNavBar.NavBarItem nbiModelo;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.DateTimePicker dtModelo_FechaEntrega;
        private System.Windows.Forms.DateTimePicker dtModelo_FechaReferencia;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private DevExpress.XtraEditors.SpinEdit txtModelo_TasaIVA;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPartidaDallavo;
        private System.Windows.Forms.Label label130;
        private DevExpress.XtraEditors.TextEdit txtDallavo_NumSAP;
        private System.Windows.Forms.Label label96;
        private DevExpress.XtraEditors.TextEdit txtProcter_NoSAP;
        private System.Windows.Forms.CheckBox chkAnticipo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbTipoRelacion;
        private System.Windows.Forms.GroupBox gbRelacionados;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private DevExpress.XtraEditors.ControlNavigator cnRelacionados;
        private DevExpress.XtraGrid.GridControl gRelacionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRelacionados;
        private DevExpress.XtraGrid.Columns.GridColumn colFR_UUID;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luCFDIRelacionado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Columns.GridColumn colRel_Folio;
        private DevExpress.XtraGrid.Columns.GridColumn colRel_UUID;
        private DevExpress.XtraGrid.Columns.GridColumn colL_IdExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Lote;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colL_Existencia;
        private DevExpress.XtraGrid.Columns.GridColumn colP_IdExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Pedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colP_Existencia;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCartaPorte;
        private DevExpress.XtraNavBar.NavBarItem nbiCartaPorte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.Label label141;
        private JALRATO.NavigationPane navPaneCartaPorte;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_Ubicaciones;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_Operador;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_AutoTransporte;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCP_Mercancias;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
        private DevExpress.XtraEditors.ControlNavigator cnMercanciasCP;
        private DevExpress.XtraGrid.GridControl gMercanciasCP;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMercanciasCP;
        private System.Windows.Forms.CheckBox chkCartaPorte;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_IdMercancia;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_CodigoSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_UnidadSAT;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_ValorMercancia;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_PesoKG;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_MaterialPeligroso;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_ClaveMaterialPeligroso;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_Embalaje;
        private DevExpress.XtraGrid.Columns.GridColumn colMCP_DescripcionEmbalaje;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luMCP_CodigosSAT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView31;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPArt_Clave;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPArt_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPArt_PalabrasSimilares;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPArt_MaterialPeligroso;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luMCP_UnidadSAT;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView32;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPUnidad_Clave;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPUnidad_Nombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPUnidad_Descripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luMCP_Embalajes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView34;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPEmb_Clave;
        private DevExpress.XtraGrid.Columns.GridColumn colMCPEmb_Descripcion;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtMCP_Cantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtMCP_Valor;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkMCP_Peligroso;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtMCP_Texto20;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtMCP_Peso;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtMCP_Texto1000;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtMCP_Texto100;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
        private System.Windows.Forms.OpenFileDialog ofdArchivos;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luMCP_MaterialPeligroso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
        private DevExpress.XtraEditors.ControlNavigator cnCP_Ubicaciones;
        private DevExpress.XtraGrid.GridControl gCP_Ubicaciones;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvCP_Ubicaciones;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_FechaSalida;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_FechaLlegada;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_Distancia;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_RFC_Origen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_Nombre_Origen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_Estado_Origen;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_RFC_Destino;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_Nombre_Destino;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_Estado_Destino;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtCPU_fechas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCPU_Distancia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
        private DevExpress.XtraEditors.ControlNavigator cnCP_Operadores;
        private DevExpress.XtraGrid.GridControl gCP_Operadores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCP_Operadores;
        private DevExpress.XtraGrid.Columns.GridColumn colO_RFC_Operador;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Nombre_Operador;
        private DevExpress.XtraGrid.Columns.GridColumn colO_Licencia_Operador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCantidadTransporta;
        private DevExpress.XtraGrid.Columns.GridColumn colCT_Cantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCT_FolioDestino;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_FolioOrigen;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCPU_FolioDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colCT_FolioOrigen;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit lu_Ubicaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraTab.XtraTabPage tabPageVehiculo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
        private System.Windows.Forms.Label label155;
        private JALRATO.txtBox txtCP_PermisoSCT;
        private System.Windows.Forms.Label label176;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_TipoPermiso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_Autotransportes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
        private DevExpress.XtraGrid.Columns.GridColumn colAT_IdAutotransporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAT_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAT_Descripcion;
        private System.Windows.Forms.Label label173;
        private DevExpress.XtraEditors.SearchLookUpEdit luCP_ConfigVehicular;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView25;
        private DevExpress.XtraGrid.Columns.GridColumn col_Clave;
        private DevExpress.XtraGrid.Columns.GridColumn col_Descripcion;
        private DevExpress.XtraGrid.Columns.GridColumn col_Remolque;
        private System.Windows.Forms.Label label174;
        private JALRATO.txtBox txtCP_Placas;
        private System.Windows.Forms.Label label175;
        private DevExpress.XtraEditors.TextEdit txtCP_Anio;
        private System.Windows.Forms.Label label170;
        private DevExpress.XtraTab.XtraTabPage tabPageSeguros;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
        private System.Windows.Forms.GroupBox gbCarga;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
        private System.Windows.Forms.Label label137;
        private JALRATO.txtBox txtSeguroCarga;
        private System.Windows.Forms.Label label139;
        private DevExpress.XtraEditors.SpinEdit txtPrimaSeguroCarga;
        private System.Windows.Forms.Label label138;
        private JALRATO.txtBox txtPolizaCarga;
        private System.Windows.Forms.GroupBox gbRespCivil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
        private System.Windows.Forms.Label label133;
        private JALRATO.txtBox txtSeguroRespCivil;
        private System.Windows.Forms.Label label134;
        private JALRATO.txtBox txtPolizaRespCivil;
        private System.Windows.Forms.GroupBox gbMedioAmb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
        private System.Windows.Forms.Label label135;
        private JALRATO.txtBox txtSeguroMedioAmb;
        private System.Windows.Forms.Label label136;
        private JALRATO.txtBox txtPolizaMedioAmb;
        private DevExpress.XtraEditors.CheckedListBoxControl chkSeguros;
        private DevExpress.XtraTab.XtraTabPage tabPageRemolques;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
        private DevExpress.XtraEditors.ControlNavigator cnCP_Remolques;
        private DevExpress.XtraGrid.GridControl gCP_Remolques;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCP_Remolques;
        private DevExpress.XtraGrid.Columns.GridColumn colCPR_TipoRemolque;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit luCPR_TiposRemolque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colCPR_Clave;
        private DevExpress.XtraGrid.Columns.GridColumn colCPRF_Remolque;
        private DevExpress.XtraGrid.Columns.GridColumn colCPR_PlacasRemolque;
        private JALRATO.TabControl PControlAutoTransporte;
        private DevExpress.XtraGrid.Columns.GridColumn colArt_ObjetoImp;
        private DevExpress.XtraNavBar.NavBarItem nbiIedu;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageIedu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label131;
        private JALRATO.txtBox txtCURPAlumno;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label140;
        private JALRATO.txtBox txtMatriculaAlumno;
        private System.Windows.Forms.Label label142;
        private JALRATO.txtBox txtGrupoAlumno;
        private System.Windows.Forms.CheckBox chkIedu;
        private DevExpress.XtraEditors.SearchLookUpEdit luAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Matricula;
        private DevExpress.XtraGrid.Columns.GridColumn colA_Alumno;
        private System.Windows.Forms.ComboBox cmbNivelEducativoAlumno;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.ComboBox cmbRVOE;
        private DevExpress.XtraBars.BarButtonItem rbtnEditaCartaPorte;
        private System.Windows.Forms.TabControl PControlCE;
        private System.Windows.Forms.TabPage PageCE_Receptor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.SearchLookUpEdit luComExt_Paises;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAgrupacion;
        private System.Windows.Forms.Label label20;
        private JALRATO.txtBox txtComExt_Direccion;
        private System.Windows.Forms.Label label21;
        private JALRATO.txtBox txtComExt_NumExt;
        private System.Windows.Forms.Label label22;
        private JALRATO.txtBox txtComExt_NumInt;
        private System.Windows.Forms.Label label26;
        private JALRATO.txtBox txtComExt_Colonia;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private JALRATO.txtBox txtComExt_Referencia;
        private System.Windows.Forms.Label label30;
        private JALRATO.txtBox txtComExt_Localidad;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private JALRATO.txtBox txtComExt_Municipio;
        private DevExpress.XtraEditors.TextEdit txtComExt_CodigoPostal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbComExt_Estados;
        private System.Windows.Forms.TabPage PageCE_Destinatario;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
        private System.Windows.Forms.Label label144;
        private DevExpress.XtraEditors.SearchLookUpEdit luCE_Recep_Pais;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private System.Windows.Forms.Label label145;
        private JALRATO.txtBox txtCE_Recep_Calle;
        private System.Windows.Forms.Label label146;
        private JALRATO.txtBox txtCE_Recep_NumExt;
        private System.Windows.Forms.Label label147;
        private JALRATO.txtBox txtCE_Recep_NumInt;
        private System.Windows.Forms.Label label148;
        private JALRATO.txtBox txtCE_Recep_Colonia;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private JALRATO.txtBox txtCE_Recep_Referencia;
        private System.Windows.Forms.Label label151;
        private JALRATO.txtBox txtCE_Recep_Localidad;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private JALRATO.txtBox txtCE_Recep_Municipio;
        private DevExpress.XtraEditors.TextEdit txtCE_Recep_CodigoPostal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCE_Recep_Estado;
        private JALRATO.txtBox txtCE_Recep_IdTrib;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label156;
        private JALRATO.txtBox txtCE_Recep_Nombre;
        private DevExpress.XtraNavBar.NavBarItem nbiIne;
        private System.Windows.Forms.Label label157;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageIne;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.ComboBox cmbTipoComiteINE;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.ComboBox cmbTipoProcesoINE;
        private DevExpress.XtraEditors.SpinEdit txtIdContabilidadINE;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraGrid.GridControl gEntidadesINE;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEntidadesINE;
        private DevExpress.XtraGrid.Columns.GridColumn colINE_IdEntidad;
        private DevExpress.XtraGrid.Columns.GridColumn colINE_Entidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbINE_Ambito;
        private DevExpress.XtraGrid.Columns.GridColumn colINE_Ambito;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbINE_Entidades;
        private DevExpress.XtraGrid.Columns.GridColumn colINE_IdContabilidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtINE_IdContable;
        private System.Windows.Forms.CheckBox chkINE;
        private DevExpress.XtraEditors.SpinEdit txtPesoBrutoVehicular;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.CheckBox chkLogisticaInversa;
        private DevExpress.XtraGrid.Columns.GridColumn colMP_BtnCofepris;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnCofepris;
        private DevExpress.XtraEditors.SimpleButton btnDescargarCP;
        private DevExpress.XtraEditors.SimpleButton btnCargarCP;
        #endregion
    }
}
