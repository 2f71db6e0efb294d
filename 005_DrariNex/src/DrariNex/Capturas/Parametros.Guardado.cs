/*
 * Writes the settings captured on the Parametros form back into the parametros table, addressing
 * each value by its Grupo and Campo pair through DB.ComandosDB.Ejecuta. GuardarDatos drives the
 * save: the general, mail and complement tabs are written first, and the global-invoice and MQ
 * tabs only when csGlobal.usuarioProg equals 1. Check boxes become '1' or '0', radio groups their
 * selected index or EditValue, free text passes through EscapaSql and passwords through
 * xBasic.Encrypt. The general save can also rewrite articulos and clear existencias, inventarios
 * and listaprecios, depending on the inventory options. ValidaCorreo checks the mail fields, and
 * BloqueaDonatarias and BloqueaEscuelas clear and disable the complement groups.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace DrariNex.Capturas
{
    public partial class Parametros : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region EscapaSql
        /// <summary>
        /// Escapa un valor capturado antes de incluirlo en una sentencia SQL
        /// </summary>
        private static string EscapaSql(string valor)
        {
            // A null input comes back as null, and C# string concatenation turns null into an
            // empty string, so the caller stores ''. Any other value goes through
            // MySqlHelper.EscapeString, which escapes quote and backslash characters so the text
            // stays inside the surrounding single-quoted SQL literal.
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }
        #endregion

        #region GuardaGeneral
        /// <summary>
        /// Guarda los datos de la pestaña de parametros generales
        /// </summary>
        private void GuardaGeneral()
        {
            // Each statement is sent separately, in the order written. If any of them throws,
            // DB.ComandosDB.Error(true) is called and a new Exception is thrown that carries only
            // the message, so the original exception type and stack trace do not reach the caller.
            try
            {
                // The spin edits' Value is a decimal, and ToString uses the current culture. A
                // whole value such as 2 is stored as '2', and the three decimal-place settings are
                // stored as text.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + seUnidades.Value.ToString() + "' Where Grupo = 'GENERAL' and Campo = 'DECIMALESUNIDADES'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + sePrecioUnitario.Value.ToString() + "' Where Grupo = 'GENERAL' and Campo = 'DECIMALESPRECIOUNI'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + seTotales.Value.ToString() + "' Where Grupo = 'GENERAL' and Campo = 'DECIMALESTOTALES'", false);
                //Facturas Vencidas
                if (chkAvisoFacturasVencidas.Checked == true)
                {
                    // Boolean settings are kept as the strings '1' and '0'. The unchecked branch
                    // always writes '0' rather than leaving the row as it was.
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'FACTURASVENCIDAS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'FACTURASVENCIDAS'", false);
                }
                // The days value is stored whether or not the overdue-invoice warning is enabled,
                // so the number survives turning the warning off and on again.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + txtDiasFacturasVencidas.Value.ToString() + "' Where Grupo = 'GENERAL' and Campo = 'DIASFACTURASVENCIDAS'", false);

                if (chkFacturaPruebas.Checked == true)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'FACTURARENPRUEBAS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'FACTURARENPRUEBAS'", false);
                }

                //Afecta Inventarios
                if (chkLstInventarios.GetItemCheckState(0) == CheckState.Checked)
                {
                    // Items of chkLstInventarios are read by position, not by text: 0
                    // AFECTAINVENTARIOS, 1 MULTIALMACENES, 2 ARTICULOSINVENTARIABLES, 3 USALOTES,
                    // 4 USAPEDIMENTOS, 5 COSTOPROMEDIO. Reordering or inserting list items changes
                    // which setting each box writes. Only CheckState.Checked yields '1'; any other
                    // state yields '0'.
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'AFECTAINVENTARIOS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'AFECTAINVENTARIOS'", false);
                }
                //Multi Almacen
                if (chkLstInventarios.GetItemCheckState(1) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'MULTIALMACENES'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'MULTIALMACENES'", false);
                }
                //Articulos Inventariables
                if (chkLstInventarios.GetItemCheckState(2) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'ARTICULOSINVENTARIABLES'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'ARTICULOSINVENTARIABLES'", false);
                }
                //Usa Lotes
                if (chkLstInventarios.GetItemCheckState(3) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'USALOTES'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'USALOTES'", false);
                }
                //Usa Pedimentos
                if (chkLstInventarios.GetItemCheckState(4) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'USAPEDIMENTOS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'USAPEDIMENTOS'", false);
                }
                //Costo Promedio
                if (chkLstInventarios.GetItemCheckState(5) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'COSTOPROMEDIO'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'COSTOPROMEDIO'", false);
                }

                // SelectedIndex is stored, not the caption. If no option is selected, the index is
                // -1 and the string '-1' is written.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + rgListasPrecios.SelectedIndex.ToString() + "' Where Grupo = 'GENERAL' and Campo = 'TIPOLISTAPRECIOS'", false);
                //Cancelar Documentos Timbrados
                if (chkOtrosParametros.GetItemCheckState(0) == CheckState.Checked)
                {
                    // chkOtrosParametros is also read by position: 0 CANCELARDOCSTIMBRADOS, 1
                    // USAADDENDAS, 2 VENDERABAJOCOSTO, 3 CUENTAINGRESOENPUE, 4
                    // CAMBIOFORMAPAGONOTAS, 5 VALIDALIMITECREDITO, 6 COSTOCONIMPUESTO, 7 VENTASMQ.
                    // The list needs at least eight items for these calls.
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'CANCELARDOCSTIMBRADOS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'CANCELARDOCSTIMBRADOS'", false);
                }
                //Usar Addendas
                if (chkOtrosParametros.GetItemCheckState(1) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'USAADDENDAS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'USAADDENDAS'", false);
                }
                //Vender Abajo del Costo
                if (chkOtrosParametros.GetItemCheckState(2) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'VENDERABAJOCOSTO'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'VENDERABAJOCOSTO'", false);
                }
                //Cuenta Ingresos en PUE
                if (chkOtrosParametros.GetItemCheckState(3) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'CUENTAINGRESOENPUE'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'CUENTAINGRESOENPUE'", false);
                }
                //Cambiar Forma Pago
                if (chkOtrosParametros.GetItemCheckState(4) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'CAMBIOFORMAPAGONOTAS'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'CAMBIOFORMAPAGONOTAS'", false);
                }
                //Limite Credito Cliente
                if (chkOtrosParametros.GetItemCheckState(5) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'VALIDALIMITECREDITO'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'VALIDALIMITECREDITO'", false);
                }
                //Precio Articulo con Impuesto
                if (chkOtrosParametros.GetItemCheckState(6) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'COSTOCONIMPUESTO'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'COSTOCONIMPUESTO'", false);
                }
                //Ventas por MQ
                if (chkOtrosParametros.GetItemCheckState(7) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'GENERAL' and Campo = 'VENTASMQ'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'GENERAL' and Campo = 'VENTASMQ'", false);
                }

                //*********Validaciones adicionales para cualquier cambio en inventarios**************
                if (chkLstInventarios.GetItemCheckState(0) == CheckState.Unchecked)
                {
                    // This runs only when the first inventory item is exactly Unchecked, and it
                    // runs on every save while that holds, not only when the option changes. It
                    // resets the inventory flags on every article and deletes every row of
                    // existencias and inventarios. An Indeterminate first item falls through to
                    // the else branch instead.
                    DB.ComandosDB.Ejecuta("Update articulos set AfectaInventarios = 0, UsaLotes = 0, UsaPedimentos = 0", false);
                    DB.ComandosDB.Ejecuta("Delete from existencias", false);
                    DB.ComandosDB.Ejecuta("Delete from inventarios", false);

                }
                else
                {
                    // With inventory enabled, articles are touched only when item 2 is checked.
                    // Otherwise the articulos table and the stock tables are left as they are.
                    if (chkLstInventarios.GetItemCheckState(2) == CheckState.Checked)
                    {
                        // This has no WHERE clause, so every row in articulos is marked as
                        // affecting inventory.
                        DB.ComandosDB.Ejecuta("Update articulos set AfectaInventarios = 1", false);
                        //Si se cambia de uno a muchos entonces se manejara el primer almacen por omisión
                        if (chkLstInventarios.GetItemCheckState(1) == CheckState.Unchecked &&
                            chkLstInventarios.GetItemCheckState(3) == CheckState.Unchecked &&
                            chkLstInventarios.GetItemCheckState(4) == CheckState.Unchecked)
                        {
                            // The stock seeding below runs only when multi-warehouse, lots and
                            // pedimentos are all unchecked. That is the single-warehouse case,
                            // where one existencias row per article is enough.
                            csqlArticulos vArt = new csqlArticulos();
                            using (DataTable TableArt = vArt.LeeArticulosAfectaInventarios())
                            {
                                // Reads the Articulos column of the first row returned by
                                // LeeArticulosAfectaInventarios through xBasic.AsignaCampo,
                                // converts it to int and compares it with zero. The table must
                                // have at least one row for Rows[0] to exist. Seeding happens only
                                // when the value is zero or less.
                                if (Convert.ToInt32(xBasic.AsignaCampo(TableArt.Rows[0], "Articulos", null)) <= 0)
                                {
                                    // Inserts one existencias row for each article with
                                    // AfectaInventarios = 1, with IdAlmacen 0, an empty Lote and
                                    // Pedimento, the current csGlobal.usuarioProg as IdUsuario and
                                    // Now() for both timestamps. MySQL REPLACE INTO deletes and
                                    // re-inserts a row that collides on a unique key instead of
                                    // failing.
                                    DB.ComandosDB.Ejecuta("Replace Into existencias" +
                                                    "(IdArticulo,IdAlmacen,Lote,Pedimento,IdUsuario,FechaCreacion,FechaActualizacion) " +
                                                    " Select IdArticulo,0,'',''," + csGlobal.usuarioProg.ToString() + ", Now(), Now() from articulos  " +
                                                    " Where AfectaInventarios = 1", false);
                                }
                            }
                        }
                    }
                }
                // _borraListasPrecios is a form field set outside this file. When it is true,
                // every row of listaprecios is deleted, and this happens last, after all the
                // parameter and inventory statements have run.
                if (_borraListasPrecios == true)
                {
                    DB.ComandosDB.Ejecuta("Delete from listaprecios", false);
                }
            }
            catch (Exception ex)
            {
                // Error(true) is called before rethrowing, so the connection-level handling in
                // DB.ComandosDB runs for the failing statement; GuardarDatos does not call it
                // again.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GuardaCorreo
        /// <summary>
        /// Guarda la información de la pestaña de correo
        /// </summary>
        private void GuardaCorreo()
        {
            try
            {
                //Envía Notificaciones
                if (chkNotifica.Checked == true)
                {
                    // Same '1'/'0' convention as the general tab, under Grupo 'CORREO'.
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'CORREO' and Campo = 'ENVIANOTIFICACIONES'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'CORREO' and Campo = 'ENVIANOTIFICACIONES'", false);
                }

                // EditValue?.ToString() yields null when nothing is selected, which concatenation
                // turns into ''. ValidaCorreo reads the same value as 0 for SMTP or 1 for GMail.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + rgTipoMail.EditValue?.ToString() + "' Where Grupo = 'CORREO' and Campo = 'TIPOCORREO'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtCorreoDisplay.Text) + "' Where Grupo = 'CORREO' and Campo = 'DISPLAY'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtCorreoCuenta.Text) + "' Where Grupo = 'CORREO' and Campo = 'CUENTA'", false);
                // The typed password is replaced by the output of xBasic.Encrypt with a fixed key
                // argument. Code that reads PASSWORD back must decrypt it with the same key to get
                // a usable password.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + xBasic.Encrypt(txtCorreoPassword.Text, "<CLAVE_CIFRADO>") + "' Where Grupo = 'CORREO' and Campo = 'PASSWORD'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtCorreoHost.Text) + "' Where Grupo = 'CORREO' and Campo = 'HOST'", false);
                // The port is saved as text. The only check is ValidaCorreo's non-empty test in
                // SMTP mode, so no numeric range is enforced here.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtCorreoPuerto.Text) + "' Where Grupo = 'CORREO' and Campo = 'PUERTO'", false);
                //SSL
                if (chkSSL.Checked == true)
                {
                    // Same '1'/'0' convention for the SSL flag.
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'CORREO' and Campo = 'SSL'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'CORREO' and Campo = 'SSL'", false);
                }
                // The GMail application name and token are saved in both mail modes. Switching to
                // SMTP keeps the earlier GMail values in the table.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtAppName.Text) + "' Where Grupo = 'CORREO' and Campo = 'APPNAME'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtToken.Text) + "' Where Grupo = 'CORREO' and Campo = 'TOKENGMAIL'", false);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GuardaComplementos
        /// <summary>
        /// Guarda la pestaña de los complementos
        /// </summary>
        private void GuardaComplementos()
        {
            try
            {
                // The selected index of rgActividades is stored, or -1 when no option is chosen.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + rgActividades.SelectedIndex.ToString() + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'ACTIVIDAD'", false);
                // The donee authorization text is saved even when gbDonatarias is disabled. After
                // BloqueaDonatarias has run, this writes whatever txtAutorizacion then holds.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtAutorizacion.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'AUTORIZACIONDONA'", false);
                // The date is formatted as a four-digit year, two-digit month and two-digit day
                // separated by hyphens. That fixed pattern does not depend on the current culture,
                // unlike the decimal values above.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + dtFechaDonatarias.Value.ToString("yyyy-MM-dd") + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'FECHADONA'", false);
                // Index 0 is the combo's empty choice (BloqueaEscuelas resets to it), so only an
                // index above 0 stores the visible Text. Index 0, and -1 when nothing is selected,
                // both store ''. The same rule is repeated for levels 2 to 5.
                if (cmbNivelEducativo1.SelectedIndex > 0)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(cmbNivelEducativo1.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA1'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + string.Empty + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA1'", false);
                }
                if (cmbNivelEducativo2.SelectedIndex > 0)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(cmbNivelEducativo2.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA2'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + string.Empty + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA2'", false);
                }
                if (cmbNivelEducativo3.SelectedIndex > 0)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(cmbNivelEducativo3.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA3'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + string.Empty + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA3'", false);
                }
                if (cmbNivelEducativo4.SelectedIndex > 0)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(cmbNivelEducativo4.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA4'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + string.Empty + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA4'", false);
                }
                if (cmbNivelEducativo5.SelectedIndex > 0)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(cmbNivelEducativo5.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA5'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + string.Empty + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'NIVELEDUCA5'", false);
                }

                // RVOE texts are stored as typed, without checking that the matching education
                // level is filled. A level can be empty while its RVOE keeps a value.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtRVOE1.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'RVOE1'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtRVOE2.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'RVOE2'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtRVOE3.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'RVOE3'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtRVOE4.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'RVOE4'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtRVOE5.Text) + "' Where Grupo = 'COMPLEMENTOS' and Campo = 'RVOE5'", false);
                //Comercio Exterior
                if (chkLstComplementos.GetItemCheckState(0) == CheckState.Checked)
                {
                    // chkLstComplementos is read by position: 0 COMERCIOEXTERIOR, 1 DALLAVO, 2
                    // CARTAPORTE. Only a Checked item stores '1'.
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'COMPLEMENTOS' and Campo = 'COMERCIOEXTERIOR'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'COMPLEMENTOS' and Campo = 'COMERCIOEXTERIOR'", false);
                }
                //Dallavo
                if (chkLstComplementos.GetItemCheckState(1) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'COMPLEMENTOS' and Campo = 'DALLAVO'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'COMPLEMENTOS' and Campo = 'DALLAVO'", false);
                }
                //Carta Porte
                if (chkLstComplementos.GetItemCheckState(2) == CheckState.Checked)
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '1' Where Grupo = 'COMPLEMENTOS' and Campo = 'CARTAPORTE'", false);
                }
                else
                {
                    DB.ComandosDB.Ejecuta("Update parametros set Dato = '0' Where Grupo = 'COMPLEMENTOS' and Campo = 'CARTAPORTE'", false);
                }
            }
            catch (Exception ex)
            {
                // Same error handling as the general and mail tabs: DB.ComandosDB.Error(true),
                // then a new Exception with only the message.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GuardaFacturasGlobales
        /// <summary>
        /// Guarda la pestaña de parametros para facturas globales
        /// </summary>
        private void GuardaFacturasGlobales()
        {
            try
            {
                // This is the only setting written under Grupo 'FACTURACION'. A null EditValue is
                // stored as '' through string concatenation.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + rgFacturasGlobales.EditValue?.ToString() + "' Where Grupo = 'FACTURACION' and Campo = 'TIPOFACTURAGLOBAL'", false);
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GuardaServicioMQ
        /// <summary>
        /// Guarda la pestaña de servicios MQ
        /// </summary>
        private void GuardaServicioMQ()
        {
            try
            {
                // The MQ type is stored from EditValue; a null value becomes ''.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + rgTipoMQ.EditValue?.ToString() + "' Where Grupo = 'MQ' and Campo = 'TIPOMQ'", false);
                // EditValue?.ToString() can be null. EscapaSql passes null through, and
                // concatenation stores it as ''.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtMQHost.EditValue?.ToString()) + "' Where Grupo = 'MQ' and Campo = 'HOST'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtMQUsuario.EditValue?.ToString()) + "' Where Grupo = 'MQ' and Campo = 'USUARIO'", false);
                // A null EditValue is taken as an empty string before it is encrypted.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + xBasic.Encrypt(Convert.ToString(txtMQPassword.EditValue), "<CLAVE_CIFRADO>") + "' Where Grupo = 'MQ' and Campo = 'PASSWORD'", false);
                // The catalog and remission values are escaped the same way as the host and user
                // before being stored.
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtMQCatalogos.EditValue?.ToString()) + "' Where Grupo = 'MQ' and Campo = 'MQCATALOGOS'", false);
                DB.ComandosDB.Ejecuta("Update parametros set Dato = '" + EscapaSql(txtMQRemisiones.EditValue?.ToString()) + "' Where Grupo = 'MQ' and Campo = 'MQREMISIONES'", false);
            }
            catch (Exception ex)
            {
                // Same error handling as the other tabs: DB.ComandosDB.Error(true), then a rethrow
                // carrying only the message.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region GuardarDatos
        /// <summary>
        /// Guarda los datos en los parametros de la aplicación
        /// </summary>
        private void GuardarDatos()
        {
            try
            {
                // The tabs are saved in a fixed order. If one throws, the tabs after it are not
                // written, while statements that already ran stay as they are as far as this code
                // goes.
                GuardaGeneral();
                GuardaCorreo();
                GuardaComplementos();
                // Only when csGlobal.usuarioProg is exactly 1 are the global-invoice and MQ
                // settings written. For any other user those rows keep their previous values.
                if (csGlobal.usuarioProg == 1)
                {
                    GuardaFacturasGlobales();
                    GuardaServicioMQ();
                }
            }
            catch (Exception e)
            {
                // Each Guarda method has already called DB.ComandosDB.Error. This rethrow again
                // keeps only the message.
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region ValidaCorreo
        /// <summary>
        /// Validacion de los datos de la cuenta de correo
        /// </summary>
        /// <returns></returns>
        private bool ValidaCorreo()
        {
            // Clears all seven error marks first, so that after a run only the first failing field
            // is flagged.
            errorProv.SetError(txtCorreoCuenta, string.Empty);
            errorProv.SetError(txtCorreoDisplay, string.Empty);
            errorProv.SetError(txtCorreoPassword, string.Empty);
            errorProv.SetError(txtCorreoHost, string.Empty);
            errorProv.SetError(txtCorreoPuerto, string.Empty);
            errorProv.SetError(txtAppName, string.Empty);
            errorProv.SetError(txtToken, string.Empty);

            //Las veridicaciones por cada cuenta de mensajes

            //Validaciones de la cuenta SMTP
            if (txtCorreoCuenta.Text == string.Empty)
            {
                // Switching navControl to PagCorreo makes the flagged control visible. Validation
                // stops at the first failure and returns false.
                navControl.SelectedPage = PagCorreo;
                errorProv.SetError(txtCorreoCuenta, "Favor de capturar la cuenta de correo");
                return false;
            }

            if (txtCorreoDisplay.Text == string.Empty)
            {
                navControl.SelectedPage = PagCorreo;
                errorProv.SetError(txtCorreoDisplay, "Favor de capturar el nombre de la cuenta de correo");
                return false;
            }

            // Convert.ToInt32 turns a null EditValue into 0, so an unset radio group is checked as
            // SMTP. A value other than 0 or 1 matches no case, and the method returns true once
            // the account and display name are filled.
            switch (Convert.ToInt32(rgTipoMail.EditValue))
            {
                case 0:
                    // SMTP mode (0) requires password, host and port. They are checked in that
                    // order, and only the first empty one is flagged.
                    if (txtCorreoPassword.Text == string.Empty)
                    {
                        navControl.SelectedPage = PagCorreo;
                        errorProv.SetError(txtCorreoPassword, "Favor de capturar el password de la cuenta de correo");
                        return false;
                    }
                    if (txtCorreoHost.Text == string.Empty)
                    {
                        navControl.SelectedPage = PagCorreo;
                        errorProv.SetError(txtCorreoHost, "Favor de capturar el host de la cuenta de correo");
                        return false;
                    }
                    if (txtCorreoPuerto.Text == string.Empty)
                    {
                        navControl.SelectedPage = PagCorreo;
                        errorProv.SetError(txtCorreoPuerto, "Favor de capturar el puerto de la cuenta de correo");
                        return false;
                    }
                    break;
                //Envio por GMail
                case 1:
                    // GMail mode (1) requires only the application name and token. An empty
                    // password, host or port passes in this mode.
                    if (txtAppName.Text == string.Empty)
                    {
                        navControl.SelectedPage = PagCorreo;
                        errorProv.SetError(txtAppName, "Favor de capturar el nombre de la aplicación autorizada en GMail");
                        return false;
                    }
                    if (txtToken.Text == string.Empty)
                    {
                        navControl.SelectedPage = PagCorreo;
                        errorProv.SetError(txtToken, "Favor de ingresar el token proporcionado por Google");
                        return false;
                    }
                    break;
            }
            // Reached only when every field required by the selected mode is non-empty. Content is
            // not checked, only emptiness.
            return true;
        }
        #endregion

        #region BloqueaDonatarias
        /// <summary>
        /// Función que limpia el control de la autorización de donatarias
        /// </summary>
        private void BloqueaDonatarias()
        {
            // Disabling gbDonatarias does not stop GuardaComplementos from saving
            // txtAutorizacion.Text. Whatever the control holds after xBasic.LimpiaTextBox is what
            // gets stored as AUTORIZACIONDONA.
            xBasic.LimpiaTextBox(txtAutorizacion);
            gbDonatarias.Enabled = false;
        }
        #endregion

        #region BloqueaEscuelas
        /// <summary>
        /// Función que limpia el control de los combo box de nivel educativo y los RVOE
        /// </summary>
        private void BloqueaEscuelas()
        {
            // Index 0 is the position GuardaComplementos treats as empty, so after this call
            // NIVELEDUCA1 to NIVELEDUCA5 are saved as ''. Each combo must contain at least one
            // item for index 0 to be valid.
            cmbNivelEducativo1.SelectedIndex = 0;
            cmbNivelEducativo2.SelectedIndex = 0;
            cmbNivelEducativo3.SelectedIndex = 0;
            cmbNivelEducativo4.SelectedIndex = 0;
            cmbNivelEducativo5.SelectedIndex = 0;

            // The RVOE boxes go through xBasic.LimpiaTextBox because GuardaComplementos saves
            // their Text without looking at the education levels.
            xBasic.LimpiaTextBox(txtRVOE1);
            xBasic.LimpiaTextBox(txtRVOE2);
            xBasic.LimpiaTextBox(txtRVOE3);
            xBasic.LimpiaTextBox(txtRVOE4);
            xBasic.LimpiaTextBox(txtRVOE5);
            // The group is disabled after its controls are reset, so the user can't change them
            // until something enables gbEscuelas again.
            gbEscuelas.Enabled = false;
        }
        #endregion
    }
}
