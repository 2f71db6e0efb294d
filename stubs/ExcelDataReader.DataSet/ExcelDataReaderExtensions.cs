// Stand-in for the ExcelDataReader.DataSet package (this project's replacement; see README).
// Only the members the program calls: AsDataSet over ExcelDataReader 3.6.0's IExcelDataReader,
// one DataTable per sheet, the first row as column names when UseHeaderRow is set.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            DataSet resultado = new DataSet();
            self.Reset();
            do
            {
                ExcelDataTableConfiguration confTabla = null;
                if (configuration != null && configuration.ConfigureDataTable != null)
                    confTabla = configuration.ConfigureDataTable(self);
                bool encabezado = confTabla != null && confTabla.UseHeaderRow;

                DataTable tabla = new DataTable(self.Name);
                bool primera = true;
                while (self.Read())
                {
                    if (primera)
                    {
                        primera = false;
                        for (int i = 0; i < self.FieldCount; i++)
                        {
                            string nombre = null;
                            if (encabezado)
                            {
                                object valor = self.GetValue(i);
                                nombre = valor == null ? null : Convert.ToString(valor);
                            }
                            if (string.IsNullOrEmpty(nombre))
                                nombre = "Column" + i;
                            string unico = nombre;
                            int n = 1;
                            while (tabla.Columns.Contains(unico))
                                unico = nombre + "_" + (n++);
                            // Every column is typed object and stays so after the sheet is read.
                            // ExcelDataReader's own AsDataSet, by default, narrows a column to the
                            // one type that all its values share.
                            tabla.Columns.Add(unico, typeof(object));
                        }
                        if (encabezado)
                            continue;
                    }

                    DataRow fila = tabla.NewRow();
                    for (int i = 0; i < self.FieldCount && i < tabla.Columns.Count; i++)
                        fila[i] = self.GetValue(i) ?? DBNull.Value;
                    tabla.Rows.Add(fila);
                }
                resultado.Tables.Add(tabla);
            } while (self.NextResult());
            return resultado;
        }
    }
}
