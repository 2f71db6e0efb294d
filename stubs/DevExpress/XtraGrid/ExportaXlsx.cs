// Reemplazo de DevExpress (DevExpress.XtraPrinting: exportación a Excel) propio de este proyecto: escrito a partir de los llamadores; ver README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OfficeOpenXml;

namespace DevExpress.XtraPrinting
{
    /// <summary>Opciones de exportación a xlsx.</summary>
    public class XlsxExportOptions
    {
        public string SheetName { get; set; } = "Hoja1";
        public bool RawDataMode { get; set; }
        public bool ShowGridLines { get; set; } = true;
        public TextExportMode TextExportMode { get; set; }
    }

    public enum TextExportMode { Value, Text }

    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        /// <summary>
        /// Of the options on this class and its base, the exporter reads only SheetName,
        /// RawDataMode, ShowGridLines and AllowSortingAndFiltering. TextExportMode, AllowGrouping,
        /// ShowTotalSummaries and ExportType are stored but never read, so they do not change the
        /// sheet. DevExpress changes its output by these options, for example writing the footer
        /// totals when ShowTotalSummaries is on.
        /// </summary>
        public DefaultBoolean AllowSortingAndFiltering { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGrouping { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowTotalSummaries { get; set; } = DefaultBoolean.Default;
        public ExportType ExportType { get; set; } = ExportType.Default;
    }

    /// <summary>Escribe las columnas visibles de una vista (títulos y luego un renglón por dato) en un libro xlsx (EPPlus).</summary>
    internal static class ExportadorXlsx
    {
        public static void Exporta(ColumnView vista, string archivo, XlsxExportOptions opciones)
        {
            if (opciones == null)
            {
                opciones = new XlsxExportOptionsEx();
            }
            XlsxExportOptionsEx ex = opciones as XlsxExportOptionsEx;
            List<GridColumn> columnas = vista.ColumnasVisibles();
            FileInfo fi = new FileInfo(archivo);
            if (fi.Exists)
            {
                fi.Delete();
            }
            using (ExcelPackage paquete = new ExcelPackage())
            {
                ExcelWorksheet hoja = paquete.Workbook.Worksheets.Add(string.IsNullOrEmpty(opciones.SheetName) ? "Hoja1" : opciones.SheetName);
                hoja.View.ShowGridLines = opciones.ShowGridLines;
                for (int c = 0; c < columnas.Count; c++)
                {
                    hoja.Cells[1, c + 1].Value = columnas[c].GetCaption();
                    if (!opciones.RawDataMode)
                    {
                        hoja.Cells[1, c + 1].Style.Font.Bold = true;
                    }
                }
                int renglones = vista.RowCount;
                for (int r = 0; r < renglones; r++)
                {
                    for (int c = 0; c < columnas.Count; c++)
                    {
                        GridColumn col = columnas[c];
                        object valor = vista.GetRowCellValue(r, col);
                        ExcelRange celda = hoja.Cells[r + 2, c + 1];
                        if (valor == null || valor == DBNull.Value)
                        {
                            continue;
                        }
                        if (!opciones.RawDataMode && GridView.EditorDe(col.EditorEfectivo) == "lookup")
                        {
                            celda.Value = GridView.TextoConEditor(col, col.EditorEfectivo, valor);
                            continue;
                        }
                        if (valor is byte[])
                        {
                            continue;
                        }
                        celda.Value = valor is bool || valor is DateTime || GridView.EsNumero(valor.GetType()) || valor is string ? valor : Convert.ToString(valor);
                        if (valor is DateTime)
                        {
                            celda.Style.Numberformat.Format = FormatoFecha(col);
                        }
                        else if (!opciones.RawDataMode && GridView.EsNumero(valor.GetType()))
                        {
                            string f = FormatoNumero(col);
                            if (f != null)
                            {
                                celda.Style.Numberformat.Format = f;
                            }
                        }
                    }
                }
                if (columnas.Count > 0)
                {
                    if (ex != null && ex.AllowSortingAndFiltering == DefaultBoolean.True)
                    {
                        hoja.Cells[1, 1, Math.Max(1, renglones + 1), columnas.Count].AutoFilter = true;
                    }
                    if (!opciones.RawDataMode && renglones < 5000)
                    {
                        try
                        {
                            hoja.Cells[1, 1, renglones + 1, columnas.Count].AutoFitColumns();
                        }
                        catch (Exception)
                        {
                            // Sin fuentes para medir, las columnas quedan con su ancho.
                        }
                    }
                }
                paquete.SaveAs(fi);
            }
        }

        private static string FormatoFecha(GridColumn c)
        {
            string f = c.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(f) && f.Length > 1 && !f.Contains("{"))
            {
                return f;
            }
            return "dd/MM/yyyy";
        }

        /// <summary>Formato de Excel que corresponde al formato .NET de la columna ("n2", "c2", "p").</summary>
        private static string FormatoNumero(GridColumn c)
        {
            string f = c.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f))
            {
                return null;
            }
            f = f.Replace("{0:", string.Empty).Replace("}", string.Empty);
            if (f.Length == 0)
            {
                return null;
            }
            char tipo = char.ToLowerInvariant(f[0]);
            int decimales;
            if (!int.TryParse(f.Substring(1), out decimales))
            {
                decimales = 2;
            }
            string dec = decimales > 0 ? "." + new string('0', decimales) : string.Empty;
            switch (tipo)
            {
                case 'n':
                    return "#,##0" + dec;
                case 'c':
                    return "$#,##0" + dec;
                case 'f':
                    return "0" + dec;
                case 'p':
                    return "0" + dec + "%";
            }
            return null;
        }
    }
}
