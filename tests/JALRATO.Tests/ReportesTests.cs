/*
 * Saves report designs through the MySQL report designer and checks that the viewer lists, runs
 * and exports them to PDF. The constructor and Dispose both remove every reportes row for the
 * JALPRUEBA module, so each test starts with none and the listed counts are exact. Disenador
 * builds the designer either for a new report (TipoMovimiento 1) or for editing one (2, with
 * IdReporte set by the caller). ExportaPrimero opens the viewer on its first listed report and
 * writes it to a PDF, whose bytes are read back as text for the assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using Xunit;

namespace JALRATO.Tests
{
    /// <summary>
    /// Generador y visor de reportes de un módulo (menús Generador / Visor de DrariNex): el diseño
    /// se guarda en reportes.Diseno y el visor lo carga, lo ejecuta y lo exporta a PDF.
    /// </summary>
    public class ReportesTests : IDisposable
    {
        private const string Tabla = "jal_prueba_reporte";
        private const string Procedimiento = "jal_prueba_sp";
        /// <summary>
        /// Module that tags every report saved here; the viewer's query filters on the same
        /// literal.
        /// </summary>
        private const string Modulo = "JALPRUEBA";

        public ReportesTests()
        {
            BD.CreaTabla(Tabla);
            // Deleting before the test as well as after clears rows left by a run that stopped
            // before Dispose.
            BD.Ejecuta("DELETE FROM reportes WHERE Modulo = @Modulo", new MySqlParameter("@Modulo", Modulo));
        }

        public void Dispose()
        {
            BD.Ejecuta("DELETE FROM reportes WHERE Modulo = @Modulo", new MySqlParameter("@Modulo", Modulo));
            BD.Ejecuta("DROP PROCEDURE IF EXISTS " + Procedimiento);
            BD.Ejecuta("DROP TABLE IF EXISTS " + Tabla);
        }

        /// <summary>
        /// esquema becomes NombreEsquema, the schema name the designer writes in front of a
        /// procedure source when saving.
        /// </summary>
        private static ReportsDesignerMySQL Disenador(int tipoMovimiento, string esquema)
        {
            return new ReportsDesignerMySQL
            {
                DB = BD.Nueva(),
                NombreDataSet = Modulo,
                Modulo = Modulo,
                IdUsuario = 1,
                TipoMovimiento = tipoMovimiento,
                MultiEmpresa = true,
                NombreEsquema = esquema
            };
        }

        /// <summary>
        /// The viewer's NombreEsquema is drarinex even when a report was saved under another
        /// schema. The procedure test expects the report to run in the connection's database
        /// anyway.
        /// </summary>
        private static ReportsViewerMySQLSvg Visor()
        {
            return new ReportsViewerMySQLSvg
            {
                DB = BD.Nueva(),
                SkinName = "ZalneRen2019",
                Sql = "SELECT IdReporte, Nombre, Diseno FROM reportes WHERE modulo = 'JALPRUEBA'",
                MultiEmpresa = true,
                NombreEsquema = "drarinex"
            };
        }

        private static string ExportaPrimero(ReportsViewerMySQLSvg visor, string pdf)
        {
            // Deleting the file first means the read below can only see a PDF written by this
            // export.
            File.Delete(pdf);
            Pantalla.Dialogo(visor, () =>
            {
                Pantalla.Campo<GridView>(visor, "gvGrid").FocusedRowHandle = 0;
                // Pantalla.Llama invokes the viewer's ExportaPdf by name, passing the target path.
                Pantalla.Llama(visor, "ExportaPdf", pdf);
                visor.Close();
            });
            // ASCII decoding turns each byte into one character, so text stored plainly in the PDF
            // can be found with Contains.
            return System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(pdf));
        }

        /// <summary>
        /// Un origen de procedimiento se guarda con el esquema de NombreEsquema y su parámetro como
        /// parámetro del reporte; editarlo cambia el mismo renglón, y el visor lo ejecuta en la base
        /// de su conexión con el valor del parámetro.
        /// </summary>
        [Fact]
        public void Procedimiento_se_guarda_con_esquema_se_edita_en_su_renglon_y_el_visor_lo_ejecuta_en_la_base_actual()
        {
            BD.Ejecuta("DROP PROCEDURE IF EXISTS " + Procedimiento);
            // The procedure returns only the row whose Id equals p_Id.
            BD.Ejecuta("CREATE PROCEDURE " + Procedimiento + "(IN p_Id INT) SELECT Id, Nombre FROM " + Tabla + " WHERE Id = p_Id");
            string pdf = Path.Combine(Path.GetTempPath(), "jal_prueba_reporte_sp.pdf");
            string texto = null;

            Pantalla.EnSTA(() =>
            {
                using (ReportsDesignerMySQL editor = Disenador(1, "otra_empresa"))
                {
                    // Passing 2 as @p_Id means the report should show only Beta, the row with Id
                    // 2, and no Alfa.
                    List<ParamReportes> pars = new List<ParamReportes> { new ParamReportes { Nombre = "@p_Id", Tipo = typeof(int), Valor = 2 } };
                    editor.LstDatosReporte = new List<DatosReportes>
                    {
                        new DatosReportes { NombreTabla = "NOMBRES", Tipo = "SP", SQL = Procedimiento, ParametrosSP = pars }
                    };
                    Pantalla.Dialogo(editor, () =>
                    {
                        Pantalla.Campo<TextBox>(editor, "txtNombre").Text = "Por procedimiento";
                        Pantalla.Llama(editor, "Guarda");
                        editor.Close();
                    });
                }

                int id = Convert.ToInt32(BD.Escalar("SELECT IdReporte FROM reportes WHERE Modulo = @Modulo", new MySqlParameter("@Modulo", Modulo)));
                string diseno = Convert.ToString(BD.Escalar("SELECT Diseno FROM reportes WHERE IdReporte = @Id", new MySqlParameter("@Id", id)));
                // The saved design names the procedure qualified by the designer's schema, here
                // otra_empresa.jal_prueba_sp.
                Assert.Contains("otra_empresa." + Procedimiento, diseno);

                using (ReportsDesignerMySQL editor = Disenador(2, "otra_empresa"))
                {
                    editor.IdReporte = id;
                    Pantalla.Dialogo(editor, () =>
                    {
                        // In edit mode only the title changes; the name typed when the report was
                        // created is left as it was.
                        Pantalla.Campo<TextBox>(editor, "txtTitulo").Text = "Nombre elegido";
                        Pantalla.Llama(editor, "Guarda");
                        editor.Close();
                    });
                }
                // A single row for the module, still carrying its original name, shows that
                // editing rewrote the same row instead of adding a new one.
                Assert.Equal(1, Convert.ToInt32(BD.Escalar("SELECT COUNT(*) FROM reportes WHERE Modulo = @Modulo", new MySqlParameter("@Modulo", Modulo))));
                Assert.Equal("Por procedimiento", BD.Escalar("SELECT Nombre FROM reportes WHERE IdReporte = @Id", new MySqlParameter("@Id", id)));

                using (ReportsViewerMySQLSvg visor = Visor())
                {
                    texto = ExportaPrimero(visor, pdf);
                }
            });

            // The edited title reaches the PDF, and the stored parameter limits the rows to Beta.
            Assert.Contains("Nombre elegido", texto);
            Assert.Contains("Beta", texto);
            Assert.DoesNotContain("Alfa", texto);
        }

        [Fact]
        public void Diseno_guardado_se_carga_en_el_visor_y_se_exporta_a_pdf()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "jal_prueba_reporte.pdf");
            File.Delete(pdf);
            int listados = -1;
            bool exportado = false;

            Pantalla.EnSTA(() =>
            {
                using (ReportsDesignerMySQL editor = Disenador(1, "drarinex"))
                {
                    // The designer's current list is emptied, then replaced with a single SQL
                    // source named IMPORTES.
                    editor.LstDatosReporte.Clear();
                    editor.LstDatosReporte = new List<DatosReportes>
                    {
                        new DatosReportes { NombreTabla = "IMPORTES", Tipo = "SQL", SQL = "SELECT Id, Nombre, Importe FROM " + Tabla }
                    };
                    Pantalla.Dialogo(editor, () =>
                    {
                        Pantalla.Campo<TextBox>(editor, "txtNombre").Text = "Importes de prueba";
                        Pantalla.Campo<TextBox>(editor, "txtTitulo").Text = "Listado de importes";
                        Pantalla.Llama(editor, "Guarda");
                        editor.Close();
                    });
                }

                using (ReportsViewerMySQLSvg visor = Visor())
                {
                    Pantalla.Dialogo(visor, () =>
                    {
                        GridView vista = Pantalla.Campo<GridView>(visor, "gvGrid");
                        listados = vista.RowCount;
                        vista.FocusedRowHandle = 0;
                        // ExportaPdf returns a bool, captured here and asserted after the dialog
                        // closes.
                        exportado = (bool)Pantalla.Llama(visor, "ExportaPdf", pdf);
                        visor.Close();
                    });
                }
            });

            Assert.Equal(1, Convert.ToInt32(BD.Escalar("SELECT COUNT(*) FROM reportes WHERE Modulo = @Modulo AND Nombre = @Nombre",
                new MySqlParameter("@Modulo", Modulo), new MySqlParameter("@Nombre", "Importes de prueba"))));
            // Exactly one report is listed because the constructor cleared the module's earlier
            // rows.
            Assert.Equal(1, listados);
            Assert.True(exportado);
            byte[] contenido = File.ReadAllBytes(pdf);
            string texto = System.Text.Encoding.ASCII.GetString(contenido);
            // Every PDF file begins with the %PDF header.
            Assert.StartsWith("%PDF", texto);
            Assert.Contains("Listado de importes", texto);
            // Gamma appears because the SQL source lists all three rows of the table.
            Assert.Contains("Gamma", texto);
        }
    }
}
