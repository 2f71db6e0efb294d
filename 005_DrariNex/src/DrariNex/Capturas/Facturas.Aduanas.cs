namespace DrariNex.Capturas
{
    public partial class Facturas
    {
        /// <summary>Datos de aduana de la factura (actividadEmpresa 5); los captura FacturasAduanas.</summary>
        protected internal RalnoNor.csAduanas Aduanas { get; set; } = new RalnoNor.csAduanas();
    }
}
