/*
 * Sends an HTML error notice through the Gmail API using OAuth. NotificaErrores fills the
 * MailMessage field, turns it into a MimeKit message and base64url-encodes the MIME text into a
 * Gmail Message. It then authorizes with the client secrets in the token field and a token cache
 * in rutaToken, and sends the message as the authorized account.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using MimeKit;
using System;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Windows.Forms;

public class csSoporteValvira
{
    private string cuenta = "soporte@soporte.example";
    private string display = "Soporte Tecnico";
    private string nomAPP = "ESY-OAUTH";
    private string token = "{\"installed\":{\"client_id\":\"YOUR_CLIENT_ID.apps.googleusercontent.com\",\"project_id\":\"YOUR_PROJECT_ID\",\"auth_uri\":\"https://accounts.google.com/o/oauth2/auth\",\"token_uri\":\"https://oauth2.googleapis.com/token\",\"auth_provider_x509_cert_url\":\"https://www.googleapis.com/oauth2/v1/certs\",\"client_secret\":\"YOUR_CLIENT_SECRET\",\"redirect_uris\":[\"urn:ietf:wg:oauth:2.0:oob\",\"http://localhost\"]}}";
    /// <summary>
    /// Folder of the FileDataStore. The true flag makes the library use it as a full path instead
    /// of a folder under the user's application data, so cached tokens sit beside the executable.
    /// </summary>
    private string rutaToken = Application.StartupPath + @"\credentials\valvira\";
    private SmtpClient smtpClient = new SmtpClient();
    private MailMessage mail = new MailMessage();

    /// <summary>
    /// Replaces á, é, í, ó, ú and ñ, in both lower and upper case, with their HTML named entities;
    /// every other character passes through unchanged. It runs on the whole body, markup included.
    /// </summary>
    private string AcentosHTML(string input)
    {
        input = input.Replace("á", "&aacute;");
        input = input.Replace("é", "&eacute;");
        input = input.Replace("í", "&iacute;");
        input = input.Replace("ó", "&oacute;");
        input = input.Replace("ú", "&uacute;");
        input = input.Replace("ñ", "&ntilde;");
        input = input.Replace("Á", "&Aacute;");
        input = input.Replace("É", "&Eacute;");
        input = input.Replace("Í", "&Iacute;");
        input = input.Replace("Ó", "&Oacute;");
        input = input.Replace("Ú", "&Uacute;");
        input = input.Replace("Ñ", "&Ntilde;");

        return input;
    }

    /// <summary>
    /// URL-safe Base64 of the UTF-8 bytes, the form Gmail's raw field takes. '+' becomes '-', '/'
    /// becomes '_' and the '=' padding is removed. For example, "ab" encodes to "YWI=" and is
    /// returned as "YWI".
    /// </summary>
    private string Base64UrlEncode(string input)
    {
        byte[] inputBytes = Encoding.UTF8.GetBytes(input);
        return Convert.ToBase64String(inputBytes).Replace("+", "-").Replace("/", "_").Replace("=", "");
    }

    /// <summary>
    /// Writes the string as UTF-8, flushes it and rewinds to position 0 so a reader starts at the
    /// first byte. The writer is left undisposed because disposing it would also close the returned
    /// stream.
    /// </summary>
    public Stream StreamFromString(string s)
    {
        MemoryStream stream = new MemoryStream();
        StreamWriter writer = new StreamWriter(stream);
        writer.Write(s);
        writer.Flush();
        stream.Position = 0;
        return stream;
    }

    public void NotificaErrores(string Asunto, string Mensaje)
    {
        try
        {
            mail.IsBodyHtml = true;
            mail.From = new MailAddress(cuenta, display);
            mail.To.Add("notificaciones@soporte.example");
            mail.Subject = Asunto;

            StringBuilder body = new StringBuilder();
            body.Append("<FONT FACE=arial>");
            body.Append("<p>" + Mensaje + "</p>");
            body.Append("</FONT>");
            mail.Body = AcentosHTML(body.ToString());

            string[] scopes = new string[] { GmailService.Scope.GmailSend };

            MimeMessage mimeMessage = MimeMessage.CreateFromMailMessage(mail);
            Google.Apis.Gmail.v1.Data.Message gmailMessage = new Google.Apis.Gmail.v1.Data.Message
            {
                Raw = Base64UrlEncode(mimeMessage.ToString())
            };

            UserCredential credential;
            using (var stream = StreamFromString(token))
            {
                // The call blocks on .Result. With no cached token under rutaToken, the library
                // runs the installed-app consent flow; after that, the token stored under the key
                // "user" is reused.
                credential = GoogleWebAuthorizationBroker.AuthorizeAsync(
                    GoogleClientSecrets.FromStream(stream).Secrets,
                    scopes,
                    "user",
                    CancellationToken.None,
                    new FileDataStore(rutaToken, true)).Result;
            }

            var service = new GmailService(new BaseClientService.Initializer
            {
                HttpClientInitializer = credential,
                ApplicationName = nomAPP
            });

            // The "me" user id sends as the account the credential belongs to. Any failure in the
            // method is rethrown carrying only its message.
            service.Users.Messages.Send(gmailMessage, "me").Execute();

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    } 
}
