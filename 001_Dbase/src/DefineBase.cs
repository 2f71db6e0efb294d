using System;
using System.Configuration;
namespace Dbase{
    
    public class DefineBase
    {
        public Comandos ComandosDB;
        
        /// <summary>
        /// An empty name falls back to the "dbConnection" entry. A missing entry surfaces as the
        /// wrapped exception, not as a null.
        /// </summary>
        private string getConnection(string NombreConexion = "") {
            try {
                if ((NombreConexion != string.Empty)) {
                    return ConfigurationManager.ConnectionStrings[(NombreConexion)].ConnectionString;
                }
                return ConfigurationManager.ConnectionStrings[("dbConnection")].ConnectionString;
            }
            catch (Exception ex) {
                throw new Exception(("No se pudo leer el archivo de configuración: " + ex.Message));
            }
        }
        
        /// <summary>
        /// TipoBase picks the back end: 1 is OleDb, 2 is SqlClient, 3 is MySQL. Any other value
        /// throws. A non-empty Cadena takes precedence over the configuration file.
        /// </summary>
        public DefineBase(string Cadena, int TipoBase, string NombreConexion = "") {
            try {
                if ((TipoBase == 1)) {
                    this.ComandosDB = new MSAccess.Datos();
                }
                else {
                    if ((TipoBase == 2)) {
                        this.ComandosDB = new MSSQL.Datos();
                    }
                    else {
                        if ((TipoBase == 3)) {
                            this.ComandosDB = new MySQL.Datos();
                        }
                        else {
                            throw new Exception("El acceso a datos no esta configurado");
                        }
                    }
                }
                // Cadena must not be null; null is not equal to string.Empty, so it would be
                // stored as the connection string.
                if ((Cadena == string.Empty)) {
                    this.ComandosDB.DatosConexion = this.getConnection(NombreConexion);
                }
                else {
                    this.ComandosDB.DatosConexion = Cadena;
                }
            }
            catch (Exception ex) {
                // Only the message is kept, so the original stack trace is lost here.
                throw new Exception(("Error al generar nueva instancia de datos, Error: " + ex.Message));
            }
        }
    }
}
