namespace QuasaRo.Utilerias.CBB
{
    /// <summary>
    /// Formato de imagen del código de barras bidimensional
    /// </summary>
    public enum FormatoCbb
    {
        Bmp,
        Jpeg,
        Png
    }
}
