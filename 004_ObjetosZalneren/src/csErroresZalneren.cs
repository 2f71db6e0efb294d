using System;

namespace ObjetosZalneren
{
    /// <summary>
    /// The [Serializable] attribute makes the serializer write every private field, so renaming,
    /// removing or retyping a field breaks reading payloads written with the old layout.
    /// </summary>
    [Serializable]
    public class csErroresZalneren
    {
        /// <summary>
        /// The ints start at zero, so a report that never had its ids set cannot be told apart from
        /// one whose ids really are zero.
        /// </summary>
        private int _idError = default(Int32);
        private int _numError = default(Int32);
        private string _asunto = string.Empty;
        private string _proceso = string.Empty;
        private string _error = string.Empty;
        private string _tipoObjeto = string.Empty;
        /// <summary>
        /// This is the only field here with no initializer, so Objeto is null until a payload is
        /// attached and readers must check for null.
        /// </summary>
        private byte[] _objeto;
        public csErroresZalneren()
        {
        }
        /// <summary>
        /// Obtiene o establece el Id de la transacción del error.
        /// </summary>
        public int IdError { get => _idError; set => _idError = value; }
        /// <summary>
        /// Obtiene o establece el número de la transacción del error.
        /// </summary>
        public int NumError { get => _numError; set => _numError = value; }
        /// <summary>
        /// Obtiene o establece el asunto al que pertenece el error.
        /// </summary>
        public string Asunto { get => _asunto; set => _asunto = value; }
        /// <summary>
        /// Obtiene o establece el proceso que generó el error.
        /// </summary>
        public string Proceso { get => _proceso; set => _proceso = value; }
        /// <summary>
        /// Obtiene o establece la descripción del error.
        /// </summary>
        public string Error { get => _error; set => _error = value; }
        /// <summary>
        /// Obtiene o establece el tipo del objeto que el servidor no puede procesar.
        /// </summary>
        public string TipoObjeto { get => _tipoObjeto; set => _tipoObjeto = value; }
        /// <summary>
        /// Obtiene o establece el objeto que el servidor no puede procesar.
        /// </summary>
        public byte[] Objeto { get => _objeto; set => _objeto = value; }
    }
}
