// Reemplazo de DevExpress (DevExpress.XtraReports, DevExpress.XtraPrinting, DevExpress.Drawing) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.Drawing
{
    /// <summary>Fuente (nombre, tamaño y estilo).</summary>
    public class DXFont
    {
        public DXFont(string name, float size)
        {
            Name = name;
            Size = size;
        }

        public DXFont(string name, float size, FontStyle style) : this(name, size)
        {
            Style = style;
        }

        public string Name { get; private set; }
        public float Size { get; private set; }
        public FontStyle Style { get; private set; }
        public bool Bold { get { return (Style & FontStyle.Bold) != 0; } }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum CommandVisibility { None, Toolbar, Menu, All }

    public enum PrintingSystemCommand { None, ExportFile, SendFile, PageOrientation, Print, PrintDirect, ExportPdf, ExportXlsx, Open, Save, Watermark, PageSetup }

    /// <summary>Sistema de impresión de la vista previa: guarda qué comandos se muestran.</summary>
    public class PrintingSystemBase : Component
    {
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> _comandos = new Dictionary<PrintingSystemCommand, CommandVisibility>();

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility)
        {
            _comandos[command] = visibility;
        }

        public void SetCommandVisibility(PrintingSystemCommand[] commands, CommandVisibility visibility)
        {
            foreach (PrintingSystemCommand c in commands)
            {
                SetCommandVisibility(c, visibility);
            }
        }

        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command)
        {
            CommandVisibility v;
            return _comandos.TryGetValue(command, out v) ? v : CommandVisibility.All;
        }
    }

    public class PrintingSystem : PrintingSystemBase
    {
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public enum DirectionMode { Horizontal, ForwardDiagonal, BackwardDiagonal, Vertical }

    /// <summary>Marca de agua del reporte.</summary>
    public class Watermark
    {
        public string Text { get; set; } = string.Empty;
        public DirectionMode TextDirection { get; set; } = DirectionMode.ForwardDiagonal;
        public DevExpress.Drawing.DXFont Font { get; set; } = new DevExpress.Drawing.DXFont("Verdana", 36);
        public Color ForeColor { get; set; } = Color.Red;
        public int TextTransparency { get; set; } = 50;
        public bool ShowBehind { get; set; } = true;
    }
}

namespace DevExpress.XtraPrinting.Native
{
    internal class EspacioImpresionInterna { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal class EspacioVinculos { }
}

namespace DevExpress.Printing.Links
{
    internal class EspacioVinculosImpresion { }
}

namespace DevExpress.XtraReports
{
    internal class EspacioReportes { }
}

namespace DevExpress.XtraReports.Design
{
    internal class EspacioDiseno { }
}

namespace DevExpress.XtraReports.Designer
{
    internal class EspacioDisenador { }
}

namespace DevExpress.XtraReports.Serialization
{
    internal class EspacioSerializacion { }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>Parámetro del reporte.</summary>
    public class Parameter
    {
        public string Name { get; set; } = string.Empty;
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public string Description { get; set; } = string.Empty;
    }

