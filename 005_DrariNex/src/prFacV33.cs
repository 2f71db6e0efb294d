/*
 * Builds, seals, stamps and stores one version 3.3 CFDI for an invoice, advance, credit note,
 * return note, payment receipt or transfer. The caller fills the public properties and calls
 * CreaCFDI. CreaCFDI loads the sealing certificate, the PAC credentials and the emitter data from
 * the database, names the XML file, assembles the comprobante and its complements through the
 * shared fac33 facade, and sends it to the PAC. On success the stamped file in csGlobal.rutaDocs
 * is read back for its seals, UUID and QR data, zipped, and written with a stamp state to the
 * document's table. An optional addenda is then written into that file and the stored zip
 * replaced. Failures are rethrown as plain Exception objects carrying only a message, prefixed
 * with the step that failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Linq;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using static QuasaRo.WebServices.TimbradoCfdi.WsPacs;
using QuasaRo.Cfdv33;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector;
//Complementos
using QuasaRo.Complementos.Comprobante.Pagos10;
using QuasaRo.Complementos.Comprobante.ComercioExterior11;
using QuasaRo.Complementos.Comprobante.ImpLocal;
using QuasaRo.Complementos.Comprobante.CartaPorte20;
using QuasaRo.Complementos.Comprobante.Detallista;
using QuasaRo.Complementos.Comprobante.NotariosPublicos;
//Addendas
using QuasaRo.Addendas.Vitro;
using QuasaRo.Addendas.AHMSA;
using QuasaRo.Addendas.Mabe;
using QuasaRo.Addendas.Amazon;
using QuasaRo.Addendas.Procter;
using QuasaRo.Addendas.Pepsico;
using QuasaRo.Addendas.MitaVio;

public class prFacV33
{
    #region "Declaraciones"
    /// <summary>
    /// Built at field initialisation from csGlobal.connEmpresa, so every query and update in this
    /// object uses the connection settings that were current when the object was constructed.
    /// </summary>
    Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
    /// <summary>
    /// Single facade that accumulates the whole comprobante: P00Setup must run first, each
    /// complement builder closes its data into fac33.Cfd, and P08GenerarSelloDigital and
    /// P09TimbrarDocumento then seal and stamp whatever has been gathered.
    /// </summary>
    QuasaRo.FachadaCfdv33 fac33 = new QuasaRo.FachadaCfdv33();
    /// <summary>
    /// Each complement and addenda facade below is assigned a new instance inside the builder that
    /// uses it, so none carries data from one CreaCFDI run to the next.
    /// </summary>
    FachadaPagos10 pagos10;
    FachadaComercioExterior11 comExt11;
    FachadaImpLocal impLocal;
    QuasaRo.Complementos.Comprobante.CartaPorte20.FachadaCartaPorteTerrestre20 cartaPorte20;
    FachadaDetallista detallista;
    FachadaVitro vitro;
    FachadaAHMSA aHMSA;
    FachadaMabe mabe;
    FachadaAmazon amazon;
    FachadaProcter procter;
    FachadaPepsico pepsico;
    FachadaModelo modelo;
    FachadaNotariosPublicos notarios;

    /// <summary>
    /// Read by ActualizaTimbreDocumento: the value 2 records a stamp (state T with UUID, seals, QR
    /// and zipped XML), and any other value records state C with every stamp field blank.
    /// </summary>
    int _tipoMovimiento;
    public int TipoMovimiento
    {
        get { return _tipoMovimiento; }
        set { _tipoMovimiento = value; }
    }
    /// <summary>
    /// Base name without extension, set by ArmaNombreXML. It names the stamped file, the
    /// _Previo.xml file written on rejection and the zip entry, and it is stored in p_NombreXML.
    /// </summary>
    string _nombreXML = string.Empty;
    public string NombreXML
    {
        get { return _nombreXML; }
        set { _nombreXML = value; }
    }
    string _tipoDocumento = string.Empty;
    public string TipoDocumento
    {
        get { return _tipoDocumento; }
        set { _tipoDocumento = value; }
    }
    /// <summary>
    /// Holds the PAC's rejection message, set by TimbraCFDI. TimbraCFDI does not throw on a
    /// rejection; CreaCFDI throws this text when it is non-empty.
    /// </summary>
    string _errorTimbrado = string.Empty;
    public string ErrorTimbrado
    {
        get { return _errorTimbrado; }
        set { _errorTimbrado = value; }
    }
    /// <summary>
    /// Only the id that matches TipoDocumento reaches the stored procedure and the ArchivoXML
    /// update. IdBanco serves both ANTICIPO and INGRESO.
    /// </summary>
    int _idBanco;
    public int IdBanco
    {
        get { return _idBanco; }
        set { _idBanco = value; }
    }
    /// <summary>
    /// Besides stamping, IdFactura is the key ActualizaXMLAddenda uses for every document type
    /// except NOTA CREDITO, and it is the key for the amount-in-words lookup in ArmaAddendaMabe.
    /// </summary>
    int _idFactura;
    public int IdFactura
    {
        get { return _idFactura; }
        set { _idFactura = value; }
    }
    int _idNotaCredito;
    public int IdNotaCredito
    {
        get { return _idNotaCredito; }
        set { _idNotaCredito = value; }
    }
    int _idNotaDevolucion;
    public int IdNotaDevolucion
    {
        get { return _idNotaDevolucion; }
        set { _idNotaDevolucion = value; }
    }
    int _idTraslado;
    public int IdTraslado
    {
        get { return _idTraslado; }
        set { _idTraslado = value; }
    }
    /// <summary>
    /// These four counts are passed unchanged to fac33.P00Setup. The concept lines built in
    /// ArmaCFDI still format prices, amounts and quantities with two decimals whatever these hold.
    /// </summary>
    int _decimalesTotales = 2;
    public int DecimalesTotales
    {
        get { return _decimalesTotales; }
        set { _decimalesTotales = value; }
    }
    int _decimalesCantidades = 2;
    public int DecimalesCantidades
    {
        get { return _decimalesCantidades; }
        set { _decimalesCantidades = value; }
    }
    int _decimalesDetalle = 2;
    public int DecimalesDetalle
    {
        get { return _decimalesDetalle; }
        set { _decimalesDetalle = value; }
    }
    int _decimalesImpuestos = 2;
    public int DecimalesImpuestos
    {
        get { return _decimalesImpuestos; }
        set { _decimalesImpuestos = value; }
    }
    /// <summary>
    /// Certificado, Llave and PassLlave are overwritten by DescargaCertificado at the start of
    /// CreaCFDI, so anything the caller assigns here does not reach P00Setup.
    /// </summary>
    byte[] _certificado = null;
    public byte[] Certificado
    {
        get { return _certificado; }
        set { _certificado = value; }
    }
    byte[] _llave = null;
    public byte[] Llave
    {
        get { return _llave; }
        set { _llave = value; }
    }
    string _passLlave = string.Empty;
    public string PassLlave
    {
        get { return _passLlave; }
        set { _passLlave = value; }
    }
    /// <summary>
    /// Serie and Folio are joined without a separator wherever both are used: in the file name, the
    /// external registration and one addenda.
    /// </summary>
    string _serie = string.Empty;
    public string Serie
    {
        get { return _serie; }
        set { _serie = value; }
    }
    string _folio = string.Empty;
    public string Folio
    {
        get { return _folio; }
        set { _folio = value; }
    }
    /// <summary>
    /// Passed as text to P01DatosGenerales. It is also parsed with Convert.ToDateTime for
    /// RegistraZalnerenMQ and ArmaAddendaMabe, so it must be a date the current culture can read.
    /// </summary>
    string _fecha = string.Empty;
    public string Fecha
    {
        get { return _fecha; }
        set { _fecha = value; }
    }
    string _formaPago = string.Empty;
    public string FormaPago
    {
        get { return _formaPago; }
        set { _formaPago = value; }
    }
    string _condicionesPago = string.Empty;
    public string CondicionesPago
    {
        get { return _condicionesPago; }
        set { _condicionesPago = value; }
    }
    /// <summary>
    /// Amounts are kept as text. ArmaCFDI parses Descuento and Total with Convert.ToDecimal, so
    /// both must hold numbers; an empty string makes the parse throw and the CFDI is not built.
    /// </summary>
    string _subTotal = string.Empty;
    public string SubTotal
    {
        get { return _subTotal; }
        set { _subTotal = value; }
    }
    string _descuento = string.Empty;
    public string Descuento
    {
        get { return _descuento; }
        set { _descuento = value; }
    }
    string _moneda = string.Empty;
    public string Moneda
    {
        get { return _moneda; }
        set { _moneda = value; }
    }
    string _tipoCambio = string.Empty;
    public string TipoCambio
    {
        get { return _tipoCambio; }
        set { _tipoCambio = value; }
    }
    /// <summary>
    /// For global documents ArmaCFDI may replace this with a recomputed sum. The resulting text is
    /// what the QR data, the external registration and the addenda totals use.
    /// </summary>
    string _total = string.Empty;
    public string Total
    {
        get { return _total; }
        set { _total = value; }
    }
    string _tipoComprobante = string.Empty;
    public string TipoComprobante
    {
        get { return _tipoComprobante; }
        set { _tipoComprobante = value; }
    }
    /// <summary>
    /// Passed as given to P01DatosGenerales. The related documents of the payment complement, by
    /// contrast, always carry PPD.
    /// </summary>
    string _metodoPago = string.Empty;
    public string MetodoPago
    {
        get { return _metodoPago; }
        set { _metodoPago = value; }
    }
    string _lugarExpedicion = string.Empty;
    public string LugarExpedicion
    {
        get { return _lugarExpedicion; }
        set { _lugarExpedicion = value; }
    }
    string _confirmacion = string.Empty;
    public string Confirmacion
    {
        get { return _confirmacion; }
        set { _confirmacion = value; }
    }
    /// <summary>
    /// The emitter fields are filled by CargaEmisor from the company row during CreaCFDI, replacing
    /// whatever the caller set.
    /// </summary>
    string _rfcEmisor = string.Empty;
    public string RfcEmisor
    {
        get { return _rfcEmisor; }
        set { _rfcEmisor = value; }
    }
    string _curpEmisor = string.Empty;
    public string CurpEmisor
    {
        get { return _curpEmisor; }
        set { _curpEmisor = value; }
    }
    string _nombreEmisor = string.Empty;
    public string NombreEmisor
    {
        get { return _nombreEmisor; }
        set { _nombreEmisor = value; }
    }
    string _regimenFiscalEmisor = string.Empty;
    public string RegimenFiscalEmisor
    {
        get { return _regimenFiscalEmisor; }
        set { _regimenFiscalEmisor = value; }
    }
    /// <summary>
    /// Private emitter address parts. The address, state and postal code are read back by
    /// ArmaAddendaModelo for its invoice creator node.
    /// </summary>
    string _direccionEmisor = string.Empty;
    string _coloniaEmisor = string.Empty;
    string _municipioEmisor = string.Empty;
    string _estadoEmisor = string.Empty;
    string _codigoPostalEmisor = string.Empty;
    /// <summary>
    /// The receiver RFC feeds the Receptor node, the QR data, the education variant of each concept
    /// and the external registration.
    /// </summary>
    string _rfcReceptor = string.Empty;
    public string RfcReceptor
    {
        get { return _rfcReceptor; }
        set { _rfcReceptor = value; }
    }
    string _nombreReceptor = string.Empty;
    public string NombreReceptor
    {
        get { return _nombreReceptor; }
        set { _nombreReceptor = value; }
    }

    string _residenciaFiscalReceptor = string.Empty;
    public string ResidenciaFiscalReceptor
    {
        get { return _residenciaFiscalReceptor; }
        set { _residenciaFiscalReceptor = value; }
    }

    string _IdFiscalReceptor = string.Empty;
    public string IdFiscalReceptor
    {
        get { return _IdFiscalReceptor; }
        set { _IdFiscalReceptor = value; }
    }

    string _usoCFDI = string.Empty;
    public string UsoCFDI
    {
        get { return _usoCFDI; }
        set { _usoCFDI = value; }
    }

    /// <summary>
    /// When TipoRelacion is non-empty, every UUID in the list is added to the comprobante. Only
    /// UUIDRelacionados[0] reaches the bank stored procedure, so for ANTICIPO or INGRESO a
    /// non-empty TipoRelacion with an empty list makes that index throw.
    /// </summary>
    csRelacionados _CFDIsRelacionados = new csRelacionados();
    public csRelacionados CFDIsRelacionados
    {
        get { return _CFDIsRelacionados; }
        set { _CFDIsRelacionados = value; }
    }

    /// <summary>
    /// Each concept becomes one Concepto node with its taxes, parts, customs data and property
    /// account. The same list is walked again by the foreign trade and detallista complements and
    /// by most addenda builders.
    /// </summary>
    List<csConceptoSAT> _lstConceptos = new List<csConceptoSAT>();
    public List<csConceptoSAT> LstConceptos
    {
        get { return _lstConceptos; }
        set { _lstConceptos = value; }
    }

    /// <summary>
    /// A value above zero adds the notary complement, whose property, seller and buyer data are
    /// read from the database by this id.
    /// </summary>
    int _idInmueble;
    public int IdInmueble
    {
        get { return _idInmueble; }
        set { _idInmueble = value; }
    }

    /// <summary>
    /// A null value means no foreign trade complement, and each concept may then carry its own
    /// pedimento. A non-null value builds the complement and the per-concept pedimento is not
    /// added.
    /// </summary>
    csComercioExterior _comercioExterior;
    public csComercioExterior ComercioExterior
    {
        get { return _comercioExterior; }
        set { _comercioExterior = value; }
    }
    /// <summary>
    /// Read only when TipoDocumento is INGRESO, to build the payment complement.
    /// </summary>
    csComplementoPago _complementoPago = new csComplementoPago();
    public csComplementoPago ComplementoPago
    {
        get { return _complementoPago; }
        set { _complementoPago = value; }
    }
    csCartaPorte _cartaPorte = new csCartaPorte();
    public csCartaPorte CartaPorte
    {
        get { return _cartaPorte; }
        set { _cartaPorte = value; }
    }
    /// <summary>
    /// Used only when UsaImpLocal is true and the list has at least one entry.
    /// </summary>
    BindingList<csImpuestoLocal> _lstImpuestosLocales = new BindingList<csImpuestoLocal>();
    public BindingList<csImpuestoLocal> LstImpuestosLocales
    {
        get { return _lstImpuestosLocales; }
        set { _lstImpuestosLocales = value; }
    }
    /// <summary>
    /// This and the following stamp fields are filled by LeeXML from the stamped file, then written
    /// by ActualizaTimbre.
    /// </summary>
    string _cadenaOriginal = string.Empty;
    public string CadenaOriginal
    {
        get { return _cadenaOriginal; }
        set { _cadenaOriginal = value; }
    }
    string _cadenaOriginalSAT = string.Empty;
    public string CadenaOriginalSAT
    {
        get { return _cadenaOriginalSAT; }
        set { _cadenaOriginalSAT = value; }
    }
    string _UUID = string.Empty;
    public string UUID
    {
        get { return _UUID; }
        set { _UUID = value; }
    }
    string _selloDigital = string.Empty;
    public string SelloDigital
    {
        get { return _selloDigital; }
        set { _selloDigital = value; }
    }
    string _selloDigitalSAT = string.Empty;
    public string SelloDigitalSAT
    {
        get { return _selloDigitalSAT; }
        set { _selloDigitalSAT = value; }
    }
    string _numCertificado = string.Empty;
    public string NumCertificado
    {
        get { return _numCertificado; }
        set { _numCertificado = value; }
    }
    string _numCertificadoSAT = string.Empty;
    public string NumCertificadoSAT
    {
        get { return _numCertificadoSAT; }
        set { _numCertificadoSAT = value; }
    }
    string _fechaTimbrado = string.Empty;
    public string FechaTimbrado
    {
        get { return _fechaTimbrado; }
        set { _fechaTimbrado = value; }
    }
    /// <summary>
    /// Verification query text built in LeeXML from the UUID, both RFCs, Total and the end of the
    /// emitter seal.
    /// </summary>
    string _QR = string.Empty;
    public string QR
    {
        get { return _QR; }
        set { _QR = value; }
    }
    /// <summary>
    /// Compressed copy of the stamped file stored in ArchivoXML. ActualizaXMLAddenda rebuilds and
    /// re-stores it after an addenda changes the file.
    /// </summary>
    byte[] _zipXML = null;
    public byte[] ZipXML
    {
        get { return _zipXML; }
        set { _zipXML = value; }
    }

    /// <summary>
    /// When true, ArmaCFDI recomputes Total from the rounded line values, and for FACTURA the flag
    /// is sent as p_EsGlobal.
    /// </summary>
    bool _esGlobal = false;
    public bool EsGlobal
    {
        get { return _esGlobal; }
        set { _esGlobal = value; }
    }
    bool _usaImpLocal = false;
    public bool UsaImpLocal
    {
        get { return _usaImpLocal; }
        set { _usaImpLocal = value; }
    }
    /// <summary>
    /// Used twice. Together with CodigoAddenda LIVERPOOL it adds the detallista complement before
    /// stamping, and after stamping it makes CreaCFDI run ArmaAddenda.
    /// </summary>
    bool _usaAddenda = false;
    public bool UsaAddenda
    {
        get { return _usaAddenda; }
        set { _usaAddenda = value; }
    }
    bool _usaCartaPorte = false;
    public bool UsaCartaPorte
    {
        get { return _usaCartaPorte; }
        set { _usaCartaPorte = value; }
    }
    /// <summary>
    /// When true, concepts are added through P05ConceptosIeduAgregar, which also takes student
    /// name, CURP, level, authorization and the receiver RFC.
    /// </summary>
    bool _usaIedu = false;
    public bool UsaIedu
    {
        get { return _usaIedu; }
        set { _usaIedu = value; }
    }
    /// <summary>
    /// The PAC user and password, decrypted by CargaAccesoPAC and passed to P00Setup. They stay
    /// empty if the FACTURACION group has no rows with those names.
    /// </summary>
    string _usuarioPAC = string.Empty;
    string _passwordPAC = string.Empty;
    /// <summary>
    /// Selects the builder in ArmaAddenda. An unrecognised value runs no builder, but
    /// ActualizaXMLAddenda still re-zips and re-stores the file.
    /// </summary>
    string _codigoAddenda = string.Empty;
    public string CodigoAddenda
    {
        get { return _codigoAddenda; }
        set { _codigoAddenda = value; }
    }
    csAddendaLiverpool _addendaLiverpool = new csAddendaLiverpool();
    public csAddendaLiverpool AddendaLiverpool
    {
        get { return _addendaLiverpool; }
        set { _addendaLiverpool = value; }
    }
    csAddendaVitro _addendaVitro = new csAddendaVitro();
    public csAddendaVitro AddendaVitro
    {
        get { return _addendaVitro; }
        set { _addendaVitro = value; }
    }
    csAddendaAHMSA _addendaAHMSA = new csAddendaAHMSA();
    public csAddendaAHMSA AddendaAHMSA
    {
        get { return _addendaAHMSA; }
        set { _addendaAHMSA = value; }
    }
    csAddendaMabe _addendaMabe = new csAddendaMabe();
    public csAddendaMabe AddendaMabe
    {
        get { return _addendaMabe; }
        set { _addendaMabe = value; }
    }
    csAddendaAmazon _addendaAmazon = new csAddendaAmazon();
    public csAddendaAmazon AddendaAmazon
    {
        get { return _addendaAmazon; }
        set { _addendaAmazon = value; }
    }
    csAddendaProcter _addendaProcter = new csAddendaProcter();
    public csAddendaProcter AddendaProcter
    {
        get { return _addendaProcter; }
        set { _addendaProcter = value; }
    }
    csAddendaPepsico _addendaPepsico = new csAddendaPepsico();
    public csAddendaPepsico AddendaPepsico
    {
        get { return _addendaPepsico; }
        set { _addendaPepsico = value; }
    }
    csAddendaModelo _addendaModelo = new csAddendaModelo();
    public csAddendaModelo AddendaModelo
    {
        get { return _addendaModelo; }
        set { _addendaModelo = value; }
    }
    /// <summary>
    /// Passed as the global allowance of the detallista complement; nothing else in this class
    /// reads it.
    /// </summary>
    decimal _factorDescuento = 0;
    public decimal FactorDescuento
    {
        get { return _factorDescuento; }
        set { _factorDescuento = value; }
    }
    #endregion

    /// <summary>
    /// Reads the first row of certificadosat. With zero rows, Rows[0] throws and the error surfaces
    /// as a certificate download failure. The connection is closed in finally whether or not the
    /// read succeeds.
    /// </summary>
    void DescargaCertificado()
    {
        string _cadena = "SELECT Certificado, LLave, LlavePassword   FROM certificadosat ";
        try
        {
            DB.ComandosDB.AbreConexion();
            DataRow drDatos = DB.ComandosDB.Consulta(_cadena, false).Rows[0];

            Certificado = (byte[])drDatos["Certificado"];
            Llave = (byte[])drDatos["Llave"];
            // The stored password is decrypted with xBasic.Decrypt and a fixed key string.
            // P00Setup receives it to open the private key.
            PassLlave = xBasic.Decrypt(xBasic.AsignaCampo(drDatos, "LlavePassword", null), "<CLAVE_CIFRADO>");
        }
        catch (Exception ex)
        {
            throw new Exception("Error al descargar el certificado de sellos: " + ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Walks the FACTURACION parameter group and decrypts the Dato of the rows whose Campo is
    /// USUARIOPAC or PASSWORDPAC. An empty group throws, and every error, that one included, is
    /// rewrapped, so the message carries both texts.
    /// </summary>
    void CargaAccesoPAC()
    {
        try
        {
            csqlParametros parametros = new csqlParametros();
            using (DataTable dtParametros = parametros.LeeParametrosxGrupo("FACTURACION"))
            {
                if (dtParametros.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtParametros.Rows)
                    {
                        if (xBasic.AsignaCampo(dr, "Campo", null) == "USUARIOPAC")
                        {
                            _usuarioPAC = xBasic.Decrypt(xBasic.AsignaCampo(dr, "Dato", null), "<CLAVE_CIFRADO>");
                        }
                        if (xBasic.AsignaCampo(dr, "Campo", null) == "PASSWORDPAC")
                        {
                            _passwordPAC = xBasic.Decrypt(xBasic.AsignaCampo(dr, "Dato", null), "<CLAVE_CIFRADO>");
                        }
                    }
                }
                else
                    throw new Exception("No se localizaron las credenciales de acceso hacia el PAC, favor de verificar");
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Error al obtener el certificado del SAT: " + ex.Message);
        }
    }
    /// <summary>
    /// Has no try block: a missing company row makes Rows[0] throw straight up to CreaCFDI. It must
    /// run before ArmaNombreXML, because the file name starts with RfcEmisor.
    /// </summary>
    void CargaEmisor()
    {
        csqlEmpresas empresas = new csqlEmpresas();
        using (DataTable dtEmpresas = empresas.LeeEmpresasxId(csGlobal.idEmpresa))
        {
            DataRow drEmpresa = dtEmpresas.Rows[0];
            RfcEmisor = xBasic.AsignaCampo(drEmpresa, "RFC", null);
            CurpEmisor = xBasic.AsignaCampo(drEmpresa, "CURP", null);
            NombreEmisor = xBasic.AsignaCampo(drEmpresa, "Nombre", null);
            RegimenFiscalEmisor = xBasic.AsignaCampo(drEmpresa, "RegimenFiscal", null);
            LugarExpedicion = xBasic.AsignaCampo(drEmpresa, "LugarExpedicion", null);

            // Parts are joined with single spaces even when empty. Domicilio Juarez, NumExt 10 and
            // an empty NumInt give "Juarez 10 " with a trailing space.
            _direccionEmisor = xBasic.AsignaCampo(drEmpresa, "Domicilio", null) + " " + xBasic.AsignaCampo(drEmpresa, "NumExt", null) + " " + xBasic.AsignaCampo(drEmpresa, "NumInt", null);
            _coloniaEmisor = xBasic.AsignaCampo(drEmpresa, "Colonia", null);
            _municipioEmisor = xBasic.AsignaCampo(drEmpresa, "Municipio", null);
            _estadoEmisor = xBasic.AsignaCampo(drEmpresa, "Estado", null);
            _codigoPostalEmisor = xBasic.AsignaCampo(drEmpresa, "CodigoPostal", null);
        }
    }
    /// <summary>
    /// Builds the file name from the emitter RFC, a type prefix, Serie and Folio. A FACTURA with
    /// Serie A and Folio 125 gives the RFC followed by FAC_A125. An unrecognised TipoDocumento
    /// leaves NombreXML as it was, empty by default.
    /// </summary>
    void ArmaNombreXML()
    {
        switch (TipoDocumento)
        {
            case "FACTURA":
                NombreXML = RfcEmisor + "FAC_" + Serie + Folio;
                break;
            case "ANTICIPO":
                NombreXML = RfcEmisor + "ANT_" + Serie + Folio;
                break;
            case "NOTA CREDITO":
                NombreXML = RfcEmisor + "NCR_" + Serie + Folio;
                break;
            case "NOTA DEVOLUCION":
                NombreXML = RfcEmisor + "DEV_" + Serie + Folio;
                break;
            case "INGRESO":
                NombreXML = RfcEmisor + "ING_" + Serie + Folio;
                break;
            case "TRASLADO":
                NombreXML = RfcEmisor + "TRAS_" + Serie + Folio;
                break;
        }
    }
    /// <summary>
    /// Assembles the comprobante in fac33 in the order the facade takes it: setup, general data,
    /// related CFDIs, emitter, receiver, concepts with their nodes, tax summary, then the
    /// complements. It runs before TimbraCFDI, which seals what was gathered here.
    /// </summary>
    void ArmaCFDI()
    {
        string _descuento = string.Empty;
        // Fixed two-decimal format for prices, amounts, discounts and tax bases, independent of
        // the Decimales properties.
        string _formatoPrecios = "f2";

        try
        {

            // Must precede every other fac33 call. It also receives the output folder with a
            // trailing backslash and the file name that LeeXML and the addenda builders reopen
            // later.
            fac33.P00Setup(DecimalesTotales, DecimalesCantidades, DecimalesDetalle, DecimalesImpuestos,
                           Certificado, Llave, PassLlave, "EDICOM", csGlobal.facturarEnPruebas, _usuarioPAC, _passwordPAC, csGlobal.rutaDocs + @"\", NombreXML + ".xml");

            // For global documents Total is rebuilt from per-line values, each rounded to two
            // places before summing, so the header agrees with the rounded lines.
            if (EsGlobal)
            {
                //--Importes---
                decimal descuentop = 0;
                decimal importep = 0;
                decimal trasladosp = 0;
                decimal retencionesp = 0;
                decimal _totalAnterior = 0;

                // Rounded to two places so it can be compared with the sum of rounded parts.
                _totalAnterior = Math.Round(Convert.ToDecimal(Total), 2);
                for (int y = 0; y < LstConceptos.Count; y++)
                {
                    importep += Math.Round(LstConceptos[y].Importe, 2);
                    descuentop += Math.Round(LstConceptos[y].Descuento, 2);
                    // Only IEPS and IVA add to transfers and only RET ISR and RET IVA add to
                    // retentions. EXENTO IVA and IVA TASA CERO lines leave the sums unchanged.
                    foreach (csImpuestosConceptoSAT impuesto in LstConceptos[y].LstImpuestos)
                    {
                        switch (impuesto.Impuesto)
                        {
                            case "IEPS":
                                trasladosp += Math.Round(impuesto.IEPS, 2);
                                break;
                            case "IVA":
                                trasladosp += Math.Round(impuesto.IVA, 2);
                                break;
                            case "RET ISR":
                                retencionesp += Math.Round(impuesto.RetISR, 2);
                                break;
                            case "RET IVA":
                                retencionesp += Math.Round(impuesto.RetIVA, 2);
                                break;
                        }
                    }
                }
                // Example: importes 100.00 and 50.00, discount 10.00, IVA 22.40 and no retentions
                // give 162.40. A Total of 162.41 is replaced by the text of 162.40, while an equal
                // value leaves the caller's text untouched.
                if ((importep - descuentop + trasladosp - retencionesp) != _totalAnterior)
                    Total = (importep - descuentop + trasladosp - retencionesp).ToString();
            }
            // The discount is passed only when positive. Zero or a negative value sends an empty
            // string to P01DatosGenerales.
            if (Convert.ToDecimal(Descuento) > 0) _descuento = Descuento;

            fac33.P01DatosGenerales(Serie, Folio, Fecha, FormaPago, CondicionesPago, SubTotal, _descuento, Moneda, TipoCambio, Total,
                                    TipoComprobante, MetodoPago, LugarExpedicion, Confirmacion);
            // Every related UUID is added with the same TipoRelacion. An empty TipoRelacion skips
            // the list entirely, even if it holds UUIDs.
            if (CFDIsRelacionados.TipoRelacion != string.Empty)
            {
                for (int i = 0; i < CFDIsRelacionados.UUIDRelacionados.Count; i++)
                {
                    fac33.P02CfdiRelacionadosAgregarOpcional(CFDIsRelacionados.TipoRelacion, CFDIsRelacionados.UUIDRelacionados[i]);
                }
            }
            fac33.P03Emisor(RfcEmisor, NombreEmisor, RegimenFiscalEmisor);
            fac33.P04Receptor(RfcReceptor, NombreReceptor, ResidenciaFiscalReceptor, IdFiscalReceptor, UsoCFDI);

            // Starts true and turns false as soon as any concept carries IEPS, IVA, IVA TASA CERO
            // or a retention. Concepts with only EXENTO IVA, or with no taxes, keep it true, and
            // then no tax summary is created.
            bool _facturaExenta = true;

            foreach (csConceptoSAT concepto in LstConceptos)
            {
                // Reset for each concept so one line's discount cannot carry over to the next. A
                // non-positive discount is sent as empty.
                _descuento = string.Empty;
                if (concepto.Descuento > 0) _descuento = concepto.Descuento.ToString(_formatoPrecios);
                ComprobanteConcepto nodoConcepto = new ComprobanteConcepto();

                // Both branches return the node that the customs, parts, property account and tax
                // calls below attach to, so nodoConcepto must be set before them.
                if (!UsaIedu)
                {
                    nodoConcepto = fac33.P05ConceptosAgregar(concepto.CodigoSAT,
                                                             concepto.Codigo,
                                                             concepto.Cantidad.ToString("f2"),                //formateado a 2 decimales
                                                             concepto.UnidadSAT,
                                                             concepto.UnidadMedida,
                                                             concepto.Descripcion,
                                                             concepto.PrecioUnitario.ToString(_formatoPrecios),
                                                             concepto.Importe.ToString(_formatoPrecios),
                                                             _descuento);
                }
                else
                {
                    nodoConcepto = fac33.P05ConceptosIeduAgregar(concepto.CodigoSAT,
                                                                 concepto.Codigo,
                                                                 concepto.Cantidad.ToString("f2"),                //formateado a 2 decimales
                                                                 concepto.UnidadSAT,
                                                                 concepto.UnidadMedida,
                                                                 concepto.Descripcion,
                                                                 concepto.PrecioUnitario.ToString(_formatoPrecios),
                                                                 concepto.Importe.ToString(_formatoPrecios),
                                                                 _descuento,
                                                                 concepto.NombreAlumno,
                                                                 concepto.CurpAlumno,
                                                                 concepto.NivelEducativo,
                                                                 concepto.AutRvoe,
                                                                 RfcReceptor);
                }
                //--Informacion aduanal
                if (ComercioExterior == null)
                {
                    // The pedimento goes on the concept only when there is no foreign trade
                    // complement and the concept has one.
                    if (concepto.Pedimento != string.Empty)
                    {
                        // Spaces are inserted from right to left so earlier positions stay valid:
                        // 123456789012345 becomes 12 345 67890 12345. A value shorter than ten
                        // characters makes Insert throw, and the CFDI is not built.
                        string PedimentoCFDI = concepto.Pedimento.Insert(10, " ").Insert(5, " ").Insert(2, " ");
                        fac33.P05ConceptoAgregarInformacionAduanal(PedimentoCFDI, nodoConcepto);
                    }
                }
                //---Partes de un articulo
                csqlPartesArticulos partesArticulos = new csqlPartesArticulos();
                using (DataTable dtPartesArticulo = partesArticulos.LeePartesXIdArticulo(concepto.IdArticulo))
                {
                    if (dtPartesArticulo.Rows.Count > 0)
                    {
                        foreach (DataRow drParte in dtPartesArticulo.Rows)
                        {
                            // The part amount is computed rather than read: Cantidad 3 and
                            // PrecioBase 12.50 give 37.50. Both columns must parse as decimals.
                            fac33.P05ConceptosAgregarPartes(xBasic.AsignaCampo(drParte, "CodigoSAT", null),
                                                           xBasic.AsignaCampo(drParte, "Codigo", null),
                                                           xBasic.AsignaCampo(drParte, "Cantidad", null),
                                                           xBasic.AsignaCampo(drParte, "UnidadMedida", null),
                                                           xBasic.AsignaCampo(drParte, "Descripcion", null),
                                                           xBasic.AsignaCampo(drParte, "PrecioBase", null),
                                                           (Convert.ToDecimal(xBasic.AsignaCampo(drParte, "Cantidad", null)) * Convert.ToDecimal(xBasic.AsignaCampo(drParte, "PrecioBase", null))).ToString("f2"),
                                                           nodoConcepto);
                        }
                    }
                }
                //--Cuenta Predial
                if (concepto.Predial != string.Empty)
                {
                    // A value that parses as an int is passed as it is. Otherwise every non-digit
                    // is replaced by 0: 12-34A becomes 1203400. A digits-only value too long for
                    // int fails TryParse, passes through Replace unchanged, and is sent as it was.
                    string _texto = string.Empty;
                    int _valor;
                    if (!int.TryParse(concepto.Predial, out _valor))
                    {
                        _texto = Regex.Replace(concepto.Predial, "[^0-9]", "0");
                    }
                    fac33.P05ConceptoAgregarCuentaPredial(_texto != string.Empty ? _texto : concepto.Predial, nodoConcepto);
                }
                //--Impuestos
                foreach (csImpuestosConceptoSAT impuesto in concepto.LstImpuestos)
                {
                    // Each tax goes on the concept with the code the switch assigns: 003 for IEPS,
                    // 002 for the IVA cases and 001 for ISR retention. The percentage is divided
                    // by 100 and written with six decimals, so 16 becomes 0.160000.
                    switch (impuesto.Impuesto)
                    {
                        case "IEPS":
                            fac33.P05ConceptoAgregarImpuestoTraslado(impuesto.BaseImpuesto.ToString(_formatoPrecios), "003", impuesto.TipoFactor, (impuesto.TasaIEPS / 100).ToString("f6"), impuesto.IEPS.ToString(_formatoPrecios), nodoConcepto);
                            _facturaExenta = false;
                            break;
                        case "EXENTO IVA":
                            // An exempt line sends only base and factor type; rate and amount are
                            // null. It does not clear _facturaExenta.
                            fac33.P05ConceptoAgregarImpuestoTraslado(impuesto.BaseImpuesto.ToString(_formatoPrecios), "002", impuesto.TipoFactor, null, null, nodoConcepto);
                            break;
                        case "IVA":
                        case "IVA TASA CERO":
                            fac33.P05ConceptoAgregarImpuestoTraslado(impuesto.BaseImpuesto.ToString(_formatoPrecios), "002", impuesto.TipoFactor, (impuesto.TasaIVA / 100).ToString("f6"), impuesto.IVA.ToString(_formatoPrecios), nodoConcepto);
                            _facturaExenta = false;
                            break;
                        case "RET ISR":
                            fac33.P05ConceptoAgregarImpuestoRetencion(impuesto.BaseImpuesto.ToString(_formatoPrecios), "001", impuesto.TipoFactor, (impuesto.TasaRetISR / 100).ToString("f6"), impuesto.RetISR.ToString(_formatoPrecios), nodoConcepto);
                            _facturaExenta = false;
                            break;
                        case "RET IVA":
                            fac33.P05ConceptoAgregarImpuestoRetencion(impuesto.BaseImpuesto.ToString(_formatoPrecios), "002", impuesto.TipoFactor, (impuesto.TasaRetIVA / 100).ToString("f6"), impuesto.RetIVA.ToString(_formatoPrecios), nodoConcepto);
                            _facturaExenta = false;
                            break;
                    }
                }
            }
            //--Calcula los impuestos totales a partir de los impuestos a nivel de concepto
            if (TipoDocumento != "INGRESO" && TipoDocumento != "TRASLADO")
            {
                // The tax summary is built from the concept-level taxes, and only for documents
                // other than INGRESO and TRASLADO that carry at least one non-exempt tax. The
                // complements follow in fixed order: payments, foreign trade, local taxes,
                // detallista, notary, carta porte.
                if (!_facturaExenta)
                {
                    fac33.P06ImpuestosCrearResumenPorConceptos();
                }
            }
            //--Complemento pago
            if (TipoDocumento == "INGRESO") ArmaComplementoPagos();

            //--Complemento comercio exterior
            if (ComercioExterior != null) ArmaComplementoComercioExterior();

            //--Complemento imp locales
            if (UsaImpLocal) ArmaComplementoImpuestosLocales();

            //--Complemento Detallista (Liverpool)
            if (UsaAddenda && CodigoAddenda == "LIVERPOOL") ArmaComplementoLiverpool();

            //--Complemento notarios
            if (IdInmueble > 0) ArmaComplementoNotarios();

            //--Complemento Carta Porte
            if (UsaCartaPorte) ArmaComplementoCartaPorte20();
        }
        catch (Exception ex)
        {
            // Any failure in setup, the concept loop or a complement builder ends here, gaining
            // one prefix. The complement builders rethrow only the message, so the original
            // exception type and stack are lost.
            throw new Exception("Error al armar el CFDI: " + ex.Message);
        }
    }

    /// <summary>
    /// Reads the stamped file that P09TimbrarDocumento left in csGlobal.rutaDocs, copies its seals,
    /// certificate numbers, UUID and stamp date into the properties, builds the QR text and zips
    /// the file into ZipXML.
    /// </summary>
    void LeeXML()
    {
        try
        {
            LectorCfdv33 lector = new LectorCfdv33();
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");

            ResumenCfdv33 resumenCFD = lector.LeerXml(_rutaArchivoFinal);
            CadenaOriginal = resumenCFD.cadenaOriginal;
            CadenaOriginalSAT = resumenCFD.cadenaOriginalSAT;
            UUID = resumenCFD.uuid;
            SelloDigital = resumenCFD.selloCFD;
            SelloDigitalSAT = resumenCFD.selloSAT;
            NumCertificado = resumenCFD.noCertificado;
            NumCertificadoSAT = resumenCFD.noCertificadoSAT;
            FechaTimbrado = resumenCFD.fechaTimbrado;
            // The QR text joins the UUID, both RFCs, Total as stored and the last eight characters
            // of the emitter seal. A seal shorter than eight characters makes Substring throw.
            QR = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id=" + UUID + "&re=" + RfcEmisor + "&rr=" + RfcReceptor + "&tt=" + Total + "&fe=" + SelloDigital.Substring(SelloDigital.Length - 8);

            //--Comprime el resultado en zip
            MemoryStream stream1 = new MemoryStream();
            // The file is opened read-only, copied into memory and closed before compression, so
            // the compressor never holds the file open.
            using (FileStream sourceStream = new System.IO.FileStream(_rutaArchivoFinal, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                sourceStream.CopyTo(stream1);
            }
            // Rewound after the copy; otherwise the compressor would start reading at the end of
            // the stream and find no data.
            stream1.Position = 0;
            Comprimir comp = new Comprimir();
            ZipXML = comp.ComprimirMS(stream1, NombreXML + ".xml");
        }
        catch (Exception ex)
        {
            throw new Exception("Error al leer el XML timbrado: " + ex.Message);
        }
    }
    /// <summary>
    /// Writes the stamp state of one document. The value 1 sends state T with all stamp data and
    /// then stores the zip in ArchivoXML; any other value sends state C with blank stamp fields and
    /// stores no zip. The stored procedure and table depend on TipoDocumento.
    /// </summary>
    void ActualizaTimbre(int _tipoMov)
    {
        try
        {
            string _cadenaGrabar = string.Empty;
            DB.ComandosDB.AbreConexion();
            string _estado = string.Empty;
            if (_tipoMov == 1)
                _estado = "T";
            else
                _estado = "C";
            // Parameters are added in a fixed order: movement, state, document id, stamp fields,
            // user, then the type-specific ones.
            List<System.Data.SqlClient.SqlParameter> sqlParams = new List<System.Data.SqlClient.SqlParameter>();
            xBasic.AsignaParams("p_TipoMov", _tipoMov, "Input", sqlParams);
            xBasic.AsignaParams("p_Estado", _estado, "Input", sqlParams);

            // An unrecognised TipoDocumento adds no id here and runs no stored procedure below, so
            // nothing is written.
            switch (TipoDocumento)
            {
                case "ANTICIPO":
                case "INGRESO":
                    xBasic.AsignaParams("p_IdBanco", IdBanco, "Input", sqlParams);
                    break;
                case "FACTURA":
                    xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", sqlParams);
                    break;
                case "NOTA CREDITO":
                    xBasic.AsignaParams("p_IdNotaCredito", IdNotaCredito, "Input", sqlParams);
                    break;
                case "NOTA DEVOLUCION":
                    xBasic.AsignaParams("p_IdDevolucion", IdNotaDevolucion, "Input", sqlParams);
                    break;
                case "TRASLADO":
                    xBasic.AsignaParams("p_IdTraslado", IdTraslado, "Input", sqlParams);
                    break;
            }

            if (_tipoMov == 1)
            {
                xBasic.AsignaParams("p_Version", "3.3", "Input", sqlParams);
                xBasic.AsignaParams("p_UUID", UUID, "Input", sqlParams);
                xBasic.AsignaParams("p_Certificado", NumCertificado, "Input", sqlParams);
                xBasic.AsignaParams("p_CertificadoSAT", NumCertificadoSAT, "Input", sqlParams);
                // The stamp date is parsed and rewritten as yyyy-MM-dd HH:mm:ss. Text that
                // Convert.ToDateTime can't read throws before any stored procedure runs.
                xBasic.AsignaParams("p_FechaTimbrado", Convert.ToDateTime(FechaTimbrado).ToString("yyyy-MM-dd HH:mm:ss"), "Input", sqlParams);
                xBasic.AsignaParams("p_CadenaOriginal", CadenaOriginal, "Input", sqlParams);
                xBasic.AsignaParams("p_CadenaOriginalSAT", CadenaOriginalSAT, "Input", sqlParams);
                xBasic.AsignaParams("p_SelloDigital", SelloDigital, "Input", sqlParams);
                xBasic.AsignaParams("p_SelloDigitalSAT", SelloDigitalSAT, "Input", sqlParams);
                xBasic.AsignaParams("p_QR", QR, "Input", sqlParams);
                xBasic.AsignaParams("p_NombreXML", NombreXML, "Input", sqlParams);
            }
            else
            {
                xBasic.AsignaParams("p_Version", "3.3", "Input", sqlParams);
                xBasic.AsignaParams("p_UUID", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_Certificado", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_CertificadoSAT", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_FechaTimbrado", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_CadenaOriginal", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_CadenaOriginalSAT", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_SelloDigital", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_SelloDigitalSAT", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_QR", string.Empty, "Input", sqlParams);
                xBasic.AsignaParams("p_NombreXML", string.Empty, "Input", sqlParams);
            }
            xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", sqlParams);
            switch (TipoDocumento)
            {
                case "ANTICIPO":
                case "INGRESO":
                    // Bank documents store only the first related UUID. A non-empty TipoRelacion
                    // with an empty list throws here.
                    if (CFDIsRelacionados.TipoRelacion != string.Empty)
                    {
                        xBasic.AsignaParams("p_TipoRelacion", CFDIsRelacionados.TipoRelacion, "Input", sqlParams);
                        xBasic.AsignaParams("p_UUIDRelacionado", CFDIsRelacionados.UUIDRelacionados[0], "Input", sqlParams);
                    }
                    else
                    {
                        xBasic.AsignaParams("p_TipoRelacion", string.Empty, "Input", sqlParams);
                        xBasic.AsignaParams("p_UUIDRelacionado", string.Empty, "Input", sqlParams);
                    }
                    DB.ComandosDB.Ejecuta("SP", "ActualizaCFDIBancos", sqlParams.ToArray(), false);
                    // The ids are int properties, so concatenating them keeps the WHERE clause
                    // numeric; the XML itself travels as a parameter.
                    _cadenaGrabar = "UPDATE cfdibancos    SET ArchivoXML=@ArchivoXML  WHERE IdBanco = " + IdBanco.ToString();
                    break;
                case "FACTURA":
                    // Invoices send TipoRelacion without any related UUID, plus the EsGlobal flag.
                    xBasic.AsignaParams("p_TipoRelacion", CFDIsRelacionados.TipoRelacion, "Input", sqlParams);
                    xBasic.AsignaParams("p_EsGlobal", EsGlobal, "Input", sqlParams);
                    DB.ComandosDB.Ejecuta("SP", "ActualizaCFDIFacturas", sqlParams.ToArray(), false);
                    _cadenaGrabar = "UPDATE cfdifacturas    SET ArchivoXML=@ArchivoXML  WHERE IdFactura = " + IdFactura.ToString();
                    break;
                case "NOTA CREDITO":
                    DB.ComandosDB.Ejecuta("SP", "ActualizaCFDINotasCredito", sqlParams.ToArray(), false);
                    // Only the credit-note statement also sets TipoRelacion from the @TipoRelacion
                    // parameter added below.
                    _cadenaGrabar = "UPDATE cfdinotascredito    SET ArchivoXML=@ArchivoXML,        TipoRelacion=@TipoRelacion  WHERE IdNotaCredito = " + IdNotaCredito.ToString();
                    break;
                case "NOTA DEVOLUCION":
                    DB.ComandosDB.Ejecuta("SP", "ActualizaCFDIDevoluciones", sqlParams.ToArray(), false);
                    _cadenaGrabar = "UPDATE cfdidevoluciones    SET ArchivoXML=@ArchivoXML  WHERE IdDevolucion = " + IdNotaDevolucion.ToString();
                    break;
                case "TRASLADO":
                    DB.ComandosDB.Ejecuta("SP", "ActualizaCFDITraslado", sqlParams.ToArray(), false);
                    _cadenaGrabar = "UPDATE cfditraslados    SET ArchivoXML=@ArchivoXML  WHERE IdTraslado = " + IdTraslado.ToString();
                    break;
            }
            // Only a stamp record stores the XML. The command joins the connection and transaction
            // that DB.ComandosDB has open, so it is part of the same unit of work as the stored
            // procedure.
            if (_tipoMov == 1)
            {
                //--Parametros del archivo XML
                MySqlCommand com1 = new MySqlCommand(_cadenaGrabar, (MySqlConnection)DB.ComandosDB.Conexion())
                {
                    Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion()
                };
                // Actualiza el XML
                com1.Parameters.Add("@ArchivoXML", MySqlDbType.Blob);
                // ZipXML comes from LeeXML, which TimbraCFDI calls before this method.
                com1.Parameters["@ArchivoXML"].Value = ZipXML;
                // Added for every document type, but only the NOTA CREDITO statement refers to it.
                com1.Parameters.AddWithValue("@TipoRelacion", CFDIsRelacionados.TipoRelacion);
                com1.ExecuteNonQuery();
            }
        }
        catch (Exception ex)
        {
            // The failure is signalled to DB.ComandosDB through Error(true) before only the
            // message is rethrown; CierraConexion still runs in finally.
            DB.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Maps TipoMovimiento to the ActualizaTimbre code: 2 becomes 1, a stamp record; every other
    /// value becomes 2.
    /// </summary>
    void ActualizaTimbreDocumento()
    {
        //--Marca timbrado la tabla del documento
        try
        {
            if (TipoMovimiento == 2)
                ActualizaTimbre(1);
            else
                ActualizaTimbre(2);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Seals the comprobante and sends it to the PAC. On success it updates the database. On a
    /// rejection it stores the PAC message in ErrorTimbrado and writes the unstamped XML for
    /// inspection without throwing, leaving the decision to CreaCFDI.
    /// </summary>
    void TimbraCFDI()
    {

        try
        {
            // The seal must exist before stamping, and it is computed over whatever ArmaCFDI put
            // in fac33.
            fac33.P08GenerarSelloDigital();
            RespuestaTimbrado respuesta = fac33.P09TimbrarDocumento(false, "");
            if (respuesta != null && respuesta.OperacionExitosa)
            {
                // A _Previo.xml left by an earlier rejected attempt is removed once the document
                // stamps.
                string _fileRef = Path.Combine(csGlobal.rutaDocs, NombreXML + @"_Previo.xml");
                if (File.Exists(_fileRef))
                    File.Delete(_fileRef);

                // LeeXML must run first, because ActualizaTimbre writes the UUID, seals, QR and
                // zip that LeeXML fills in.
                LeeXML();
                ActualizaTimbreDocumento();

                // When csGlobal.facturarEnPruebas is false, the stamp is also registered through
                // prTimbresZalneren after the database update.
                if (!csGlobal.facturarEnPruebas)
                {
                    RegistraZalnerenMQ();
                }
            }
            else
            {
                // A null response throws straight away; a non-null response that failed is treated
                // as a rejection.
                if (respuesta == null)
                    throw new Exception("Error, no se cuenta con la respuesta del PAC ");
                else
                {
                    try
                    {
                        // Set before the file is written, so even a well-formed rejection leaves
                        // its message for CreaCFDI to throw.
                        ErrorTimbrado = respuesta.MensajeError;
                        if (!Directory.Exists(csGlobal.rutaDocs))
                        {
                            Directory.CreateDirectory(csGlobal.rutaDocs);
                        }
                        string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + @"_Previo.xml");
                        XmlDocument xmldoc = new XmlDocument();
                        // XmlPrevio must be well-formed; if not, LoadXml throws and the message
                        // gains both the previo prefix and the stamping prefix. The file is
                        // written as UTF-8 without a byte order mark.
                        xmldoc.LoadXml(respuesta.XmlPrevio);
                        using (XmlTextWriter writer = new XmlTextWriter(_rutaArchivoFinal, new UTF8Encoding(false)))
                        {
                            xmldoc.Save(writer);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Error al generar el XML previo: ," + ex.Message);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Error al timbrar el CFDI: " + ex.Message);
        }
    }
    /// <summary>
    /// Builds a prTimbresZalneren record with TipoComprobante as the document type, Serie and Folio
    /// joined, Fecha and Total parsed, and the PAC name, then calls RegistraTimbreZalnerenMQ. It
    /// has no try block, so a failure here surfaces after the stamp is already stored in the
    /// database.
    /// </summary>
    void RegistraZalnerenMQ()
    {
        prTimbresZalneren timbresExterno = new prTimbresZalneren();
        timbresExterno.TipoMov = 1;                                                                             //--Alta
        timbresExterno.PAC = "EDICOM";
        timbresExterno.TipoDocumento = TipoComprobante;
        timbresExterno.RFCEmisor = RfcEmisor;
        timbresExterno.RFCReceptor = RfcReceptor;
        timbresExterno.Folio = Serie + Folio;
        timbresExterno.Fecha = Convert.ToDateTime(Fecha);
        timbresExterno.UUID = UUID;
        timbresExterno.Total = Convert.ToDecimal(Total);
        timbresExterno.RegistraTimbreZalnerenMQ();
    }

    #region "Complementos"
    /// <summary>
    /// Adds one payment with all its related documents. P01AgregarPago returns an identifier that
    /// each P02AgregarDoctoRelacionado call uses to attach its document to that payment. The four
    /// trailing empty strings are passed as they stand.
    /// </summary>
    void ArmaComplementoPagos()
    {
        try
        {
            pagos10 = new FachadaPagos10();
            string _extension = string.Empty;
            //--Datos generales del pago
            _extension =
                pagos10.P01AgregarPago(ComplementoPago.FechaPago,
                                       ComplementoPago.FormaPago,
                                       ComplementoPago.MonedaPago,
                                       ComplementoPago.TipoCambioPago,
                                       ComplementoPago.MontoPago,
                                       ComplementoPago.NumeroReferencia,
                                       ComplementoPago.RFCBancoCliente,
                                       ComplementoPago.NombreBancoCliente,
                                       ComplementoPago.CuentaCliente,
                                       ComplementoPago.RFCBancoEmpresa,
                                       ComplementoPago.CuentaEmpresa, string.Empty, string.Empty, string.Empty, string.Empty);
            //--Facturas relacionadas
            foreach (csDocRelacionadosPagos pagosRel in ComplementoPago.LstPagos)
            {
                // Every related document is sent with method PPD, whatever the original invoice
                // used.
                pagos10.P02AgregarDoctoRelacionado(_extension,
                                                   pagosRel.Uuid,
                                                   pagosRel.Serie,
                                                   pagosRel.Folio,
                                                   pagosRel.MonedaFac,
                                                   pagosRel.TipoCambioMoneda,
                                                   "PPD",//--MétodoPago 
                                                   pagosRel.Parcialidad,
                                                   pagosRel.SaldoAnterior,
                                                   pagosRel.ImportePago,
                                                   pagosRel.SaldoInsoluto);
            }
            // Closes the complement into fac33.Cfd; until then nothing from pagos10 reaches the
            // comprobante.
            pagos10.CerrarCfdv33(fac33.Cfd);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Builds the foreign trade complement. General data and the emitter CURP come first. The
    /// emitter address combines the company row with the colony, municipality and state looked up
    /// by postal code. The receiver, an optional destinatario and one mercancia per concept with a
    /// CodigoSAT follow, and the result closes into fac33.Cfd.
    /// </summary>
    void ArmaComplementoComercioExterior()
    {
        try
        {
            comExt11 = new FachadaComercioExterior11();
            // The USD exchange rate and total are rounded to two decimals by formatting with f2
            // and parsing back. The first argument is empty and the sixth is 0.
            comExt11.P01Generales(string.Empty, ComercioExterior.CertificadoOrigen, ComercioExterior.NumeroCertificado,
                                  ComercioExterior.NumeroExportadorConfiable, ComercioExterior.Incoterm, 0,
                                  ComercioExterior.Observaciones,
                                  Convert.ToDecimal(ComercioExterior.TipoCambioUSD.ToString("f2")),  //--De la factura no de la empresa resigstro
                                  Convert.ToDecimal(ComercioExterior.TotalUSD.ToString("f2")));      //--De la factura no de la empresa resigstro                  
            comExt11.P02Emisor(CurpEmisor);
            //--Emisor
            string _colonia = string.Empty;
            string _municipio = string.Empty;
            string _estado = string.Empty;
            // The SAT colony catalog is read by LugarExpedicion. Only the first row is used, and
            // with no rows colony, municipality and state stay empty.
            csqlSAT clsSAT = new csqlSAT();
            using (DataTable dtSAT = clsSAT.LeeSATColoniasXCodigoPostal(LugarExpedicion))
            {
                if (dtSAT.Rows.Count > 0)
                {
                    DataRow drSAT = dtSAT.Rows[0];
                    _colonia = xBasic.AsignaCampo(drSAT, "Colonia", null);
                    _municipio = xBasic.AsignaCampo(drSAT, "Municipio", null);
                    _estado = xBasic.AsignaCampo(drSAT, "Estado", null);
                }
            }
            // The company row is read again here for street and numbers; a missing row makes
            // Rows[0] throw.
            csqlEmpresas empresas = new csqlEmpresas();
            using (DataTable dtEmpresa = empresas.LeeEmpresasxId(csGlobal.idEmpresa))
            {
                DataRow drEmpresa = dtEmpresa.Rows[0];
                comExt11.P03EmisorDomicilio(xBasic.AsignaCampo(drEmpresa, "Domicilio", null),
                                            xBasic.AsignaCampo(drEmpresa, "NumExt", null),
                                            xBasic.AsignaCampo(drEmpresa, "NumInt", null),
                                            string.Empty,
                                            string.Empty,
                                            _colonia,
                                            _municipio,
                                            _estado,
                                            "MEX",
                                            xBasic.AsignaCampo(drEmpresa, "CodigoPostal", null));
            }
            comExt11.P05Receptor(string.Empty);
            comExt11.P06ReceptorDomicilio(ComercioExterior.Direccion, ComercioExterior.NumExt, ComercioExterior.NumInt,
                                          ComercioExterior.Colonia, ComercioExterior.Localidad, ComercioExterior.Referencia,
                                          ComercioExterior.Municipio, ComercioExterior.Estado, ComercioExterior.Pais,
                                          ComercioExterior.CodigoPostal);
            // --Destinatario
            if (ComercioExterior.NombreReceptor != string.Empty || ComercioExterior.IdTributarioReceptor != string.Empty)
            {
                // A destinatario and its address are added only when either its name or its tax id
                // is non-empty. The tax id links the address to the destinatario.
                comExt11.P07DestinatarioAgregar(ComercioExterior.IdTributarioReceptor, ComercioExterior.NombreReceptor);
                //--Domicilio del Destinatario
                comExt11.P08DestinatarioAgregarDomicilio(ComercioExterior.IdTributarioReceptor,
                                                        ComercioExterior.CalleReceptor, ComercioExterior.NumExtReceptor, ComercioExterior.NumIntReceptor,
                                                        ComercioExterior.ColoniaReceptor, ComercioExterior.LocalidadReceptor, ComercioExterior.ReferenciaReceptor,
                                                        ComercioExterior.MunicipioReceptor, ComercioExterior.EstadoReceptor, ComercioExterior.PaisReceptor,
                                                        ComercioExterior.CodigoPostalReceptor);
            }
            //--Mercancias
            foreach (csConceptoSAT concepto in LstConceptos)
            {
                // Concepts without a CodigoSAT are left out of the mercancias.
                if (concepto.CodigoSAT != string.Empty)
                {
                    if (concepto.UnidadMedidaAduana != "99")//--Cuando es servicio no llena datos de aduana
                    {
                        comExt11.P09MercanciasAgregar(concepto.Codigo,
                                                     concepto.FraccionArancelaria,
                                                     Convert.ToDecimal(concepto.Cantidad.ToString("f2")),
                                                     concepto.UnidadMedidaAduana,
                                                     Convert.ToDecimal(concepto.PrecioUnitarioAduana.ToString("f2")),
                                                     Convert.ToDecimal(concepto.ImporteAduana.ToString("f2")));
                    }
                    else
                    {
                        // For UnidadMedidaAduana 99 the mercancia is sent with no tariff fraction,
                        // quantity 0.001 and zero unit value and amount.
                        comExt11.P09MercanciasAgregar(concepto.Codigo,
                                                     string.Empty,
                                                     0.001M,
                                                     concepto.UnidadMedidaAduana,
                                                     0.00M,
                                                     0.00M);
                    }
                }
            }
            comExt11.CerrarCfdv33(fac33.Cfd);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Builds the carta porte 2.0 complement for domestic road transport. Locations come first,
    /// then goods with their dangerous-material and quantity nodes, then vehicle, insurance,
    /// trailers and operators, and the result closes into fac33.Cfd.
    /// </summary>
    void ArmaComplementoCartaPorte20()
    {
        try
        {
            //--Ubicaciones
            cartaPorte20 = new QuasaRo.Complementos.Comprobante.CartaPorte20.FachadaCartaPorteTerrestre20();
            // The transport is always declared as not international; the total distance is sent
            // with two decimals.
            cartaPorte20.P01TransporteInternacional("No", CartaPorte.TotalDistancia.ToString("f2"));
            foreach (csCartaPorteUbicaciones drUbicacion in CartaPorte.LstUbicaciones)
            {
                // Each location entry produces one origin and one destination. The origin has no
                // distance, names are cut to 254 characters, and empty optional address parts are
                // passed as null rather than as empty strings.
                cartaPorte20.P02Ubicacion("Origen", drUbicacion.Folio_Origen, drUbicacion.RFC_Origen,
                                          drUbicacion.Nombre_Origen.Length > 254 ? drUbicacion.Nombre_Origen.Substring(0, 254) : drUbicacion.Nombre_Origen,
                                          drUbicacion.FechaSalida.ToString("s"), null,
                                          drUbicacion.Calle_Origen, drUbicacion.NumExt_Origen != string.Empty ? drUbicacion.NumExt_Origen : null,
                                          drUbicacion.NumInt_Origen != string.Empty ? drUbicacion.NumInt_Origen : null,
                                          drUbicacion.Colonia_Origen != string.Empty ? drUbicacion.Colonia_Origen : null,
                                          drUbicacion.Localidad_Origen != string.Empty ? drUbicacion.Localidad_Origen : null,
                                          drUbicacion.Referencia_Origen != string.Empty ? drUbicacion.Referencia_Origen : null,
                                          drUbicacion.Municipio_Origen != string.Empty ? drUbicacion.Municipio_Origen : null,
                                          drUbicacion.Estado_Origen, drUbicacion.Pais_Origen, drUbicacion.CodigoPostal_Origen);
                // The destination carries the leg's Distancia and the arrival date in sortable
                // format, yyyy-MM-ddTHH:mm:ss.
                cartaPorte20.P02Ubicacion("Destino", drUbicacion.Folio_Destino, drUbicacion.RFC_Destino,
                                          drUbicacion.Nombre_Destino.Length > 254 ? drUbicacion.Nombre_Destino.Substring(0, 254) : drUbicacion.Nombre_Destino,
                                          drUbicacion.FechaLlegada.ToString("s"), drUbicacion.Distancia.ToString("f2"),
                                          drUbicacion.Calle_Destino, drUbicacion.NumExt_Destino != string.Empty ? drUbicacion.NumExt_Destino : null,
                                          drUbicacion.NumInt_Destino != string.Empty ? drUbicacion.NumInt_Destino : null,
                                          drUbicacion.Colonia_Destino != string.Empty ? drUbicacion.Colonia_Destino : null,
                                          drUbicacion.Localidad_Destino != string.Empty ? drUbicacion.Localidad_Destino : null,
                                          drUbicacion.Referencia_Destino != string.Empty ? drUbicacion.Referencia_Destino : null,
                                          drUbicacion.Municipio_Destino != string.Empty ? drUbicacion.Municipio_Destino : null,
                                          drUbicacion.Estado_Destino, drUbicacion.Pais_Destino, drUbicacion.CodigoPostal_Destino);
            }
            //--Mercancias
            cartaPorte20.P03TotalMercancias(CartaPorte.TotalPeso.ToString("f3"), "KGM", CartaPorte.TotalMercancias.ToString());
            // The totals line before this loop uses TotalPeso with three decimals in KGM and the
            // count TotalMercancias as given.
            foreach (csArticuloCP articulo in CartaPorte.LstMercancias)
            {
                // Each article returns an identifier that ties its dangerous-material and
                // transported-quantity nodes to it. A ValorMercancia of zero is sent as empty.
                string _identificador = cartaPorte20.P04AgregaMercancia(articulo.CodigoSAT,
                                                                        articulo.Descripcion,
                                                                        articulo.Cantidad.ToString("f2"),
                                                                        articulo.UnidadSAT,
                                                                        articulo.UnidadMedida, null,
                                                                        articulo.MaterialPeligroso ? "1" : "0",
                                                                        articulo.Ambos,
                                                                        articulo.PesoKG.ToString("f3"),
                                                                        articulo.ValorMercancia > 0 ? articulo.ValorMercancia.ToString("f2") : string.Empty,
                                                                        Moneda);
                if (articulo.MaterialPeligroso)
                    cartaPorte20.P05AgregaMaterialPeligroso(_identificador, articulo.ClaveMaterialPeligroso, articulo.Embalaje, articulo.DescripcionEmbalaje);
                //-- Cantidad transportada
                if (articulo.LstCantidadTransporta.Count > 0)
                {
                    foreach (csCantidadTransporta cantidad in articulo.LstCantidadTransporta)
                    {
                        cartaPorte20.P06AgregaCantidadTransporta(_identificador,
                                                                 cantidad.Cantidad.ToString("f2"), cantidad.FolioOrigen, cantidad.FolioDestino);
                    }
                }

            }
            //--Autotransporte
            cartaPorte20.P07AutoTransporte(CartaPorte.PermisoSCT, CartaPorte.NumPermisoSCT, CartaPorte.ConfigAutotransporte, CartaPorte.PlacasAutotransporte, CartaPorte.AnioAutotransporte.ToString());
            // Civil liability insurance is always added. The environmental and cargo policies are
            // added only when an insurer name is present, and a zero cargo premium is sent as
            // empty.
            cartaPorte20.P08AgregaSeguroRespCivil(CartaPorte.AseguradoraRespCivil, CartaPorte.PolizaRespCivil);
            if (CartaPorte.AseguradoraMedioAmb != string.Empty)
                cartaPorte20.P09AgregaSeguroMedioAmb(CartaPorte.AseguradoraMedioAmb, CartaPorte.PolizaMedioAmb);
            if (CartaPorte.AseguradoraCarga != string.Empty)
                cartaPorte20.P10AgregaSeguroCarga(CartaPorte.AseguradoraCarga, CartaPorte.PolizaCarga, CartaPorte.PrimaSeguroCarga > 0 ? CartaPorte.PrimaSeguroCarga.ToString("f2") : string.Empty);
            //--Remolques
            if (CartaPorte.LstRemolques.Count > 0)
            {
                foreach (csCartaPorteRemolques remolque in CartaPorte.LstRemolques)
                {
                    cartaPorte20.P11AgregaRemolques(remolque.TipoRemolque, remolque.PlacasRemolque);
                }
            }
            //--Figuras
            if (CartaPorte.LstOperadores.Count > 0)
            {
                foreach (csCartaPorteOperadores operador in CartaPorte.LstOperadores)
                {
                    // Every operator is sent with figure type 01 and its name cut to 254
                    // characters; the remaining optional fields are null.
                    cartaPorte20.P12FiguraTransporte("01", operador.RFC_Operador, operador.Licencia_Operador, operador.Nombre_Operador.Length > 254 ? operador.Nombre_Operador.Substring(0, 254) : operador.Nombre_Operador, null, null, null, null, null, null, null, null, null, null, null);
                }
            }
            cartaPorte20.CerrarCfdv33(fac33.Cfd);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Adds local taxes only when the list is non-empty, so an empty list creates no complement
    /// even with UsaImpLocal set. Amounts are rounded to two decimals.
    /// </summary>
    void ArmaComplementoImpuestosLocales()
    {
        try
        {
            if (LstImpuestosLocales.Count > 0)
            {
                impLocal = new FachadaImpLocal();
                foreach (csImpuestoLocal impLoc in LstImpuestosLocales)
                {
                    // Only the exact text TRASLADO makes a transfer; any other Tipo is sent as a
                    // retention.
                    if (impLoc.Tipo == "TRASLADO")
                    {
                        impLocal.AgregarComplementoImpuestoLocalTraslados(impLoc.Concepto, impLoc.Tasa, Math.Round(impLoc.ImporteMoneda, 2));
                    }
                    else
                    {
                        impLocal.AgregarComplementoImpuestoLocalRetenciones(impLoc.Concepto, impLoc.Tasa, Math.Round(impLoc.ImporteMoneda, 2));
                    }
                }
                impLocal.AgregarComplementoImpuestoLocalCerrar33(fac33.Cfd);
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Builds the detallista complement before stamping: a header with order, delivery note, buyer
    /// and seller data, one global allowance from _factorDescuento, one line item per concept
    /// numbered from 1, and the total from Total. Closes into fac33.Cfd.
    /// </summary>
    void ArmaComplementoLiverpool()
    {
        try
        {
            detallista = new FachadaDetallista();
            //--*COMPLEMENTO LIVERPOOL*
            //--ENCABEZADO COMPLEMENTO LIVERPOOL
            detallista.ComplementoDetallista01_Detallista("ORIGINAL", "INVOICE");                           //01 INFORMACION DE LA FACTURA POR PARTE DEL PROVEEDOR
            // The special instruction carries Total written out in words in Moneda by
            // xBasic.totalesALetra, so Total must parse as a decimal.
            detallista.ComplementoDetallista02_SpecialInstruction("ZZZ", xBasic.totalesALetra(Convert.ToDecimal(Total), Moneda));
            detallista.ComplementoDetallista03_OrderIdentification(AddendaLiverpool.FechaPedido.ToShortDateString());
            detallista.ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(AddendaLiverpool.Pedido, "ON");
            detallista.ComplementoDetallista05_InformacionAdicional(AddendaLiverpool.Remision, "ACE");
            detallista.ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(AddendaLiverpool.FechaContraRecibo.ToShortDateString());            //--*
            detallista.ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(AddendaLiverpool.ContraRecibo);                                    //--*
            detallista.ComplementoDetallista08_AgregarComprador("7504000105903", AddendaLiverpool.Departamento);                                    //--*
            detallista.ComplementoDetallista09_AgregarVendedor_Opcional(AddendaLiverpool.Gln, AddendaLiverpool.Proveedor, "SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY");
            //---11 DESCUENTO GLOBAL ENCABEZADO

            detallista.ComplementoDetallista21_AllowanceCharge(_factorDescuento, null, "ALLOWANCE_GLOBAL", "OFF_INVOICE", "AJ", true);
            //--CONCEPTOS LINEA POR LINEA
            int _numLinea = 0;
            foreach (csConceptoSAT concepto in LstConceptos)
            {
                _numLinea++;
                detallista.ComplementoDetallista22_LineItem(_numLinea.ToString(), "SimpleInvoiceLineItemType");
                detallista.ComplementoDetallista25_LineItem_AlternateTradeItemIdentification(concepto.CodigoAddenda, "BUYER_ASSIGNED");
                detallista.ComplementoDetallista28_LineItem_InvoicedQuantity(concepto.Cantidad.ToString("f2"), concepto.UnidadMedida);
                detallista.ComplementoDetallista31_LineItem_TotalLineAmount(Math.Round(concepto.Importe, 2), Math.Round(concepto.Subtotal, 2));
                // Descriptions longer than 35 characters are cut to their first 35.
                if (concepto.Descripcion.Length > 35) detallista.ComplementoDetallista32_LineItem_TradeItemDescriptionInformation("ES", true, concepto.Descripcion.Substring(0, 35));
                else detallista.ComplementoDetallista32_LineItem_TradeItemDescriptionInformation("ES", true, concepto.Descripcion);
                detallista.ComplementoDetallista33_LineItem_TradeItemIdentification(concepto.Gtin);
                // The gross and net prices are both PrecioUnitario rounded to two decimals.
                detallista.ComplementoDetallista36_LineItem_GrossPrice(Math.Round(concepto.PrecioUnitario, 2));
                detallista.ComplementoDetallista37_LineItem_NetPrice(Math.Round(concepto.PrecioUnitario, 2));
            }
            //---NOTA PIE
            detallista.ComplementoDetallista38_TotalAmount(Convert.ToDecimal(Total));

            detallista.ComplementoDetallista39_Cerrar33(fac33.Cfd);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Builds the notary complement from database rows keyed by IdInmueble: property description,
    /// operation and notary data from the first property row, then the sellers and buyers. Closes
    /// into fac33.Cfd. A missing property row makes Rows[0] throw.
    /// </summary>
    void ArmaComplementoNotarios()
    {
        try
        {
            csqlInmuebles inmuebles = new csqlInmuebles();
            using (DataTable dtInmueble = inmuebles.LeeInmueblexID(IdInmueble))
            {
                DataRow drInmueble = dtInmueble.Rows[0];
                notarios = new FachadaNotariosPublicos();
                // Property type and state codes are left-padded to two digits, so 9 becomes 09.
                notarios.P01DescInmuebles(xBasic.AsignaCampo(drInmueble, "TipoInmueble", null).PadLeft(2, '0'),
                                      xBasic.AsignaCampo(drInmueble, "Direccion", null),
                                      xBasic.AsignaCampo(drInmueble, "NumExt", null),
                                      xBasic.AsignaCampo(drInmueble, "NumInt", null),
                                      xBasic.AsignaCampo(drInmueble, "Colonia", null),
                                      null,
                                      null,
                                      xBasic.AsignaCampo(drInmueble, "Municipio", null),
                                      xBasic.AsignaCampo(drInmueble, "Estado", null).PadLeft(2, '0'),
                                      xBasic.AsignaCampo(drInmueble, "Pais", null),
                                      xBasic.AsignaCampo(drInmueble, "CodigoPostal", null));
                // The instrument number and notary number must parse as int, the signing date as a
                // date and the three amounts as decimals; any parse failure aborts the complement.
                notarios.P02DatosOperacion(Convert.ToInt32(xBasic.AsignaCampo(drInmueble, "NumInstrumentoNotarial", null)),
                                           Convert.ToDateTime(xBasic.AsignaCampo(drInmueble, "FechaFirmaInstrumentoNotarial", null)),
                                           Convert.ToDecimal(xBasic.AsignaCampo(drInmueble, "MontoTotal", null)),
                                           Convert.ToDecimal(xBasic.AsignaCampo(drInmueble, "Subtotal", null)),
                                           Convert.ToDecimal(xBasic.AsignaCampo(drInmueble, "Iva", null)));
                notarios.P03DatosNotario(xBasic.AsignaCampo(drInmueble, "CURPNotario", null),
                                         Convert.ToInt32(xBasic.AsignaCampo(drInmueble, "NumNotaria", null)),
                                         xBasic.AsignaCampo(drInmueble, "EstadoNotario", null).PadLeft(2, '0'),
                                         xBasic.AsignaCampo(drInmueble, "Adscripcion", null));
            }
            //--Los enajenantes
            csqlInmueblesEnajenantes enajenantes = new csqlInmueblesEnajenantes();
            using (DataTable dtEnajenantes = enajenantes.LeeEnajenantesXIdInmueble(IdInmueble))
            {
                // Exactly one seller uses the single-person form without a percentage. Any other
                // count, zero included, uses the co-ownership form with one entry and its
                // Porcentaje per row.
                if (dtEnajenantes.Rows.Count == 1)
                {
                    DataRow drEnajenante = dtEnajenantes.Rows[0];
                    notarios.P04DatosEnajenante(false);
                    notarios.P05DatosEnajenanteDatosUnEnajenante(xBasic.AsignaCampo(drEnajenante, "Nombre", null),
                                                                 xBasic.AsignaCampo(drEnajenante, "ApellidoPaterno", null),
                                                                 xBasic.AsignaCampo(drEnajenante, "ApellidoMaterno", null),
                                                                 xBasic.AsignaCampo(drEnajenante, "RFC", null),
                                                                 xBasic.AsignaCampo(drEnajenante, "CURP", null));
                }
                else
                {
                    notarios.P04DatosEnajenante(true);
                    foreach (DataRow drEnajenante in dtEnajenantes.Rows)
                    {
                        notarios.P05DatosEnajenanteDatosEnajenanteCopSC(xBasic.AsignaCampo(drEnajenante, "Nombre", null),
                                                                    xBasic.AsignaCampo(drEnajenante, "ApellidoPaterno", null),
                                                                    xBasic.AsignaCampo(drEnajenante, "ApellidoMaterno", null),
                                                                    xBasic.AsignaCampo(drEnajenante, "RFC", null),
                                                                    xBasic.AsignaCampo(drEnajenante, "CURP", null),
                                                                    Convert.ToDecimal(xBasic.AsignaCampo(drEnajenante, "Porcentaje", null)));
                    }
                }
            }
            //--Los adquirientes
            csqlInmueblesAdquirientes adquirientes = new csqlInmueblesAdquirientes();
            using (DataTable dtAdquirientes = adquirientes.LeeAdquirientesXIdInmueble(IdInmueble))
            {
                // Buyers follow the same rule: one row gives the single form, and any other count
                // gives the co-ownership form with percentages.
                if (dtAdquirientes.Rows.Count == 1)
                {
                    DataRow drAdquiriente = dtAdquirientes.Rows[0];
                    notarios.P06DatosAdquiriente(false);
                    notarios.P07DatosAdquirienteDatosUnAdquiriente(xBasic.AsignaCampo(drAdquiriente, "Nombre", null),
                                                                   xBasic.AsignaCampo(drAdquiriente, "ApellidoPaterno", null),
                                                                   xBasic.AsignaCampo(drAdquiriente, "ApellidoMaterno", null),
                                                                   xBasic.AsignaCampo(drAdquiriente, "RFC", null),
                                                                   xBasic.AsignaCampo(drAdquiriente, "CURP", null));
                }
                else
                {
                    notarios.P06DatosAdquiriente(true);
                    foreach (DataRow drAdquiriente in dtAdquirientes.Rows)
                    {
                        notarios.P07DatosAdquirienteDatosAdquirientesCopSC(xBasic.AsignaCampo(drAdquiriente, "Nombre", null),
                                                                    xBasic.AsignaCampo(drAdquiriente, "ApellidoPaterno", null),
                                                                    xBasic.AsignaCampo(drAdquiriente, "ApellidoMaterno", null),
                                                                    xBasic.AsignaCampo(drAdquiriente, "RFC", null),
                                                                    xBasic.AsignaCampo(drAdquiriente, "CURP", null),
                                                                    Convert.ToDecimal(xBasic.AsignaCampo(drAdquiriente, "Porcentaje", null)));
                    }
                }
            }
            notarios.CerrarCfdv33(fac33.Cfd);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    #endregion
    #region "Addendas"
    /// <summary>
    /// Writes a request-for-payment addenda into the stamped file. It adds identification, order,
    /// additional data, delivery note, buyer, seller and currency, one line item per concept with
    /// its IVA, and totals with the summed IVA, then saves over the same file.
    /// </summary>
    void ArmaAddendaVitro()
    {
        try
        {
            vitro = new FachadaVitro();
            vitro.P00RequestForPayment(AddendaVitro.Estatus);
            vitro.P01RequestForPaymentIdentification("INVOICE", Folio);
            vitro.P02OrderIdentification(AddendaVitro.OrdenCompra);
            vitro.P03AdditionalInformation(AddendaVitro.Identificador, AddendaVitro.Documento);
            // An empty entry number is replaced by the literal NESAP.
            if (AddendaVitro.NumEntrada != string.Empty)
                vitro.P04DeliveryNote(AddendaVitro.NumEntrada);
            else
                vitro.P04DeliveryNote("NESAP");
            vitro.P05Buyer();
            vitro.P06Seller(AddendaVitro.Proveedor);
            decimal _tipoCambio = 0;
            // MXN uses 1.00; any other currency parses TipoCambio, which must then hold a number.
            if (Moneda == "MXN")
                _tipoCambio = 1.00M;
            else
                _tipoCambio = Convert.ToDecimal(TipoCambio);
            vitro.P07Currency(Moneda, _tipoCambio);

            vitro.P08AllowanceCharge();
            decimal _totalImpuestos = 0;

            foreach (csConceptoSAT concepto in LstConceptos)
            {
                // Only the first IVA entry of a concept is used. A concept without IVA gets a new
                // default csImpuestosConceptoSAT so the calls below don't see null.
                csImpuestosConceptoSAT impuesto = concepto.LstImpuestos.FirstOrDefault(x => x.Impuesto == "IVA");
                if (impuesto == null)
                    impuesto = new csImpuestosConceptoSAT();
                vitro.P09LineItem(concepto.NumLinea.ToString(),
                                  concepto.CodigoAddenda,
                                  concepto.DescripcionAddenda,
                                  concepto.Cantidad.ToString("f2"),
                                  concepto.UnidadMedida,
                                  concepto.PrecioUnitario,
                                  concepto.PrecioUnitario,
                                  concepto.OrdenCompra,
                                  impuesto.TasaIVA,
                                  impuesto.IVA,
                                  concepto.Importe,
                                  concepto.Subtotal);
                _totalImpuestos += impuesto.IVA;
            }
            vitro.P10TotalAmounts(Convert.ToDecimal(SubTotal), Convert.ToDecimal(Total), Convert.ToDecimal(Total));
            // The tax node always uses a 16.00 rate with the IVA summed across concepts, whatever
            // rates the lines carry.
            vitro.P11Tax(16.00M, _totalImpuestos);
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            // The same path is given as input and output, so the stamped file is overwritten with
            // the addenda added.
            vitro.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Writes an addenda of document, header and detail data into the stamped file. An empty
    /// Division is sent as null, and the optional start and end dates become short date text or
    /// null.
    /// </summary>
    void ArmaAddendaAHMSA()
    {
        if (AddendaAHMSA.Division == string.Empty) AddendaAHMSA.Division = null;
        string _fechaInicio;
        if (AddendaAHMSA.FechaInicio.HasValue)
            _fechaInicio = Convert.ToDateTime(AddendaAHMSA.FechaInicio).ToShortDateString();
        else
            _fechaInicio = null;
        string _fechaFin;
        if (AddendaAHMSA.FechaFin.HasValue)
            _fechaFin = Convert.ToDateTime(AddendaAHMSA.FechaFin).ToShortDateString();
        else
            _fechaFin = null;
        try
        {
            aHMSA = new FachadaAHMSA();
            aHMSA.P01Documento(AddendaAHMSA.Clase, AddendaAHMSA.Tipo);
            aHMSA.P02Encabezado(AddendaAHMSA.Proveedor, AddendaAHMSA.Sociedad, AddendaAHMSA.Division, AddendaAHMSA.Correo, AddendaAHMSA.Moneda);
            aHMSA.P03Detalle(AddendaAHMSA.Pedido, AddendaAHMSA.Recepcion, AddendaAHMSA.HojaServicio, AddendaAHMSA.Transporte, AddendaAHMSA.CxP,
                             AddendaAHMSA.Ejercicio, _fechaInicio, _fechaFin);

            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            aHMSA.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Writes an invoice addenda with Serie and Folio, currency, supplier, delivery address and one
    /// detail per concept, then the subtotal, total and summed IVA, and saves over the stamped
    /// file.
    /// </summary>
    void ArmaAddendaMabe()
    {
        try
        {
            mabe = new FachadaMabe();
            mabe.Mabe_P001_Factura(Mabe.FacturaTipoDocumento.SerieFolio,
                                   Serie + Folio,
                                   Convert.ToDateTime(Fecha),
                                   AddendaMabe.OrdenCompra,
                                   Folio,
                                   null);
            string _cantidadLetras = string.Empty;
            csqlFacturas facturas = new csqlFacturas();
            // The amount in words is read by IdFactura; with no row it stays empty.
            using (DataTable dtFacturas = facturas.LeeFacturaXFolioLetras(IdFactura))
            {
                if (dtFacturas.Rows.Count > 0)
                {
                    _cantidadLetras = xBasic.AsignaCampo(dtFacturas.Rows[0], "TotalMonedaLetras", null);
                }
            }
            decimal _tipoCambio = 0;
            if (Moneda == "MXN")
                _tipoCambio = 1.00M;
            else
                _tipoCambio = Convert.ToDecimal(TipoCambio);

            // Moneda is parsed into the facade's currency enum, so a code the enum lacks makes
            // Enum.Parse throw.
            mabe.Mabe_P002_Moneda((Mabe.FacturaMonedaTipoMoneda)Enum.Parse(typeof(Mabe.FacturaMonedaTipoMoneda), Moneda),
                                  _tipoCambio,
                                  _cantidadLetras);
            mabe.Mabe_P003_Proveedor(AddendaMabe.Proveedor);
            mabe.Mabe_P004_FacturaEntrega(AddendaMabe.Direccion, AddendaMabe.CodigoPostal, AddendaMabe.Exterior, AddendaMabe.Interior, AddendaMabe.Planta);
            int _linea = 0;
            decimal _totalImpuestos = 0;
            foreach (csConceptoSAT concepto in LstConceptos)
            {
                _linea++;
                csImpuestosConceptoSAT impuesto = concepto.LstImpuestos.FirstOrDefault(x => x.Impuesto == "IVA");
                if (impuesto == null)
                    impuesto = new csImpuestosConceptoSAT();
                // The price with tax adds the per-unit IVA: price 100 with IVA 32 on quantity 2
                // gives 116. A concept quantity of zero makes the division throw.
                mabe.Mabe_P005_Detalle_Agregar(concepto.Cantidad,
                                               concepto.Codigo,
                                               concepto.Descripcion,
                                              concepto.Total,
                                              concepto.Subtotal,
                                              _linea.ToString(),
                                              concepto.PrecioUnitario + (impuesto.IVA / concepto.Cantidad),
                                              concepto.PrecioUnitario,
                                              concepto.UnidadMedida);
                _totalImpuestos += impuesto.IVA;
            }
            mabe.Mabe_P006_SubTotal(Convert.ToDecimal(SubTotal));
            mabe.Mabe_P007_Total(Convert.ToDecimal(Total));
            // The traslado is sent with the summed IVA and a rate of 0.
            mabe.Mabe_P009_Traslados_Agregar(Convert.ToDecimal(_totalImpuestos), 0, "IVA");

            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            mabe.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Writes an attribute addenda. An invoice gets free text and one attribute with the order
    /// number. Otherwise the first caller-supplied attribute is written, and a second one when
    /// TipoNota is 3.
    /// </summary>
    void ArmaAddendaAmazon()
    {
        try
        {
            amazon = new FachadaAmazon();
            if (AddendaAmazon.EsFactura)
            {
                amazon.P00TextoLibre(AddendaAmazon.TextoLibre);
                amazon.P01Atributos("1", "AmazonPO", AddendaAmazon.OrdenCompra);
            }
            else
            {
                amazon.P01Atributos(AddendaAmazon.Atributo1, AddendaAmazon.NombreAtributo1, AddendaAmazon.ValorAtributo1);
                if (AddendaAmazon.TipoNota == 3)
                    amazon.P01Atributos(AddendaAmazon.Atributo2, AddendaAmazon.NombreAtributo2, AddendaAmazon.ValorAtributo2);
            }
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            amazon.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    void ArmaAddendaProcter()
    {
        try
        {
            procter = new FachadaProcter();
            procter.P00RequestForPayment();

            string _cadenaIdentificacion;
            // A TipoDoc of FACTURA is sent as INVOICE; any other value is sent as CREDIT NOTE.
            if (AddendaProcter.TipoDoc == "FACTURA")
                _cadenaIdentificacion = "INVOICE";
            else
                _cadenaIdentificacion = "CREDIT NOTE";

            procter.P01RequestForPaymentIdentification(_cadenaIdentificacion, AddendaProcter.UCIProcter);
            // The order node is added only for a non-empty Referencia.
            if (AddendaProcter.Referencia.Length > 0)
            {
                procter.P02OrderIdentification(AddendaProcter.Referencia);
            }
            procter.P03AdditionalInformation(AddendaProcter.SAPBox, AddendaProcter.GR, AddendaProcter.RI);
            procter.P04DeliveryNote(AddendaProcter.NoSAP);
            procter.P05Buyer(AddendaProcter.Proveedor);
            procter.P06Currency(Moneda);
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            procter.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Writes an addenda with the reference, the stamped UUID, the document kind, the supplier,
    /// Serie and Folio, and one reception per concept sharing the same GR. It needs UUID, which
    /// LeeXML fills, so it can only run after stamping.
    /// </summary>
    void ArmaAddendaPepsico()
    {
        try
        {
            pepsico = new FachadaPepsico();
            string _tipoDoc = string.Empty;
            // FACTURA is sent as 1 and every other TipoDoc as 2.
            if (AddendaPepsico.TipoDoc == "FACTURA") _tipoDoc = "1"; else _tipoDoc = "2";
            pepsico.P00DatosGenerales(AddendaPepsico.Referencia, UUID, _tipoDoc, AddendaPepsico.Proveedor, string.Empty, Serie, Folio);
            foreach (csConceptoSAT concepto in LstConceptos)
            {
                pepsico.P01AgregarRecepcion(AddendaPepsico.GR, concepto.Cantidad, concepto.UnidadMedida,
                                           concepto.Descripcion, concepto.PrecioUnitario, concepto.Importe);
            }
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            pepsico.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Writes a request-for-payment addenda using the stamped UUID, the emitter address kept by
    /// CargaEmisor, the currency, one line per concept with its IVA, and the totals. _addendaModelo
    /// and AddendaModelo refer to the same object.
    /// </summary>
    void ArmaAddendaModelo()
    {
        try
        {
            modelo = new FachadaModelo();
            modelo.P00RequestForPayment(_addendaModelo.FechaEntrega);

            string _tipoDoc = string.Empty;
            if (AddendaModelo.TipoDoc == "FACTURA") _tipoDoc = "FA"; else _tipoDoc = "ND";
            // FACTURA is sent as FA and anything else as ND. The identification takes the first 17
            // characters of the stamped UUID.
            modelo.P01RequestForPaymentIdentification(_tipoDoc, UUID.Substring(0, 17));

            modelo.P02SpecialInstruction(_addendaModelo.DescripcionCompra);
            modelo.P03OrderIdentification(_addendaModelo.Referencia, _addendaModelo.FechaReferencia);
            modelo.P04Buyer(_addendaModelo.Sociedad);
            modelo.P05InvoiceCreator(_addendaModelo.Gln, _addendaModelo.Proveedor, NombreEmisor, _direccionEmisor, _estadoEmisor, _codigoPostalEmisor);
            decimal _tipoCambio = 1.00M;
            // The exchange rate stays 1.00 when TipoCambio is empty; otherwise it is parsed and
            // rounded to two decimals.
            if (TipoCambio != string.Empty)
                _tipoCambio = Math.Round(Convert.ToDecimal(TipoCambio), 2);
            modelo.P06Currency(Moneda, _tipoCambio);
            decimal _totalImpuestoGlobal = 0;

            foreach (csConceptoSAT concepto in LstConceptos)
            {
                // Unlike the other builders this uses SingleOrDefault, so a concept with two IVA
                // entries makes it throw.
                csImpuestosConceptoSAT impuesto = concepto.LstImpuestos.SingleOrDefault(x => x.Impuesto == "IVA");
                if (impuesto == null)
                    impuesto = new csImpuestosConceptoSAT();
                _totalImpuestoGlobal += impuesto.IVA;
                modelo.P07LineItem(_addendaModelo.PosiciónCompra, concepto.Codigo, concepto.CodigoAddenda, concepto.Descripcion, concepto.Cantidad.ToString(),
                                   concepto.UnidadMedida, concepto.PrecioUnitario, concepto.PrecioNetoUnitario, _addendaModelo.ReferenciaModelo,
                                   impuesto.TasaIVA, impuesto.IVA);
            }
            modelo.P08TotalAmounts(Math.Round(Convert.ToDecimal(SubTotal), 2), Math.Round(Convert.ToDecimal(Total), 2));
            modelo.P09Tax(_addendaModelo.TasaIVA, _totalImpuestoGlobal);
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            modelo.GuardarCfdiV33(_rutaArchivoFinal, _rutaArchivoFinal);
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
    /// <summary>
    /// Re-zips the file that an addenda builder just rewrote and replaces ArchivoXML with it,
    /// keeping ZipXML in step with the file on disk.
    /// </summary>
    void ActualizaXMLAddenda()
    {
        try
        {
            string _rutaArchivoFinal = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
            MemoryStream stream1 = new MemoryStream();
            using (FileStream sourceStream = new System.IO.FileStream(_rutaArchivoFinal, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                sourceStream.CopyTo(stream1);
            }
            stream1.Position = 0;
            Comprimir comp = new Comprimir();
            ZipXML = comp.ComprimirMS(stream1, NombreXML + ".xml");
            // The connection is opened only after the file has been read and zipped, so a missing
            // file fails without touching the database.
            DB.ComandosDB.AbreConexion();
            // Credit notes target their own table by IdNotaCredito; every other type targets the invoice table by IdFactura.
            string _cadenaGrabar = TipoDocumento == "NOTA CREDITO"
                ? "UPDATE cfdinotascredito    SET ArchivoXML=@ArchivoXML  WHERE IdNotaCredito = " + IdNotaCredito.ToString()
                : "UPDATE cfdifacturas    SET ArchivoXML=@ArchivoXML  WHERE IdFactura = " + IdFactura.ToString();
            MySqlCommand com1 = new MySqlCommand(_cadenaGrabar, (MySqlConnection)DB.ComandosDB.Conexion())
            {
                Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion()
            };
            // Actualiza el XML
            com1.Parameters.Add("@ArchivoXML", MySqlDbType.Blob);
            com1.Parameters["@ArchivoXML"].Value = ZipXML;
            com1.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            // As in ActualizaTimbre, the failure is signalled through Error(true), and the
            // connection is closed in finally.
            DB.ComandosDB.Error(true);
            throw new Exception(ex.Message);
        }
        finally
        {
            DB.ComandosDB.CierraConexion();
        }
    }
    /// <summary>
    /// Runs the builder chosen by CodigoAddenda, then stores the rewritten file. It returns false
    /// with the message instead of throwing, so CreaCFDI can report that the stamp already
    /// succeeded.
    /// </summary>
    bool ArmaAddenda(out string error)
    {
        error = string.Empty;
        try
        {
            switch (CodigoAddenda)
            {
                case "VITRO":
                    ArmaAddendaVitro();
                    break;
                case "AHMSA":
                    ArmaAddendaAHMSA();
                    break;
                case "MABE":
                    ArmaAddendaMabe();
                    break;
                case "AMAZON":
                    ArmaAddendaAmazon();
                    break;
                case "PROCTER & GAMBLE":
                    ArmaAddendaProcter();
                    break;
                case "PEPSICO":
                    ArmaAddendaPepsico();
                    break;
                case "MITAVIO":
                    ArmaAddendaModelo();
                    break;
            }
            // Runs for every code, including one no case matches, in which case the unchanged
            // stamped file is re-stored.
            ActualizaXMLAddenda();
        }
        catch (Exception ex)
        {
            error = ex.Message;
            return false;
        }
        return true;
    }
    #endregion
    /// <summary>
    /// The entry point. The order matters: certificate and PAC credentials before setup, emitter
    /// before the file name, the file name before assembly, and stamping before any addenda, since
    /// the addenda edit the stamped file and use its UUID.
    /// </summary>
    public void CreaCFDI()
    {
        try
        {
            DescargaCertificado();
            CargaAccesoPAC();
            CargaEmisor();
            ArmaNombreXML();
            ArmaCFDI();
            TimbraCFDI();
            // A rejected stamp becomes an exception here carrying the PAC message; the previo XML
            // has already been written.
            if (ErrorTimbrado != string.Empty) throw new Exception(ErrorTimbrado);
            if (UsaAddenda)
            {
                // An addenda failure is reported as its own exception after a successful stamp, so
                // the caller knows the CFDI exists.
                if (!ArmaAddenda(out string error))
                {
                    throw new Exception("El documento CFDI ha sido timbrado correctamente, sin embargo se presentó el siguiente problema al agregar la addenda: " + error);
                }
            }
        }
        catch (Exception ex)
        {
            // Every failure reaches the caller as a new Exception with only the message of the
            // step that failed.
            throw new Exception(ex.Message);
        }
    }
}
