using System;
using System.Collections.Generic;

namespace JALRATO
{
    /// <summary>
    /// Fuente de datos que se ofrece al diseñador de reportes: una consulta (Tipo "SQL", con su
    /// texto en SQL) o un procedimiento almacenado (Tipo "SP", con su nombre en SQL y sus
    /// parámetros en ParametrosSP). NombreTabla es el nombre con que la ve el reporte.
    /// </summary>
    public class DatosReportes
    {
        private string _nombreTabla = string.Empty;
        private string _tipo = "SQL";
        private string _sql = string.Empty;
        private List<ParamReportes> _parametrosSP = new List<ParamReportes>();

        public DatosReportes()
        { }

        public string NombreTabla
        {
            get { return _nombreTabla; }
            set { _nombreTabla = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public string SQL
        {
            get { return _sql; }
            set { _sql = value; }
        }

        public List<ParamReportes> ParametrosSP
        {
            get { return _parametrosSP; }
            set { _parametrosSP = value; }
        }
    }

    /// <summary>
    /// Parámetro de un procedimiento almacenado de reporte: Nombre (p. ej. "@p_IdDocumento"), Tipo
    /// .NET y Valor inicial.
    /// </summary>
    public class ParamReportes
    {
        private string _nombre = string.Empty;
        private Type _tipo = typeof(string);
        private object _valor;

        public ParamReportes()
        { }

        public string Nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }

        public Type Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public object Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
    }
}