    /// <summary>Parámetros por nombre; un nombre que no existe da null.</summary>
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string nombre]
        {
            get { return this.FirstOrDefault(p => string.Equals(p.Name, nombre, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddRange(Parameter[] parametros)
        {
            foreach (Parameter p in parametros)
            {
                Add(p);
            }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>Liga de una propiedad de un control con una expresión ("[Campo]").</summary>
    public class ExpressionBinding
    {
        public ExpressionBinding()
        {
            EventName = "BeforePrint";
            PropertyName = "Text";
            Expression = string.Empty;
        }

        public ExpressionBinding(string propertyName, string expression) : this()
        {
            PropertyName = propertyName;
            Expression = expression ?? string.Empty;
        }

        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression ?? string.Empty;
        }

        public string EventName { get; set; }
        public string PropertyName { get; set; }
        public string Expression { get; set; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
    }

    /// <summary>Control de un reporte: posición y tamaño en centésimas de pulgada.</summary>
    public class XRControl : Component
    {
        public XRControl()
        {
            ExpressionBindings = new ExpressionBindingCollection();
            Name = string.Empty;
            Text = string.Empty;
            SizeF = new SizeF(100f, 23f);
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }
        public float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public ExpressionBindingCollection ExpressionBindings { get; private set; }
    }

    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            Name = "label";
        }

        public string TextFormatString { get; set; } = string.Empty;
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controles)
        {
            foreach (XRControl c in controles)
            {
                Add(c);
            }
        }
    }

    /// <summary>Banda del reporte: sus controles se imprimen una vez (encabezados) o por renglón (detalle).</summary>
    public class Band : Component
    {
        public Band()
        {
            Controls = new XRControlCollection();
            HeightF = 100f;
            Name = string.Empty;
        }

        public string Name { get; set; }
        public float HeightF { get; set; }
        public XRControlCollection Controls { get; private set; }
    }

    public class ReportHeaderBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class DetailBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bandas)
        {
            foreach (Band b in bandas)
            {
                Add(b);
            }
        }

        public T ObtenBanda<T>() where T : Band
        {
            return this.OfType<T>().FirstOrDefault();
        }
    }

    /// <summary>
    /// Reporte: diseño guardado en XML (origen SQL, consultas, parámetros, bandas y etiquetas), datos, parámetros y marca de agua;
    /// exporta a PDF los datos del reporte y los muestra en una ventana de vista previa.
    /// </summary>
    public class XtraReport : Component
    {
        private object _dataSource;

        public XtraReport()
        {
            Parameters = new ParameterCollection();
            Bands = new BandCollection();
            Watermark = new Watermark();
            Name = string.Empty;
            DisplayName = string.Empty;
            DataMember = string.Empty;
            PrintingSystem = new PrintingSystem();
        }

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string DataMember { get; set; }
        public ParameterCollection Parameters { get; private set; }
        public BandCollection Bands { get; private set; }
        public Watermark Watermark { get; private set; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool Landscape { get; set; }
        public PrintingSystemBase PrintingSystem { get; private set; }
        public bool RequestParameters { get; set; } = true;

        /// <summary>Origen de datos: un SqlDataSource, una tabla o una lista.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                SqlDataSource sql = value as SqlDataSource;
                if (sql != null)
                {
                    sql.LectorParametros = n =>
                    {
                        Parameter p = Parameters[n];
                        return p != null ? p.Value : null;
                    };
                    sql.ReportesActuales = () => Parameters.Select(p => new KeyValuePair<string, object>(p.Name, p.Value)).ToList();
                }
            }
        }

        /// <summary>
        /// The body is empty here, unlike DevExpress, where this builds the report's pages. In this
        /// stub the export and print methods lay out pages, each time from freshly read data.
        /// </summary>
        public void CreateDocument()
        {
        }

        /// <summary>
        /// buildForInstantPreview is ignored and nothing is built.
        /// </summary>
        public void CreateDocument(bool buildForInstantPreview)
        {
        }

        #region Diseño en XML

