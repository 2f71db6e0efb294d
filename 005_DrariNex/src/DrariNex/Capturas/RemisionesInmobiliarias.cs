namespace DrariNex.Capturas
{
    /// <summary>
    /// Delivery notes of a real-estate company (csGlobal.actividadEmpresa 1), opened by Principal and
    /// PuntoVenta with the members of Remisiones (Text, Permiso, Folio, TipoMovimiento 1 add / 2
    /// cancel, Id, BtnCancelarCaption); capture and saving are those of Remisiones (prRemision), and
    /// the document's predio and predial account go into its lines
    /// (PredioDocumento), as FacturasInmobiliarias reads them when it copies a delivery note.
    /// </summary>
    public class RemisionesInmobiliarias : Remisiones
    {
        private PredioDocumento predio;

        public RemisionesInmobiliarias()
            : base()
        {
            this.Name = "RemisionesInmobiliarias";
            predio = new PredioDocumento(this, () => this.TipoMovimiento);
        }
    }
}
