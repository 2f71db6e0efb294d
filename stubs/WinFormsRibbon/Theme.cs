// Stand-in for the colour table of the open-source WinForms ribbon library (namespace
// System.Windows.Forms.Theme, class ColorTable) (this project's replacement; see README).
// Theme is a namespace here: one JALRATO file imports it with `using System.Windows.Forms.Theme;`
// and the others reach it as `Theme.ColorTable` through a global using alias in JALRATO.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml.Linq;

namespace System.Windows.Forms.Theme
{
    public static class ColorTable
    {
        private static readonly Dictionary<string, Color> _colores = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Grows on every theme read, so ribbons know to paint again with the new colours.
        /// </summary>
        internal static int Version { get; private set; }

        /// <summary>
        /// Reads the colour entries of a theme file. The argument is the file's XML text, not
        /// its path. Every element whose text is a colour (#RRGGBB, #AARRGGBB, "R, G, B",
        /// "A, R, G, B" or a colour name) is kept under the element's name.
        /// </summary>
        public static void ReadThemeXmlFile(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;
            XDocument doc = XDocument.Parse(xml);
            foreach (XElement e in doc.Descendants())
            {
                if (e.HasElements) continue;
                Color c;
                if (LeeColor(e.Value, out c)) _colores[e.Name.LocalName] = c;
                foreach (XAttribute a in e.Attributes())
                    if (LeeColor(a.Value, out c)) _colores[e.Name.LocalName + "." + a.Name.LocalName] = c;
            }
            Version++;
        }

        internal static Color Obtiene(string nombre, Color omision)
        {
            Color c;
            return _colores.TryGetValue(nombre, out c) ? c : omision;
        }

        private static bool LeeColor(string texto, out Color color)
        {
            color = Color.Empty;
            if (string.IsNullOrWhiteSpace(texto)) return false;
            texto = texto.Trim();
            if (texto.StartsWith("#"))
            {
                string hex = texto.Substring(1);
                int valor;
                if ((hex.Length != 6 && hex.Length != 8) || !int.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out valor))
                    return false;
                color = hex.Length == 6 ? Color.FromArgb(255, Color.FromArgb(valor)) : Color.FromArgb(valor);
                return true;
            }
            string[] partes = texto.Split(',');
            if (partes.Length == 3 || partes.Length == 4)
            {
                int[] n = new int[partes.Length];
                for (int i = 0; i < partes.Length; i++)
                    if (!int.TryParse(partes[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n[i]) || n[i] < 0 || n[i] > 255)
                        return false;
                color = partes.Length == 3 ? Color.FromArgb(n[0], n[1], n[2]) : Color.FromArgb(n[0], n[1], n[2], n[3]);
                return true;
            }
            Color nombrado = Color.FromName(texto);
            if (nombrado.IsKnownColor)
            {
                color = nombrado;
                return true;
            }
            return false;
        }
    }
}
