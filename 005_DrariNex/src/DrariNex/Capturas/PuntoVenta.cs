/*
 * Runs a point-of-sale capture window: the cashier picks a client and articles, and each article
 * becomes a csArticulo line in lstArticulos, which is bound to the gArticulos grid. BuscaPrecio
 * supplies prices from the configured price-list type, and ValidaExistencias checks stock for
 * articles that affect inventory. Each line's amount, IEPS, subtotal, IVA and total are recomputed
 * when its quantity or price changes, and Totaliza refreshes the amount due and the change or
 * balance. Saving runs ValidateChildren, Revalida, GuardarDatos and ImprimeTicket in that order,
 * and the form is cleared through InitVars and CargaAuxiliares, under the _limpiando flag, only
 * after all of them succeed. When csGlobal.ventasMQ is set, saved remissions are also sent through
 * prSincronizaMQ and the sync ribbon group is shown.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using QuasaRo;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using JALRATO;
using Dbase;

namespace DrariNex.Capturas
{
    /// <summary>
    /// Ribbon form whose controls and event subscriptions are all created in InitializeComponent at
    /// the end of the class.
    /// </summary>
    public class PuntoVenta : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ************************* Variables **************************************************************

        /// <summary>
        /// Id of the remission being captured, where 0 marks a new one. CargaGrid reads partidas
        /// for it, GuardarDatos passes it to prVentas and stores back the id produced by the save,
        /// and ImprimeTicket prints only when it is non-zero.
        /// </summary>
        private int _id;
        /// <summary>
        /// Created anew and opened in each GuardarDatos call, and closed in that method's finally
        /// block.
        /// </summary>
        private Dbase.DefineBase DB;

        /// <summary>
        /// IdArticulo of the row last chosen in luArticulo, set by luArticulo_EditValueChanged.
        /// CargaArticulo uses it to find an existing line for the same article and to check stock.
        /// </summary>
        private int _idArticulo;

        private string _tema;
        private bool _btnAltasVisible;
        private string _btnAltasCaption;
        private bool _btnCancelarVisible;
        private string _btnCancelarCaption;
        /// <summary>
        /// True for cash sales and false for credit. The Contado and Crédito handlers set it before
        /// validating, because Revalida and GuardarDatos branch on it.
        /// </summary>
        private bool _contado;
        private bool _botonesProg;
        /// <summary>
        /// Raised while the form is being reset, so the EditValueChanged handlers of luArticulo and
        /// txtPago return at once while InitVars clears the controls.
        /// </summary>
        private bool _limpiando;
        /// <summary>
        /// Set just before luArticulo_EditValueChanged calls ShowPopup, so luArticulo_QueryPopUp
        /// cancels that one popup request and then clears the flag.
        /// </summary>
        private bool _forzar;

        /// <summary>
        /// Lookup sources reloaded by CargaAuxiliares. The article rows carry the columns that
        /// CargaArticulo copies into new lines, such as AfectaInventarios, TasaIEPS, TasaIVA,
        /// ExentoIVA, CostoPromedio and ObjetoImp.
        /// </summary>
        private DataTable dtArticulos;
        private DataTable dtClientes;
        private csPermiso permiso;
        /// <summary>
        /// Lines of the sale, bound to gArticulos. Each article appears at most once, because
        /// CargaArticulo adds quantity to an existing line instead of appending; the
        /// SingleOrDefault lookups rely on that.
        /// </summary>
        private BindingList<csArticulo> lstArticulos;
        #endregion

        #region ************************* Propiedades ************************************************************
        public int Id
        {
            get{return _id;}
            set{_id = value;}
        }

        public string Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        public string BtnAltasCaption
        {
            get { return _btnAltasCaption; }
            set { _btnAltasCaption = value; }
        }

        public string BtnCancelarCaption
        {
            get { return _btnCancelarCaption; }
            set { _btnCancelarCaption = value; }
        }

        public bool BtnAltasVisible
        {
            get { return _btnAltasVisible; }
            set { _btnAltasVisible = value; }
        }

        public bool BtnCancelarVisible
        {
            get { return _btnCancelarVisible; }
            set { _btnCancelarVisible = value; }
        }

        public bool BotonesProg
        {
            get { return _botonesProg; }
            set { _botonesProg = value; }
        }

        public csPermiso Permiso
        {
            get { return permiso; }
            set { permiso = value; }
        }

        #endregion 

        #region ************************* Constructores y Destructores  ******************************************

        /// <summary>
        /// Sets empty defaults and creates the bound list before InitializeComponent, then applies
        /// the skin and icon. The authentication dialog is shown modally, so the permission object
        /// and title are built only after it closes.
        /// </summary>
        public PuntoVenta()
        {
            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            _contado = true;
            dtArticulos = new DataTable();
            dtClientes = new DataTable();
            lstArticulos = new BindingList<csArticulo>();
            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
            Autenticacion au = new Autenticacion();
            au.ShowDialog();
            // La empresa y el usuario se conocen hasta después del acceso
            permiso = new csPermiso();
            // The title joins company name, today's date, user name and the application's product
            // version, using xBasic.JALRATO(20) between parts. InitVars rebuilds the same text on
            // every reset.
            Text = csGlobal.nomEmpresa + " - " + System.DateTime.Now.ToShortDateString()
                + xBasic.JALRATO(20) + "USUARIO: " + csGlobal.nomUsuario + xBasic.JALRATO(20)
                + "VER. " + System.Windows.Forms.Application.ProductVersion;
            Refresh();
            // Runs in the constructor, so parameters are already loaded when the Load handler
            // applies formats and loads lookups.
            csParametro.CargaParametros();
        }

        /// <summary>
        /// Releases the designer's component container, which holds the tool tip and error
        /// provider, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region ************************* Metodos  ***************************************************************
        /// <summary>
        /// Builds .NET "n" and "c" format strings from csGlobal.k1, k2 and k3 and applies each one
        /// to the mask, display and edit formats alike, so typing and showing agree. Quantities use
        /// k1, grid unit prices k2, and payment and amounts k3, which replaces the designer's n4,
        /// n2 and c2; if k3 were 2 the string would be "c2".
        /// </summary>
        private void AsignaDecimales()
        {
            this.txtCantidad.Properties.Mask.EditMask = "n" + csGlobal.k1.ToString();
            this.txtCantidad.Properties.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            this.txtCantidad.Properties.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

            this.txtPago.Properties.Mask.EditMask = "c" + csGlobal.k3.ToString();
            this.txtPago.Properties.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            this.txtPago.Properties.EditFormat.FormatString = "c" + csGlobal.k3.ToString();

            this.txtCantidades.Mask.EditMask = "n" + csGlobal.k1.ToString();
            this.txtCantidades.DisplayFormat.FormatString = "n" + csGlobal.k1.ToString();
            this.txtCantidades.EditFormat.FormatString = "n" + csGlobal.k1.ToString();

            this.txtPrecioUnitario.Mask.EditMask = "c" + csGlobal.k2.ToString();
            this.txtPrecioUnitario.DisplayFormat.FormatString = "c" + csGlobal.k2.ToString();
            this.txtPrecioUnitario.EditFormat.FormatString = "c" + csGlobal.k2.ToString();

            this.txtTotales.Mask.EditMask = "c" + csGlobal.k3.ToString();
            this.txtTotales.DisplayFormat.FormatString = "c" + csGlobal.k3.ToString();
            this.txtTotales.EditFormat.FormatString = "c" + csGlobal.k3.ToString();

            // Footer sums for the grid, shown because the view has ShowFooter on. They are added
            // each time this method runs, and the Load handler calls it once. Revalida reads the
            // Total sum to compare it with the payment, so the cash check depends on this item.
            GridColumnSummaryItem totCant = new GridColumnSummaryItem();
            totCant = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cantidad", "{0:n" + csGlobal.k1.ToString() + "}");

            GridColumnSummaryItem totImporte = new GridColumnSummaryItem();
            totImporte = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:c" + csGlobal.k3.ToString() + "}");

            GridColumnSummaryItem totIEPS = new GridColumnSummaryItem();
            totIEPS = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IEPS", "{0:c" + csGlobal.k3.ToString() + "}");

            GridColumnSummaryItem totSubTotal = new GridColumnSummaryItem();
            totSubTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:c" + csGlobal.k3.ToString() + "}");

            GridColumnSummaryItem totIVA = new GridColumnSummaryItem();
            totIVA = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IVA", "{0:c" + csGlobal.k3.ToString() + "}");

            GridColumnSummaryItem totTotal = new GridColumnSummaryItem();
            totTotal = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c" + csGlobal.k3.ToString() + "}");

            gvArticulos.Columns["Cantidad"].Summary.Add(totCant);
            gvArticulos.Columns["Importe"].Summary.Add(totImporte);
            gvArticulos.Columns["IEPS"].Summary.Add(totIEPS);
            gvArticulos.Columns["SubTotal"].Summary.Add(totSubTotal);
            gvArticulos.Columns["IVA"].Summary.Add(totIVA);
            gvArticulos.Columns["Total"].Summary.Add(totTotal);

        }

        /// <summary>
        /// Resets the capture for a new sale. It clears control values and error marks through
        /// xBasic, returns to Id 0 and cash mode, disables Imprimir, blanks the due and change
        /// labels and reloads the grid. Callers that reset after a sale set _limpiando first, so
        /// clearing triggers no recalculation.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, this.errorProv);
            
            this.Id = 0;
            _contado = true;
            this.rbtnImprimir.Enabled = false;
            this.luCliente.Focus();
            // Default quantity of 1, so pressing Enter after choosing an article adds one unit;
            // CargaArticulo rejects zero.
            this.txtCantidad.EditValue = 1;
            this.lblAdeudo.Text = string.Empty;
            this.lblCambio.Text = string.Empty;
            Text = csGlobal.nomEmpresa + " - " + System.DateTime.Now.ToShortDateString()
                + xBasic.JALRATO(20) + "USUARIO: " + csGlobal.nomUsuario + xBasic.JALRATO(20)
                + "VER. " + System.Windows.Forms.Application.ProductVersion;
            Refresh();
            // Id is already 0 here, so CargaGrid clears lstArticulos and reads partidas for that
            // id.
            CargaGrid();

            // The sync group is hidden in InitializeComponent and becomes visible only here, when
            // csGlobal.ventasMQ is set; this form never hides it again.
            if (csGlobal.ventasMQ)
            {
                this.rpgSincroniza.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds lstArticulos from the partidas stored for the current Id, converting each
        /// column with Convert, then rebinds the grid. Any failure, such as a conversion error on
        /// one row, is shown in a message box and ends the loop, and lines already read stay in the
        /// list.
        /// </summary>
        private void CargaGrid()
        {
            try
            {
                // Cleared rather than replaced, so the BindingList instance the grid is bound to
                // stays the same object.
                this.lstArticulos.Clear();
                csqlPartRemisiones sqlPartidas = new csqlPartRemisiones();
                using(System.Data.DataTable dtPartidas = sqlPartidas.LeePartidasXId(this.Id))
                {
                    foreach (DataRow r in dtPartidas.Rows)
                    {
                        csArticulo art = new csArticulo();
                        art.IdDocumento = System.Convert.ToInt32(xBasic.AsignaCampo(r, "IdPartRemision"));
                        art.IdArticulo = System.Convert.ToInt32(xBasic.AsignaCampo(r, "IdArticulo"));
                        art.AfectaInventarios = System.Convert.ToBoolean(xBasic.AsignaCampo(r, "AfectaInventarios"));
                        art.Codigo = xBasic.AsignaCampo(r, "Codigo");
                        art.Descripcion = xBasic.AsignaCampo(r, "Descripcion");
                        art.UnidadMedida= xBasic.AsignaCampo(r, "UnidadMedida");
                        art.Cantidad = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "Cantidad"));
                        art.PrecioUnitario = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "PrecioUnitario"));
                        art.Importe = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "Importe"));
                        art.UsaIEPS = System.Convert.ToBoolean(xBasic.AsignaCampo(r, "UsaIEPS"));
                        art.TasaIEPS = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "TasaIEPS"));
                        art.IEPS = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "IEPS"));
                        art.SubTotal = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "SubTotal"));
                        art.TasaIVA = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "TasaIVA"));
                        art.IVA = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "IVA"));
                        art.Total = System.Convert.ToDecimal(xBasic.AsignaCampo(r, "Total"));
                        art.IdPartInventario = System.Convert.ToInt32(xBasic.AsignaCampo(r, "IdPartInventario"));
                        this.lstArticulos.Add(art);
                    }
                }
                this.gArticulos.DataSource = this.lstArticulos;
                // ForceInitialize makes the grid build its data view now instead of on first
                // paint.
                this.gArticulos.ForceInitialize();
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al leer las partidas de la remisión: " + ex.Message, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Reloads both lookup sources from the database and rebinds them. Clients are keyed by Id
        /// and articles by IdArticulo, both displayed by Codigo, and the CustomDisplayText handlers
        /// add Nombre or Descripcion. It is called on load, after each completed sale or cancel,
        /// and after catalog sync, so the article popup shows freshly read data.
        /// </summary>
        private void CargaAuxiliares()
        {
            csqlClientes sqlClientes = new csqlClientes();
            this.dtClientes = sqlClientes.LeeClientesLookUpSinMostrador();
            this.luCliente.Properties.DataSource = dtClientes;
            this.luCliente.Properties.ValueMember = "Id";
            this.luCliente.Properties.DisplayMember = "Codigo";

            csqlArticulos sqlArticulos = new csqlArticulos();
            this.dtArticulos = sqlArticulos.LeeArticulosLookUpConImpuestosCosto();
            this.luArticulo.Properties.DataSource = this.dtArticulos;
            this.luArticulo.Properties.ValueMember = "IdArticulo";
            this.luArticulo.Properties.DisplayMember = "Codigo";
        }

        /// <summary>
        /// Recomputes one line after its quantity or price was edited in the grid. A price of zero
        /// or less is replaced by BuscaPrecio for the line's current quantity.
        /// </summary>
        private void ConfiguraArticulo(csArticulo art)
        {
            if (art.PrecioUnitario <= 0)
            {
                art.PrecioUnitario = this.BuscaPrecio(art.IdArticulo, art.Cantidad);
            }
                            
            // Importe = Cantidad × PrecioUnitario, IEPS = Importe × TasaIEPS/100 only when
            // UsaIEPS, SubTotal = Importe + IEPS, IVA = SubTotal × TasaIVA/100 unless ExentoIVA,
            // and Total = SubTotal + IVA, with IEPS and IVA rounded to 4 places. For example, 2 ×
            // 50 = 100, a TasaIEPS of 8 gives 8, SubTotal is 108, a TasaIVA of 16 gives 17.28, and
            // Total is 125.28.
            art.Importe = art.Cantidad * art.PrecioUnitario;

            if (art.UsaIEPS)
            {
                art.IEPS = System.Math.Round(art.Importe * System.Convert.ToDecimal(art.TasaIEPS / 100), 4);
            }
            else
            {
                art.IEPS = 0;
            }

            art.SubTotal = art.Importe + art.IEPS;


            if (!art.ExentoIVA)
            {
                art.IVA = System.Math.Round(art.SubTotal * System.Convert.ToDecimal(art.TasaIVA / 100), 4);
            }
            else
            {
                art.IVA = 0;
            }
            art.Total = art.SubTotal + art.IVA;
            // TotalCosto follows the new quantity at the stored unit cost. It is kept on the line
            // but has no grid column.
            art.TotalCosto = art.Cantidad * art.CostoUnitario;
            // The line's Total changed, so the amount due, change and balance are refreshed.
            this.Totaliza();
        }

        /// <summary>
        /// Sums Total over all lines into the due label and compares it with the payment in
        /// txtPago. A payment that does not parse counts as 0, because TryParse leaves pago at 0.
        /// </summary>
        private void Totaliza()
        {
            decimal pago,totalxPagar;
            totalxPagar = default(decimal);

            decimal.TryParse(this.txtPago.EditValue.ToString(),out pago);

            foreach(csArticulo art in this.lstArticulos)
            {
                totalxPagar += art.Total;
            }
            this.lblAdeudo.Text = totalxPagar.ToString("c" + csGlobal.k3.ToString());


            // When the payment covers the total, the title is "Cambio" and the label shows payment
            // minus total: a total of 85 paid with 100 shows 15, and an exact payment shows 0.
            // Otherwise the title is "Saldo" and the label shows total minus payment: a total of
            // 85 paid with 50 shows 35.
            if (totalxPagar <= pago)
            {
                this.lblTituloCambio.Text = "Cambio";
                if(totalxPagar - pago < 0m)
                {
                    this.lblCambio.Text = (0 - (totalxPagar-pago)).ToString("c" + csGlobal.k3.ToString());
                }
                else
                {
                    this.lblCambio.Text = (totalxPagar - pago).ToString("c" + csGlobal.k3.ToString());
                }
            }
            else
            {
                this.lblTituloCambio.Text = "Saldo";
                this.lblCambio.Text = (totalxPagar - pago).ToString("c" + csGlobal.k3.ToString());
            }
        }

        /// <summary>
        /// Saves the captured sale as a remission through prVentas, on a connection opened here and
        /// closed in finally. Save errors are rethrown with only their message; the button handlers
        /// show it and leave the capture untouched.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // Creates the REMISIONES folio when it does not exist yet and then reads its id,
                // so the first sale of a company still gets a folio.
                if (xBasic.buscaIdFolio("REMISIONES") <= 0)
                {
                    xBasic.creaFolio("REMISIONES", true, "REMISIONES", "REM");
                }
                int folio = xBasic.buscaIdFolio("REMISIONES");
                DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
                DB.ComandosDB.AbreConexion();
                prVentas remision = new prVentas();
                remision.DBVentas = DB;
                // Saves with TipoMovimiento 1 and Estado "A". The cancellation form opened from
                // rbtnCancelaRemision uses TipoMovimiento 2.
                remision.TipoMovimiento = 1;
                remision.TipoDoc = "REM";
                remision.IdRemision = this.Id;
                remision.IdFolio = folio;
                remision.Estado = "A";
                remision.Fecha = System.DateTime.Now;
                remision.Contado = this._contado;
                remision.PuntoVenta = true;
                
                // A cash sale with no chosen client is recorded against client id 1. A credit sale
                // always converts the chosen client, which Revalida has already required to be
                // non-null.
                if (this._contado)
                {
                    if(this.luCliente.EditValue == null)
                    {
                        remision.IdCliente = 1;
                    }else
                    {
                        remision.IdCliente = System.Convert.ToInt32(this.luCliente.EditValue);
                    }
                }
                else
                {
                    remision.IdCliente = System.Convert.ToInt32(this.luCliente.EditValue);
                }
                
                
                // Currency, exchange rate, credit days and due date are fixed: MXN at rate 1, zero
                // days, due now.
                remision.Moneda = "MXN";
                remision.TipoCambio = 1m;
                remision.DiasCredito = 0;
                remision.FechaVencimiento = System.DateTime.Now;
                remision.Observaciones = this.txtObservacion.Text;

                // The bound list itself is handed over, so the save sees the lines exactly as
                // edited in the grid.
                remision.LstArticulos = this.lstArticulos;

                remision.GuardaDatos();

                // Takes back the id assigned by the save; ImprimeTicket needs it to be non-zero to
                // print.
                this.Id = remision.IdRemision;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }

            // The MQ upload runs only after the local save and connection close succeeded. Its
            // failure is only reported, so the sale counts as saved and the caller goes on to
            // printing.
            if (csGlobal.ventasMQ)
            {
                try
                {
                    prSincronizaMQ prSincronizaMQ = new prSincronizaMQ();
                    prSincronizaMQ.CargaRemisionesMQ();
                }catch(System.Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Se ha presentado el siguiente problema al enviar las remisiones al servicio de nube: " 
                        + ex.Message + ". Se realizará un nuevo intento más adelante", csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Prints the ticket for the saved remission with the format attached to the TICKETS folio.
        /// A missing folio throws, and the button handlers report that as a print failure after a
        /// successful save. A folio with IdFormato 0, or an Id still at 0, makes it return without
        /// printing and without an error.
        /// </summary>
        private void ImprimeTicket()
        {
            try
            {
                csFolio folios = new csFolio();
                if (xBasic.buscaIdFolio("TICKETS") > 0)
                {
                    folios = folios.obtenFolio("TICKETS");
                }
                else
                {
                    throw new System.Exception("El folio para tickets no se ha creado, favor de verificar");
                }

                if(folios.IdFormato > 0 && this.Id != 0)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    csVisorFormatos frm = new csVisorFormatos();
                    frm.ImprimeFormato(this.Id, folios.IdFormato, "A");
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

            }catch(System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up a unit price according to csGlobal.tipoListaPrecios: 0 reads the article's
        /// PrecioBase, 1 takes the volume-list row for this article and quantity, and 2 filters the
        /// selected client's list by IdArticulo. A missing row, no selected client in mode 2, or
        /// any other mode leaves the price at 0, which Revalida and ValidaGrid both reject.
        /// </summary>
        private decimal BuscaPrecio(int idArticulo, decimal cantidad)
        {
            decimal precio;
            precio = default(decimal);
            int tipoLista = csGlobal.tipoListaPrecios;

            switch (tipoLista)
            {
                case 0:
                    csqlArticulos sqlArticulos = new csqlArticulos();
                    using(System.Data.DataTable dtArticulo = sqlArticulos.LeeArticulosxID(System.Convert.ToInt32(idArticulo)))
                    {
                        precio = System.Convert.ToDecimal(xBasic.AsignaCampo(dtArticulo.Rows[0], "PrecioBase"));
                    }
                    break;
                // The volume list depends on the quantity, so CargaArticulo asks again after
                // adding to an existing line, and the returned row can differ once the accumulated
                // quantity changes.
                case 1:
                    csqlListasPrecios sqlLista = new csqlListasPrecios();
                    using(System.Data.DataTable dtLista = sqlLista.LeeListaPreciosXIdArticuloVolumen(idArticulo,cantidad))
                    {
                        if(dtLista.Rows.Count > 0)
                        {
                            precio = System.Convert.ToDecimal(xBasic.AsignaCampo(dtLista.Rows[0], "Precio"));
                        }
                    }
                    break;
                case 2:
                    if (this.luCliente.EditValue != null)
                    {
                        csqlListasPrecios sqlListaPrecios = new csqlListasPrecios();
                        using (System.Data.DataTable dtLista = sqlListaPrecios.LeeListaPreciosXIdCliente(System.Convert.ToInt32(this.luCliente.EditValue)))
                        {
                            // DataTable.Select builds its filter expression from the integer id,
                            // so the first matching row supplies the price.
                            System.Data.DataRow[] rPreciosCliente = dtLista.Select("IdArticulo = " + idArticulo.ToString());
                            if (rPreciosCliente.Length > 0)
                            {
                                precio = System.Convert.ToDecimal(xBasic.AsignaCampo(rPreciosCliente[0], "Precio"));
                            }
                        }
                    }
                break;
            }
            return precio;
        }

        /// <summary>
        /// Compares a requested quantity with the Existencia of the first stock row for the
        /// article. No row means no stock and fails. A quantity above stock fails with the stock
        /// rounded to two decimals in the message, and an equal quantity passes. For example, stock
        /// 5 accepts 5 and rejects 5.5, reporting 5.00 units.
        /// </summary>
        private bool ValidaExistencias(int idArticulo, decimal cantidad, out string error)
        {
            error = string.Empty;
            csqlExistencias sqlExistencias = new csqlExistencias();
            using(System.Data.DataTable dtArticulo = sqlExistencias.LeeExistenciaxIdArticulo(idArticulo))
            {
                if(dtArticulo.Rows.Count > 0)
                {
                    DataRow articulo = dtArticulo.Rows[0];
                    if(cantidad > System.Convert.ToDecimal(xBasic.AsignaCampo(articulo, "Existencia")))
                    {
                        error = "Existencias insuficientes, sólo hay " + System.Math.Round(System.Convert.ToDecimal(xBasic.AsignaCampo(articulo, "Existencia")), 2).ToString("n2") + " unidades";
                        return false;
                    }
                }
                else
                {
                    error = "Artículo sin existencias";
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds the article chosen in luArticulo with the quantity in txtCantidad, merging it into
        /// an existing line of the same article. It returns false, with a message in error and
        /// focus on the field at fault, when nothing is added.
        /// </summary>
        private bool CargaArticulo(out string error)
        {
            // The descriptive row comes from the focused row of the lookup's popup view, while
            // duplicate detection and the stock check use _idArticulo from
            // luArticulo_EditValueChanged.
            GridView view = this.luArticulo.Properties.View;
            int focusedRowHandle = view.FocusedRowHandle;
            DataRow articulo = view.GetDataRow(focusedRowHandle);

            error = string.Empty;
            if (this.luArticulo.EditValue == null)
            {
                error = "Favor de indicar el código de un artículo";
                this.luArticulo.Focus();
                return false;
            }

            decimal cant = System.Convert.ToDecimal(this.txtCantidad.EditValue);
            if (cant == 0m)
            {
                error = "No se permiten cantidades en cero, favor de verificar";
                this.txtCantidad.Focus();
                return false;
            }

            // For stock-tracked articles, the check covers the quantity already on the sale plus
            // the new one: 3 on the sale and 2 typed checks 5 against stock.
            if (System.Convert.ToBoolean(xBasic.AsignaCampo(articulo, "AfectaInventarios")))
            {
                decimal cantidad = System.Convert.ToDecimal(this.txtCantidad.EditValue);
                if (this.lstArticulos.Count > 0)
                {
                    csArticulo art = this.lstArticulos.SingleOrDefault(x => x.IdArticulo == this._idArticulo);
                    if (art != null)
                    {
                        cantidad += art.Cantidad;
                    }
                }

                if (!ValidaExistencias(_idArticulo, cantidad, out error))
                {
                    return false;
                }
            }

            // The grid is detached while the list changes and rebound after the line is updated or
            // added.
            this.gArticulos.DataSource = null;

            csArticulo art1 = this.lstArticulos.SingleOrDefault(x => x.IdArticulo == this._idArticulo);
            if (art1 != null)
            {
                // On an existing line the quantity grows, the price is looked up again for the new
                // total quantity, and all amounts are recomputed and rounded to 4 places. IEPS is
                // refreshed only when UsaIEPS is set.
                art1.Cantidad += System.Convert.ToDecimal(this.txtCantidad.EditValue);

                art1.PrecioUnitario = this.BuscaPrecio(art1.IdArticulo, art1.Cantidad);
                art1.Importe = System.Math.Round(art1.Cantidad * art1.PrecioUnitario, 4);

                if (art1.UsaIEPS)
                {
                    art1.IEPS = System.Math.Round(art1.Importe * (art1.TasaIEPS / 100), 4);
                }

                art1.SubTotal = System.Math.Round(art1.Importe + art1.IEPS, 4);
                art1.IVA = art1.ExentoIVA ? 0 : System.Math.Round(art1.SubTotal * (art1.TasaIVA / 100), 4);
                art1.Total = System.Math.Round(art1.SubTotal + art1.IVA, 4);
                art1.TotalCosto = System.Math.Round(art1.Cantidad * art1.CostoUnitario, 4);
            }
            else
            {
                // On a new line the descriptive fields, tax flags and rates, CostoPromedio as the
                // unit cost, and ObjetoImp are copied from the lookup row.
                art1 = new csArticulo();
                art1.IdArticulo = System.Convert.ToInt32(xBasic.AsignaCampo(articulo, "IdArticulo"));
                art1.AfectaInventarios = System.Convert.ToBoolean(xBasic.AsignaCampo(articulo,"AfectaInventarios"));
                art1.Codigo = xBasic.AsignaCampo(articulo, "Codigo");
                art1.Descripcion = xBasic.AsignaCampo(articulo, "Descripcion");
                art1.UnidadMedida = xBasic.AsignaCampo(articulo, "UnidadMedida");
                art1.Cantidad = System.Convert.ToDecimal( this.txtCantidad.EditValue);

                art1.PrecioUnitario = this.BuscaPrecio(art1.IdArticulo,art1.Cantidad);
                art1.Importe = System.Math.Round(art1.Cantidad * art1.PrecioUnitario, 4);

                // UsaIEPS is derived from the rate: a TasaIEPS of 0 leaves IEPS off and any other
                // value turns it on. IEPS is then Importe × TasaIEPS/100, so a zero rate yields 0
                // either way.
                if(System.Convert.ToDecimal(xBasic.AsignaCampo(articulo,"TasaIEPS")) == 0m)
                {
                    art1.UsaIEPS = false;
                }
                else
                {
                    art1.UsaIEPS = true;
                }

                art1.TasaIEPS = System.Convert.ToDecimal(xBasic.AsignaCampo(articulo, "TasaIEPS"));
                art1.IEPS = System.Math.Round(art1.Importe * (art1.TasaIEPS / 100), 4);

                art1.SubTotal = System.Math.Round(art1.Importe + art1.IEPS, 4);

                art1.ExentoIVA = System.Convert.ToBoolean(xBasic.AsignaCampo(articulo, "ExentoIVA"));
                art1.TasaIVA = System.Convert.ToDecimal(xBasic.AsignaCampo(articulo, "TasaIVA"));
                art1.IVA = art1.ExentoIVA ? 0 : System.Math.Round(art1.SubTotal * (art1.TasaIVA / 100), 4);
                art1.Total = System.Math.Round(art1.SubTotal + art1.IVA, 4);

                art1.CostoUnitario = System.Convert.ToDecimal(xBasic.AsignaCampo(articulo, "CostoPromedio"));
                art1.TotalCosto = System.Math.Round(art1.Cantidad * art1.CostoUnitario, 4);
                art1.ObjetoImp = xBasic.AsignaCampo(articulo, "ObjetoImp");

                this.lstArticulos.Add(art1);
            }

            this.gArticulos.DataSource = this.lstArticulos;
            this.gArticulos.ForceInitialize();

            this.Totaliza();

            // Clears the article and resets the quantity to 1, with focus back on the article
            // lookup, ready for the next entry.
            this.luArticulo.EditValue = null;
            this.txtCantidad.EditValue = 1;

            this.luArticulo.Focus();
            return true;
        }

        /// <summary>
        /// Validates the row being committed in gvArticulos. Only Cantidad and PrecioUnitario are
        /// checked: each must be non-empty, parse as a decimal and be non-zero, while Observaciones
        /// is passed over. On failure, col holds the offending column for SetColumnError.
        /// </summary>
        private bool ValidaGrid(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            string codigo = string.Empty;

            csArticulo art = grid.GetRow(indice) as csArticulo;

            foreach (GridColumn colm in grid.Columns)
            {
                if (colm.FieldName != "Cantidad" && colm.FieldName != "PrecioUnitario" && colm.FieldName != "Observaciones")
                {
                    continue;
                }
                
                // Values are read as text from the grid's focused row, so an empty cell stops
                // validation before any parsing.
                if(colm.FieldName != "Observaciones")
                {
                    codigo = grid.GetRowCellValue(grid.FocusedRowHandle, colm).ToString();
                    if (codigo == string.Empty)
                    {
                        col = colm;
                        error = "Dato requerido, favor de verificar";
                        return false;
                    }
                }

                switch (colm.FieldName)
                {
                    case "Cantidad":
                        decimal cantidad;
                        cantidad = default(decimal);
                        if (!decimal.TryParse(codigo, out cantidad))
                        {
                            col = colm;
                            error = "Favor de indicar la cantidad de artículos";
                            return false;
                        }
                        if(cantidad == 0m)
                        {
                            col = colm;
                            error = "La cantidad de artículos no puede ser cero, favor de verificar";
                            return false;
                        }

                        // Stock is checked only for articles that affect inventory, against the
                        // quantity in the cell alone.
                        if (System.Convert.ToBoolean(grid.GetRowCellValue(indice, "AfectaInventarios")))
                        {
                            if (!ValidaExistencias(System.Convert.ToInt32(grid.GetRowCellValue(indice, "IdArticulo")), cantidad, out error))
                            {
                                col = colm;
                                return false;
                            }
                        }
                    break;

                    case "PrecioUnitario":
                        decimal precioU;
                        precioU = default(decimal);
                        if (!decimal.TryParse(codigo, out precioU))
                        {
                            col = colm;
                            error = "Favor de indicar el precio unitario";
                            return false;
                        }
                        if (precioU == 0m)
                        {
                            col = colm;
                            error = "El precio unitario no puede ser cero, favor de verificar";
                            return false;
                        }

                        // For stock-tracked articles, selling below CostoUnitario is refused
                        // unless csGlobal.venderAbajoCosto allows it; with a cost of 40, a price
                        // of 35 fails and 40 passes.
                        if (System.Convert.ToBoolean(grid.GetRowCellValue(indice, "AfectaInventarios")))
                        {
                            if (!csGlobal.venderAbajoCosto)
                            {
                                if(precioU < art.CostoUnitario)
                                {
                                    col = colm;
                                    error = "El precio unitario de venta no puede ser menor al costo del artículo, que es de " + art.CostoUnitario.ToString("c2") + ", favor de verificar";
                                    return false;
                                }
                            }
                        }

                    break;
                }            
            }
            return true;
        }

        /// <summary>
        /// Final check before saving, run after ValidateChildren. The sale needs at least one line,
        /// and every line needs a positive quantity, enough stock when it affects inventory, and a
        /// non-zero price. The first failing line ends the check, with its code in the message.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            if(this.lstArticulos.Count <= 0)
            {
                error = "No se puede ingresar una venta sin partidas, favor de verificar";
                return false;
            }

            foreach(csArticulo ar in this.lstArticulos)
            {
                if (ar.Cantidad <= 0m)
                {
                    error = error + " El artículo " + ar.Codigo + " reporta una cantidad en ceros, favor de verificar";
                    return false;
                }

                if (ar.AfectaInventarios)
                {
                    if (!ValidaExistencias(ar.IdArticulo, ar.Cantidad, out error))
                    {
                        error = error + " para el artículo " + ar.Codigo;
                        return false;
                    }
                }

                if(ar.PrecioUnitario == 0m)
                {
                    error = error + " El artículo " + ar.Codigo + " reporta su precio unitario en ceros, favor de verificar ";
                    return false;
                }
            }

            // Cash sales must be paid in full: the payment is compared with the Total footer sum,
            // so a total of 125.28 paid with 120 fails. Credit sales skip the payment check but
            // need a client.
            if (this._contado)
            {
                 decimal pago;
                pago = default(decimal);

                decimal totalxPagar;
                totalxPagar = default(decimal);

                decimal.TryParse(this.txtPago.EditValue.ToString(),out pago);
                // A payment or footer value that does not parse counts as 0.
                decimal.TryParse(this.gvArticulos.Columns["Total"].SummaryItem.SummaryValue.ToString(),out totalxPagar);

                if(pago < totalxPagar)
                {
                    error = "El importe del pago es menor al importe a pagar, favor de verificar";
                    return false;
                }
            }
            else
            {
                if(this.luCliente.EditValue == null)
                {
                    error = "Favor de indicar el código del cliente para la venta a crédito";
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ************************* Eventos ****************************************************************

        #region ********* Eventos Principales *********
        /// <summary>
        /// Shows a message and closes in multi-warehouse mode. Otherwise it applies formats, loads
        /// lookups and resets the capture, in that order. Unless csGlobal.usuarioProg is 1,
        /// xBasic.validaArranqueMQ must pass, or the form shows the returned error and closes.
        /// </summary>
        private void PuntoVenta_Load(object sender, EventArgs e)
        {
            if (csGlobal.multiAlmacenes)
            {
                System.Windows.Forms.MessageBox.Show("El sistema no puede ser operado en modalidad Punto de Venta si su configuración es multialmacenes, contacte a su consultor de Zalneren para recibir apoyo"
                    , csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.Close();
            }
            else
            {
                AsignaDecimales();
                CargaAuxiliares();
                InitVars();
                if (csGlobal.usuarioProg != 1)
                {
                    string error = string.Empty;
                    if (!xBasic.validaArranqueMQ(out error))
                    {
                        System.Windows.Forms.MessageBox.Show(error, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        this.Close();
                    }
                }
            }
            
        }

        /// <summary>
        /// Repaints the whole form after each resize.
        /// </summary>
        private void PuntoVenta_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }
        #endregion

        #region ********** Eventos Auxiliares *********

        /// <summary>
        /// Shows "Codigo - Nombre" for the chosen client by finding its row by key; when no row
        /// matches, the default text stays.
        /// </summary>
        private void luCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            DataRowView view = edit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (view != null)
            {
                e.DisplayText = view.Row["Codigo"]?.ToString()
                                + " - "
                                + view.Row["Nombre"]?.ToString();
            }
        }

        /// <summary>
        /// Same as the client display, using "Codigo - Descripcion" for the chosen article.
        /// </summary>
        private void luArticulo_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            DataRowView view = edit.Properties.GetRowByKeyValue(e.Value) as DataRowView;
            if (view != null)
            {
                e.DisplayText = view.Row["Codigo"]?.ToString()
                                + " - "
                                + view.Row["Descripcion"]?.ToString();
            }
        }

        /// <summary>
        /// Runs on each change of the article selection, except during a reset. It copies
        /// IdArticulo from the row matching the new key into _idArticulo, and a null or unmatched
        /// key keeps the previous value.
        /// </summary>
        private void luArticulo_EditValueChanged(object sender, EventArgs e)
        {
            if (this._limpiando) { return; }
            // Raising _forzar makes luArticulo_QueryPopUp cancel the popup that ShowPopup requests
            // on the next line.
            this._forzar = true;
            this.luArticulo.ShowPopup();
            GridView view = this.luArticulo.Properties.View;
            int indice = this.luArticulo.Properties.GetIndexByKeyValue(this.luArticulo.EditValue);
            DataRow articulo = (this.luArticulo.Properties.GetRowByKeyValue(this.luArticulo.EditValue) as DataRowView)?.Row;
            if(articulo != null)
            {
                this._idArticulo = System.Convert.ToInt32(xBasic.AsignaCampo(articulo, "IdArticulo"));
            }
        }

        /// <summary>
        /// Cancels only the one request flagged by _forzar and clears the flag, so the user's next
        /// request opens the popup normally.
        /// </summary>
        private void luArticulo_QueryPopUp(object sender, CancelEventArgs e)
        {
            if(this._forzar)
            {
                e.Cancel = true;
                this._forzar = false;
            }
        }

        /// <summary>
        /// Enter in the quantity box adds the article, as btnAdd does. On failure, the error is
        /// shown and nothing is added.
        /// </summary>
        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                string error = string.Empty;
                if(!this.CargaArticulo(out error))
                {
                    System.Windows.Forms.MessageBox.Show(error, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Recomputes due and change when the payment changes, skipping resets and sales with no
        /// lines.
        /// </summary>
        private void txtPago_EditValueChanged(object sender, EventArgs e)
        {
            if (this._limpiando) { return; }
            if (this.lstArticulos.Count <= 0) {  return; }
            this.Totaliza();
        }

        #endregion

        #region ********** Eventos del Grid *********

        /// <summary>
        /// NoAction suppresses the grid's own dialog for a row that ValidateRow rejected. The
        /// column error set there marks the cell instead, and focus stays on the row for
        /// correction.
        /// </summary>
        private void gvArticulos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Only edits of Cantidad or PrecioUnitario recompute the line through ConfiguraArticulo,
        /// and a null value is ignored.
        /// </summary>
        private void gvArticulos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value == null) { return; }

            GridView vista = sender as GridView;
            csArticulo articulo = vista.GetRow(e.RowHandle) as csArticulo;

            string campo = e.Column.FieldName;


            switch (campo)
            {
                case "Cantidad":
                case "PrecioUnitario":
                    this.ConfiguraArticulo(articulo);
                break;
            }
        }

        /// <summary>
        /// Runs ValidaGrid on the row and, on failure, marks the returned column with the message
        /// and rejects the row.
        /// </summary>
        private void gvArticulos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string mensaje;
            GridColumn columna;

            if (!this.ValidaGrid(this.gvArticulos, e.RowHandle, out columna, out mensaje))
            {
                this.gvArticulos.SetColumnError(columna, mensaje);
                e.Valid = false;
            }
        }

        #endregion

        #region ********** Eventos de Botones *********
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             this.Close();
        }

        /// <summary>
        /// Cash-sale flow. Both ribbon groups are disabled while it works and re-enabled on every
        /// early exit. The order is ValidateChildren, Revalida, GuardarDatos, ImprimeTicket, then
        /// the reset.
        /// </summary>
        private void rbtnContado_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.rpgAcciones.Enabled = false;
            this.rpgSincroniza.Enabled = false;
            this._contado = true;
            if (!this.ValidateChildren())
            {
                this.rpgAcciones.Enabled = true;
                this.rpgSincroniza.Enabled = true;
                return;
            }

            string error = string.Empty;
            if(!this.Revalida(out error))
            {
                this.rpgAcciones.Enabled = true;
                this.rpgSincroniza.Enabled = true;
                System.Windows.Forms.MessageBox.Show(error, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.GuardarDatos();
                this.rbtnImprimir.Enabled = true;
            }
            catch(System.Exception ex)
            {
                this.rpgAcciones.Enabled = true;
                this.rpgSincroniza.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            try
            {
                this.ImprimeTicket();
            }
            catch(System.Exception ex)
            {
                // The sale is saved but the ticket failed. The form is not reset, and Contado and
                // Crédito stay disabled, so the same lines cannot be saved again until Cancelar
                // resets the form; the groups are re-enabled for other actions.
                this.rpgAcciones.Enabled = true;
                this.rpgSincroniza.Enabled = true;
                this.rbtnContado.Enabled = false;
                this.rbtnCredito.Enabled = false;
                this.rbtnSalir.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: "
                + ex.Message + " intente realizar la impresión nuevamente");
                return;
            }

            // Resets under _limpiando, so clearing controls triggers no recalculation, then
            // reloads the lookups so the article popup shows data read after the sale.
            this._limpiando = true;
            this.InitVars();
            this.CargaAuxiliares();
            this.rpgAcciones.Enabled = true;
            this.rpgSincroniza.Enabled = true;
            this._limpiando = false;

        }

        /// <summary>
        /// Credit-sale flow, in the same order as Contado, but with _contado false and the
        /// individual buttons, including Salir, disabled instead of the groups.
        /// </summary>
        private void rbtnCredito_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this._contado = false;
            this.rbtnContado.Enabled = false;
            this.rbtnCredito.Enabled = false;
            this.rbtnCredito.Enabled = false;
            this.rbtnSalir.Enabled = false;
            if(!this.ValidateChildren())
            {
                this.rbtnContado.Enabled = true;
                this.rbtnCredito.Enabled = true;
                this.rbtnCredito.Enabled = true;
                this.rbtnSalir.Enabled = true;
                return;
            }

            string error = string.Empty;
            if(!this.Revalida(out error))
            {
                this.rbtnContado.Enabled = true;
                this.rbtnCredito.Enabled = true;
                this.rbtnCredito.Enabled = true;
                this.rbtnSalir.Enabled = true;
                System.Windows.Forms.MessageBox.Show(error, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.GuardarDatos();
                this.rbtnImprimir.Enabled = true;
            }
            catch(System.Exception ex)
            {
                this.rbtnContado.Enabled = true;
                this.rbtnCredito.Enabled = true;
                this.rbtnCredito.Enabled = true;
                this.rbtnSalir.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

            try
            {
                this.ImprimeTicket();
            }
            catch(System.Exception ex)
            {
                // On a print failure after saving, only Salir is re-enabled; Contado and Crédito
                // stay disabled until Cancelar resets the form.
                this.rbtnSalir.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: "
                + ex.Message + " intente realizar la impresión nuevamente");
                return;
            }

            this._limpiando = true;
            this.InitVars();
            this.CargaAuxiliares();
            this.rbtnContado.Enabled = true;
            this.rbtnCredito.Enabled = true;
            this.rbtnCredito.Enabled = true;
            this.rbtnSalir.Enabled = true;
            this._limpiando = false;
        }

        /// <summary>
        /// After a Yes answer, resets the capture and lookups and re-enables Contado and Crédito,
        /// which a failed print may have left disabled.
        /// </summary>
        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           if(System.Windows.Forms.MessageBox.Show("La captura realizada se eliminará. Desea continuar?", "Cancelar"
               ,System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
           {
               this._limpiando = true;
               this.InitVars();
               this.CargaAuxiliares();
               this.rbtnContado.Enabled = true;
               this.rbtnCredito.Enabled = true;
               this._limpiando = false;
           }
        }

        /// <summary>
        /// Same action as pressing Enter in the quantity box, with focus returned to the quantity
        /// on failure.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string error;
            if (!this.CargaArticulo(out error))
            {
                this.txtCantidad.Focus();
                System.Windows.Forms.MessageBox.Show(error, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a browser over all remissions, newest first. For each "Cancelar registro" choice
        /// it opens a remission form in cancellation mode, TipoMovimiento 2, for the first selected
        /// id. The browser is shown again after each form, and the loop ends when it reports
        /// TipoMov 0.
        /// </summary>
        private void rbtnCancelaRemision_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            csFolio folio = new csFolio();
            // When the REMISIONES folio is missing, it is created and the user is asked to
            // configure it, and the handler ends there.
            if (xBasic.buscaIdFolio("REMISIONES") <= 0)
            {
                xBasic.creaFolio("REMISIONES", true, "REMISIONES", "REM");
                System.Windows.Forms.MessageBox.Show("Favor de configurar el folio para REMISIONES en el menu FOLIOS de las HERRAMIENTAS del sistema", csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            folio = folio.obtenFolio("REMISIONES");

            BarItem button = e.Item;
            csPermiso permiso = new csPermiso();
            permiso.Titulo = "Administración de remisiones";
            permiso.Sql = "SELECT r.IdRemision,r.FolioInterno,r.Estado,r.Fecha,        cli.Nombre as Cliente,        r.DiasCredito,r.FechaVencimiento,r.Moneda,        r.TipoCambio,r.ImporteMoneda,r.DescuentoMoneda,r.SubTotalMoneda,        r.IEPSMoneda, r.IVAMoneda,r.RetISRMoneda,r.RetIVAMoneda, r.TotalMoneda,        r.Observaciones   FROM remisiones r  INNER JOIN clientes cli ON cli.IdCliente = r.IdCliente  ORDER BY r.IdRemision DESC";

            // The browser is built from this handler's own permiso object, with the query above
            // and the button's Tag, not from the form's Permiso property.
            JALRATO.BrowserMySQLDevex browser = permiso.browserDevex(button.Tag);
            browser.IconOptions.Icon = xBasic.setIcon();
            browser.BtnAltasVisible = false;
            browser.BtnEditarText = "Cancelar registro";
            
            browser.ConScroll = true;


            while (true)
            {
                browser.ShowDialog();

                if (browser.TipoMov == 2)
                {
                    // A csGlobal.actividadEmpresa of 1 selects RemisionesInmobiliarias and any
                    // other value selects Remisiones; both receive the same settings and are
                    // disposed after closing.
                    if (csGlobal.actividadEmpresa == 1)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        Capturas.RemisionesInmobiliarias frm1 = new Capturas.RemisionesInmobiliarias();
                        frm1.Text = "Cancelación de remisiones";
                        frm1.Permiso = permiso;
                        frm1.Folio = folio;
                        frm1.TipoMovimiento = 2;
                        frm1.BtnCancelarCaption = "Cancelar";
                        frm1.Id = System.Convert.ToInt32(browser.Seleccion[0]);
                        frm1.ShowDialog();
                        frm1.Dispose();
                    }
                    else
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        Capturas.Remisiones frm1 = new Capturas.Remisiones();
                        frm1.Text = "Cancelación de remisiones";
                        frm1.Permiso = permiso;
                        frm1.Folio = folio;
                        frm1.TipoMovimiento = 2;
                        frm1.BtnCancelarCaption = "Cancelar";
                        frm1.Id = System.Convert.ToInt32(browser.Seleccion[0]);
                        frm1.ShowDialog();
                        frm1.Dispose();
                    }
                }

                if(browser.TipoMov == 0)
                {
                    break;
                }
            }
            browser.Dispose();
        }

        /// <summary>
        /// Downloads catalogs through prSincronizaMQ and reloads the lookups so the new data shows.
        /// Errors are reported, the current lines are left untouched, and the cursor is restored in
        /// finally.
        /// </summary>
        private void btnSincroniza_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {
                prSincronizaMQ prSincronizaMQ = new prSincronizaMQ();
                prSincronizaMQ.DescargaCatalogosMQ();
                CargaAuxiliares();
                System.Windows.Forms.MessageBox.Show("Sincronización aplicada correctamente", csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar sincronizar los catálogos del sistema "
                    + ex.Message, csGlobal.nomApp, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #endregion

        #region ************************* Diseño ******************************************************************

        /// <summary>
        /// Designer container whose components Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit txtPago;
        private DevExpress.XtraEditors.SearchLookUpEdit luArticulo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvluArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcionArticulo;
        private DevExpress.XtraEditors.ControlNavigator cNavArticulos;
        private System.Windows.Forms.Label lblTituloCambio;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SpinEdit txtCantidad;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SearchLookUpEdit luCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colC_IdCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colC_Nombre;
        private DevExpress.XtraEditors.MemoEdit txtObservacion;
        private System.Windows.Forms.Label lblCambio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAdeudo;
        private DevExpress.XtraGrid.Columns.GridColumn colExistencia;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAcciones;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnImprimir;
        private DevExpress.XtraBars.BarButtonItem rbtnContado;
        private DevExpress.XtraBars.BarButtonItem rbtnCredito;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private DevExpress.XtraBars.BarButtonItem btnSincroniza;
        /// <summary>
        /// Holds Cancelar remisión and Sincronizar catálogos. It is hidden at design time and shown
        /// by InitVars only when csGlobal.ventasMQ is set, so both actions are reachable only in
        /// that mode.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSincroniza;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelaRemision;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gArticulos;
        /// <summary>
        /// Main view over lstArticulos. Its footer shows the sums added in AsignaDecimales, its
        /// new-item row sits at the bottom, and its CellValueChanged, ValidateRow and
        /// InvalidRowException events drive recalculation and validation.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPartRemision;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtCantidades;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPrecioUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtTotales;
        private DevExpress.XtraGrid.Columns.GridColumn colIEPS;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit txtObservaciones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        /// <summary>
        /// Designer layout: an 11-column, 7-row table holds the client and article lookups,
        /// quantity and add button, navigator, lines grid, notes, and the due, payment and change
        /// area, under a ribbon with the action and sync groups. It also subscribes every event
        /// handler of this class, so renaming a handler means updating its subscription here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PuntoVenta));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.luCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colC_IdCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colC_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cNavArticulos = new DevExpress.XtraEditors.ControlNavigator();
            this.label1 = new System.Windows.Forms.Label();
            this.luArticulo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gvluArticulo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcionArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExistencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.txtObservacion = new DevExpress.XtraEditors.MemoEdit();
            this.txtCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTituloCambio = new System.Windows.Forms.Label();
            this.lblCambio = new System.Windows.Forms.Label();
            this.txtPago = new DevExpress.XtraEditors.SpinEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAdeudo = new System.Windows.Forms.Label();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnContado = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCredito = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.btnSincroniza = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelaRemision = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAcciones = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSincroniza = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtObservaciones = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.txtPrecioUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.txtCantidades = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.txtTotales = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPartRemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIEPS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gArticulos = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvluArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.989413F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.733738F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.16339F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.92285F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.807867F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.948565F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.70803F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.874434F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.95613F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.03782F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.8577673F));
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.luCliente, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cNavArticulos, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gArticulos, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.luArticulo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtObservacion, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCantidad, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTituloCambio, 8, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCambio, 9, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtPago, 9, 5);
            this.tableLayoutPanel1.Controls.Add(this.label7, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.label2, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblAdeudo, 9, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 9, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 158);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(934, 428);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Cliente";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luCliente
            // 
            this.luCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luCliente, 9);
            this.luCliente.EditValue = "";
            this.luCliente.Location = new System.Drawing.Point(96, 3);
            this.luCliente.Name = "luCliente";
            this.luCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCliente.Properties.NullText = "";
            this.luCliente.Properties.PopupView = this.gridView2;
            this.luCliente.Size = new System.Drawing.Size(824, 20);
            this.luCliente.TabIndex = 0;
            this.luCliente.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luCliente_CustomDisplayText);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colC_IdCliente,
            this.colC_Codigo,
            this.colC_Nombre});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colC_IdCliente
            // 
            this.colC_IdCliente.Caption = "IdCliente";
            this.colC_IdCliente.FieldName = "IdCliente";
            this.colC_IdCliente.Name = "colC_IdCliente";
            // 
            // colC_Codigo
            // 
            this.colC_Codigo.Caption = "Código";
            this.colC_Codigo.FieldName = "Codigo";
            this.colC_Codigo.Name = "colC_Codigo";
            this.colC_Codigo.Visible = true;
            this.colC_Codigo.VisibleIndex = 0;
            // 
            // colC_Nombre
            // 
            this.colC_Nombre.Caption = "Nombre";
            this.colC_Nombre.FieldName = "Nombre";
            this.colC_Nombre.Name = "colC_Nombre";
            this.colC_Nombre.Visible = true;
            this.colC_Nombre.VisibleIndex = 1;
            // 
            // cNavArticulos
            // 
            this.cNavArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cNavArticulos.Buttons.Append.Visible = false;
            this.cNavArticulos.Buttons.CancelEdit.Visible = false;
            this.cNavArticulos.Buttons.Edit.Visible = false;
            this.cNavArticulos.Buttons.EndEdit.Visible = false;
            this.cNavArticulos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.cNavArticulos, 11);
            this.cNavArticulos.Location = new System.Drawing.Point(3, 55);
            this.cNavArticulos.Name = "cNavArticulos";
            this.cNavArticulos.NavigatableControl = this.gArticulos;
            this.cNavArticulos.Size = new System.Drawing.Size(928, 19);
            this.cNavArticulos.TabIndex = 14;
            this.cNavArticulos.Text = "controlNavigator1";
            this.cNavArticulos.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Artículo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // luArticulo
            // 
            this.luArticulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.luArticulo, 6);
            this.luArticulo.EditValue = "";
            this.luArticulo.Location = new System.Drawing.Point(96, 29);
            this.luArticulo.Name = "luArticulo";
            this.luArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luArticulo.Properties.NullText = "";
            this.luArticulo.Properties.PopupView = this.gvluArticulo;
            this.luArticulo.Size = new System.Drawing.Size(518, 20);
            this.luArticulo.TabIndex = 1;
            this.luArticulo.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luArticulo_QueryPopUp);
            this.luArticulo.EditValueChanged += new System.EventHandler(this.luArticulo_EditValueChanged);
            this.luArticulo.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.luArticulo_CustomDisplayText);
            // 
            // gvluArticulo
            // 
            this.gvluArticulo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdArticulo,
            this.colCodigoArticulo,
            this.colDescripcionArticulo,
            this.colExistencia});
            this.gvluArticulo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvluArticulo.Name = "gvluArticulo";
            this.gvluArticulo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvluArticulo.OptionsView.ShowGroupPanel = false;
            // 
            // colIdArticulo
            // 
            this.colIdArticulo.Caption = "IdArticulo";
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            // 
            // colCodigoArticulo
            // 
            this.colCodigoArticulo.Caption = "Código";
            this.colCodigoArticulo.FieldName = "Codigo";
            this.colCodigoArticulo.Name = "colCodigoArticulo";
            this.colCodigoArticulo.Visible = true;
            this.colCodigoArticulo.VisibleIndex = 0;
            // 
            // colDescripcionArticulo
            // 
            this.colDescripcionArticulo.Caption = "Descripcion";
            this.colDescripcionArticulo.FieldName = "Descripcion";
            this.colDescripcionArticulo.Name = "colDescripcionArticulo";
            this.colDescripcionArticulo.Visible = true;
            this.colDescripcionArticulo.VisibleIndex = 1;
            // 
            // colExistencia
            // 
            this.colExistencia.Caption = "Existencia";
            this.colExistencia.FieldName = "Existencia";
            this.colExistencia.Name = "colExistencia";
            this.colExistencia.Visible = true;
            this.colExistencia.VisibleIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 333);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Observaciones";
            // 
            // txtObservacion
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtObservacion, 6);
            this.txtObservacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacion.Location = new System.Drawing.Point(96, 325);
            this.txtObservacion.Name = "txtObservacion";
            this.tableLayoutPanel1.SetRowSpan(this.txtObservacion, 3);
            this.txtObservacion.Size = new System.Drawing.Size(518, 100);
            this.txtObservacion.TabIndex = 4;
            // 
            // txtCantidad
            // 
            this.txtCantidad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCantidad.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCantidad.Location = new System.Drawing.Point(684, 29);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Properties.AllowMouseWheel = false;
            this.txtCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCantidad.Properties.Mask.EditMask = "n4";
            this.txtCantidad.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCantidad.Size = new System.Drawing.Size(73, 20);
            this.txtCantidad.TabIndex = 2;
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(628, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Cantidad";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTituloCambio
            // 
            this.lblTituloCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTituloCambio.AutoSize = true;
            this.lblTituloCambio.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloCambio.ForeColor = System.Drawing.Color.Red;
            this.lblTituloCambio.Location = new System.Drawing.Point(684, 398);
            this.lblTituloCambio.Name = "lblTituloCambio";
            this.lblTituloCambio.Size = new System.Drawing.Size(96, 23);
            this.lblTituloCambio.TabIndex = 18;
            this.lblTituloCambio.Text = "Cambio";
            this.lblTituloCambio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCambio
            // 
            this.lblCambio.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCambio.AutoSize = true;
            this.lblCambio.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCambio.ForeColor = System.Drawing.Color.Red;
            this.lblCambio.Location = new System.Drawing.Point(870, 398);
            this.lblCambio.Name = "lblCambio";
            this.lblCambio.Size = new System.Drawing.Size(50, 23);
            this.lblCambio.TabIndex = 29;
            this.lblCambio.Text = "$0.00";
            this.lblCambio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPago
            // 
            this.txtPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPago.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPago.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPago.Location = new System.Drawing.Point(786, 360);
            this.txtPago.Name = "txtPago";
            this.txtPago.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPago.Properties.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.txtPago.Properties.Appearance.Options.UseFont = true;
            this.txtPago.Properties.Appearance.Options.UseForeColor = true;
            this.txtPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPago.Properties.DisplayFormat.FormatString = "c2";
            this.txtPago.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPago.Properties.EditFormat.FormatString = "c2";
            this.txtPago.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPago.Properties.MaskSettings.Set("mask", "c2");
            this.txtPago.Size = new System.Drawing.Size(134, 30);
            this.txtPago.TabIndex = 5;
            this.txtPago.EditValueChanged += new System.EventHandler(this.txtPago_EditValueChanged);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Teal;
            this.label7.Location = new System.Drawing.Point(684, 363);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 23);
            this.label7.TabIndex = 21;
            this.label7.Text = "Pago";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(684, 327);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 24);
            this.label2.TabIndex = 31;
            this.label2.Text = "Total a pagar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdeudo
            // 
            this.lblAdeudo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAdeudo.AutoSize = true;
            this.lblAdeudo.Font = new System.Drawing.Font("Segoe UI Semibold", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdeudo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblAdeudo.Location = new System.Drawing.Point(870, 328);
            this.lblAdeudo.Name = "lblAdeudo";
            this.lblAdeudo.Size = new System.Drawing.Size(50, 23);
            this.lblAdeudo.TabIndex = 32;
            this.lblAdeudo.Text = "$0.00";
            this.lblAdeudo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnImprimir,
            this.rbtnContado,
            this.rbtnCredito,
            this.rbtnCancelar,
            this.rbtnSalir,
            this.btnSincroniza,
            this.rbtnCancelaRemision});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 8;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(934, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnImprimir
            // 
            this.rbtnImprimir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnImprimir.Caption = "Imprimir";
            this.rbtnImprimir.Id = 1;
            this.rbtnImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnImprimir.ImageOptions.SvgImage")));
            this.rbtnImprimir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnImprimir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnImprimir.Name = "rbtnImprimir";
            // 
            // rbtnContado
            // 
            this.rbtnContado.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnContado.Caption = "Contado";
            this.rbtnContado.Id = 2;
            this.rbtnContado.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnContado.ImageOptions.SvgImage")));
            this.rbtnContado.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnContado.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnContado.Name = "rbtnContado";
            this.rbtnContado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnContado_ItemClick);
            // 
            // rbtnCredito
            // 
            this.rbtnCredito.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCredito.Caption = "Crédito";
            this.rbtnCredito.Id = 3;
            this.rbtnCredito.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCredito.ImageOptions.SvgImage")));
            this.rbtnCredito.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCredito.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCredito.Name = "rbtnCredito";
            this.rbtnCredito.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCredito_ItemClick);
            // 
            // rbtnCancelar
            // 
            this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 4;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 5;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // btnSincroniza
            // 
            this.btnSincroniza.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnSincroniza.Caption = "Sincronizar catálogos";
            this.btnSincroniza.Id = 6;
            this.btnSincroniza.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSincroniza.ImageOptions.SvgImage")));
            this.btnSincroniza.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSincroniza.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.btnSincroniza.Name = "btnSincroniza";
            this.btnSincroniza.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSincroniza_ItemClick);
            // 
            // rbtnCancelaRemision
            // 
            this.rbtnCancelaRemision.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelaRemision.Caption = "Cancelar remisión";
            this.rbtnCancelaRemision.Id = 7;
            this.rbtnCancelaRemision.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelaRemision.ImageOptions.SvgImage")));
            this.rbtnCancelaRemision.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelaRemision.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelaRemision.Name = "rbtnCancelaRemision";
            this.rbtnCancelaRemision.Tag = "85";
            this.rbtnCancelaRemision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelaRemision_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAcciones,
            this.rpgSincroniza});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Punto de venta";
            // 
            // rpgAcciones
            // 
            this.rpgAcciones.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAcciones.ItemLinks.Add(this.rbtnImprimir);
            this.rpgAcciones.ItemLinks.Add(this.rbtnContado, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCredito, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAcciones.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAcciones.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAcciones.Name = "rpgAcciones";
            this.rpgAcciones.Text = "Acciones";
            // 
            // rpgSincroniza
            // 
            this.rpgSincroniza.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Near;
            this.rpgSincroniza.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgSincroniza.ItemLinks.Add(this.rbtnCancelaRemision);
            this.rpgSincroniza.ItemLinks.Add(this.btnSincroniza, true);
            this.rpgSincroniza.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgSincroniza.Name = "rpgSincroniza";
            this.rpgSincroniza.Visible = false;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 586);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(934, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAdd.Location = new System.Drawing.Point(786, 29);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(27, 20);
            this.btnAdd.TabIndex = 33;
            this.btnAdd.ToolTip = "Agregar artículo";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.AutoHeight = false;
            this.txtObservaciones.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.ShowIcon = false;
            // 
            // txtPrecioUnitario
            // 
            this.txtPrecioUnitario.AllowMouseWheel = false;
            this.txtPrecioUnitario.AutoHeight = false;
            this.txtPrecioUnitario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPrecioUnitario.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecioUnitario.MaskSettings.Set("mask", "c2");
            this.txtPrecioUnitario.Name = "txtPrecioUnitario";
            // 
            // txtCantidades
            // 
            this.txtCantidades.AllowMouseWheel = false;
            this.txtCantidades.AutoHeight = false;
            this.txtCantidades.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCantidades.Mask.UseMaskAsDisplayFormat = true;
            this.txtCantidades.MaskSettings.Set("mask", "n2");
            this.txtCantidades.Name = "txtCantidades";
            // 
            // txtTotales
            // 
            this.txtTotales.AllowMouseWheel = false;
            this.txtTotales.AutoHeight = false;
            this.txtTotales.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtTotales.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotales.MaskSettings.Set("mask", "c2");
            this.txtTotales.Name = "txtTotales";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gArticulos;
            this.gridView1.Name = "gridView1";
            // 
            // gvArticulos
            // 
            this.gvArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPartRemision,
            this.colIdArticulos,
            this.colCodigo,
            this.colDescripcion,
            this.colCantidad,
            this.colPrecioUnitario,
            this.colImporte,
            this.colIEPS,
            this.colSubtotal,
            this.colIVA,
            this.colTotal,
            this.colObservaciones});
            this.gvArticulos.GridControl = this.gArticulos;
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvArticulos.OptionsView.ShowFooter = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            this.gvArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvArticulos_CellValueChanged);
            this.gvArticulos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvArticulos_InvalidRowException);
            this.gvArticulos.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvArticulos_ValidateRow);
            // 
            // colIdPartRemision
            // 
            this.colIdPartRemision.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdPartRemision.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdPartRemision.Caption = "IdPartRemision";
            this.colIdPartRemision.FieldName = "IdPartRemision";
            this.colIdPartRemision.Name = "colIdPartRemision";
            this.colIdPartRemision.OptionsColumn.ReadOnly = true;
            this.colIdPartRemision.OptionsColumn.TabStop = false;
            // 
            // colIdArticulos
            // 
            this.colIdArticulos.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdArticulos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdArticulos.Caption = "IdArtículo";
            this.colIdArticulos.FieldName = "IdArticulo";
            this.colIdArticulos.Name = "colIdArticulos";
            this.colIdArticulos.OptionsColumn.ReadOnly = true;
            this.colIdArticulos.OptionsColumn.TabStop = false;
            this.colIdArticulos.Width = 80;
            // 
            // colCodigo
            // 
            this.colCodigo.AppearanceHeader.Options.UseTextOptions = true;
            this.colCodigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodigo.Caption = "Artículo";
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 80;
            // 
            // colDescripcion
            // 
            this.colDescripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescripcion.Caption = "Descripción";
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.OptionsColumn.TabStop = false;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 173;
            // 
            // colCantidad
            // 
            this.colCantidad.AppearanceHeader.Options.UseTextOptions = true;
            this.colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.ColumnEdit = this.txtCantidades;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 78;
            // 
            // colPrecioUnitario
            // 
            this.colPrecioUnitario.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrecioUnitario.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrecioUnitario.Caption = "PU";
            this.colPrecioUnitario.ColumnEdit = this.txtPrecioUnitario;
            this.colPrecioUnitario.FieldName = "PrecioUnitario";
            this.colPrecioUnitario.Name = "colPrecioUnitario";
            this.colPrecioUnitario.OptionsColumn.TabStop = false;
            this.colPrecioUnitario.Visible = true;
            this.colPrecioUnitario.VisibleIndex = 3;
            this.colPrecioUnitario.Width = 78;
            // 
            // colImporte
            // 
            this.colImporte.AppearanceHeader.Options.UseTextOptions = true;
            this.colImporte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colImporte.Caption = "Importe";
            this.colImporte.ColumnEdit = this.txtTotales;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.OptionsColumn.ReadOnly = true;
            this.colImporte.OptionsColumn.TabStop = false;
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 4;
            this.colImporte.Width = 78;
            // 
            // colIEPS
            // 
            this.colIEPS.AppearanceHeader.Options.UseTextOptions = true;
            this.colIEPS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIEPS.Caption = "IEPS";
            this.colIEPS.ColumnEdit = this.txtTotales;
            this.colIEPS.FieldName = "IEPS";
            this.colIEPS.Name = "colIEPS";
            this.colIEPS.OptionsColumn.ReadOnly = true;
            this.colIEPS.OptionsColumn.TabStop = false;
            this.colIEPS.Visible = true;
            this.colIEPS.VisibleIndex = 5;
            this.colIEPS.Width = 48;
            // 
            // colSubtotal
            // 
            this.colSubtotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colSubtotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubtotal.Caption = "Subtotal";
            this.colSubtotal.ColumnEdit = this.txtTotales;
            this.colSubtotal.FieldName = "SubTotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.OptionsColumn.ReadOnly = true;
            this.colSubtotal.OptionsColumn.TabStop = false;
            this.colSubtotal.Visible = true;
            this.colSubtotal.VisibleIndex = 6;
            this.colSubtotal.Width = 78;
            // 
            // colIVA
            // 
            this.colIVA.AppearanceHeader.Options.UseTextOptions = true;
            this.colIVA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIVA.Caption = "IVA";
            this.colIVA.ColumnEdit = this.txtTotales;
            this.colIVA.FieldName = "IVA";
            this.colIVA.Name = "colIVA";
            this.colIVA.OptionsColumn.ReadOnly = true;
            this.colIVA.OptionsColumn.TabStop = false;
            this.colIVA.Visible = true;
            this.colIVA.VisibleIndex = 7;
            this.colIVA.Width = 59;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal.Caption = "Total";
            this.colTotal.ColumnEdit = this.txtTotales;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.OptionsColumn.TabStop = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 8;
            this.colTotal.Width = 78;
            // 
            // colObservaciones
            // 
            this.colObservaciones.AppearanceHeader.Options.UseTextOptions = true;
            this.colObservaciones.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colObservaciones.Caption = "Observaciones";
            this.colObservaciones.ColumnEdit = this.txtObservaciones;
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 9;
            this.colObservaciones.Width = 152;
            // 
            // gArticulos
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gArticulos, 11);
            this.gArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gArticulos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gArticulos.Location = new System.Drawing.Point(3, 75);
            this.gArticulos.MainView = this.gvArticulos;
            this.gArticulos.Name = "gArticulos";
            this.gArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtObservaciones,
            this.txtPrecioUnitario,
            this.txtCantidades,
            this.txtTotales});
            this.gArticulos.Size = new System.Drawing.Size(928, 244);
            this.gArticulos.TabIndex = 3;
            this.gArticulos.TabStop = false;
            this.gArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos,
            this.gridView1});
            // 
            // PuntoVenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 610);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "PuntoVenta";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Punto de Venta";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PuntoVenta_Load);
            this.Resize += new System.EventHandler(this.PuntoVenta_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvluArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecioUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gArticulos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
