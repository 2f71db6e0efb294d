// Stand-in for the customer's mail server (this project's replacement; see README). Receives SMTP
// on 127.0.0.1 until stopped and stores each message as an .eml file.
// Arguments: port (default 2525), folder (default "Correos" beside the program).
using System;
using System.Threading;

namespace SmtpStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : ServidorSmtp.PuertoPredeterminado;
            string carpeta = args.Length > 1 ? args[1] : null;
            using (ServidorSmtp servidor = new ServidorSmtp(puerto, carpeta))
            {
                servidor.Inicia();
                Console.WriteLine("SMTP (stand-in) en 127.0.0.1:" + servidor.Puerto + ", correos en " + servidor.Carpeta);
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
