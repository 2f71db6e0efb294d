namespace JALRATO
{
    /// <summary>
    /// Panel de navegación que usan las capturas de DrariNex (Articulos, Facturas, NotasTraslado,
    /// Parametros, FGSyvinex).
    /// </summary>
    public class NavigationPane : DevExpress.XtraBars.Navigation.NavigationPane
    {
    }

    /// <summary>
    /// Marco de páginas de las capturas de DrariNex (Facturas, NotasDevoluciones, NotasCredito,
    /// FacturasInmobiliarias).
    /// </summary>
    public class NavigationFrame : DevExpress.XtraBars.Navigation.NavigationFrame
    {
    }

    /// <summary>
    /// Pestañas de las capturas de DrariNex (Facturas, NotasTraslado).
    /// </summary>
    public class TabControl : DevExpress.XtraTab.XtraTabControl
    {
    }
}

namespace JALRATO.ComunicacionSAT
{
    /// <summary>
    /// Facturas.Complementos.cs importa este espacio de nombres; sin un tipo no existiría fuera de JALRATO.
    /// </summary>
    internal static class ComunicacionSAT
    {
    }
}
