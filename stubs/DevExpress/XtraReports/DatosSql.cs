// Reemplazo de DevExpress (DevExpress.DataAccess: orígenes SQL de los reportes) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace DevExpress.DataAccess
{
    /// <summary>Expresión que liga un parámetro de consulta con un parámetro del reporte ("?p_IdDocumento").</summary>
    public class Expression
    {
        public Expression(string expressionString)
        {
            ExpressionString = expressionString ?? string.Empty;
        }

        public Expression(string expressionString, Type resultType) : this(expressionString)
        {
            ResultType = resultType;
        }

        public string ExpressionString { get; set; }
        public Type ResultType { get; set; }

        public override string ToString()
        {
            return ExpressionString;
        }
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    /// <summary>Base de los datos de conexión.</summary>
    public abstract class DataConnectionParametersBase
    {
    }

    /// <summary>Conexión dada por una cadena ("XpoProvider=MySql;" + cadena de MySQL).</summary>
    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters()
        {
            ConnectionString = string.Empty;
        }

        public CustomStringConnectionParameters(string connectionString)
        {
            ConnectionString = connectionString ?? string.Empty;
        }

        public string ConnectionString { get; set; }
    }
}

namespace DevExpress.DataAccess.Native.Sql.ConnectionParameters
{
    internal class EspacioConexionesInternas { }
}

namespace DevExpress.DataAccess.Native.Sql.SqlGeneration.Decorator
{
    internal class EspacioDecorador { }
}

namespace DevExpress.DataAccess.Sql
{
    /// <summary>Parámetro de una consulta; su valor puede ser una Expression ligada a un parámetro del reporte.</summary>
    public class QueryParameter
    {
        public QueryParameter()
        {
            Name = string.Empty;
            Type = typeof(object);
        }

        public QueryParameter(string name, Type type, object value)
        {
            Name = name ?? string.Empty;
            Type = type ?? typeof(object);
            Value = value;
        }

        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Consulta de un origen SQL.</summary>
    public abstract class SqlQuery
    {
        protected SqlQuery()
        {
            Name = string.Empty;
            Parameters = new List<QueryParameter>();
        }

        public string Name { get; set; }
        public List<QueryParameter> Parameters { get; private set; }

        internal abstract CommandType TipoComando { get; }
        internal abstract string TextoComando { get; }
    }

    /// <summary>Consulta escrita en SQL.</summary>
    public class CustomSqlQuery : SqlQuery
    {
        public CustomSqlQuery()
        {
            Sql = string.Empty;
        }

        public CustomSqlQuery(string name, string sql)
        {
            Name = name ?? string.Empty;
            Sql = sql ?? string.Empty;
        }

        public string Sql { get; set; }

        internal override CommandType TipoComando { get { return CommandType.Text; } }
        internal override string TextoComando { get { return Sql; } }
    }

    /// <summary>Consulta que llama un procedimiento almacenado.</summary>
    public class StoredProcQuery : SqlQuery
    {
        public StoredProcQuery()
        {
            StoredProcName = string.Empty;
        }

        public StoredProcQuery(string name, string storedProcName)
        {
            Name = name ?? string.Empty;
            StoredProcName = storedProcName ?? string.Empty;
        }

        public string StoredProcName { get; set; }

        internal override CommandType TipoComando { get { return CommandType.StoredProcedure; } }
        internal override string TextoComando { get { return StoredProcName; } }
    }

