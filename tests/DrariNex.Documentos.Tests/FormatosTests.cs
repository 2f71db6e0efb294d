using System;
using System.IO;
using System.Text;
using Xunit;

namespace DrariNex.Documentos.Tests
{
    // csVisorFormatos.GeneraPDF: carga de reportes.Diseno el formato del folio, corre su
    // procedimiento con el id del documento y escribe el PDF en rutaDocs con la marca de agua
    // del estado
    [Collection("Documentos")]
    public class FormatosTests : IDisposable
    {
        readonly DatosDocumentos _datos = new DatosDocumentos();

        public void Dispose()
        {
            _datos.Dispose();
        }

        [Fact]
        public void GeneraPDFEscribeElDocumentoConSusDatosYLaMarcaDelEstado()
        {
            Factura otra = _datos.CreaFactura("T", DateTime.Today);
            Factura factura = _datos.CreaFactura("G", DateTime.Today);
            csFolio folio = new csFolio().obtenFolio("FACTURAS");

            new csVisorFormatos().GeneraPDF(factura.IdFactura, folio.IdFormato, csGlobal.rutaDocs + "\\", factura.NombreXML + ".pdf", "G", false);

            string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(Path.Combine(_datos.RutaDocs, factura.NombreXML + ".pdf")));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains(factura.FolioInterno, pdf);
            Assert.DoesNotContain(otra.FolioInterno, pdf);
            Assert.Contains("DOCUMENTO SIN TIMBRAR", pdf);
        }
    }
}
