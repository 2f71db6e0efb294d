/*
 * Requests cancellation of a stamped CFDI with the PAC and later queries its status.
 * SolicitaCancelacion first loads the signing certificate, the issuer and receiver RFCs and the
 * PAC credentials into fields. It then reads the stored XML for UUID and total, sends the request,
 * and records state "P". SolicitaEstado loads the same data except the certificate and queries the
 * status. On CANCELADO it records state "C" and, outside test mode, registers the UUID. Callers
 * set TipoDocumento, IdDocumento, IdCliente and the reason properties first, and the private steps
 * must run in order because each fills fields that later ones read.
 */
using ObjetosZalneren;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using QuasaRo;

namespace DrariNex.Datos
{
    public class prCancelaCFDI
    {
        /// <summary>
        /// Own connection to the company database. It is opened and closed around each query or
        /// command in this class.
        /// </summary>
        Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");
        /// <summary>
        /// Facade used for both the cancellation request and the status query.
        /// </summary>
        QuasaRo.FachadaCancelacion cancela = new QuasaRo.FachadaCancelacion();
        private int _idDocumento;
        private int _idCliente;
        string _tipoDocumento = string.Empty;
        string _motivoCancelacion = string.Empty;
        string _motivoCancelacionSAT = string.Empty;
        string _sustitucion = string.Empty;
        /// <summary>
        /// Certificate bytes, key bytes and the decrypted key password, loaded by
        /// DescargaCertificado. They are used only when sending a cancellation, not when querying
        /// status.
        /// </summary>
        byte[] Certificado;
        byte[] Llave;
        string PassLlave = string.Empty;
        string rfcEmisor = string.Empty;
        string rfcReceptor = string.Empty;
        /// <summary>
        /// UUID and total come from the stored XML through LeeDatosXML and identify the document to
        /// the PAC.
        /// </summary>
        string UUID = string.Empty;

        /// <summary>
        /// ArchivoXML as stored (compressed) and its decompressed bytes.
        /// </summary>
        byte[] zip;
        byte[] xml;

        double total;

        string _usuarioPAC = string.Empty;
        string _passwordPAC = string.Empty;

        /// <summary>
        /// Sent as p_EsGlobal when the cancellation state is recorded.
        /// </summary>
        private bool _esGlobal;

        public string TipoDocumento
        {
            set { _tipoDocumento = value; }
            get { return _tipoDocumento; }
        }
        public int IdDocumento
        {
            set { _idDocumento = value; }
            get { return _idDocumento; }
        }

        public int IdCliente
        {
            set { _idCliente = value; }
            get { return _idCliente; }
        }
     
        public string MotivoCancelacion
        {
            set { _motivoCancelacion = value; }
            get { return _motivoCancelacion; }
        }
        public bool EsGlobal
        {
            set { _esGlobal = value; }
            get { return _esGlobal; }
        }

        public string MotivoCancelacionSAT
        {
            set { _motivoCancelacionSAT = value; }
            get { return _motivoCancelacionSAT; }
        }

        public string Sustitucion
        {
            set { _sustitucion = value; }
            get { return _sustitucion; }
        }

