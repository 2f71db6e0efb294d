// Reemplazo de DevExpress (DevExpress.XtraReports: armado de páginas, PDF, vista previa e impresión) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Un texto colocado en la página (puntos desde la esquina superior izquierda).</summary>
    internal class ElementoTexto
    {
        public string Texto;
        public float X;
        public float Y;
        public float Tamano;
        public bool Negrita;
        public float Ancho;
    }

    internal class PaginaReporte
    {
        public readonly List<ElementoTexto> Textos = new List<ElementoTexto>();
        public string MarcaAgua;
        public Watermark Marca;
    }

    /// <summary>Arma las páginas de un reporte con sus datos: bandas y etiquetas, o una tabla de los renglones si no hay detalle.</summary>
    internal static class Maquetador
    {
        private const float Margen = 36f;
        private const float Escala = 0.72f;

        /// <summary>
        /// Only Landscape sets the page size here: it is always US Letter in points (612 by 792,
        /// swapped when landscape). DevExpress reports use their PaperKind and custom page size
        /// settings instead.
        /// </summary>
        public static SizeF TamanoPagina(XtraReport r)
        {
            return r.Landscape ? new SizeF(792f, 612f) : new SizeF(612f, 792f);
        }

        public static List<PaginaReporte> Arma(XtraReport r, DataTable datos)
        {
            SizeF tam = TamanoPagina(r);
            List<PaginaReporte> paginas = new List<PaginaReporte>();
            PaginaReporte pagina = null;
            float y = 0;
            float limite = tam.Height - Margen - 18f;
            Band encabezadoReporte = r.Bands.ObtenBanda<ReportHeaderBand>();
            Band encabezadoPagina = r.Bands.ObtenBanda<PageHeaderBand>();
            Band detalle = r.Bands.ObtenBanda<DetailBand>();
            Band pieReporte = r.Bands.ObtenBanda<ReportFooterBand>();
            DataRow primero = datos.Rows.Count > 0 ? datos.Rows[0] : null;
            // If the detail band is missing or has no controls, this stub lays out every
            // non-binary column as a plain table with a bold header row. DevExpress prints nothing
            // for an empty detail band and builds no such table.
            bool tabla = detalle == null || detalle.Controls.Count == 0;
            List<DataColumn> columnas = datos.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(byte[])).ToList();
            float anchoUtil = tam.Width - 2 * Margen;
            float anchoCol = columnas.Count > 0 ? anchoUtil / columnas.Count : anchoUtil;

            Action nuevaPagina = () =>
            {
                pagina = new PaginaReporte { Marca = r.Watermark, MarcaAgua = r.Watermark.Text };
                paginas.Add(pagina);
                y = Margen;
                if (encabezadoPagina != null && paginas.Count > 0)
                {
                    y = PonBanda(pagina, encabezadoPagina, y, primero, r);
                }
                if (tabla && columnas.Count > 0)
                {
                    for (int i = 0; i < columnas.Count; i++)
                    {
                        pagina.Textos.Add(new ElementoTexto { Texto = columnas[i].ColumnName, X = Margen + i * anchoCol, Y = y, Tamano = 8f, Negrita = true, Ancho = anchoCol - 4 });
                    }
                    y += 14f;
                }
            };

            pagina = new PaginaReporte { Marca = r.Watermark, MarcaAgua = r.Watermark.Text };
            paginas.Add(pagina);
            y = Margen;
            // If there is no report header with controls, the display name (or else the name) is
            // printed as a 14-point bold title. DevExpress prints no title unless a control in the
            // report places one.
            string titulo = !string.IsNullOrEmpty(r.DisplayName) ? r.DisplayName : r.Name;
            if (encabezadoReporte != null && encabezadoReporte.Controls.Count > 0)
            {
                y = PonBanda(pagina, encabezadoReporte, y, primero, r);
            }
            else if (!string.IsNullOrEmpty(titulo))
            {
                pagina.Textos.Add(new ElementoTexto { Texto = titulo, X = Margen, Y = y, Tamano = 14f, Negrita = true, Ancho = anchoUtil });
                y += 24f;
            }
            if (encabezadoPagina != null)
            {
                y = PonBanda(pagina, encabezadoPagina, y, primero, r);
            }
            if (tabla)
            {
                for (int i = 0; i < columnas.Count; i++)
                {
                    pagina.Textos.Add(new ElementoTexto { Texto = columnas[i].ColumnName, X = Margen + i * anchoCol, Y = y, Tamano = 8f, Negrita = true, Ancho = anchoCol - 4 });
                }
                y += 14f;
                foreach (DataRow fila in datos.Rows)
                {
                    if (y + 12f > limite)
                    {
                        nuevaPagina();
                    }
                    for (int i = 0; i < columnas.Count; i++)
                    {
                        pagina.Textos.Add(new ElementoTexto { Texto = Texto(fila[columnas[i]], null), X = Margen + i * anchoCol, Y = y, Tamano = 8f, Ancho = anchoCol - 4 });
                    }
                    y += 12f;
                }
            }
            else
            {
                float alto = detalle.HeightF * Escala;
                foreach (DataRow fila in datos.Rows)
                {
                    if (y + alto > limite)
                    {
                        nuevaPagina();
                    }
                    y = PonBanda(pagina, detalle, y, fila, r);
                }
            }
            if (pieReporte != null)
            {
                if (y + pieReporte.HeightF * Escala > limite)
                {
                    nuevaPagina();
                }
                y = PonBanda(pagina, pieReporte, y, datos.Rows.Count > 0 ? datos.Rows[datos.Rows.Count - 1] : null, r);
            }
            // Every page gets a "Página n de m" text in its lower right corner. DevExpress shows
            // page numbers only through controls placed in the report, such as XRPageInfo.
            for (int i = 0; i < paginas.Count; i++)
            {
                string t = "Página " + (i + 1) + " de " + paginas.Count;
                paginas[i].Textos.Add(new ElementoTexto { Texto = t, X = tam.Width - Margen - 90f, Y = tam.Height - Margen - 8f, Tamano = 7f, Ancho = 90f });
            }
            return paginas;
        }

        private static float PonBanda(PaginaReporte p, Band b, float y, DataRow fila, XtraReport r)
        {
            foreach (XRControl c in b.Controls)
            {
                string texto = c.Text ?? string.Empty;
                ExpressionBinding eb = c.ExpressionBindings.FirstOrDefault(x => string.Equals(x.PropertyName, "Text", StringComparison.OrdinalIgnoreCase));
                XRLabel l = c as XRLabel;
                string formato = l != null ? l.TextFormatString : null;
                texto = Resuelve(eb != null ? eb.Expression : texto, fila, r, formato);
                float tam = c.Font != null ? c.Font.SizeInPoints : 9f;
                p.Textos.Add(new ElementoTexto
                {
                    Texto = texto,
                    X = Margen + c.LocationF.X * Escala,
                    Y = y + c.LocationF.Y * Escala,
                    Tamano = tam,
                    Negrita = c.Font != null && c.Font.Bold,
                    Ancho = c.SizeF.Width * Escala
                });
            }
            return y + b.HeightF * Escala;
        }

        private static readonly Regex _campos = new Regex(@"\[([^\[\]]+)\]|\?([A-Za-z_][A-Za-z0-9_]*)");

        /// <summary>Sustituye [Campo], [Parameters.x] y ?x por sus valores.</summary>
        internal static string Resuelve(string plantilla, DataRow fila, XtraReport r, string formato)
        {
            if (string.IsNullOrEmpty(plantilla))
            {
                return string.Empty;
            }
            // Only bracketed names, [Parameters.x] and ?x are replaced. Any other expression text,
            // such as operators, functions or literals, is copied through unchanged, and an
            // unknown field keeps its brackets. DevExpress evaluates its whole expression language
            // instead.
            bool unico = _campos.Match(plantilla).Success && _campos.Match(plantilla).Length == plantilla.Trim().Length;
            return _campos.Replace(plantilla, m =>
            {
                object v = null;
                string nombre = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
                if (nombre.StartsWith("Parameters.", StringComparison.OrdinalIgnoreCase) || m.Groups[2].Success)
                {
                    string np = m.Groups[2].Success ? nombre : nombre.Substring(11);
                    Parameter prm = r.Parameters[np];
                    v = prm != null ? prm.Value : null;
                }
                else if (fila != null && fila.Table.Columns.Contains(nombre))
                {
                    v = fila[nombre];
                }
                else
                {
                    return m.Value;
                }
                return Texto(v, unico ? formato : null);
            });
        }

        internal static string Texto(object v, string formato)
        {
            if (v == null || v == DBNull.Value)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(formato))
            {
                try
                {
                    return string.Format(CultureInfo.CurrentCulture, formato, v);
                }
                catch (FormatException)
                {
                }
            }
            if (v is DateTime)
            {
                DateTime d = (DateTime)v;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("dd/MM/yyyy") : d.ToString("dd/MM/yyyy HH:mm");
            }
            if (v is decimal || v is double || v is float)
            {
                return Convert.ToDecimal(v).ToString("#,##0.00##", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>Ancho aproximado del texto en Helvetica.</summary>
        internal static float AnchoTexto(string t, float tam, bool negrita)
        {
            return (t ?? string.Empty).Length * tam * (negrita ? 0.56f : 0.5f);
        }

        internal static string Recorta(string t, float tam, bool negrita, float ancho)
        {
            if (ancho <= 0 || AnchoTexto(t, tam, negrita) <= ancho)
            {
                return t;
            }
            int n = Math.Max(0, (int)(ancho / (tam * (negrita ? 0.56f : 0.5f))));
            return t.Length > n ? t.Substring(0, n) : t;
        }
    }

    /// <summary>Escritor mínimo de PDF 1.4: texto en Helvetica (WinAnsi) y la marca de agua.</summary>
    internal static class EscritorPdf
    {
        public static void Escribe(List<PaginaReporte> paginas, SizeF tam, Stream destino)
        {
            List<long> posiciones = new List<long>();
            MemoryStream ms = new MemoryStream();
            Action<string> escribe = s =>
            {
                byte[] b = Latin(s);
                ms.Write(b, 0, b.Length);
            };
            Action<int> inicio = n =>
            {
                while (posiciones.Count < n)
                {
                    posiciones.Add(0);
                }
                posiciones[n - 1] = ms.Position;
                escribe(n + " 0 obj\n");
            };
            escribe("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            int total = 5 + paginas.Count * 2;
            inicio(1);
            escribe("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            inicio(2);
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < paginas.Count; i++)
            {
                kids.Append(6 + i * 2).Append(" 0 R ");
            }
            escribe("<< /Type /Pages /Kids [" + kids + "] /Count " + paginas.Count + " >>\nendobj\n");
            inicio(3);
            // Text is drawn only with the standard Helvetica and Helvetica-Bold fonts, and nothing
            // is embedded. Characters above 255 turn into '?'. DevExpress PDF export uses and
            // embeds the fonts the report's controls ask for.
            escribe("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>\nendobj\n");
            inicio(4);
            escribe("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>\nendobj\n");
            inicio(5);
            float opacidad = 1f;
            if (paginas.Count > 0 && paginas[0].Marca != null)
            {
                opacidad = Math.Max(0.05f, Math.Min(1f, 1f - paginas[0].Marca.TextTransparency / 255f));
            }
            escribe("<< /Type /ExtGState /ca " + N(opacidad) + " /CA " + N(opacidad) + " >>\nendobj\n");
            for (int i = 0; i < paginas.Count; i++)
            {
                int obj = 6 + i * 2;
                byte[] contenido = Latin(Contenido(paginas[i], tam));
                inicio(obj);
                escribe("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(tam.Width) + " " + N(tam.Height) + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> /ExtGState << /GS1 5 0 R >> >> /Contents " + (obj + 1) + " 0 R >>\nendobj\n");
                inicio(obj + 1);
                escribe("<< /Length " + contenido.Length + " >>\nstream\n");
                ms.Write(contenido, 0, contenido.Length);
                escribe("\nendstream\nendobj\n");
            }
            long xref = ms.Position;
            escribe("xref\n0 " + (total + 1) + "\n0000000000 65535 f \n");
            for (int i = 0; i < total; i++)
            {
                escribe(posiciones[i].ToString("0000000000") + " 00000 n \n");
            }
            escribe("trailer\n<< /Size " + (total + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            ms.Position = 0;
            ms.CopyTo(destino);
        }

        private static string Contenido(PaginaReporte p, SizeF tam)
        {
            StringBuilder sb = new StringBuilder();
            if (p.Marca != null && !string.IsNullOrEmpty(p.MarcaAgua))
            {
                Watermark w = p.Marca;
                float t = w.Font != null ? w.Font.Size : 36f;
                double angulo = w.TextDirection == DirectionMode.ForwardDiagonal ? Math.Atan2(tam.Height, tam.Width)
                    : w.TextDirection == DirectionMode.BackwardDiagonal ? -Math.Atan2(tam.Height, tam.Width)
                    : w.TextDirection == DirectionMode.Vertical ? Math.PI / 2 : 0;
                float ancho = Maquetador.AnchoTexto(p.MarcaAgua, t, true);
                double c = Math.Cos(angulo);
                double s = Math.Sin(angulo);
                double x = tam.Width / 2 - c * ancho / 2 + s * t / 3;
                double y = tam.Height / 2 - s * ancho / 2 - c * t / 3;
                Color col = w.ForeColor;
                sb.Append("q /GS1 gs ").Append(N(col.R / 255f)).Append(' ').Append(N(col.G / 255f)).Append(' ').Append(N(col.B / 255f)).Append(" rg BT /F2 ").Append(N(t)).Append(" Tf ")
                  .Append(N((float)c)).Append(' ').Append(N((float)s)).Append(' ').Append(N((float)-s)).Append(' ').Append(N((float)c)).Append(' ')
                  .Append(N((float)x)).Append(' ').Append(N((float)y)).Append(" Tm (").Append(Escapa(p.MarcaAgua)).Append(") Tj ET Q\n");
            }
            sb.Append("0 g\n");
            foreach (ElementoTexto e in p.Textos)
            {
                string texto = Maquetador.Recorta(e.Texto ?? string.Empty, e.Tamano, e.Negrita, e.Ancho);
                if (texto.Length == 0)
                {
                    continue;
                }
                float yb = tam.Height - e.Y - e.Tamano;
                sb.Append("BT /").Append(e.Negrita ? "F2" : "F1").Append(' ').Append(N(e.Tamano)).Append(" Tf 1 0 0 1 ")
                  .Append(N(e.X)).Append(' ').Append(N(yb)).Append(" Tm (").Append(Escapa(texto)).Append(") Tj ET\n");
            }
            return sb.ToString();
        }

        private static string N(float v)
        {
            return v.ToString("0.###", CultureInfo.InvariantCulture);
        }

        private static string Escapa(string t)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in t)
            {
                char c = ch;
                if (c > 255 || (c >= 0x80 && c < 0xA0) || c < 32)
                {
                    c = c == '\t' ? ' ' : '?';
                }
                if (c == '(' || c == ')' || c == '\\')
                {
                    sb.Append('\\');
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Bytes de un texto cuyos caracteres son todos menores a 256 (WinAnsi/Latin-1).</summary>
        private static byte[] Latin(string s)
        {
            byte[] b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                b[i] = s[i] < 256 ? (byte)s[i] : (byte)'?';
            }
            return b;
        }
    }

    /// <summary>Dibuja las páginas en pantalla o en la impresora.</summary>
    internal static class Impresion
    {
        public static void DibujaPagina(Graphics g, PaginaReporte p, SizeF tam, float escala)
        {
            g.FillRectangle(Brushes.White, 0, 0, tam.Width * escala, tam.Height * escala);
            if (p.Marca != null && !string.IsNullOrEmpty(p.MarcaAgua))
            {
                Watermark w = p.Marca;
                float t = (w.Font != null ? w.Font.Size : 36f) * escala;
                using (Font f = new Font(FontFamily.GenericSansSerif, t, FontStyle.Bold, GraphicsUnit.Pixel))
                using (SolidBrush b = new SolidBrush(Color.FromArgb(Math.Max(20, 255 - w.TextTransparency), w.ForeColor)))
                {
                    float angulo = w.TextDirection == DirectionMode.ForwardDiagonal ? -(float)(Math.Atan2(tam.Height, tam.Width) * 180 / Math.PI)
                        : w.TextDirection == DirectionMode.BackwardDiagonal ? (float)(Math.Atan2(tam.Height, tam.Width) * 180 / Math.PI)
                        : w.TextDirection == DirectionMode.Vertical ? -90f : 0f;
                    System.Drawing.Drawing2D.GraphicsState estado = g.Save();
                    g.TranslateTransform(tam.Width * escala / 2, tam.Height * escala / 2);
                    g.RotateTransform(angulo);
                    SizeF medida = g.MeasureString(p.MarcaAgua, f);
                    g.DrawString(p.MarcaAgua, f, b, -medida.Width / 2, -medida.Height / 2);
                    g.Restore(estado);
                }
            }
            foreach (ElementoTexto e in p.Textos)
            {
                string texto = Maquetador.Recorta(e.Texto ?? string.Empty, e.Tamano, e.Negrita, e.Ancho);
                using (Font f = new Font(FontFamily.GenericSansSerif, Math.Max(1f, e.Tamano * escala), e.Negrita ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    g.DrawString(texto, f, Brushes.Black, e.X * escala, e.Y * escala);
                }
            }
        }

        private static PrintDocument CreaDocumento(XtraReport r, List<PaginaReporte> paginas)
        {
            PrintDocument doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(r.DisplayName) ? r.Name : r.DisplayName };
            SizeF tam = Maquetador.TamanoPagina(r);
            int actual = 0;
            doc.DefaultPageSettings.Landscape = r.Landscape;
            doc.BeginPrint += (s, e) => actual = 0;
            doc.PrintPage += (s, e) =>
            {
                e.Graphics.PageUnit = GraphicsUnit.Display;
                DibujaPagina(e.Graphics, paginas[actual], tam, 100f / 72f);
                actual++;
                e.HasMorePages = actual < paginas.Count;
            };
            return doc;
        }

        /// <summary>Imprime; devuelve false si no hay impresora.</summary>
        public static bool Imprime(XtraReport r, List<PaginaReporte> paginas, string impresora)
        {
            try
            {
                PrintDocument doc = CreaDocumento(r, paginas);
                if (!string.IsNullOrEmpty(impresora))
                {
                    doc.PrinterSettings.PrinterName = impresora;
                }
                if (!doc.PrinterSettings.IsValid || PrinterSettings.InstalledPrinters.Count == 0)
                {
                    return false;
                }
                doc.Print();
                return true;
            }
            catch (InvalidPrinterException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool? ImprimeConDialogo(XtraReport r, List<PaginaReporte> paginas)
        {
            PrintDocument doc = CreaDocumento(r, paginas);
            using (PrintDialog d = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                if (d.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                doc.Print();
                return true;
            }
        }
    }

    /// <summary>Ventana de vista previa: muestra las páginas y permite imprimir o guardar en PDF.</summary>
    internal class VentanaVistaPrevia : Form
    {
        private readonly XtraReport _reporte;
        private List<PaginaReporte> _paginas;
        private readonly Panel _lienzo;
        private readonly SizeF _tam;
        private const float EscalaPantalla = 1.25f;

        public VentanaVistaPrevia(XtraReport reporte)
        {
            _reporte = reporte;
            _tam = Maquetador.TamanoPagina(reporte);
            Text = "Vista previa - " + (string.IsNullOrEmpty(reporte.DisplayName) ? reporte.Name : reporte.DisplayName);
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton imprimir = new ToolStripButton("Imprimir");
            imprimir.Click += (s, e) => Impresion.ImprimeConDialogo(_reporte, _paginas);
            barra.Items.Add(imprimir);
            // The preview offers only printing and PDF export. The export button appears only when
            // both ExportFile and ExportPdf are visible. The DevExpress preview offers many export
            // formats along with its navigation and zoom tools.
            bool exportar = reporte.PrintingSystem.GetCommandVisibility(PrintingSystemCommand.ExportFile) != CommandVisibility.None
                && reporte.PrintingSystem.GetCommandVisibility(PrintingSystemCommand.ExportPdf) != CommandVisibility.None;
            if (exportar)
            {
                ToolStripButton pdf = new ToolStripButton("Exportar a PDF");
                pdf.Click += (s, e) =>
                {
                    using (SaveFileDialog d = new SaveFileDialog { Filter = "PDF|*.pdf", DefaultExt = "pdf" })
                    {
                        if (d.ShowDialog(this) == DialogResult.OK)
                        {
                            using (FileStream f = File.Create(d.FileName))
                            {
                                EscritorPdf.Escribe(_paginas, _tam, f);
                            }
                        }
                    }
                };
                barra.Items.Add(pdf);
            }
            ToolStripButton cerrar = new ToolStripButton("Cerrar");
            cerrar.Click += (s, e) => Close();
            barra.Items.Add(cerrar);
            _lienzo = new DoubleBufferedPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            _lienzo.Paint += Lienzo_Paint;
            Controls.Add(_lienzo);
            Controls.Add(barra);
            _paginas = Maquetador.Arma(reporte, reporte.ObtenDatos());
            _lienzo.AutoScrollMinSize = new Size((int)(_tam.Width * EscalaPantalla) + 40, (int)((_tam.Height * EscalaPantalla + 20) * _paginas.Count) + 20);
        }

        internal int Paginas { get { return _paginas.Count; } }

        private void Lienzo_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TranslateTransform(_lienzo.AutoScrollPosition.X, _lienzo.AutoScrollPosition.Y);
            float y = 20;
            foreach (PaginaReporte p in _paginas)
            {
                System.Drawing.Drawing2D.GraphicsState estado = e.Graphics.Save();
                e.Graphics.TranslateTransform(20, y);
                Impresion.DibujaPagina(e.Graphics, p, _tam, EscalaPantalla);
                e.Graphics.DrawRectangle(Pens.Black, 0, 0, _tam.Width * EscalaPantalla, _tam.Height * EscalaPantalla);
                e.Graphics.Restore(estado);
                y += _tam.Height * EscalaPantalla + 20;
            }
        }

        private class DoubleBufferedPanel : Panel
        {
            public DoubleBufferedPanel()
            {
                DoubleBuffered = true;
            }
        }
    }
}
