using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Collections;

public class DataTableToCSV
{
    /// <summary>
    /// Writes header then one line per row; the writer is flushed but left open for the caller.
    /// </summary>
    public void EscribeTabla(DataTable dt, TextWriter tw, bool conEncabezados)
    {
        if (conEncabezados)
        {
            // Header names are quoted, with inner quotes doubled: a"b becomes "a""b".
            IEnumerable<String> headerValues = dt.Columns
                .OfType<DataColumn>()
                .Select(column => QuoteValue(column.ColumnName));

            tw.WriteLine(String.Join(",", headerValues));
        }

        IEnumerable<String> items = null;

        foreach (DataRow row in dt.Rows)
        {
            // Cell values are quoted like the headers, null becomes empty.
            items = row.ItemArray.Select(o => QuoteValue(o?.ToString() ?? String.Empty));
            tw.WriteLine(String.Join(",", items));
        }

        tw.Flush();
    }

    private string QuoteValue(string value)
    {
        return '\"' + value.Replace("\"", "\"\"") + '\"';
    }
}
