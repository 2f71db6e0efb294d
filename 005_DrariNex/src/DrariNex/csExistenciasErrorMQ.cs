/*
 * Holds one article's id, code, description and stock quantity. The strings start empty and the
 * quantity at 0, which cannot be told apart from a real zero stock.
 */
namespace DrariNex
{
    public class csExistenciasErrorMQ
    {
        private int _idArticulo;
        private string _codigo = string.Empty;
        private string _descripcion = string.Empty;
        private decimal _existencia;

        public int IdArticulo { get => _idArticulo; set => _idArticulo = value; }
        public string Codigo { get => _codigo; set => _codigo = value; }
        public string Descripcion { get => _descripcion; set => _descripcion = value; }
        public decimal Existencia { get => _existencia; set => _existencia = value; }
    }

}
