namespace QuasaRo.Utilerias.Certificado
{
    /// <summary>
    /// Tipo de certificado emitido por el SAT
    /// </summary>
    public enum TipoCertificado
    {
        Csd,
        Ciec,
        Fiel
    }
}
