/*
 * Checks the focused row of the invoice form's grids before the row is accepted, column by column,
 * and stops at the first column that fails. A failure returns false, with that column and a
 * Spanish message passed back through out parameters. One method handles article concept rows and
 * the other handles INE entity rows. Both read the row object behind FocusedRowHandle, along with
 * form controls, form fields and csGlobal settings. The article check also writes catalogue values
 * back onto the row object.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Gesture;
using DevExpress.XtraEditors.Tooltips;
using DevExpress.XtraBars;
using DevExpress.XtraPrintingLinks;
using QuasaRo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Repository;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList.Nodes;
using IndexOutOfRangeException = System.IndexOutOfRangeException;
using Exception = System.Exception;
using ObjetosZalneren;
using DevExpress.XtraReports.Design;
using ListBox = System.Windows.Forms.ListBox;
using TreeView = System.Windows.Forms.TreeView;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Validaciones

        /// <summary>
        /// Validates the focused article row. When every column passes it returns true, col is an
        /// empty new GridColumn and error is empty. The indice argument is used only for the
        /// Pedimento pattern check.
        /// </summary>
        private bool ValidaGridGeneral(GridView grid, int indice, out GridColumn col, out string error)
        {
            // Both out parameters must be assigned on every path, so success still hands back a
            // non-null placeholder column.
            col = new GridColumn();
            error = string.Empty;
            string valor = string.Empty;

            // The checks below read and update this csArticulo object directly, while the
            // emptiness check reads cell values through the grid.
            var articulo = grid.GetRow(grid.FocusedRowHandle) as csArticulo;

            // Columns are visited in the order of the grid's column collection, so when several
            // columns are wrong, the first one in that order is the one reported.
            foreach (GridColumn c in grid.Columns)
            {
                // The columns skipped here up to Observaciones are never checked for being filled
                // or for their content.
                if (c.FieldName == "IdDocumento")
                    continue;

                if (c.FieldName == "Descripcion")
                    continue;

                if (c.FieldName == "UnidadMedida")
                    continue;

                if (c.FieldName == "Importe")
                    continue;

                if (c.FieldName == "Descuento")
                    continue;

                if (c.FieldName == "SubTotal")
                    continue;

                if (c.FieldName == "IEPS")
                    continue;

                if (c.FieldName == "IVA")
                    continue;

                if (c.FieldName == "RetISR")
                    continue;

                if (c.FieldName == "RetIVA")
                    continue;

                if (c.FieldName == "Total")
                    continue;

                if (c.FieldName == "Observaciones")
                    continue;

                // Gtin, OrdenCompra and NumLinea are required only while their column is visible.
                if ((c.FieldName == "Gtin" || c.FieldName == "OrdenCompra" || c.FieldName == "NumLinea") && !c.Visible)
                    continue;

                // Lote is required only when lots are enabled globally and the article itself uses
                // lots.
                if (c.FieldName == "Lote" && (!csGlobal.usaLotes || !articulo.UsaLotes))
                    continue;

                // PartidaDallavo is required only when csGlobal.dallavo is set.
                if (c.FieldName == "PartidaDallavo" && !csGlobal.dallavo)
                    continue;

                // Every other remaining column must hold a non-null value whose text is not empty.
                // Pedimento may be blank, because Convert.ToString turns a null cell into an empty
                // string and it is then only pattern-checked in the switch.
                if (c.FieldName != "Pedimento")
                {
                    if (grid.GetRowCellValue(grid.FocusedRowHandle, c) == null || grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString() == string.Empty)
                    {
                        col = c; error = "Dato requerido, favor de verificar";
                        return false;
                    }
                    else
                        valor = grid.GetRowCellValue(grid.FocusedRowHandle, c).ToString();
                }
                else
                {
                    valor = Convert.ToString(grid.GetRowCellValue(grid.FocusedRowHandle, c));
                }

                // IdArticulo ends with break and so reaches the addenda check after the switch.
                // Every other case ends with continue or return, so any other column passes once
                // it is non-empty.
                switch (c.FieldName)
                {
                    case "IdArticulo":
                        {
                            var ca = new csqlArticulos();

                            // The article is reloaded from the catalogue by id. An empty result
                            // means the article no longer exists and is reported as deleted.
                            using (var dt = ca.LeeArticulosxID(articulo.IdArticulo))
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    var dr = dt.Rows[0];

                                    // SAT codes are reloaded from the catalogue only when either
                                    // one is blank on the row. The advance-payment rules below run
                                    // after this branch on every row.
                                    if (articulo.CodigoSAT == string.Empty || articulo.UnidadSAT == string.Empty)
                                    {
                                        articulo.CodigoSAT = xBasic.AsignaCampo(dr, "CodigoSat");
                                        articulo.UnidadSAT = xBasic.AsignaCampo(dr, "UnidadMedidaSat");

                                        if (articulo.CodigoSAT == string.Empty)
                                        {
                                            col = c; error = "El código del SAT del artículo no existe, favor de verificar";
                                            return false;
                                        }

                                        if (articulo.UnidadSAT == string.Empty)
                                        {
                                            col = c; error = "La unidad del SAT del artículo no existe, favor de verificar";
                                            return false;
                                        }
                                    }

                                        // The three comparisons are exact string matches, so a
                                        // different case or extra spaces in code, unit or
                                        // description fail the row.
                                        if (chkAnticipo.Checked)
                                        {
                                            if (articulo.CodigoSAT != "84111506")
                                            {
                                                col = c; error = "En facturas de anticipo el código del SAT para el concepto debe ser '84111506', favor de verificar";
                                                return false;
                                            }

                                            if (articulo.UnidadSAT != "ACT")
                                            {
                                                col = c; error = "En facturas de anticipo la unidad de medida del SAT para el concepto debe ser 'ACT', favor de verificar";
                                                return false;
                                            }

                                            if (articulo.Descripcion != "ANTICIPO DEL BIEN O SERVICIO")
                                            {
                                                col = c; error = "En facturas de anticipo la descripción del concepto debe ser 'ANTICIPO DEL BIEN O SERVICIO', favor de verificar";
                                                return false;
                                            }
                                        }

                                    // Only for foreign trade with a foreign customer: a blank
                                    // tariff fraction is first filled from the catalogue, and the
                                    // row fails only if it is still blank after that.
                                    if (csGlobal.comercioExterior && _extranjero)
                                    {
                                        if (articulo.FraccionArancelaria == string.Empty)
                                        {
                                            articulo.FraccionArancelaria = xBasic.AsignaCampo(dr, "FraccionArancelaria");

                                            if (articulo.FraccionArancelaria == string.Empty)
                                            {
                                                col = c; error = "La fracción arancelaria del artículo no existe, favor de verificar";
                                                return false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    col = c; error = "El artículo seleccionado ha sido eliminado, favor de verificar";
                                    return false;
                                }
                            }
                            break;
                        }
                    case "Cantidad":
                        {
                            decimal n = 0;

                            // TryParse uses the current culture. A value such as "abc" fails here,
                            // while a negative number passes both this check and the zero check.
                            if (!decimal.TryParse(valor, out n))
                            {
                                col = c; error = "Favor de indicar la cantidad de artículos";
                                return false;
                            }

                            if (n == 0)
                            {
                                col = c; error = "La cantidad de artículos no puede ser cero, favor de verificar";
                                return false;
                            }

                            // An advance-payment invoice allows only a quantity of exactly 1.
                            if (chkAnticipo.Checked)
                            {
                                if (n != 1)
                                {
                                    col = c; error = "En facturas de anticipo la cantidad del concepto debe ser 1, favor de verificar";
                                    return false;
                                }
                            }

                            // Stock is checked only for articles that affect inventory. For
                            // example, with Existencia 5 and a quantity of 7 the row fails. The
                            // message names the lot, the pedimento or both, according to the two
                            // global flags, and formats the stock with csGlobal.k1 decimals.
                            if (articulo.AfectaInventarios)
                                if (n > articulo.Existencia)
                                {
                                    col = c;

                                    if (!csGlobal.usaLotes && !csGlobal.usaPedimentos)
                                        error = "El artículo solo cuenta con " + articulo.Existencia.ToString("n" + csGlobal.k1) + " unidades en existencia, favor de verificar ";
                                    else
                                        if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                                        error = "El artículo solo cuenta con " + articulo.Existencia.ToString("n" + csGlobal.k1) + " unidades en existencia en el lote " + articulo.Lote + ", favor de verificar ";
                                    else
                                            if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                                        error = "El artículo solo cuenta con " + articulo.Existencia.ToString("n" + csGlobal.k1) + " unidades en existencia en el pedimento " + articulo.Pedimento + ", favor de verificar ";
                                    else
                                        error = "El artículo solo cuenta con " + articulo.Existencia.ToString("n" + csGlobal.k1) + " unidades en existencia en el lote " + articulo.Lote + " y pedimento " + articulo.Pedimento + ", favor de verificar ";

                                    return false;
                                }
                        }
                        continue;
                    case "PrecioUnitario":
                        {
                            decimal n = 0;

                            if (!decimal.TryParse(valor, out n))
                            {
                                col = c; error = "Favor de indicar el precio unitario";
                                return false;
                            }

                            if (n == 0)
                            {
                                col = c; error = "El precio unitario no puede ser cero, favor de verificar";
                                return false;
                            }

                            // The cost comparison uses the row object's PrecioUnitario converted
                            // by the form's exchange rate, not the parsed cell value n. For
                            // example, a price of 10 at a rate of 20 gives 200, which passes
                            // against a cost of 180 and fails against a cost of 250.
                            if (articulo.AfectaInventarios && !csGlobal.venderAbajoCosto)
                                if (articulo.PrecioUnitario * Convert.ToDecimal(txtTipoCambio.EditValue) < articulo.CostoUnitario)
                                {
                                    col = c; error = "El precio unitario de venta no puede ser menor al costo del artículo, que es de " + articulo.CostoUnitario.ToString("c2") + ", favor de verificar";
                                    return false;
                                }
                        }
                        continue;
                    case "Pedimento":

                        // When the company activity setting equals 4, the pedimento pattern is not
                        // checked at all.
                        if (csGlobal.actividadEmpresa == 4) continue;
                        // This reads the cell at indice rather than at the focused row handle.
                        // Only a non-empty value is checked against the pattern test in
                        // xBasic.EsPedimentoValido.
                        if (grid.GetRowCellValue(indice, "Pedimento") != null && grid.GetRowCellValue(indice, "Pedimento").ToString() != string.Empty)
                        {
                            if (!xBasic.EsPedimentoValido(grid.GetRowCellValue(indice, "Pedimento").ToString()))
                            {
                                col = c; error = "Si se indica un pedimento debe cumplir con el patrón del SAT, favor de verificar";
                                return false;
                            }
                        }
                        continue;
                    default:
                        continue;
                }

                // Reached only after the IdArticulo column passes. For the LIVERPOOL, VITRO and
                // MABE addendas, the article must have at least one row in the addenda article
                // table.
                if (_usaAddenda)
                {
                    if (_codigoAddenda == "LIVERPOOL" || _codigoAddenda == "VITRO" || _codigoAddenda == "MABE")
                    {
                        var ca = new csqlAddendasArticulos();

                        using (var dt = ca.LeeAddendasXIdArticulo(Convert.ToInt32(articulo.IdArticulo)))
                        {
                            if (dt.Rows.Count <= 0)
                            {
                                col = c; error = "El artículo no reporta su código para la addenda, favor de verificar";
                                return false;
                            }
                        }
                    }
                }
            }

            // Reached only when no column returned false.
            return true;
        }

        /// <summary>
        /// Validates the focused INE entity row. Only three fields are checked, and each is read
        /// from the bound csEntidadINE object rather than from cell values.
        /// </summary>
        private bool ValidaGridINE(GridView grid, int indice, out GridColumn col, out string error)
        {
            col = new GridColumn();
            error = string.Empty;
            string valor = string.Empty;

            var entidad = grid.GetRow(grid.FocusedRowHandle) as csEntidadINE;

            foreach (GridColumn c in grid.Columns)
            {
                // The entity id column is skipped. Any other column without a case in the switch
                // passes without a check.
                if (c.FieldName == "IdEntidadINE")
                    continue;

                switch (c.FieldName)
                {
                    case "Entidad":

                        // An entity is required in every process type.
                        if (entidad.Entidad == string.Empty)
                        {
                            col = c; error = "Favor de seleccionar una entidad";
                            return false;
                        }

                        break;

                    case "Ambito":

                        // Ambito and IdContabilidad are required only when the process type combo
                        // is not on its first item. For example, at index 0 only Entidad is
                        // checked.
                        if (cmbTipoProcesoINE.SelectedIndex != 0)
                            if (entidad.Ambito == string.Empty)
                            {
                                col = c; error = "Favor de seleccionar el ambito de aplicación";
                                return false;
                            }

                        break;

                    case "IdContabilidad":

                        // An id of zero counts as missing.
                        if (cmbTipoProcesoINE.SelectedIndex != 0)
                            if (entidad.IdContabilidad == 0)
                            {
                                col = c; error = "Favor de indicar el Id de Contabilidad de la Entidad";
                                return false;
                            }

                        break;
                }
            }

            // True means the three fields passed under the current process type.
            return true;
        }

        #endregion

    }
}
