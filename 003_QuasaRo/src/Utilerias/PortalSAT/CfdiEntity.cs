/*
 * Carries the fields of a single CFDI record (URL, UUID, issuer and receiver RFC and name,
 * emission, certification and cancellation dates, PAC RFC, total, voucher type, status and
 * optional raw XML bytes) and renders them as a text block. The class has no behaviour beyond
 * auto-properties and ToString, so callers fill it and read it directly.
 */
using System;
using System.Text;

namespace QuasaRo.Utilerias.PortalSAT
{
    public class CfdiEntity
    {
        public string Url { get; set; }

        public string Uuid { get; set; }

        public string EmisorRfc { get; set; }

        public string EmisorNombre { get; set; }

        public string ReceptorRfc { get; set; }

        public string ReceptorNombre { get; set; }

        /// <summary>
        /// The three DateTime properties are value types, so an unset date is DateTime.MinValue
        /// rather than null, and ToString prints it as 0001-01-01T00:00:00.
        /// </summary>
        public DateTime FechaEmision { get; set; }

        public DateTime FechaCertificacion { get; set; }

        public  DateTime FechaCancelacion { get; set; }

        public string PacRfc { get; set; }

        public Decimal Total { get; set; }

        public string TipoComprobante { get; set; }

        public string Estatus { get; set; }

        /// <summary>
        /// Holds the XML content as raw bytes; it may be null and is not part of the ToString
        /// output.
        /// </summary>
        public byte[] XmlFile { get; set; }

        /// <summary>
        /// Builds one line per field in the form label, tab, value, between two separator rows,
        /// using Environment.NewLine after each line; Url and XmlFile are left out, and a null
        /// string property just leaves the value empty after the tab.
        /// </summary>
        public override string ToString()
        {
            var cadena = new StringBuilder();
            cadena.Append("========================================================================");
            cadena.Append(Environment.NewLine);
            cadena.Append("Uuid:\t" + Uuid);
            cadena.Append(Environment.NewLine);
            cadena.Append("EmisorRfc:\t" + EmisorRfc);
            cadena.Append(Environment.NewLine);
            cadena.Append("EmisorNombre:\t" + EmisorNombre);
            cadena.Append(Environment.NewLine);
            cadena.Append("ReceptorRfc:\t" + ReceptorRfc);
            cadena.Append(Environment.NewLine);
            cadena.Append("ReceptorNombre:\t" + ReceptorNombre);
            cadena.Append(Environment.NewLine);
            // The "s" format gives the sortable yyyy-MM-ddTHH:mm:ss pattern with no time zone, so
            // all three dates line up in the same shape.
            cadena.Append("FechaEmision:\t" + FechaEmision.ToString("s"));
            cadena.Append(Environment.NewLine);
            cadena.Append("FechaCertificacion:\t" + FechaCertificacion.ToString("s"));
            cadena.Append(Environment.NewLine);
            cadena.Append("FechaCancelacion:\t" + FechaCancelacion.ToString("s"));
            cadena.Append(Environment.NewLine);
            cadena.Append("PacRfc:\t" + PacRfc);
            cadena.Append(Environment.NewLine);
            // Total is concatenated with the current culture's decimal formatting, so the
            // separator can be a comma or a dot depending on the machine.
            cadena.Append("Total:\t" + Total);
            cadena.Append(Environment.NewLine);
            cadena.Append("TipoComprobante:\t" + TipoComprobante);
            cadena.Append(Environment.NewLine);
            cadena.Append("Estatus:\t" + Estatus);
            cadena.Append(Environment.NewLine);
            cadena.Append("========================================================================");
            cadena.Append(Environment.NewLine);
            return cadena.ToString();
        }
    }
}
