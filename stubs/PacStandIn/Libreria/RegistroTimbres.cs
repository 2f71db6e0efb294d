// Stand-in for the stamping provider's (PAC) record of stamped documents (this project's replacement; see README).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PacStandIn
{
    /// <summary>
    /// Un comprobante timbrado por el servicio.
    /// </summary>
    public class Timbre
    {
        public string Uuid { get; set; }
        public string RfcEmisor { get; set; }
        public string RfcReceptor { get; set; }
        public decimal Total { get; set; }
        public bool Prueba { get; set; }
        public string FechaTimbrado { get; set; }
        public string Estatus { get; set; }
        public string Motivo { get; set; }
        public string FolioSustitucion { get; set; }
    }

    /// <summary>
    /// Lo timbrado, en memoria y en timbres.txt (una línea por UUID) de la carpeta de datos; el XML
    /// timbrado se guarda como UUID.xml. Se recarga al iniciar.
    /// </summary>
    public class RegistroTimbres
    {
        public const string Vigente = "Vigente";
        public const string Cancelado = "Cancelado";

        private readonly string _directorio;
        private readonly string _archivo;
        private readonly Dictionary<string, Timbre> _timbres = new Dictionary<string, Timbre>(StringComparer.OrdinalIgnoreCase);

        public RegistroTimbres(string directorio)
        {
            _directorio = directorio;
            Directory.CreateDirectory(directorio);
            _archivo = Path.Combine(directorio, "timbres.txt");
            if (File.Exists(_archivo))
            {
                foreach (string linea in File.ReadAllLines(_archivo, Encoding.UTF8))
                {
                    string[] c = linea.Split('\t');
                    if (c.Length < 9)
                        continue;
                    _timbres[c[0]] = new Timbre
                    {
                        Uuid = c[0],
                        RfcEmisor = c[1],
                        RfcReceptor = c[2],
                        Total = decimal.Parse(c[3], CultureInfo.InvariantCulture),
                        Prueba = c[4] == "1",
                        FechaTimbrado = c[5],
                        Estatus = c[6],
                        Motivo = c[7],
                        FolioSustitucion = c[8]
                    };
                }
            }
        }

        public void Agregar(Timbre timbre, byte[] xmlTimbrado)
        {
            lock (_timbres)
            {
                _timbres[timbre.Uuid] = timbre;
                File.WriteAllBytes(Path.Combine(_directorio, timbre.Uuid + ".xml"), xmlTimbrado);
                Guardar();
            }
        }

        public Timbre Buscar(string uuid)
        {
            lock (_timbres)
            {
                Timbre timbre;
                return uuid != null && _timbres.TryGetValue(uuid.Trim(), out timbre) ? timbre : null;
            }
        }

        /// <summary>
        /// Cambia el estatus y lo guarda; devuelve false si ya estaba cancelado.
        /// </summary>
        public bool Cancelar(Timbre timbre, string motivo, string folioSustitucion)
        {
            lock (_timbres)
            {
                if (timbre.Estatus == Cancelado)
                    return false;
                timbre.Estatus = Cancelado;
                timbre.Motivo = motivo ?? string.Empty;
                timbre.FolioSustitucion = folioSustitucion ?? string.Empty;
                Guardar();
                return true;
            }
        }

        private void Guardar()
        {
            var texto = new StringBuilder();
            foreach (Timbre t in _timbres.Values)
            {
                texto.Append(t.Uuid).Append('\t').Append(t.RfcEmisor).Append('\t').Append(t.RfcReceptor).Append('\t')
                    .Append(t.Total.ToString(CultureInfo.InvariantCulture)).Append('\t').Append(t.Prueba ? "1" : "0").Append('\t')
                    .Append(t.FechaTimbrado).Append('\t').Append(t.Estatus).Append('\t')
                    .Append(Limpiar(t.Motivo)).Append('\t').Append(Limpiar(t.FolioSustitucion)).Append('\n');
            }
            string temporal = _archivo + ".tmp";
            File.WriteAllText(temporal, texto.ToString(), new UTF8Encoding(false));
            if (File.Exists(_archivo))
                File.Delete(_archivo);
            File.Move(temporal, _archivo);
        }

        private static string Limpiar(string valor)
        {
            return (valor ?? string.Empty).Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' ');
        }
    }
}
