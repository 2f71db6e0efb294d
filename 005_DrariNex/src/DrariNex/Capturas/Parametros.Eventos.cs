/*
 * Event handling and checks for the system parameters form. Loading fills the screen. Control
 * events enable or clear dependent fields. Validating handlers flag empty mail settings and
 * repeated education levels, and the mail test button sends a test message by SMTP (Tradicional)
 * or through the Gmail API (GmailAPI), depending on the mail type radio group. Saving runs
 * ValidateChildren first, then ValidaAvisos, which reads inventory, stock and price-list counts
 * and asks the user to confirm changes that discard data; only then does it open the connection,
 * call GuardarDatos and close the form. ValidaAvisos sets _borraListasPrecios for the save step,
 * while _cargando, _usaLotes and _usaPedimentos are only read here.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Net.Mail;
using System.Net;
using Google.Apis.Gmail.v1;
using Google.Apis.Util.Store;
using Google.Apis.Services;
using Google.Apis.Gmail.v1.Data;
using System.Threading;
using Google.Apis.Auth.OAuth2;
using MimeKit;
using Google.Apis.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace DrariNex.Capturas
{
    public partial class Parametros : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Returns false as soon as a check blocks the save or the user answers No, and true once
        /// every check passes or is accepted. Each query is expected to return at least one row,
        /// because the count is always read from row 0.
        /// </summary>
        private bool ValidaAvisos()
        {
            // Stays true only while inventory item 0 is checked; when it turns false, the item 2,
            // lot and pedimento checks below are skipped.
            bool mbAccion = true;

            //VALIDACION DE INVENTARIOS CON MQ
            if (PagVentasMQ.PageVisible && rgTipoMQ.EditValue.ToString() == "EMISOR" && chkLstInventarios.GetItemCheckState(0) == CheckState.Checked)
            {
                // Switches to the general page before focusing, so the inventory list is visible
                // behind the error message.
                navControl.SelectedPage = PagGeneral;
                chkLstInventarios.Focus();
                MessageBox.Show("No es posible utilizar el módulo de inventarios en puntos de venta emisores de MQ, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //VALIDA INVENTARIOS
            if (chkLstInventarios.GetItemCheckState(0) == CheckState.Unchecked)
            {
                // With inventory switched off, the checks on the other inventory options no longer
                // apply.
                mbAccion = false;

                csqlArticulos lqlArticulos = new csqlArticulos();
                using (DataTable ldtDatos = lqlArticulos.LeeArticulosAfectaInventarios())
                {
                    // Asks only when at least one article affects inventory; with a count of 0 the
                    // change goes ahead silently, and answering Yes lets the save continue.
                    if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Articulos")) > 0)
                        if (MessageBox.Show("Se dejará de dar seguimiento de inventarios a los artículos y se eliminaran las existencias, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;
                }
            }

            if (mbAccion)
            {
                // Item 2 requires stock for every article, so it warns when some articles
                // currently do not affect inventory.
                if (chkLstInventarios.GetItemCheckState(2) == CheckState.Checked)
                {
                    csqlArticulos lqlArticulos = new csqlArticulos();
                    using (DataTable ldtDatos = lqlArticulos.CuentaArticulosNoAfectaInventarios())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Articulos")) > 0)
                            if (MessageBox.Show("Todos los artículos deberán tener existencias en el inventario para su uso, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;
                    }
                }

                // Item 3 is lot tracking and is guarded in both directions: turning it on is
                // blocked if inventory movements exist and lots were not in use, e.g. _usaLotes
                // false with a count of 12 blocks, while a count of 0 allows it.
                if (chkLstInventarios.GetItemCheckState(3) == CheckState.Checked)
                {
                    csqlInventarios lqlInventarios = new csqlInventarios();
                    using (DataTable ldtDatos = lqlInventarios.CuentaInventarios())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Inventarios")) > 0 && !_usaLotes)
                        {
                            // A plain notice with no choice, so the only way forward is to leave
                            // the option as it was.
                            MessageBox.Show("No es posible asignar el seguimiento de lotes en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Question);
                            return false;
                        }
                    }
                }
                else
                {
                    // Turning lots off is blocked only when lots were in use and existing stock
                    // already carries lots; a lot count of 0 lets it through.
                    csqlExistencias lqlInventarios = new csqlExistencias();
                    using (DataTable ldtDatos = lqlInventarios.ContabilizaExistenciasConLotes())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Lotes")) > 0 && _usaLotes)
                        {
                            MessageBox.Show("No es posible retirar el seguimiento de lotes en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Question);
                            return false;
                        }
                    }
                }

                // Item 4 follows the same two-way rule as lots, using _usaPedimentos and the
                // pedimento counts.
                if (chkLstInventarios.GetItemCheckState(4) == CheckState.Checked)
                {
                    csqlInventarios lqlInventarios = new csqlInventarios();
                    using (DataTable ldtDatos = lqlInventarios.CuentaInventarios())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Inventarios")) > 0 && !_usaPedimentos)
                        {
                            MessageBox.Show("No es posible asignar el seguimiento de pedimentos en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Question);
                            return false;
                        }
                    }
                }
                else
                {
                    csqlExistencias lqlInventarios = new csqlExistencias();
                    using (DataTable ldtDatos = lqlInventarios.ContabilizaExistenciasConPedimentos())
                    {
                        // Example: _usaPedimentos true and 3 stock rows with pedimentos means
                        // unchecking item 4 is refused.
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Pedimentos")) > 0 && _usaPedimentos)
                        {
                            MessageBox.Show("No es posible retirar el seguimiento de pedimentos en inventarios si ya se tienen movimientos, contacte a su consultor de Zalneren para recibir apoyo", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Question);
                            return false;
                        }
                    }
                }
            }

            //VALIDA CONFIGURACIÓN DE LISTAS DE PRECIOS
            csqlListasPrecios lqlListasPrecios = new csqlListasPrecios();

            // The index matches the radio order: 0 means no lists, 1 means per-volume lists, 2
            // means per-customer lists. Choosing one kind warns when lists of the other kind exist.
            // Any other index saves without a price-list check.
            switch (rgListasPrecios.SelectedIndex)
            {
                // Counts every configured list, so any existing list at all triggers the prompt.
                case 0: // NO USA LISTAS DE PRECIOS
                    using (DataTable ldtDatos = lqlListasPrecios.LeeListaPrecios())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Lista")) > 0)
                        {
                            if (MessageBox.Show("Se eliminarán todas las listas de precios configuradas previamente, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;

                            // Tells the save step to delete the existing lists, now that the user
                            // has accepted the loss.
                            _borraListasPrecios = true;
                        }
                    }
                    break;
                // Volume mode checks for per-customer lists.
                case 1: // LISTAS POR VOLUMEN
                    using (DataTable ldtDatos = lqlListasPrecios.LeeListaPreciosXCliente())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Lista")) > 0)
                        {
                            if (MessageBox.Show("Se eliminarán todas las listas de precios configuradas previamente, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;

                            _borraListasPrecios = true;
                        }
                    }
                    break;
                // Customer mode checks for per-volume lists.
                case 2: // LISTAS POR CLIENTE
                    using (DataTable ldtDatos = lqlListasPrecios.LeeListaPreciosXVolumen())
                    {
                        if (Convert.ToInt32(xBasic.AsignaCampo(ldtDatos.Rows[0], "Lista")) > 0)
                        {
                            if (MessageBox.Show("Se eliminarán todas las listas de precios configuradas previamente, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;

                            _borraListasPrecios = true;
                        }
                    }
                    break;
            }
            // Reached only when nothing blocked the save and the user accepted every prompt shown.
            return true;
        }

        /// <summary>
        /// Sends a test message over SMTP using the host, port, SSL flag and account typed on the
        /// mail page, not the saved parameters, to a recipient requested in an input box.
        /// </summary>
        private void Tradicional()
        {

            // Stops before asking for a recipient when ValidaCorreo returns false.
            if (!ValidaCorreo()) return;

            string Destino = "";

            SmtpClient Server = new SmtpClient();
            MailAddress emailFrom;
            MailMessage emailTo = new MailMessage();

            //Panel con un campo de texto y validación
            InputBoxValidation validation = delegate (string val) {
                
           // The delegate returns error text, and an empty string means valid, so only a blank
           // recipient is rejected.
           if (val == "")
                    return "El valor no puede ser vacío";
                return "";
            };

            // Destino is filled through ref; anything but OK ends the test without sending.
            if (csInputBox.Show("Validación de configuración de cuenta de correo:", "Cuenta de correo destino:", ref Destino, validation, true, false) == DialogResult.OK)
            {

                Cursor.Current = Cursors.WaitCursor;

                try
                {

                    // An invalid sender address makes MailAddress throw, and the catch below shows
                    // that message.
                    emailFrom = new MailAddress(txtCorreoCuenta.Text, txtCorreoDisplay.Text);

                    Server.Host = txtCorreoHost.Text;
                    // A non-numeric or empty port throws here and is reported by the same catch.
                    Server.Port = Convert.ToInt32(txtCorreoPuerto.Text);

                    NetworkCredential net = new NetworkCredential(txtCorreoCuenta.Text, txtCorreoPassword.Text);

                    Server.EnableSsl = chkSSL.Checked;
                    Server.Credentials = net;
                    emailTo.From = emailFrom;
                    emailTo.Subject = "Prueba de configuración de correo";
                    // The recipient string is parsed by MailAddressCollection.Add, so an invalid
                    // address also fails here.
                    emailTo.To.Add(Destino);
                    emailTo.IsBodyHtml = true;
                    emailTo.Body = "Prueba de configuración de cuenta de correo para notificaciones - " + csGlobal.nomApp;

                    // The send is synchronous, so the form waits under the wait cursor until the
                    // server answers or fails.
                    Server.Send(emailTo);

                    MessageBox.Show("La prueba se ha ejecutado con éxito", "Configuración de cuenta de correo para notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al verificar la configuración: " + ex.Message, "Configuración de cuenta de correo para notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The finally block still runs after this return, so the cursor is always
                    // restored.
                    return;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds the same test message in MIME form, base64url-encodes it into a Gmail API
        /// Message, authorizes with the client secrets JSON held in txtToken and sends it as the
        /// authorized user.
        /// </summary>
        private void GmailAPI()
        {

            if (!ValidaCorreo()) return;

            string Destino = "";

            //Panel con un campo de texto y validación
            InputBoxValidation validation = delegate (string val) {
                
           if (val == "")
                    return "El valor no puede ser vacío";
                return "";
            };

            if (csInputBox.Show("Validación de configuración de cuenta de correo:", "Cuenta de correo destino:", ref Destino, validation, true, false) == DialogResult.OK)
            {
                try
                {
                    // If modifying these scopes, delete your previously saved credentials
                    string[] Scopes = { GmailService.Scope.GmailSend };
                    // The application name typed by the user is passed to the Gmail service
                    // initializer.
                    string ApplicationName = txtAppName.Text;

                    // MimeKit converts the MailMessage so that ToString yields the full message
                    // text, headers included, that the Gmail API expects.
                    var eMailTo = MimeMessage.CreateFromMailMessage(new MailMessage()
                    {
                        From = new MailAddress(txtCorreoCuenta.Text, txtCorreoDisplay.Text),
                        Subject = "Prueba de configuración de correo",
                        To = { Destino },
                        IsBodyHtml = true,
                        Body = "Prueba de configuracion de cuenta de correo para notificaciones - " + csGlobal.nomApp
                    });

                    var msg = new Google.Apis.Gmail.v1.Data.Message();
                    // The Gmail API takes the whole raw message in Raw, encoded as base64url.
                    msg.Raw = xBasic.Base64UrlEncode(eMailTo.ToString());

                    UserCredential credential;

                    // txtToken holds the JSON text loaded by btnJson_Click, read here as a stream
                    // of client secrets.
                    using (var stream = xBasic.StreamFromString(txtToken.Text))
                    {
                        string credPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        // The FileDataStore keeps the tokens granted for the "user" key in this
                        // folder under the personal folder, so later tests can reuse them instead
                        // of asking for consent again.
                        credPath = Path.Combine(credPath, ".credentials/gmail-dotnet-quickstart2.json");

                        // Result blocks the UI thread until authorization finishes, which can
                        // include the user completing consent in a browser.
                        credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                            GoogleClientSecrets.FromStream(stream).Secrets,
                            Scopes,
                            "user",
                            CancellationToken.None,
                            new FileDataStore(credPath, true)).Result;
                    }

                    // Create Google Gmail API service.
                    var service = new GmailService(new BaseClientService.Initializer()
                    {
                        HttpClientInitializer = credential,
                        ApplicationName = ApplicationName,
                    });

                    // "me" addresses the mailbox of the account that granted the credential.
                    service.Users.Messages.Send(msg, "me").Execute();


                    /* Terminamos el proceso de envio */

                    MessageBox.Show("La prueba se ha ejecutado con éxito", "Configuración de cuenta de correo para notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    // Any failure while building, authorizing or sending ends here, and the form
                    // stays open.
                    MessageBox.Show("Error en envio de correo: " + ex.Message, "Prueba", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Runs the four loading steps in order; an exception in one skips the remaining steps and
        /// only shows the message.
        /// </summary>
        private void Parametros_Load(object sender, EventArgs e)
        {
            try
            {

                AsignaBotones();

                CargaActividades();

                InitVars();

                CargaDatos();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al leer los parámetros del sistema: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Parametros_Resize(object sender, EventArgs e)
        {
            // Forces a repaint of the form after each resize.
            base.Refresh();
        }

        private void Parametros_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F3 toggles whether the test-invoice checkbox can be changed.
            if (e.KeyCode == Keys.F3 && e.Alt)
                chkFacturaPruebas.Enabled = !chkFacturaPruebas.Enabled;
        }

        private void chkAvisoFacturasVencidas_CheckedChanged(object sender, EventArgs e)
        {
            // The days field is enabled only while the notice is on, and switching the notice off
            // resets it to 0.
            txtDiasFacturasVencidas.Enabled = chkAvisoFacturasVencidas.Checked;

            if (!chkAvisoFacturasVencidas.Checked)
                txtDiasFacturasVencidas.Value = 0;
        }

        /// <summary>
        /// Item 0 acts as the master inventory switch; when it is unchecked, every later item is
        /// unchecked so that no dependent option stays on.
        /// </summary>
        private void chkLstInventarios_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (chkLstInventarios.GetItemCheckState(0) == CheckState.Checked)
            {
                for (int i = 1; i < chkLstInventarios.ItemCount; i++)
                    chkLstInventarios.Items[i].Enabled = true;
            }
            else
            {
                for (int i = 1; i < chkLstInventarios.ItemCount; i++)
                {
                    chkLstInventarios.Items[i].CheckState = CheckState.Unchecked;
                    chkLstInventarios.Items[i].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Index 0 of a level combo clears the matching RVOE field, and the other four handlers
        /// below do the same for their pairs.
        /// </summary>
        private void cmbNivelEducativo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNivelEducativo1.SelectedIndex == 0)
                txtRVOE1.Text = string.Empty;
        }

        private void cmbNivelEducativo2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNivelEducativo2.SelectedIndex == 0)
                txtRVOE2.Text = string.Empty;
        }

        private void cmbNivelEducativo3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNivelEducativo3.SelectedIndex == 0)
                txtRVOE3.Text = string.Empty;
        }

        private void cmbNivelEducativo4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNivelEducativo4.SelectedIndex == 0)
                txtRVOE4.Text = string.Empty;
        }

        private void cmbNivelEducativo5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNivelEducativo5.SelectedIndex == 0)
                txtRVOE5.Text = string.Empty;
        }

        /// <summary>
        /// Item 2 of the complements list is re-enabled first, so each case starts from the same
        /// state before locking or unlocking controls.
        /// </summary>
        private void rgActividades_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rgActividades = sender as RadioGroup;

            chkLstComplementos.Items[2].Enabled = true;

            switch (Convert.ToInt32(rgActividades.EditValue))
            {
                //0 = Actividad de servicios para estacionamientos.
                //1 = Cualquier tipo de persona.
                //2 = Actividad autotransportista.
                //3 = Plataforma de servicios de transporte.
                //4 = Actividad con donativos.
                //5 = Actividad académica.

                case 1:
                    // For value 1, complement item 2 is forced on and locked so the user cannot
                    // clear it.
                    chkLstComplementos.SetItemChecked(2, true);
                    chkLstComplementos.Items[2].Enabled = false;

                    BloqueaDonatarias();
                    BloqueaEscuelas();
                    break;

                case 4:
                    // Value 4 opens the donation group and keeps the school group locked.
                    gbDonatarias.Enabled = true;

                    BloqueaEscuelas();
                    break;

                case 5:
                    // Value 5 locks the donation group and opens the school group.
                    BloqueaDonatarias();

                    gbEscuelas.Enabled = true;
                    break;

                default:
                    // Every other value locks both groups.
                    BloqueaDonatarias();
                    BloqueaEscuelas();
                    break;

            }
        }

        /// <summary>
        /// Switching mail type clears the fields of the other mode and swaps which group is
        /// enabled, so only one set of settings is kept; the account and display name are kept in
        /// both modes, and values other than 0 or 1 change nothing.
        /// </summary>
        private void rgTipoMail_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (Convert.ToInt32(rgTipoMail.EditValue))
            {
                case 0:

                    txtAppName.Text = string.Empty;
                    txtToken.Text = string.Empty;

                    gbTradicional.Enabled = true;
                    gbGmail.Enabled = false;

                    break;

                case 1:

                    // Gmail mode drops the SMTP password, host, port and SSL flag.
                    txtCorreoPassword.Text = string.Empty;
                    txtCorreoHost.Text = string.Empty;
                    txtCorreoPuerto.Text = string.Empty;
                    chkSSL.Checked = false;

                    gbTradicional.Enabled = false;
                    gbGmail.Enabled = true;

                    break;

            }
        }

        /// <summary>
        /// Reacts only to item 7, the MQ option, and not while _cargando is set, so loading saved
        /// values raises no prompt.
        /// </summary>
        private void chkOtrosParametros_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_cargando)
                return;

            if (e.Index != 7)
                return;

            // Declining resets NewValue to CurrentValue, which cancels the check before it takes
            // effect.
            if (e.NewValue == CheckState.Checked)
            {
                if (MessageBox.Show("El uso del sistema mediante el servicio MQ requiere procesos y recursos adicionales que se deben proveer por ZalneRen, desea continuar?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    PagVentasMQ.PageVisible = true;
                else
                    e.NewValue = e.CurrentValue;
            }
            else
            {
                // Unchecking hides the MQ page and clears its host, user and password.
                PagVentasMQ.PageVisible = false;

                txtMQHost.EditValue = string.Empty;
                txtMQUsuario.EditValue = string.Empty;
                txtMQPassword.EditValue = string.Empty;
            }
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both buttons stay disabled while the save runs, and each early return re-enables them so
        /// the form is usable again.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            // ValidateChildren runs every Validating handler, and it returns false when any of
            // them sets e.Cancel.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            // The confirmation prompts come only after field validation passes, so the user is not
            // asked about data loss for a form that cannot be saved.
            if (!ValidaAvisos())
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The connection must be open before GuardarDatos runs; the finally block closes
                // it again whether the save succeeds or fails.
                DB.ComandosDB.AbreConexion();
                GuardarDatos();

                // Close runs before the finally block, which then reloads the parameters the save
                // just wrote.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the form stays open with its values, so the user can correct them and
                // try again.
                return;
            }
            finally
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;

                DB.ComandosDB.CierraConexion();

                // Parameters are reloaded even after a failed save, so the values held by
                // csParametro match the database.
                csParametro.CargaParametros();

                Cursor.Current = Cursors.Default;
            }
        }

        private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void btnCorreoValida_Click(object sender, EventArgs e)
        {
            try
            {

                // The mail type value picks the test; values other than 0 or 1 do nothing.
                switch (Convert.ToInt32(rgTipoMail.EditValue))
                {
                    case 0:
                        Tradicional();

                        break;

                    case 1:
                        GmailAPI();

                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void btnJson_Click(object sender, EventArgs e)
        {
            // Only JSON files are offered, because the text becomes the client secrets read by
            // GmailAPI.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Archivo de Google API|*.json";
            openFileDialog.FilterIndex = 1;

            // Cancelling the dialog leaves txtToken unchanged.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtToken.Text = File.ReadAllText(openFileDialog.FileName);
            }
        }

        private void txtCorreoCuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each handler clears its own error mark first, so a corrected field loses the mark,
            // and mail fields are checked only when notifications are enabled.
            errorProv.SetError(txtCorreoCuenta, string.Empty);

            if (!chkNotifica.Checked) return;

            // When the field is reported empty, the mail page is shown so the flagged control is
            // visible.
            if (xBasic.EsCampoVacio(errorProv, txtCorreoCuenta, e, "Favor de capturar la cuenta de correo para notificaciones"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtCorreoDisplay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCorreoDisplay, string.Empty);

            if (!chkNotifica.Checked) return;

            if (xBasic.EsCampoVacio(errorProv, txtCorreoDisplay, e, "Favor de capturar el nombre de la cuenta de correo para notificaciones"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtCorreoPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCorreoPassword, string.Empty);

            // SMTP fields are required only while gbTradicional is enabled, which rgTipoMail
            // allows only in mode 0.
            if (!chkNotifica.Checked || !gbTradicional.Enabled) return;

            if (xBasic.EsCampoVacio(errorProv, txtCorreoPassword, e, "Favor de capturar el password de la cuenta de correo para notificaciones"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtCorreoHost_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCorreoHost, string.Empty);

            if (!chkNotifica.Checked || !gbTradicional.Enabled) return;

            if (xBasic.EsCampoVacio(errorProv, txtCorreoHost, e, "Favor de capturar el host de la cuenta de correo para notificaciones"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtCorreoPuerto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtCorreoPuerto, string.Empty);

            if (!chkNotifica.Checked || !gbTradicional.Enabled) return;

            if (xBasic.EsCampoVacio(errorProv, txtCorreoPuerto, e, "Favor de capturar el puerto de la cuenta de correo para notificaciones"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtAppName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtAppName, string.Empty);

            // Gmail fields are required only while gbGmail is enabled, which rgTipoMail allows
            // only in mode 1.
            if (!chkNotifica.Checked || !gbGmail.Enabled) return;

            if (xBasic.EsCampoVacio(errorProv, txtAppName, e, "Favor de capturar el nombre de la aplicación autorizada para Gmail"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtToken_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtToken, string.Empty);

            // Skipped while the load button has focus, so clicking it with an empty token is not
            // stopped by this check before the file can be chosen.
            if (!chkNotifica.Checked || !gbGmail.Enabled || btnJson.Focused) return;

            if (xBasic.EsCampoVacio(errorProv, txtToken, e, "Favor de ingresar el token proporcionado por Google"))
                navControl.SelectedPage = PagCorreo;
        }

        private void txtAutorizacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(txtAutorizacion, string.Empty);

            int indice = rgActividades.SelectedIndex;

            // The SAT authorization number is required only when the selected activity value is 4;
            // the value is looked up from the item at SelectedIndex.
            if (Convert.ToInt32(rgActividades.Properties.Items[indice].Value) != 4) return; //Actividad con donativos

            if (xBasic.EsCampoVacio(errorProv, txtAutorizacion, e, "Favor de capturar el número de autorización del SAT"))
                navControl.SelectedPage = PagComplementos;
        }

        private void cmbNivelEducativo2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbNivelEducativo2, string.Empty);

            // An index below 1 means no level is selected, which is never a repeat.
            if (cmbNivelEducativo2.SelectedIndex < 1) return;

            int indice = rgActividades.SelectedIndex;

            if (Convert.ToInt32(rgActividades.Properties.Items[indice].Value) != 5) return; //Actividad con escuelas

            // Compares this combo with the other four, e.g. level 1 at index 2 and level 2 at
            // index 2 flags level 2, and Cancel keeps focus here until it changes.
            if (cmbNivelEducativo2.SelectedIndex == cmbNivelEducativo1.SelectedIndex || cmbNivelEducativo2.SelectedIndex == cmbNivelEducativo3.SelectedIndex || cmbNivelEducativo2.SelectedIndex == cmbNivelEducativo4.SelectedIndex || cmbNivelEducativo2.SelectedIndex == cmbNivelEducativo5.SelectedIndex)
            {
                navControl.SelectedPage = PagComplementos;
                errorProv.SetError(cmbNivelEducativo2, "El nivel educativo no se puede repetir, favor de verificar");
                e.Cancel = true;
            }
        }

        private void cmbNivelEducativo3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbNivelEducativo3, string.Empty);

            // Same no-repeat rule as level 2, applied to the third combo.
            if (cmbNivelEducativo3.SelectedIndex < 1) return;

            int indice = rgActividades.SelectedIndex;

            if (Convert.ToInt32(rgActividades.Properties.Items[indice].Value) != 5) return; //Actividad con escuelas

            if (cmbNivelEducativo3.SelectedIndex == cmbNivelEducativo1.SelectedIndex || cmbNivelEducativo3.SelectedIndex == cmbNivelEducativo2.SelectedIndex || cmbNivelEducativo3.SelectedIndex == cmbNivelEducativo4.SelectedIndex || cmbNivelEducativo3.SelectedIndex == cmbNivelEducativo5.SelectedIndex)
            {
                navControl.SelectedPage = PagComplementos;
                errorProv.SetError(cmbNivelEducativo3, "El nivel educativo no se puede repetir, favor de verificar");
                e.Cancel = true;
            }
        }

        private void cmbNivelEducativo4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            errorProv.SetError(cmbNivelEducativo4, string.Empty);

            // Same no-repeat rule, applied to the fourth combo against the other four.
            if (cmbNivelEducativo4.SelectedIndex < 1) return;

            int indice = rgActividades.SelectedIndex;

            if (Convert.ToInt32(rgActividades.Properties.Items[indice].Value) != 5) return; //Actividad con escuelas

            if (cmbNivelEducativo4.SelectedIndex == cmbNivelEducativo1.SelectedIndex || cmbNivelEducativo4.SelectedIndex == cmbNivelEducativo2.SelectedIndex || cmbNivelEducativo4.SelectedIndex == cmbNivelEducativo3.SelectedIndex || cmbNivelEducativo4.SelectedIndex == cmbNivelEducativo5.SelectedIndex)
            {
                navControl.SelectedPage = PagComplementos;
                errorProv.SetError(cmbNivelEducativo4, "El nivel educativo no se puede repetir, favor de verificar");
                e.Cancel = true;
            }
        }
    }
}
