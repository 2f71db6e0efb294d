/*
 * Supports the complement sections of the invoice capture form. It validates the focused goods row
 * of a grid and imports goods from a one-sheet Excel layout, checking each row against the catalog
 * tables dtArticulosCP, dtUnidadesCP, dtPeligrosoCP and dtEmbalajesCP before replacing
 * cartaPorte.LstMercancias. For schools, it loads the students of the client chosen in luCliente
 * into luAlumnos and then fills the student fields for the chosen enrollment. For INE, it reads
 * the data stored for invoice Id and rebuilds lstEntidadesINE and its grid. For addenda, it resets
 * every addenda field and control, and it loads the addenda chosen by _codigoAddenda before
 * calling ConfiguraAddenda.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ObjetosZalneren;
using JALRATO;
using QuasaRo;
using ExcelDataReader;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using MimeKit;
using static System.Net.Mime.MediaTypeNames;
using JALRATO.ComunicacionSAT;
using Application = System.Windows.Forms.Application;
using Cursor = System.Windows.Forms.Cursor;

namespace DrariNex.Capturas
{
    public partial class Facturas : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region ----- Metodos Carta Porte -----

        /// <summary>
        /// Checks the focused row one column at a time, in grid column order, and stops at the
        /// first failure. It returns the failing column and a message so the caller can point at
        /// the bad cell. The focused row must be a csArticuloCP, because its MaterialPeligroso flag
        /// decides which columns are checked.
        /// </summary>
        private bool ValidaGridMercanciasCartaPorte(GridView grid, int indice, out GridColumn col, out string error)
        {
            // An out parameter must be assigned on every path, so a successful check returns a
            // new, unattached column and an empty error.
            col = new GridColumn();
            error = string.Empty;

            string valor = string.Empty;

            csArticuloCP articulo = grid.GetRow(grid.FocusedRowHandle) as csArticuloCP;

            foreach (GridColumn column in grid.Columns)
            {
                // The four hazard columns count only when the row is flagged hazardous. For
                // example, a row with MaterialPeligroso false and an empty Embalaje still passes.
                if (column.FieldName == "MaterialPeligroso" || column.FieldName == "ClaveMaterialPeligroso" || column.FieldName == "Embalaje" || column.FieldName == "DescripcionEmbalaje" )
                {
                    if (!articulo.MaterialPeligroso)
                    {
                        continue;
                    }
                }
                if (column.FieldName == "Cofepris")
                {
                    continue;
                }
                // Every other column except IdMercancia must hold non-empty text. A null cell and
                // a cell whose text is empty fail in the same way.
                if (column.FieldName != "IdMercancia" && (grid.GetRowCellValue(grid.FocusedRowHandle, column) == null || grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString() == string.Empty))
                {
                    col = column;
                    error = "Dato requerido, favor de verificar";
                    return false;
                }
                // valor keeps the cell text for the switch below. For IdMercancia it keeps the
                // previous column's text, but the switch never looks at that column.
                if (column.FieldName != "IdMercancia")
                    valor = grid.GetRowCellValue(grid.FocusedRowHandle, column).ToString();
                switch (column.FieldName)
                {
                    // Cantidad must parse as a decimal and be non-zero. For example, "0.00" parses
                    // to 0 and is rejected with the zero message, while "abc" gets the
                    // missing-quantity message.
                    case "Cantidad":
                        decimal result = new decimal();
                        if (!decimal.TryParse(valor, out result))
                        {
                            col = column;
                            error = "Favor de indicar la cantidad de mercancías";
                            return false;
                        }
                        if (result == 0)
                        {
                            col = column;
                            error = "La cantidad de mercancías no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;
                    // PesoKG follows the same two steps as Cantidad: it must parse, and it must
                    // not be zero.
                    case "PesoKG":
                        decimal pesoKG = new decimal();
                        if (!decimal.TryParse(valor, out pesoKG))
                        {
                            col = column;
                            error = "Favor de indicar el peso en Kg de las mercancías";
                            return false;
                        }
                        if (pesoKG == 0)
                        {
                            col = column;
                            error = "El peso en Kg. de ls mercancías no puede ser cero, favor de verificar";
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the workbook, checks its structure and then every row against the catalogs. Only
        /// when every row passes does it replace cartaPorte.LstMercancias. It returns false with a
        /// message on the first problem, and any exception raised while reading or converting is
        /// also turned into an error message.
        /// </summary>
        private bool ValidaExcel(string rutaArchivo, out string error)
        {
            // The wait cursor is reset in the finally block, so it is restored on every early
            // return as well as on exceptions.
            Cursor.Current = Cursors.WaitCursor;
            error = string.Empty;
            DataTableCollection tables;
            // These header texts must all appear as columns of the single sheet. Extra columns are
            // allowed and are ignored by the row checks.
            string[] requeridas = { "Codigo SAT", "Descripcion", "Unidad Medida", "Unidad SAT", "Cantidad", "Valor", "Peso KG", "Material Peligroso", "Clave Material Peligroso", "Embalaje" };
            try
            {
                // The whole file is read into a DataSet while the stream is open. Every later
                // check works on the tables in memory after the file is closed.
                using (var stream = File.Open(rutaArchivo, FileMode.Open, FileAccess.Read))
                {
                    using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        // UseHeaderRow makes the first sheet row supply the column names, so the
                        // data rows start on the second sheet row.
                        tables = reader.AsDataSet(new ExcelDataSetConfiguration()
                        {
                            ConfigureDataTable = (_) => new ExcelDataTableConfiguration() { UseHeaderRow = true }
                        }).Tables;
                    }
                }
                //Validación. Solo una hoja
                if (tables.Count != 1)
                {
                    error = "El layout debe contener una hoja exclusivamente, favor de verificar";
                    return false;
                }
                //Validación. Se hayan colocado las columnas necesarias
                foreach (string column in requeridas)
                {
                    if (!tables[0].Columns.Contains(column))
                    {
                        error = "El layout no contiene la columna " + column;
                        return false;
                    }
                }
                //Validación. Se haya ingresado por lo menos un registro
                if (tables[0].Rows.Count <= 0)
                {
                    error = "El layout no contiene registros, favor de verificar";
                    return false;
                }
                // Rows are collected apart and the goods list is replaced only when every row
                // is valid. A failure part-way through leaves the previous goods untouched.
                List<csArticuloCP> importadas = new List<csArticuloCP>();
                // For each row, the switch runs once per sheet column, so the checks run in the
                // sheet's column order. The switch matches the upper-cased header, while the
                // values are read by their mixed-case names.
                foreach (DataRow row in tables[0].Rows)
                {
                    foreach (DataColumn column in tables[0].Columns)
                    {
                        switch (column.ColumnName.ToUpper())
                        {
                            case "CODIGO SAT":
                                // AsignaCampo's text is compared with the empty string to detect a
                                // missing value. A present code must then match a Clave in
                                // dtArticulosCP.
                                if (xBasic.AsignaCampo(row, "Codigo SAT") == string.Empty)
                                {
                                    error = "Se localizó un registro sin codigo del SAT, favor de verificar";
                                    return false;
                                }
                                // The filter puts the cell text between single quotes and matches
                                // it against the Clave column. Zero matching rows means the code
                                // is unknown.
                                DataRow[] claveArticulo = dtArticulosCP.Select("Clave = '" + xBasic.AsignaCampo(row, "Codigo SAT") + "'");
                                if (claveArticulo.Length == 0)
                                {
                                    error = "El código del SAT " + xBasic.AsignaCampo(row, "Codigo SAT") + " no existe, favor de verificar";
                                    return false;
                                }
                                break;
                            case "DESCRIPCION":
                                if (xBasic.AsignaCampo(row, "DESCRIPCION") == string.Empty)
                                {
                                    error = "La mercancía " + xBasic.AsignaCampo(row, "Codigo SAT") + " no tiene descripción, favor de verificar";
                                    return false;
                                }
                                break;
                            case "UNIDAD MEDIDA":
                                if (xBasic.AsignaCampo(row, "Unidad Medida") == string.Empty)
                                {
                                    error = "La mercancía " + xBasic.AsignaCampo(row, "Codigo SAT") + " no tiene unidad de medida, favor de verificar";
                                    return false;
                                }
                                break;
                            // The unit code follows the same two steps as the product code, using
                            // dtUnidadesCP.
                            case "UNIDAD SAT":
                                if (xBasic.AsignaCampo(row, "Unidad SAT") == string.Empty)
                                {
                                    error = "Se localizó un registro sin unidad del SAT, favor de verificar";
                                    return false;
                                }
                                DataRow[] claveUnidad = dtUnidadesCP.Select("Clave = '" + xBasic.AsignaCampo(row, "Unidad SAT") + "'");
                                if (claveUnidad.Length == 0)
                                {
                                    error = "La unidad del SAT " + xBasic.AsignaCampo(row, "Unidad SAT") + " no existe, favor de verificar";
                                    return false;
                                }
                                break;
                            // Empty text is reported as a missing quantity, and a value of zero or
                            // less is rejected. Text that is not a number makes Convert.ToDecimal
                            // throw, and the catch below reports the exception message instead.
                            case "CANTIDAD":
                                if (xBasic.AsignaCampo(row, "Cantidad") == string.Empty)
                                {
                                    error = "La mercancía " + xBasic.AsignaCampo(row, "Codigo SAT") + " no tiene cantidad, favor de verificar";
                                    return false;
                                }
                                if (Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")) <= 0)
                                {
                                    error = "La cantidad de la mercancía " + xBasic.AsignaCampo(row, "Codigo SAT") + " no puede ser cero, favor de verificar";
                                    return false;
                                }
                                break;
                            // Weight is checked the same way as quantity: it must be present and
                            // greater than zero.
                            case "PESO KG":
                                if (xBasic.AsignaCampo(row, "Peso KG") == string.Empty)
                                {
                                    error = "La mercancía " + xBasic.AsignaCampo(row, "Codigo SAT") + " no tiene peso en KG, favor de verificar";
                                    return false;
                                }
                                if (Convert.ToDecimal(xBasic.AsignaCampo(row, "Peso KG")) <= 0)
                                {
                                    error = "El peso en KG de la mercancía " + xBasic.AsignaCampo(row, "Codigo SAT") + " no puede ser cero, favor de verificar";
                                    return false;
                                }
                                break;
                            case "MATERIAL PELIGROSO":
                                // Only the exact texts "SI" and "NO" are accepted. The comparison
                                // is case-sensitive, so "si" or an empty cell stops the import.
                                if (xBasic.AsignaCampo(row, "Material Peligroso") != "SI" && xBasic.AsignaCampo(row, "Material Peligroso") != "NO")
                                {
                                    error = "Los valores permitidos para la columna 'Material Peligroso' son 'SI' o 'NO', favor de verificar";
                                    return false;
                                }
                                break;
                            // The hazard key is required and checked against dtPeligrosoCP only
                            // when the same row says "SI". The value is read by name, so this
                            // works whatever the order of the sheet columns.
                            case "CLAVE MATERIAL PELIGROSO":
                                if (xBasic.AsignaCampo(row, "Material Peligroso") == "SI")
                                {
                                    if (xBasic.AsignaCampo(row, "Clave Material Peligroso") == string.Empty)
                                    {
                                        error = "Se localizó un material peligroso sin la clave del material, favor de verificar";                                        
                                        return false;
                                    }
                                    DataRow[] claveMaterial = dtPeligrosoCP.Select("Clave = '" + xBasic.AsignaCampo(row, "Clave Material Peligroso") + "'");
                                    if (claveMaterial.Length == 0)
                                    {
                                        error = "La clave de material peligroso del SAT " + xBasic.AsignaCampo(row, "Clave Material Peligroso") + " no existe, favor de verificar";
                                        return false;
                                    }

                                }
                                break;
                            // The packaging code follows the same rule as the hazard key, checked
                            // against dtEmbalajesCP, and only for "SI" rows.
                            case "EMBALAJE":
                                if (xBasic.AsignaCampo(row, "Material Peligroso") == "SI")
                                {
                                    if (xBasic.AsignaCampo(row, "Embalaje") == string.Empty)
                                    {
                                        error = "Se localizó un material peligroso sin embalaje, favor de verificar";
                                        return false;
                                    }
                                    DataRow[] claveEmbalaje = dtEmbalajesCP.Select("Clave = '" + xBasic.AsignaCampo(row, "Embalaje") + "'");
                                    if (claveEmbalaje.Length == 0)
                                    {
                                        error = "La clave de embalaje del SAT " + xBasic.AsignaCampo(row, "Embalaje") + " no existe, favor de verificar";
                                        return false;
                                    }
                                }
                                break;
                        }
                    }
                    // The article is built only after every column of the row has passed. Each
                    // article gets a new GUID string as IdMercancia, so importing the same file
                    // twice gives different ids.
                    csArticuloCP articulo = new csArticuloCP();
                    articulo.IdMercancia = Guid.NewGuid().ToString();
                    articulo.CodigoSAT = xBasic.AsignaCampo(row, "Codigo SAT");
                    articulo.Descripcion = xBasic.AsignaCampo(row, "Descripcion");
                    articulo.UnidadMedida = xBasic.AsignaCampo(row, "Unidad Medida");
                    articulo.UnidadSAT = xBasic.AsignaCampo(row, "Unidad SAT");
                    // Valor has no check above, so TryParse leaves 0 when it is empty or not
                    // numeric. Cantidad and Peso KG have already been shown to be numeric.
                    decimal temp = new decimal();
                    decimal.TryParse(xBasic.AsignaCampo(row, "Cantidad"), out temp);
                    articulo.Cantidad = temp;                    
                    temp = new decimal();
                    decimal.TryParse(xBasic.AsignaCampo(row, "Valor"), out temp);
                    articulo.ValorMercancia = temp;
                    temp = new decimal();
                    decimal.TryParse(xBasic.AsignaCampo(row, "Peso KG"), out temp);
                    articulo.PesoKG = temp;
                    // This lookup repeats the product-code query, and clave[0] exists because the
                    // CODIGO SAT case already confirmed a match for this row.
                    DataRow[] clave = dtArticulosCP.Select("Clave = '" + xBasic.AsignaCampo(row, "Codigo SAT") + "'");
                    // Ambos is set to true only when the catalog's MaterialPeligroso field text is
                    // exactly "0,1"; otherwise it is left unassigned here.
                    if (clave[0]["MaterialPeligroso"].ToString() == "0,1")
                    {
                        articulo.Ambos = true;
                    }
                    if (xBasic.AsignaCampo(row, "Material Peligroso") == "SI")
                    {
                        articulo.MaterialPeligroso = true;
                    }
                    else
                    {
                        articulo.MaterialPeligroso = false;
                    }
                    // For "NO" rows, the hazard key, packaging and packaging description stay
                    // unassigned even if the sheet has values for them.
                    if (articulo.MaterialPeligroso)
                    {
                        
                        articulo.ClaveMaterialPeligroso = xBasic.AsignaCampo(row, "Clave Material Peligroso");
                        articulo.Embalaje = xBasic.AsignaCampo(row, "Embalaje");
                        // For "SI" rows the packaging was already required and matched in
                        // dtEmbalajesCP, so embalaje[0] exists and supplies the catalog
                        // description.
                        if (articulo.Embalaje != string.Empty)
                        {
                            DataRow[] embalaje = dtEmbalajesCP.Select("Clave = '" + xBasic.AsignaCampo(row, "Embalaje") + "'");
                            articulo.DescripcionEmbalaje = embalaje[0]["Descripcion"].ToString();
                        }
                    }
                    importadas.Add(articulo);
                }
                // The old goods are cleared and the new ones added in sheet row order only at this
                // point. Any earlier failure leaves the existing list unchanged.
                cartaPorte.LstMercancias.Clear();
                foreach (csArticuloCP importada in importadas)
                {
                    cartaPorte.LstMercancias.Add(importada);
                }
            }
            catch (Exception ex)
            {
                // Unreadable files, unsupported formats and failed numeric conversions all end
                // here. The message is prefixed and the method returns false.
                error = "Se presentó el siguiente problema en la lectura del layout: " + ex.Message;
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return true;

        }

        #endregion ----- Metodos Carta Porte -----

        #region ---- Metodos Escuelas

        /// <summary>
        /// Loads the students of the client selected in luCliente into dtAlumnos and binds them to
        /// luAlumnos, storing Matricula and showing Alumno. luCliente.EditValue must convert to an
        /// int. Any failure is rethrown as a plain Exception carrying only the original message.
        /// </summary>
        private void CargaAuxiliaresEscuelas()
        {
            try
            {
                csqlClientesEscuelas sqlClientesEscuelas = new csqlClientesEscuelas();
                dtAlumnos = sqlClientesEscuelas.LeeAlumnosXIdCliente(Convert.ToInt32(luCliente.EditValue));
                luAlumnos.Properties.DataSource = dtAlumnos;
                luAlumnos.Properties.ValueMember = "Matricula";
                luAlumnos.Properties.DisplayMember = "Alumno";
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads one student by the enrollment selected in luAlumnos and copies its fields into the
        /// student controls. When no row is found, the controls keep their current values.
        /// </summary>
        private void CargaAlumno()
        {
            csqlClientesEscuelas sqlClientesEscuelas = new csqlClientesEscuelas();
            // luAlumnos must have a value selected, because its EditValue is turned into text to
            // make the query.
            using (DataTable dt = sqlClientesEscuelas.LeeAlumnoXMatricula(luAlumnos.EditValue.ToString()))
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];
                    txtCURPAlumno.Text = xBasic.AsignaCampo(row, "CURP", txtCURPAlumno);
                    cmbNivelEducativoAlumno.Text = xBasic.AsignaCampo(row, "NivelEducativo");
                    txtMatriculaAlumno.Text = xBasic.AsignaCampo(row, "Matricula", txtMatriculaAlumno);
                    txtGrupoAlumno.Text = xBasic.AsignaCampo(row, "Grupo", txtGrupoAlumno);
                }
            }
        }
        #endregion ---- Metodos Escuelas

        #region ---- metodos INE

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the rebinding so the grid refreshes once. ForceInitialize
        /// makes the grid set itself up from lstEntidadesINE right away.
        /// </summary>
        private void CargaGridINE()
        {
            gEntidadesINE.BeginUpdate();
            gEntidadesINE.DataSource = lstEntidadesINE;
            gEntidadesINE.ForceInitialize();
            gEntidadesINE.EndUpdate();
        }

        /// <summary>
        /// Marks the invoice as using INE and fills the INE controls from the stored data for
        /// invoice Id. It then rebuilds lstEntidadesINE from the entities of that record's IdINE
        /// and refreshes the grid. The first query must return at least one row, because Rows[0] is
        /// read without a check.
        /// </summary>
        private void CargaINE()
        {
            _usaINE = true;
            csqlINE sql = new csqlINE();
            using (DataTable dt = sql.LeeDatosINEXIdFactura(Id))
            {
                DataRow row = dt.Rows[0];
                cmbTipoProcesoINE.Text = xBasic.AsignaCampo(row, "TipoProceso");
                cmbTipoComiteINE.Text = xBasic.AsignaCampo(row, "TipoComite");
                // ClaveContabilidad must hold integer text, because Convert.ToInt32 is applied to
                // it directly.
                txtIdContabilidadINE.Value = Convert.ToInt32(xBasic.AsignaCampo(row, "ClaveContabilidad"));
                // The list is cleared before it is refilled, so loading again replaces the
                // entities rather than adding duplicates.
                lstEntidadesINE.Clear();
                using (DataTable dtEntidadesINE = sql.LeeEntidadesINEXIdINE(Convert.ToInt32(xBasic.AsignaCampo(row, "IdINE"))))
                {
                    foreach(DataRow rEntidad in dtEntidadesINE.Rows)
                    {
                        // Each entity keeps its stored row id in IdEntidadInE, and both of its
                        // numeric fields must hold integer text.
                        csEntidadINE objEntidad = new csEntidadINE()
                        {
                            IdEntidadINE = Convert.ToInt32(xBasic.AsignaCampo(rEntidad, "IdPartINEFactura")),
                            Entidad = xBasic.AsignaCampo(rEntidad, "Entidad"),
                            Ambito = xBasic.AsignaCampo(rEntidad, "Ambito"),
                            IdContabilidad = Convert.ToInt32(xBasic.AsignaCampo(rEntidad,"ClaveContabilidadEntidad"))
                        };
                        lstEntidadesINE.Add(objEntidad);
                    }
                }
            }
            // The grid is rebound only after the list is complete, so it shows the full set of
            // entities.
            CargaGridINE();
        }
        #endregion ---- Metodos INE


        #region ---- Metodos Addendas ----

        /// <summary>
        /// Returns the form to a no-addenda state. It clears the flag and code, nulls the Addenda
        /// object and the eight typed addenda fields, hides the navigation group and its eight
        /// items, and hides three line-item columns in gvPartidas.
        /// </summary>
        private void InitAddendas()
        {
            _usaAddenda = false;
            _codigoAddenda = string.Empty;
            Addenda = null;
            _addendaLiverpool = null;
            _addendaVitro = null;
            _addendaAHMSA = null;
            _addendaMabe = null;
            _addendaAmazon = null;
            _addendaProcter = null;
            _addendaPepsico = null;
            _addendaModelo = null;
            nbgAddendas.Visible = false;
            nbiLiverpool.Visible = false;
            nbiVitro.Visible = false;
            nbiAHMSA.Visible = false;
            nbiMabe.Visible = false;
            nbiAmazon.Visible = false;
            nbiProcter.Visible = false;
            nbiPepsico.Visible = false;
            nbiModelo.Visible = false;
            // gvPartidas must already contain the Gtin, OrdenCompra and NumLinea columns, because
            // they are looked up by name.
            gvPartidas.Columns["Gtin"].Visible = false;
            gvPartidas.Columns["OrdenCompra"].Visible = false;
            gvPartidas.Columns["NumLinea"].Visible = false;
        }

        /// <summary>
        /// _codigoAddenda must be set before this is called. The matching case fetches the stored
        /// addenda for invoice Id and casts it with "as", so a result of another type leaves that
        /// field null. The case label and field name can differ: the MITAVIO code fills
        /// _addendaModelo. Any failure is rethrown as a plain Exception carrying only its message.
        /// </summary>
        private void CargaAddenda()
        {
            try
            {
                switch (_codigoAddenda)
                {
                    case "LIVERPOOL":
                        _addendaLiverpool = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaLiverpool;                        
                        break;
                    case "VITRO":
                        _addendaVitro = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaVitro;                        
                        break;
                    case "AHMSA":
                        _addendaAHMSA = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaAHMSA;                        
                        break;
                    case "MABE":
                        _addendaMabe = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaMabe;                        
                        break;
                    case "AMAZON":
                        _addendaAmazon = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaAmazon;                        
                        break;
                    case "PROCTER & GAMBLE":
                        _addendaProcter = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaProcter;                        
                        break;
                    case "PEPSICO":
                        _addendaPepsico = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaPepsico;                        
                        break;
                    case "MITAVIO":
                        _addendaModelo = csAddendasUtil.GetAddendaFactura(Id, _codigoAddenda) as csAddendaModelo;                        
                        break;
                }
                // This runs after any branch, including a code that matches no case, where no
                // addenda field is changed.
                ConfiguraAddenda();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion ---- Metodos Addendas ----
    }
}
