/*
 * These are event handlers for the Facturas invoice form, covering addenda fee fields, the
 * partidas grid and the ribbon buttons. The fee boxes for the PEPSICO and MODELO addendas add or
 * remove a special partida in lstArticulos and then call AsignaImportesAddenda. The grid handlers
 * fill a csArticulo when an article is chosen, keep lot and pedimento lookups in step through the
 * shared _IdExistencia field, and price the line when the quantity changes. The accept button
 * validates, then saves or updates, stamps the CFDI, prints, and either resets the form or closes
 * it, depending on TipoMovimiento. The _limpiando flag makes the fee handlers return early while
 * the form is being reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using MySql.Data.MySqlClient;

using System.Security.Policy;
using ExcelDataReader;
using System.Data.OleDb;
using MimeKit;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraExport.Implementation;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using Ionic.Zip; //Libreria para descomprimir archivos ZIP
using System.Xml.Serialization;

using System.Globalization; // Para obtener el NOMBRE del mes

using System.Security.Cryptography;
//Certificados SAT
using System.Security.Cryptography.X509Certificates; // Libreria para accesar certificados del SAT
using QuasaRo;

using Xat = DevExpress.XtraAlerts;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Addendas
        /// <summary>
        /// Handles a change in the PEPSICO minimum order fee. A positive amount goes to
        /// AsignaMinOrderAddenda; zero, a negative amount or an empty value removes the fee partida
        /// instead.
        /// </summary>
        private void txtPepsico_MinOrder_EditValueChanged(object sender, EventArgs e)
        {
            // _limpiando is true while rbtnAceptar clears the form after saving, so resetting this
            // box does not add or remove partidas.
            if (_limpiando)
            {
                return;
            }
            // Convert.ToDecimal turns a null EditValue into 0, so an emptied box takes the removal
            // branch.
            if (Convert.ToDecimal(txtPepsico_MinOrder.EditValue) > 0)
            {
                AsignaMinOrderAddenda("PEPSICO");
            }
            else {
                // The fee partida is found by its CodigoAddenda text. SingleOrDefault returns null
                // when there is none and throws if more than one partida carries this code.
                csArticulo itemEliminar = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE PEPSICO");
                if (itemEliminar != null)
                {
                    lstArticulos.Remove(itemEliminar);
                    // After the removal, Totaliza runs again on every partida that is left. With
                    // an empty list there is nothing to run.
                    if (lstArticulos.Count > 0) {
                        foreach (csArticulo item in lstArticulos) {
                            Totaliza(item);
                        }
                    }
                }
            }
            
            // This runs on both branches, so the addenda amounts are refreshed whether the fee was
            // set or removed.
            AsignaImportesAddenda("PEPSICO");
        }

        /// <summary>
        /// Same pattern as the minimum order fee, but for the freight amount. It uses
        /// AsignaFreigthAddenda and removes the partida coded "FREIGTH PEPSICO".
        /// </summary>
        private void txtPepsico_Carga_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            if (Convert.ToDecimal(txtPepsico_Carga.EditValue) > 0)
            {
                AsignaFreigthAddenda("PEPSICO");
            }
            else {
                csArticulo itemEliminar = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH PEPSICO");
                if (itemEliminar != null)
                {
                    lstArticulos.Remove(itemEliminar);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo item in lstArticulos)
                        {
                            Totaliza(item);
                        }
                    }
                }
            }

            AsignaImportesAddenda("PEPSICO");
        }

        /// <summary>
        /// Opening the MODELO addenda page first calls AsignaImportesAddenda, then switches the
        /// frame, runs ConfiguraAddenda, and puts the cursor in the purchase description box.
        /// </summary>
        private void nbiModelo_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            AsignaImportesAddenda("MODELO");
            navFrame.SelectedPage = this.navPageModelo;
            this.ConfiguraAddenda();

            txtModelo_DescripcionCompra.Focus();
        }

        /// <summary>
        /// MODELO counterpart of the PEPSICO minimum order handler. It removes the partida coded
        /// "MIN ORDER FEE MODELO" when the amount is not positive.
        /// </summary>
        private void txtModelo_MinOrder_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            if (Convert.ToDecimal(txtModelo_MinOrder.EditValue) > 0)
            {
                AsignaMinOrderAddenda("MODELO");
            }
            else
            {
                csArticulo itemEliminar = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "MIN ORDER FEE MODELO");
                if (itemEliminar != null)
                {
                    lstArticulos.Remove(itemEliminar);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo item in lstArticulos)
                        {
                            Totaliza(item);
                        }
                    }
                }
            }

            AsignaImportesAddenda("MODELO");
        }

        /// <summary>
        /// MODELO counterpart of the freight handler. It removes the partida coded "FREIGTH MODELO"
        /// when the amount is not positive.
        /// </summary>
        private void txtModelo_Carga_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
            {
                return;
            }
            if (Convert.ToDecimal(txtModelo_Carga.EditValue) > 0)
            {
                AsignaFreigthAddenda("MODELO");
            }
            else
            {
                csArticulo itemEliminar = lstArticulos.SingleOrDefault(x => x.CodigoAddenda == "FREIGTH MODELO");
                if (itemEliminar != null)
                {
                    lstArticulos.Remove(itemEliminar);
                    if (lstArticulos.Count > 0)
                    {
                        foreach (csArticulo item in lstArticulos)
                        {
                            Totaliza(item);
                        }
                    }
                }
            }

            AsignaImportesAddenda("MODELO");
        }
        #endregion

        #region Partidas
        /// <summary>
        /// NoAction stops the grid from showing its own message for an invalid row. The user sees
        /// the column error set in gvArticulos_ValidateRow instead.
        /// </summary>
        private void gvArticulos_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Fills and updates the bound csArticulo after a cell edit, dispatching on the edited
        /// column's field name.
        /// </summary>
        private void gvArticulos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // A cleared cell changes nothing on the item.
            if (e.Value == null)
            {
                return;
            }

            // The row object is the csArticulo itself, so the assignments below write straight
            // into the list the grid shows.
            GridView view = sender as GridView;
            csArticulo itemSeleccionado = view.GetRow(e.RowHandle) as csArticulo;
            switch (e.Column.FieldName)
            {
                // A new article resets everything that depended on the previous one before it
                // reads the lookup row. Leaving these in place would keep a lot, pedimento, cost
                // or stock from the last choice.
                case "IdArticulo":
                    if (csGlobal.usaLotes)
                    {
                        ConfiguraCelda(view.Columns["Lote"], false);
                    }
                    if (csGlobal.usaPedimentos)
                    {
                        ConfiguraCelda(view.Columns["Pedimento"], false);
                    }
                    itemSeleccionado.Lote = "";
                    itemSeleccionado.Pedimento = "";
                    itemSeleccionado.CostoUnitario = 0;
                    itemSeleccionado.TotalCosto = 0;
                    itemSeleccionado.Existencia = 0;
                    // An advance (anticipo) line starts at quantity 1, and any other line starts
                    // at 0.
                    if (chkAnticipo.Checked)
                    {
                        itemSeleccionado.Cantidad = 1;
                    }
                    else
                    {
                        itemSeleccionado.Cantidad = 0;
                    }
                    // The chosen article's data comes from the row behind the luArticulos lookup
                    // for the new key value.
                    DataRowView registroArticulo = luArticulos.GetRowByKeyValue(e.Value) as DataRowView;
                    itemSeleccionado.Codigo = registroArticulo["Codigo"].ToString();
                    itemSeleccionado.Descripcion = registroArticulo["Descripcion"].ToString();
                    itemSeleccionado.UnidadMedida = registroArticulo["UnidadMedida"].ToString();
                    itemSeleccionado.AfectaInventarios = Convert.ToBoolean(registroArticulo["AfectaInventarios"]);
                    // Lots, pedimentos and stock are only looked at for articles that affect
                    // inventory. Other articles keep Existencia and CostoUnitario at 0.
                    if (itemSeleccionado.AfectaInventarios)
                    {
                        // Lots only: the lot flag comes from the article. The Lote cell is set up
                        // with the negation of that flag, and the lot list is loaded when it
                        // applies.
                        if (csGlobal.usaLotes && !csGlobal.usaPedimentos)
                        {
                            itemSeleccionado.UsaLotes = Convert.ToBoolean(registroArticulo["UsaLotes"]);
                            ConfiguraCelda(view.Columns["Lote"], !itemSeleccionado.UsaLotes);
                            if (itemSeleccionado.UsaLotes)
                            {
                                CargaLotes(itemSeleccionado);
                            }
                            itemSeleccionado.UsaPedimentos = false;
                        }
                        else if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            itemSeleccionado.UsaLotes = false;
                            ConfiguraCelda(view.Columns["Lote"], true);
                            // Pedimentos only: the article never uses lots here, and its pedimento
                            // list is loaded at once.
                            itemSeleccionado.UsaPedimentos = Convert.ToBoolean(registroArticulo["UsaPedimentos"]);
                            if (itemSeleccionado.UsaPedimentos)
                            {
                                CargaPedimentos(itemSeleccionado, false);
                            }
                        }
                        else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            // Both enabled: lots are loaded now. Pedimentos are loaded later, when
                            // a lot is picked in the "Lote" case.
                            itemSeleccionado.UsaLotes = Convert.ToBoolean(registroArticulo["UsaLotes"]);
                            if (itemSeleccionado.UsaLotes)
                            {
                                CargaLotes(itemSeleccionado);
                            }
                            ConfiguraCelda(view.Columns["Lote"], !itemSeleccionado.UsaLotes);

                            itemSeleccionado.UsaPedimentos = Convert.ToBoolean(registroArticulo["UsaPedimentos"]);
                        }
                        // Without lots or pedimentos, stock and average cost come from the first
                        // existencias row for the article. If there is no row, both stay at 0.
                        if (!itemSeleccionado.UsaLotes && !itemSeleccionado.UsaPedimentos)
                        {
                            csqlExistencias sqlExistencias = new csqlExistencias();
                            using (DataTable dtExistencias = sqlExistencias.LeeExistenciaxIdArticulo(itemSeleccionado.IdArticulo))
                            {
                                if (dtExistencias.Rows.Count > 0)
                                {
                                    DataRow rExistencias = dtExistencias.Rows[0];
                                    itemSeleccionado.Existencia = Convert.ToDecimal(xBasic.AsignaCampo(rExistencias, "Existencia"));
                                    itemSeleccionado.CostoUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rExistencias, "CostoPromedio"));
                                }
                            }
                        }
                    }

                    // The IEPS rate is copied only when the article uses IEPS. Otherwise it is
                    // forced to 0.
                    itemSeleccionado.UsaIEPS = Convert.ToBoolean(registroArticulo["UsaIEPS"]);
                    if (itemSeleccionado.UsaIEPS)
                    {
                        itemSeleccionado.TasaIEPS = Convert.ToDecimal(registroArticulo["TasaIEPS"]);
                    }
                    else
                    {
                        itemSeleccionado.TasaIEPS = 0;
                    }
                    itemSeleccionado.ExentoIVA = Convert.ToBoolean(registroArticulo["ExentoIVA"]);
                    itemSeleccionado.TasaIVA = Convert.ToDecimal(registroArticulo["TasaIVA"]);
                    // Retention rates are kept only when the invoice's retention box is checked
                    // and the article also uses retention. In every other case both rates are 0.
                    if (chkUsaRetencion.Checked)
                    {

                        itemSeleccionado.UsaRetencion = Convert.ToBoolean(registroArticulo["UsaRetencion"]);
                        if (itemSeleccionado.UsaRetencion)
                        {
                            itemSeleccionado.TasaRetISR = Convert.ToDecimal(registroArticulo["RetencionISR"]);
                            itemSeleccionado.TasaRetIVA = Convert.ToDecimal(registroArticulo["RetencionIVA"]);
                        }
                        else
                        {
                            itemSeleccionado.TasaRetISR = 0;
                            itemSeleccionado.TasaRetIVA = 0;
                        }
                    }
                    else
                    {
                        itemSeleccionado.UsaRetencion = false;
                        itemSeleccionado.TasaRetISR = 0;
                        itemSeleccionado.TasaRetIVA = 0;
                    }
                    itemSeleccionado.ObjetoImp = registroArticulo["ObjetoImp"].ToString();
                    itemSeleccionado.FraccionArancelaria = registroArticulo["FraccionArancelaria"].ToString();
                    itemSeleccionado.UnidadMedidaAduana = registroArticulo["UnidadMedidaAduana"].ToString();
                    // With an addenda active, the first addenda row for the article, if any,
                    // supplies the code and description used for the addenda.
                    if (_usaAddenda)
                    {
                        csqlAddendasArticulos sqlAddendasArticulos = new csqlAddendasArticulos();
                        using (DataTable dtAddendas = sqlAddendasArticulos.LeeAddendasXIdArticulo(itemSeleccionado.IdArticulo))
                        {
                            if (dtAddendas.Rows.Count > 0)
                            {
                                DataRow rAddendas = dtAddendas.Rows[0];
                                itemSeleccionado.CodigoAddenda = xBasic.AsignaCampo(rAddendas, "Codigo");
                                itemSeleccionado.DescripcionAddenda = xBasic.AsignaCampo(rAddendas, "Descripcion");
                            }
                        }
                    }
                    break;
                // A lot was picked. _IdExistencia was set from the lookup's grid by
                // luLotes_EditValueChanged and names the existencias row to copy.
                case "Lote":
                    // The filter is built by text, for example "IdExistencia = 57". If nothing
                    // matches, the item's stock fields are left as they were.
                    DataRow[] rLote = dtLotes.Select("IdExistencia = " + _IdExistencia.ToString()); ;
                    if (rLote.Length > 0)
                    {
                        itemSeleccionado.IdExistencia = _IdExistencia;
                        itemSeleccionado.Existencia = Convert.ToDecimal(rLote[0]["Existencia"]);
                        itemSeleccionado.CostoUnitario = Convert.ToDecimal(rLote[0]["CostoPromedio"]);
                        itemSeleccionado.Pedimento = rLote[0]["Pedimento"].ToString();
                        // When both lots and pedimentos are enabled, picking a lot loads the
                        // pedimentos that belong to it.
                        if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                        {
                            CargaPedimentos(itemSeleccionado, true);
                        }

                    }
                    // SetPedimentosDallavo runs whether or not a lot row was found.
                    SetPedimentosDallavo(itemSeleccionado);
                    break;
                // Pedimento data is copied only for articles that use pedimentos. For the others
                // the typed text stays as entered.
                case "Pedimento":
                    if (itemSeleccionado.UsaPedimentos)
                    {
                        DataRow[] rPedimento = dtPedimentos.Select("IdExistencia = " + _IdExistencia.ToString()); ;
                        if (rPedimento.Length > 0)
                        {
                            itemSeleccionado.IdExistencia = _IdExistencia;
                            itemSeleccionado.Pedimento = rPedimento[0]["Pedimento"].ToString();
                            itemSeleccionado.CostoUnitario = Convert.ToDecimal(rPedimento[0]["CostoPromedio"]);
                            itemSeleccionado.Existencia = Convert.ToDecimal(rPedimento[0]["Existencia"]);
                        }
                    }
                    SetPedimentosDallavo(itemSeleccionado);
                    break;
                case "Cantidad":
                    //Obtener Precio del articulo
                    if (itemSeleccionado.IdArticulo > 0)
                    {
                        // csGlobal.tipoListaPrecios chooses where the price comes from. Any value
                        // other than 0, 1 or 2 leaves PrecioUnitario unchanged.
                        switch (csGlobal.tipoListaPrecios)
                        {
                            case 0: //Normal (precio base)
                                // The base price is read from the first row for the article's id.
                                csqlArticulos sqlArticulos = new csqlArticulos();
                                using (DataTable dtArticulos = sqlArticulos.LeeArticulosxID(itemSeleccionado.IdArticulo))
                                {
                                    DataRow rArticulos = dtArticulos.Rows[0];
                                    itemSeleccionado.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rArticulos, "PrecioBase"));
                                }
                                    break;
                            case 1: //Volumen (selecciona la cantidad pedida)
                                {
                                    // The volume list is queried with the quantity just entered,
                                    // so changing the quantity can change the price. With no row
                                    // returned, the old price stays.
                                    csqlListasPrecios sqlVolumen = new csqlListasPrecios();
                                    using (DataTable dtVolumen = sqlVolumen.LeeListaPreciosXIdArticuloVolumen(itemSeleccionado.IdArticulo, itemSeleccionado.Cantidad))
                                    {
                                        if (dtVolumen.Rows.Count > 0)
                                        {
                                            DataRow rVolumen = dtVolumen.Rows[0];
                                            itemSeleccionado.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rVolumen, "Precio"));
                                        }
                                    }
                                    break;
                                }
                            case 2: //Por Cliente (selecciona el precio del cliente)
                                {
                                    // The customer's whole price list is loaded and then filtered
                                    // in memory by IdArticulo. An article missing from the list
                                    // keeps its current price.
                                    csqlListasPrecios sqlCliente = new csqlListasPrecios();
                                    using (DataTable dtCliente = sqlCliente.LeeListaPreciosXIdCliente(Convert.ToInt32(luCliente.EditValue)))
                                    {
                                        DataRow[] rPreciosCliente = dtCliente.Select("IdArticulo = " + itemSeleccionado.IdArticulo.ToString());
                                        if (rPreciosCliente.Length > 0)
                                        {
                                            DataRow rCliente = rPreciosCliente[0];
                                            itemSeleccionado.PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(rCliente, "Precio"));
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // A row with no article chosen is priced at 0.
                        itemSeleccionado.PrecioUnitario = 0;
                    }

                    // The customs quantity always follows the invoiced quantity.
                    itemSeleccionado.CantidadAduana = itemSeleccionado.Cantidad;
                    // The cost total is unit cost times quantity. For example, 2.5 units at a cost
                    // of 40 gives 100.
                    itemSeleccionado.TotalCosto = itemSeleccionado.CostoUnitario * itemSeleccionado.Cantidad;
                    Totaliza(itemSeleccionado);
                    break;
                // Editing the price only needs Totaliza again. The other fields do not depend on
                // it.
                case "PrecioUnitario":
                    Totaliza(itemSeleccionado);
                    break;
            }
        }

        /// <summary>
        /// The row is checked by ValidaGridGeneral on gvPartidas. On failure, the returned column
        /// gets the returned message, and the row is marked invalid so focus cannot leave it.
        /// </summary>
        private void gvArticulos_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string msjError;
            GridColumn colError;
            if (!ValidaGridGeneral(gvPartidas, e.RowHandle, out colError, out msjError))
            {
                gvPartidas.SetColumnError(colError, msjError);
                e.Valid = false;
            }
        }

        /// <summary>
        /// Entering the Lote or Pedimento column sets up the cell and reloads the lookup list for
        /// the focused item. Each row can use different lots or pedimentos.
        /// </summary>
        private void gvPartidas_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            GridView view = sender as GridView;
            csArticulo itemSeleccionado = view.GetRow(view.FocusedRowHandle) as csArticulo;
            if (itemSeleccionado == null)
            {
                return;
            }
            if (view.FocusedColumn == null)
            {
                return;
            }
            // The Lote column is set up with the negation of UsaLotes, and lots are loaded only
            // for articles that use them.
            if (view.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(view.Columns["Lote"], !itemSeleccionado.UsaLotes);
                if (itemSeleccionado.UsaLotes)
                {
                    CargaLotes(itemSeleccionado);
                }
            }
            if (view.FocusedColumn.FieldName == "Pedimento")
            {
                if (itemSeleccionado.UsaPedimentos)
                {
                    // The second argument to CargaPedimentos is true only when lots are also
                    // enabled. This matches how the "Lote" and "IdArticulo" cases call it.
                    if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(itemSeleccionado, false);
                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(itemSeleccionado, true);
                    }
                }
            }
        }

        /// <summary>
        /// Does the same work as gvPartidas_FocusedColumnChanged, but when the row changes while
        /// the focus is already in Lote or Pedimento.
        /// </summary>
        private void gvPartidas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            GridView view = sender as GridView;
            csArticulo itemSeleccionado = view.GetRow(e.FocusedRowHandle) as csArticulo;
            if (itemSeleccionado == null)
            {
                return;
            }
            if (view.FocusedColumn == null)
            {
                return;
            }
            if (view.FocusedColumn.FieldName == "Lote")
            {
                ConfiguraCelda(view.Columns["Lote"], !itemSeleccionado.UsaLotes);
                if (itemSeleccionado.UsaLotes)
                {
                    CargaLotes(itemSeleccionado);
                }
            }
            if (view.FocusedColumn.FieldName == "Pedimento")
            {
                if (itemSeleccionado.UsaPedimentos)
                {
                    if (!csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(itemSeleccionado, false);
                    }
                    else if (csGlobal.usaLotes && csGlobal.usaPedimentos)
                    {
                        CargaPedimentos(itemSeleccionado, true);
                    }
                }
            }
        }

        /// <summary>
        /// Decides what Tab does on the last grid row. It only acts when the focused item uses lots
        /// or pedimentos and the focus is in that column.
        /// </summary>
        private void gPartidas_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                GridControl gc = sender as GridControl;
                GridView view = gc.FocusedView as GridView;
                string campoValida = string.Empty;
                csArticulo itemSeleccionado = (csArticulo)view.GetFocusedRow();
                if (itemSeleccionado != null)
                {
                    // Pedimento is checked second, so an item that uses both lots and pedimentos
                    // uses "Pedimento" as its exit column.
                    if (itemSeleccionado.UsaLotes)
                    {
                        campoValida = "Lote";
                    }
                    if (itemSeleccionado.UsaPedimentos)
                    {
                        campoValida = "Pedimento";
                    }
                }
                if (campoValida != string.Empty)
                {
                    // Shift or Ctrl with Tab is ignored. The check needs the last visible row and
                    // the focused column to be the chosen one.
                    if (e.Modifiers == Keys.None && view.IsLastVisibleRow && view.FocusedColumn.VisibleIndex == view.Columns[campoValida].VisibleIndex)
                    {
                        // Closing the editor first posts the pending cell value before the focused
                        // row is read again.
                        if (view.IsEditing)
                            view.CloseEditor();

                        // Only a null focused row makes Tab leave the grid. Focus moves to the
                        // next control, the grid goes back to its first row and column, and the
                        // key is marked handled.
                        if (view.GetFocusedRow() == null)
                        {
                            this.SelectNextControl(gc, e.Modifiers == Keys.None, false, true, true);
                            view.FocusedRowHandle = 0;
                            view.FocusedColumn = view.VisibleColumns[0];
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the editor for each cell from the row's own item, so one column can show a lookup
        /// on one row and plain text on another.
        /// </summary>
        private void gvPartidas_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            GridView gvSender = sender as GridView;
            csArticulo itemSeleccionado = gvSender.GetRow(e.RowHandle) as csArticulo;
            if (itemSeleccionado == null)
            {
                return;
            }
            switch (e.Column.FieldName)
            {
                case "Lote":
                    if (itemSeleccionado.UsaLotes)
                    {
                        // Articles without lots keep the column's default editor.
                        e.RepositoryItem = luLotes;
                    }
                    break;
                case "Pedimento":
                    if (itemSeleccionado.UsaPedimentos)
                    {
                        e.RepositoryItem = luPedimentos;
                    }
                    else
                    {
                        // Articles without pedimentos get a plain text editor, so a pedimento can
                        // be typed.
                        e.RepositoryItem = txtPedimento;
                    }
                    break;
                case "NumLinea":
                    e.RepositoryItem = txtInt;
                    break;
                case "PartidaDallavo":
                    e.RepositoryItem = txtPartidaDallavo;
                    break;
            }
        }
        /// <summary>
        /// Stores the IdExistencia of the row focused in the lot lookup's grid. The "Lote" case of
        /// gvArticulos_CellValueChanged reads it from _IdExistencia.
        /// </summary>
        private void luLotes_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit luEdit = sender as SearchLookUpEdit;
            _IdExistencia = Convert.ToInt32(((GridView)luEdit.Properties.View).GetRowCellValue(((GridView)luEdit.Properties.View).FocusedRowHandle, "IdExistencia"));

        }

        /// <summary>
        /// Stores the IdExistencia of the row focused in the pedimento lookup's grid. The
        /// "Pedimento" case reads it from _IdExistencia.
        /// </summary>
        private void luPedimentos_EditValueChanged(object sender, EventArgs e)
        {
            SearchLookUpEdit luEdit = sender as SearchLookUpEdit;
            _IdExistencia = Convert.ToInt32(((GridView)luEdit.Properties.View).GetRowCellValue(((GridView)luEdit.Properties.View).FocusedRowHandle, "IdExistencia"));
        }
        #endregion
        #region Botones
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Accepts the invoice. While work is in progress the action buttons stay disabled, so a
        /// second click cannot start a second save.
        /// </summary>
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;
            rbtnImprimir.Enabled = false;
            rbtnCopiarFactura.Enabled = false;
            rbtnCopiarRemision.Enabled = false;

            Cursor.Current = Cursors.WaitCursor;

            string msgError;
            // If Revalida fails the buttons come back. A message is shown only when Revalida
            // returned text.
            if (!Revalida(out msgError))
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                rbtnCopiarFactura.Enabled = true;
                rbtnCopiarRemision.Enabled = true;
                if (msgError != string.Empty)
                {
                    MessageBox.Show(msgError, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Cursor.Current = Cursors.Default;
                return;
            }

            // TipoMovimiento 1 saves a new invoice. TipoMovimiento 2 updates an existing one and
            // stamps it.
            switch (TipoMovimiento)
            {
                case 1:
                    // Addenda and carta porte data are copied into their objects before
                    // GuardarDatos runs inside the open connection.
                    if (_usaAddenda)
                    {
                        ActualizaAddendas();
                    }
                    if (_usaCartaPorte)
                    {
                        ActualizaCartaPorte();
                    }
                    try
                    {
                        DB.ComandosDB.AbreConexion();
                        GuardarDatos();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        rbtnCopiarFactura.Enabled = true;
                        rbtnCopiarRemision.Enabled = true;
                        return;
                    } finally
                    {
                        // The connection is closed in finally, so it closes whether the save
                        // worked or threw.
                        DB.ComandosDB.CierraConexion();
                        Cursor.Current = Cursors.Default;
                    }

                    try
                    {
                        // Stamping is optional after a new save. Choosing No re-enables the
                        // buttons and goes on to the print step.
                        if (MessageBox.Show("El registro se almacenó correctamente, desea timbrarlo?",
                            "Timbrar documento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // TipoMovimiento is set to 2 before stamping.
                            TipoMovimiento = 2;
                            // The CFDI version decides the stamping routine: "3.3" goes to
                            // TimbrarCFDI33, and any other value goes to TimbrarCFDI40.
                            if (xBasic.GetVersionCFDI() == "3.3")
                                this.TimbrarCFDI33();
                            else
                                this.TimbrarCFDI40();
                            // _estado "T" is set only after stamping returns without an exception.
                            _estado = "T";
                            rbtnImprimir.Enabled = true;
                        }
                        else
                        {
                            rbtnImprimir.Enabled = true;
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // If stamping fails the save is kept. The accept button is relabelled
                        // "Timbrar", and the method returns before the form is reset.
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        return;
                    } finally {
                        Cursor.Current = Cursors.Default;
                    }

                    try
                    {
                        // Printing runs only when the folio has a format configured, by clicking
                        // the print button in code.
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Los datos han sido almacenados correctamente, sin embargo, se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message +
                            " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    // The form is reset for the next invoice with _limpiando raised, so the fee
                    // handlers ignore the values being cleared. TipoMovimiento goes back to 1.
                    _limpiando = true;
                    TipoMovimiento = 1;
                    CargaAuxiliares();
                    InitComplementos();
                    InitVars();
                    luCliente.Focus();
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    rbtnCopiarFactura.Enabled = true;
                    rbtnCopiarRemision.Enabled = true;
                    _limpiando = false;
                    break;
                case 2:
                    // Carta porte edits are saved through prCartaPorte on this form's DB, within
                    // an open and close of the connection.
                    if (_editandoCartaPorte)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        ActualizaCartaPorte();
                        try
                        {
                            DB.ComandosDB.AbreConexion();
                            prCartaPorte fAuxiliar = new prCartaPorte
                            {
                                DbCartaPorte = this.DB,
                                TipoMovimiento = TipoMovimiento,
                                CartaPorte = cartaPorte
                            };
                            fAuxiliar.GuardaCartaPorte();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al actualizar los datos de la carta porte: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            return;
                        } finally {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    // Foreign trade edits are saved through prFactura with TipoMovimiento 3, using
                    // the current partidas list.
                    if (_editandoComercioExt)
                    {
                        try
                        {

                            DB.ComandosDB.AbreConexion();
                            prFactura fGuarda = new prFactura()
                            {
                                DBFactura = this.DB,
                                TipoMovimiento = 3,
                                LstArticulos = lstArticulos
                            };
                            fGuarda.ActualizaComercioExt();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al actualizar los datos de comercio exterior: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            return;
                        } finally
                        {
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    // The existing invoice is always stamped in this branch. The version check
                    // works as in case 1.
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (xBasic.GetVersionCFDI() == "3.3")
                            this.TimbrarCFDI33();
                        else
                            this.TimbrarCFDI40();
                        _estado = "T";
                        rbtnImprimir.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al intentar timbrar el documento: " + ex.Message,
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        rbtnAceptar.Enabled = true;
                        rbtnAceptar.Caption = "Timbrar";
                        rbtnSalir.Enabled = true;
                        rbtnImprimir.Enabled = true;
                        return;
                    } finally {
                        Cursor.Current = Cursors.Default;
                    }
                    try
                    {
                        if (Folio.IdFormato > 0)
                        {
                            rbtnImprimir.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al imprimir el formato del documento: " + ex.Message +
                            " intente realizar la impresión nuevamente");
                        rbtnSalir.Enabled = true;
                        return;
                    }
                    // After an update is stamped and printed, the form closes instead of
                    // resetting.
                    Close();
                    break;
            }
        }
        #endregion
    }
}
