/*
 * Reads the menus table while leaving out the menu Ids that the current company's settings in
 * csGlobal exclude. LeeMenus first builds a comma-separated list of quoted Ids from
 * tipoListaPrecios, afectaInventarios, actividadEmpresa and multiAlmacenes, then puts it into a
 * NOT IN clause, and only after that opens the connection and runs the query.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

internal class csqlMenus
    {
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Obtiene la lista de menús.
        /// </summary>
        /// <returns></returns>
        public DataTable LeeMenus()
        {
            try
            {
                // Accumulates quoted Ids such as '21'; each block below adds a leading comma only
                // when the list already has content, so the result is a valid IN list. Example:
                // tipoListaPrecios 0, afectaInventarios true, actividadEmpresa 1 and
                // multiAlmacenes false give '21','18','104','121','122'.
                string IdMenusOmitir = string.Empty;
                string sqlComando = string.Empty;
                

                //+ VERIFICA SI SE USA PEDIDOS Y COTIZACIONES
                if (csGlobal.tipoListaPrecios == 0)
                {
                    IdMenusOmitir = "'21'";
                }


                if (!csGlobal.afectaInventarios)
                {
                    if (IdMenusOmitir.Length > 0) {
                        IdMenusOmitir += ",'28','29','30','31','32','33'";
                    }
                    else 
                    {
                        IdMenusOmitir = "'28','29','30','31','32','33'";
                    }
                    
                }

                
                if (csGlobal.actividadEmpresa != 6)
                {
                    if (IdMenusOmitir.Length > 0)
                    {
                        IdMenusOmitir += ",'18'";
                    }
                    else
                    {
                        IdMenusOmitir = "'18'";
                    }
                }

                //+ VERIFICA SI SE USA IMP
                if (csGlobal.actividadEmpresa != 1)
                {
                    // One of '112' and '104' is always added: '112' for any actividadEmpresa other
                    // than 1, '104' when it is 1.
                    if (IdMenusOmitir.Length > 0)
                    {
                        IdMenusOmitir += ",'112'";
                    }
                    else
                    {
                        IdMenusOmitir = "'112'";
                    }
                }
                else
                {
                    if (IdMenusOmitir.Length > 0)
                    {
                        IdMenusOmitir += ",'104'";
                    }
                    else
                    {
                        IdMenusOmitir = "'104'";
                    }
                }


                //+ SE OMITEN LOS ALMACENES CUANDO LA EMPRESA NO USA ALMACENES, ENTONCES SOLO TENDRÁ EL ALMACÉN ID 1 (GENERAL)
                if (!csGlobal.multiAlmacenes)
                {
                    if (IdMenusOmitir.Length > 0)
                    {
                        IdMenusOmitir += ",'121','122'";
                    }
                    else
                    {
                        IdMenusOmitir = "'121','122'";
                    }
                }


                if (IdMenusOmitir.Length>0)
                {
                    // The list is concatenated into the SQL text, and the csGlobal values are read
                    // on each call, so changing them changes the next menu list.
                    sqlComando = "Select * from menus where idMenu not in ("+ IdMenusOmitir +")";
                }
                else
                {
                    sqlComando = "Select * from menus";
                }


                // The connection is opened only after the SQL text is built; the finally below
                // still calls CierraConexion.
                DB.ComandosDB.AbreConexion();

                using (DataTable dTable = DB.ComandosDB.Consulta(sqlComando, false))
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
