namespace DrariNex.Capturas
{
    /// <summary>
    /// Quotations of a real-estate company (csGlobal.actividadEmpresa 1). Principal opens it with the
    /// same members as Cotizaciones (Text, Permiso, Folio, TipoMovimiento 1 add / 2 cancel, Id,
    /// BtnCancelarCaption); capture, folio and saving are those of Cotizaciones (prCotizacion).
    /// </summary>
    public class CotizacionesInmobiliarias : Cotizaciones
    {
        public CotizacionesInmobiliarias()
            : base()
        {
            this.Name = "CotizacionesInmobiliarias";
        }
    }
}
