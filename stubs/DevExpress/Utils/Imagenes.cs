// Reemplazo de DevExpress (DevExpress.Utils.Svg, colecciones de imágenes) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace DevExpress.Utils.Svg
{
    /// <summary>Imagen SVG: guarda el documento (bytes) y lo entrega; los recursos la crean desde bytes o flujos.</summary>
    [Serializable]
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage : ISerializable
    {
        /// <summary>
        /// SvgImage holds the SVG document as bytes and hands out a fresh copy on each Datos read.
        /// It can be built from bytes, streams, files, manifest resources or serialized data. The
        /// collections keep SVG images in a name-keyed list and bitmaps in a WinForms ImageList.
        /// </summary>
        private readonly byte[] _datos;

        public SvgImage() { _datos = new byte[0]; }
        public SvgImage(byte[] datos) { _datos = datos ?? new byte[0]; }
        public SvgImage(Stream flujo)
        {
            using (MemoryStream ms = new MemoryStream()) { flujo.CopyTo(ms); _datos = ms.ToArray(); }
        }

        protected SvgImage(SerializationInfo info, StreamingContext context)
        {
            _datos = (byte[])info.GetValue("Data", typeof(byte[])) ?? new byte[0];
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context) { info.AddValue("Data", _datos); }

        public static SvgImage FromStream(Stream flujo) { return new SvgImage(flujo); }
        public static SvgImage FromFile(string ruta) { return new SvgImage(File.ReadAllBytes(ruta)); }
        public static SvgImage FromResources(string nombre, System.Reflection.Assembly ensamblado)
        {
            using (Stream s = ensamblado.GetManifestResourceStream(nombre)) return s == null ? null : new SvgImage(s);
        }

        public byte[] Datos { get { return (byte[])_datos.Clone(); } }
        public string Xml { get { return Encoding.UTF8.GetString(_datos); } }
        public void Save(Stream flujo) { flujo.Write(_datos, 0, _datos.Length); }

        /// <summary>Ancho y alto declarados en el documento (0 si no los declara).</summary>
        public double Width { get { return Medida("width"); } }
        public double Height { get { return Medida("height"); } }

        private double Medida(string atributo)
        {
            string x = Xml;
            int i = x.IndexOf(atributo + "=\"", StringComparison.Ordinal);
            if (i < 0) return 0;
            i += atributo.Length + 2;
            int j = i;
            while (j < x.Length && (char.IsDigit(x[j]) || x[j] == '.')) j++;
            double d;
            return double.TryParse(x.Substring(i, j - i), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>Mapa de bits en blanco del tamaño pedido (el dibujo del SVG no se reproduce).</summary>
        public Image Render(Size tamano)
        {
            return new Bitmap(Math.Max(1, tamano.Width), Math.Max(1, tamano.Height));
        }
    }

    /// <summary>Convierte bytes (recursos) y texto a SvgImage.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[]) return new SvgImage((byte[])value);
            if (value is string) return new SvgImage(Encoding.UTF8.GetBytes((string)value));
            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(byte[]) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(byte[]) && value is SvgImage) return ((SvgImage)value).Datos;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

namespace DevExpress.Utils
{
    using DevExpress.Utils.Svg;

    /// <summary>Colección de imágenes SVG por nombre.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<KeyValuePair<string, SvgImage>> _imagenes = new List<KeyValuePair<string, SvgImage>>();

        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { if (container != null) container.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count { get { return _imagenes.Count; } }

        public void Add(string nombre, SvgImage imagen) { _imagenes.Add(new KeyValuePair<string, SvgImage>(nombre, imagen)); }
        public void Add(SvgImage imagen) { Add("", imagen); }
        public void Clear() { _imagenes.Clear(); }

        public SvgImage this[int indice] { get { return indice >= 0 && indice < _imagenes.Count ? _imagenes[indice].Value : null; } }

        public SvgImage this[string nombre]
        {
            get
            {
                foreach (KeyValuePair<string, SvgImage> kv in _imagenes) if (kv.Key == nombre) return kv.Value;
                return null;
            }
        }

        public bool ContainsKey(string nombre) { foreach (KeyValuePair<string, SvgImage> kv in _imagenes) if (kv.Key == nombre) return true; return false; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Colección de imágenes de mapa de bits.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly System.Windows.Forms.ImageList _lista = new System.Windows.Forms.ImageList();

        public ImageCollection() { }
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }

        public Size ImageSize { get { return _lista.ImageSize; } set { _lista.ImageSize = value; } }
        public System.Windows.Forms.ImageList.ImageCollection Images { get { return _lista.Images; } }
        public object ImageStream { get { return _lista.ImageStream; } set { if (value is System.Windows.Forms.ImageListStreamer) _lista.ImageStream = (System.Windows.Forms.ImageListStreamer)value; } }
        public void AddImage(Image imagen) { _lista.Images.Add(imagen); }
        public void AddImage(Image imagen, string nombre) { _lista.Images.Add(nombre, imagen); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
