using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using QuasaRo.Utilerias.Compresor;
using Xunit;

namespace DrariNex.Documentos.Tests
{
    // Las pruebas comparten csGlobal, el folio FACTURAS y los parámetros CORREO: corren en serie.
    [CollectionDefinition("Documentos", DisableParallelization = true)]
    public class ColeccionDocumentos
    {
    }

    // Datos de una prueba de documentos: un formato de factura en reportes (el diseño como lo
    // guarda el diseñador de reportes, sobre un procedimiento con p_IdDocumento) asignado al folio
    // FACTURAS, un cliente con CorreoCFDI, facturas con su XML comprimido en cfdifacturas y la
    // carpeta csGlobal.rutaDocs. Todo se quita al terminar.
    class DatosDocumentos : IDisposable
    {
        public const string Procedimiento = "RepFacturaDocPrueba";

        readonly string _prefijo = BaseDatos.Unico("DOC");
        readonly List<int> _facturas = new List<int>();
        readonly int _formatoAnterior;

        public string RutaDocs { get; private set; }
        public int IdFormato { get; private set; }
        public int IdCliente { get; private set; }
        public string CorreoCliente { get; private set; }

        public DatosDocumentos()
        {
            RutaDocs = Path.Combine(Path.GetTempPath(), _prefijo);
            Directory.CreateDirectory(RutaDocs);

            csGlobal.connEmpresa = string.Empty;
            csGlobal.rutaDocs = RutaDocs;
            csGlobal.usaGmail = false;

            BaseDatos.Ejecuta("CREATE OR REPLACE PROCEDURE " + Procedimiento + "(IN p_IdDocumento INT) " +
                "SELECT fac.FolioInterno, cli.Nombre, fac.TotalMoneda FROM facturas fac " +
                "INNER JOIN clientes cli ON cli.IdCliente = fac.IdCliente WHERE fac.IdFactura = p_IdDocumento");

            BaseDatos.Ejecuta("INSERT INTO reportes (Modulo, Nombre, Diseno) VALUES ('FORMATOS', @Nombre, @Diseno)",
                new MySqlParameter("@Nombre", _prefijo),
                new MySqlParameter("@Diseno", MySqlDbType.LongBlob) { Value = DisenoFactura() });
            IdFormato = Convert.ToInt32(BaseDatos.Dato("SELECT IdReporte FROM reportes WHERE Nombre = @Nombre", new MySqlParameter("@Nombre", _prefijo)));

            _formatoAnterior = Convert.ToInt32(BaseDatos.Dato("SELECT IdFormato FROM folios WHERE Codigo = 'FACTURAS'"));
            BaseDatos.Ejecuta("UPDATE folios SET IdFormato = @Id WHERE Codigo = 'FACTURAS'", new MySqlParameter("@Id", IdFormato));

            CorreoCliente = _prefijo.ToLower() + "@cliente.example";
            BaseDatos.Ejecuta("INSERT INTO clientes (Codigo, Nombre, RFC, CorreoCFDI) VALUES (@Codigo, @Nombre, 'XAXX010101000', @Correo)",
                new MySqlParameter("@Codigo", _prefijo), new MySqlParameter("@Nombre", "CLIENTE " + _prefijo),
                new MySqlParameter("@Correo", CorreoCliente));
            IdCliente = Convert.ToInt32(BaseDatos.Dato("SELECT IdCliente FROM clientes WHERE Codigo = @Codigo", new MySqlParameter("@Codigo", _prefijo)));
        }

