// Stand-in for Google.Apis.Gmail.v1 GmailService (this project's replacement; see README).
// Only the members the program calls. Send().Execute() writes the message to a local mail drop
// folder instead of calling Google: no OAuth consent is asked and no Google host is contacted.
using System;
using System.IO;
using System.Text;
using Google.Apis.Services;

namespace Google.Apis.Gmail.v1
{
    public class GmailService
    {
        public static class Scope
        {
            public const string GmailSend = "https://www.googleapis.com/auth/gmail.send";
        }

        public GmailService(BaseClientService.Initializer initializer)
        {
            ApplicationName = initializer == null ? null : initializer.ApplicationName;
            Users = new UsersResource();
        }

        public string ApplicationName { get; private set; }

        public UsersResource Users { get; private set; }

        public class UsersResource
        {
            public UsersResource()
            {
                Messages = new MessagesResource();
            }

            public MessagesResource Messages { get; private set; }

            public class MessagesResource
            {
                public SendRequest Send(Data.Message body, string userId)
                {
                    return new SendRequest(body, userId);
                }

                public class SendRequest
                {
                    private readonly Data.Message _body;
                    private readonly string _userId;

                    public SendRequest(Data.Message body, string userId)
                    {
                        _body = body;
                        _userId = userId;
                    }

                    /// <summary>
                    /// Decodes the base64url Raw MIME text and saves it as an .eml file in the mail
                    /// drop folder (environment variable DRARINEX_BUZON, or "Buzon" beside the program).
                    /// </summary>
                    public Data.Message Execute()
                    {
                        if (_body == null || string.IsNullOrEmpty(_body.Raw))
                            throw new ArgumentException("El mensaje no tiene contenido (Raw)");

                        string b64 = _body.Raw.Replace('-', '+').Replace('_', '/');
                        switch (b64.Length % 4)
                        {
                            case 2: b64 += "=="; break;
                            case 3: b64 += "="; break;
                        }
                        byte[] mime = Convert.FromBase64String(b64);

                        string carpeta = CarpetaBuzon();
                        Directory.CreateDirectory(carpeta);
                        string id = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N");
                        File.WriteAllBytes(Path.Combine(carpeta, id + ".eml"), mime);

                        return new Data.Message { Id = id, Raw = _body.Raw };
                    }
                }
            }
        }

        public static string CarpetaBuzon()
        {
            string carpeta = Environment.GetEnvironmentVariable("DRARINEX_BUZON");
            if (string.IsNullOrEmpty(carpeta))
                carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Buzon");
            return carpeta;
        }
    }
}

namespace Google.Apis.Gmail.v1.Data
{
    // Stand-in for Google.Apis.Gmail.v1.Data.Message (this project's replacement; see README).
    public class Message
    {
        public string Id { get; set; }
        public string Raw { get; set; }
    }
}
