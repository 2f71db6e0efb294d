/*
 * Records a sale, either a remision or a factura, by driving a set of helper classes that each
 * save one part of it through the shared DBVentas database object. Callers fill the properties and
 * then call GuardaDatos, which takes one of three paths: a conversion done by the stored procedure
 * ActualizaRemisionAFactura, a global invoice done by ActualizaRemisionesAGlobal, or a full save.
 * The full save first sums the article amounts into private totals. It then saves inventory, the
 * receivable, the optional cash receipt and its receivable movement, the document itself, and
 * finally the optional complements. Each step copies the IDs it produces back into properties that
 * later steps read, so the order of calls matters; any failure calls ComandosDB.Error(true) and is
 * rethrown with only its message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dbase;

/// <summary>
/// Holds one sale's header, article lines, totals and complement data. The private Guarda methods
/// are called only from GuardaDatos, which fixes their order.
/// </summary>
public class prVentas
{
    #region Atributos

    /// <summary>
    /// Shared database object handed to every helper and used for the direct stored procedure
    /// calls. It must be set before GuardaDatos, because both the success path and the error path
    /// dereference it.
    /// </summary>
    Dbase.DefineBase _dBVentas;

    /// <summary>
    /// Selects the document branch in GuardaDatos: "REM" saves a remision and "FAC" a factura. Any
    /// other value saves neither document, while the other steps still run.
    /// </summary>
    string _tipoDoc = string.Empty;
    string _folioInterno = string.Empty;
    string _serie = string.Empty;
    string _folio = string.Empty;
    string _estado = string.Empty;
    string _moneda = string.Empty;
    string _observaciones = string.Empty;
    string _metodoPago = string.Empty;
    string _formaPago = string.Empty;
    string _condicionPago = string.Empty;
    string _usoCFDI = string.Empty;
    string _codigoAddenda = string.Empty;
    string _tipoRelacion = string.Empty;
    string _motivoCancelacion = string.Empty;
    string _motivoCancelacionSAT = string.Empty;
    string _sustitucion = string.Empty;

    /// <summary>
    /// These IDs are both inputs and outputs. Each Guarda method passes the current value to its
    /// helper and then copies back the ID the helper holds after saving.
    /// </summary>
    int _idRemision = 0;
    int _idFactura = 0;
    int _idFacturaGlobal = 0;
    int _idCotizacion = 0;
    int _IdInventarios = 0;
    int _idFacCxC = 0;
    int _idBancos = 0;
    int _idMovFacCxC = 0;
    int _idFolio = 0;
    /// <summary>
    /// Forwarded unchanged to every helper and stored procedure. Here it is only compared with 1,
    /// which makes ConvierteRemisionAFactura read back the new factura ID, GuardaFactura start with
    /// estado "G", and GuardaDatos save the carta porte.
    /// </summary>
    int _tipoMovimiento = 0;
    int _idCliente = 0;
    int _diasCredito = 0;
    int _idInmueble = 0;
    int _idAlmacen = 0;

    bool _usaRetencion = false;
    /// <summary>
    /// When true, GuardaDatos also records a cash receipt and a receivable movement right after the
    /// receivable itself.
    /// </summary>
    bool _contado = false;
    bool _puntoVenta = false;
    /// <summary>
    /// Checked first in GuardaDatos. When true, only ConvierteRemisionAFactura runs, and EsGlobal,
    /// the totals and every complement are ignored.
    /// </summary>
    bool _esConversion = false;
    /// <summary>
    /// When true and EsConversion is false, only CreaGlobal runs and nothing is totalled or saved
    /// per article.
    /// </summary>
    bool _esGlobal = false;
    bool _usaRelacionado = false;
    bool _esMQ = false;
    bool _esComercioExt = false;
    /// <summary>
    /// Controls two things: whether Totaliza sums the local taxes, and whether
    /// GuardaImpuestosLocales runs.
    /// </summary>
    bool _usaImpLocal = false;
    bool _usaAddenda = false;
    bool _esAnticipo = false;
    bool _usaCartaPorte = false;
    bool _usaIEDU = false;
    bool _usaINE = false;

    DateTime _fecha;
    DateTime _fechaVencimiento;

    /// <summary>
    /// Used as the rate from Moneda to "MXN" in each csTipoCambio built by the receivable, receipt
    /// and movement steps. The inventory step ignores it and uses 1.
    /// </summary>
    decimal _tipoCambio;
    decimal _descuento1 = 0;
    decimal _descuento2 = 0;
    decimal _descuento3 = 0;
    decimal _descuento4 = 0;

    /// <summary>
    /// Article lines. Totaliza sums their amounts, and the same list object is assigned to the
    /// inventory, remision, factura and addenda helpers.
    /// </summary>
    BindingList<csArticulo> _lstArticulos = new BindingList<csArticulo>();

    /// <summary>
    /// Instancia de la clase prINE
    /// </summary>
    prINE ine;

    prRemision rem = new prRemision();
    prFactura fac = new prFactura();
    /// <summary>
    /// These helpers live as long as this instance, so values assigned to them in one GuardaDatos
    /// call remain on them in the next.
    /// </summary>
    prInventarios inv = new prInventarios();
    prFacCxC cxc = new prFacCxC();
    prBancosIngresos ban = new prBancosIngresos();
    prMovsFacCxC mov = new prMovsFacCxC();

    /// <summary>
    /// Starts as a new object and is only read when GuardaComercioExterior runs.
    /// </summary>
    csComercioExterior _comExt = new csComercioExterior();

    /// <summary>
    /// Local taxes. Totaliza counts entries whose Tipo is "TRASLADO" as transferred and every other
    /// entry as retained.
    /// </summary>
    BindingList<csImpuestoLocal> _lstImpLocales = new BindingList<csImpuestoLocal>();

    /// <summary>
    /// Addenda objects start null. Only the one selected by CodigoAddenda is read, by GuardaFactura
    /// and GuardaAddenda.
    /// </summary>
    csAddendaLiverpool _addendaLiverpool;
    csAddendaVitro _addendaVitro;
    csAddendaAHMSA _addendaAHMSA;
    csAddendaMabe _addendaMabe;
    csAddendaAmazon _addendaAmazon;
    csAddendaProcter _addendaProcter;
    csAddendaPepsico _addendaPepsico;
    csAddendaModelo _addendaModelo;

    csDallavo _dallavo;
    /// <summary>
    /// Read by Totaliza when csGlobal.actividadEmpresa is 5, and by GuardaAduanas, so it must be
    /// set in that configuration.
    /// </summary>
    csAduanas _aduanas;

    csCartaPorte _cartaPorte;

    /// <summary>
    /// UUID strings. GuardaRelacionados makes one stored procedure call per entry, so a duplicate
    /// entry is sent twice.
    /// </summary>
    List<string> _lstRelacionados = new List<string>();

    /// <summary>
    /// Total importe
    /// </summary>
    Decimal _totalImporte;

    /// <summary>
    /// Total descuento
    /// </summary>
    Decimal _totalDescuento;

    /// <summary>
    /// Total IEPS
    /// </summary>
    Decimal _totalIEPS;

    /// <summary>
    /// Total subtotal
    /// </summary>
    Decimal _totalSubTotal;

    /// <summary>
    /// Total IVA
    /// </summary>
    Decimal _totalIVA;

    /// <summary>
    /// Total ISR retenido
    /// </summary>
    Decimal _totalRetISR;

    /// <summary>
    /// Total IVA retenido
    /// </summary>
    Decimal _totalRetIVA;

    /// <summary>
    /// Gran total
    /// </summary>
    Decimal _granTotal;

    /// <summary>
    /// Total importe local retenido
    /// </summary>
    Decimal _totalImpLocalRet;

    /// <summary>
    /// Total importe local trasladado
    /// </summary>
    Decimal _totalImpLocalTras;

    #endregion

    #region Propiedades

    /// <summary>
    /// Gets or sets the DBVentas
    /// </summary>
    public Dbase.DefineBase DBVentas
    {
        set
        {
            _dBVentas = value;
        }
        get
        {
            return _dBVentas;
        }
    }

    /// <summary>
    /// Gets or sets the TipoMovimiento
    /// </summary>
    public int TipoMovimiento
    {
        set
        {
            _tipoMovimiento = value;
        }
        get
        {
            return _tipoMovimiento;
        }
    }

    /// <summary>
    /// Gets or sets the IdRemision
    /// </summary>
    public int IdRemision
    {
        set
        {
            _idRemision = value;
        }
        get
        {
            return _idRemision;
        }
    }

    /// <summary>
    /// Gets or sets the IdFactura
    /// </summary>
    public int IdFactura
    {
        set
        {
            _idFactura = value;
        }
        get
        {
            return _idFactura;
        }
    }

    /// <summary>
    /// Gets or sets the IdFacturaGlobal
    /// </summary>
    public int IdFacturaGlobal
    {
        set
        {
            _idFacturaGlobal = value;
        }
        get
        {
            return _idFacturaGlobal;
        }
    }

    /// <summary>
    /// Gets or sets the IdCotizacion
    /// </summary>
    public int IdCotizacion
    {
        set
        {
            _idCotizacion = value;
        }
        get
        {
            return _idCotizacion;
        }
    }

    /// <summary>
    /// Gets or sets the IdInventarios
    /// </summary>
    public int IdInventarios
    {
        set
        {
            _IdInventarios = value;
        }
        get
        {
            return _IdInventarios;
        }
    }

    /// <summary>
    /// Gets or sets the IdFacCxC
    /// </summary>
    public int IdFacCxC
    {
        set
        {
            _idFacCxC = value;
        }
        get
        {
            return _idFacCxC;
        }
    }

    /// <summary>
    /// Gets or sets the IdBancos
    /// </summary>
    public int IdBancos
    {
        set
        {
            _idBancos = value;
        }
        get
        {
            return _idBancos;
        }
    }

    /// <summary>
    /// Gets or sets the IdMovFacCxC
    /// </summary>
    public int IdMovFacCxC
    {
        set
        {
            _idMovFacCxC = value;
        }
        get
        {
            return _idMovFacCxC;
        }
    }

    /// <summary>
    /// Gets or sets the IdFolio
    /// </summary>
    public int IdFolio
    {
        set
        {
            _idFolio = value;
        }
        get
        {
            return _idFolio;
        }
    }

    /// <summary>
    /// Gets o sets the TipoDoc
    /// </summary>
    public string TipoDoc
    {
        set
        {
            _tipoDoc = value;
        }
        get
        {
            return _tipoDoc;
        }
    }

    /// <summary>
    /// Gets o sets the FolioInterno
    /// </summary>
    public string FolioInterno
    {
        set
        {
            _folioInterno = value;
        }
        get
        {
            return _folioInterno;
        }
    }

    /// <summary>
    /// Gets o sets the Serie
    /// </summary>
    public string Serie
    {
        set
        {
            _serie = value;
        }
        get
        {
            return _serie;
        }
    }

    /// <summary>
    /// Gets o sets the Folio
    /// </summary>
    public string Folio
    {
        set
        {
            _folio = value;
        }
        get
        {
            return _folio;
        }
    }

    /// <summary>
    /// Gets o sets the Estado
    /// </summary>
    public string Estado
    {
        set
        {
            _estado = value;
        }
        get
        {
            return _estado;
        }
    }

    /// <summary>
    /// Gets o sets the IdCliente
    /// </summary>
    public int IdCliente
    {
        set
        {
            _idCliente = value;
        }
        get
        {
            return _idCliente;
        }
    }

    /// <summary>
    /// Gets o sets the Moneda
    /// </summary>
    public string Moneda
    {
        set
        {
            _moneda = value;
        }
        get
        {
            return _moneda;
        }
    }

    /// <summary>
    /// Gets o sets the MotivoCancelacion
    /// </summary>
    public string MotivoCancelacion
    {
        set
        {
            _motivoCancelacion = value;
        }
        get
        {
            return _motivoCancelacion;
        }
    }

    /// <summary>
    /// Gets o sets the MotivoCancelacionSAT
    /// </summary>
    public string MotivoCancelacionSAT
    {
        set
        {
            _motivoCancelacionSAT = value;
        }
        get
        {
            return _motivoCancelacionSAT;
        }
    }

    /// <summary>
    /// Gets o sets the Sustitucion
    /// </summary>
    public string Sustitucion
    {
        set
        {
            _sustitucion = value;
        }
        get
        {
            return _sustitucion;
        }
    }

    /// <summary>
    /// Gets o sets the Observaciones
    /// </summary>
    public string Observaciones
    {
        set
        {
            _observaciones = value;
        }
        get
        {
            return _observaciones;
        }
    }

    /// <summary>
    /// Gets or sets the IdInmueble
    /// </summary>
    public int IdInmueble
    {
        set
        {
            _idInmueble = value;
        }
        get
        {
            return _idInmueble;
        }
    }

    /// <summary>
    /// Gets or sets the IdAlmacen
    /// </summary>
    public int IdAlmacen
    {
        set
        {
            _idAlmacen = value;
        }
        get
        {
            return _idAlmacen;
        }
    }

    /// <summary>
    /// Gets or sets the UsaRetencion
    /// </summary>
    public bool UsaRetencion
    {
        set
        {
            _usaRetencion = value;
        }
        get
        {
            return _usaRetencion;
        }
    }

    /// <summary>
    /// Gets o sets Contado
    /// </summary>
    public bool Contado
    {
        set
        {
            _contado = value;
        }
        get
        {
            return _contado;
        }
    }

    /// <summary>
    /// Gets o sets PuntoVenta
    /// </summary>
    public bool PuntoVenta
    {
        set
        {
            _puntoVenta = value;
        }
        get
        {
            return _puntoVenta;
        }
    }

    /// <summary>
    /// Gets o sets EsConversion
    /// </summary>
    public bool EsConversion
    {
        set
        {
            _esConversion = value;
        }
        get
        {
            return _esConversion;
        }
    }

    /// <summary>
    /// Gets o sets EsGlobal
    /// </summary>
    public bool EsGlobal
    {
        set
        {
            _esGlobal = value;
        }
        get
        {
            return _esGlobal;
        }
    }

    /// <summary>
    /// Gets o sets UsaRelacionado
    /// </summary>
    public bool UsaRelacionado
    {
        set
        {
            _usaRelacionado = value;
        }
        get
        {
            return _usaRelacionado;
        }
    }

    /// <summary>
    /// Gets o sets EsMQ
    /// </summary>
    public bool EsMQ
    {
        set
        {
            _esMQ = value;
        }
        get
        {
            return _esMQ;
        }
    }

    /// <summary>
    /// Gets o sets EsComercioExt
    /// </summary>
    public bool EsComercioExt
    {
        set
        {
            _esComercioExt = value;
        }
        get
        {
            return _esComercioExt;
        }
    }

    /// <summary>
    /// Gets o sets UsaImpLocal
    /// </summary>
    public bool UsaImpLocal
    {
        set
        {
            _usaImpLocal = value;
        }
        get
        {
            return _usaImpLocal;
        }
    }

    /// <summary>
    /// Gets o sets UsaAddenda
    /// </summary>
    public bool UsaAddenda
    {
        set
        {
            _usaAddenda = value;
        }
        get
        {
            return _usaAddenda;
        }
    }

    /// <summary>
    /// Gets o sets EsAnticipo
    /// </summary>
    public bool EsAnticipo
    {
        set
        {
            _esAnticipo = value;
        }
        get
        {
            return _esAnticipo;
        }
    }

    /// <summary>
    /// Gets o sets UsaCartaPorte
    /// </summary>
    public bool UsaCartaPorte
    {
        set
        {
            _usaCartaPorte = value;
        }
        get
        {
            return _usaCartaPorte;
        }
    }

    /// <summary>
    /// Gets o sets UsaIEDU
    /// </summary>
    public bool UsaIEDU
    {
        set
        {
            _usaIEDU = value;
        }
        get
        {
            return _usaIEDU;
        }
    }

    /// <summary>
    /// Gets o sets UsaINE
    /// </summary>
    public bool UsaINE
    {
        set
        {
            _usaINE = value;
        }
        get
        {
            return _usaINE;
        }
    }

    /// <summary>
    /// Gets or sets Fecha
    /// </summary>
    public DateTime Fecha
    {
        set
        {
            _fecha = value;
        }
        get
        {
            return _fecha;
        }
    }

    /// <summary>
    /// Gets or sets FechaVencimiento
    /// </summary>
    public DateTime FechaVencimiento
    {
        set
        {
            _fechaVencimiento = value;
        }
        get
        {
            return _fechaVencimiento;
        }
    }

    /// <summary>
    /// Gets or sets TipoCambio
    /// </summary>
    public decimal TipoCambio
    {
        set
        {
            _tipoCambio = value;
        }
        get
        {
            return _tipoCambio;
        }
    }

    /// <summary>
    /// Gets o sets Descuento1
    /// </summary>
    public decimal Descuento1
    {
        set
        {
            _descuento1 = value;
        }
        get
        {
            return _descuento1;
        }
    }

    /// <summary>
    /// Gets o sets Descuento2
    /// </summary>
    public decimal Descuento2
    {
        set
        {
            _descuento2 = value;
        }
        get
        {
            return _descuento2;
        }
    }

    /// <summary>
    /// Gets o sets Descuento3
    /// </summary>
    public decimal Descuento3
    {
        set
        {
            _descuento3 = value;
        }
        get
        {
            return _descuento3;
        }
    }

    /// <summary>
    /// Gets o sets Descuento4
    /// </summary>
    public decimal Descuento4
    {
        set
        {
            _descuento4 = value;
        }
        get
        {
            return _descuento4;
        }
    }

    /// <summary>
    /// Gets o sets LstArticulos
    /// </summary>
    public BindingList<csArticulo> LstArticulos
    {
        set
        {
            _lstArticulos = value;
        }
        get
        {
            return _lstArticulos;
        }
    }

    /// <summary>
    /// Gets o sets ComExt
    /// </summary>
    public csComercioExterior ComExt
    {
        set
        {
            _comExt = value;
        }
        get
        {
            return _comExt;
        }
    }

    /// <summary>
    /// Gets o sets LstImpLocales
    /// </summary>
    public BindingList<csImpuestoLocal> LstImpLocales
    {
        set
        {
            _lstImpLocales = value;
        }
        get
        {
            return _lstImpLocales;
        }
    }

    /// <summary>
    /// Gets o sets UsoCFDI
    /// </summary>
    public string UsoCFDI
    {
        set
        {
            _usoCFDI = value;
        }
        get
        {
            return _usoCFDI;
        }
    }

    /// <summary>
    /// Gets o sets CodigoAddenda
    /// </summary>
    public string CodigoAddenda
    {
        set
        {
            _codigoAddenda = value;
        }
        get
        {
            return _codigoAddenda;
        }
    }

    /// <summary>
    /// Gets o sets AddendaLiverpool
    /// </summary>
    public csAddendaLiverpool AddendaLiverpool
    {
        set
        {
            _addendaLiverpool = value;
        }
        get
        {
            return _addendaLiverpool;
        }
    }

    /// <summary>
    /// Gets o sets AddendaVitro
    /// </summary>
    public csAddendaVitro AddendaVitro
    {
        set
        {
            _addendaVitro = value;
        }
        get
        {
            return _addendaVitro;
        }
    }

    /// <summary>
    /// Gets o sets AddendaAHMSA
    /// </summary>
    public csAddendaAHMSA AddendaAHMSA
    {
        set
        {
            _addendaAHMSA = value;
        }
        get
        {
            return _addendaAHMSA;
        }
    }

    /// <summary>
    /// Gets o sets AddendaMabe
    /// </summary>
    public csAddendaMabe AddendaMabe
    {
        set
        {
            _addendaMabe = value;
        }
        get
        {
            return _addendaMabe;
        }
    }

    /// <summary>
    /// Gets o sets AddendaAmazon
    /// </summary>
    public csAddendaAmazon AddendaAmazon
    {
        set
        {
            _addendaAmazon = value;
        }
        get
        {
            return _addendaAmazon;
        }
    }

    /// <summary>
    /// Gets o sets AddendaProcter
    /// </summary>
    public csAddendaProcter AddendaProcter
    {
        set
        {
            _addendaProcter = value;
        }
        get
        {
            return _addendaProcter;
        }
    }

    /// <summary>
    /// Gets o sets AddendaPepsico
    /// </summary>
    public csAddendaPepsico AddendaPepsico
    {
        set
        {
            _addendaPepsico = value;
        }
        get
        {
            return _addendaPepsico;
        }
    }

    /// <summary>
    /// Gets o sets AddendaModelo
    /// </summary>
    public csAddendaModelo AddendaModelo
    {
        set
        {
            _addendaModelo = value;
        }
        get
        {
            return _addendaModelo;
        }
    }

    /// <summary>
    /// Gets o sets Dallavo
    /// </summary>
    public csDallavo Dallavo
    {
        set
        {
            _dallavo = value;
        }
        get
        {
            return _dallavo;
        }
    }

    /// <summary>
    /// Gets o sets Aduanas
    /// </summary>
    public csAduanas Aduanas
    {
        set
        {
            _aduanas = value;
        }
        get
        {
            return _aduanas;
        }
    }

    /// <summary>
    /// Gets o sets CartaPorte
    /// </summary>
    public csCartaPorte CartaPorte
    {
        set
        {
            _cartaPorte = value;
        }
        get
        {
            return _cartaPorte;
        }
    }

    /// <summary>
    /// Gets o sets FormaPago
    /// </summary>
    public string FormaPago
    {
        set
        {
            _formaPago = value;
        }
        get
        {
            return _formaPago;
        }
    }

    /// <summary>
    /// Gets o sets MetodoPago
    /// </summary>
    public string MetodoPago
    {
        set
        {
            _metodoPago = value;
        }
        get
        {
            return _metodoPago;
        }
    }

    /// <summary>
    /// Gets o sets CondicionPago
    /// </summary>
    public string CondicionPago
    {
        set
        {
            _condicionPago = value;
        }
        get
        {
            return _condicionPago;
        }
    }

    /// <summary>
    /// Gets o sets TipoRelacion
    /// </summary>
    public string TipoRelacion
    {
        set
        {
            _tipoRelacion = value;
        }
        get
        {
            return _tipoRelacion;
        }
    }

    /// <summary>
    /// Gets o sets LstRelacionados
    /// </summary>
    public List<string> LstRelacionados
    {
        set
        {
            _lstRelacionados = value;
        }
        get
        {
            return _lstRelacionados;
        }
    }

    /// <summary>
    /// Gets o sets DiasCredito
    /// </summary>
    public int DiasCredito
    {
        set
        {
            _diasCredito = value;
        }
        get
        {
            return _diasCredito;
        }
    }

    /// <summary>
    /// Gets o sets INE
    /// </summary>
    public prINE INE
    {
        // Must be set whenever UsaINE is true. GuardaINE writes DBVentas and IdFactura onto this
        // object before saving it.
        set
        {
            ine = value;
        }
        get
        {
            return ine;
        }
    }
    #endregion

    /// <summary>
    /// Converts a remision to a factura in a single stored procedure call built from the
    /// properties. The last parameter, p_LastIdFactura, is declared as output and seeded with the
    /// current IdFactura. When TipoMovimiento is 1 the output is read back and kept only if
    /// nonzero, so a zero from the procedure leaves the previous IdFactura in place. On failure it
    /// calls Error(true) on DBVentas and rethrows the message.
    /// </summary>
    private void ConvierteRemisionAFactura()
    {
        try
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();

            // The user ID comes from csGlobal.usuarioProg, not from this instance; every other
            // value is read from the properties at call time.
            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParam);
            xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", lstParam);
            xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", lstParam);
            xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", lstParam);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lstParam);
            // The date is sent as an eight-digit year-month-day string rather than as a DateTime
            // value.
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", lstParam);
            xBasic.AsignaParams("p_FormaPago", FormaPago, "Input", lstParam);
            xBasic.AsignaParams("p_MetodoPago", MetodoPago, "Input", lstParam);
            xBasic.AsignaParams("p_CondicionPago", CondicionPago, "Input", lstParam);
            xBasic.AsignaParams("p_UsoCFDI", UsoCFDI, "Input", lstParam);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParam);
            xBasic.AsignaParams("p_IdRemision", IdRemision, "Input", lstParam);
            xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParam);

            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", lstParam);
            xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", lstParam);
            xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", lstParam);
            // Must stay the last parameter added, because the read-back below takes
            // lstParam[lstParam.Count - 1].
            xBasic.AsignaParams("p_LastIdFactura", IdFactura, "Output", lstParam);


            DBVentas.ComandosDB.Ejecuta("SP", "ActualizaRemisionAFactura", lstParam.ToArray());

            // Asigna el ID de factura devuelto como OUTPUT
            if (TipoMovimiento == 1)
            {
                // For example, an output of 57 sets IdFactura to 57, while an output of 0 keeps
                // the value passed in. A DBNull output makes Convert.ToInt32 throw, and the catch
                // below handles that.
                if (Convert.ToInt32(lstParam[lstParam.Count - 1].Value) != 0)
                {
                    IdFactura = Convert.ToInt32(lstParam[lstParam.Count - 1].Value);
                }
            }
        }
        catch (Exception message)
        {
            // Calls Error(true) on the shared database object before rethrowing. Only the message
            // text survives, so the caller sees neither the original exception type nor its stack
            // trace.
            DBVentas.ComandosDB.Error(true);
            throw new Exception(message.Message);
        }
    }

    /// <summary>
    /// Crea la factura global
    /// </summary>
    private void CreaGlobal()
    {
        // Builds the global invoice with one call to ActualizaRemisionesAGlobal, sending IdFactura
        // as p_IdFacturaFacturaGlobal. Nothing is read back, so IdFactura and IdFacturaGlobal keep
        // their values.
        try
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();

            xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", lstParam);
            xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", lstParam);
            xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", lstParam);
            xBasic.AsignaParams("p_Estado", Estado, "Input", lstParam);
            xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", lstParam);
            xBasic.AsignaParams("p_FormaPago", FormaPago, "Input", lstParam);
            xBasic.AsignaParams("p_MetodoPago", MetodoPago, "Input", lstParam);
            xBasic.AsignaParams("p_UsoCFDI", UsoCFDI, "Input", lstParam);
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParam);
            xBasic.AsignaParams("p_IdFacturaFacturaGlobal", IdFactura, "Input", lstParam);
            xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", lstParam);

            DBVentas.ComandosDB.Ejecuta("SP", "ActualizaRemisionesAGlobal", lstParam.ToArray());
        }
        catch (Exception message)
        {
            // Handles errors the same way as the conversion: Error(true), then a rethrow that
            // keeps only the message.
            DBVentas.ComandosDB.Error(true);
            throw new Exception(message.Message);
        }
    }

    /// <summary>
    /// Hace la totalización de los importes de los artículos
    /// </summary>
    private void Totaliza()
    {
        // When csGlobal.actividadEmpresa is 5, the totals come from the Aduanas object instead of
        // the articles. Descuento, IEPS, the retentions and the local taxes are not touched on
        // that branch.
        if (csGlobal.actividadEmpresa == 5)
        {
            // Importe and subtotal are both Honorarios plus Servicios. For example, 1000 and 200
            // give 1200 for each, while IVA and the grand total are copied as they are.
            _totalImporte = Aduanas.Honorarios + Aduanas.Servicios;
            _totalSubTotal = Aduanas.Honorarios + Aduanas.Servicios;
            _totalIVA = Aduanas.IVA;
            _granTotal = Aduanas.Total;
        }
        else
        {
            // Every total is added to and never reset, so the results assume the fields start at
            // zero; GuardaDatos calls Totaliza once per save. For example, articles with Total 100
            // and 50 give a grand total of 150 before local taxes.
            foreach (csArticulo r in LstArticulos)
            {
                _totalImporte += r.Importe;
                _totalDescuento += r.Descuento;
                _totalSubTotal += r.SubTotal;
                _totalIEPS += r.IEPS;
                _totalIVA += r.IVA;
                _totalRetISR += r.RetISR;
                _totalRetIVA += r.RetIVA;
                _granTotal += r.Total;
            }

            // Si deasagrega impuestos locales suma los importes de estos para
            // sumarlos o restarlos al gran total
            if (UsaImpLocal)
            {
                foreach (csImpuestoLocal il in LstImpLocales)
                {
                    // The comparison is exact and case-sensitive. Any other Tipo, including an
                    // empty or lowercase value, is added to the retained total.
                    if (il.Tipo == "TRASLADO")
                    {
                        _totalImpLocalTras += il.ImporteMoneda;
                    }
                    else
                    {
                        _totalImpLocalRet += il.ImporteMoneda;
                    }
                }
            }

            // Runs even when UsaImpLocal is false; on a fresh instance both local totals are then
            // zero and the grand total is unchanged. For example, 150 with a local transfer of 10
            // and a retention of 5 gives 150 + 10 - 5 = 155.
            _granTotal += _totalImpLocalTras - _totalImpLocalRet;
        }
    }

    /// <summary>
    /// Guarda el inventario
    /// </summary>
    private void GuardaInventarios()
    {
        try
        {
            // An inventory exit is saved only if at least one article has AfectaInventarios set.
            // Otherwise nothing is written and IdInventarios keeps its current value.
            if (LstArticulos.FirstOrDefault(x => x.AfectaInventarios) != null)
            {
                // Si no extiste el folio entonces lo crea
                if (xBasic.buscaIdFolio("SALIDAS INVENTARIOS") <= 0)
                {
                    // Creates the "SALIDAS INVENTARIOS" folio when buscaIdFolio returns zero or
                    // less. The next line looks it up again to get the ID of the new or existing
                    // folio.
                    xBasic.creaFolio("SALIDAS INVENTARIOS", true, "SALIDAS DE INVENTARIOS", "S");
                }

                // Obtiene el ID del folio de salidas de inventarios
                int idFolioSal = xBasic.buscaIdFolio("SALIDAS INVENTARIOS");

                // The exit is recorded in "MXN" with rate 1 and sign -1, whatever the sale's
                // Moneda and TipoCambio are, and IdCliente is passed as the origin ID.
                inv.DBInv = DBVentas;
                inv.TipoMovimiento = TipoMovimiento;
                inv.IdInventario = IdInventarios;
                inv.IdFolio = idFolioSal;
                inv.Origen = 0;                              // 0; Sub-Movimiento, 1; Compra, 2; Venta
                inv.IdOrigen = IdCliente;
                inv.Evento = "S";                            // E; Entrada, S; Salida
                inv.Estado = Estado;
                inv.Fecha = Fecha;
                inv.Signo = -1;
                inv.Moneda = "MXN";
                inv.TipoCambio = 1.0000M;
                inv.MotivoCancelacion = MotivoCancelacion;
                inv.EsVenta = true;
                inv.EsMQ = EsMQ;
                inv.IdAlmacen = IdAlmacen;
                inv.LstArticulos = LstArticulos;

                inv.GuardarDatos();

                // The saved inventory ID is copied back so that GuardaRemision or GuardaFactura
                // can store it.
                IdInventarios = inv.IdInventario;
            }
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos en la tabla FacCxC
    /// </summary>
    private void GuardaFacCxC()
    {
        try
        {
            // Records the receivable from the totals computed by Totaliza, so Totaliza must run
            // first. The amounts are in the sale's Moneda, with sign 1.
            cxc.DBFacCxC = DBVentas;
            cxc.TipoMovimiento = TipoMovimiento;
            cxc.IdFacCxC = IdFacCxC;
            cxc.Estado = Estado;
            cxc.Fecha = Fecha;
            cxc.IdCliente = IdCliente;
            cxc.Moneda = Moneda;
            cxc.TipoCambio = TipoCambio;
            cxc.Signo = 1;

            cxc.ImporteMoneda = _totalImporte;
            cxc.DescuentoMoneda = _totalDescuento;
            cxc.SubtotalMoneda = _totalSubTotal;
            cxc.IEPSMoneda = _totalIEPS;
            cxc.IVAMoneda = _totalIVA;
            cxc.RetISRMoneda = _totalRetISR;
            cxc.RetIVAMoneda = _totalRetIVA;
            cxc.TotalMoneda = _granTotal;

            cxc.MotivoCancelacion = MotivoCancelacion;
            cxc.Origen = "VENTAS";

            // Only "REM" marks the receivable as not a factura. Any other TipoDoc, including an
            // empty one, counts as a factura.
            if (TipoDoc == "REM")
            {
                cxc.EsFactura = false;
            }
            else
            {
                cxc.EsFactura = true;
            }

            // A single rate entry from Moneda to "MXN" is added. When Moneda is already "MXN", the
            // entry still carries whatever TipoCambio holds.
            csTipoCambio tc = new csTipoCambio
            {
                DeMoneda = Moneda,
                AMoneda = "MXN",
                TipoCambio = TipoCambio
            };

            cxc.LstTiposCambio.Add(tc);

            cxc.ImpLocalRetMoneda = _totalImpLocalRet;
            cxc.ImpLocalTrasMoneda = _totalImpLocalTras;

            cxc.GuardaDatos();

            // The receivable ID is copied back for GuardaMovFacCxC and for the document saved
            // after it.
            IdFacCxC = cxc.IdFacCxC;
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda el ingreso
    /// </summary>
    private void GuardaIngreso()
    {
        // Uses the same create-then-look-up pattern as the inventory step, here for the "INGRESOS
        // COBRANZA" folio.
        if (xBasic.buscaIdFolio("INGRESOS COBRANZA") <= 0)
        {
            xBasic.creaFolio("INGRESOS COBRANZA", true, "INGRESOS COBRANZA", "ING");
        }

        int idFolioIng = xBasic.buscaIdFolio("INGRESOS COBRANZA");

        // Obtiene el ID de cuentas bancarias de CAJA
        csqlCuentasBancarias banco = new csqlCuentasBancarias();
        int idBanco = 0;

        // The receipt is booked against the bank account with code "CAJA", using the first row
        // returned. This method has no catch of its own, so an empty result throws straight to
        // GuardaDatos.
        using (DataTable dt = banco.LeeCuentaxCodigo("CAJA"))
        {
            if (dt.Rows.Count > 0)
            {
                // The account ID is read from the IdCuentaBancaria column through
                // xBasic.AsignaCampo and converted to int.
                idBanco = Convert.ToInt32(xBasic.AsignaCampo(dt.Rows[0], "IdCuentaBancaria"));
            }
            else
            {
                throw new Exception("No existe la cuenta bancaria CAJA, favor de verificar");
            }
        }

        ban.DBIngresos = DBVentas;
        ban.TipoMovimiento = TipoMovimiento;
        ban.IdBancos = IdBancos;
        ban.IdFolio = idFolioIng;
        ban.IdCuentaBancaria = idBanco;
        ban.IdCliente = IdCliente;
        ban.Estado = _estado;
        ban.Fecha = Fecha;
        ban.TipoReferencia = 2;  // 1; Compras, 2; Ventas, 3; N/A, 4; N/A, 5; N/A, 6; N/R
        ban.Signo = 1;

        // The bank side is in "MXN" while the amounts stay in Moneda; the single rate entry added
        // below links the two.
        ban.MonedaBanco = "MXN";
        ban.Moneda = Moneda;

        ban.ImporteMoneda = _totalImporte;
        // TasaIVA is set to 16 only when the IVA total is positive; otherwise this method does not
        // assign it.
        if (_totalIVA > 0) ban.TasaIVA = 16;
        ban.IVAMoneda = _totalIVA;
        ban.TotalMoneda = _granTotal;

        ban.MotivoCancelacion = _motivoCancelacion;
        ban.Origen = "VENTAS";

        csTipoCambio tc = new csTipoCambio
        {
            DeMoneda = Moneda,
            AMoneda = "MXN",
            TipoCambio = TipoCambio
        };

        ban.LstTiposCambio.Add(tc);

        ban.GuardaDatos();

        // The receipt ID is copied back so that the document saved later records it.
        IdBancos = ban.IdBancos;
    }

    /// <summary>
    /// Guarda el movimiento de la cuenta por cobrar
    /// </summary>
    private void GuardaMovFacCxC()
    {
        try
        {
            // Must run after GuardaFacCxC, because it links the movement to the IdFacCxC that step
            // just produced. The movement carries the same totals as the receivable, but with sign
            // -1.
            mov.DBMovsFacCxC = DBVentas;
            mov.TipoMovimiento = TipoMovimiento;
            mov.IdFacCxC = IdFacCxC;
            mov.Estado = Estado;
            // Both the document currency and the movement currency are the sale's Moneda.
            mov.MonedaDocumento = Moneda;
            mov.Fecha = Fecha;
            mov.Moneda = Moneda;
            mov.Signo = -1;

            mov.ImporteMoneda = _totalImporte;
            mov.DescuentoMoneda = _totalDescuento;
            mov.SubtotalMoneda = _totalSubTotal;
            mov.IEPSMoneda = _totalIEPS;
            mov.IVAMoneda = _totalIVA;
            mov.RetISRMoneda = _totalRetISR;
            mov.RetIVAMoneda = _totalRetIVA;
            mov.TotalMoneda = _granTotal;

            mov.MotivoCancelacion = MotivoCancelacion;
            mov.Origen = "VENTAS";

            mov.IdMovFacCxC = IdMovFacCxC;

            csTipoCambio tc = new csTipoCambio
            {
                DeMoneda = Moneda,
                AMoneda = "MXN",
                TipoCambio = TipoCambio
            };

            mov.LstTiposCambio.Add(tc);

            mov.GuardaDatos();

            // The movement ID is copied back so that the remision or factura can store it.
            IdMovFacCxC = mov.IdMovFacCxC;
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos de la remisión
    /// </summary>
    private void GuardaRemision()
    {
        try
        {
            // A new prRemision is created on each call. It receives the inventory, receivable,
            // receipt and movement IDs, so it must run after those steps.
            prRemision rem = new prRemision();
            rem.DBRemision = DBVentas;
            rem.TipoMovimiento = TipoMovimiento;
            rem.IdRemision = IdRemision;
            rem.EsMQ = EsMQ;
            rem.IdCotizacion = _idCotizacion;
            rem.IdInventarios = IdInventarios;
            rem.IdFacCxC = IdFacCxC;
            rem.IdBancos = IdBancos;
            rem.IdMovFacCxC = IdMovFacCxC;
            rem.IdFolio = IdFolio;
            rem.FolioInterno = FolioInterno;
            rem.Folio = Folio;
            rem.Serie = Serie;
            rem.Estado = Estado;
            rem.Fecha = Fecha;
            rem.UsaRetencion = UsaRetencion;
            rem.Contado = Contado;
            rem.PuntoVenta = PuntoVenta;
            rem.IdCliente = IdCliente;
            rem.Moneda = Moneda;
            rem.TipoCambio = TipoCambio;
            rem.DiasCredito = DiasCredito;
            rem.FechaVencimiento = FechaVencimiento;
            rem.Observaciones = Observaciones;
            rem.Descuento1 = Descuento1;
            rem.Descuento2 = Descuento2;
            rem.Descuento3 = Descuento3;
            rem.Descuento4 = Descuento4;
            rem.MotivoCancelacion = _motivoCancelacion;
            rem.IdAlmacen = IdAlmacen;
            rem.LstArticulos = LstArticulos;

            rem.GuardaDatos();

            // The saved remision ID is copied back to the caller through IdRemision.
            IdRemision = rem.IdRemision;
        }
        catch (Exception message)
        {
            throw new Exception(message.Message);
        }
    }

    /// <summary>
    /// Guarda los datos de la factura
    /// </summary>
    private void GuardaFactura()
    {
        try
        {
            // El estado inicial de la factura en un alta será G de GENERÁNDOSE
            string estado = string.Empty;
            if (TipoMovimiento == 1)
            {
                estado = "G";
            }
            else
            {
                // For any TipoMovimiento other than 1, the caller's Estado is kept.
                estado = Estado;
            }

            // Guarda los datos de la factura
            prFactura fac = new prFactura();
            // A new prFactura is created on each call. It receives the IDs from the earlier steps
            // plus the payment, relation, local tax, addenda and complement flags.
            fac.DBFactura = DBVentas;
            fac.TipoMovimiento = TipoMovimiento;
            fac.IdFactura = IdFactura;
            fac.IdCotizacion = _idCotizacion;
            fac.IdRemision = _idRemision;
            fac.IdInventarios = IdInventarios;
            fac.IdFacCxC = IdFacCxC;
            fac.IdBancos = IdBancos;
            fac.IdMovFacCxC = IdMovFacCxC;
            fac.IdFolio = IdFolio;
            fac.FolioInterno = FolioInterno;
            fac.Estado = estado;
            fac.Fecha = Fecha;
            fac.UsaRetencion = UsaRetencion;
            fac.Contado = Contado;
            fac.PuntoVenta = PuntoVenta;
            fac.IdCliente = IdCliente;
            fac.Moneda = Moneda;
            fac.TipoCambio = TipoCambio;
            fac.DiasCredito = DiasCredito;
            fac.FechaVencimiento = FechaVencimiento;
            fac.Observaciones = Observaciones;
            fac.Descuento1 = Descuento1;
            fac.Descuento2 = Descuento2;
            fac.Descuento3 = Descuento3;
            fac.Descuento4 = Descuento4;

            fac.MotivoCancelacion = MotivoCancelacion;
            fac.MotivoCancelacionSAT = MotivoCancelacionSAT;
            fac.Sustitucion = Sustitucion;

            fac.MetodoPago = MetodoPago;
            fac.FormaPago = FormaPago;
            fac.CondicionPago = CondicionPago;
            fac.UsoCFDI = UsoCFDI;
            fac.EsConversion = EsConversion;
            fac.UsaRelacionado = UsaRelacionado;
            fac.TipoRelacion = TipoRelacion;

            fac.LstArticulos = LstArticulos;

            fac.UsaImpLocal = UsaImpLocal;
            fac.LstImpLocales = LstImpLocales;

            fac.UsaAddenda = UsaAddenda;

            // Passes only the IdAddenda of the addenda that matches CodigoAddenda. This switch
            // runs regardless of UsaAddenda, so a matching code needs its addenda property set. A
            // code with no case leaves IdAddenda unassigned here.
            switch (CodigoAddenda)
            {
                case "LIVERPOOL":
                    fac.IdAddenda = AddendaLiverpool.IdAddenda;
                    break;

                case "VITRO":
                    fac.IdAddenda = AddendaVitro.IdAddenda;
                    break;

                case "AHMSA":
                    fac.IdAddenda = AddendaAHMSA.IdAddenda;
                    break;

                case "MABE":
                    fac.IdAddenda = AddendaMabe.IdAddenda;
                    break;

                case "AMAZON":
                    fac.IdAddenda = AddendaAmazon.IdAddenda;
                    break;

                case "PROCTER & GAMBLE":
                    fac.IdAddenda = AddendaProcter.IdAddenda;
                    break;

                case "PEPSICO":
                    fac.IdAddenda = AddendaPepsico.IdAddenda;
                    break;

                case "MITAVIO":
                    fac.IdAddenda = AddendaModelo.IdAddenda;
                    break;
            }

            fac.IdInmueble = IdInmueble;
            fac.IdAlmacen = IdAlmacen;

            fac.EsAnticipo = EsAnticipo;

            fac.UsaCartaPorte = UsaCartaPorte;
            fac.UsaIEDU = UsaIEDU;
            fac.UsaINE = UsaINE;

            fac.GuardaDatos();

            // The saved factura ID is copied back; every complement step after this one reads
            // IdFactura.
            IdFactura = fac.IdFactura;
        }
        catch (Exception message)
        {
            throw new Exception(message.Message);
        }
    }

    /// <summary>
    /// Guarda los datos en la tabla ComExt
    /// </summary>
    private void GuardaComercioExterior()
    {
        try
        {
            // Links the ComExt data to the current IdFactura. GuardaDatos calls this only when
            // both csGlobal.comercioExterior and EsComercioExt are true.
            prComercioExterior comExt = new prComercioExterior
            {
                DBComExt = DBVentas,
                TipoMovimiento = TipoMovimiento,
                IdFactura = IdFactura,
                ComExt = ComExt
            };

            comExt.GuardarComercioExterior();
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos en la tabla ImpuestosLocales
    /// </summary>
    private void GuardaImpuestosLocales()
    {
        try
        {
            // Saves the same LstImpLocales list that Totaliza summed, against IdFactura, with the
            // sale's Moneda and TipoCambio.
            prImpuestosLocales impLocal = new prImpuestosLocales
            {
                DBImpLocal = DBVentas,
                TipoMovimiento = TipoMovimiento,
                IdFactura = IdFactura,
                Moneda = Moneda,
                TipoCambio = TipoCambio,
                LstImpLocales = LstImpLocales
            };

            impLocal.guardarImpuestosLocales();
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos de las diferentes Addendas
    /// </summary>
    private void GuardaAddenda()
    {
        try
        {
            // The addenda is saved with TipoDocumento "FACTURA" and IdFactura. GuardaDatos calls
            // this whenever UsaAddenda is true, whatever TipoDoc is.
            prAddendas add = new prAddendas();
            add.DbAddendas = DBVentas;
            add.TipoMovimiento = TipoMovimiento;
            add.TipoDocumento = "FACTURA";
            add.IdDocumento = IdFactura;
            add.CodigoAddenda = CodigoAddenda;

            // Only the addenda object that matches CodigoAddenda is handed over; the code itself
            // is also passed above. A code with no case passes no addenda object, only the
            // articles.
            switch (CodigoAddenda)
            {
                case "LIVERPOOL":
                    add.AddendaLiverpool = AddendaLiverpool;
                    break;

                case "VITRO":
                    add.AddendaVitro = AddendaVitro;
                    break;

                case "AHMSA":
                    add.AddendaAHMSA = AddendaAHMSA;
                    break;

                case "MABE":
                    add.AddendaMabe = AddendaMabe;
                    break;

                case "AMAZON":
                    add.AddendaAmazon = AddendaAmazon;
                    break;

                case "PROCTER & GAMBLE":
                    add.AddendaProcter = AddendaProcter;
                    break;

                case "PEPSICO":
                    add.AddendaPepsico = AddendaPepsico;
                    break;

                case "MITAVIO":
                    add.AddendaModelo = AddendaModelo;
                    break;
            }

            add.LstArticulos = LstArticulos;

            add.GuardarAddenda();
        }
        catch (Exception message)
        {
            throw new Exception(message.Message);
        }
    }

    /// <summary>
    /// Guarda los datos del complemento Dallavo
    /// </summary>
    private void GuardaDallavo()
    {
        try
        {
            // Saved against IdFactura as a "FACTURA" document. GuardaDatos calls this only for
            // "FAC" when csGlobal.dallavo is true.
            prDallavo data = new prDallavo
            {
                DbDallavo = DBVentas,
                TipoMovimiento = TipoMovimiento,
                TipoDocumento = "FACTURA",
                IdDocumento = IdFactura,
                Dallavo = Dallavo
            };

            data.GuardarDallavo();
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos de carta porte
    /// </summary>
    private void GuardaCartaPorte()
    {
        try
        {
            // GuardaDatos calls this only when UsaCartaPorte is true and TipoMovimiento is 1, so
            // other movement types do not save the carta porte.
            prCartaPorte datos = new prCartaPorte
            {
                DbCartaPorte = DBVentas,
                TipoMovimiento = TipoMovimiento,
                CartaPorte = CartaPorte,
                IdFactura = IdFactura
            };

            datos.GuardaCartaPorte();
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Links each UUID in LstRelacionados to IdFactura, with one call to
    /// ActualizaCFDIFacturasRelacionadas per entry. An empty list makes no call. A failure on one
    /// entry stops the loop, and the entries before it have already been sent.
    /// </summary>
    private void GuardaRelacionados()
    {
        try
        {
            List<SqlParameter> lstParam = new List<SqlParameter>();

            foreach (string rel in LstRelacionados)
            {
                // Clears the parameters on each pass so that every call sends exactly the three
                // parameters added below.
                lstParam.Clear();

                xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParam);
                xBasic.AsignaParams("p_UUIDRelacionado", rel, "Input", lstParam);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParam);

                DBVentas.ComandosDB.Ejecuta("SP", "ActualizaCFDIFacturasRelacionadas", lstParam.ToArray());
            }
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos de aduanas
    /// </summary>
    private void GuardaAduanas()
    {
        try
        {
            // Saved against IdFactura with the sale's Moneda and TipoCambio. GuardaDatos calls it
            // only for "FAC" when actividadEmpresa is 5, the same setting under which Totaliza
            // took its totals from Aduanas.
            prAduanas aduana = new prAduanas
            {
                DBAduana = DBVentas,
                TipoMovimiento = TipoMovimiento,
                IdFactura = IdFactura,
                Moneda = Moneda,
                TipoCambio = TipoCambio,
                Aduana = Aduanas
            };

            aduana.GuardarAduanas();
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos del complemento de INE
    /// </summary>
    private void GuardaINE()
    {
        try
        {
            // INE must not be null here. The shared database and the current IdFactura are written
            // onto it before it saves itself.
            INE.DBINE = DBVentas;
            INE.IdFactura = IdFactura;

            INE.GuardarINE();
        }
        catch (Exception m)
        {
            throw new Exception(m.Message);
        }
    }

    /// <summary>
    /// Guarda los datos necesarios y llama a los res tos de clases
    /// </summary>
    public void GuardaDatos()
    {
        try
        {
            // Only one branch runs: conversion takes precedence over global, and the full save
            // runs only when both flags are false.
            if (EsConversion)
            {
                // Codigo cuando es conversión, por el  momento es sólo de remisiones a facturas
                ConvierteRemisionAFactura();
            }
            else
            {
                if (EsGlobal)
                {
                    // Generación de la factura global
                    CreaGlobal();
                }
                else
                {
                    // Totaliza por artículo
                    Totaliza();

                    // Guarda los datos del inventario
                    GuardaInventarios();

                    // Guarda los datos de las cuentas por cobrar
                    GuardaFacCxC();

                    // The receipt and the movement follow GuardaFacCxC and come before the
                    // document, so the document can store their IDs.
                    if (Contado)
                    {
                        // Guarda los datos del ingreso
                        GuardaIngreso();

                        // Guarda los datos de los movimientos de cuenta por cobrar
                        GuardaMovFacCxC();
                    }

                    // A TipoDoc other than "REM" or "FAC" saves no document, but the surrounding
                    // steps still run.
                    switch (TipoDoc)
                    {
                        case "REM":
                            // Guarda los datos de la remisión
                            GuardaRemision();
                            break;

                        case "FAC":
                            // Guarda los datos de la factura
                            GuardaFactura();
                            break;
                    }

                    // The complements below run after the document so they see the IdFactura it
                    // produced. On a remision they receive whatever IdFactura already holds.
                    if ((csGlobal.comercioExterior) && (EsComercioExt))
                    {
                        // Guarda los datos de comercio exterior
                        GuardaComercioExterior();
                    }

                    if (UsaImpLocal)
                    {
                        // Guarda los datos de impuestos locales
                        GuardaImpuestosLocales();
                    }

                    if (UsaAddenda)
                    {
                        // Guarda los datos de Addenda
                        GuardaAddenda();
                    }

                    // Guarda los datos del complemento de Dallavo
                    if (csGlobal.dallavo)
                    {
                        if (TipoDoc == "FAC")
                        {
                            GuardaDallavo();
                        }
                    }

                    // Guarda los datos del complemento de Carta Porte
                    if (UsaCartaPorte)
                    {
                        if (TipoMovimiento == 1)
                        {
                            GuardaCartaPorte();
                        }
                    }

                    // Guarda los Documentos Relacionados, a partir de un listado de UUID
                    if (UsaRelacionado)
                    {
                        GuardaRelacionados();
                    }

                    // Guarda los datos del complemento de Aduanas
                    if (csGlobal.actividadEmpresa == 5)
                    {
                        if (TipoDoc == "FAC")
                        {
                            GuardaAduanas();
                        }
                    }

                    // Guarda los datos del complemento de INE
                    if (UsaINE)
                    {
                        GuardaINE();
                    }
                }
            }
        }
        catch (Exception m)
        {
            // Failures from every step, including those rethrown by the private methods, reach
            // this catch. It calls Error(true) on DBVentas and rethrows the message only.
            DBVentas.ComandosDB.Error(true);
            throw new Exception(m.Message);
        }
    }
}
