using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using RalnoNor;
using Xunit;

namespace DrariNex.Documentos.Tests
{
    // Visor de documentos › Descarga por periodo: por cada factura timbrada del periodo deja en la
    // carpeta elegida un zip con su PDF (formato del folio) y su XML (descomprimido de cfdifacturas)
    [Collection("Documentos")]
    public class DescargaXPeriodoTests : IDisposable
    {
        readonly DatosDocumentos _datos = new DatosDocumentos();

        public void Dispose()
        {
            _datos.Dispose();
        }

        static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        [Fact]
        public void LaDescargaDejaUnZipConPDFYXMLPorCadaFacturaTimbradaDelPeriodo()
        {
            // Un día lejano para que el periodo sólo tenga las facturas de esta prueba.
            DateTime dia = new DateTime(2031, 3, 14);
            Factura primera = _datos.CreaFactura("T", dia);
            Factura segunda = _datos.CreaFactura("T", dia);
            _datos.CreaFactura("G", dia);
            _datos.CreaFactura("T", dia.AddDays(1));
            string destino = Path.Combine(_datos.RutaDocs, "descarga");
            Directory.CreateDirectory(destino);

            using (VisorDocumentos visor = new VisorDocumentos { TipoDoc = "FACTURA" })
            using (ucDescargaXPeriodo descarga = new ucDescargaXPeriodo { frmVisor = visor })
            {
                Campo<DateTimePicker>(descarga, "dtFechaIni").Value = dia;
                Campo<DateTimePicker>(descarga, "dtFechaFin").Value = dia;
                typeof(ucDescargaXPeriodo).GetMethod("DescargaDocumentos", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(descarga, new object[] { destino });
            }

            Assert.Equal(new[] { primera.NombreXML + ".zip", segunda.NombreXML + ".zip" },
                Directory.GetFiles(destino).Select(Path.GetFileName).OrderBy(n => n));
            foreach (Factura f in new[] { primera, segunda })
            {
                using (ZipFile zip = ZipFile.Read(Path.Combine(destino, f.NombreXML + ".zip")))
                {
                    Assert.Equal(new[] { f.NombreXML + ".pdf", f.NombreXML + ".xml" }, zip.Entries.Select(e => e.FileName).OrderBy(n => n));
                    using (MemoryStream xml = new MemoryStream())
                    using (MemoryStream pdf = new MemoryStream())
                    {
                        zip[f.NombreXML + ".xml"].Extract(xml);
                        zip[f.NombreXML + ".pdf"].Extract(pdf);
                        Assert.Equal(f.Xml, xml.ToArray());
                        Assert.Contains(f.FolioInterno, System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(pdf.ToArray()));
                    }
                }
            }
            // Las copias de trabajo de rutaDocs se borran al guardar cada zip.
            Assert.Empty(Directory.GetFiles(_datos.RutaDocs));
        }
    }
}
