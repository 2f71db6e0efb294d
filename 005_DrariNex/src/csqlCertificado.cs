/*
 * Reads the certificadosat table of the current company: LeeCertificado returns all its rows and
 * columns, LeeVigenciaCertificado only FechaTermino, each opening the connection before its single
 * query and calling CierraConexion in finally.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;

using System.Windows.Forms;

using DrariNex;

internal class csqlCertificado
    {
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Regresa el certificado
        /// </summary>
        /// <returns></returns>
        public DataTable LeeCertificado()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // No WHERE or ORDER BY: if the table holds several certificates, all come back in
                // whatever order MySQL returns them.
                using (DataTable dTable = DB.ComandosDB.Consulta("Select * from certificadosat", false))
                {
                    return dTable;
                }
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Regresa la vigencia del certificado
        /// </summary>
        /// <returns></returns>
        public DataTable LeeVigenciaCertificado()
        {
            try
            {
                DB.ComandosDB.AbreConexion();

                // Only FechaTermino is read, one value per certificadosat row, again without an
                // order.
                using (DataTable dTable = DB.ComandosDB.Consulta("Select FechaTermino from certificadosat", false))
                {
                    return dTable;
                }
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
    }
