// Stand-in for the customer's mail server that Notificador.enviaCFDI reaches through
// System.Net.Mail.SmtpClient when CORREO/TIPOCORREO is "0" (this project's replacement; see
// README). A small SMTP receiver on 127.0.0.1: EHLO/HELO, AUTH PLAIN and LOGIN (any account is
// accepted), MAIL, RCPT, DATA, RSET, NOOP, QUIT. Each message that ends its DATA is stored as an
// .eml file (the message as received, after a Return-Path and one Delivered-To line per recipient)
// before the 250 answer, so the sender's Send() has returned only when the file is there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpStandIn
{
    public class ServidorSmtp : IDisposable
    {
        public const int PuertoPredeterminado = 2525;

        private readonly TcpListener _listener;
        private Thread _hilo;
        private volatile bool _activo;
        private int _consecutivo;

        /// <summary>Port 0 takes a free port; Puerto tells which after Inicia.</summary>
        public ServidorSmtp(int puerto = PuertoPredeterminado, string carpeta = null)
        {
            Carpeta = string.IsNullOrEmpty(carpeta)
                ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Correos")
                : carpeta;
            _listener = new TcpListener(IPAddress.Loopback, puerto);
            Puerto = puerto;
        }

        public int Puerto { get; private set; }

        /// <summary>Folder where the received messages are stored (*.eml).</summary>
        public string Carpeta { get; private set; }

        public void Inicia()
        {
            Directory.CreateDirectory(Carpeta);
            _listener.Start();
            Puerto = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _activo = true;
            _hilo = new Thread(Acepta) { IsBackground = true, Name = "ServidorSmtp" };
            _hilo.Start();
        }

        public void Detiene()
        {
            if (!_activo)
                return;
            _activo = false;
            _listener.Stop();
        }

        public void Dispose()
        {
            Detiene();
        }

        private void Acepta()
        {
            while (_activo)
            {
                TcpClient cliente;
                try { cliente = _listener.AcceptTcpClient(); }
                catch { break; }
                Thread t = new Thread(() => Atiende(cliente)) { IsBackground = true, Name = "SesionSmtp" };
                t.Start();
            }
        }

        private void Atiende(TcpClient cliente)
        {
            try
            {
                using (cliente)
                using (NetworkStream red = cliente.GetStream())
                {
                    red.ReadTimeout = 60000;
                    Sesion(new BufferedStream(red), red);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Sesion(Stream entrada, Stream red)
        {
            string remitente = null;
            List<string> destinatarios = new List<string>();

            Responde(red, "220 localhost ESMTP SmtpStandIn");
            while (true)
            {
                string linea = LeeLinea(entrada);
                if (linea == null)
                    return;
                string comando = linea.Length >= 4 ? linea.Substring(0, 4).ToUpperInvariant() : linea.ToUpperInvariant();
                string argumento = linea.Length > 4 ? linea.Substring(4).Trim() : string.Empty;

                switch (comando)
                {
                    case "EHLO":
                        Responde(red, "250-localhost");
                        Responde(red, "250-8BITMIME");
                        Responde(red, "250 AUTH PLAIN LOGIN");
                        break;
                    case "HELO":
                        Responde(red, "250 localhost");
                        break;
                    case "AUTH":
                        Autentica(entrada, red, argumento);
                        break;
                    case "MAIL":
                        remitente = Direccion(argumento);
                        destinatarios.Clear();
                        Responde(red, "250 OK");
                        break;
                    case "RCPT":
                        if (remitente == null)
                        {
                            Responde(red, "503 MAIL primero");
                            break;
                        }
                        destinatarios.Add(Direccion(argumento));
                        Responde(red, "250 OK");
                        break;
                    case "DATA":
                        if (remitente == null || destinatarios.Count == 0)
                        {
                            Responde(red, "503 faltan MAIL o RCPT");
                            break;
                        }
                        Responde(red, "354 termine con <CRLF>.<CRLF>");
                        byte[] mensaje = LeeDatos(entrada);
                        if (mensaje == null)
                            return;
                        Guarda(remitente, destinatarios, mensaje);
                        remitente = null;
                        destinatarios.Clear();
                        Responde(red, "250 OK mensaje guardado");
                        break;
                    case "RSET":
                        remitente = null;
                        destinatarios.Clear();
                        Responde(red, "250 OK");
                        break;
                    case "NOOP":
                        Responde(red, "250 OK");
                        break;
                    case "QUIT":
                        Responde(red, "221 adios");
                        return;
                    default:
                        Responde(red, "502 comando no reconocido");
                        break;
                }
            }
        }

        /// <summary>AUTH PLAIN [respuesta] or AUTH LOGIN: reads the answers and accepts them.</summary>
        private void Autentica(Stream entrada, Stream red, string argumento)
        {
            string[] partes = argumento.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string mecanismo = partes.Length > 0 ? partes[0].ToUpperInvariant() : string.Empty;
            if (mecanismo == "PLAIN")
            {
                if (partes.Length < 2)
                {
                    Responde(red, "334 ");
                    if (LeeLinea(entrada) == null) return;
                }
            }
            else if (mecanismo == "LOGIN")
            {
                if (partes.Length < 2)
                {
                    Responde(red, "334 VXNlcm5hbWU6");
                    if (LeeLinea(entrada) == null) return;
                }
                Responde(red, "334 UGFzc3dvcmQ6");
                if (LeeLinea(entrada) == null) return;
            }
            else
            {
                Responde(red, "504 mecanismo no soportado");
                return;
            }
            Responde(red, "235 autenticado");
        }

        /// <summary>"FROM:&lt;a@b&gt; BODY=8BITMIME" → "a@b".</summary>
        private static string Direccion(string argumento)
        {
            int dosPuntos = argumento.IndexOf(':');
            string resto = dosPuntos >= 0 ? argumento.Substring(dosPuntos + 1).Trim() : argumento;
            int abre = resto.IndexOf('<');
            int cierra = resto.IndexOf('>');
            if (abre >= 0 && cierra > abre)
                return resto.Substring(abre + 1, cierra - abre - 1);
            int espacio = resto.IndexOf(' ');
            return espacio >= 0 ? resto.Substring(0, espacio) : resto;
        }

        private void Guarda(string remitente, List<string> destinatarios, byte[] mensaje)
        {
            StringBuilder sobre = new StringBuilder();
            sobre.Append("Return-Path: <").Append(remitente).Append(">\r\n");
            foreach (string d in destinatarios)
                sobre.Append("Delivered-To: ").Append(d).Append("\r\n");
            byte[] encabezado = Encoding.ASCII.GetBytes(sobre.ToString());

            string nombre = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" +
                Interlocked.Increment(ref _consecutivo).ToString("D4") + ".eml";
            string temporal = Path.Combine(Carpeta, nombre + ".tmp");
            using (FileStream f = File.Create(temporal))
            {
                f.Write(encabezado, 0, encabezado.Length);
                f.Write(mensaje, 0, mensaje.Length);
            }
            File.Move(temporal, Path.Combine(Carpeta, nombre));
        }

        /// <summary>DATA lines up to the lone "."; a leading dot that was doubled is taken back.</summary>
        private static byte[] LeeDatos(Stream entrada)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    byte[] linea = LeeLineaBytes(entrada);
                    if (linea == null)
                        return null;
                    if (linea.Length == 1 && linea[0] == (byte)'.')
                        return ms.ToArray();
                    int inicio = linea.Length > 0 && linea[0] == (byte)'.' ? 1 : 0;
                    ms.Write(linea, inicio, linea.Length - inicio);
                    ms.WriteByte((byte)'\r');
                    ms.WriteByte((byte)'\n');
                }
            }
        }

        private static string LeeLinea(Stream entrada)
        {
            byte[] linea = LeeLineaBytes(entrada);
            return linea == null ? null : Encoding.ASCII.GetString(linea);
        }

        /// <summary>One line without its CRLF (or LF); null when the client closed.</summary>
        private static byte[] LeeLineaBytes(Stream entrada)
        {
            List<byte> bytes = new List<byte>(256);
            while (true)
            {
                int b = entrada.ReadByte();
                if (b < 0)
                    return null;
                if (b == '\n')
                {
                    if (bytes.Count > 0 && bytes[bytes.Count - 1] == (byte)'\r')
                        bytes.RemoveAt(bytes.Count - 1);
                    return bytes.ToArray();
                }
                bytes.Add((byte)b);
            }
        }

        private static void Responde(Stream red, string linea)
        {
            byte[] datos = Encoding.ASCII.GetBytes(linea + "\r\n");
            red.Write(datos, 0, datos.Length);
            red.Flush();
        }
    }
}
