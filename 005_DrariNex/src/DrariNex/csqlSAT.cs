/*
 * Reads SAT catalog tables and returns each one as a DataTable; the tables cover countries, tax
 * regimes, postal codes, products, units, currencies, tariff fractions, payment forms, CFDI uses,
 * incoterms, states, municipalities, localities, colonias, and transport and packaging codes.
 * Every method opens the connection on the one DB field, runs a single SELECT, and closes it in
 * finally. A failure reaches the caller as a plain Exception with only the message. String filters
 * go through EscapaSQL and are placed inside single-quoted literals; LeeSATMonedaxId is the only
 * method that takes an int. Most methods return every column, while a few return fixed column
 * lists.
 */
using System;
using System.Linq;
using System.Data;

namespace DrariNex {
    public class csqlSAT {
        /// <summary>
        /// Created with string.Empty rather than csGlobal.connEmpresa as its first argument. Every
        /// query in this class runs through this field.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, (int)Dbase.TipoConexion.GetEmpresa);

        /// <summary>
        /// Backslash-escapes characters such as quotes with MySqlHelper.EscapeString so the value
        /// stays a single literal. Null passes through unchanged and adds nothing when
        /// concatenated, so the query compares against ''.
        /// </summary>
        private static string EscapaSQL(string valor) {
            return valor == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns the whole satpaises table with all its columns, in whatever order the server
        /// produces.
        /// </summary>
        public DataTable LeeSATPaises() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satpaises", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                // Builds a new plain Exception from the message alone, so callers do not get the
                // original exception type or stack trace.
                throw new Exception(ex.Message);
            } finally {
                // Runs whether the query returns or throws, including when AbreConexion fails.
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the satpaises rows whose codigo equals the escaped value. If no row matches, the
        /// table has no rows.
        /// </summary>
        public DataTable LeeSATPaisesxCodigo(string Codigo) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satpaises " +
                                                              " where codigo = '" + EscapaSQL(Codigo) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every tax regime, with no filter on persona fisica or moral.
        /// </summary>
        public DataTable LeeSATRegimenFiscal() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satregimenfiscal", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns only regimes flagged AplicaPersonaFisica = 1, and only their Codigo and
        /// Descripcion columns. Code that reads other satregimenfiscal columns from this table will
        /// not find them.
        /// </summary>
        public DataTable LeeSATRegimenFiscalFisica() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select Codigo,Descripcion " +
                                                              "  from satregimenfiscal " +
                                                              " where AplicaPersonaFisica = 1", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Mirrors LeeSATRegimenFiscalFisica, filtering on AplicaPersonaMoral = 1 instead. A regime
        /// flagged for both kinds appears in both lists.
        /// </summary>
        public DataTable LeeSATRegimenFiscalMoral() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select Codigo,Descripcion " +
                                                              "  from satregimenfiscal " +
                                                              " where AplicaPersonaMoral = 1", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns all columns of the regime whose codigo matches the escaped value.
        /// </summary>
        public DataTable LeeSATRegimenFiscalxCodigo(string Codigo) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satregimenfiscal " +
                                                              " where codigo = '" + EscapaSQL(Codigo) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the satcodigopostal rows whose codigo equals the escaped postal code.
        /// </summary>
        public DataTable LeeSATCodigoPostalxCodigo(string Codigo) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satcodigopostal " +
                                                              " where codigo = '" + EscapaSQL(Codigo) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Loads the whole satarticulos table in one call, so the result is as large as that table.
        /// </summary>
        public DataTable LeeSATArticulos() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satarticulos", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every row and column of satunidadesmedida.
        /// </summary>
        public DataTable LeeSATUnidades() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satunidadesmedida", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns three columns only: IdMoneda, Codigo and Descripcion. LeeSATMonedasXCodigo and
        /// LeeSATMonedaxId return every column instead.
        /// </summary>
        public DataTable LeeSATMonedas() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select IdMoneda, Codigo, Descripcion   from satmonedas", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every column of the currency whose Codigo equals the escaped text.
        /// </summary>
        public DataTable LeeSATMonedasXCodigo(string Codigo) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satmonedas " +
                                                              " Where Codigo = '" + EscapaSQL(Codigo) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// The int goes in as a quoted literal. For example, 12 gives Where IdMoneda = '12', and
        /// MySQL compares it by value.
        /// </summary>
        public DataTable LeeSATMonedaxId(int Id) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satmonedas" +
                                                              " Where IdMoneda = '" + Id.ToString() + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the whole satfraccionarancelaria table.
        /// </summary>
        public DataTable LeeSATFraccionArancelaria() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satfraccionarancelaria", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Matches the argument against the fraccionarancelaria column rather than a column named
        /// codigo.
        /// </summary>
        public DataTable LeeSATFraccionArancelariaxCodigo(string Codigo) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satfraccionarancelaria " +
                                                              " where fraccionarancelaria = '" + EscapaSQL(Codigo) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every payment form with all columns, including code '99'.
        /// </summary>
        public DataTable LeeSATFormasPago() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satformaspago", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the same catalog without the row whose codigo is the text '99', and only its
        /// Codigo and Descripcion columns.
        /// </summary>
        public DataTable LeeFormasPagoSin99() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("SELECT Codigo, Descripcion "+
                                                              "  FROM satformaspago " +
                                                              " WHERE codigo <> '99'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }


        /// <summary>
        /// When PersonaMoral is true, adds the AplicaPersonaMoral = 1 filter; when false, returns
        /// every row. For example, false gives SELECT * FROM satusocfdi followed by only the ORDER
        /// BY.
        /// </summary>
        public DataTable LeeSATUsoCFDI(bool PersonaMoral = false) {
            try {
                string Query = "SELECT * FROM satusocfdi ";

                if(PersonaMoral)
                    Query += " WHERE AplicaPersonaMoral = 1 ";

                // Appended in both cases. It lists rows flagged for persona moral first, then
                // sorts each group by Codigo.
                Query += " ORDER BY AplicaPersonaMoral Desc, Codigo ASC";

                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta(Query, false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// The base query already has a WHERE that excludes IdUsoCFDI 23, so the optional filter is
        /// joined with AND. With PersonaMoral true the query reads WHERE IdUsoCFDI &lt;&gt; 23 AND
        /// AplicaPersonaMoral = 1, followed by the same ORDER BY as LeeSATUsoCFDI.
        /// </summary>
        public DataTable LeeSATUsoCFDISinPagos(bool PersonaMoral = false) {
            try {
                string Query = "SELECT * FROM satusocfdi WHERE IdUsoCFDI <> 23 ";

                if(PersonaMoral)
                    Query += " AND AplicaPersonaMoral = 1 ";

                Query += " ORDER BY AplicaPersonaMoral Desc, Codigo ASC";

                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta(Query, false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }


        /// <summary>
        /// Returns every row and column of satincoterm.
        /// </summary>
        public DataTable LeeSATIncoterm() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satincoterm", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Both Pais and Estado must match; each one is escaped separately before it goes between
        /// quotes.
        /// </summary>
        public DataTable LeeSATEstado(string Pais, string Estado) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satestados " +
                                                              " where Pais = '" + EscapaSQL(Pais) + "' AND " +
                                                              "       Estado = '" + EscapaSQL(Estado) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every state row of one country, matched on the escaped Pais.
        /// </summary>
        public DataTable LeeSATEstadoXPais(string Pais) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satestados " +
                                                              " where Pais = '" + EscapaSQL(Pais) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the whole sattipopermiso table.
        /// </summary>
        public DataTable LeeSATTipoPermisoSCT() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from sattipopermiso", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the whole satconfigautotransporte table.
        /// </summary>
        public DataTable LeeSATConfigAutotransporte() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satconfigautotransporte", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Reads the satsubtiporem table.
        /// </summary>
        public DataTable LeeSATTipoRemolque() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satsubtiporem", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }


        /// <summary>
        /// Loads every colonia row with all its columns in a single query.
        /// </summary>
        public DataTable LeeSATColonias() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satcolonias", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns the colonias whose CodigoPostal equals the escaped value.
        /// </summary>
        public DataTable LeeSATColoniasXCodigoPostal(string CodigoPostal) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satcolonias" +
                                                              "  where CodigoPostal = '" + EscapaSQL(CodigoPostal) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Narrows by postal code and Colonia together, so both must match the same row.
        /// </summary>
        public DataTable LeeSATColoniasXCodigoPostalColonia(string CodigoPostal, string Colonia) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satcolonias " +
                                                              " where CodigoPostal = '" + EscapaSQL(CodigoPostal) + "' AND " +
                                                              "       Colonia = '" + EscapaSQL(Colonia) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }


        /// <summary>
        /// Loads the whole satlocalidades table.
        /// </summary>
        public DataTable LeeSATLocalidades() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satlocalidades", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns localities matched on both Estado and Localidad, each escaped.
        /// </summary>
        public DataTable LeeSATLocalidadesXEstadoLoc(string Estado, string Localidad) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satlocalidades " +
                                                              " Where Estado = '" + EscapaSQL(Estado) + "' AND " +
                                                              "       Localidad = '" + EscapaSQL(Localidad) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }


        /// <summary>
        /// Returns every municipality row of one Estado.
        /// </summary>
        public DataTable LeeSATMunicipiosXEstado(string Estado) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("SELECT *   FROM satmunicipios" +
                                                              "  WHERE Estado = '" + EscapaSQL(Estado) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Matches Estado and Municipio together, so both must match the same row.
        /// </summary>
        public DataTable LeeSATMunicipiosXEstadoMun(string Estado, string Municipio) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("SELECT *   FROM satmunicipios " +
                                                              " WHERE Estado = '" + EscapaSQL(Estado) + "' AND " +
                                                              "       Municipio = '" + EscapaSQL(Municipio) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every row and column of satarticuloscp.
        /// </summary>
        public DataTable LeeSATArticulosCP() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from satarticuloscp", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns only the Clave and Descripcion columns of satmaterialpeligroso.
        /// </summary>
        public DataTable LeeSATMaterialPeligroso() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select Clave, Descripcion   from satmaterialpeligroso", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns every row and column of sattipoembalaje.
        /// </summary>
        public DataTable LeeSATTipoEmbalaje() {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select *   from sattipoembalaje", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Takes the id as a string and quotes it after escaping. Returns only the Colonia,
        /// Municipio and Localidad columns.
        /// </summary>
        public DataTable GetColoniaXIdColonia(string IdColonia) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select Colonia,Municipio,Localidad "+
                                                               "  from satcolonias " +
                                                               " where IdColonia = '" + EscapaSQL(IdColonia) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Returns only the Localidad and Municipio columns of the satlocalidades row with the
        /// given IdLocalidad.
        /// </summary>
        public DataTable GetLocalidadXIdLocalidad(string IdLocalidad) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select Localidad,Municipio " +
                                                               "  from satlocalidades " +
                                                               " where IdLocalidad = '" + EscapaSQL(IdLocalidad) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Reads the Localidad and Municipio columns from satmunicipios, filtered on IdMunicipio.
        /// </summary>
        public DataTable GetMunicipioXIdMunicipio(string IdMunicipio) {
            try {
                DB.ComandosDB.AbreConexion();
                using(DataTable myDT = DB.ComandosDB.Consulta("Select Localidad, Municipio " +
                                                              "  from satmunicipios " +
                                                              " where IdMunicipio = '" + EscapaSQL(IdMunicipio) + "'", false)) {
                    return myDT;
                }
            } catch(Exception ex) {
                throw new Exception(ex.Message);
            } finally {
                DB.ComandosDB.CierraConexion();
            }
        }

    }
}
