using System.ComponentModel;
using ObjetosZalneren;

namespace DrariNex.Capturas
{
    public partial class VisorRemisionesMQ
    {
        // Remisiones y cancelaciones recibidas por MQ (formato actual y anterior), tal como las entrega prSincronizaMQ
        private BindingList<csRemisionDrarinexMQ> _lstVentas;
        private BindingList<csRemisionDrarinexMQ> _lstVentasOld;
        private BindingList<csRemisionDrarinexMQ> _lstCancelaciones;
        private BindingList<csRemisionDrarinexMQ> _lstCancelacionesOld;

        // Valores del TipoMovimiento que manda Principal
        enum Tipo_Movimiento
        {
            Alta = 1,
            Modificacion = 2
        }
    }
}
