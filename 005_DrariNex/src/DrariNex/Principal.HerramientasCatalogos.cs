/*
 * Click handlers of the main form that open the catalog and tool screens. Most catalog handlers
 * fill a csPermiso with a title and a SELECT, then get a BrowserMySQLSvg from permiso.browserSvg
 * using the clicked item's Tag. They show that browser modally in a loop. After each close,
 * TipoMov 1 opens the matching editor for a new record, 2 opens it for the selected row's id, and
 * 0 ends the loop and disposes the browser. The same csPermiso instance goes to the browser and to
 * every editor opened from it, while the tool handlers and the currency handler open a single
 * modal form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Filtering;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Nodes;
using JALRATO;
using Dbase;
using DrariNex.Capturas;
using DevExpress.Printing.Links;

namespace DrariNex
{
    public partial class Principal : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Browse-and-edit loop for the roles catalog. Backstage handlers cast sender to
        /// BackstageViewButtonItem to reach its Tag, so any other sender type makes the cast throw
        /// InvalidCastException before anything is shown.
        /// </summary>
        private void bsvBtnRoles_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // The wait cursor covers building the permission object and the browser, which happens
            // before the first ShowDialog.
            Cursor.Current = Cursors.WaitCursor;

            BackstageViewButtonItem itm = (BackstageViewButtonItem)sender;

            // Titulo and Sql are set before browserSvg is called, so the browser is created from
            // this title and query. With Select * the column order, and so what Seleccion[0] holds
            // in the edit case, follows the roles table definition.
            csPermiso permiso = new csPermiso() { Titulo = "Administración de roles", Sql = "Select * from roles" };

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll=true;

            // A do-while shows the browser at least once. Each pass re-shows the same browser
            // instance until it closes with TipoMov 0. Any TipoMov other than 0, 1 or 2 matches no
            // case and just shows the browser again.
            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;
                        // Case 1 is a new record: no Id is set, TipoMovimiento is 1, and the
                        // cancel button is captioned Limpiar instead of Eliminar.
                        Roles editor = new Roles()
                        {
                            Text = "Alta de roles",
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        // ShowDialog blocks until the editor closes. A WinForms form shown modally
                        // is not disposed on close, so Dispose releases it before the loop shows
                        // the browser again.
                        editor.ShowDialog();
                        editor.Dispose();
                        
                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Case 2 edits the selected row: Id is the first column of frm.Seleccion
                        // converted with Convert.ToInt32, which throws if that value cannot become
                        // an int.
                        Roles edicion = new Roles()
                        {
                            Text = "Edición de roles",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        edicion.ShowDialog();
                        edicion.Dispose();
                        
                        break;
                }

            } while (frm.TipoMov != 0);

            // Disposed only after the loop, because the same browser is shown again on every pass.
            frm.Dispose();
        }

        /// <summary>
        /// Same browse-and-edit loop as the roles handler, for the usuarios table and the Usuarios
        /// editor.
        /// </summary>
        private void bsvBtnUsuarios_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BackstageViewButtonItem itm = (BackstageViewButtonItem)sender;

            // The query joins roles so the grid shows the role description in place of IdRol.
            // IdUsuario is listed first, so Seleccion[0] in the edit case is the user id. The
            // INNER JOIN leaves out any user whose IdRol has no matching row in roles.
            csPermiso permiso = new csPermiso() 
            { 
                Titulo = "Administración de usuarios",
                Sql = "SELECT u.IdUsuario, r.Descripcion As Rol, " +
                      "       u.Codigo,u.Nombre,u.ApellidoPaterno, " +
                      "       u.ApellidoMaterno,u.Correo " +
                      "  FROM usuarios u " +
                      " INNER JOIN roles r ON r.IdRol = u.IdRol"
            };

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;
                        // New-user editor: TipoMovimiento 1 with no Id, and the cancel button
                        // relabelled Limpiar.
                        Usuarios editor = new Usuarios() 
                        { 
                            Text = "Alta de usuarios", 
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        editor.ShowDialog();
                        editor.Dispose();
                        
                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit case: Id is IdUsuario from the first selected column. For example,
                        // a selected row starting with 7 opens the editor for user 7 with the
                        // cancel button relabelled Eliminar.
                        Usuarios edicion = new Usuarios() 
                        { 
                            Text = "Edición de usuarios", 
                            Permiso = permiso,
                            TipoMovimiento = 2, 
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        edicion.ShowDialog();
                        edicion.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Browse-and-edit loop for folios, following the same steps as the roles handler with the
        /// Folios editor.
        /// </summary>
        private void bsvBtnFolios_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BackstageViewButtonItem itm = (BackstageViewButtonItem)sender;
            // Select * again leaves the first column, which the edit case reads as the id, to the
            // folios table definition.
            csPermiso permiso = new csPermiso() { Titulo = "Administración de folios", Sql = "SELECT *  " +
                                                                                                 "  FROM folios " };

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;
                        // New folio: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        Folios editor = new Folios() { Text = "Alta de folios",
                                                             Permiso = permiso,
                                                             TipoMovimiento = 1,
                                                             BtnCancelarCaption = "Limpiar" };
                        editor.ShowDialog();
                        editor.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit folio: TipoMovimiento 2 with Id from the first column of the
                        // selected row.
                        Folios edicion = new Folios()
                        {
                            Text = "Edición de folios",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        edicion.ShowDialog();
                        edicion.Dispose();
                        
                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Lists the print formats kept in reportes and opens ReportsDesignerMySQL instead of a
        /// catalog editor, inside the same TipoMov loop.
        /// </summary>
        private void bsvBtnFormatos_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BackstageViewButtonItem itm = (BackstageViewButtonItem)sender;
            // The WHERE keeps only rows whose modulo is FORMATOS, the same value the designer
            // receives as Modulo. IdReporte comes first so the edit case can read it from position
            // 0.
            csPermiso permiso = new csPermiso() 
            { 
                Titulo = "Administración de formatos de impresión",
                Sql = "SELECT IdReporte,Modulo,Nombre " +
                      "  FROM reportes " +
                      " WHERE modulo = 'FORMATOS'"
            };
            
            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;
                        // A new designer gets a DefineBase over the company connection, the local
                        // flag, the schema and the user id from csGlobal. MultiEmpresa is true,
                        // TipoMovimiento is 1, and no IdReporte is set.
                        ReportsDesignerMySQL editor = new ReportsDesignerMySQL()
                        {
                            DB = new DefineBase(csGlobal.connEmpresa, 3, ""),
                            Local = csGlobal.esLocal,
                            Icon = xBasic.setIcon(),
                            NombreDataSet = "FORMATOS",
                            Modulo = "FORMATOS",
                            IdUsuario = csGlobal.usuarioProg,
                            TipoMovimiento = 1,
                            MultiEmpresa = true,
                            NombreEsquema = csGlobal.esquema
                        };
                        // The designer's list of data sources is cleared and then replaced with
                        // the list from csDatosReportes.lstTablasFormatos. This is done before
                        // ShowDialog so the designer opens with those tables.
                        editor.LstDatosReporte.Clear();
                        editor.LstDatosReporte = csDatosReportes.lstTablasFormatos();
                        editor.ShowDialog();
                        editor.Dispose();

                        // Resets the cursor after the designer closes, before the browser is shown
                        // again.
                        Cursor.Current = Cursors.Default;

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit case with the same settings, except TipoMovimiento 2 and IdReporte
                        // taken from the first item of the selected row, which is IdReporte under
                        // the query above. Unlike case 1, the data source list is not replaced
                        // here.
                        ReportsDesignerMySQL edicion = new ReportsDesignerMySQL()
                        {
                            DB = new DefineBase(csGlobal.connEmpresa, 3, ""),
                            Local = csGlobal.esLocal,
                            Icon = xBasic.setIcon(),
                            NombreDataSet = "FORMATOS",
                            Modulo = "FORMATOS",
                            IdUsuario = csGlobal.usuarioProg,
                            TipoMovimiento = 2,
                            MultiEmpresa = true,
                            NombreEsquema = csGlobal.esquema,
                            IdReporte = Convert.ToInt32(frm.Seleccion.ItemArray[0])
                        };
                        edicion.ShowDialog();
                        edicion.Dispose();

                        Cursor.Current = Cursors.Default;
                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Opens the parameters form once. There is no browser loop and no csPermiso.
        /// </summary>
        private void bsvBtnParametros_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Parametros parametros = new Parametros() { Icon = xBasic.setIcon() };

            // Button options are set before ShowDialog: BotonesProg is turned on, the altas button
            // is shown and the cancel button is hidden.
            parametros.BotonesProg = true;
            parametros.BtnAltasVisible = true;
            parametros.BtnCancelarVisible = false;

            // Blocks until the parameters form closes, then disposes it because a modally shown
            // form is not disposed on close.
            parametros.ShowDialog();
            parametros.Dispose();

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Opens the table editor modally on a new DefineBase over csGlobal.connEmpresa, with the
        /// application skin taken from csGlobal.skin.
        /// </summary>
        private void bsvBtnEditarTablas_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // DB and SkinName are assigned in the initializer, so they are set before the form is
            // shown.
            EditorMySQLDevex frm = new EditorMySQLDevex() {DB=new DefineBase(csGlobal.connEmpresa,3,""), SkinName = csGlobal.skin };
            frm.Icon = xBasic.setIcon();
            frm.ShowDialog();
            frm.Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the SQL interpreter modally, with the same DefineBase arguments and skin as the
        /// table editor handler.
        /// </summary>
        private void bsvBtnInterpreteSQL_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InterpreteMySQLDevex frm = new InterpreteMySQLDevex() { DB = new DefineBase(csGlobal.connEmpresa, 3, ""), SkinName = csGlobal.skin };
            frm.Icon = xBasic.setIcon();
            frm.ShowDialog();
            frm.Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the menu configuration form. The setup matches the parameters handler, except that
        /// the altas button is captioned Nuevo.
        /// </summary>
        private void bsvBtnConfiguraMenu_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Menus menus = new Menus() { Icon = xBasic.setIcon() };

            menus.BotonesProg = true;
            menus.BtnAltasCaption = "Nuevo";
            menus.BtnAltasVisible = true;
            menus.BtnCancelarVisible = false;

            menus.ShowDialog();
            menus.Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens Capturas.LaSyvinex modally with the application icon and disposes it once it
        /// closes.
        /// </summary>
        private void bsvBtnMigraciones_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Capturas.LaSyvinex frm = new Capturas.LaSyvinex() { Icon = xBasic.setIcon() };
            frm.ShowDialog();
            frm.Dispose();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Ribbon handler: the item comes from e.Item instead of a cast of sender. It builds the
        /// articles query in pieces so optional columns appear only when csGlobal enables them,
        /// then runs the usual browse-and-edit loop.
        /// </summary>
        private void rbtnArticulos_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            csPermiso permiso = new csPermiso() { Titulo = "Administración de artículos" };

            string sql;

            // Flags stored as 0/1 are shown as NO/SI. A CASE without ELSE yields NULL for any
            // other value. The fragment ends with a comma because more columns are always appended
            // after it.
            sql = "SELECT IdArticulo,Codigo, " +
                  "       CASE WHEN Suspendido = 0 THEN 'NO' " +
                  "            WHEN Suspendido = 1 THEN 'SI' "+
                  "       END AS Suspendido, " +
                  "       CASE WHEN AfectaInventarios = 0 THEN 'NO' " +
                  "            WHEN AfectaInventarios = 1 THEN 'SI' " +
                  "       END AS AfectaInventarios,";

            // Optional columns are inserted between AfectaInventarios and Descripcion, and each
            // fragment ends with its own comma. With usaLotes true and usaPedimentos false, the
            // list reads AfectaInventarios, UsaLotes, Descripcion. With both false,
            // AfectaInventarios is followed directly by Descripcion.
            if (csGlobal.usaLotes)
            {
                sql = sql + "  CASE WHEN UsaLotes = 0 THEN 'NO'" +
                            "       WHEN UsaLotes = 1 THEN 'SI' " +
                            "  END AS UsaLotes,";
            }
            if (csGlobal.usaPedimentos)
            {
                sql = sql + "  CASE WHEN UsaPedimentos = 0 THEN 'NO'" +
                            "       WHEN UsaPedimentos = 1 THEN 'SI' " +
                            "  END AS UsaPedimentos,";
            }

            // The closing fragment has no trailing comma and carries the FROM, so it must be
            // appended last. Its leading space keeps it from running into the previous comma-ended
            // text.
            sql = sql + " Descripcion, Grupo, Linea, UnidadMedida, " +
                    "       CodigoSAT, UnidadMedidaSAT, PrecioBase,  " +
                    "       CASE WHEN UsaIEPS = 0 THEN 'NO' " +
                    "            WHEN UsaIEPS = 1 THEN 'SI' " +
                    "       END AS UsaIEPS, TasaIEPS, " +
                    "       CASE WHEN ExentoIVA = 0 THEN 'NO' " +
                    "            WHEN ExentoIVA = 1 THEN 'SI' " +
                    "       END AS ExentoIVA, TasaIVA, " +
                    "       CASE WHEN UsaRetencion = 0 THEN 'NO' " +
                    "            WHEN UsaRetencion = 1 THEN 'SI' " +
                    "       END AS UsaRetencion, " +
                    "       RetencionISR, RetencionIVA " +
                    "  FROM articulos ";

            // Sql is assigned before browserSvg so the browser is created from the assembled
            // query.
            permiso.Sql = sql;

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;

                        // New article: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        Articulos edAlta = new Articulos() { Text = "Alta de artículos",
                                                             Permiso = permiso,
                                                             TipoMovimiento = 1,
                                                             BtnCancelarCaption = "Limpiar" };
                        edAlta.ShowDialog();
                        edAlta.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit article: IdArticulo is the first column of the query, so
                        // Seleccion[0] is the article id passed as Id.
                        Articulos editor = new Articulos() { Text = "Edición de artículos",
                                                             Permiso = permiso,
                                                             TipoMovimiento = 2,
                                                             BtnCancelarCaption = "Eliminar",
                                                             Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        editor.ShowDialog();
                        editor.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();

        }

        /// <summary>
        /// Browse-and-edit loop for clientes with the Clientes editor.
        /// </summary>
        private void rbtnClientes_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            // Suspendido and PersonaFisica are shown as NO/SI. IdCliente is listed first, so the
            // edit case reads the client id from Seleccion[0].
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de clientes",
                Sql = "SELECT IdCliente,Codigo, " +
                      "       CASE WHEN Suspendido = 0 THEN 'NO' " +
                      "            WHEN Suspendido = 1 THEN 'SI' " +
                      "       END AS Suspendido, " +
                      "       CASE WHEN PersonaFisica = 0 THEN 'NO' " +
                      "            WHEN PersonaFisica = 1 THEN 'SI' " +
                      "       END AS PersonaFisica, " +
                      "       Nombre,NombreSAT,RFC,Direccion,NumExt,NumInt,Colonia,Municipio,Estado,Pais, " +
                      "       CodigoPostal,RegimenFiscal,IdUsuario,FechaCreacion,FechaActualizacion " +
                "  FROM clientes"
            };
            
            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;

                        // New client: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        Clientes edAlta = new Clientes()
                        {
                            Text = "Alta de clientes",
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        edAlta.ShowDialog();
                        edAlta.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit client: Id is IdCliente from the selected row, with the cancel
                        // button relabelled Eliminar.
                        Clientes editor = new Clientes()
                        {
                            Text = "Edición de clientes",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        editor.ShowDialog();
                        editor.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);
            
            frm.Dispose();
        }

        /// <summary>
        /// Browse-and-edit loop for proveedores with the Proveedores editor.
        /// </summary>
        private void rbtnProveedores_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            // Same NO/SI mapping as clientes, without NombreSAT and RegimenFiscal. IdProveedor is
            // first, so it is the id read in the edit case.
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de proveedores",
                Sql = "SELECT IdProveedor,Codigo, " +
                      "       CASE WHEN Suspendido = 0 THEN 'NO' " +
                      "            WHEN Suspendido = 1 THEN 'SI' " +
                      "       END AS Suspendido, " +
                      "       CASE WHEN PersonaFisica = 0 THEN 'NO' " +
                      "            WHEN PersonaFisica = 1 THEN 'SI' " +
                      "       END AS PersonaFisica, " +
                      "       Nombre,RFC,Direccion,NumExt,NumInt,Colonia,Municipio,Estado,Pais, " +
                      "       CodigoPostal,IdUsuario,FechaCreacion,FechaActualizacion " +
                      "  FROM proveedores"
            };

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;

                        // New supplier: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        Proveedores edAlta = new Proveedores()
                        {
                            Text = "Alta de proveedores",
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        edAlta.ShowDialog();
                        edAlta.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit supplier: Id is IdProveedor from the first column of the selected
                        // row.
                        Proveedores editor = new Proveedores()
                        {
                            Text = "Edición de proveedores",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        editor.ShowDialog();
                        editor.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Browse-and-edit loop for cuentasbancarias with the CuentasBancarias editor.
        /// </summary>
        private void rbtnCuentasBancarias_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            // EsCaja is shown as NO/SI, and IdCuentaBancaria is first so Seleccion[0] is the
            // account id.
            csPermiso permiso = new csPermiso()
            {
                Titulo = "Administración de cuentas bancarias",
                Sql = "SELECT IdCuentaBancaria,Codigo, Moneda, "+
                      "       CASE WHEN EsCaja = 0 THEN 'NO' " +
                      "            WHEN EsCaja = 1 THEN 'SI' " +
                      "       END AS EsCaja, " +
                      "       Banco,RFC,Cuenta,Clabe,SaldoInicial,SaldoFinal, " +
                      "       IdUsuario,FechaCreacion,FechaActualizacion " +
                      "  FROM cuentasbancarias"
            };

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;

                        // New bank account: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        CuentasBancarias edAlta = new CuentasBancarias()
                        {
                            Text = "Alta de cuentas bancarias",
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        edAlta.ShowDialog();
                        edAlta.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit bank account: Id from the first column of the selected row.
                        CuentasBancarias editor = new CuentasBancarias()
                        {
                            Text = "Edición de cuentas bancarias",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])
                        };
                        editor.ShowDialog();
                        editor.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Browse-and-edit loop for almacenes. The query is assigned after construction but still
        /// before browserSvg reads it.
        /// </summary>
        private void rbtnAlmacenes_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            csPermiso permiso = new csPermiso() { Titulo = "Administración de almacenes" };

            permiso.Sql = "SELECT *  "+
                          "  FROM almacenes ";

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;

                        // New warehouse: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        Almacenes ae = new Almacenes()
                        {
                            Text = "Alta de almacenes",
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        ae.ShowDialog();
                        ae.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit warehouse: Select * puts the table's first column in Seleccion[0],
                        // and that value becomes Id.
                        Almacenes ce = new Almacenes()
                        {
                            Text = "Edición de almacenes",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])

                        };
                        ce.ShowDialog();
                        ce.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Browse-and-edit loop for inmuebles, built the same way as the almacenes handler.
        /// </summary>
        private void rbtnInmuebles_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            csPermiso permiso = new csPermiso() { Titulo = "Administración de inmuebles" };

            permiso.Sql = "SELECT *  " +
                          "  FROM inmuebles ";

            BrowserMySQLSvg frm = permiso.browserSvg(itm.Tag);
            frm.IconOptions.Icon = xBasic.setIcon();
            frm.ConScroll = true;

            do
            {
                frm.ShowDialog();
                switch (frm.TipoMov)
                {
                    case 1:

                        Cursor.Current = Cursors.WaitCursor;

                        // New property record: TipoMovimiento 1, no Id, cancel captioned Limpiar.
                        Inmuebles ae = new Inmuebles()
                        {
                            Text = "Alta de inmuebles",
                            Permiso = permiso,
                            TipoMovimiento = 1,
                            BtnCancelarCaption = "Limpiar"
                        };
                        ae.ShowDialog();
                        ae.Dispose();

                        break;
                    case 2:

                        Cursor.Current = Cursors.WaitCursor;
                        // Edit property record: Id from the first column of the selected row.
                        Inmuebles ce = new Inmuebles()
                        {
                            Text = "Edición de inmuebles",
                            Permiso = permiso,
                            TipoMovimiento = 2,
                            BtnCancelarCaption = "Eliminar",
                            Id = Convert.ToInt32(frm.Seleccion[0])

                        };
                        ce.ShowDialog();
                        ce.Dispose();

                        break;
                }

            } while (frm.TipoMov != 0);

            frm.Dispose();
        }

        /// <summary>
        /// Opens the currency form directly, with no browser loop, after checking permissions
        /// itself.
        /// </summary>
        private void rbtnMonedas_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BarItem itm = e.Item;

            Cursor.Current = Cursors.WaitCursor;

            csPermiso permiso = new csPermiso();
            // GetPermiso loads the flags for the clicked item's Tag into permiso. No Titulo or Sql
            // is set because no browser is built here.
            permiso.GetPermiso(itm.Tag);

            // Access requires Cambios or Consulta. With both false, a message is shown, the method
            // returns, and the Monedas form is never created.
            if (!permiso.Cambios && !permiso.Consulta)
            {
                MessageBox.Show("No cuenta con permisos para accesar a la opción, favor de verificar",
                                 csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The form receives the same permiso whose flags were just checked, along with its
            // title and icon.
            Monedas frm = new Monedas() {Text = "Administración de monedas", Permiso=permiso, Icon = xBasic.setIcon() };
            // Shown modally and disposed after it closes, as with the other single-form handlers.
            frm.ShowDialog();
            frm.Dispose();

            Cursor.Current = Cursors.Default;
        }
    }
}
