/*
 * Sends CFDI documents (an XML file plus its printed PDF) to a client by email, either through the
 * Gmail API or through SMTP, as chosen by csGlobal.usaGmail. The constructor reads the account
 * settings once from parameter group "CORREO" and sets puedeEnviar to false when required values
 * are missing. enviaCFDI then fills the reused mail message: it picks the subject and text by
 * document type, takes the recipient from the client record, and attaches the XML and PDF found
 * under csGlobal.rutaDocs. The XML is taken from the database first when it is not on disk.
 * enviaMail sends the message, and every method rethrows errors as a plain Exception that carries
 * only the message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Net;
using System.Data;
using System.IO;
using QuasaRo.Utilerias.Compresor;
using Google.Apis.Gmail.v1;
using MimeKit;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Auth.OAuth2;
using System.Threading;
using Google.Apis.Util.Store;
using QuasaRo;
using System.Data.SqlClient;

public class Notificador
{
    #region Atributos
    /// <summary>
    /// Connection settings filled by configura from the CAMPO/DATO rows. Only the keys for the
    /// transport selected by csGlobal.usaGmail are stored, so the others stay null or 0.
    /// </summary>
    private string cuenta;
    private string display;
    private string password;
    private string host;
    private string nomAPP;
    /// <summary>
    /// Text of the OAuth client-secrets JSON; enviaMail turns it into a stream for
    /// GoogleClientSecrets.FromStream.
    /// </summary>
    private string token;
    private int puerto;
    private bool ssl;
    /// <summary>
    /// Builds the HTML body; enviaCFDI clears it at the start of each call.
    /// </summary>
    private StringBuilder Linea = new StringBuilder();
    /// <summary>
    /// Starts true; configura sets it to false when settings are incomplete, and enviaCFDI refuses
    /// to send while it is false.
    /// </summary>
    private bool puedeEnviar = true;
    /// <summary>
    /// Host, port, SSL and credentials are set once in configura, and only when SMTP is used and
    /// its settings are complete.
    /// </summary>
    private SmtpClient smtpClient = new SmtpClient();
    /// <summary>
    /// Reused by every enviaCFDI call on this instance; To and Attachments are cleared, From and
    /// Body are overwritten.
    /// </summary>
    private MailMessage mail = new MailMessage();
    private string ruta = string.Empty;
    #endregion
    /// <summary>
    /// Settings are loaded here, so a database or format error in them surfaces as an exception
    /// from the constructor.
    /// </summary>
    public Notificador()
    {
        configura();
    }

    #region Métodos

    /// <summary>
    /// Each row is matched by its CAMPO value. A later row with the same CAMPO overwrites the
    /// earlier value.
    /// </summary>
    private void configura()
    {
        try
        {
            csqlParametros PAR = new csqlParametros();
            using (DataTable TABLA = PAR.LeeParametrosxGrupo("CORREO"))
            {
                foreach (DataRow fila in TABLA.Rows)
                {
                    if (fila["CAMPO"].ToString() == "CUENTA")
                    { cuenta = xBasic.AsignaCampo(fila, "DATO", null); }

                    if (fila["CAMPO"].ToString() == "DISPLAY")
                    { display = xBasic.AsignaCampo(fila, "DATO", null); }

                    if (csGlobal.usaGmail == true)
                    {
                        if (fila["CAMPO"].ToString() == "APPNAME")
                        { nomAPP = xBasic.AsignaCampo(fila, "DATO", null); }
                        if (fila["CAMPO"].ToString() == "TOKENGMAIL")
                        { token = xBasic.AsignaCampo(fila, "DATO", null); }
                    }
                    else
                    {
                        // The password is decrypted only when DATO is neither null nor empty;
                        // otherwise it stays null and the SMTP check below sets puedeEnviar to
                        // false.
                        if ((fila["CAMPO"].ToString() == "PASSWORD") &&
                                (xBasic.AsignaCampo(fila, "DATO", null) != null) &&
                                (xBasic.AsignaCampo(fila, "DATO", null) != string.Empty))
                        { password = xBasic.Decrypt(xBasic.AsignaCampo(fila, "DATO", null), "<DECRYPT_KEY>"); }

                        if (fila["CAMPO"].ToString() == "HOST")
                        { host = xBasic.AsignaCampo(fila, "DATO", null); }

                        // Convert.ToInt32 turns a null DATO into 0 and throws FormatException on
                        // non-numeric text, which is rethrown at the catch below.
                        if (fila["CAMPO"].ToString() == "PUERTO")
                        { puerto = Convert.ToInt32(xBasic.AsignaCampo(fila, "DATO", null)); }

                        if (fila["CAMPO"].ToString() == "SSL")
                        {
                            // Only the exact text "1" enables SSL; any other value, such as
                            // "true", leaves it off.
                            if (fila["DATO"].ToString() == "1")
                            { ssl = true; }
                            else
                            { ssl = false; }
                        }

                    }

                }
            }

            // The sender address and display name are required by both transports.
            if (string.IsNullOrEmpty(cuenta) || string.IsNullOrEmpty(display))
            { puedeEnviar = false; return; }

            if (csGlobal.usaGmail == true)
            {
                if (string.IsNullOrEmpty(nomAPP) || string.IsNullOrEmpty(token))
                { puedeEnviar = false; return; }
            }
            else
            {
                // Host and a decrypted password must both be present before the SMTP client is
                // configured.
                if (!string.IsNullOrEmpty(host) && !string.IsNullOrEmpty(puerto.ToString()) && !string.IsNullOrEmpty(password))
                {
                    smtpClient.Host = host;
                    smtpClient.Port = puerto;
                    NetworkCredential userCredentials = new NetworkCredential(cuenta, password);
                    smtpClient.EnableSsl = ssl;
                    smtpClient.Credentials = userCredentials;
                }
                else
                { puedeEnviar = false; }
            }


        }
        catch (Exception err)
        {
            // Only the message is kept; the original exception type and stack trace are lost to
            // callers.
            throw new Exception(err.Message);
        }
    }

    //descarga el archivo xml de acuerdo al tipo de documento
    private void descargaXML(string path, string TipoDoc, int idDocumento)
    {
        // Only the FACTURA type has a branch here, so for other types nothing is written to path.
        try
        {
            Descomprimir desc = new Descomprimir();
            if (TipoDoc == "FACTURA")
            {
                //genera xml facturas
                csqlFacturas FAC = new csqlFacturas();
                using (DataTable TABLA = FAC.LeeXMLxIdFactura(idDocumento))
                {
                    foreach (DataRow fila in TABLA.Rows)
                    {
                        // Read bytes from the database.
                        byte[] byteArray = (byte[])fila["ArchivoXML"];
                        // Each row's ArchivoXML bytes are cast to byte[] and decompressed to path;
                        // a DBNull value makes the cast throw InvalidCastException.
                        desc.DescomprimirXML(byteArray, path);
                    }
                }
            }
        }
        catch (Exception err)
        {
            throw new Exception(err.Message);
        }
    }

    void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
    {
        string token = (string)e.UserState;
    }

    private void enviaMail()
    {
        try
        {
            // The same flag read in configura picks the transport, so the fields needed by this
            // branch are the ones configura stored.
            if (csGlobal.usaGmail == true)
            {
                string[] Scopes = { GmailService.Scope.GmailSend };

                // The System.Net.Mail message is converted to MimeKit so it can be written out as
                // raw MIME text, which is then base64url-encoded into the Raw field that the Gmail
                // API expects.
                MimeKit.MimeMessage msg = MimeKit.MimeMessage.CreateFromMailMessage(mail);

                var newMsg = new Google.Apis.Gmail.v1.Data.Message();
                newMsg.Raw = xBasic.Base64UrlEncode(msg.ToString());

                UserCredential credential;
                using (var stream = xBasic.StreamFromString(token))
                {
                    // Authorized tokens are cached in a FileDataStore under the user's Personal
                    // folder; the true flag makes credPath a full path. "user" is the key stored
                    // there, so later runs reuse the saved authorization.
                    string credPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    credPath = Path.Combine(credPath, ".credentials/gmail-dotnet-quickstart2.json");

                    // .Result blocks until authorization completes, which on the first run can
                    // require interactive consent.
                    credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                        GoogleClientSecrets.FromStream(stream).Secrets,
                        Scopes,
                        "user",
                        CancellationToken.None,
                        new FileDataStore(credPath, true)).Result;
                }

                // Create Gmail API service.
                var service = new GmailService(new Google.Apis.Services.BaseClientService.Initializer()
                {
                    HttpClientInitializer = credential,
                    ApplicationName = nomAPP,
                });

                // "me" refers to the authorized account; Execute sends synchronously.
                service.Users.Messages.Send(newMsg, "me").Execute();
            }
            else
            { smtpClient.Send(mail); }
        }
        catch (Exception err)
        {
            throw new Exception(err.Message);
        }

    }
    #endregion
    public void enviaCFDI(int idCliente, string TipoDoc, int idDocumento, string nombrePDF)
    {
        // Fails before building anything when configura found incomplete settings.
        if (!puedeEnviar)
        {
            throw new Exception("La configuración de la cuenta de correo para el envío de CFDI's está incompleta, favor de verificar");
        }

        try
        {
            string MensajeFormateado = string.Empty;
            this.mail.IsBodyHtml = true;
            mail.To.Clear();
            mail.Attachments.Clear();
            Linea.Clear();

            this.mail.From = new MailAddress(this.cuenta, this.display);

            // An unmatched TipoDoc leaves the body text empty and keeps whatever Subject the
            // reused message already had. For example, nombrePDF "F-123.pdf" with FACTURA gives
            // "... de la factura F-123".
            switch (TipoDoc)
            {
                case "FACTURA":
                    mail.Subject = "Envío de factura electrónica";
                    MensajeFormateado = xBasic.acentosHTML("<p> Anexo enviamos a usted el archivo XML y su correspondiente representación impresa de la factura " + nombrePDF.Replace(".pdf","") + "</p></br>");
                    break;
                case "NOTACREDITO":
                    mail.Subject = "Envío de nota de crédito electrónica";
                    MensajeFormateado = xBasic.acentosHTML("<p> Anexo enviamos a usted el archivo XML y su correspondiente representación impresa de la nota de crédito " + nombrePDF.Replace(".pdf", "") + "</p></br>");
                    break;
                case "NOTADEVOLUCION":
                    mail.Subject = "Envío de nota de devolución electrónica";
                    MensajeFormateado = xBasic.acentosHTML("<p> Anexo enviamos a usted el archivo XML y su correspondiente representación impresa de la nota de devolucion " + nombrePDF.Replace(".pdf", "") + "</p></br>");
                    break;
                case "COMPROBANTEPAGO":
                    mail.Subject = "Envío de comprobante de pago electrónico";
                    MensajeFormateado = xBasic.acentosHTML("<p> Anexo enviamos a usted el archivo XML y su correspondiente representación impresa del comprobante de pago " + nombrePDF.Replace(".pdf", "") + "</p></br>");
                    break;
            }

            ////validar si el cliente tiene correo adicional para la facturación
            csqlClientes CLI = new csqlClientes();
            // Only the first row is used; an empty result makes Rows[0] throw
            // IndexOutOfRangeException, which is rethrown below.
            using (DataTable TABLA = CLI.LeeCorreoCFDIClientexID(idCliente))
            {
                DataRow fila = TABLA.Rows[0];
                // MailAddressCollection.Add accepts a comma-separated list, so CorreoCFDI may hold
                // several addresses.
                mail.To.Add(xBasic.AsignaCampo(fila, "CorreoCFDI", null));
            }

            // Linea and mail are fields, so they are cleared at the start of each call on the same
            // instance.
            Linea.Append("<FONT FACE=arial>");
            Linea.Append(MensajeFormateado);
            Linea.Append("</br>");
            Linea.Append(xBasic.acentosHTML("<p> Este correo electrónico ha sido generado automáticamente por el Sistema de Facturación de la empresa por lo que le solicitamos no responder a este mensaje, ya que las respuestas a este correo electrónico no serán leídas. </p>"));
            Linea.Append("</FONT>");

            mail.Body = Linea.ToString();

            ////Abrir el archivo XML
            string rutaDoc = Path.Combine(csGlobal.rutaDocs + "\\", nombrePDF.Replace(".pdf", ".xml"));

            //primero descarga el xml 
            if (!File.Exists(rutaDoc))
            { descargaXML(rutaDoc, TipoDoc, idDocumento); }


            // The XML path comes from the PDF name, for example "F-123.pdf" becomes
            // rutaDocs\F-123.xml. It is downloaded only when missing, so an existing file on disk
            // is reused as is.
            MemoryStream datosMemoriaXML = new MemoryStream();

            // The file is copied into memory so the FileStream is closed before sending.
            using (FileStream fsSource = new FileStream(rutaDoc, FileMode.Open, FileAccess.Read))
            {
                fsSource.CopyTo(datosMemoriaXML);
            }
            // Rewinds after CopyTo; without this the attachment would be read from the end and
            // sent empty.
            datosMemoriaXML.Position = 0;

            mail.Attachments.Add(new System.Net.Mail.Attachment(datosMemoriaXML, nombrePDF.Replace(".pdf", ".xml")));


            //archivo pdf
            rutaDoc = Path.Combine(csGlobal.rutaDocs + "\\", nombrePDF);

            // The PDF must already exist in rutaDocs; unlike the XML, it is never downloaded.
            MemoryStream datosMemoria = new MemoryStream();

            using (FileStream fsSource = new FileStream(rutaDoc, FileMode.Open, FileAccess.Read))
            {
                fsSource.CopyTo(datosMemoria);
            }
            datosMemoria.Position = 0;

            mail.Attachments.Add(new System.Net.Mail.Attachment(datosMemoria, nombrePDF));

            enviaMail();


        }
        catch (Exception err)
        {
            // Any failure in building or sending reaches the caller as a plain Exception with only
            // the message.
            throw new Exception(err.Message);
        }
    }

}
