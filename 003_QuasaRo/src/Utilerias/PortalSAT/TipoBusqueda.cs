namespace QuasaRo.Utilerias.PortalSAT
{
    /// <summary>
    /// Tipo de consulta en el portal de CFDI del SAT
    /// </summary>
    public enum TipoBusqueda
    {
        EmitidosPorFecha,
        EmitidosPorMes,
        EmitidosPorUuid,
        RecibidosPorFecha,
        RecibidosPorMes,
        RecibidosPorUuid
    }

    /// <summary>
    /// Posición de cada columna en la tabla de resultados del portal
    /// </summary>
    public enum IndiceCampo
    {
        ColIndiceAcciones = 0,
        ColIndiceUuid = 1,
        ColIndiceRfcEmisor = 2,
        ColIndiceNombreEmisor = 3,
        ColIndiceRfcReceptor = 4,
        ColIndiceNombreReceptor = 5,
        ColIndiceFechaEmision = 6,
        ColIndiceFechaCertificacionSat = 7,
        ColIndicePac = 8,
        ColIndiceTotal = 9,
        ColIndiceEfectoComprobante = 10,
        ColIndiceEstatus = 11,
        ColIndiceFechaCancelacion = 12
    }

    public delegate void OnCfdiEntry(OnCfdiEntryEventArgs cfdiEntryEventArgs);
}
