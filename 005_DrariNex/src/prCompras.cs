/*
 * Records a purchase by running up to three saves in a fixed order and then writing the purchase
 * itself through stored procedures. prCompras.GuardaDatos first posts an inventory entry through
 * its prInventarios instance, but only when the global inventory flag is on and some article
 * affects stock. It then posts a payable document through its prFacCxP instance, sends the
 * purchase header to ActualizaCompras, and sends each article to ActualizaPartCompras. Ids
 * produced by earlier saves (IdInventarios, IdFacCxP, IdCompra) are copied back into this object
 * and fed to later ones, so the order of calls matters. prInventarios writes its own header and
 * stock-affecting articles, optionally refreshing average cost per article, and shares the same
 * article list with prCompras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Holds one purchase in its properties; callers fill them, set DBCom and call GuardaDatos. The
/// amount properties are sent as given and are not recomputed from the articles here.
/// </summary>
public class prCompras
{
    private Dbase.DefineBase _dBCom = null;
    private int _tipoMovimiento = 0;
    private string _evento = string.Empty;
    private string _folioInterno = string.Empty;
    private int _idFolio = 0;
    private string _estado = string.Empty;
    private DateTime _fecha;
    private int _idProveedor = 0;
    private string _factura = string.Empty;
    private string _concepto = string.Empty;
    private string _moneda = string.Empty;
    private decimal _tipoCambio = 0.00M;
    private decimal _descuento1 = 0.00M;
    private decimal _descuento2 = 0.00M;
    private decimal _descuento3 = 0.00M;
    private decimal _descuento4 = 0.00M;
    /// <summary>
    /// Sign passed to the inventory entry, the header and every line; the payable document does not
    /// use it and always gets 1.
    /// </summary>
    private int _signo = 0;
    private decimal _cantidad = 0.00M;
    private decimal _importeMoneda = 0.00M;
    private decimal _descuentoMoneda = 0.00M;
    private decimal _subtotalMoneda = 0.00M;
    private decimal _IEPSMoneda = 0.00M;
    private decimal _IVAMoneda = 0.00M;
    private decimal _totalMoneda = 0.00M;
    private int _idCompra = 0;
    private int _idOrdenCompra = 0;
    private int _idInventarios = 0;
    private int _idFacCxP = 0;
    private int _idAlmacen = 0;
    private string _motivoCancelacion = string.Empty;
    /// <summary>
    /// Replaced by reference through LstArticulos; the same list object is handed to the inventory
    /// save, so changes made there to articles, such as IdPartInventario, are visible here.
    /// </summary>
    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();
    /// <summary>
    /// Created once per prCompras and reused on every GuardaDatos call; members that
    /// GuardaInventarios does not assign, such as IdAlmacen when multiAlmacenes is off, keep the
    /// values left from earlier use.
    /// </summary>
    private prInventarios inv = new prInventarios();
    /// <summary>
    /// Also reused across saves; GuardaFacCxP overwrites its fields each time and appends one
    /// exchange-rate entry before saving it.
    /// </summary>
    private prFacCxP cxp = new prFacCxP();


    #region " Propiedades "

    /// <summary>
    /// Must be set before GuardaDatos: it runs the header and line procedures, is used in their
    /// catch blocks, and is handed on as DBInv and DBFacCxP.
    /// </summary>
    public Dbase.DefineBase DBCom
    {
        set { _dBCom = value; }
        get { return _dBCom; }
    }

    /// <summary>
    /// Passed unchanged to every procedure and to both sub-saves. Only when it equals 1 do the save
    /// methods read the output id parameters back; with any other value the ids are sent as they
    /// stand and are not replaced.
    /// </summary>
    public int TipoMovimiento
    {
        set { _tipoMovimiento = value; }
        get { return _tipoMovimiento; }
    }

    public string Evento
    {
        set { _evento = value; }
        get { return _evento; }
    }

    public string FolioInterno
    {
        set { _folioInterno = value; }
        get { return _folioInterno; }
    }

    public int IdFolio
    {
        set { _idFolio = value; }
        get { return _idFolio; }
    }

    public string Estado
    {
        set { _estado = value; }
        get { return _estado; }
    }

    /// <summary>
    /// Sent to the procedures as a yyyy-MM-dd string, so any time of day is dropped.
    /// </summary>
    public DateTime Fecha
    {
        set { _fecha = value; }
        get { return _fecha; }
    }

    public int IdProveedor
    {
        set { _idProveedor = value; }
        get { return _idProveedor; }
    }

    public string Factura
    {
        set { _factura = value; }
        get { return _factura; }
    }

    public string Concepto
    {
        set { _concepto = value; }
        get { return _concepto; }
    }

    public string Moneda
    {
        set { _moneda = value; }
        get { return _moneda; }
    }

    /// <summary>
    /// Rate from Moneda to pesos: it multiplies TotalMoneda for the pesos amount in words, goes to
    /// MultiMoneda for each pesos column, and is the single entry added to the payable document's
    /// rate list.
    /// </summary>
    public decimal TipoCambio
    {
        set { _tipoCambio = value; }
        get { return _tipoCambio; }
    }

    public decimal Descuento1
    {
        set { _descuento1 = value; }
        get { return _descuento1; }
    }

    public decimal Descuento2
    {
        set { _descuento2 = value; }
        get { return _descuento2; }
    }

    public decimal Descuento3
    {
        set { _descuento3 = value; }
        get { return _descuento3; }
    }

    public decimal Descuento4
    {
        set { _descuento4 = value; }
        get { return _descuento4; }
    }

    public int Signo
    {
        set { _signo = value; }
        get { return _signo; }
    }

    public decimal Cantidad
    {
        set { _cantidad = value; }
        get { return _cantidad; }
    }

    public decimal ImporteMoneda
    {
        set { _importeMoneda = value; }
        get { return _importeMoneda; }
    }

    public decimal DescuentoMoneda
    {
        set { _descuentoMoneda = value; }
        get { return _descuentoMoneda; }
    }

    public decimal SubtotalMoneda
    {
        set { _subtotalMoneda = value; }
        get { return _subtotalMoneda; }
    }

    public decimal IEPSMoneda
    {
        set { _IEPSMoneda = value; }
        get { return _IEPSMoneda; }
    }

    public decimal IVAMoneda
    {
        set { _IVAMoneda = value; }
        get { return _IVAMoneda; }
    }

    public decimal TotalMoneda
    {
        set { _totalMoneda = value; }
        get { return _totalMoneda; }
    }

    /// <summary>
    /// Sent both as the input id and as the initial value of the output parameter. After a header
    /// save with TipoMovimiento 1, it holds the returned id when that id is non-zero, and
    /// GuardaPartidas then sends it with every line.
    /// </summary>
    public int IdCompra
    {
        set { _idCompra = value; }
        get { return _idCompra; }
    }

    public int IdOrdenCompra
    {
        set { _idOrdenCompra = value; }
        get { return _idOrdenCompra; }
    }

    /// <summary>
    /// Input to the inventory save and overwritten with inv.IdInventario after it, before the
    /// header is sent; when no inventory save happens it keeps whatever the caller set.
    /// </summary>
    public int IdInventarios
    {
        set { _idInventarios = value; }
        get { return _idInventarios; }
    }

    /// <summary>
    /// Input to the payable save and overwritten with cxp.IdFacCxP afterwards, so the header always
    /// sends the value the payable save left.
    /// </summary>
    public int IdFacCxP
    {
        set { _idFacCxP = value; }
        get { return _idFacCxP; }
    }

    public int IdAlmacen
    {
        set { _idAlmacen = value; }
        get { return _idAlmacen; }
    }

    /// <summary>
    /// Uppercased before it reaches the header and inventory procedures; a null value would make
    /// ToUpper throw a NullReferenceException in either save.
    /// </summary>
    public string MotivoCancelacion
    {
        set { _motivoCancelacion = value; }
        get { return _motivoCancelacion; }
    }

    public BindingList<csArticulo> LstArticulos
    {
        set { _lstArticulos = value; }
        get { return _lstArticulos; }
    }
    #endregion

    /// <summary>
    /// Returns true only when the global afectaInventarios flag is on and at least one article has
    /// AfectaInventarios set; an empty list gives false. For example, two articles with one flagged
    /// give true while the flag is on and false while it is off.
    /// </summary>
    private bool ChecaInventarios()
    {
        try
        {
            if (csGlobal.afectaInventarios)
            {
                if (LstArticulos.FirstOrDefault(x => x.AfectaInventarios) != null)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        catch (Exception ex)
        {
            // Rethrows as a plain Exception carrying only the message, so callers see neither the
            // original exception type nor its stack trace; the other catch blocks in this document
            // behave the same way.
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// The inventory and payable saves must run first because they fill IdInventarios and IdFacCxP,
    /// which the header sends. The header must come before the lines because it fills IdCompra.
    /// Each step issues its own procedure calls, so when a later step throws, the earlier ones have
    /// already been executed.
    /// </summary>
    public void GuardaDatos()
    {
        try
        {
            if (ChecaInventarios())
            {
                GuardaInventarios();
            }

            // Runs on every save, whether or not an inventory entry was made.
            GuardaFacCxP();
            GuardaEncabezado();
            GuardaPartidas();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    #region " Funciones Privadas "
    /// <summary>
    /// Maps the purchase onto the reused prInventarios instance as an entry, saves it, and copies
    /// the resulting inventory id back into IdInventarios.
    /// </summary>
    private void GuardaInventarios()
    {
        try
        {
            // Creates the folio on first use when the lookup returns zero or less; the next line
            // looks it up again to get the id actually used.
            if (xBasic.buscaIdFolio("ENTRADAS INVENTARIOS") <= 0)
            {
                xBasic.creaFolio("ENTRADAS INVENTARIOS", true, "ENTRADAS DE INVENTARIOS", "E");
            }

            int idFolioInventario = xBasic.buscaIdFolio("ENTRADAS INVENTARIOS");

            inv.DBInv = this.DBCom;
            inv.TipoMovimiento = this.TipoMovimiento;
            inv.IdInventario = this.IdInventarios;
            // Folio number, reference and origin name are sent empty, so only the folio id
            // identifies the series here.
            inv.FolioInterno = string.Empty;
            inv.IdFolio = idFolioInventario;
            inv.Evento = "E";
            inv.Estado = this._estado;
            inv.Fecha = this.Fecha;
            inv.Referencia = string.Empty;
            // Origen is fixed at 1 and IdOrigen carries the supplier id.
            inv.Origen = 1;
            inv.IdOrigen = this.IdProveedor;
            inv.NombreOrigen = string.Empty;
            inv.Concepto = this.Concepto;
            inv.Signo = this.Signo;
            inv.Moneda = this.Moneda;
            inv.TipoCambio = this.TipoCambio;
            inv.MotivoCancelacion = this.MotivoCancelacion;
            // Only EsCompra is set among the flags; EsVenta, EsMQ, EsTraspaso and IdSalida keep
            // whatever the reused inv already holds.
            inv.EsCompra = true;

            // Without multiAlmacenes the warehouse is not assigned, so inv keeps its previous
            // IdAlmacen, which is 0 on a fresh object.
            if (csGlobal.multiAlmacenes)
            {
                inv.IdAlmacen = this.IdAlmacen;
            }

            // Assigns the same list object, not a copy, so inventory line ids written during the
            // inventory save land on these articles.
            inv.LstArticulos = this.LstArticulos;

            inv.GuardarDatos();
            // Picks up the id that the inventory header save may have replaced.
            this.IdInventarios = inv.IdInventario;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Copies the purchase totals onto the reused prFacCxP instance and saves it with Origen
    /// COMPRAS, sign fixed to 1, and both withholdings set to zero regardless of the articles.
    /// </summary>
    private void GuardaFacCxP()
    {
        try
        {
            cxp.DBFacCxP = this.DBCom;
            cxp.TipoMovimiento = this.TipoMovimiento;
            cxp.IdFacCxP = this.IdFacCxP;
            cxp.Estado = this.Estado;
            cxp.Fecha = this.Fecha;
            cxp.IdProveedor = this.IdProveedor;
            cxp.Factura = this.Factura;
            cxp.Moneda = this.Moneda;
            cxp.Signo = 1;
            cxp.ImporteMoneda = this.ImporteMoneda;
            cxp.DescuentoMoneda = this.DescuentoMoneda;
            cxp.SubtotalMoneda = this.SubtotalMoneda;
            cxp.IEPSMoneda = this.IEPSMoneda;
            cxp.IVAMoneda = this.IVAMoneda;
            cxp.RetISRMoneda = 0.00M;
            cxp.RetIVAMoneda = 0.00M;
            cxp.TotalMoneda = this.TotalMoneda;
            cxp.Concepto = this.Concepto;
            cxp.MotivoCancelacion = this.MotivoCancelacion;
            cxp.Origen = "COMPRAS";

            // Adds one rate from the document currency to MXN using TipoCambio; for a purchase
            // already in MXN this entry still converts MXN to MXN at whatever rate was set.
            csTipoCambio tc = new csTipoCambio();
            tc.DeMoneda = this.Moneda;
            tc.AMoneda = "MXN";
            tc.TipoCambio = this.TipoCambio;
            cxp.LstTiposCambio.Add(tc);
            cxp.GuardaDatos();

            // Stored so the header sent next can reference the payable document.
            this.IdFacCxP = cxp.IdFacCxP;
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Builds the ActualizaCompras parameter list in the order the procedure receives it. Every
    /// amount is sent twice, in the document currency and in pesos, and the total is also sent
    /// written out in words for both.
    /// </summary>
    private void GuardaEncabezado()
    {
        try
        {
            string totalMonedaLetra = string.Empty;
            string totalPesosLetra = string.Empty;

            totalMonedaLetra = xBasic.totalesALetra(this.TotalMoneda, this.Moneda);
            // The pesos total in words uses TotalMoneda times TipoCambio; for example, 100.00 USD
            // at 17.50 gives 1750.00, written as an MXN amount.
            totalPesosLetra = xBasic.totalesALetra((this.TotalMoneda * this.TipoCambio), "MXN");

            List<SqlParameter> Params = new List<SqlParameter>();

            xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", Params);
            xBasic.AsignaParams("p_Evento", this.Evento, "Input", Params);
            xBasic.AsignaParams("p_FolioInterno", this.FolioInterno, "Input", Params);
            xBasic.AsignaParams("p_IdFolio", this.IdFolio, "Input", Params);
            xBasic.AsignaParams("p_Estado", this.Estado, "Input", Params);
            xBasic.AsignaParams("p_Fecha", this.Fecha.ToString("yyyy-MM-dd"), "Input", Params);
            xBasic.AsignaParams("p_IdProveedor", this.IdProveedor, "Input", Params);
            xBasic.AsignaParams("p_Factura", this.Factura, "Input", Params);
            xBasic.AsignaParams("p_Concepto", this.Concepto, "Input", Params);
            xBasic.AsignaParams("p_Moneda", this.Moneda, "Input", Params);
            xBasic.AsignaParams("p_TipoCambio", this.TipoCambio, "Input", Params);
            xBasic.AsignaParams("p_Descuento1", this.Descuento1, "Input", Params);
            xBasic.AsignaParams("p_Descuento2", this.Descuento2, "Input", Params);
            xBasic.AsignaParams("p_Descuento3", this.Descuento3, "Input", Params);
            xBasic.AsignaParams("p_Descuento4", this.Descuento4, "Input", Params);
            xBasic.AsignaParams("p_Signo", this.Signo, "Input", Params);
            decimal ImporteMoneda = 0.00M, ImportePesos = 0.00M;
            // MultiMoneda gets the same currency and rate as both source and target, and its two
            // out values become the currency and pesos parameters; the same pattern repeats for
            // each amount below.
            xBasic.MultiMoneda(this.ImporteMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out ImporteMoneda, out ImportePesos);
            xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", Params);
            xBasic.AsignaParams("p_ImportePesos", ImportePesos, "Input", Params);
            decimal DescuentoMoneda = 0.00M, DescuentoPesos = 0.00M;
            xBasic.MultiMoneda(this.DescuentoMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out DescuentoMoneda, out DescuentoPesos);
            xBasic.AsignaParams("p_DescuentoMoneda", DescuentoMoneda, "Input", Params);
            xBasic.AsignaParams("p_DescuentoPesos", DescuentoPesos, "Input", Params);
            decimal SubTotalMoneda = 0.00M, SubTotalPesos = 0.00M;
            xBasic.MultiMoneda(this.SubtotalMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out SubTotalMoneda, out SubTotalPesos);
            xBasic.AsignaParams("p_SubTotalMoneda", SubTotalMoneda, "Input", Params);
            xBasic.AsignaParams("p_SubTotalPesos", SubTotalPesos, "Input", Params);
            decimal IEPSMoneda = 0.00M, IEPSPesos = 0.00M;
            xBasic.MultiMoneda(this.IEPSMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out IEPSMoneda, out IEPSPesos);
            xBasic.AsignaParams("p_IEPSMoneda", IEPSMoneda, "Input", Params);
            xBasic.AsignaParams("p_IEPSPesos", IEPSPesos, "Input", Params);
            decimal IVAMoneda = 0.00M, IVAPesos = 0.00M;
            xBasic.MultiMoneda(this.IVAMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out IVAMoneda, out IVAPesos);
            xBasic.AsignaParams("p_IVAMoneda", IVAMoneda, "Input", Params);
            xBasic.AsignaParams("p_IVAPesos", IVAPesos, "Input", Params);
            decimal TotalMoneda = 0.00M, TotalPesos = 0.00M;
            xBasic.MultiMoneda(this.TotalMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out TotalMoneda, out TotalPesos);
            xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", Params);
            xBasic.AsignaParams("p_TotalPesos", TotalPesos, "Input", Params);
            xBasic.AsignaParams("p_TotalMonedaLetras", totalMonedaLetra, "Input", Params);
            xBasic.AsignaParams("p_TotalPesosLetras", totalPesosLetra, "Input", Params);
            xBasic.AsignaParams("p_IdOrdenCompra", this.IdOrdenCompra, "Input", Params);
            xBasic.AsignaParams("p_IdInventarios", this.IdInventarios, "Input", Params);
            xBasic.AsignaParams("p_IdFacCXP", this.IdFacCxP, "Input", Params);
            xBasic.AsignaParams("p_IdAlmacen", this.IdAlmacen, "Input", Params);
            xBasic.AsignaParams("p_MotivoCancelacion", this.MotivoCancelacion.ToUpper(), "Input", Params);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", Params);
            xBasic.AsignaParams("p_IdCompra", this.IdCompra, "Input", Params);
            // The output parameter must stay last, because the code after the call reads it by
            // position as Params[Params.Count - 1]; adding a parameter after it would make that
            // read return the wrong value.
            xBasic.AsignaParams("p_LastIdCompra", this.IdCompra, "Output", Params);


            this.DBCom.ComandosDB.Ejecuta("SP", "ActualizaCompras", Params.ToArray(), false);

            if (this.TipoMovimiento == 1)
            {
                // A zero output leaves IdCompra unchanged.
                if (Convert.ToInt32(Params[Params.Count - 1].Value) != 0)
                {
                    this.IdCompra = Convert.ToInt32(Params[Params.Count - 1].Value);
                }                
            }
        }
        catch (Exception ex)
        {
            // Runs before the rethrow, so the database object is told about the failure before it
            // propagates to GuardaDatos.
            this.DBCom.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Sends one ActualizaPartCompras call per article, each tied to IdCompra; an empty list sends
    /// nothing. The parameter list is reused and cleared per article, and no output is read back,
    /// so articles are not modified here. If one article fails, the loop stops there and the
    /// earlier articles remain sent.
    /// </summary>
    private void GuardaPartidas()
    {
        if (this.LstArticulos.Count > 0)
        {
            List<SqlParameter> Params = new List<SqlParameter>();

            foreach (csArticulo art in LstArticulos)
            {
                try
                {
                    Params.Clear();

                    xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", Params);
                    xBasic.AsignaParams("p_IdCompra", this.IdCompra, "Input", Params);
                    xBasic.AsignaParams("p_IdArticulo", art.IdArticulo, "Input", Params);
                    xBasic.AsignaParams("p_Signo", this.Signo, "Input", Params);
                    xBasic.AsignaParams("p_Cantidad", art.Cantidad, "Input", Params);
                    xBasic.AsignaParams("p_TipoCambio", this.TipoCambio, "Input", Params);
                    decimal ImporteUnitarioMoneda = 0.00M, ImporteUnitarioPesos = 0.00M;
                    xBasic.MultiMoneda(art.PrecioUnitario, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out ImporteUnitarioMoneda, out ImporteUnitarioPesos);
                    xBasic.AsignaParams("p_ImporteUnitarioMoneda", ImporteUnitarioMoneda, "Input", Params);
                    xBasic.AsignaParams("p_ImporteUnitarioPesos", ImporteUnitarioPesos, "Input", Params);
                    decimal ImporteMoneda = 0.00M, ImportePesos = 0.00M;
                    xBasic.MultiMoneda(art.Importe, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out ImporteMoneda, out ImportePesos);
                    xBasic.AsignaParams("p_ImporteMoneda", ImporteMoneda, "Input", Params);
                    xBasic.AsignaParams("p_ImportePesos", ImportePesos, "Input", Params);
                    decimal DescuentoMoneda = 0.00M, DescuentoPesos = 0.00M;
                    xBasic.MultiMoneda(art.Descuento, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out DescuentoMoneda, out DescuentoPesos);
                    xBasic.AsignaParams("p_DescuentoMoneda", DescuentoMoneda, "Input", Params);
                    xBasic.AsignaParams("p_DescuentoPesos", DescuentoPesos, "Input", Params);
                    decimal SubTotalMoneda = 0.00M, SubTotalPesos = 0.00M;
                    xBasic.MultiMoneda(art.SubTotal, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out SubTotalMoneda, out SubTotalPesos);
                    xBasic.AsignaParams("p_SubTotalMoneda", SubTotalMoneda, "Input", Params);
                    xBasic.AsignaParams("p_SubTotalPesos", SubTotalPesos, "Input", Params);
                    decimal IEPSMoneda = 0.00M, IEPSPesos = 0.00M;
                    xBasic.MultiMoneda(art.IEPS, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out IEPSMoneda, out IEPSPesos);
                    xBasic.AsignaParams("p_IEPSMoneda", IEPSMoneda, "Input", Params);
                    xBasic.AsignaParams("p_IEPSPesos", IEPSPesos, "Input", Params);
                    decimal IVAMoneda = 0.00M, IVAPesos = 0.00M;
                    xBasic.MultiMoneda(art.IVA, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out IVAMoneda, out IVAPesos);
                    xBasic.AsignaParams("p_IVAMoneda", IVAMoneda, "Input", Params);
                    xBasic.AsignaParams("p_IVAPesos", IVAPesos, "Input", Params);
                    decimal TotalMoneda = 0.00M, TotalPesos = 0.00M;
                    xBasic.MultiMoneda(art.Total, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out TotalMoneda, out TotalPesos);
                    xBasic.AsignaParams("p_TotalMoneda", TotalMoneda, "Input", Params);
                    xBasic.AsignaParams("p_TotalPesos", TotalPesos, "Input", Params);
                    xBasic.AsignaParams("p_UsaIEPS", art.UsaIEPS, "Input", Params);
                    xBasic.AsignaParams("p_TasaIEPS", art.TasaIEPS, "Input", Params);
                    xBasic.AsignaParams("p_ExentoIVA", art.ExentoIVA, "Input", Params);
                    xBasic.AsignaParams("p_TasaIVA", art.TasaIVA, "Input", Params);
                    xBasic.AsignaParams("p_AfectaInventarios", art.AfectaInventarios, "Input", Params);
                    // Carries the inventory line id that the inventory save may have written onto
                    // this same article object.
                    xBasic.AsignaParams("p_IdPartInventario", art.IdPartInventario, "Input", Params);
                    xBasic.AsignaParams("p_UsaLotes", art.UsaLotes, "Input", Params);
                    xBasic.AsignaParams("p_Lote", art.Lote, "Input", Params);
                    xBasic.AsignaParams("p_UsaPedimentos", art.UsaPedimentos, "Input", Params);
                    xBasic.AsignaParams("p_Pedimento", art.Pedimento, "Input", Params);
                    xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", Params);
                    // The purchase line id comes from the article's IdDocumento.
                    xBasic.AsignaParams("p_IdPartCompra", art.IdDocumento, "Input", Params);

                    this.DBCom.ComandosDB.Ejecuta("SP", "ActualizaPartCompras", Params.ToArray(), false);
                }
                catch (Exception ex)
                {
                    this.DBCom.ComandosDB.Error(true);
                    throw new Exception(ex.Message);
                }
            }
        }
    }
    #endregion
}

/// <summary>
/// Saves an inventory movement: a header summing the stock-affecting articles, then one line per
/// such article. Callers set the properties, including DBInv, and call GuardarDatos; Clone gives a
/// shallow copy.
/// </summary>
public class prInventarios : ICloneable
{
    private Dbase.DefineBase _dbInv = null;
    private int _tipoMovimiento = 0;
    private int _idInventario = 0;
    private string _folioInterno = string.Empty;
    private int _idFolio = 0;
    private string _evento = string.Empty;
    private string _estado = string.Empty;
    private DateTime _fecha;
    private string _referencia = string.Empty;
    private int _origen = 0;
    private int _idOrigen = 0;
    private string _nombreOrigen = string.Empty;
    private string _concepto = string.Empty;
    private int _signo = 0;
    private string _moneda = string.Empty;
    private decimal _tipoCambio = 0.00M;
    /// <summary>
    /// TotalCantidad and TotalCostoMoneda are recomputed by GuardaEncabezado on every save, so
    /// values set from outside are overwritten.
    /// </summary>
    private decimal _totalCantidad = 0.00M;
    private decimal _totalCostoMoneda = 0.00M;
    private string _motivoCancelacion = string.Empty;

    private bool _esCompra = false;
    private bool _esVenta = false;
    private bool _esMQ = false;
    private bool _esTraspaso = false;
    private int _idAlmacen = 0;
    private int _idSalida = 0;

    private BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();

    #region " Propiedades "

    public Dbase.DefineBase DBInv
    {
        set { _dbInv = value; }
        get { return _dbInv; }
    }
    public int TipoMovimiento
    {
        set { _tipoMovimiento = value; }
        get { return _tipoMovimiento; }
    }

    public int IdInventario
    {
        set { _idInventario = value; }
        get { return _idInventario; }
    }

    public string FolioInterno
    {
        set { _folioInterno = value; }
        get { return _folioInterno; }
    }

    public int IdFolio
    {
        set { _idFolio = value; }
        get { return _idFolio; }
    }

    public string Evento
    {
        set { _evento = value; }
        get { return _evento; }
    }

    public string Estado
    {
        set { _estado = value; }
        get { return _estado; }
    }

    public DateTime Fecha
    {
        set { _fecha = value; }
        get { return _fecha; }
    }

    public string Referencia
    {
        set { _referencia = value; }
        get { return _referencia; }
    }

    public int Origen
    {
        set { _origen = value; }
        get { return _origen; }
    }

    public int IdOrigen
    {
        set { _idOrigen = value; }
        get { return _idOrigen; }
    }

    public string NombreOrigen
    {
        set { _nombreOrigen = value; }
        get { return _nombreOrigen; }
    }

    public string Concepto
    {
        set { _concepto = value; }
        get { return _concepto; }
    }

    public int Signo
    {
        set { _signo = value; }
        get { return _signo; }
    }

    public string Moneda
    {
        set { _moneda = value; }
        get { return _moneda; }
    }

    public decimal TipoCambio
    {
        set { _tipoCambio = value; }
        get { return _tipoCambio; }
    }

    public decimal TotalCantidad
    {
        set { _totalCantidad = value; }
        get { return _totalCantidad; }
    }

    public decimal TotalCostoMoneda
    {
        set { _totalCostoMoneda = value; }
        get { return _totalCostoMoneda; }
    }

    public string MotivoCancelacion
    {
        set { _motivoCancelacion = value; }
        get { return _motivoCancelacion; }
    }

    public bool EsCompra
    {
        set { _esCompra = value; }
        get { return _esCompra; }
    }

    public bool EsVenta
    {
        set { _esVenta = value; }
        get { return _esVenta; }
    }

    public bool EsMQ
    {
        set { _esMQ = value; }
        get { return _esMQ; }
    }

    public bool EsTraspaso
    {
        set { _esTraspaso = value; }
        get { return _esTraspaso; }
    }

    public int IdAlmacen
    {
        set { _idAlmacen = value; }
        get { return _idAlmacen; }
    }

    public int IdSalida
    {
        set { _idSalida = value; }
        get { return _idSalida; }
    }

    public BindingList<csArticulo> LstArticulos
    {
        set { _lstArticulos = value; }
        get { return _lstArticulos; }
    }

    #endregion

    /// <summary>
    /// Totals only the articles with AfectaInventarios set; for example, articles (true, 3 units,
    /// cost 30), (false, 5, 100) and (true, 2, 20) give TotalCantidad 5 and TotalCostoMoneda 50.
    /// </summary>
    private void GuardaEncabezado()
    {
        this.TotalCantidad = 0.00M;
        this.TotalCostoMoneda = 0.00M;
        foreach (csArticulo art in LstArticulos)
        {
            if (Convert.ToBoolean(art.AfectaInventarios))
            {
                // These amounts are added onto totals that start from zero on every save.
                this.TotalCantidad += art.Cantidad;
                this.TotalCostoMoneda += art.TotalCosto;
            }
        }
        // The conversion and the amounts in words run before the try block, so a failure in them
        // propagates without the Error(true) call.
        decimal TotalCostoMoneda = 0.00M, TotalCostoPesos = 0.00M;
        xBasic.MultiMoneda(this.TotalCostoMoneda, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out TotalCostoMoneda, out TotalCostoPesos);

        string totalCostoMonedaLetras = string.Empty;
        string totalCostoPesosLetras = string.Empty;

        totalCostoMonedaLetras = xBasic.totalesALetra(TotalCostoMoneda, this.Moneda);
        totalCostoPesosLetras = xBasic.totalesALetra(TotalCostoPesos, "MXN");

        try
        {
            List<SqlParameter> Params = new List<SqlParameter>();

            xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", Params);
            xBasic.AsignaParams("p_FolioInterno", this.FolioInterno, "Input", Params);
            xBasic.AsignaParams("p_IdFolio", this.IdFolio, "Input", Params);
            xBasic.AsignaParams("p_Evento", this.Evento, "Input", Params);
            xBasic.AsignaParams("p_Estado", this.Estado, "Input", Params);
            xBasic.AsignaParams("p_Fecha", this.Fecha.ToString("yyyy-MM-dd"), "Input", Params);
            xBasic.AsignaParams("p_Referencia", this.Referencia, "Input", Params);
            xBasic.AsignaParams("p_Origen", this.Origen, "Input", Params);
            xBasic.AsignaParams("p_IdOrigen", this.IdOrigen, "Input", Params);
            xBasic.AsignaParams("p_Nombre", this.NombreOrigen, "Input", Params);
            xBasic.AsignaParams("p_Concepto", this.Concepto, "Input", Params);
            xBasic.AsignaParams("p_Signo", this.Signo, "Input", Params);
            xBasic.AsignaParams("p_TotalCantidad", this.TotalCantidad, "Input", Params);
            xBasic.AsignaParams("p_Moneda", this.Moneda, "Input", Params);
            xBasic.AsignaParams("p_TipoCambio", this.TipoCambio, "Input", Params);
            xBasic.AsignaParams("p_TotalCostoMoneda", TotalCostoMoneda, "Input", Params);
            xBasic.AsignaParams("p_TotalCostoPesos", TotalCostoPesos, "Input", Params);
            xBasic.AsignaParams("p_TotalCostoMonedaLetras", totalCostoMonedaLetras, "Input", Params);
            xBasic.AsignaParams("p_TotalCostoPesosLetras", totalCostoPesosLetras, "Input", Params);
            xBasic.AsignaParams("p_MotivoCancelacion", this.MotivoCancelacion.ToUpper(), "Input", Params);
            xBasic.AsignaParams("p_EsMQ", this.EsMQ, "Input", Params);
            xBasic.AsignaParams("p_IdAlmacen", this.IdAlmacen, "Input", Params);
            xBasic.AsignaParams("p_EsTraspaso",this.EsTraspaso,"Input",Params);
            xBasic.AsignaParams("p_IdSalida", this.IdSalida,"Input",Params);         
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", Params);
            xBasic.AsignaParams("p_IdInventario", this.IdInventario, "Input", Params);
            // Kept last for the same positional read as in the purchase header:
            // Params[Params.Count - 1] must be this output.
            xBasic.AsignaParams("p_LastIdInventario", this.IdInventario, "Output", Params);

            this.DBInv.ComandosDB.Ejecuta("SP", "ActualizaInventarios", Params.ToArray(), false);

            // Only with TipoMovimiento 1 and a non-zero output does IdInventario change;
            // GuardaPartidas then sends this id with every line.
            if (this.TipoMovimiento == 1)
            {
                if (Convert.ToInt32(Params[Params.Count - 1].Value) != 0)
                {
                    this.IdInventario = Convert.ToInt32(Params[Params.Count - 1].Value);
                }
            }
        }
        catch (Exception ex)
        {
            this.DBInv.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Sends only articles with AfectaInventarios set, and each sent article may get its
    /// IdPartInventario updated from the output parameter. When usaCostoPromedio is on,
    /// ActualizaCostoPromedio runs for that article right after its line, so an article listed
    /// twice is recalculated twice.
    /// </summary>
    private void GuardaPartidas()
    {
        List<SqlParameter> Params = new List<SqlParameter>();
        if (this.LstArticulos.Count > 0)
        {
            foreach (csArticulo art in LstArticulos)
            {
                try
                {
                    if (art.AfectaInventarios)
                    {
                        Params.Clear();
                        xBasic.AsignaParams("p_TipoMov", this.TipoMovimiento, "Input", Params);
                        xBasic.AsignaParams("p_IdInventario", this.IdInventario, "Input", Params);
                        xBasic.AsignaParams("p_IdArticulo", art.IdArticulo, "Input", Params);
                        xBasic.AsignaParams("p_Signo", this.Signo, "Input", Params);
                        xBasic.AsignaParams("p_Cantidad", art.Cantidad, "Input", Params);
                        xBasic.AsignaParams("p_TipoCambio", this.TipoCambio, "Input", Params);
                        decimal CostoUnitarioMoneda = 0.00M, CostoUnitarioPesos = 0.00M;
                        xBasic.MultiMoneda(art.CostoUnitario, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out CostoUnitarioMoneda, out CostoUnitarioPesos);
                        xBasic.AsignaParams("p_CostoUnitarioMoneda", CostoUnitarioMoneda, "Input", Params);
                        xBasic.AsignaParams("p_CostoUnitarioPesos", CostoUnitarioPesos, "Input", Params);
                        decimal TotalCostoMoneda = 0.00M, TotalCostoPesos = 0.00M;
                        xBasic.MultiMoneda(art.TotalCosto, this.Moneda, this.Moneda, this.TipoCambio, this.TipoCambio, out TotalCostoMoneda, out TotalCostoPesos);
                        xBasic.AsignaParams("p_TotalCostoMoneda", TotalCostoMoneda, "Input", Params);
                        xBasic.AsignaParams("p_TotalCostoPesos", TotalCostoPesos, "Input", Params);
                        xBasic.AsignaParams("p_IdAlmacen", this.IdAlmacen, "Input", Params);

                        string lote = string.Empty;
                        string pedimento = string.Empty;

                        // Lot and customs-document values are sent only when the matching global
                        // option is on; otherwise empty strings are sent, whatever the article
                        // holds.
                        if (csGlobal.usaLotes)
                        {                            
                            lote = art.Lote;
                        }

                        if (csGlobal.usaPedimentos)
                        {
                            pedimento = art.Pedimento;
                        }

                        xBasic.AsignaParams("p_Lote", lote, "Input", Params);
                        xBasic.AsignaParams("p_Pedimento", pedimento, "Input", Params);
                        xBasic.AsignaParams("p_UsaCostoPromedio", csGlobal.usaCostoPromedio, "Input", Params);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", Params);
                        xBasic.AsignaParams("p_IdPartInventario", art.IdPartInventario, "Input", Params);
                        // Output kept last so the read by position after the call returns the new
                        // line id.
                        xBasic.AsignaParams("p_IdLastPartInventario", art.IdPartInventario, "Output", Params);

                        this.DBInv.ComandosDB.Ejecuta("SP", "ActualizaPartInventarios", Params.ToArray(), false);

                        if (this.TipoMovimiento == 1)
                        {
                            if (Convert.ToInt32(Params[Params.Count - 1].Value) != 0)
                            {
                                art.IdPartInventario = Convert.ToInt32(Params[Params.Count - 1].Value);
                            }
                        }

                        if (csGlobal.usaCostoPromedio)
                        {
                            // Clearing drops the line's output parameter, so its value must
                            // already have been read, as the block above does.
                            Params.Clear();

                            xBasic.AsignaParams("p_IdArticulo", art.IdArticulo, "Input", Params);
                            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", Params);

                            this.DBInv.ComandosDB.Ejecuta("SP", "ActualizaCostoPromedio", Params.ToArray(), false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.DBInv.ComandosDB.Error(true);
                    throw new Exception(ex.Message);
                }
            }
        }        
    }

    /// <summary>
    /// Runs the header first, since it sets the IdInventario that every line sends; prCompras calls
    /// this and then reads IdInventario back.
    /// </summary>
    public void GuardarDatos()
    {
        try
        {
            GuardaEncabezado();
            GuardaPartidas();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// MemberwiseClone copies field values only, so the clone shares LstArticulos and DBInv with
    /// this object, and changing an article through either one affects both.
    /// </summary>
    public object Clone()
    {
        return this.MemberwiseClone();
    }
}
