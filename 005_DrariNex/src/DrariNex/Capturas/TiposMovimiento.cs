// Tipos de movimiento que nombra cada captura. Sus valores son los TipoMovimiento que manda Principal:
// 1 alta, 2 consulta/timbrado/edición, 3 solicitud de cancelación/baja, 4 confirmación de cancelación.
namespace DrariNex.Capturas
{
    public partial class Cobranza
    {
        /// <summary>
        /// Private to Cobranza, so only that class can use it; an int movement value must be cast
        /// to MovImpuesto before it can be compared.
        /// </summary>
        enum MovImpuesto
        {
            Altas = 1,
            Cambios = 2,
            Bajas = 3,
            Imprimir = 4
        }
    }

    public partial class Cotizaciones
    {
        static class Sistema
        {
            public enum TipoMovimiento
            {
                Agregar = 1,
                Modificar = 2,
                Baja = 3
            }

            // Igual que csGlobal.tipoListaPrecios: 0 única, 1 por volumen, 2 por cliente
            public enum TipoListasPrecios
            {
                /// <summary>
                /// Unica is 0, so a field of this type that is never assigned reads as Unica.
                /// </summary>
                Unica = 0,
                Volumen = 1,
                XCliente = 2
            }
        }
    }

    public partial class Facturas
    {
        /// <summary>
        /// Constants rather than an enum, so they compare with int values without a cast; here 3 is
        /// Actualizar and 4 is Eliminar, unlike Bajas = 3 in Cobranza.
        /// </summary>
        static class TipoMovimientoActualizacion
        {
            public const int Nuevo = 1;
            public const int Consultar = 2;
            public const int Actualizar = 3;
            public const int Eliminar = 4;
        }

        // Valores de csGlobal.actividadEmpresa
        enum csEActividadEmpresarial
        {
            /// <summary>
            /// Only 4 and 6 are named; casting any other activity number still gives a valid value
            /// that matches neither member.
            /// </summary>
            Educativa = 4,
            Inmobiliaria = 6
        }
    }

    public partial class RemisionAFactura
    {
        enum csEnumTipoMovimiento
        {
            tmAltas = 1,
            tmCambios = 2,
            tmBajas = 3,
            tmCancelar = 4
        }

        /// <summary>
        /// Names only value 1; any other movement number has no member here.
        /// </summary>
        enum eTipoMovimientoRegistro
        {
            Alta = 1
        }
    }

    public partial class Remisiones
    {
        static class csEnums
        {
            /// <summary>
            /// Only Alta and Cambio exist here, so values 3 and 4 have no member in Remisiones.
            /// </summary>
            public enum csTipoMovimiento
            {
                Alta = 1,
                Cambio = 2
            }

            // IdMoneda del peso mexicano
            public enum csMonedaSistema
            {
                PesoMx = 1
            }
        }
    }

    public partial class NotasDevoluciones
    {
        /// <summary>
        /// Inside NotasDevoluciones the bare name tipoMovimiento means this enum; the int constants
        /// must be reached as xCatalogo.tipoMovimiento.
        /// </summary>
        enum tipoMovimiento
        {
            Alta = 1,
            Cambio = 2
        }

        static class xCatalogo
        {
            public static class tipoMovimiento
            {
                public const int Alta = 1;
                public const int Cambio = 2;
                public const int Cancela = 3;
                public const int Cancelacion = 4;
            }
        }
    }

    public partial class NotasTraslado
    {
        /// <summary>
        /// Here 4 is named Consulta, so the same number carries a different name than in
        /// MovImpuesto or csEnumTipoMovimiento.
        /// </summary>
        enum Forma
        {
            Nuevo = 1,
            Modificacion = 2,
            Baja = 3,
            Consulta = 4
        }
    }
}
