namespace DrariNex.Capturas
{
    /// <summary>
    /// Delivery note to invoice conversion of a real-estate company (csGlobal.actividadEmpresa 1),
    /// opened by Principal with the members of RemisionAFactura (Text, Permiso, Folio,
    /// TipoMovimiento 1, BtnCancelarCaption); the conversion is that of RemisionAFactura.
    /// </summary>
    public class RemisionAFacturaInmobiliaria : RemisionAFactura
    {
        public RemisionAFacturaInmobiliaria()
            : base()
        {
            this.Name = "RemisionAFacturaInmobiliaria";
        }
    }
}
