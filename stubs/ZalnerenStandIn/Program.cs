// Stand-in for the vendor's licence and stamp-balance SOAP service (this project's replacement;
// see README). Runs the service on 127.0.0.1 until stopped. Argument: port (default 8182).
using System;
using System.Threading;

namespace ZalnerenStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : ServidorZalneren.PuertoPredeterminado;
            using (ServidorZalneren servidor = new ServidorZalneren(puerto))
            {
                servidor.Inicia();
                Console.WriteLine("ServiciosZalneren (stand-in) en http://127.0.0.1:" + puerto + "/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
