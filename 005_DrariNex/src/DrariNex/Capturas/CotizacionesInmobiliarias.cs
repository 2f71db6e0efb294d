namespace DrariNex.Capturas
{
    /// <summary>
    /// Quotations of a real-estate company (csGlobal.actividadEmpresa 1). Principal opens it with the
    /// same members as Cotizaciones (Text, Permiso, Folio, TipoMovimiento 1 add / 2 cancel, Id,
    /// BtnCancelarCaption); capture, folio and saving are those of Cotizaciones (prCotizacion), and
    /// the document's predio and predial account go into its lines
    /// (PredioDocumento), as FacturasInmobiliarias reads them when it copies a quotation.
    /// </summary>
    public class CotizacionesInmobiliarias : Cotizaciones
    {
        private PredioDocumento predio;

        public CotizacionesInmobiliarias()
            : base()
        {
            this.Name = "CotizacionesInmobiliarias";
            predio = new PredioDocumento(this, () => this.TipoMovimiento);
        }
    }
}
