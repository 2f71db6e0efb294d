/*
 * Builds a CFDI 4.0 electronic invoice from caller-set properties, has it sealed and stamped
 * through the QuasaRo facades, and records the result in the company database. CreaCFDI is the
 * single public entry point and fixes the order: it loads the signing certificate, the PAC
 * credentials and the issuer, names the XML file, and fills the fac40 facade with the header,
 * receiver, concepts, taxes and any complements. Each complement builder closes its node into
 * fac40.Cfd, so all of them run before TimbraCFDI seals and sends the document. On success LeeXML
 * reads the stamp data and zips the file, and ActualizaTimbre writes both to the table chosen by
 * TipoDocumento. Customer addendas need the UUID, so they are written into the stamped file
 * afterwards, and the zip is stored again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using MySql.Data.MySqlClient;

namespace Procesos {
	/// <summary>
	/// Holds one document's state in its fields, so each CreaCFDI call works on whatever the caller
	/// set beforehand plus the values that earlier steps write back, such as Total, NombreXML, the
	/// receiver fields and the stamp data.
	/// </summary>
	public class prFacV40 {

		/// <summary>
		/// Database helper built from the company connection when the instance is created; every
		/// direct SQL step below opens and closes its connection through ComandosDB.
		/// </summary>
		private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
		private Dbase.Comandos ComandosDB => DB.ComandosDB;
		/// <summary>
		/// The single CFDI 4.0 facade for this instance. P00Setup configures it inside ArmaCFDI,
		/// and every complement builder hands fac40.Cfd to its closing call, which is how the
		/// complements reach the document that is later sealed.
		/// </summary>
		private QuasaRo.FachadaCfdv40 fac40 = new QuasaRo.FachadaCfdv40();
		/// <summary>
		/// Created here but replaced by a new instance each time ArmaComplementoPagos runs, so
		/// payment nodes from an earlier build are not reused.
		/// </summary>
		private QuasaRo.Complementos.Comprobante.Pagos20.FachadaPagos20 pagos20 = new QuasaRo.Complementos.Comprobante.Pagos20.FachadaPagos20();
		/// <summary>
		/// These facade fields stay null until their builder runs, and each builder assigns a new
		/// instance before adding nodes.
		/// </summary>
		private QuasaRo.Complementos.Comprobante.ComercioExterior20.FachadaComercioExterior20 comExt20;
		private QuasaRo.Complementos.Comprobante.ImpLocal.FachadaImpLocal impLocal;
		private QuasaRo.Complementos.Comprobante.CartaPorte20.FachadaCartaPorteTerrestre20 cartaPorte20;
		private QuasaRo.Complementos.Comprobante.CartaPorte30.FachadaCartaPorteTerrestre30 cartaPorte30;
		private QuasaRo.Complementos.Comprobante.CartaPorte31.FachadaCartaPorteTerrestre31 cartaPorte31;
		private QuasaRo.Complementos.Comprobante.Ine.FachadaIne ine11;
		private QuasaRo.Complementos.Comprobante.Detallista.FachadaDetallista detallista;
		private QuasaRo.Addendas.Vitro.FachadaVitro vitro;
		private QuasaRo.Addendas.AHMSA.FachadaAHMSA aHMSA;
		private QuasaRo.Addendas.Mabe.FachadaMabe mabe;
		private QuasaRo.Addendas.Amazon.FachadaAmazon amazon;
		private QuasaRo.Addendas.Procter.FachadaProcter procter;
		private QuasaRo.Addendas.Pepsico.FachadaPepsico pepsico;
		private QuasaRo.Addendas.MitaVio.FachadaModelo modelo;
		private QuasaRo.Complementos.Comprobante.NotariosPublicos.FachadaNotariosPublicos notarios;

		/// <summary>
		/// Decides what ActualizaTimbreDocumento records: 2 stores the stamp data with status "T",
		/// and any other value stores blanks with status "C".
		/// </summary>
		private int _tipoMovimiento;
		private string _nombreXML = string.Empty;
		private string _tipoDocumento = string.Empty;
		private string _errorTimbrado = string.Empty;
		private int _idBanco;
		private int _idFactura;
		private int _idNotaCredito;
		private int _idNotaDevolucion;
		private int _idTraslado;
		/// <summary>
		/// The four precision values go to P00Setup unchanged. Concept, tax and payment amounts in
		/// this class are still formatted separately with "f2" or "f6".
		/// </summary>
		private int _decimalesTotales = 2;
		private int _decimalesCantidades = 2;
		private int _decimalesDetalle = 2;
		private int _decimalesImpuestos = 2;
		private byte[] _certificado;
		private byte[] _llave;
		private string _passLlave = string.Empty;
		private string _serie = string.Empty;
		private string _folio = string.Empty;
		private string _fecha = string.Empty;
		private string _formaPago = string.Empty;
		private string _condicionesPago = string.Empty;
		/// <summary>
		/// Amounts are held as strings and parsed with Convert.ToDecimal where needed, so they must
		/// parse under the current culture. Descuento is parsed even when no discount applies.
		/// </summary>
		private string _subTotal = string.Empty;
		private string _descuento = string.Empty;
		private string _moneda = string.Empty;
		private string _tipoCambio = string.Empty;
		private string _total = string.Empty;
		private string _tipoComprobante = string.Empty;
		private string _metodoPago = string.Empty;
		private string _lugarExpedicion = string.Empty;
		private string _confirmacion = string.Empty;
		/// <summary>
		/// Sent as the Exportacion attribute unless the caller replaces it.
		/// </summary>
		private string _exportacion = "01";
		private string _rfcEmisor = string.Empty;
		private string _curpEmisor = string.Empty;
		private string _nombreEmisor = string.Empty;
		private string _nombreFiscalEmisor = string.Empty;
		private string _regimenFiscalEmisor = string.Empty;
		private string _direccionEmisor = string.Empty;
		private string _coloniaEmisor = string.Empty;
		private string _municipioEmisor = string.Empty;
		private string _estadoEmisor = string.Empty;
		private string _codigoPostalEmisor = string.Empty;
		private string _rfcReceptor = string.Empty;
		private string _nombreReceptor = string.Empty;
		private string _nombreFiscalReceptor = string.Empty;
		private string _regimenFiscalReceptor = string.Empty;
		private string _codigoPostalReceptor = string.Empty;
		private string _residenciaFiscalReceptor = string.Empty;
		private string _IdFiscalReceptor = string.Empty;
		private string _usoCFDI = string.Empty;
		private string _periodicidad = string.Empty;
		private string _mes = string.Empty;
		private int _anio;
		/// <summary>
		/// A TipoRelacion of string.Empty means no related-document nodes are added and the bank
		/// and invoice procedures receive empty relation values.
		/// </summary>
		private csRelacionados _CFDIsRelacionados = new csRelacionados();
		private List<csConceptoSAT> _lstConceptos = new List<csConceptoSAT>();
		private int _idInmueble;
		/// <summary>
		/// Null by default. A non-null value turns on the foreign trade complement, makes the
		/// receiver postal code come from LugarExpedicion, and stops customs data from being added
		/// to concepts.
		/// </summary>
		private csComercioExterior _comercioExterior;
		private csComplementoPago _complementoPago = new csComplementoPago();
		private csCartaPorte _cartaPorte = new csCartaPorte();
		/// <summary>
		/// ArmaCFDI adds the INE complement whenever this object is non-null.
		/// </summary>
		private prINE _ine;
		/// <summary>
		/// Read only when UsaImpLocal is true, and only if the list holds at least one entry.
		/// </summary>
		private BindingList<csImpuestoLocal> _lstImpuestosLocales = new BindingList<csImpuestoLocal>();
		/// <summary>
		/// The stamp fields from here down to _QR are filled by LeeXML after a successful stamp and
		/// are then written to the database by ActualizaTimbre.
		/// </summary>
		private string _cadenaOriginal = string.Empty;
		private string _cadenaOriginalSAT = string.Empty;
		private string _UUID = string.Empty;
		private string _selloDigital = string.Empty;
		private string _selloDigitalSAT = string.Empty;
		private string _numCertificado = string.Empty;
		private string _numCertificadoSAT = string.Empty;
		private string _fechaTimbrado = string.Empty;
		private string _QR = string.Empty;
		/// <summary>
		/// The zipped XML that ActualizaTimbre stores as a blob; ActualizaXMLAddenda replaces it
		/// once the addenda has been written into the file.
		/// </summary>
		private byte[] _zipXML;
		private bool _esGlobal;
		private bool _usaImpLocal;
		private bool _usaAddenda;
		private bool _usaCartaPorte;
		private bool _usaIedu;
		private bool _usaINE;
		private string _usuarioPAC = string.Empty;
		private string _passwordPAC = string.Empty;
		/// <summary>
		/// Compared by exact string against the cases in ArmaAddenda, plus one code that ArmaCFDI
		/// checks itself. Any other value with UsaAddenda set only re-zips and re-stores the file.
		/// </summary>
		private string _codigoAddenda = string.Empty;
		private csAddendaLiverpool _addendaLiverpool = new csAddendaLiverpool();
		private csAddendaVitro _addendaVitro = new csAddendaVitro();
		private csAddendaAHMSA _addendaAHMSA = new csAddendaAHMSA();
		private csAddendaMabe _addendaMabe = new csAddendaMabe();
		private csAddendaAmazon _addendaAmazon = new csAddendaAmazon();
		private csAddendaProcter _addendaProcter = new csAddendaProcter();
		private csAddendaPepsico _addendaPepsico = new csAddendaPepsico();
		private csAddendaModelo _addendaModelo = new csAddendaModelo();
		/// <summary>
		/// Used only by the detallista complement, where it is sent as the global allowance.
		/// </summary>
		private decimal _factorDescuento;

		/// <summary>
		/// Set this before CreaCFDI: 2 records a new stamp, and other values clear the stamp
		/// columns through the same procedures.
		/// </summary>
		public int TipoMovimiento { get { return _tipoMovimiento; } set { _tipoMovimiento = value; } }
		public string NombreXML { get { return _nombreXML; } set { _nombreXML = value; } }
		public string TipoDocumento { get { return _tipoDocumento; } set { _tipoDocumento = value; } }
		public string ErrorTimbrado { get { return _errorTimbrado; } set { _errorTimbrado = value; } }
		public int IdBanco { get { return _idBanco; } set { _idBanco = value; } }
		public int IdFactura { get { return _idFactura; } set { _idFactura = value; } }
		public int IdNotaCredito { get { return _idNotaCredito; } set { _idNotaCredito = value; } }
		public int IdNotaDevolucion { get { return _idNotaDevolucion; } set { _idNotaDevolucion = value; } }
		public int IdTraslado { get { return _idTraslado; } set { _idTraslado = value; } }
		public int DecimalesTotales { get { return _decimalesTotales; } set { _decimalesTotales = value; } }
		public int DecimalesCantidades { get { return _decimalesCantidades; } set { _decimalesCantidades = value; } }
		public int DecimalesDetalle { get { return _decimalesDetalle; } set { _decimalesDetalle = value; } }
		public int DecimalesImpuestos { get { return _decimalesImpuestos; } set { _decimalesImpuestos = value; } }
		public byte[] Certificado { get { return _certificado; } set { _certificado = value; } }
		public byte[] Llave { get { return _llave; } set { _llave = value; } }
		public string PassLlave { get { return _passLlave; } set { _passLlave = value; } }
		public string Serie { get { return _serie; } set { _serie = value; } }
		public string Folio { get { return _folio; } set { _folio = value; } }
		public string Fecha { get { return _fecha; } set { _fecha = value; } }
		public string FormaPago { get { return _formaPago; } set { _formaPago = value; } }
		public string CondicionesPago { get { return _condicionesPago; } set { _condicionesPago = value; } }
		/// <summary>
		/// SubTotal is sent unchanged to P01DatosGenerales and is parsed by some addenda builders,
		/// so it must be a valid decimal when one of them runs.
		/// </summary>
		public string SubTotal { get { return _subTotal; } set { _subTotal = value; } }
		/// <summary>
		/// Must hold a number even when there is no discount. The empty-string default makes
		/// Convert.ToDecimal throw inside ArmaCFDI.
		/// </summary>
		public string Descuento { get { return _descuento; } set { _descuento = value; } }
		public string Moneda { get { return _moneda; } set { _moneda = value; } }
		public string TipoCambio { get { return _tipoCambio; } set { _tipoCambio = value; } }
		/// <summary>
		/// For a global invoice ArmaCFDI may overwrite this with a total rebuilt from rounded
		/// concept lines. The QR string and the registry record later use the value that was
		/// overwritten.
		/// </summary>
		public string Total { get { return _total; } set { _total = value; } }
		public string TipoComprobante { get { return _tipoComprobante; } set { _tipoComprobante = value; } }
		public string MetodoPago { get { return _metodoPago; } set { _metodoPago = value; } }
		public string LugarExpedicion { get { return _lugarExpedicion; } set { _lugarExpedicion = value; } }
		public string Confirmacion { get { return _confirmacion; } set { _confirmacion = value; } }
		public string Exportacion { get { return _exportacion; } set { _exportacion = value; } }
		public string RfcEmisor { get { return _rfcEmisor; } set { _rfcEmisor = value; } }
		public string CurpEmisor { get { return _curpEmisor; } set { _curpEmisor = value; } }
		public string NombreEmisor { get { return _nombreEmisor; } set { _nombreEmisor = value; } }
		public string NombreFiscalEmisor { get { return _nombreFiscalEmisor; } set { _nombreFiscalEmisor = value; } }
		public string RegimenFiscalEmisor { get { return _regimenFiscalEmisor; } set { _regimenFiscalEmisor = value; } }
		/// <summary>
		/// For a TRASLADO document ArmaCFDI replaces the receiver RFC, fiscal name and regime with
		/// the issuer's, and the replaced values stay in these properties after the call.
		/// </summary>
		public string RfcReceptor { get { return _rfcReceptor; } set { _rfcReceptor = value; } }
		public string NombreReceptor { get { return _nombreReceptor; } set { _nombreReceptor = value; } }
		public string NombreFiscalReceptor { get { return _nombreFiscalReceptor; } set { _nombreFiscalReceptor = value; } }
		public string RegimenFiscalReceptor { get { return _regimenFiscalReceptor; } set { _regimenFiscalReceptor = value; } }
		public string CodigoPostalReceptor { get { return _codigoPostalReceptor; } set { _codigoPostalReceptor = value; } }
		public string ResidenciaFiscalReceptor { get { return _residenciaFiscalReceptor; } set { _residenciaFiscalReceptor = value; } }
		public string IdFiscalReceptor { get { return _IdFiscalReceptor; } set { _IdFiscalReceptor = value; } }
		public string UsoCFDI { get { return _usoCFDI; } set { _usoCFDI = value; } }
		public string Periodicidad { get { return _periodicidad; } set { _periodicidad = value; } }
		public string Mes { get { return _mes; } set { _mes = value; } }
		public int Anio { get { return _anio; } set { _anio = value; } }
		public csRelacionados CFDIsRelacionados { get { return _CFDIsRelacionados; } set { _CFDIsRelacionados = value; } }
		public List<csConceptoSAT> LstConceptos { get { return _lstConceptos; } set { _lstConceptos = value; } }
		public int IdInmueble { get { return _idInmueble; } set { _idInmueble = value; } }
		public csComercioExterior ComercioExterior { get { return _comercioExterior; } set { _comercioExterior = value; } }
		public csComplementoPago ComplementoPago { get { return _complementoPago; } set { _complementoPago = value; } }
		public csCartaPorte CartaPorte { get { return _cartaPorte; } set { _cartaPorte = value; } }
		public prINE Ine { get { return _ine; } set { _ine = value; } }
		public BindingList<csImpuestoLocal> LstImpuestosLocales { get { return _lstImpuestosLocales; } set { _lstImpuestosLocales = value; } }
		public string CadenaOriginal { get { return _cadenaOriginal; } set { _cadenaOriginal = value; } }
		public string CadenaOriginalSAT { get { return _cadenaOriginalSAT; } set { _cadenaOriginalSAT = value; } }
		public string UUID { get { return _UUID; } set { _UUID = value; } }
		public string SelloDigital { get { return _selloDigital; } set { _selloDigital = value; } }
		public string SelloDigitalSAT { get { return _selloDigitalSAT; } set { _selloDigitalSAT = value; } }
		public string NumCertificado { get { return _numCertificado; } set { _numCertificado = value; } }
		public string NumCertificadoSAT { get { return _numCertificadoSAT; } set { _numCertificadoSAT = value; } }
		public string FechaTimbrado { get { return _fechaTimbrado; } set { _fechaTimbrado = value; } }
		public string QR { get { return _QR; } set { _QR = value; } }
		public byte[] ZipXML { get { return _zipXML; } set { _zipXML = value; } }
		/// <summary>
		/// When true, ArmaCFDI adds the global information node, takes the receiver postal code
		/// from LugarExpedicion and may rebuild Total.
		/// </summary>
		public bool EsGlobal { get { return _esGlobal; } set { _esGlobal = value; } }
		public bool UsaImpLocal { get { return _usaImpLocal; } set { _usaImpLocal = value; } }
		public bool UsaAddenda { get { return _usaAddenda; } set { _usaAddenda = value; } }
		public bool UsaCartaPorte { get { return _usaCartaPorte; } set { _usaCartaPorte = value; } }
		public bool UsaIedu { get { return _usaIedu; } set { _usaIedu = value; } }
		public bool UsaINE { get { return _usaINE; } set { _usaINE = value; } }
		public string CodigoAddenda { get { return _codigoAddenda; } set { _codigoAddenda = value; } }
		public csAddendaLiverpool AddendaLiverpool { get { return _addendaLiverpool; } set { _addendaLiverpool = value; } }
		public csAddendaVitro AddendaVitro { get { return _addendaVitro; } set { _addendaVitro = value; } }
		public csAddendaAHMSA AddendaAHMSA { get { return _addendaAHMSA; } set { _addendaAHMSA = value; } }
		public csAddendaMabe AddendaMabe { get { return _addendaMabe; } set { _addendaMabe = value; } }
		public csAddendaAmazon AddendaAmazon { get { return _addendaAmazon; } set { _addendaAmazon = value; } }
		public csAddendaProcter AddendaProcter { get { return _addendaProcter; } set { _addendaProcter = value; } }
		public csAddendaPepsico AddendaPepsico { get { return _addendaPepsico; } set { _addendaPepsico = value; } }
		public csAddendaModelo AddendaModelo { get { return _addendaModelo; } set { _addendaModelo = value; } }
		public decimal FactorDescuento { get { return _factorDescuento; } set { _factorDescuento = value; } }

		/// <summary>
		/// Loads the signing certificate, private key and key password from the first row of
		/// certificadosat into the properties that P00Setup receives.
		/// </summary>
		private void DescargaCertificado() {
			string sql = "SELECT Certificado, LLave, LlavePassword   FROM certificadosat ";
			try {
				ComandosDB.AbreConexion();
				// An empty table makes Rows[0] throw. The catch below reports it as a certificate
				// download error.
				DataRow fila = ComandosDB.Consulta(sql, false).Rows[0];
				Certificado = (byte[])fila["Certificado"];
				Llave = (byte[])fila["Llave"];
				// The password is stored encrypted and is decrypted with xBasic.Decrypt before it
				// is used.
				PassLlave = xBasic.Decrypt(xBasic.AsignaCampo(fila, "LlavePassword"), "<clave-cifrado>");
			} catch (Exception ex) {
				throw new Exception("Error al descargar el certificado de sellos: " + ex.Message);
			} finally {
				// Runs on success and on failure, so the connection opened above is closed either
				// way.
				ComandosDB.CierraConexion();
			}
		}

		/// <summary>
		/// Reads the FACTURACION parameter group and decrypts the PAC user and password into the
		/// private fields that P00Setup receives.
		/// </summary>
		private void CargaAccesoPAC() {
			try {
				csqlParametros parametros = new csqlParametros();
				using (DataTable dtParametros = parametros.LeeParametrosxGrupo("FACTURACION")) {
					if (dtParametros.Rows.Count > 0) {
						// Rows are scanned in table order. If a field name appears twice, the
						// later row wins; if neither name appears, the credentials stay empty and
						// no error is raised here.
						foreach (DataRow fila in dtParametros.Rows) {
							if (xBasic.AsignaCampo(fila, "Campo") == "USUARIOPAC") {
								_usuarioPAC = xBasic.Decrypt(xBasic.AsignaCampo(fila, "Dato"), "<clave-cifrado>");
							}
							if (xBasic.AsignaCampo(fila, "Campo") == "PASSWORDPAC") {
								_passwordPAC = xBasic.Decrypt(xBasic.AsignaCampo(fila, "Dato"), "<clave-cifrado>");
							}
						}
					} else {
						// This exception is caught just below, so its text reaches the caller
						// behind the certificate message prefix.
						throw new Exception("No se localizaron las credenciales de acceso hacia el PAC, favor de verificar");
					}
				}
			} catch (Exception ex) {
				// Every failure in this method, including missing credentials, is reported with
				// this prefix.
				throw new Exception("Error al obtener el certificado del SAT: " + ex.Message);
			}
		}

		/// <summary>
		/// Loads the issuer from the current company's first row. The address parts joined here are
		/// used only by the MitaVio addenda.
		/// </summary>
		private void CargaEmisor() {
			csqlEmpresas empresas = new csqlEmpresas();
			// Nothing checks the row count, so a missing company makes Rows[0] throw, and that
			// exception is not rewrapped in this method.
			using (DataTable dtEmpresa = empresas.LeeEmpresasxId(csGlobal.idEmpresa)) {
				DataRow fila = dtEmpresa.Rows[0];
				RfcEmisor = xBasic.AsignaCampo(fila, "RFC");
				CurpEmisor = xBasic.AsignaCampo(fila, "CURP");
				NombreEmisor = xBasic.AsignaCampo(fila, "Nombre");
				NombreFiscalEmisor = xBasic.AsignaCampo(fila, "NombreFiscal");
				RegimenFiscalEmisor = xBasic.AsignaCampo(fila, "RegimenFiscal");
				// LugarExpedicion comes from the company row and is used later as the fallback
				// receiver postal code and for the colony lookup in the foreign trade complement.
				LugarExpedicion = xBasic.AsignaCampo(fila, "LugarExpedicion");
				// Joined with single spaces even when a part is empty, so a missing interior
				// number leaves a trailing space.
				_direccionEmisor = xBasic.AsignaCampo(fila, "Domicilio") + " " + xBasic.AsignaCampo(fila, "NumExt") + " " + xBasic.AsignaCampo(fila, "NumInt");
				_coloniaEmisor = xBasic.AsignaCampo(fila, "Colonia");
				_municipioEmisor = xBasic.AsignaCampo(fila, "Municipio");
				_estadoEmisor = xBasic.AsignaCampo(fila, "Estado");
				_codigoPostalEmisor = xBasic.AsignaCampo(fila, "CodigoPostal");
			}
		}

		/// <summary>
		/// Builds the base file name as issuer RFC plus a type prefix plus Serie and Folio. For
		/// example, RFC ABC010101XY1, FACTURA, Serie A and Folio 15 give ABC010101XY1FAC_A15.
		/// </summary>
		private void ArmaNombreXML() {
			// A TipoDocumento with no case leaves NombreXML at its previous value, which is
			// string.Empty on a fresh instance.
			switch (TipoDocumento) {
				case "ANTICIPO":
					NombreXML = RfcEmisor + "ANT_" + Serie + Folio;
					break;
				case "FACTURA":
					NombreXML = RfcEmisor + "FAC_" + Serie + Folio;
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
		/// Fills fac40 in the order its P-numbered calls need: setup, general data, global data,
		/// related documents, issuer, receiver, concepts with their taxes, the tax summary, and
		/// then complements. Every failure comes out with the "Error al armar el CFDI" prefix.
		/// </summary>
		private void ArmaCFDI() {
			// These defaults are sent for INGRESO documents: no payment form, currency XXX and no
			// exchange rate. Other types overwrite them from the properties.
			string formaPago = null;
			string moneda = "XXX";
			string tipoCambio = string.Empty;
			string descuento = string.Empty;
			string formato = "f2";
			try {
				// Gives the facade the precision, signing material, PAC credentials, test flag and
				// output folder and file name. LeeXML later reads the stamped file from this same
				// folder and name.
				fac40.P00Setup(DecimalesTotales, DecimalesCantidades, DecimalesDetalle, DecimalesImpuestos, Certificado, Llave, PassLlave, "EDICOM", csGlobal.facturarEnPruebas, _usuarioPAC, _passwordPAC, csGlobal.rutaDocs + "\\", NombreXML + ".xml");
				string codigoPostal;
				// For a global invoice, recomputes the total from each concept's amount, discount
				// and taxes, each rounded to two decimals, so the header matches the sum of the
				// lines.
				if (EsGlobal) {
					decimal descuentos = 0m;
					decimal totalRedondeado = 0m;
					decimal importes = 0m;
					decimal traslados = 0m;
					decimal retenciones = 0m;
					// Example: Total "23.21", two lines of 10.004 each with 1.6006 of IVA each.
					// Importes come to 20.00 and traslados to 3.20, so the check below sees 23.20
					// and Total becomes "23.20".
					totalRedondeado = Math.Round(Convert.ToDecimal(Total), 2);
					for (int i = 0; i < LstConceptos.Count; i++) {
						importes += Math.Round(LstConceptos[i].Importe, 2);
						descuentos += Math.Round(LstConceptos[i].Descuento, 2);
						// Only IEPS and IVA count as transferred taxes here, and only RET ISR and
						// RET IVA as withheld taxes. Exempt and zero-rate entries add nothing.
						foreach (csImpuestosConceptoSAT impuesto in LstConceptos[i].LstImpuestos) {
							switch (impuesto.Impuesto) {
								case "IEPS":
									traslados += Math.Round(impuesto.IEPS, 2);
									break;
								case "IVA":
									traslados += Math.Round(impuesto.IVA, 2);
									break;
								case "RET ISR":
									retenciones += Math.Round(impuesto.RetISR, 2);
									break;
								case "RET IVA":
									retenciones += Math.Round(impuesto.RetIVA, 2);
									break;
							}
						}
					}
					// Total is replaced only when the rounded sum differs. The new string is
					// decimal.ToString without a fixed format.
					if (importes - descuentos + traslados - retenciones != totalRedondeado) {
						Total = (importes - descuentos + traslados - retenciones).ToString();
					}
				}
				// A zero discount is sent as string.Empty rather than "0".
				if (Convert.ToDecimal(Descuento) > 0m) {
					descuento = Descuento;
				}
				// Payment-receipt documents (INGRESO) keep the defaults declared above, and every
				// other type uses the caller's payment form, currency and exchange rate.
				if (TipoDocumento != "INGRESO") {
					formaPago = FormaPago;
					moneda = Moneda;
					tipoCambio = TipoCambio;
				}
				fac40.P01DatosGenerales(Serie, Folio, Fecha, formaPago, CondicionesPago, SubTotal, descuento, moneda, tipoCambio, Total, TipoComprobante, Exportacion, MetodoPago, LugarExpedicion, Confirmacion);
				if (EsGlobal) {
					fac40.P02DatosGlobal(Periodicidad, Mes, Anio.ToString());
				}
				// Adds one related-document entry per UUID in the list, all under the same
				// relation type.
				if (CFDIsRelacionados.TipoRelacion != string.Empty) {
					for (int i = 0; i < CFDIsRelacionados.UUIDRelacionados.Count; i++) {
						fac40.P03CfdiRelacionadosAgregarOpcional(CFDIsRelacionados.TipoRelacion, CFDIsRelacionados.UUIDRelacionados[i]);
					}
				}
				fac40.P04Emisor(RfcEmisor, NombreFiscalEmisor, RegimenFiscalEmisor, string.Empty);
				// The receiver postal code falls back to the place of issue for global invoices,
				// for foreign trade documents, for the two fixed receiver RFCs checked next, and
				// for transfers.
				if (EsGlobal || ComercioExterior != null) {
					codigoPostal = LugarExpedicion;
				} else {
					codigoPostal = CodigoPostalReceptor;
				}
				if (RfcReceptor == "XEXX010101000" || RfcReceptor == "XAXX010101000") {
					codigoPostal = LugarExpedicion;
				}
				// A transfer is issued to the issuer itself, so the receiver properties are
				// overwritten here before P05Receptor. Later steps such as the QR string and the
				// registry record see the issuer RFC.
				if (TipoDocumento == "TRASLADO") {
					codigoPostal = LugarExpedicion;
					NombreFiscalReceptor = NombreFiscalEmisor;
					RfcReceptor = RfcEmisor;
					RegimenFiscalReceptor = RegimenFiscalEmisor;
				}
				fac40.P05Receptor(RfcReceptor, NombreFiscalReceptor, codigoPostal, ResidenciaFiscalReceptor, IdFiscalReceptor, RegimenFiscalReceptor, UsoCFDI);
				foreach (csConceptoSAT concepto in LstConceptos) {
					// Reset for each concept so a discount from an earlier line is not carried
					// into a line without one.
					descuento = string.Empty;
					if (concepto.Descuento > 0m) {
						// Line amounts are formatted with "f2" here, separate from the precision
						// values passed to P00Setup.
						descuento = concepto.Descuento.ToString(formato);
					}
					QuasaRo.Cfdv40.ComprobanteConcepto nodoConcepto = new QuasaRo.Cfdv40.ComprobanteConcepto();
					// With UsaIedu set, every concept goes through the education variant, which
					// also carries the student data and the receiver RFC.
					if (!UsaIedu) {
						nodoConcepto = fac40.P06ConceptosAgregar(concepto.CodigoSAT, concepto.Codigo, concepto.Cantidad.ToString("f2"), concepto.UnidadSAT, concepto.UnidadMedida, concepto.Descripcion, concepto.PrecioUnitario.ToString(formato), concepto.Importe.ToString(formato), descuento, concepto.ObjetoImp);
					} else {
						nodoConcepto = fac40.P06ConceptosIeduAgregar(concepto.CodigoSAT, concepto.Codigo, concepto.Cantidad.ToString("f2"), concepto.UnidadSAT, concepto.UnidadMedida, concepto.Descripcion, concepto.PrecioUnitario.ToString(formato), concepto.Importe.ToString(formato), descuento, concepto.ObjetoImp, concepto.NombreAlumno, concepto.CurpAlumno, concepto.NivelEducativo, concepto.AutRvoe, RfcReceptor);
					}
					// Customs data is added only when there is no foreign trade complement and the
					// concept has a pedimento.
					if (ComercioExterior == null && concepto.Pedimento != string.Empty) {
						// The spaces are inserted from the right so the earlier offsets stay
						// valid. "123456789012345" becomes "1234567890 12345", then "12345 67890
						// 12345", then "12 345 67890 12345". A value shorter than ten characters
						// makes Insert throw.
						string pedimento = concepto.Pedimento.Insert(10, " ").Insert(5, " ").Insert(2, " ");
						fac40.P06ConceptoAgregarInformacionAduanal(pedimento, nodoConcepto);
					}
					// Each concept's article parts are read from the database and added as child
					// part nodes, and each part's amount is computed as quantity times base price.
					csqlPartesArticulos partesArticulos = new csqlPartesArticulos();
					using (DataTable dtPartes = partesArticulos.LeePartesXIdArticulo(concepto.IdArticulo)) {
						if (dtPartes.Rows.Count > 0) {
							foreach (DataRow parte in dtPartes.Rows) {
								// The part amount is recomputed here as Cantidad times PrecioBase
								// with "f2". For example, 3 × 12.505 gives "37.52", because
								// decimal formatting rounds half away from zero.
								fac40.P06ConceptosAgregarPartes(xBasic.AsignaCampo(parte, "CodigoSAT"), xBasic.AsignaCampo(parte, "Codigo"), xBasic.AsignaCampo(parte, "Cantidad"), xBasic.AsignaCampo(parte, "UnidadMedida"), xBasic.AsignaCampo(parte, "Descripcion"), xBasic.AsignaCampo(parte, "PrecioBase"), (Convert.ToDecimal(xBasic.AsignaCampo(parte, "Cantidad")) * Convert.ToDecimal(xBasic.AsignaCampo(parte, "PrecioBase"))).ToString("f2"), nodoConcepto);
							}
						}
					}
					if (concepto.Predial != string.Empty) {
						string predial = string.Empty;
						int numero;
						// A value that parses as an int is sent as it is. Otherwise every
						// non-digit character becomes '0', so "12-AB3" is sent as "120003". An
						// all-digit value too long for int comes out unchanged.
						if (!int.TryParse(concepto.Predial, out numero)) {
							predial = Regex.Replace(concepto.Predial, "[^0-9]", "0");
						}
						fac40.P06ConceptoAgregarCuentaPredial(predial != string.Empty ? predial : concepto.Predial, nodoConcepto);
					}
					// Tax rates are stored as percentages and sent as fractions with six decimals,
					// so 16 becomes "0.160000". Exempt IVA is sent with no rate and no amount.
					foreach (csImpuestosConceptoSAT impuesto in concepto.LstImpuestos) {
						switch (impuesto.Impuesto) {
							case "IEPS":
								// Each tax kind is sent with a fixed code: IEPS as 003, IVA and
								// RET IVA as 002, and RET ISR as 001. Any other Impuesto text adds
								// no node.
								fac40.P06ConceptoAgregarImpuestoTraslado(impuesto.BaseImpuesto.ToString(formato), "003", impuesto.TipoFactor, (impuesto.TasaIEPS / 100m).ToString("f6"), impuesto.IEPS.ToString(formato), nodoConcepto);
								break;
							case "EXENTO IVA":
								fac40.P06ConceptoAgregarImpuestoTraslado(impuesto.BaseImpuesto.ToString(formato), "002", impuesto.TipoFactor, null, null, nodoConcepto);
								break;
							case "IVA":
							case "IVA TASA CERO":
								fac40.P06ConceptoAgregarImpuestoTraslado(impuesto.BaseImpuesto.ToString(formato), "002", impuesto.TipoFactor, (impuesto.TasaIVA / 100m).ToString("f6"), impuesto.IVA.ToString(formato), nodoConcepto);
								break;
							case "RET ISR":
								fac40.P06ConceptoAgregarImpuestoRetencion(impuesto.BaseImpuesto.ToString(formato), "001", impuesto.TipoFactor, (impuesto.TasaRetISR / 100m).ToString("f6"), impuesto.RetISR.ToString(formato), nodoConcepto);
								break;
							case "RET IVA":
								fac40.P06ConceptoAgregarImpuestoRetencion(impuesto.BaseImpuesto.ToString(formato), "002", impuesto.TipoFactor, (impuesto.TasaRetIVA / 100m).ToString("f6"), impuesto.RetIVA.ToString(formato), nodoConcepto);
								break;
						}
					}
				}
				// The tax summary is built from the concept taxes for every type except payment
				// receipts and transfers.
				if (TipoDocumento != "INGRESO" && TipoDocumento != "TRASLADO") {
					fac40.P07ImpuestosCrearResumenPorConceptos();
				}
				// Complements run after all concepts exist, and each one closes into fac40.Cfd
				// before TimbraCFDI seals the document.
				if (TipoDocumento == "INGRESO") {
					ArmaComplementoPagos();
				}
				if (ComercioExterior != null) {
					ArmaComplementoComercioExterior();
				}
				if (UsaImpLocal) {
					ArmaComplementoImpuestosLocales();
				}
				// This addenda code is built as the detallista complement inside the sealed
				// document before stamping. The codes in ArmaAddenda are written into the file
				// after stamping.
				if (UsaAddenda && CodigoAddenda == "LIVERPOOL") {
					ArmaComplementoLiverpool();
				}
				if (IdInmueble > 0) {
					ArmaComplementoNotarios();
				}
				// A version of exactly "3.1" selects the 3.1 builder, and any other value,
				// including an empty one, uses the 3.0 builder.
				if (UsaCartaPorte) {
					if (CartaPorte.Version == "3.1") {
						ArmaComplementoCartaPorte31();
					} else {
						ArmaComplementoCartaPorte30();
					}
				}
				if (Ine != null) {
					ArmaComplementoINE();
				}
			} catch (Exception ex) {
				// Messages from the complement builders arrive here unprefixed and leave as "Error
				// al armar el CFDI: " plus the original text.
				throw new Exception("Error al armar el CFDI: " + ex.Message);
			}
		}

		/// <summary>
		/// Reads the stamped file, copies its original chains, UUID, seals, certificate numbers and
		/// stamp date into the properties, builds the QR text, and keeps a zipped copy of the file
		/// in ZipXML.
		/// </summary>
		private void LeeXML() {
			try {
				QuasaRo.Utilerias.Lector.LectorCfdv40 lector = new QuasaRo.Utilerias.Lector.LectorCfdv40();
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				QuasaRo.Utilerias.Lector.ResumenCfdv40 resumen = lector.LeerXml(rutaXML);
				CadenaOriginal = resumen.cadenaOriginal;
				CadenaOriginalSAT = resumen.cadenaOriginalSAT;
				UUID = resumen.uuid;
				SelloDigital = resumen.selloCFD;
				SelloDigitalSAT = resumen.selloSAT;
				NumCertificado = resumen.noCertificado;
				NumCertificadoSAT = resumen.noCertificadoSAT;
				FechaTimbrado = resumen.fechaTimbrado;
				// The QR text joins the UUID, both RFCs, Total as stored and the last eight
				// characters of the issuer seal. A seal shorter than eight characters makes
				// Substring throw.
				QR = "https://verificacfdi.facturaelectronica.sat.gob.mx/default.aspx?&id=" + UUID + "&re=" + RfcEmisor + "&rr=" + RfcReceptor + "&tt=" + Total + "&fe=" + SelloDigital.Substring(SelloDigital.Length - 8);
				MemoryStream ms = new MemoryStream();
				using (FileStream archivo = new FileStream(rutaXML, FileMode.Open, FileAccess.Read)) {
					archivo.CopyTo(ms);
				}
				// The position is reset after copying so the compressor reads from the start of
				// the stream instead of from its end.
				ms.Position = 0L;
				QuasaRo.Utilerias.Compresor.Comprimir compresor = new QuasaRo.Utilerias.Compresor.Comprimir();
				// The zip entry is named after the XML file, for example ABC010101XY1FAC_A15.xml.
				ZipXML = compresor.ComprimirMS(ms, NombreXML + ".xml");
			} catch (Exception ex) {
				throw new Exception("Error al leer el XML timbrado: " + ex.Message);
			}
		}

		/// <summary>
		/// Writes stamp or clearing data through the stored procedure for the document type. When
		/// _tipoMov is 1 it also stores the zipped XML, on the same connection and transaction as
		/// the procedure.
		/// </summary>
		private void ActualizaTimbre(int _tipoMov) {
			try {
				string sql = string.Empty;
				ComandosDB.AbreConexion();
				string estado = string.Empty;
				// 1 records a stamp with status "T", and any other value records status "C" with
				// every stamp field blank.
				if (_tipoMov == 1) {
					estado = "T";
				} else {
					estado = "C";
				}
				List<SqlParameter> parametros = new List<SqlParameter>();
				xBasic.AsignaParams("p_TipoMov", _tipoMov, "Input", parametros);
				xBasic.AsignaParams("p_Estado", estado, "Input", parametros);
				// Only the id for the current document type is added, so the procedure receives
				// exactly one id parameter. A TipoDocumento with no case adds no id, runs no
				// procedure, and leaves the blob statement empty.
				switch (TipoDocumento) {
					case "ANTICIPO":
					case "INGRESO":
						xBasic.AsignaParams("p_IdBanco", IdBanco, "Input", parametros);
						break;
					case "FACTURA":
						xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", parametros);
						break;
					case "NOTA CREDITO":
						xBasic.AsignaParams("p_IdNotaCredito", IdNotaCredito, "Input", parametros);
						break;
					case "NOTA DEVOLUCION":
						xBasic.AsignaParams("p_IdDevolucion", IdNotaDevolucion, "Input", parametros);
						break;
					case "TRASLADO":
						xBasic.AsignaParams("p_IdTraslado", IdTraslado, "Input", parametros);
						break;
				}
				if (_tipoMov == 1) {
					xBasic.AsignaParams("p_Version", "4.0", "Input", parametros);
					xBasic.AsignaParams("p_UUID", UUID, "Input", parametros);
					xBasic.AsignaParams("p_Certificado", NumCertificado, "Input", parametros);
					xBasic.AsignaParams("p_CertificadoSAT", NumCertificadoSAT, "Input", parametros);
					// FechaTimbrado is parsed and reformatted as yyyy-MM-dd HH:mm:ss, so it must
					// parse under the current culture.
					xBasic.AsignaParams("p_FechaTimbrado", Convert.ToDateTime(FechaTimbrado).ToString("yyyy-MM-dd HH:mm:ss"), "Input", parametros);
					xBasic.AsignaParams("p_CadenaOriginal", CadenaOriginal, "Input", parametros);
					xBasic.AsignaParams("p_CadenaOriginalSAT", CadenaOriginalSAT, "Input", parametros);
					xBasic.AsignaParams("p_SelloDigital", SelloDigital, "Input", parametros);
					xBasic.AsignaParams("p_SelloDigitalSAT", SelloDigitalSAT, "Input", parametros);
					xBasic.AsignaParams("p_QR", QR, "Input", parametros);
					xBasic.AsignaParams("p_NombreXML", NombreXML, "Input", parametros);
				} else {
					xBasic.AsignaParams("p_Version", "4.0", "Input", parametros);
					xBasic.AsignaParams("p_UUID", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_Certificado", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_CertificadoSAT", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_FechaTimbrado", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_CadenaOriginal", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_CadenaOriginalSAT", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_SelloDigital", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_SelloDigitalSAT", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_QR", string.Empty, "Input", parametros);
					xBasic.AsignaParams("p_NombreXML", string.Empty, "Input", parametros);
				}
				xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", parametros);
				// Parameters added after p_IdUsuario differ by type: bank documents add the
				// relation, invoices add the relation and the global flag, and the other types add
				// nothing more.
				switch (TipoDocumento) {
					case "ANTICIPO":
					case "INGRESO":
						// Only the first related UUID is stored for bank documents, even when
						// several were sent in the CFDI.
						if (CFDIsRelacionados.TipoRelacion != string.Empty) {
							xBasic.AsignaParams("p_TipoRelacion", CFDIsRelacionados.TipoRelacion, "Input", parametros);
							xBasic.AsignaParams("p_UUIDRelacionado", CFDIsRelacionados.UUIDRelacionados[0], "Input", parametros);
						} else {
							xBasic.AsignaParams("p_TipoRelacion", string.Empty, "Input", parametros);
							xBasic.AsignaParams("p_UUIDRelacionado", string.Empty, "Input", parametros);
						}
						ComandosDB.Ejecuta("SP", "ActualizaCFDIBancos", parametros.ToArray(), false);
						sql = "UPDATE cfdibancos    SET ArchivoXML=@ArchivoXML  WHERE IdBanco = " + IdBanco.ToString();
						break;
					case "FACTURA":
						// Invoices receive TipoRelacion as it is, with no check for an empty
						// value.
						xBasic.AsignaParams("p_TipoRelacion", CFDIsRelacionados.TipoRelacion, "Input", parametros);
						xBasic.AsignaParams("p_EsGlobal", EsGlobal, "Input", parametros);
						ComandosDB.Ejecuta("SP", "ActualizaCFDIFacturas", parametros.ToArray(), false);
						sql = "UPDATE cfdifacturas    SET ArchivoXML=@ArchivoXML  WHERE IdFactura = " + IdFactura.ToString();
						break;
					case "NOTA CREDITO":
						ComandosDB.Ejecuta("SP", "ActualizaCFDINotasCredito", parametros.ToArray(), false);
						// Only the credit-note statement uses @TipoRelacion. The parameter is
						// added for every type below, with null turned into an empty string.
						sql = "UPDATE cfdinotascredito    SET ArchivoXML=@ArchivoXML,        TipoRelacion=@TipoRelacion  WHERE IdNotaCredito = " + IdNotaCredito.ToString();
						break;
					case "NOTA DEVOLUCION":
						ComandosDB.Ejecuta("SP", "ActualizaCFDIDevoluciones", parametros.ToArray(), false);
						sql = "UPDATE cfdidevoluciones    SET ArchivoXML=@ArchivoXML  WHERE IdDevolucion = " + IdNotaDevolucion.ToString();
						break;
					case "TRASLADO":
						ComandosDB.Ejecuta("SP", "ActualizaCFDITraslado", parametros.ToArray(), false);
						sql = "UPDATE cfditraslados    SET ArchivoXML=@ArchivoXML  WHERE IdTraslado = " + IdTraslado.ToString();
						break;
				}
				// The blob is written only when a stamp is recorded, and never when the stamp
				// columns are cleared.
				if (_tipoMov == 1) {
					// Runs on the connection and transaction that ComandosDB already holds, so the
					// blob update belongs to the same unit of work as the procedure call.
					MySqlCommand comando = new MySqlCommand(sql, (MySqlConnection)ComandosDB.Conexion()) { Transaction = (MySqlTransaction)ComandosDB.Transaccion() };
					comando.Parameters.Add("@ArchivoXML", MySqlDbType.Blob);
					comando.Parameters["@ArchivoXML"].Value = ZipXML;
					comando.Parameters.AddWithValue("@TipoRelacion", CFDIsRelacionados.TipoRelacion ?? string.Empty);
					comando.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				// ComandosDB is told about the error before the finally block closes the
				// connection. Only the message is rethrown, not the original exception type.
				ComandosDB.Error(true);
				throw new Exception(ex.Message);
			} finally {
				ComandosDB.CierraConexion();
			}
		}

		/// <summary>
		/// Maps TipoMovimiento onto ActualizaTimbre's argument: 2 records the stamp, and anything
		/// else clears it.
		/// </summary>
		private void ActualizaTimbreDocumento() {
			try {
				if (TipoMovimiento == 2) {
					ActualizaTimbre(1);
				} else {
					ActualizaTimbre(2);
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Seals and stamps the built document. On success it stores the result, and on rejection
		/// it saves the previous XML without throwing and leaves the PAC message in ErrorTimbrado
		/// for CreaCFDI to raise.
		/// </summary>
		private void TimbraCFDI() {
			try {
				// The seal has to be generated after the last complement is closed into fac40.Cfd
				// and before the document is sent for stamping.
				fac40.P09GenerarSelloDigital();
				QuasaRo.WebServices.TimbradoCfdi.WsPacs.RespuestaTimbrado respuesta = fac40.P10TimbrarDocumento(false, "");
				if (respuesta != null && respuesta.OperacionExitosa) {
					// A successful stamp removes any _Previo.xml file that a failed attempt left
					// behind for the same name.
					string rutaPrevio = Path.Combine(csGlobal.rutaDocs, NombreXML + "_Previo.xml");
					if (File.Exists(rutaPrevio)) {
						File.Delete(rutaPrevio);
					}
					// Reading the file must come before the database update, because
					// ActualizaTimbre sends the values that LeeXML fills in.
					LeeXML();
					ActualizaTimbreDocumento();
					// The timbres registry is skipped when the global test-stamping flag is set.
					if (!csGlobal.facturarEnPruebas) {
						RegistraZalnerenMQ();
					}
				} else {
					// A missing response is the only failure path here that throws straight away.
					if (respuesta == null) {
						throw new Exception("Error, no se cuenta con la respuesta del PAC ");
					}
					try {
						// ErrorTimbrado is assigned only on this path, and CreaCFDI turns any
						// non-empty value into an exception.
						ErrorTimbrado = respuesta.MensajeError;
						if (!Directory.Exists(csGlobal.rutaDocs)) {
							Directory.CreateDirectory(csGlobal.rutaDocs);
						}
						string rutaPrevio = Path.Combine(csGlobal.rutaDocs, NombreXML + "_Previo.xml");
						XmlDocument xmlPrevio = new XmlDocument();
						xmlPrevio.LoadXml(respuesta.XmlPrevio);
						// The previous XML is written as UTF-8 without a byte-order mark, so a
						// rejected document can be inspected at NombreXML_Previo.xml.
						using (XmlTextWriter escritor = new XmlTextWriter(rutaPrevio, new UTF8Encoding(false))) {
							xmlPrevio.Save(escritor);
						}
					} catch (Exception ex) {
						throw new Exception("Error al generar el XML previo: ," + ex.Message);
					}
				}
			} catch (Exception ex) {
				// Errors from LeeXML and ActualizaTimbre also pass through here, so a read failure
				// surfaces as "Error al timbrar el CFDI: Error al leer el XML timbrado: ...".
				throw new Exception("Error al timbrar el CFDI: " + ex.Message);
			}
		}

		/// <summary>
		/// Sends one stamp record built from the header and stamp data. Fecha and Total are parsed,
		/// so both must be valid under the current culture.
		/// </summary>
		private void RegistraZalnerenMQ() {
			new prTimbresZalneren() {
				TipoMov = 1,
				PAC = "EDICOM",
				TipoDocumento = TipoComprobante,
				RFCEmisor = RfcEmisor,
				RFCReceptor = RfcReceptor,
				Folio = Serie + Folio,
				Fecha = Convert.ToDateTime(Fecha),
				UUID = UUID,
				Total = Convert.ToDecimal(Total)
			}.RegistraTimbreZalnerenMQ();
		}

		/// <summary>
		/// Builds a payment complement with one payment and one related-document entry per paid
		/// invoice, adding each invoice's taxes under the same payment id, then closes it into
		/// fac40.Cfd.
		/// </summary>
		private void ArmaComplementoPagos() {
			try {
				pagos20 = new QuasaRo.Complementos.Comprobante.Pagos20.FachadaPagos20();
				string idPago = string.Empty;
				// The id that P01AgregarPago returns links every related document and tax node
				// below to this payment.
				idPago = pagos20.P01AgregarPago(ComplementoPago.FechaPago, ComplementoPago.FormaPago, ComplementoPago.MonedaPago, ComplementoPago.TipoCambioPago, ComplementoPago.MontoPago, ComplementoPago.NumeroReferencia, ComplementoPago.RFCBancoCliente, ComplementoPago.NombreBancoCliente, ComplementoPago.CuentaCliente, ComplementoPago.RFCBancoEmpresa, ComplementoPago.CuentaEmpresa, string.Empty, string.Empty, string.Empty, string.Empty);
				foreach (csDocRelacionadosPagos documento in ComplementoPago.LstPagos) {
					// A related invoice is marked "02" when it carries at least one tax entry and
					// "01" when it carries none. Only "02" invoices get tax nodes.
					string objetoImp = "01";
					if (documento.LstImpuestosDoc.Count > 0) {
						objetoImp = "02";
					}
					pagos20.P02AgregarDoctoRelacionado(idPago, documento.Uuid, documento.Serie, documento.Folio, documento.MonedaFac, documento.TipoCambioMoneda, documento.Parcialidad, documento.SaldoAnterior, documento.ImportePago, documento.SaldoInsoluto, objetoImp);
					if (objetoImp == "02") {
						foreach (csImpuestosConceptoSAT impuesto in documento.LstImpuestosDoc) {
							switch (impuesto.Impuesto) {
								case "IEPS":
									// Codes and rate formatting are the same as for concept taxes:
									// IEPS 003, IVA 002, RET ISR 001, RET IVA 002, with percentage
									// ÷ 100 in "f6".
									pagos20.P03AgregarTrasladodDR(idPago, documento.Uuid, impuesto.BaseImpuesto.ToString("f2"), "003", impuesto.TipoFactor, (impuesto.TasaIEPS / 100m).ToString("f6"), impuesto.IEPS.ToString("f2"));
									break;
								case "EXENTO IVA":
									pagos20.P03AgregarTrasladodDR(idPago, documento.Uuid, impuesto.BaseImpuesto.ToString("f2"), "002", impuesto.TipoFactor, null, null);
									break;
								case "IVA":
								case "IVA TASA CERO":
									pagos20.P03AgregarTrasladodDR(idPago, documento.Uuid, impuesto.BaseImpuesto.ToString("f2"), "002", impuesto.TipoFactor, (impuesto.TasaIVA / 100m).ToString("f6"), impuesto.IVA.ToString("f2"));
									break;
								case "RET ISR":
									pagos20.P03AgregarRetenciondDR(idPago, documento.Uuid, impuesto.BaseImpuesto.ToString("f2"), "001", impuesto.TipoFactor, (impuesto.TasaRetISR / 100m).ToString("f6"), impuesto.RetISR.ToString("f2"));
									break;
								case "RET IVA":
									pagos20.P03AgregarRetenciondDR(idPago, documento.Uuid, impuesto.BaseImpuesto.ToString("f2"), "002", impuesto.TipoFactor, (impuesto.TasaRetIVA / 100m).ToString("f6"), impuesto.RetIVA.ToString("f2"));
									break;
							}
						}
					}
				}
				pagos20.CerrarCfdv40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds the foreign trade complement from the ComercioExterior object, the company row
		/// and the SAT colony catalogue, adding one goods line per concept that has a SAT code.
		/// </summary>
		private void ArmaComplementoComercioExterior() {
			try {
				comExt20 = new QuasaRo.Complementos.Comprobante.ComercioExterior20.FachadaComercioExterior20();
				// The exchange rate and USD total are rounded by formatting and parsing them back,
				// so a rate of 17.123456 becomes 17.1235 and the total keeps two decimals.
				comExt20.P01Generales(string.Empty, ComercioExterior.CertificadoOrigen, ComercioExterior.NumeroCertificado, ComercioExterior.NumeroExportadorConfiable, ComercioExterior.Incoterm, ComercioExterior.Observaciones, Convert.ToDecimal(ComercioExterior.TipoCambioUSD.ToString("f4")), Convert.ToDecimal(ComercioExterior.TotalUSD.ToString("f2")));
				comExt20.P02Emisor(CurpEmisor);
				string colonia = string.Empty;
				string municipio = string.Empty;
				string estado = string.Empty;
				csqlSAT catalogoSAT = new csqlSAT();
				// The issuer's colony, municipality and state are taken from the first catalogue
				// row for the place-of-issue postal code, and are left empty when there is no such
				// row.
				using (DataTable dtColonias = catalogoSAT.LeeSATColoniasXCodigoPostal(LugarExpedicion)) {
					if (dtColonias.Rows.Count > 0) {
						DataRow filaColonia = dtColonias.Rows[0];
						colonia = xBasic.AsignaCampo(filaColonia, "Colonia");
						municipio = xBasic.AsignaCampo(filaColonia, "Municipio");
						estado = xBasic.AsignaCampo(filaColonia, "Estado");
					}
				}
				csqlEmpresas empresas = new csqlEmpresas();
				using (DataTable dtEmpresa = empresas.LeeEmpresasxId(csGlobal.idEmpresa)) {
					// The company row is read again here and is not checked for rows, so a missing
					// company makes Rows[0] throw.
					DataRow filaEmpresa = dtEmpresa.Rows[0];
					comExt20.P03EmisorDomicilio(xBasic.AsignaCampo(filaEmpresa, "Domicilio"), xBasic.AsignaCampo(filaEmpresa, "NumExt"), xBasic.AsignaCampo(filaEmpresa, "NumInt"), string.Empty, string.Empty, colonia, municipio, estado, "MEX", xBasic.AsignaCampo(filaEmpresa, "CodigoPostal"));
				}
				comExt20.P05Receptor(IdFiscalReceptor);
				comExt20.P06ReceptorDomicilio(ComercioExterior.Direccion, ComercioExterior.NumExt, ComercioExterior.NumInt, ComercioExterior.Colonia, ComercioExterior.Localidad, ComercioExterior.Referencia, ComercioExterior.Municipio, ComercioExterior.Estado, ComercioExterior.Pais, ComercioExterior.CodigoPostal);
				// The destinatario node and its address are added only when a recipient name or
				// tax id is present.
				if (ComercioExterior.NombreReceptor != string.Empty || ComercioExterior.IdTributarioReceptor != string.Empty) {
					comExt20.P07DestinatarioAgregar(ComercioExterior.IdTributarioReceptor, ComercioExterior.NombreReceptor);
					comExt20.P08DestinatarioAgregarDomicilio(ComercioExterior.IdTributarioReceptor, ComercioExterior.CalleReceptor, ComercioExterior.NumExtReceptor, ComercioExterior.NumIntReceptor, ComercioExterior.ColoniaReceptor, ComercioExterior.LocalidadReceptor, ComercioExterior.ReferenciaReceptor, ComercioExterior.MunicipioReceptor, ComercioExterior.EstadoReceptor, ComercioExterior.PaisReceptor, ComercioExterior.CodigoPostalReceptor);
				}
				foreach (csConceptoSAT concepto in LstConceptos) {
					// Concepts with no SAT code add no goods line.
					if (concepto.CodigoSAT != string.Empty) {
						// A customs unit of "99" is sent with no tariff fraction, a quantity of
						// 0.001 and zero price and amount, instead of the concept's own values.
						if (concepto.UnidadMedidaAduana != "99") {
							comExt20.P09MercanciasAgregar(concepto.Codigo, concepto.FraccionArancelaria, Convert.ToDecimal(concepto.Cantidad.ToString("f2")), concepto.UnidadMedidaAduana, Convert.ToDecimal(concepto.PrecioUnitarioAduana.ToString("f2")), Convert.ToDecimal(concepto.ImporteAduana.ToString("f2")));
						} else {
							comExt20.P09MercanciasAgregar(concepto.Codigo, string.Empty, 0.001m, concepto.UnidadMedidaAduana, 0.00m, 0.00m);
						}
					}
				}
				comExt20.CerrarCfdv40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds a carta porte 2.0 complement: origin and destination per route, the goods, the
		/// vehicle, insurance, trailers and operators, then closes it into fac40.Cfd.
		/// </summary>
		private void ArmaComplementoCartaPorte20() {
			try {
				cartaPorte20 = new QuasaRo.Complementos.Comprobante.CartaPorte20.FachadaCartaPorteTerrestre20();
				cartaPorte20.P01TransporteInternacional("No", CartaPorte.TotalDistancia.ToString("f2"));
				foreach (csCartaPorteUbicaciones ubicacion in CartaPorte.LstUbicaciones) {
					// Each route entry produces an origin node with no distance and a destination
					// node with the leg distance. Names longer than 254 characters are cut to 254,
					// and empty optional address parts are sent as null rather than empty strings.
					cartaPorte20.P02Ubicacion("Origen", ubicacion.Folio_Origen, ubicacion.RFC_Origen, ubicacion.Nombre_Origen.Length > 254 ? ubicacion.Nombre_Origen.Substring(0, 254) : ubicacion.Nombre_Origen, ubicacion.FechaSalida.ToString("s"), null, ubicacion.Calle_Origen, ubicacion.NumExt_Origen != string.Empty ? ubicacion.NumExt_Origen : null, ubicacion.NumInt_Origen != string.Empty ? ubicacion.NumInt_Origen : null, ubicacion.Colonia_Origen != string.Empty ? ubicacion.Colonia_Origen : null, ubicacion.Localidad_Origen != string.Empty ? ubicacion.Localidad_Origen : null, ubicacion.Referencia_Origen != string.Empty ? ubicacion.Referencia_Origen : null, ubicacion.Municipio_Origen != string.Empty ? ubicacion.Municipio_Origen : null, ubicacion.Estado_Origen, ubicacion.Pais_Origen, ubicacion.CodigoPostal_Origen);
					cartaPorte20.P02Ubicacion("Destino", ubicacion.Folio_Destino, ubicacion.RFC_Destino, ubicacion.Nombre_Destino.Length > 254 ? ubicacion.Nombre_Destino.Substring(0, 254) : ubicacion.Nombre_Destino, ubicacion.FechaLlegada.ToString("s"), ubicacion.Distancia.ToString("f2"), ubicacion.Calle_Destino, ubicacion.NumExt_Destino != string.Empty ? ubicacion.NumExt_Destino : null, ubicacion.NumInt_Destino != string.Empty ? ubicacion.NumInt_Destino : null, ubicacion.Colonia_Destino != string.Empty ? ubicacion.Colonia_Destino : null, ubicacion.Localidad_Destino != string.Empty ? ubicacion.Localidad_Destino : null, ubicacion.Referencia_Destino != string.Empty ? ubicacion.Referencia_Destino : null, ubicacion.Municipio_Destino != string.Empty ? ubicacion.Municipio_Destino : null, ubicacion.Estado_Destino, ubicacion.Pais_Destino, ubicacion.CodigoPostal_Destino);
				}
				// Total weight is sent with three decimals in the fixed unit KGM, together with
				// the goods count.
				cartaPorte20.P03TotalMercancias(CartaPorte.TotalPeso.ToString("f3"), "KGM", CartaPorte.TotalMercancias.ToString());
				foreach (csArticuloCP articulo in CartaPorte.LstMercancias) {
					// The returned id links the hazardous-material and quantity-transported nodes
					// to this goods line. A value of zero or less is sent as an empty string.
					string idMercancia = cartaPorte20.P04AgregaMercancia(articulo.CodigoSAT, articulo.Descripcion, articulo.Cantidad.ToString("f2"), articulo.UnidadSAT, articulo.UnidadMedida, null, articulo.MaterialPeligroso ? "1" : "0", articulo.Ambos, articulo.PesoKG.ToString("f3"), articulo.ValorMercancia > 0m ? articulo.ValorMercancia.ToString("f2") : string.Empty, Moneda);
					if (articulo.MaterialPeligroso) {
						cartaPorte20.P05AgregaMaterialPeligroso(idMercancia, articulo.ClaveMaterialPeligroso, articulo.Embalaje, articulo.DescripcionEmbalaje);
					}
					if (articulo.LstCantidadTransporta.Count > 0) {
						foreach (csCantidadTransporta cantidad in articulo.LstCantidadTransporta) {
							cartaPorte20.P06AgregaCantidadTransporta(idMercancia, cantidad.Cantidad.ToString("f2"), cantidad.FolioOrigen, cantidad.FolioDestino);
						}
					}
				}
				cartaPorte20.P07AutoTransporte(CartaPorte.PermisoSCT, CartaPorte.NumPermisoSCT, CartaPorte.ConfigAutotransporte, CartaPorte.PlacasAutotransporte, CartaPorte.AnioAutotransporte.ToString());
				// Civil liability insurance is always added; the environmental and cargo policies
				// are added only when an insurer name is present.
				cartaPorte20.P08AgregaSeguroRespCivil(CartaPorte.AseguradoraRespCivil, CartaPorte.PolizaRespCivil);
				if (CartaPorte.AseguradoraMedioAmb != string.Empty) {
					cartaPorte20.P09AgregaSeguroMedioAmb(CartaPorte.AseguradoraMedioAmb, CartaPorte.PolizaMedioAmb);
				}
				if (CartaPorte.AseguradoraCarga != string.Empty) {
					cartaPorte20.P10AgregaSeguroCarga(CartaPorte.AseguradoraCarga, CartaPorte.PolizaCarga, CartaPorte.PrimaSeguroCarga > 0m ? CartaPorte.PrimaSeguroCarga.ToString("f2") : string.Empty);
				}
				foreach (csCartaPorteRemolques remolque in CartaPorte.LstRemolques) {
					cartaPorte20.P11AgregaRemolques(remolque.TipoRemolque, remolque.PlacasRemolque);
				}
				foreach (csCartaPorteOperadores operador in CartaPorte.LstOperadores) {
					// Each operator is sent with figure type "01", and the remaining eleven
					// optional fields are null.
					cartaPorte20.P12FiguraTransporte("01", operador.RFC_Operador, operador.Licencia_Operador, operador.Nombre_Operador.Length > 254 ? operador.Nombre_Operador.Substring(0, 254) : operador.Nombre_Operador, null, null, null, null, null, null, null, null, null, null, null);
				}
				cartaPorte20.CerrarCfdv40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Follows the same sequence as the 2.0 builder, and also sends the IDCCP identifier, the
		/// reverse-logistics flag, the COFEPRIS data for goods that use it, and the gross vehicle
		/// weight. The step numbers after goods are shifted by one.
		/// </summary>
		private void ArmaComplementoCartaPorte30() {
			try {
				cartaPorte30 = new QuasaRo.Complementos.Comprobante.CartaPorte30.FachadaCartaPorteTerrestre30();
				cartaPorte30.P01TransporteInternacional("No", CartaPorte.IDCCP, CartaPorte.TotalDistancia.ToString("f2"));
				foreach (csCartaPorteUbicaciones ubicacion in CartaPorte.LstUbicaciones) {
					cartaPorte30.P02Ubicacion("Origen", ubicacion.Folio_Origen, ubicacion.RFC_Origen, ubicacion.Nombre_Origen.Length > 254 ? ubicacion.Nombre_Origen.Substring(0, 254) : ubicacion.Nombre_Origen, ubicacion.FechaSalida.ToString("s"), null, ubicacion.Calle_Origen, ubicacion.NumExt_Origen != string.Empty ? ubicacion.NumExt_Origen : null, ubicacion.NumInt_Origen != string.Empty ? ubicacion.NumInt_Origen : null, ubicacion.Colonia_Origen != string.Empty ? ubicacion.Colonia_Origen : null, ubicacion.Localidad_Origen != string.Empty ? ubicacion.Localidad_Origen : null, ubicacion.Referencia_Origen != string.Empty ? ubicacion.Referencia_Origen : null, ubicacion.Municipio_Origen != string.Empty ? ubicacion.Municipio_Origen : null, ubicacion.Estado_Origen, ubicacion.Pais_Origen, ubicacion.CodigoPostal_Origen);
					cartaPorte30.P02Ubicacion("Destino", ubicacion.Folio_Destino, ubicacion.RFC_Destino, ubicacion.Nombre_Destino.Length > 254 ? ubicacion.Nombre_Destino.Substring(0, 254) : ubicacion.Nombre_Destino, ubicacion.FechaLlegada.ToString("s"), ubicacion.Distancia.ToString("f2"), ubicacion.Calle_Destino, ubicacion.NumExt_Destino != string.Empty ? ubicacion.NumExt_Destino : null, ubicacion.NumInt_Destino != string.Empty ? ubicacion.NumInt_Destino : null, ubicacion.Colonia_Destino != string.Empty ? ubicacion.Colonia_Destino : null, ubicacion.Localidad_Destino != string.Empty ? ubicacion.Localidad_Destino : null, ubicacion.Referencia_Destino != string.Empty ? ubicacion.Referencia_Destino : null, ubicacion.Municipio_Destino != string.Empty ? ubicacion.Municipio_Destino : null, ubicacion.Estado_Destino, ubicacion.Pais_Destino, ubicacion.CodigoPostal_Destino);
				}
				// The reverse-logistics attribute is "Sí" when set and null otherwise.
				cartaPorte30.P03TotalMercancias(CartaPorte.TotalPeso.ToString("f3"), "KGM", CartaPorte.TotalMercancias.ToString(), CartaPorte.LogisticaInversa ? "Sí" : null);
				foreach (csArticuloCP articulo in CartaPorte.LstMercancias) {
					string idMercancia = cartaPorte30.P04AgregaMercancia(articulo.CodigoSAT, articulo.Descripcion, articulo.Cantidad.ToString("f2"), articulo.UnidadSAT, articulo.UnidadMedida, null, articulo.MaterialPeligroso ? "1" : "0", articulo.Ambos, articulo.PesoKG.ToString("f3"), articulo.ValorMercancia > 0m ? articulo.ValorMercancia.ToString("f2") : string.Empty, Moneda);
					if (articulo.MaterialPeligroso) {
						cartaPorte30.P05AgregaMaterialPeligroso(idMercancia, articulo.ClaveMaterialPeligroso, articulo.Embalaje, articulo.DescripcionEmbalaje);
					}
					if (articulo.UsaCofepris) {
						// A missing expiry date is sent as null, and one that is present is
						// formatted as yyyy-MM-dd.
						cartaPorte30.P06AgregaCOFEPRIS(idMercancia, articulo.SectorCOFEPRIS, articulo.NombreIngredienteActivo, articulo.NombreQuimico, articulo.DenominacionGenericaProducto, articulo.DenominacionDistintivaProducto, articulo.Fabricante, articulo.FechaCaducidad.HasValue ? articulo.FechaCaducidad.Value.ToString("yyyy-MM-dd") : null, articulo.LoteMedicamento, articulo.FormaFarmaceutica, articulo.CondicionesEspecialesTransp, articulo.RegistroSanitarioFolioAutorizacion, articulo.PermisoImportacion, articulo.FolioImportacionVUCEM, articulo.NumCAS, articulo.RazonSocialEmpImp, articulo.NumRegSanPlagCOFEPRIS, articulo.DatosFabricante, articulo.DatosFormulador, articulo.DatosMaquilador, articulo.UsoAutorizado);
					}
					if (articulo.LstCantidadTransporta.Count > 0) {
						foreach (csCantidadTransporta cantidad in articulo.LstCantidadTransporta) {
							cartaPorte30.P07AgregaCantidadTransporta(idMercancia, cantidad.Cantidad.ToString("f2"), cantidad.FolioOrigen, cantidad.FolioDestino);
						}
					}
				}
				// The gross vehicle weight is sent with plain ToString and no fixed decimals.
				cartaPorte30.P08AutoTransporte(CartaPorte.PermisoSCT, CartaPorte.NumPermisoSCT, CartaPorte.ConfigAutotransporte, CartaPorte.PesoBrutoVehicular.ToString(), CartaPorte.PlacasAutotransporte, CartaPorte.AnioAutotransporte.ToString());
				cartaPorte30.P09AgregaSeguroRespCivil(CartaPorte.AseguradoraRespCivil, CartaPorte.PolizaRespCivil);
				if (CartaPorte.AseguradoraMedioAmb != string.Empty) {
					cartaPorte30.P10AgregaSeguroMedioAmb(CartaPorte.AseguradoraMedioAmb, CartaPorte.PolizaMedioAmb);
				}
				if (CartaPorte.AseguradoraCarga != string.Empty) {
					cartaPorte30.P11AgregaSeguroCarga(CartaPorte.AseguradoraCarga, CartaPorte.PolizaCarga, CartaPorte.PrimaSeguroCarga > 0m ? CartaPorte.PrimaSeguroCarga.ToString("f2") : string.Empty);
				}
				foreach (csCartaPorteRemolques remolque in CartaPorte.LstRemolques) {
					cartaPorte30.P12AgregaRemolques(remolque.TipoRemolque, remolque.PlacasRemolque);
				}
				foreach (csCartaPorteOperadores operador in CartaPorte.LstOperadores) {
					cartaPorte30.P13FiguraTransporte("01", operador.RFC_Operador, operador.Licencia_Operador, operador.Nombre_Operador.Length > 254 ? operador.Nombre_Operador.Substring(0, 254) : operador.Nombre_Operador, null, null, null, null, null, null, null, null, null, null, null);
				}
				cartaPorte30.CerrarCfdv40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Makes the same calls in the same order as the 3.0 builder, against the 3.1 facade.
		/// ArmaCFDI chooses this one only when CartaPorte.Version is "3.1".
		/// </summary>
		private void ArmaComplementoCartaPorte31() {
			try {
				cartaPorte31 = new QuasaRo.Complementos.Comprobante.CartaPorte31.FachadaCartaPorteTerrestre31();
				cartaPorte31.P01TransporteInternacional("No", CartaPorte.IDCCP, CartaPorte.TotalDistancia.ToString("f2"));
				foreach (csCartaPorteUbicaciones ubicacion in CartaPorte.LstUbicaciones) {
					cartaPorte31.P02Ubicacion("Origen", ubicacion.Folio_Origen, ubicacion.RFC_Origen, ubicacion.Nombre_Origen.Length > 254 ? ubicacion.Nombre_Origen.Substring(0, 254) : ubicacion.Nombre_Origen, ubicacion.FechaSalida.ToString("s"), null, ubicacion.Calle_Origen, ubicacion.NumExt_Origen != string.Empty ? ubicacion.NumExt_Origen : null, ubicacion.NumInt_Origen != string.Empty ? ubicacion.NumInt_Origen : null, ubicacion.Colonia_Origen != string.Empty ? ubicacion.Colonia_Origen : null, ubicacion.Localidad_Origen != string.Empty ? ubicacion.Localidad_Origen : null, ubicacion.Referencia_Origen != string.Empty ? ubicacion.Referencia_Origen : null, ubicacion.Municipio_Origen != string.Empty ? ubicacion.Municipio_Origen : null, ubicacion.Estado_Origen, ubicacion.Pais_Origen, ubicacion.CodigoPostal_Origen);
					cartaPorte31.P02Ubicacion("Destino", ubicacion.Folio_Destino, ubicacion.RFC_Destino, ubicacion.Nombre_Destino.Length > 254 ? ubicacion.Nombre_Destino.Substring(0, 254) : ubicacion.Nombre_Destino, ubicacion.FechaLlegada.ToString("s"), ubicacion.Distancia.ToString("f2"), ubicacion.Calle_Destino, ubicacion.NumExt_Destino != string.Empty ? ubicacion.NumExt_Destino : null, ubicacion.NumInt_Destino != string.Empty ? ubicacion.NumInt_Destino : null, ubicacion.Colonia_Destino != string.Empty ? ubicacion.Colonia_Destino : null, ubicacion.Localidad_Destino != string.Empty ? ubicacion.Localidad_Destino : null, ubicacion.Referencia_Destino != string.Empty ? ubicacion.Referencia_Destino : null, ubicacion.Municipio_Destino != string.Empty ? ubicacion.Municipio_Destino : null, ubicacion.Estado_Destino, ubicacion.Pais_Destino, ubicacion.CodigoPostal_Destino);
				}
				cartaPorte31.P03TotalMercancias(CartaPorte.TotalPeso.ToString("f3"), "KGM", CartaPorte.TotalMercancias.ToString(), CartaPorte.LogisticaInversa ? "Sí" : null);
				foreach (csArticuloCP articulo in CartaPorte.LstMercancias) {
					string idMercancia = cartaPorte31.P04AgregaMercancia(articulo.CodigoSAT, articulo.Descripcion, articulo.Cantidad.ToString("f2"), articulo.UnidadSAT, articulo.UnidadMedida, null, articulo.MaterialPeligroso ? "1" : "0", articulo.Ambos, articulo.PesoKG.ToString("f3"), articulo.ValorMercancia > 0m ? articulo.ValorMercancia.ToString("f2") : string.Empty, Moneda);
					if (articulo.MaterialPeligroso) {
						cartaPorte31.P05AgregaMaterialPeligroso(idMercancia, articulo.ClaveMaterialPeligroso, articulo.Embalaje, articulo.DescripcionEmbalaje);
					}
					if (articulo.UsaCofepris) {
						cartaPorte31.P06AgregaCOFEPRIS(idMercancia, articulo.SectorCOFEPRIS, articulo.NombreIngredienteActivo, articulo.NombreQuimico, articulo.DenominacionGenericaProducto, articulo.DenominacionDistintivaProducto, articulo.Fabricante, articulo.FechaCaducidad.HasValue ? articulo.FechaCaducidad.Value.ToString("yyyy-MM-dd") : null, articulo.LoteMedicamento, articulo.FormaFarmaceutica, articulo.CondicionesEspecialesTransp, articulo.RegistroSanitarioFolioAutorizacion, articulo.PermisoImportacion, articulo.FolioImportacionVUCEM, articulo.NumCAS, articulo.RazonSocialEmpImp, articulo.NumRegSanPlagCOFEPRIS, articulo.DatosFabricante, articulo.DatosFormulador, articulo.DatosMaquilador, articulo.UsoAutorizado);
					}
					if (articulo.LstCantidadTransporta.Count > 0) {
						foreach (csCantidadTransporta cantidad in articulo.LstCantidadTransporta) {
							cartaPorte31.P07AgregaCantidadTransporta(idMercancia, cantidad.Cantidad.ToString("f2"), cantidad.FolioOrigen, cantidad.FolioDestino);
						}
					}
				}
				cartaPorte31.P08AutoTransporte(CartaPorte.PermisoSCT, CartaPorte.NumPermisoSCT, CartaPorte.ConfigAutotransporte, CartaPorte.PesoBrutoVehicular.ToString(), CartaPorte.PlacasAutotransporte, CartaPorte.AnioAutotransporte.ToString());
				cartaPorte31.P09AgregaSeguroRespCivil(CartaPorte.AseguradoraRespCivil, CartaPorte.PolizaRespCivil);
				if (CartaPorte.AseguradoraMedioAmb != string.Empty) {
					cartaPorte31.P10AgregaSeguroMedioAmb(CartaPorte.AseguradoraMedioAmb, CartaPorte.PolizaMedioAmb);
				}
				if (CartaPorte.AseguradoraCarga != string.Empty) {
					cartaPorte31.P11AgregaSeguroCarga(CartaPorte.AseguradoraCarga, CartaPorte.PolizaCarga, CartaPorte.PrimaSeguroCarga > 0m ? CartaPorte.PrimaSeguroCarga.ToString("f2") : string.Empty);
				}
				foreach (csCartaPorteRemolques remolque in CartaPorte.LstRemolques) {
					cartaPorte31.P12AgregaRemolques(remolque.TipoRemolque, remolque.PlacasRemolque);
				}
				foreach (csCartaPorteOperadores operador in CartaPorte.LstOperadores) {
					cartaPorte31.P13FiguraTransporte("01", operador.RFC_Operador, operador.Licencia_Operador, operador.Nombre_Operador.Length > 254 ? operador.Nombre_Operador.Substring(0, 254) : operador.Nombre_Operador, null, null, null, null, null, null, null, null, null, null, null);
				}
				cartaPorte31.CerrarCfdv40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds the local tax complement. With an empty list nothing is added and nothing is
		/// closed, even though UsaImpLocal is set.
		/// </summary>
		private void ArmaComplementoImpuestosLocales() {
			try {
				if (LstImpuestosLocales.Count > 0) {
					impLocal = new QuasaRo.Complementos.Comprobante.ImpLocal.FachadaImpLocal();
					foreach (csImpuestoLocal impuesto in LstImpuestosLocales) {
						// Only the exact text "TRASLADO" counts as transferred. Any other Tipo is
						// sent as a retention, with the amount rounded to two decimals.
						if (impuesto.Tipo == "TRASLADO") {
							impLocal.AgregarComplementoImpuestoLocalTraslados(impuesto.Concepto, impuesto.Tasa, Math.Round(impuesto.ImporteMoneda, 2));
						} else {
							impLocal.AgregarComplementoImpuestoLocalRetenciones(impuesto.Concepto, impuesto.Tasa, Math.Round(impuesto.ImporteMoneda, 2));
						}
					}
					impLocal.AgregarComplementoImpuestoLocalCerrar40(fac40.Cfd);
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds the detallista complement from the caller's addenda data and the concepts,
		/// numbering lines from 1, then closes it into fac40.Cfd before stamping.
		/// </summary>
		private void ArmaComplementoLiverpool() {
			try {
				detallista = new QuasaRo.Complementos.Comprobante.Detallista.FachadaDetallista();
				detallista.ComplementoDetallista01_Detallista("ORIGINAL", "INVOICE");
				// The special instruction carries the total written out in words, in the document
				// currency.
				detallista.ComplementoDetallista02_SpecialInstruction("ZZZ", xBasic.totalesALetra(Convert.ToDecimal(Total), Moneda));
				// Dates are sent with ToShortDateString, so their text follows the current
				// culture.
				detallista.ComplementoDetallista03_OrderIdentification(AddendaLiverpool.FechaPedido.ToShortDateString());
				detallista.ComplementoDetallista04_IdentificacionDeOrden_AgregarIdentificacionReferencia(AddendaLiverpool.Pedido, "ON");
				detallista.ComplementoDetallista05_InformacionAdicional(AddendaLiverpool.Remision, "ACE");
				detallista.ComplementoDetallista06_AgregarNotasDeEntrega_Opcional(AddendaLiverpool.FechaContraRecibo.ToShortDateString());
				detallista.ComplementoDetallista07_NotasDeEntrega_AgregarReferencia(AddendaLiverpool.ContraRecibo);
				detallista.ComplementoDetallista08_AgregarComprador("7504000105903", AddendaLiverpool.Departamento);
				detallista.ComplementoDetallista09_AgregarVendedor_Opcional(AddendaLiverpool.Gln, AddendaLiverpool.Proveedor, "SELLER_ASSIGNED_IDENTIFIER_FOR_A_PARTY");
				// FactorDescuento is sent as the single global allowance.
				detallista.ComplementoDetallista21_AllowanceCharge(FactorDescuento, null, "ALLOWANCE_GLOBAL", "OFF_INVOICE", "AJ", true);
				int linea = 0;
				foreach (csConceptoSAT concepto in LstConceptos) {
					linea++;
					detallista.ComplementoDetallista22_LineItem(linea.ToString(), "SimpleInvoiceLineItemType");
					detallista.ComplementoDetallista25_LineItem_AlternateTradeItemIdentification(concepto.CodigoAddenda, "BUYER_ASSIGNED");
					detallista.ComplementoDetallista28_LineItem_InvoicedQuantity(concepto.Cantidad.ToString("f2"), concepto.UnidadMedida);
					detallista.ComplementoDetallista31_LineItem_TotalLineAmount(Math.Round(concepto.Importe, 2), Math.Round(concepto.Subtotal, 2));
					// Descriptions longer than 35 characters are cut to their first 35.
					if (concepto.Descripcion.Length > 35) {
						detallista.ComplementoDetallista32_LineItem_TradeItemDescriptionInformation("ES", true, concepto.Descripcion.Substring(0, 35));
					} else {
						detallista.ComplementoDetallista32_LineItem_TradeItemDescriptionInformation("ES", true, concepto.Descripcion);
					}
					detallista.ComplementoDetallista33_LineItem_TradeItemIdentification(concepto.Gtin);
					// Both gross and net price carry the unit price rounded to two decimals.
					detallista.ComplementoDetallista36_LineItem_GrossPrice(Math.Round(concepto.PrecioUnitario, 2));
					detallista.ComplementoDetallista37_LineItem_NetPrice(Math.Round(concepto.PrecioUnitario, 2));
				}
				detallista.ComplementoDetallista38_TotalAmount(Convert.ToDecimal(Total));
				detallista.ComplementoDetallista39_Cerrar40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds the public notaries complement from the property row and its sellers and buyers,
		/// then closes it into fac40.Cfd.
		/// </summary>
		private void ArmaComplementoNotarios() {
			try {
				csqlInmuebles inmuebles = new csqlInmuebles();
				using (DataTable dtInmueble = inmuebles.LeeInmueblexID(IdInmueble)) {
					// Nothing checks the row count, so an unknown IdInmueble makes Rows[0] throw.
					DataRow fila = dtInmueble.Rows[0];
					notarios = new QuasaRo.Complementos.Comprobante.NotariosPublicos.FachadaNotariosPublicos();
					// Type and state codes are left-padded to two digits, so "9" becomes "09".
					notarios.P01DescInmuebles(xBasic.AsignaCampo(fila, "TipoInmueble").PadLeft(2, '0'), xBasic.AsignaCampo(fila, "Direccion"), xBasic.AsignaCampo(fila, "NumExt"), xBasic.AsignaCampo(fila, "NumInt"), xBasic.AsignaCampo(fila, "Colonia"), null, null, xBasic.AsignaCampo(fila, "Municipio"), xBasic.AsignaCampo(fila, "Estado").PadLeft(2, '0'), xBasic.AsignaCampo(fila, "Pais"), xBasic.AsignaCampo(fila, "CodigoPostal"));
					// Instrument number, signing date and amounts are parsed from text, so an
					// empty or non-numeric field throws.
					notarios.P02DatosOperacion(Convert.ToInt32(xBasic.AsignaCampo(fila, "NumInstrumentoNotarial")), Convert.ToDateTime(xBasic.AsignaCampo(fila, "FechaFirmaInstrumentoNotarial")), Convert.ToDecimal(xBasic.AsignaCampo(fila, "MontoTotal")), Convert.ToDecimal(xBasic.AsignaCampo(fila, "Subtotal")), Convert.ToDecimal(xBasic.AsignaCampo(fila, "Iva")));
					notarios.P03DatosNotario(xBasic.AsignaCampo(fila, "CURPNotario"), Convert.ToInt32(xBasic.AsignaCampo(fila, "NumNotaria")), xBasic.AsignaCampo(fila, "EstadoNotario").PadLeft(2, '0'), xBasic.AsignaCampo(fila, "Adscripcion"));
				}
				csqlInmueblesEnajenantes enajenantes = new csqlInmueblesEnajenantes();
				using (DataTable dtEnajenantes = enajenantes.LeeEnajenantesXIdInmueble(IdInmueble)) {
					// Exactly one seller uses the single-seller form. Zero or several rows use the
					// co-ownership form with a percentage each, and zero rows add the flag with no
					// entries.
					if (dtEnajenantes.Rows.Count == 1) {
						DataRow enajenante = dtEnajenantes.Rows[0];
						notarios.P04DatosEnajenante(false);
						notarios.P05DatosEnajenanteDatosUnEnajenante(xBasic.AsignaCampo(enajenante, "Nombre"), xBasic.AsignaCampo(enajenante, "ApellidoPaterno"), xBasic.AsignaCampo(enajenante, "ApellidoMaterno"), xBasic.AsignaCampo(enajenante, "RFC"), xBasic.AsignaCampo(enajenante, "CURP"));
					} else {
						notarios.P04DatosEnajenante(true);
						foreach (DataRow enajenante in dtEnajenantes.Rows) {
							notarios.P05DatosEnajenanteDatosEnajenanteCopSC(xBasic.AsignaCampo(enajenante, "Nombre"), xBasic.AsignaCampo(enajenante, "ApellidoPaterno"), xBasic.AsignaCampo(enajenante, "ApellidoMaterno"), xBasic.AsignaCampo(enajenante, "RFC"), xBasic.AsignaCampo(enajenante, "CURP"), Convert.ToDecimal(xBasic.AsignaCampo(enajenante, "Porcentaje")));
						}
					}
				}
				csqlInmueblesAdquirientes adquirientes = new csqlInmueblesAdquirientes();
				using (DataTable dtAdquirientes = adquirientes.LeeAdquirientesXIdInmueble(IdInmueble)) {
					// Buyers follow the same rule: exactly one row uses the single form, and any
					// other count uses the co-ownership form.
					if (dtAdquirientes.Rows.Count == 1) {
						DataRow adquiriente = dtAdquirientes.Rows[0];
						notarios.P06DatosAdquiriente(false);
						notarios.P07DatosAdquirienteDatosUnAdquiriente(xBasic.AsignaCampo(adquiriente, "Nombre"), xBasic.AsignaCampo(adquiriente, "ApellidoPaterno"), xBasic.AsignaCampo(adquiriente, "ApellidoMaterno"), xBasic.AsignaCampo(adquiriente, "RFC"), xBasic.AsignaCampo(adquiriente, "CURP"));
					} else {
						notarios.P06DatosAdquiriente(true);
						foreach (DataRow adquiriente in dtAdquirientes.Rows) {
							notarios.P07DatosAdquirienteDatosAdquirientesCopSC(xBasic.AsignaCampo(adquiriente, "Nombre"), xBasic.AsignaCampo(adquiriente, "ApellidoPaterno"), xBasic.AsignaCampo(adquiriente, "ApellidoMaterno"), xBasic.AsignaCampo(adquiriente, "RFC"), xBasic.AsignaCampo(adquiriente, "CURP"), Convert.ToDecimal(xBasic.AsignaCampo(adquiriente, "Porcentaje")));
						}
					}
				}
				notarios.CerrarCfdv40(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Builds the INE complement with one entity entry per LstEntidades item, each carrying its
		/// single accounting id, then closes it into fac40.Cfd.
		/// </summary>
		private void ArmaComplementoINE() {
			try {
				ine11 = new QuasaRo.Complementos.Comprobante.Ine.FachadaIne();
				ine11.P01Generales(Ine.TipoProceso, Ine.TipoComite, Ine.IdContabilidad);
				foreach (csEntidadINE entidad in Ine.LstEntidades) {
					// Only the first three characters of a non-empty entity are sent. A non-empty
					// value shorter than three characters makes Substring throw.
					string claveEntidad = entidad.Entidad != string.Empty ? entidad.Entidad.Substring(0, 3) : string.Empty;
					ine11.P02AgregarEntidad(claveEntidad, entidad.Ambito, new int[] { entidad.IdContabilidad });
				}
				ine11.P03Cerrar(fac40.Cfd);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's addenda to the stamped file, with one line item per concept, and
		/// overwrites the file in place.
		/// </summary>
		private void ArmaAddendaVitro() {
			try {
				vitro = new QuasaRo.Addendas.Vitro.FachadaVitro();
				vitro.P00RequestForPayment(AddendaVitro.Estatus);
				vitro.P01RequestForPaymentIdentification("INVOICE", Folio);
				vitro.P02OrderIdentification(AddendaVitro.OrdenCompra);
				vitro.P03AdditionalInformation(AddendaVitro.Identificador, AddendaVitro.Documento);
				// When there is no entry number, the fixed text "NESAP" is sent instead.
				if (AddendaVitro.NumEntrada != string.Empty) {
					vitro.P04DeliveryNote(AddendaVitro.NumEntrada);
				} else {
					vitro.P04DeliveryNote("NESAP");
				}
				vitro.P05Buyer();
				vitro.P06Seller(AddendaVitro.Proveedor);
				decimal tipoCambio = 0m;
				// MXN always gets a rate of 1.00, and other currencies parse TipoCambio, which
				// must then be a number.
				if (Moneda == "MXN") {
					tipoCambio = 1.00m;
				} else {
					tipoCambio = Convert.ToDecimal(TipoCambio);
				}
				vitro.P07Currency(Moneda, tipoCambio);
				vitro.P08AllowanceCharge();
				decimal totalIVA = 0m;
				foreach (csConceptoSAT concepto in LstConceptos) {
					// The first IVA entry of each concept is used. A concept with none gets an
					// empty entry, so its rate and amount are whatever a new
					// csImpuestosConceptoSAT holds.
					csImpuestosConceptoSAT iva = concepto.LstImpuestos.FirstOrDefault(x => x.Impuesto == "IVA");
					if (iva == null) {
						iva = new csImpuestosConceptoSAT();
					}
					vitro.P09LineItem(concepto.NumLinea.ToString(), concepto.CodigoAddenda, concepto.DescripcionAddenda, concepto.Cantidad.ToString("f2"), concepto.UnidadMedida, concepto.PrecioUnitario, concepto.PrecioUnitario, concepto.OrdenCompra, iva.TasaIVA, iva.IVA, concepto.Importe, concepto.Subtotal);
					totalIVA += iva.IVA;
				}
				vitro.P10TotalAmounts(Convert.ToDecimal(SubTotal), Convert.ToDecimal(Total), Convert.ToDecimal(Total));
				// The tax node is sent with a fixed 16 and the summed IVA of all lines.
				vitro.P11Tax(16.00m, totalIVA);
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				// Input and output paths are the same, so the stamped file is replaced by the
				// version that includes the addenda.
				vitro.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's addenda from the AddendaAHMSA data and overwrites the stamped file.
		/// </summary>
		private void ArmaAddendaAHMSA() {
			// An empty division is turned into null before it is sent, and this changes the
			// AddendaAHMSA object itself.
			if (AddendaAHMSA.Division == string.Empty) {
				AddendaAHMSA.Division = null;
			}
			// Missing start and end dates are sent as null, and dates that are present are sent
			// with ToShortDateString in the current culture.
			string fechaInicio;
			if (AddendaAHMSA.FechaInicio.HasValue) {
				fechaInicio = AddendaAHMSA.FechaInicio.Value.ToShortDateString();
			} else {
				fechaInicio = null;
			}
			string fechaFin;
			if (AddendaAHMSA.FechaFin.HasValue) {
				fechaFin = AddendaAHMSA.FechaFin.Value.ToShortDateString();
			} else {
				fechaFin = null;
			}
			try {
				aHMSA = new QuasaRo.Addendas.AHMSA.FachadaAHMSA();
				aHMSA.P01Documento(AddendaAHMSA.Clase, AddendaAHMSA.Tipo);
				aHMSA.P02Encabezado(AddendaAHMSA.Proveedor, AddendaAHMSA.Sociedad, AddendaAHMSA.Division, AddendaAHMSA.Correo, AddendaAHMSA.Moneda);
				aHMSA.P03Detalle(AddendaAHMSA.Pedido, AddendaAHMSA.Recepcion, AddendaAHMSA.HojaServicio, AddendaAHMSA.Transporte, AddendaAHMSA.CxP, AddendaAHMSA.Ejercicio, fechaInicio, fechaFin);
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				aHMSA.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's addenda with header, currency, supplier, delivery data, one line
		/// per concept and the IVA total, then overwrites the stamped file.
		/// </summary>
		private void ArmaAddendaMabe() {
			try {
				mabe = new QuasaRo.Addendas.Mabe.FachadaMabe();
				mabe.Mabe_P001_Factura(QuasaRo.Addendas.Mabe.Mabe.FacturaTipoDocumento.FACTURA, Serie + Folio, Convert.ToDateTime(Fecha), AddendaMabe.OrdenCompra, Folio, null);
				string totalLetras = string.Empty;
				csqlFacturas facturas = new csqlFacturas();
				// The total in words is read from the invoice row for IdFactura and stays empty
				// when no row is found.
				using (DataTable dtFactura = facturas.LeeFacturaXFolioLetras(IdFactura)) {
					if (dtFactura.Rows.Count > 0) {
						totalLetras = xBasic.AsignaCampo(dtFactura.Rows[0], "TotalMonedaLetras");
					}
				}
				decimal tipoCambio = 0m;
				if (Moneda == "MXN") {
					tipoCambio = 1.00m;
				} else {
					tipoCambio = Convert.ToDecimal(TipoCambio);
				}
				// Moneda is parsed into the addenda's currency enum, so a code that is not one of
				// its members makes Enum.Parse throw.
				mabe.Mabe_P002_Moneda((QuasaRo.Addendas.Mabe.Mabe.FacturaMonedaTipoMoneda)Enum.Parse(typeof(QuasaRo.Addendas.Mabe.Mabe.FacturaMonedaTipoMoneda), Moneda), tipoCambio, totalLetras);
				mabe.Mabe_P003_Proveedor(AddendaMabe.Proveedor);
				mabe.Mabe_P004_FacturaEntrega(AddendaMabe.Direccion, AddendaMabe.CodigoPostal, AddendaMabe.Exterior, AddendaMabe.Interior, AddendaMabe.Planta);
				int linea = 0;
				decimal totalIVA = 0m;
				foreach (csConceptoSAT concepto in LstConceptos) {
					linea++;
					csImpuestosConceptoSAT iva = concepto.LstImpuestos.FirstOrDefault(x => x.Impuesto == "IVA");
					if (iva == null) {
						iva = new csImpuestosConceptoSAT();
					}
					// The price with tax adds IVA per unit, so a price of 100 with 32 of IVA over
					// a quantity of 2 gives 116. A quantity of zero makes the division throw.
					mabe.Mabe_P005_Detalle_Agregar(concepto.Cantidad, concepto.Codigo, concepto.Descripcion, concepto.Total, concepto.Subtotal, linea.ToString(), concepto.PrecioUnitario + iva.IVA / concepto.Cantidad, concepto.PrecioUnitario, concepto.UnidadMedida);
					totalIVA += iva.IVA;
				}
				mabe.Mabe_P006_SubTotal(Convert.ToDecimal(SubTotal));
				mabe.Mabe_P007_Total(Convert.ToDecimal(Total));
				mabe.Mabe_P009_Traslados_Agregar(totalIVA, 0m, "IVA");
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				mabe.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's attribute addenda and overwrites the stamped file. Invoices get
		/// free text and a purchase-order attribute, and notes get one or two caller-given
		/// attributes.
		/// </summary>
		private void ArmaAddendaAmazon() {
			try {
				amazon = new QuasaRo.Addendas.Amazon.FachadaAmazon();
				if (AddendaAmazon.EsFactura) {
					amazon.P00TextoLibre(AddendaAmazon.TextoLibre);
					amazon.P01Atributos("1", "AmazonPO", AddendaAmazon.OrdenCompra);
				} else {
					amazon.P01Atributos(AddendaAmazon.Atributo1, AddendaAmazon.NombreAtributo1, AddendaAmazon.ValorAtributo1);
					// The second attribute is added only when TipoNota is 3.
					if (AddendaAmazon.TipoNota == 3) {
						amazon.P01Atributos(AddendaAmazon.Atributo2, AddendaAmazon.NombreAtributo2, AddendaAmazon.ValorAtributo2);
					}
				}
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				amazon.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's addenda and overwrites the stamped file. "FACTURA" maps to INVOICE,
		/// and any other TipoDoc maps to CREDIT NOTE.
		/// </summary>
		private void ArmaAddendaProcter() {
			try {
				procter = new QuasaRo.Addendas.Procter.FachadaProcter();
				procter.P00RequestForPayment();
				string tipoDoc;
				if (AddendaProcter.TipoDoc == "FACTURA") {
					tipoDoc = "INVOICE";
				} else {
					tipoDoc = "CREDIT NOTE";
				}
				procter.P01RequestForPaymentIdentification(tipoDoc, AddendaProcter.UCIProcter);
				// The order reference is added only when Referencia is non-empty. A null value
				// makes Length throw.
				if (AddendaProcter.Referencia.Length > 0) {
					procter.P02OrderIdentification(AddendaProcter.Referencia);
				}
				procter.P03AdditionalInformation(AddendaProcter.SAPBox, AddendaProcter.GR, AddendaProcter.RI);
				procter.P04DeliveryNote(AddendaProcter.NoSAP);
				procter.P05Buyer(AddendaProcter.Proveedor);
				procter.P06Currency(Moneda);
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				procter.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's addenda, using the stamp UUID, with one reception per concept under
		/// the same GR value, then overwrites the stamped file.
		/// </summary>
		private void ArmaAddendaPepsico() {
			try {
				pepsico = new QuasaRo.Addendas.Pepsico.FachadaPepsico();
				string tipoDoc;
				// "FACTURA" is sent as "1", and any other TipoDoc as "2".
				if (AddendaPepsico.TipoDoc == "FACTURA") {
					tipoDoc = "1";
				} else {
					tipoDoc = "2";
				}
				pepsico.P00DatosGenerales(AddendaPepsico.Referencia, UUID, tipoDoc, AddendaPepsico.Proveedor, string.Empty, Serie, Folio);
				foreach (csConceptoSAT concepto in LstConceptos) {
					pepsico.P01AgregarRecepcion(AddendaPepsico.GR, concepto.Cantidad, concepto.UnidadMedida, concepto.Descripcion, concepto.PrecioUnitario, concepto.Importe);
				}
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				pepsico.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Adds this customer's addenda using the issuer address parts loaded by CargaEmisor, the
		/// stamp UUID and one line per concept, then overwrites the stamped file.
		/// </summary>
		private void ArmaAddendaModelo() {
			try {
				modelo = new QuasaRo.Addendas.MitaVio.FachadaModelo();
				modelo.P00RequestForPayment(_addendaModelo.FechaEntrega);
				string tipoDoc;
				if (AddendaModelo.TipoDoc == "FACTURA") {
					tipoDoc = "FA";
				} else {
					tipoDoc = "ND";
				}
				// The identification uses the first 17 characters of the UUID, so it needs a
				// successful stamp; a shorter UUID makes Substring throw.
				modelo.P01RequestForPaymentIdentification(tipoDoc, UUID.Substring(0, 17));
				modelo.P02SpecialInstruction(_addendaModelo.DescripcionCompra);
				modelo.P03OrderIdentification(_addendaModelo.Referencia, _addendaModelo.FechaReferencia);
				modelo.P04Buyer(_addendaModelo.Sociedad);
				modelo.P05InvoiceCreator(_addendaModelo.Gln, _addendaModelo.Proveedor, NombreEmisor, _direccionEmisor, _estadoEmisor, _codigoPostalEmisor);
				decimal tipoCambio = 1.00m;
				// A missing exchange rate is sent as 1.00, and one that is present is rounded to
				// two decimals.
				if (TipoCambio != string.Empty) {
					tipoCambio = Math.Round(Convert.ToDecimal(TipoCambio), 2);
				}
				modelo.P06Currency(Moneda, tipoCambio);
				decimal totalIVA = 0m;
				foreach (csConceptoSAT concepto in LstConceptos) {
					// SingleOrDefault throws when a concept has more than one IVA entry, and that
					// error is returned as the addenda failure.
					csImpuestosConceptoSAT iva = concepto.LstImpuestos.SingleOrDefault(x => x.Impuesto == "IVA");
					if (iva == null) {
						iva = new csImpuestosConceptoSAT();
					}
					totalIVA += iva.IVA;
					modelo.P07LineItem(_addendaModelo.PosiciónCompra, concepto.Codigo, concepto.CodigoAddenda, concepto.Descripcion, concepto.Cantidad.ToString(), concepto.UnidadMedida, concepto.PrecioUnitario, concepto.PrecioNetoUnitario, _addendaModelo.ReferenciaModelo, iva.TasaIVA, iva.IVA);
				}
				modelo.P08TotalAmounts(Math.Round(Convert.ToDecimal(SubTotal), 2), Math.Round(Convert.ToDecimal(Total), 2));
				modelo.P09Tax(_addendaModelo.TasaIVA, totalIVA);
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				modelo.GuardarCfdiV40(rutaXML, rutaXML);
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}

		/// <summary>
		/// Re-zips the file with its addenda and replaces the stored blob. Credit notes target
		/// cfdinotascredito by IdNotaCredito. Every other type targets cfdifacturas by IdFactura.
		/// </summary>
		private void ActualizaXMLAddenda() {
			try {
				string rutaXML = Path.Combine(csGlobal.rutaDocs, NombreXML + ".xml");
				// The file read here is the one the addenda builder has just overwritten, so the
				// new zip includes the addenda.
				MemoryStream ms = new MemoryStream();
				using (FileStream archivo = new FileStream(rutaXML, FileMode.Open, FileAccess.Read)) {
					archivo.CopyTo(ms);
				}
				ms.Position = 0L;
				QuasaRo.Utilerias.Compresor.Comprimir compresor = new QuasaRo.Utilerias.Compresor.Comprimir();
				ZipXML = compresor.ComprimirMS(ms, NombreXML + ".xml");
				ComandosDB.AbreConexion();
				// The blob update runs on ComandosDB's current connection and transaction, the
				// same pattern ActualizaTimbre uses.
				MySqlCommand comando = new MySqlCommand(TipoDocumento == "NOTA CREDITO" ? "UPDATE cfdinotascredito    SET ArchivoXML=@ArchivoXML  WHERE IdNotaCredito = " + IdNotaCredito.ToString() : "UPDATE cfdifacturas    SET ArchivoXML=@ArchivoXML  WHERE IdFactura = " + IdFactura.ToString(), (MySqlConnection)ComandosDB.Conexion()) { Transaction = (MySqlTransaction)ComandosDB.Transaccion() };
				comando.Parameters.Add("@ArchivoXML", MySqlDbType.Blob);
				comando.Parameters["@ArchivoXML"].Value = ZipXML;
				comando.ExecuteNonQuery();
			} catch (Exception ex) {
				// ComandosDB is told about the error before the connection closes, and only the
				// message goes on to ArmaAddenda.
				ComandosDB.Error(true);
				throw new Exception(ex.Message);
			} finally {
				ComandosDB.CierraConexion();
			}
		}

		/// <summary>
		/// Runs the addenda builder for CodigoAddenda and then re-stores the zipped file. It
		/// returns false with the message instead of throwing, so CreaCFDI can report that the
		/// stamp itself succeeded.
		/// </summary>
		private bool ArmaAddenda(out string error) {
			error = string.Empty;
			try {
				// An unmatched code builds nothing, but the re-zip and blob update below still
				// run.
				switch (CodigoAddenda) {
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
				// Runs after any matched builder, because the stored blob has to include the
				// addenda just written to disk.
				ActualizaXMLAddenda();
			} catch (Exception ex) {
				error = ex.Message;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Runs the whole issue sequence in order; each step depends on state left by the ones
		/// before it. Any failure reaches the caller as a plain Exception that carries the inner
		/// message.
		/// </summary>
		public void CreaCFDI() {
			try {
				// Certificate and PAC credentials must be loaded before ArmaCFDI, because P00Setup
				// reads them.
				DescargaCertificado();
				CargaAccesoPAC();
				CargaEmisor();
				// The file name depends on RfcEmisor, so CargaEmisor has to run first.
				ArmaNombreXML();
				ArmaCFDI();
				TimbraCFDI();
				// TimbraCFDI does not throw on a PAC rejection, so this check is what stops the
				// sequence and keeps addendas from being built on an unstamped document.
				if (ErrorTimbrado != string.Empty) {
					throw new Exception(ErrorTimbrado);
				}
				string errorAddenda;
				// The addenda step runs only after a successful stamp. If it fails, the message
				// says the CFDI is already stamped and names the addenda error.
				if (UsaAddenda && !ArmaAddenda(out errorAddenda)) {
					throw new Exception("El documento CFDI ha sido timbrado correctamente, sin embargo se presentó el siguiente problema al agregar la addenda: " + errorAddenda);
				}
			} catch (Exception ex) {
				throw new Exception(ex.Message);
			}
		}
	}
}