        /// <summary>Guarda el diseño en XML.</summary>
        public void SaveLayoutToXml(Stream stream)
        {
            XmlWriterSettings s = new XmlWriterSettings { Indent = true, CloseOutput = false, Encoding = new System.Text.UTF8Encoding(false) };
            using (XmlWriter w = XmlWriter.Create(stream, s))
            {
                // The layout is written in this stub's own XML format rather than the DevExpress
                // layout format, so layouts saved by either one cannot be loaded by the other.
                // LoadLayoutFromXml rejects any other root element.
                w.WriteStartElement("ReporteDrariNex");
                w.WriteAttributeString("Nombre", Name ?? string.Empty);
                w.WriteAttributeString("NombreVisible", DisplayName ?? string.Empty);
                w.WriteAttributeString("MiembroDatos", DataMember ?? string.Empty);
                w.WriteAttributeString("Horizontal", Landscape ? "1" : "0");
                w.WriteStartElement("Parametros");
                foreach (Parameter p in Parameters)
                {
                    w.WriteStartElement("Parametro");
                    w.WriteAttributeString("Nombre", p.Name ?? string.Empty);
                    w.WriteAttributeString("Tipo", (p.Type ?? typeof(string)).FullName);
                    w.WriteAttributeString("Valor", Convert.ToString(p.Value, CultureInfo.InvariantCulture) ?? string.Empty);
                    w.WriteAttributeString("Visible", p.Visible ? "1" : "0");
                    w.WriteAttributeString("Descripcion", p.Description ?? string.Empty);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                SqlDataSource sql = _dataSource as SqlDataSource;
                if (sql != null)
                {
                    w.WriteStartElement("OrigenSql");
                    w.WriteAttributeString("Nombre", sql.Name ?? string.Empty);
                    CustomStringConnectionParameters cp = sql.ConnectionParameters as CustomStringConnectionParameters;
                    if (cp != null)
                    {
                        w.WriteAttributeString("Conexion", cp.ConnectionString ?? string.Empty);
                    }
                    foreach (SqlQuery q in sql.Queries)
                    {
                        w.WriteStartElement("Consulta");
                        w.WriteAttributeString("Nombre", q.Name ?? string.Empty);
                        StoredProcQuery sp = q as StoredProcQuery;
                        CustomSqlQuery cq = q as CustomSqlQuery;
                        if (sp != null)
                        {
                            w.WriteAttributeString("Procedimiento", sp.StoredProcName ?? string.Empty);
                        }
                        else if (cq != null)
                        {
                            w.WriteAttributeString("Sql", cq.Sql ?? string.Empty);
                        }
                        foreach (QueryParameter qp in q.Parameters)
                        {
                            w.WriteStartElement("ParametroConsulta");
                            w.WriteAttributeString("Nombre", qp.Name ?? string.Empty);
                            w.WriteAttributeString("Tipo", (qp.Type ?? typeof(object)).FullName);
                            Expression ex = qp.Value as Expression;
                            if (ex != null)
                            {
                                w.WriteAttributeString("Expresion", ex.ExpressionString);
                            }
                            else
                            {
                                w.WriteAttributeString("Valor", Convert.ToString(qp.Value, CultureInfo.InvariantCulture) ?? string.Empty);
                            }
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteStartElement("Bandas");
                foreach (Band b in Bands)
                {
                    w.WriteStartElement("Banda");
                    w.WriteAttributeString("Tipo", b.GetType().Name);
                    w.WriteAttributeString("Nombre", b.Name ?? string.Empty);
                    w.WriteAttributeString("Alto", b.HeightF.ToString(CultureInfo.InvariantCulture));
                    // Every control is written as an Etiqueta and read back as an XRLabel. Its
                    // ForeColor, any font style other than bold, and anything outside the
                    // attributes below are lost, unlike a DevExpress layout.
                    foreach (XRControl c in b.Controls)
                    {
                        w.WriteStartElement("Etiqueta");
                        w.WriteAttributeString("Nombre", c.Name ?? string.Empty);
                        w.WriteAttributeString("Texto", c.Text ?? string.Empty);
                        w.WriteAttributeString("X", c.LocationF.X.ToString(CultureInfo.InvariantCulture));
                        w.WriteAttributeString("Y", c.LocationF.Y.ToString(CultureInfo.InvariantCulture));
                        w.WriteAttributeString("Ancho", c.SizeF.Width.ToString(CultureInfo.InvariantCulture));
                        w.WriteAttributeString("Alto", c.SizeF.Height.ToString(CultureInfo.InvariantCulture));
                        if (c.Font != null)
                        {
                            w.WriteAttributeString("Fuente", c.Font.Name);
                            w.WriteAttributeString("Tamano", c.Font.Size.ToString(CultureInfo.InvariantCulture));
                            w.WriteAttributeString("Negrita", c.Font.Bold ? "1" : "0");
                        }
                        XRLabel l = c as XRLabel;
                        if (l != null && !string.IsNullOrEmpty(l.TextFormatString))
                        {
                            w.WriteAttributeString("Formato", l.TextFormatString);
                        }
                        foreach (ExpressionBinding eb in c.ExpressionBindings)
                        {
                            w.WriteStartElement("Enlace");
                            w.WriteAttributeString("Evento", eb.EventName ?? string.Empty);
                            w.WriteAttributeString("Propiedad", eb.PropertyName ?? string.Empty);
                            w.WriteAttributeString("Expresion", eb.Expression ?? string.Empty);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        public void SaveLayoutToXml(string fileName)
        {
            using (FileStream f = File.Create(fileName))
            {
                SaveLayoutToXml(f);
            }
        }

        public void SaveLayout(Stream stream)
        {
            SaveLayoutToXml(stream);
        }

        /// <summary>Carga un diseño guardado con SaveLayoutToXml (lee desde el principio del flujo).</summary>
        public static XtraReport FromStream(Stream stream, bool loadState)
        {
            // loadState is ignored; the whole layout is always read.
            XtraReport r = new XtraReport();
            r.LoadLayoutFromXml(stream);
            return r;
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            using (FileStream f = File.OpenRead(path))
            {
                return FromStream(f, loadState);
            }
        }

        public void LoadLayoutFromXml(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Seek(0, SeekOrigin.Begin);
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement raiz = doc.DocumentElement;
            if (raiz == null || raiz.Name != "ReporteDrariNex")
            {
                throw new InvalidDataException("El diseño del reporte no tiene el formato de esta aplicación.");
            }
            Name = raiz.GetAttribute("Nombre");
            DisplayName = raiz.GetAttribute("NombreVisible");
            DataMember = raiz.GetAttribute("MiembroDatos");
            Landscape = raiz.GetAttribute("Horizontal") == "1";
            Parameters.Clear();
            foreach (XmlElement e in raiz.SelectNodes("Parametros/Parametro"))
            {
                // The type is saved by full name only, and Type.GetType with a bare full name
                // finds only types in mscorlib or the calling assembly. A System.DateTime
                // parameter keeps its type, but a type from another assembly falls back to string,
                // unlike DevExpress.
                Type t = Type.GetType(e.GetAttribute("Tipo")) ?? typeof(string);
                Parameters.Add(new Parameter
                {
                    Name = e.GetAttribute("Nombre"),
                    Type = t,
                    Value = ConvierteTexto(e.GetAttribute("Valor"), t),
                    Visible = e.GetAttribute("Visible") != "0",
                    Description = e.GetAttribute("Descripcion")
                });
            }
            XmlElement origen = raiz.SelectSingleNode("OrigenSql") as XmlElement;
            if (origen != null)
            {
                SqlDataSource sql = new SqlDataSource { Name = origen.GetAttribute("Nombre") };
                if (origen.HasAttribute("Conexion"))
                {
                    sql.ConnectionParameters = new CustomStringConnectionParameters(origen.GetAttribute("Conexion"));
                }
                foreach (XmlElement e in origen.SelectNodes("Consulta"))
                {
                    SqlQuery q;
                    if (e.HasAttribute("Procedimiento"))
                    {
                        q = new StoredProcQuery(e.GetAttribute("Nombre"), e.GetAttribute("Procedimiento"));
                    }
                    else
                    {
                        q = new CustomSqlQuery(e.GetAttribute("Nombre"), e.GetAttribute("Sql"));
                    }
                    foreach (XmlElement pe in e.SelectNodes("ParametroConsulta"))
                    {
                        Type t = Type.GetType(pe.GetAttribute("Tipo")) ?? typeof(object);
                        object v = pe.HasAttribute("Expresion") ? (object)new Expression(pe.GetAttribute("Expresion"), t) : ConvierteTexto(pe.GetAttribute("Valor"), t);
                        q.Parameters.Add(new QueryParameter(pe.GetAttribute("Nombre"), t, v));
                    }
                    sql.Queries.Add(q);
                }
                DataSource = sql;
            }
            Bands.Clear();
            foreach (XmlElement be in raiz.SelectNodes("Bandas/Banda"))
            {
                // Unknown band type names, such as a group header band, come back as a DetailBand,
                // so such bands change kind after a save and load.
                Band b = CreaBanda(be.GetAttribute("Tipo"));
                b.Name = be.GetAttribute("Nombre");
                b.HeightF = LeeFloat(be, "Alto", 100f);
                foreach (XmlElement ce in be.SelectNodes("Etiqueta"))
                {
                    XRLabel l = new XRLabel
                    {
                        Name = ce.GetAttribute("Nombre"),
                        Text = ce.GetAttribute("Texto"),
                        LocationF = new PointF(LeeFloat(ce, "X", 0f), LeeFloat(ce, "Y", 0f)),
                        SizeF = new SizeF(LeeFloat(ce, "Ancho", 100f), LeeFloat(ce, "Alto", 23f)),
                        TextFormatString = ce.GetAttribute("Formato")
                    };
                    if (ce.HasAttribute("Fuente"))
                    {
                        try
                        {
                            // When the Font constructor throws ArgumentException, for example for
                            // a size of 0 in Tamano, the label is left with no font.
                            l.Font = new Font(ce.GetAttribute("Fuente"), LeeFloat(ce, "Tamano", 9f), ce.GetAttribute("Negrita") == "1" ? FontStyle.Bold : FontStyle.Regular);
                        }
                        catch (ArgumentException)
                        {
                        }
                    }
                    foreach (XmlElement ee in ce.SelectNodes("Enlace"))
                    {
                        l.ExpressionBindings.Add(new ExpressionBinding(ee.GetAttribute("Evento"), ee.GetAttribute("Propiedad"), ee.GetAttribute("Expresion")));
                    }
                    b.Controls.Add(l);
                }
                Bands.Add(b);
            }
        }

        private static Band CreaBanda(string tipo)
        {
            switch (tipo)
            {
                case "ReportHeaderBand":
                    return new ReportHeaderBand();
                case "PageHeaderBand":
                    return new PageHeaderBand();
                case "ReportFooterBand":
                    return new ReportFooterBand();
                case "PageFooterBand":
                    return new PageFooterBand();
                case "TopMarginBand":
                    return new TopMarginBand();
                case "BottomMarginBand":
                    return new BottomMarginBand();
                default:
                    return new DetailBand();
            }
        }

        private static float LeeFloat(XmlElement e, string atributo, float omision)
        {
            float v;
            return float.TryParse(e.GetAttribute(atributo), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : omision;
        }

        private static object ConvierteTexto(string texto, Type tipo)
        {
            if (string.IsNullOrEmpty(texto))
            {
                // Empty text gives the type's default, so a saved int parameter with no value
                // loads as 0 rather than null. Text that fails to convert stays a string.
                return tipo.IsValueType ? Activator.CreateInstance(tipo) : null;
            }
            try
            {
                return Convert.ChangeType(texto, tipo, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return texto;
            }
        }

        #endregion

        #region Datos y salida

        /// <summary>Renglones del reporte: los de la consulta de DataMember (o la primera) del origen SQL, o los de la tabla o lista.</summary>
        internal DataTable ObtenDatos()
        {
            SqlDataSource sql = _dataSource as SqlDataSource;
            if (sql != null)
            {
                if (sql.Queries.Count == 0)
                {
                    return new DataTable();
                }
                sql.Fill();
                ResultTable rt = (!string.IsNullOrEmpty(DataMember) ? sql.Result[DataMember] : null) ?? sql.Result[0];
                return rt.Tabla;
            }
            if (_dataSource == null)
            {
                return new DataTable();
            }
            IList lista = DevExpress.Data.AyudaDatos.ObtenLista(_dataSource, DataMember);
            DataView dv = lista as DataView;
            if (dv != null)
            {
                return dv.ToTable();
            }
            DataTable t = new DataTable();
            PropertyDescriptorCollection props = DevExpress.Data.AyudaDatos.Propiedades(lista);
            foreach (PropertyDescriptor pd in props)
            {
                t.Columns.Add(pd.Name, Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType);
            }
            if (lista != null)
            {
                foreach (object o in lista)
                {
                    DataRow r = t.NewRow();
                    foreach (PropertyDescriptor pd in props)
                    {
                        r[pd.Name] = pd.GetValue(o) ?? DBNull.Value;
                    }
                    t.Rows.Add(r);
                }
            }
            return t;
        }

        /// <summary>Escribe en PDF los datos del reporte (encabezados, renglones y marca de agua).</summary>
        public void ExportToPdf(string path)
        {
            using (FileStream f = File.Create(path))
            {
                ExportToPdf(f);
            }
        }

        public void ExportToPdf(Stream stream)
        {
            List<PaginaReporte> paginas = Maquetador.Arma(this, ObtenDatos());
            EscritorPdf.Escribe(paginas, Maquetador.TamanoPagina(this), stream);
        }

        public void ShowPreview()
        {
            new ReportPrintTool(this).ShowPreview();
        }

        public void ShowPreviewDialog()
        {
            new ReportPrintTool(this).ShowPreviewDialog();
        }

        public void ShowRibbonPreviewDialog()
        {
            new ReportPrintTool(this).ShowRibbonPreviewDialog();
        }

        public void Print()
        {
            new ReportPrintTool(this).Print();
        }

        #endregion
    }

    /// <summary>Herramienta de impresión: vista previa en una ventana, impresión y exportación.</summary>
    public class ReportPrintTool : IDisposable
    {
        public ReportPrintTool(XtraReport report)
        {
            Report = report;
        }

        public XtraReport Report { get; private set; }

        public PrintingSystemBase PrintingSystem { get { return Report.PrintingSystem; } }

        public void ShowPreview()
        {
            VentanaVistaPrevia v = new VentanaVistaPrevia(Report);
            v.Show();
        }

        public DialogResult ShowPreviewDialog()
        {
            using (VentanaVistaPrevia v = new VentanaVistaPrevia(Report))
            {
                return v.ShowDialog();
            }
        }

        public void ShowRibbonPreview()
        {
            // No ribbon window exists here. The ribbon variants open the same preview window as
            // ShowPreview and ShowPreviewDialog, unlike DevExpress, which shows a ribbon toolbar.
            ShowPreview();
        }

        public DialogResult ShowRibbonPreviewDialog()
        {
            return ShowPreviewDialog();
        }

        /// <summary>Imprime en la impresora predeterminada; sin impresora muestra la vista previa.</summary>
        public void Print()
        {
            List<PaginaReporte> paginas = Maquetador.Arma(Report, Report.ObtenDatos());
            if (!Impresion.Imprime(Report, paginas, null))
            {
                ShowPreviewDialog();
            }
        }

        public void Print(string printerName)
        {
            List<PaginaReporte> paginas = Maquetador.Arma(Report, Report.ObtenDatos());
            if (!Impresion.Imprime(Report, paginas, printerName))
            {
                ShowPreviewDialog();
            }
        }

        public bool? PrintDialog()
        {
            List<PaginaReporte> paginas = Maquetador.Arma(Report, Report.ObtenDatos());
            return Impresion.ImprimeConDialogo(Report, paginas);
        }

        public void Dispose()
        {
        }
    }
}
