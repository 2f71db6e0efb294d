/*
 * Saves and reloads extra key/value data for a document, keyed by TipoDocumento and IdDocumento.
 * GuardarDallavo writes only when TipoMovimiento is 1. Each non-null public property of Dallavo
 * becomes one ActualizaDatosDocumentosDallavo call carrying the property name and its text value.
 * GetDatosDallavo rebuilds Dallavo from stored rows, reading invoice data for "FACTURA" and return
 * data for any other type. Set DbDallavo before saving, because both the commands and the error
 * handling go through it.
 */
using Dbase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace DrariNex.Datos
{
    public class prDallavo
    {
        private DefineBase _dbDallavo;
        private int _tipoMovimiento;
        private int _idDocumento;
        string _tipoDocumento = String.Empty;
        /// <summary>
        /// Name-to-text map rebuilt on each save. It is cleared first so a second save on the same
        /// instance doesn't hit a duplicate key in Add.
        /// </summary>
        Dictionary<string, string> diccionario = new Dictionary<string, string>();
        private csDallavo _dallavo;

        public DefineBase DbDallavo
        {
            set { _dbDallavo = value; }
            get { return _dbDallavo; }
        }

        public int TipoMovimiento
        {
            set { _tipoMovimiento = value; }
            get { return _tipoMovimiento; }
        }

        public int IdDocumento
        {
            set { _idDocumento = value; }
            get { return _idDocumento; }
        }

        public string TipoDocumento
        {
            set { _tipoDocumento = value; }
            get { return _tipoDocumento; }
        }
       
        public csDallavo Dallavo
        {
            set { _dallavo = value; }
            get { return _dallavo; }
        }


        /// <summary>
        /// Reflects over csDallavo's public properties. Null values are skipped, so their keys are
        /// not written, while non-nullable value types always are. Each pair is a separate
        /// stored-procedure call with the list refilled.
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                diccionario.Clear();
                var obj = Dallavo;
                Type objType = typeof(csDallavo);
                foreach (PropertyInfo propertyInfo in objType.GetProperties())
                {
                    if (propertyInfo.GetValue(obj) != null)
                    {
                        diccionario.Add(propertyInfo.Name, propertyInfo.GetValue(obj).ToString());
                    }
                }

                if (diccionario.Count > 0)
                {
                    List<SqlParameter> lstParams = new List<SqlParameter>();

                    foreach (var item in diccionario)
                    {
                        lstParams.Clear();

                        xBasic.AsignaParams("p_TipoDocumento", TipoDocumento, "Input", lstParams);
                        xBasic.AsignaParams("p_IdDocumento", IdDocumento, "Input", lstParams);
                        xBasic.AsignaParams("p_Llave", item.Key, "Input", lstParams);
                        xBasic.AsignaParams("p_Valor", item.Value, "Input", lstParams);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                        DbDallavo.ComandosDB.Ejecuta("SP", "ActualizaDatosDocumentosDallavo", lstParams.ToArray(), false);
                    }
                }

            }
            catch (Exception ex)
            {
                DbDallavo.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }


        }

        public void GuardarDallavo()
        {
            try
            {
                // Any TipoMovimiento other than 1 saves nothing and returns quietly.
                if (TipoMovimiento == 1)
                {
                    GuardarDatos();
                }


            }
            catch (Exception ex)
            {
                DbDallavo.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The IdDocumento parameter shadows the property and is the id actually read. Only Int32,
        /// String and DateTime properties are filled, so rows for other property types or unknown
        /// keys are ignored.
        /// </summary>
        public void GetDatosDallavo(string TipoDoc, int IdDocumento) 
        {
            Dallavo = new csDallavo();

            Type objType = typeof(csDallavo);
            try
            {
                csqlDatosDallavo DatosDocumento = new csqlDatosDallavo();
                DataTable dbDocumento;
                if(TipoDoc == "FACTURA")
                {
                    dbDocumento = DatosDocumento.LeeDatosFacturaXIdFactura(IdDocumento);
                }
                else
                {
                    dbDocumento = DatosDocumento.LeeDatosDevolucionXIdDevolucion(IdDocumento);
                }
                foreach (DataRow row in dbDocumento.Rows)
                {
                    foreach (PropertyInfo propertyInfo in objType.GetProperties())
                    {
                        // Exact, case-sensitive match against the property name, as written by
                        // GuardarDatos.
                        if (xBasic.AsignaCampo(row, "Llave") == propertyInfo.Name)
                        {
                            switch (propertyInfo.PropertyType.Name)
                            {
                                case "Int32":
                                    propertyInfo.SetValue(Dallavo, Convert.ToInt32(xBasic.AsignaCampo(row, "Valor")));
                                    break;
                                case "String":
                                    propertyInfo.SetValue(Dallavo, xBasic.AsignaCampo(row, "Valor"));
                                    break;
                                case "DateTime":
                                    propertyInfo.SetValue(Dallavo, Convert.ToDateTime(xBasic.AsignaCampo(row, "Valor")));
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // No database error flag is set on a load failure; only the message is rethrown.
                throw new Exception(ex.Message);
            }
        }

    }
}
