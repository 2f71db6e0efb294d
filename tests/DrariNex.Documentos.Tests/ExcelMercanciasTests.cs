/*
 * Builds minimal one-sheet .xlsx workbooks on disk and passes them to the private ValidaExcel of
 * the Facturas capture through reflection, then reads the merchandise list of its private carta
 * porte object. EscribeLibro writes the sheet XML and the four package parts into a zip inside a
 * temporary folder for each test. FormaConCartaPorte prepares the form, and Mercancias and Valor
 * read results back by property name. The tests cover a full load, a missing layout column, and a
 * workbook with a bad row loaded after a good one.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using DrariNex.Capturas;
using Ionic.Zip;
using Xunit;

namespace DrariNex.Documentos.Tests
{
    // Facturas › Carta Porte › Cargar layout: ValidaExcel lee con ExcelDataReader la única hoja
    // del libro, exige las columnas del layout, valida cada renglón contra los catálogos del SAT y
    // llena las mercancías de la carta porte
    [Collection("Documentos")]
    public class ExcelMercanciasTests : IDisposable
    {
        /// <summary>
        /// Header texts in layout order. Every test row lists its values in this same order, and
        /// the missing-column case is built by removing one entry.
        /// </summary>
        static readonly string[] Columnas = { "Codigo SAT", "Descripcion", "Unidad Medida", "Unidad SAT", "Cantidad", "Valor", "Peso KG", "Material Peligroso", "Clave Material Peligroso", "Embalaje" };

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder under the
        /// temp path. The constructor creates it and Dispose deletes it.
        /// </summary>
        readonly string _carpeta = Path.Combine(Path.GetTempPath(), BaseDatos.Unico("XLS"));

        public ExcelMercanciasTests()
        {
            csGlobal.connEmpresa = string.Empty;
            Directory.CreateDirectory(_carpeta);
        }

        public void Dispose()
        {
            // The recursive delete also removes every workbook that EscribeLibro wrote, so they
            // are not deleted one by one.
            Directory.Delete(_carpeta, true);
        }

        /// <summary>Un .xlsx de una hoja: la primera fila con los encabezados, textos en línea y números.</summary>
        string EscribeLibro(string[] encabezados, params object[][] filas)
        {
            // The header row is placed before the data rows, so it becomes row 1 and data starts
            // at row 2.
            StringBuilder hoja = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            object[][] todas = new[] { encabezados.Cast<object>().ToArray() }.Concat(filas).ToArray();
            for (int r = 0; r < todas.Length; r++)
            {
                hoja.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < todas[r].Length; c++)
                {
                    // Column letter from the index: 0 gives A and 9 gives J, so the fourth value
                    // of the second row lands in D2. This single-letter form only works up to 26
                    // columns, which covers the ten of the layout.
                    string celda = (char)('A' + c) + (r + 1).ToString();
                    // Strings become inline strings with XML special characters escaped, so no
                    // shared strings part is needed. Any other value is written as a number in the
                    // invariant culture, so 15000.5 keeps its dot whatever the machine culture is.
                    if (todas[r][c] is string)
                        hoja.Append("<c r=\"" + celda + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape((string)todas[r][c]) + "</t></is></c>");
                    else
                        hoja.Append("<c r=\"" + celda + "\"><v>" + Convert.ToString(todas[r][c], System.Globalization.CultureInfo.InvariantCulture) + "</v></c>");
                }
                hoja.Append("</row>");
            }
            hoja.Append("</sheetData></worksheet>");

            string ruta = Path.Combine(_carpeta, BaseDatos.Unico("layout") + ".xlsx");
            using (ZipFile zip = new ZipFile())
            {
                // The parts chain together: content types declare the workbook and the sheet, the
                // root relationships point to the workbook, the workbook lists one sheet with id
                // rId1, and the workbook relationships map rId1 to sheet1.xml.
                zip.AddEntry("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                zip.AddEntry("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                zip.AddEntry("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Mercancias\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                zip.AddEntry("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // The sheet is encoded as UTF-8 to match the declaration in its XML header, which
                // matters for accented text such as "portátil".
                zip.AddEntry("xl/worksheets/sheet1.xml", hoja.ToString(), Encoding.UTF8);
                zip.Save(ruta);
            }
            return ruta;
        }

        /// <summary>Corre ValidaExcel en la captura de facturas con los catálogos de carta porte cargados.</summary>
        static bool ValidaExcel(Facturas forma, string ruta, out string error)
        {
            // The second slot receives the out error message. Invoke copies out arguments back
            // into this array, which is why the message is read from it after the call.
            object[] argumentos = { ruta, null };
            bool valido = (bool)typeof(Facturas).GetMethod("ValidaExcel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, argumentos);
            error = (string)argumentos[1];
            return valido;
        }

        static Facturas FormaConCartaPorte()
        {
            Facturas forma = new Facturas();
            // The carta porte catalogs are loaded first. Then the field's type is built with its
            // parameterless constructor and stored in cartaPorte, so ValidaExcel has a merchandise
            // list to fill.
            typeof(Facturas).GetMethod("CargaAuxiliaresCartaPorte", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forma, null);
            FieldInfo campo = typeof(Facturas).GetField("cartaPorte", BindingFlags.NonPublic | BindingFlags.Instance);
            campo.SetValue(forma, Activator.CreateInstance(campo.FieldType));
            return forma;
        }

        static IList Mercancias(Facturas forma)
        {
            object cartaPorte = typeof(Facturas).GetField("cartaPorte", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
            // LstMercancias is read as a non-generic IList, so the tests never name its item type.
            return (IList)cartaPorte.GetType().GetProperty("LstMercancias").GetValue(cartaPorte);
        }

        static object Valor(object objeto, string propiedad)
        {
            // Returns the value boxed, so the assertions compare objects. That means 2m only
            // matches a decimal property and false only matches a bool, which pins those property
            // types as well as their values.
            return objeto.GetType().GetProperty(propiedad).GetValue(objeto);
        }

        [Fact]
        public void UnLibroBienFormadoLlenaLasMercanciasDeLaCartaPorte()
        {
            // Two rows: a non-hazardous item with an empty hazard key and packing, and a hazardous
            // one with both filled in.
            string ruta = EscribeLibro(Columnas,
                new object[] { "43211503", "Computadora portátil", "PIEZA", "H87", 2, 15000.5, 4.25, "NO", "", "" },
                new object[] { "12352104", "Solvente", "LITRO", "H87", 10, 800, 9.5, "SI", "1005", "4G" });
            string error;
            using (Facturas forma = FormaConCartaPorte())
            {
                // The error text is the assertion message, so a failure shows why the workbook was
                // rejected.
                Assert.True(ValidaExcel(forma, ruta, out error), error);

                IList mercancias = Mercancias(forma);
                Assert.Equal(2, mercancias.Count);
                object computadora = mercancias[0], solvente = mercancias[1];
                Assert.Equal("43211503", Valor(computadora, "CodigoSAT"));
                // Values written as an int and as a double come back as decimals.
                Assert.Equal(2m, Valor(computadora, "Cantidad"));
                Assert.Equal(15000.5m, Valor(computadora, "ValorMercancia"));
                Assert.Equal(4.25m, Valor(computadora, "PesoKG"));
                // "NO" becomes false and "SI" becomes true.
                Assert.Equal(false, Valor(computadora, "MaterialPeligroso"));
                Assert.Equal(true, Valor(solvente, "MaterialPeligroso"));
                Assert.Equal("1005", Valor(solvente, "ClaveMaterialPeligroso"));
                Assert.Equal("4G", Valor(solvente, "Embalaje"));
                // DescripcionEmbalaje is not a layout column, so a non-empty value shows that
                // ValidaExcel filled it from the Embalaje key.
                Assert.NotEqual(string.Empty, Valor(solvente, "DescripcionEmbalaje"));
            }
        }

        [Fact]
        public void UnLibroSinUnaColumnaDelLayoutSeRechazaNombrandola()
        {
            // Peso KG is removed from the headers, and the row leaves out its value, so the
            // remaining columns still line up.
            string[] sinPeso = Columnas.Where(c => c != "Peso KG").ToArray();
            string ruta = EscribeLibro(sinPeso, new object[] { "43211503", "Computadora portátil", "PIEZA", "H87", 2, 15000.5, "NO", "", "" });
            string error;
            using (Facturas forma = FormaConCartaPorte())
            {
                Assert.False(ValidaExcel(forma, ruta, out error));
                // The message must name the missing column exactly, and no merchandise is added
                // when the header check fails.
                Assert.Equal("El layout no contiene la columna Peso KG", error);
                Assert.Empty(Mercancias(forma));
            }
        }

        [Fact]
        public void UnLibroConUnRenglonInvalidoDejaLasMercanciasQueYaHabia()
        {
            string buena = EscribeLibro(Columnas, new object[] { "43211503", "Computadora portátil", "PIEZA", "H87", 2, 15000.5, 4.25, "NO", "", "" });
            // The two rows differ only in Material Peligroso, where the second one carries TAL
            // VEZ.
            string mala = EscribeLibro(Columnas,
                new object[] { "12352104", "Solvente", "LITRO", "H87", 10, 800, 9.5, "NO", "", "" },
                new object[] { "12352104", "Solvente", "LITRO", "H87", 10, 800, 9.5, "TAL VEZ", "", "" });
            string error;
            using (Facturas forma = FormaConCartaPorte())
            {
                Assert.True(ValidaExcel(forma, buena, out error), error);
                Assert.False(ValidaExcel(forma, mala, out error));

                IList mercancias = Mercancias(forma);
                // Only the item from the first workbook remains. The valid first row of the
                // rejected workbook was not appended, and the earlier list was not cleared.
                Assert.Single(mercancias);
                Assert.Equal("43211503", Valor(mercancias[0], "CodigoSAT"));
            }
        }
    }
}
