namespace DrariNex.Capturas
{
    /// <summary>
    /// Invoices of a customs agency (csGlobal.actividadEmpresa 5), opened by Principal in modes 1-4
    /// with the members of Facturas (Text, Permiso, Folio, TipoMovimiento, Id, BtnCancelarCaption);
    /// capture, stamping and cancellation are those of Facturas.
    /// </summary>
    public class FacturasAduanas : Facturas
    {
        public FacturasAduanas()
            : base()
        {
            this.Name = "FacturasAduanas";
        }
    }
}