    public class SqlQueryCollection : Collection<SqlQuery>
    {
        public SqlQuery this[string nombre]
        {
            get { return this.FirstOrDefault(q => string.Equals(q.Name, nombre, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddRange(SqlQuery[] consultas)
        {
            foreach (SqlQuery q in consultas)
            {
                Add(q);
            }
        }
    }

    /// <summary>Columna de un resultado.</summary>
    public class ResultColumn
    {
        internal ResultColumn(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }
        public Type Type { get; private set; }
    }

    /// <summary>Resultado de una consulta: columnas y renglones.</summary>
    public class ResultTable : IEnumerable<DataRow>
    {
        internal ResultTable(string name, DataTable tabla)
        {
            Name = name;
            Tabla = tabla;
            Columns = tabla.Columns.Cast<DataColumn>().Select(c => new ResultColumn(c.ColumnName, c.DataType)).ToList();
        }

        public string Name { get; private set; }
        public List<ResultColumn> Columns { get; private set; }
        public int Count { get { return Tabla.Rows.Count; } }

        /// <summary>Los renglones leídos.</summary>
        public DataTable Tabla { get; private set; }

        public IEnumerator<DataRow> GetEnumerator()
        {
            return Tabla.Rows.Cast<DataRow>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ResultSet : IEnumerable<ResultTable>
    {
        private readonly List<ResultTable> _tablas = new List<ResultTable>();

        public ResultTable this[string nombre]
        {
            get { return _tablas.FirstOrDefault(t => string.Equals(t.Name, nombre, StringComparison.OrdinalIgnoreCase)); }
        }

        public ResultTable this[int indice] { get { return _tablas[indice]; } }

        public int Count { get { return _tablas.Count; } }

        internal void Pon(ResultTable t)
        {
            _tablas.RemoveAll(x => string.Equals(x.Name, t.Name, StringComparison.OrdinalIgnoreCase));
            _tablas.Add(t);
        }

        internal void Limpia()
        {
            _tablas.Clear();
        }

        public IEnumerator<ResultTable> GetEnumerator()
        {
            return _tablas.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _tablas.GetEnumerator();
        }
    }

    /// <summary>
    /// Origen SQL de un reporte: corre sus consultas sobre MySQL (la biblioteca MySql.Data del programa, cargada por nombre)
    /// y guarda los resultados por nombre de consulta.
    /// </summary>
    public class SqlDataSource : Component
    {
        public SqlDataSource()
        {
            Queries = new SqlQueryCollection();
            Result = new ResultSet();
            Name = string.Empty;
        }

        public SqlDataSource(DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase connectionParameters) : this()
        {
            ConnectionParameters = connectionParameters;
        }

        public string Name { get; set; }
        public string ConnectionName { get; set; }
        public DevExpress.DataAccess.ConnectionParameters.DataConnectionParametersBase ConnectionParameters { get; set; }
        public SqlQueryCollection Queries { get; private set; }
        public ResultSet Result { get; private set; }

        /// <summary>Parámetros del reporte con los que se resuelven las expresiones "?nombre".</summary>
        internal Func<string, object> LectorParametros { get; set; }

        /// <summary>Vuelve a leer las columnas de cada consulta (corre las consultas).</summary>
        public void RebuildResultSchema()
        {
            Fill();
        }

        public void RebuildResultSchema(IEnumerable<DevExpress.XtraReports.Parameters.Parameter> parameters)
        {
            Fill(parameters);
        }

        /// <summary>Corre todas las consultas y guarda sus renglones.</summary>
        public void Fill()
        {
            Fill(null);
        }

        public void Fill(IEnumerable<DevExpress.XtraReports.Parameters.Parameter> parameters)
        {
            Func<string, object> lector = LectorParametros;
            if (parameters != null)
            {
                List<DevExpress.XtraReports.Parameters.Parameter> lista = parameters.ToList();
                lector = n => lista.Where(p => string.Equals(p.Name, n, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value).FirstOrDefault();
            }
            Result.Limpia();
            if (Queries.Count == 0)
            {
                return;
            }
            using (DbConnection cn = CreaConexion())
            {
                cn.Open();
                foreach (SqlQuery q in Queries)
                {
                    Result.Pon(new ResultTable(q.Name, Corre(cn, q, lector)));
                }
            }
        }

        private DataTable Corre(DbConnection cn, SqlQuery q, Func<string, object> lector)
        {
            using (DbCommand cmd = cn.CreateCommand())
            {
                cmd.CommandType = q.TipoComando;
                cmd.CommandText = q.TextoComando;
                List<QueryParameter> ps = q.Parameters;
                // Unlike DevExpress, which calls a stored procedure with no declared parameters
                // without arguments, this stub passes it every report parameter by name.
                if (ps.Count == 0 && q is StoredProcQuery && ReportesActuales != null)
                {
                    // Sin parámetros declarados, el procedimiento recibe los parámetros del reporte por nombre.
                    ps = ReportesActuales().Select(p => new QueryParameter(p.Key, typeof(object), new Expression("?" + p.Key))).ToList();
                }
                foreach (QueryParameter p in ps)
                {
                    DbParameter dp = cmd.CreateParameter();
                    dp.ParameterName = p.Name.StartsWith("@") || p.Name.StartsWith("?") ? p.Name : "@" + p.Name;
                    dp.Value = ValorDe(p.Value, lector) ?? DBNull.Value;
                    cmd.Parameters.Add(dp);
                }
                // Sin llave primaria: cada renglón de la consulta queda, aunque repita la llave del documento.
                DataTable t = new DataTable(q.Name);
                DbDataAdapter a = DbProviderFactories.GetFactory(cn).CreateDataAdapter();
                a.SelectCommand = cmd;
                a.Fill(t);
                return t;
            }
        }

        /// <summary>Parámetros del reporte dueño (nombre, valor), si lo hay.</summary>
        internal Func<IEnumerable<KeyValuePair<string, object>>> ReportesActuales { get; set; }

        private static object ValorDe(object valor, Func<string, object> lector)
        {
            Expression ex = valor as Expression;
            if (ex == null)
            {
                // Here a plain string value that starts with "?" is also read as a report
                // parameter, whereas DevExpress sends a string value as it stands.
                string s = valor as string;
                if (s != null && s.StartsWith("?") && lector != null)
                {
                    return lector(s.Substring(1));
                }
                return valor;
            }
            string texto = ex.ExpressionString.Trim();
            // Unlike DevExpress, which evaluates any criteria expression, only a bare parameter
            // reference is resolved here, and any other expression text is sent as a literal
            // string. For example, "[Parameters.p_IdDocumento]" loses its first 12 characters and
            // the closing bracket, which gives "p_IdDocumento".
            if (texto.StartsWith("?") || texto.StartsWith("[Parameters."))
            {
                string nombre = texto.StartsWith("?") ? texto.Substring(1) : texto.Substring(12).TrimEnd(']');
                return lector != null ? lector(nombre) : null;
            }
            return texto;
        }

        /// <summary>Crea la conexión de MySQL con la cadena de los parámetros de conexión (sin "XpoProvider=...;").</summary>
        private DbConnection CreaConexion()
        {
            // Only a connection string held in CustomStringConnectionParameters is used, and
            // ConnectionName is never read, unlike DevExpress, which can look up a named
            // connection in the application's configuration.
            DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters cp = ConnectionParameters as DevExpress.DataAccess.ConnectionParameters.CustomStringConnectionParameters;
            if (cp == null || string.IsNullOrEmpty(cp.ConnectionString))
            {
                throw new InvalidOperationException("El origen de datos del reporte no tiene cadena de conexión.");
            }
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = cp.ConnectionString;
            b.Remove("XpoProvider");
            // The connection is always a MySQL one, whatever provider the removed XpoProvider key
            // named, unlike DevExpress, which picks the data provider from that key.
            Type tipo = Type.GetType("MySql.Data.MySqlClient.MySqlConnection, MySql.Data");
            if (tipo == null)
            {
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    tipo = a.GetType("MySql.Data.MySqlClient.MySqlConnection");
                    if (tipo != null)
                    {
                        break;
                    }
                }
            }
            if (tipo == null)
            {
                throw new InvalidOperationException("No se encontró la biblioteca MySql.Data para correr las consultas del reporte.");
            }
            DbConnection cn = (DbConnection)Activator.CreateInstance(tipo);
            cn.ConnectionString = b.ConnectionString;
            return cn;
        }
    }
}