        /// <summary>
        /// Reads the first row of certificadosat. With no rows, Rows[0] throws, and the error is
        /// rewrapped with the certificate message. The connection is closed in finally on every
        /// path.
        /// </summary>
        private void DescargaCertificado()
        {
            string SQL = @"SELECT Certificado, LLave, LlavePassword   FROM certificadosat ";
            try
            {
                DB.ComandosDB.AbreConexion();
                DataRow DbCertificado = DB.ComandosDB.Consulta(SQL).Rows[0];
                Certificado = (byte[])DbCertificado["Certificado"];
                Llave = (byte[])DbCertificado["Llave"];
                // The stored password is decrypted before use, while the certificate and key
                // columns are used as raw bytes.
                PassLlave = xBasic.Decrypt(xBasic.AsignaCampo(DbCertificado, "LlavePassword"), "DECRYPT_KEY_PLACEHOLDER");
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
        /// Scans the FACTURACION parameter group for the USUARIOPAC and PASSWORDPAC rows and
        /// decrypts each Dato. An empty group throws. If the group lacks either row, that
        /// credential keeps its old value, which is empty on a new instance. Any failure is
        /// rethrown with a prefix about the SAT certificate.
        /// </summary>
        private void CargaAccesoPAC()
        {
            try
            {
                csqlParametros lDatos = new csqlParametros();

                using ( DataTable DbParametros= lDatos.LeeParametrosxGrupo("FACTURACION"))
                {
                    if (DbParametros.Rows.Count > 0)
                    {
                        foreach (DataRow row in DbParametros.Rows)
                        {
                            if (xBasic.AsignaCampo(row, "Campo") == "USUARIOPAC")
                            {
                                
                                    _usuarioPAC = xBasic.Decrypt(xBasic.AsignaCampo(row, "Dato"), "DECRYPT_KEY_PLACEHOLDER");
                            }
                            if (xBasic.AsignaCampo(row, "Campo") == "PASSWORDPAC")
                            {
                                
                                    _passwordPAC = xBasic.Decrypt(xBasic.AsignaCampo(row, "Dato"), "DECRYPT_KEY_PLACEHOLDER");
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("No se localizaron las credenciales de acceso hacia el PAC, favor de verificar");
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Error al obtener el certificado del SAT: " + ex.Message);
            }
        }


        /// <summary>
        /// Sets rfcEmisor from the current company's row; if no row is found, Rows[0] throws. It
        /// must run before CargaReceptor because a transfer copies this value.
        /// </summary>
        private void CargaEmisor()
        {
            csqlEmpresas empresa = new csqlEmpresas();
            using (DataTable DbEmpresas = empresa.LeeEmpresasxId(csGlobal.idEmpresa))
            {
                DataRow DbEmp = DbEmpresas.Rows[0];
                rfcEmisor = xBasic.AsignaCampo(DbEmp, "RFC");
            }

        }

        private void CargaReceptor()
        {
            // A transfer document is stamped with the issuer as its receiver (CargaEmisor runs
            // first); every other type requires IdCliente to resolve to an existing client row.
            if (TipoDocumento != "TRASLADO")
            {
                csqlClientes cliente = new csqlClientes();
                using (DataTable DbClientes = cliente.LeeClientexID(IdCliente))
                {
                    // If no client matches IdCliente, Rows[0] throws here.
                    DataRow DbCli = DbClientes.Rows[0];
                    rfcReceptor = xBasic.AsignaCampo(DbCli, "RFC");
                }
            }
            else
            {

                rfcReceptor = rfcEmisor;
            }

        }

        /// <summary>
        /// Chooses the table and id column from TipoDocumento, reads the first row, decompresses
        /// ArchivoXML, and reads total and UUID from it. ANTICIPO and INGRESO both read cfdibancos
        /// by IdBanco. A type not in the switch leaves SQL empty.
        /// </summary>
        private void LeeDatosXML()
        {
            try
            {
                string SQL = string.Empty;

                switch (TipoDocumento)
                {
                    case "ANTICIPO":
                        SQL = @"SELECT Version, ArchivoXML   FROM cfdibancos  WHERE IdBanco = '" + IdDocumento.ToString() + "'";
                        break;
                    case "INGRESO":
                        SQL = @"SELECT Version, ArchivoXML   FROM cfdibancos  WHERE IdBanco = '" + IdDocumento.ToString() + "'";
                        break;
                    case "FACTURA":
                        SQL = @"SELECT Version, ArchivoXML   FROM cfdifacturas  WHERE IdFactura = '" + IdDocumento.ToString() + "'";
                        break;
                    case "NOTA CREDITO":
                        SQL = @"SELECT Version, ArchivoXML   FROM cfdinotascredito  WHERE IdNotaCredito = '" + IdDocumento.ToString() + "'";
                        break;
                    case "NOTA DEVOLUCION":
                        SQL = @"SELECT Version, ArchivoXML   FROM cfdidevoluciones  WHERE IdDevolucion = '" + IdDocumento.ToString() + "'";
                        break;
                    case "TRASLADO":
                        SQL = @"SELECT Version, ArchivoXML   FROM cfditraslados  WHERE IdTraslado = '" + IdDocumento.ToString() + "'";
                        break;
                }

                DB.ComandosDB.AbreConexion();
                DataTable fi = DB.ComandosDB.Consulta(SQL);
                // The connection is closed before Rows[0] is read, so an empty result throws with
                // the connection already closed.
                DB.ComandosDB.CierraConexion();
                DataRow dr = fi.Rows[0];

                zip = (byte[])dr["ArchivoXML"];

                QuasaRo.Utilerias.Compresor.Descomprimir Descomprime = new QuasaRo.Utilerias.Compresor.Descomprimir();

                xml = Descomprime.DescomprimirXML(zip);


                // Only "3.3" uses the 3.3 reader. Every other version string goes to the 4.0
                // reader.
                if (xBasic.AsignaCampo(dr, "Version") == "3.3")
                {
                    QuasaRo.Utilerias.Lector.ResumenCfdv33 comprobante = new QuasaRo.Utilerias.Lector.LectorCfdv33().LeerXml(xml);
                    // Stored as double because both the cancellation call and the status call take
                    // the total as a double.
                    total = Convert.ToDouble(comprobante.total);

                    UUID = comprobante.uuid;
                }
                else
                {
                    QuasaRo.Utilerias.Lector.ResumenCfdv40 comprobante = new QuasaRo.Utilerias.Lector.LectorCfdv40().LeerXml(xml);
                    total = Convert.ToDouble(comprobante.total);

                    UUID = comprobante.uuid;
                }

              
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Needs the certificate, RFCs and credentials already loaded. It re-reads the XML, then
        /// sends the request with the test-mode flag. If OperacionExitosa is false, the PAC's error
        /// message becomes an exception, so no state is recorded.
        /// </summary>
        private void SolicitaCancelacionCFDI()
        {

            try
            {
                LeeDatosXML();

                QuasaRo.WebServices.TimbradoCfdi.WsPacs.RespuestaCancela resultadoCancelacion = cancela.CancelaEdicomAsync(_usuarioPAC, _passwordPAC, rfcEmisor, rfcReceptor, UUID, total, MotivoCancelacionSAT, Sustitucion, Certificado, Llave, PassLlave,csGlobal.facturarEnPruebas);

                if (!resultadoCancelacion.OperacionExitosa)
                {
                    throw new Exception("La solicitud de cancelación del CFDI no se logró debido a: " + resultadoCancelacion.MensajeError);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Records this document's cancellation request with the given state letter ("P" after
        /// requesting, "C" once confirmed), along with the reasons, substitution and global flag.
        /// On failure it marks the database error state before rethrowing, and it closes the
        /// connection in finally.
        /// </summary>
        private void ActualizaSolicitudCancelacion(string estado)
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                List<SqlParameter> lstParams = new List<SqlParameter>();

                xBasic.AsignaParams("p_Origen", TipoDocumento, "Input", lstParams);
                xBasic.AsignaParams("p_IdDocumento", IdDocumento, "Input", lstParams);
                xBasic.AsignaParams("p_Estado", estado, "Input", lstParams);
                xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", lstParams);
                xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", lstParams);
                xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", lstParams);
                xBasic.AsignaParams("p_EsGlobal", EsGlobal, "Input", lstParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                DB.ComandosDB.Ejecuta("SP", "ActualizaSolicitudCancelacionCFDI", lstParams.ToArray(), false);

            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }

        }

        /// <summary>
        /// State "P" is written only after the PAC accepted the request; a rejected request throws
        /// before this step.
        /// </summary>
        private void CancelaCFDI()
        {
            try
            {
                SolicitaCancelacionCFDI();
                ActualizaSolicitudCancelacion("P");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Registers the cancelled UUID with TipoMov 2 through prTimbresZalneren. Any exception is
        /// caught and discarded, so a failed registration does not stop the status from being
        /// returned.
        /// </summary>
        private void RegistraZalnerenMQ()
        {
            try
            {
                prTimbresZalneren timbre = new prTimbresZalneren();
                timbre.TipoMov = 2;
                timbre.UUID = UUID;

                timbre.RegistraTimbreZalnerenMQ();

            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Re-reads UUID and total, queries the PAC status, and returns the status string as
        /// received. The comparison upper-cases the status, so "Cancelado" also triggers the "C"
        /// update. Any other status changes nothing locally.
        /// </summary>
        private string VerificaCancelacionCFDI()
        {
            try
            {
                LeeDatosXML();

                QuasaRo.com.sedeb2b.cfdiws.CancelQueryData QueryResult = cancela.getCFDiStatus(_usuarioPAC, _passwordPAC, rfcEmisor, rfcReceptor, UUID, total,csGlobal.facturarEnPruebas); 

                if (QueryResult.status.ToUpper() == "CANCELADO")
                {
                    ActualizaSolicitudCancelacion("C");

                    // In test mode the registration step is skipped, so test cancellations are
                    // never registered.
                    if (!csGlobal.facturarEnPruebas)
                    {
                        RegistraZalnerenMQ();
                    }
                }
               return QueryResult.status;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }
        
        /// <summary>
        /// Public entry point for requesting cancellation. CargaEmisor must come before
        /// CargaReceptor, and all four loaders must finish before CancelaCFDI sends the request.
        /// </summary>
        public void SolicitaCancelacion()
        {
            try
            {
                DescargaCertificado();
                CargaEmisor();
                CargaReceptor();
                CargaAccesoPAC();

                CancelaCFDI();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Public entry point for the status query. It skips DescargaCertificado because the query
        /// takes no certificate or key. On any failure it throws instead of returning.
        /// </summary>
        public string SolicitaEstado()
        {
            string Estado = string.Empty;
            try
            {
                CargaEmisor();
                CargaReceptor();
                CargaAccesoPAC();

                Estado = VerificaCancelacionCFDI();
               
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return Estado;
        }
    }
}
