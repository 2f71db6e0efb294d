/*
 * Serializable holder for a quantity paired with an origin folio and a destination folio; the
 * folios start empty and the quantity at 0.
 */
namespace DrariNex
{
    [System.Serializable]
    public class csCantidadTransporta
    {
        private decimal _cantidad;
        private string _folioOrigen = string.Empty;
        private string _folioDestino = string.Empty;

        public decimal Cantidad { get => _cantidad; set => _cantidad = value; }
        public string FolioOrigen { get => _folioOrigen; set => _folioOrigen = value; }
        public string FolioDestino { get => _folioDestino; set => _folioDestino = value; }
    }
}
