// Stand-in for the update SOAP service wsEsyUpdates (this project's replacement; see README).
// Runs the service on 127.0.0.1 until stopped. Argument: port (default 8183).
using System;
using System.Threading;

namespace UpdatesStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : ServidorActualizaciones.PuertoPredeterminado;
            using (ServidorActualizaciones servidor = new ServidorActualizaciones(puerto))
            {
                servidor.Inicia();
                Console.WriteLine("wsEsyUpdates (stand-in) en http://127.0.0.1:" + puerto + "/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
