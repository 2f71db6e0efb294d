namespace DrariNex.Capturas
{
    /// <summary>
    /// Delivery notes of a real-estate company (csGlobal.actividadEmpresa 1), opened by Principal and
    /// PuntoVenta with the members of Remisiones (Text, Permiso, Folio, TipoMovimiento 1 add / 2
    /// cancel, Id, BtnCancelarCaption); capture and saving are those of Remisiones (prRemision).
    /// </summary>
    public class RemisionesInmobiliarias : Remisiones
    {
        public RemisionesInmobiliarias()
            : base()
        {
            this.Name = "RemisionesInmobiliarias";
        }
    }
}
