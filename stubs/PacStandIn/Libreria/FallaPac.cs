// Stand-in for the stamping provider's (PAC) error answers (this project's replacement; see README).
using System;

namespace PacStandIn
{
    /// <summary>
    /// Rechazo del servicio con su código; el mensaje es "código - descripción".
    /// </summary>
    public class FallaPac : Exception
    {
        public string Codigo { get; private set; }
        public string Descripcion { get; private set; }

        public FallaPac(string codigo, string descripcion)
            : base(codigo + " - " + descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
        }
    }
}