        /// <summary>
        /// El diseño de un formato: título, una etiqueta por campo del procedimiento y el
        /// parámetro p_IdDocumento ligado a la consulta, guardado con SaveLayoutToXml.
        /// </summary>
        static byte[] DisenoFactura()
        {
            using (XtraReport reporte = new XtraReport())
            {
                reporte.Name = "FACTURA PRUEBA";
                SqlDataSource fuente = new SqlDataSource { Name = "dsFactura" };
                StoredProcQuery sp = new StoredProcQuery("FACTURA", Procedimiento);
                sp.Parameters.Add(new QueryParameter("@p_IdDocumento", typeof(int), new DevExpress.DataAccess.Expression("?p_IdDocumento")));
                fuente.Queries.Add(sp);
                reporte.Parameters.Add(new Parameter { Name = "p_IdDocumento", Type = typeof(int), Value = 0 });
                reporte.DataSource = fuente;
                reporte.DataMember = "FACTURA";

                ReportHeaderBand encabezado = new ReportHeaderBand();
                encabezado.Controls.Add(new XRLabel { Text = "FACTURA", Font = new Font("Tahoma", 14F, FontStyle.Bold) });
                DetailBand detalle = new DetailBand();
                float x = 0F;
                foreach (string campo in new[] { "FolioInterno", "Nombre", "TotalMoneda" })
                {
                    XRLabel etiqueta = new XRLabel { LocationF = new PointF(x, 0F), SizeF = new SizeF(200F, 23F) };
                    etiqueta.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + campo + "]"));
                    detalle.Controls.Add(etiqueta);
                    x += 200F;
                }
                reporte.Bands.Add(encabezado);
                reporte.Bands.Add(detalle);

                using (MemoryStream ms = new MemoryStream())
                {
                    reporte.SaveLayoutToXml(ms);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>Una factura con su CFDI guardado (el XML comprimido como lo deja el timbrado).</summary>
        public Factura CreaFactura(string estado, DateTime fecha)
        {
            Factura f = new Factura();
            f.FolioInterno = _prefijo + "-" + (_facturas.Count + 1);
            f.NombreXML = "XAXX010101000FAC_" + f.FolioInterno;
            f.Xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/4\" Folio=\"" + f.FolioInterno + "\" Total=\"116.00\"/>");

            BaseDatos.Ejecuta("INSERT INTO facturas (FolioInterno, Estado, Fecha, Moneda, TotalMoneda, IdCliente) VALUES (@Folio, @Estado, @Fecha, 'MXN', 116, @Cliente)",
                new MySqlParameter("@Folio", f.FolioInterno), new MySqlParameter("@Estado", estado),
                new MySqlParameter("@Fecha", fecha.Date), new MySqlParameter("@Cliente", IdCliente));
            f.IdFactura = Convert.ToInt32(BaseDatos.Dato("SELECT IdFactura FROM facturas WHERE FolioInterno = @Folio", new MySqlParameter("@Folio", f.FolioInterno)));
            _facturas.Add(f.IdFactura);

            byte[] zip;
            using (MemoryStream ms = new MemoryStream(f.Xml))
                zip = new Comprimir().ComprimirMS(ms, f.NombreXML + ".xml");
            BaseDatos.Ejecuta("INSERT INTO cfdifacturas (IdFactura, NombreXML, UUID, Estado, ArchivoXML) VALUES (@Id, @Nombre, @UUID, @Estado, @Xml)",
                new MySqlParameter("@Id", f.IdFactura), new MySqlParameter("@Nombre", f.NombreXML),
                new MySqlParameter("@UUID", Guid.NewGuid().ToString().ToUpper()), new MySqlParameter("@Estado", estado),
                new MySqlParameter("@Xml", MySqlDbType.LongBlob) { Value = zip });
            return f;
        }

        public void Dispose()
        {
            foreach (int id in _facturas)
            {
                BaseDatos.Ejecuta("DELETE FROM cfdifacturas WHERE IdFactura = @Id", new MySqlParameter("@Id", id));
                BaseDatos.Ejecuta("DELETE FROM facturas WHERE IdFactura = @Id", new MySqlParameter("@Id", id));
            }
            BaseDatos.Ejecuta("DELETE FROM clientes WHERE IdCliente = @Id", new MySqlParameter("@Id", IdCliente));
            BaseDatos.Ejecuta("UPDATE folios SET IdFormato = @Id WHERE Codigo = 'FACTURAS'", new MySqlParameter("@Id", _formatoAnterior));
            BaseDatos.Ejecuta("DELETE FROM reportes WHERE IdReporte = @Id", new MySqlParameter("@Id", IdFormato));
            BaseDatos.Ejecuta("DROP PROCEDURE IF EXISTS " + Procedimiento);
            try { Directory.Delete(RutaDocs, true); } catch (IOException) { }
        }
    }

    class Factura
    {
        public int IdFactura;
        public string FolioInterno;
        public string NombreXML;
        public byte[] Xml;
    }
}
