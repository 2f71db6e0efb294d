using System;
using System.Linq;
using System.Windows.Forms;
using DrariNex.Capturas;
using Xunit;
using ZalnerenStandIn;
using static DrariNex.Forms.Tests.Pantalla;

namespace DrariNex.Forms.Tests
{
    // Carta porte of a transfer note: the vehicle chosen in its lookup shows "Codigo - Descripcion"
    // and fills the vehicle fields from its own row; a navigator adds and removes rows of its grid;
    // a goods line takes the description of its SAT code.
    // The form opens only with a stamp balance, which the test sets on its own stand-in of the
    // balance service.
    public class CartaPorteTests : IDisposable
    {
        /// <summary>
        /// Keeps the tick digits after the tenth, so inserted codes differ between runs; xUnit
        /// builds a new instance for each test, so each test gets its own prefix.
        /// </summary>
        readonly string _clave = "CP" + DateTime.Now.Ticks.ToString().Substring(10);
        readonly ServidorZalneren _saldos;

        public CartaPorteTests()
        {
            Inicia();
            _saldos = ConSaldoDeTimbres(18196);
            // Cleared so that opening a form does not take the path for a missing SAT certificate.
            csGlobal.sinCertificadoSAT = false;
        }

        public void Dispose()
        {
            _saldos.Dispose();
        }

        // A new transfer note, opened as its list's Alta does (its folio created when missing).
        static NotasTraslado AltaNotaTraslado()
        {
            // Creates the TRASLADOS folio on first use, so the GetPermiso/obtenFolio calls below
            // find a folio on an empty database.
            if (xBasic.buscaIdFolio("TRASLADOS") <= 0)
                xBasic.creaFolio("TRASLADOS", true, "TRASLADOS", "TRS");
            // Abre shows the form, so its Load runs before any field is set.
            return Abre(new NotasTraslado()
            {
                Permiso = new csPermiso().GetPermiso("128"),
                Folio = new csFolio().obtenFolio("TRASLADOS"),
                TipoMovimiento = 1,
                BtnCancelarCaption = "Limpiar"
            });
        }

        // An invoice with carta porte whose page was never opened: Aceptar shows the permit
        // message on the vehicle page, with the carta porte ready to be captured.
        [Fact]
        public void Facturas_AceptarSinAbrirCartaPortePideElPermisoSCT()
        {
            // The global switch that puts the carta porte on invoices; the finally block turns it
            // back off so later tests do not see it.
            csGlobal.cartaPorte = true;
            csGlobal.actividadEmpresa = 0;
            try
            {
                // Vigia answers any message box Aceptar raises, so the click does not hang waiting
                // for a user.
                EnSTA(() =>
                {
                    using (new Vigia())
                    {
                        Facturas f = Abre(new Facturas { Permiso = new csPermiso().GetPermiso("93"), Folio = new csFolio().obtenFolio("FACTURAS"), TipoMovimiento = 1, BtnCancelarCaption = "Limpiar" });
                        Valor(f, "luCliente", 1);
                        Valor(f, "luUsoCFDI", "G03");
                        Clic(f, "rbtnAceptar");
                        // Aceptar must leave the vehicle page selected, which shows that the
                        // validation moved to the first missing carta porte field.
                        Assert.Same(Campo(f, "navPageCP_AutoTransporte"), ((DevExpress.XtraBars.Navigation.NavigationPane)Campo(f, "navPaneCartaPorte")).SelectedPage);
                        Assert.Equal("Favor de capturar el permiso SCT del autotransporte", Error(f, "txtCP_PermisoSCT"));
                        // The carta porte object exists even though its page was never opened.
                        Assert.NotNull(Campo(f, "cartaPorte"));
                        f.Close();
                    }
                });
            }
            finally { csGlobal.cartaPorte = false; }
        }

        [Fact]
        public void NotasTraslado_CadaVehiculoElegidoLlenaSusDatos()
        {
            // Different configurations per vehicle make it visible whether the second selection
            // overwrote the first one's values.
            string[] config = { "C2", "T3S2" };
            long[] ids = new long[2];
            // NumPermisoSCT gets the same value as Codigo (@c), which is why the permit field is
            // later expected to show _clave + i.
            for (int i = 0; i < 2; i++)
                ids[i] = Inserta("INSERT INTO autotransportes (Codigo, Descripcion, PermisoSCT, NumPermisoSCT, ConfigTransporte, Placas, AnioVehiculo, PesoBrutoVehicular) " +
                                 "VALUES (@c, @d, 'TPAF01', @c, @k, @p, @a, @w)", P("@c", _clave + i), P("@d", "CAMION " + i), P("@k", config[i]),
                                 P("@p", "PLA" + i + "23"), P("@a", 2020 + i), P("@w", 10 + i));
            // A single operator row for the navigator's popup to choose.
            long idOperador = Inserta("INSERT INTO operadores (RFC, Nombre, Licencia, Codigo) VALUES ('XAXX010101000', 'OPERADOR', 'LIC1', @c)", P("@c", _clave));
            EnSTA(() =>
            {
                using (Vigia vigia = new Vigia())
                {
                    NotasTraslado nota = AltaNotaTraslado();
                    // Both vehicles are chosen in turn on the same form, so each pass checks that
                    // every field is refilled from the chosen row. For i = 1 the expected values
                    // are "CAMION 1", "T3S2", "PLA123", "2021" and weight 11.
                    for (int i = 0; i < 2; i++)
                    {
                        Valor(nota, "luCP_Autotransportes", (int)ids[i]);
                        // The lookup text joins Codigo and Descripcion with " - ", e.g.
                        // "CP12345671 - CAMION 1".
                        Assert.Equal(_clave + i + " - CAMION " + i, ((Control)Campo(nota, "luCP_Autotransportes")).Text);
                        Assert.Equal(_clave + i, ((Control)Campo(nota, "txtCP_PermisoSCT")).Text);
                        Assert.Equal(config[i], ((DevExpress.XtraEditors.BaseEdit)Campo(nota, "luCP_ConfigVehicular")).EditValue);
                        Assert.Equal("PLA" + i + "23", ((Control)Campo(nota, "txtCP_Placas")).Text);
                        Assert.Equal((2020 + i).ToString(), ((Control)Campo(nota, "txtCP_Anio")).Text);
                        // Compared as decimal because the editor's EditValue type is not fixed by
                        // the test.
                        Assert.Equal(10m + i, Convert.ToDecimal(((DevExpress.XtraEditors.BaseEdit)Campo(nota, "txtPesoBrutoVehicular")).EditValue));
                    }
                    // The operator navigator adds a row through its popup and removes it from its grid.
                    DevExpress.XtraEditors.ControlNavigator cn = (DevExpress.XtraEditors.ControlNavigator)Campo(nota, "cnCP_Operadores");
                    // Append opens the flyout panel with the operator lookup instead of adding a
                    // grid row directly.
                    cn.PulsarBoton(cn.Buttons.Append);
                    // Single with Visible checks that exactly one fPanel is showing at this point.
                    DevExpress.Utils.FlyoutPanel panel = nota.Controls.Find("fPanel", true).OfType<DevExpress.Utils.FlyoutPanel>().Single(p => p.Visible);
                    Assert.True(panel.Enabled);
                    ((DevExpress.XtraEditors.BaseEdit)panel.Controls.Find("luCP_Operadores", true)[0]).EditValue = (int)idOperador;
                    // The panel's confirm button is found by its Tag "Aceptar", not by its caption
                    // or position.
                    panel.PerformButtonClick(panel.OptionsButtonPanel.Buttons.Cast<DevExpress.XtraEditors.ButtonPanel.BaseButton>().Single(b => "Aceptar".Equals(b.Tag)));
                    Assert.Equal(1, ((DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvCP_Operadores")).RowCount);
                    cn.PulsarBoton(cn.Buttons.Remove);
                    // Remove empties the model's operator list, not only the grid view.
                    Assert.Empty(((RalnoNor.csCartaPorte)Campo(nota, "cartaPorte")).LstOperadores);
                    // A SAT code chosen for a goods line gives it the catalogue's description.
                    DevExpress.XtraGrid.Views.Grid.GridView mercancias = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvMercanciasCP");
                    mercancias.AddNewRow();
                    mercancias.SetRowCellValue(mercancias.FocusedRowHandle, "CodigoSAT", "12352104");
                    // The description is filled by the form's handler once CodigoSAT is set; the
                    // test only sets the code.
                    Assert.Equal("Solvente", ((csArticuloCP)mercancias.GetRow(mercancias.FocusedRowHandle)).Descripcion);
                    // Vigia recorded no dialog text, so none of the steps above raised a message
                    // box.
                    Assert.Empty(vigia.Mensajes);
                    nota.Close();
                }
            });
        }

        // A transfer note with two locations and two goods lines, each breakdown typed in the
        // line's detail opened with its "+" cell; the origins are picked crosswise, so the
        // destinations come from the form's handler. The second line's detail stays open.
        NotasTraslado CapturaDesglose()
        {
            // Includes insurer and policy, so this vehicle passes the checks that Aceptar runs
            // when saving.
            long idVehiculo = Inserta("INSERT INTO autotransportes (Codigo, PermisoSCT, NumPermisoSCT, ConfigTransporte, Placas, AnioVehiculo, PesoBrutoVehicular, AseguradoraRespCivil, PolizaRespCivil) " +
                                      "VALUES (@c, 'TPAF01', @c, 'C2', 'PLA123', '2020', 10, 'ASEGURADORA', 'POL1')", P("@c", _clave + "D"));
            NotasTraslado nota = AltaNotaTraslado();
            Valor(nota, "luCliente", 1);
            Valor(nota, "luCP_Autotransportes", (int)idVehiculo);
            RalnoNor.csCartaPorte cp = (RalnoNor.csCartaPorte)Campo(nota, "cartaPorte");
            // The operator goes straight into the model list, skipping the flyout already covered
            // by the previous test.
            cp.LstOperadores.Add(new RalnoNor.csCartaPorteOperadores { RFC_Operador = "XAXX010101000", Nombre_Operador = "OPERADOR", Licencia_Operador = "LIC1" });
            // i = 1 gives the pair OR000001/DE000001 and i = 2 gives OR000002/DE000002; the
            // breakdown relies on these pairs.
            for (int i = 1; i <= 2; i++)
                cp.LstUbicaciones.Add(new csCartaPorteUbicaciones { Folio_Origen = "OR00000" + i, Folio_Destino = "DE00000" + i, FechaSalida = DateTime.Today, FechaLlegada = DateTime.Today.AddDays(1), Distancia = 10 });
            ((DevExpress.XtraBars.Navigation.NavigationPane)Campo(nota, "navPaneCartaPorte")).SelectedPage = (DevExpress.XtraBars.Navigation.NavigationPage)Campo(nota, "navPageCP_Mercancias");
            DevExpress.XtraGrid.Views.Grid.GridView mercancias = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvMercanciasCP");
            string[] claves = { "44121618", "50202306" };
            for (int i = 0; i < 2; i++)
            {
                mercancias.AddNewRow();
                // The row index equals i because each pass appends exactly one line to an empty
                // grid.
                mercancias.SetRowCellValue(i, "CodigoSAT", claves[i]);
                csArticuloCP linea = (csArticuloCP)mercancias.GetRow(i);
                linea.UnidadMedida = "PIEZA";
                linea.UnidadSAT = "H87";
                // Cantidad, ValorMercancia and PesoKG all get 10 through the chained assignment.
                linea.Cantidad = linea.ValorMercancia = linea.PesoKG = 10;
                // Opens the detail of line i, which then holds the line's per-location breakdown.
                DevExpress.XtraGrid.Views.Grid.GridView desglose = AbreDesglose(nota, i);
                desglose.AddNewRow();
                desglose.SetRowCellValue(0, "FolioOrigen", "OR00000" + (2 - i));
                // The breakdown quantity 10 equals the line's whole Cantidad.
                desglose.SetRowCellValue(0, "Cantidad", 10m);
            }
            return nota;
        }

        // Clicks the "+" cell of the goods line and returns the breakdown it opens.
        static DevExpress.XtraGrid.Views.Grid.GridView AbreDesglose(NotasTraslado nota, int fila)
        {
            // Column 0 of the goods grid's first direct DataGridView is the "+" cell that expands
            // the line.
            ClicEnCelda(((Control)Campo(nota, "gMercanciasCP")).Controls.OfType<DataGridView>().First(), 0, fila);
            // Relation index 0 is the breakdown detail; the click above creates it, so it can be
            // read right away.
            return (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvMercanciasCP")).GetDetailView(fila, 0);
        }

        // A left click where the cell is displayed, as the grid receives it.
        static void ClicEnCelda(DataGridView rejilla, int columna, int fila)
        {
            // Display rectangle of the cell; false asks for the whole cell and not only its
            // visible part.
            System.Drawing.Rectangle celda = rejilla.GetCellDisplayRectangle(columna, fila, false);
            // Button down and then button up; m & 1 gives wParam 1 for the first message and 0 for
            // the second. lParam holds y in the high 16 bits and x in the low 16, 5 pixels inside
            // the cell: a cell at X = 40, Y = 22 gives (27 << 16) | 45.
            foreach (int m in new[] { 0x201, 0x202 })
                Mensaje(rejilla, Message.Create(rejilla.Handle, m, (IntPtr)(m & 1), (IntPtr)((celda.Y + 5) << 16 | (celda.X + 5))));
        }

        /// <summary>
        /// Joins each breakdown row's origin and destination in goods-line order for the newest
        /// carta porte, comma separated by GROUP_CONCAT's default.
        /// </summary>
        const string DesgloseGuardado = "SELECT GROUP_CONCAT(CONCAT(FolioOrigen, FolioDestino) ORDER BY IdCartaPorteMercancia) " +
                                        "FROM cartaportecantidadtransporta WHERE IdCartaPorte = (SELECT MAX(IdCartaPorte) FROM cartaporte)";

        [Fact]
        public void NotasTraslado_DesglosePorUbicacionEnElDetalleSeGuarda()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    NotasTraslado nota = CapturaDesglose();
                    Clic(nota, "rbtnAceptar");
                    Assert.Equal("OR000002DE000002,OR000001DE000001", Escalar(DesgloseGuardado));
                    nota.Close();
                }
            });
        }

        // A saved note opened with Consulta registro shows the goods grid from its first column,
        // whose "+" cell opens the line's saved breakdown.
        [Fact]
        public void NotasTraslado_ConsultaMuestraElDesgloseGuardado()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    NotasTraslado nota = CapturaDesglose();
                    Clic(nota, "rbtnAceptar");
                    nota.Close();
                    // TipoMovimiento 2 with the newest IdTraslado opens the note just saved for
                    // consultation.
                    NotasTraslado consulta = Abre(new NotasTraslado
                    {
                        Permiso = new csPermiso().GetPermiso("128"),
                        Folio = new csFolio().obtenFolio("TRASLADOS"),
                        TipoMovimiento = 2,
                        Id = Convert.ToInt32(Escalar("SELECT MAX(IdTraslado) FROM traslados"))
                    });
                    ((DevExpress.XtraBars.Navigation.NavigationPane)Campo(consulta, "navPaneCartaPorte")).SelectedPage = (DevExpress.XtraBars.Navigation.NavigationPage)Campo(consulta, "navPageCP_Mercancias");
                    // Lets the goods page lay out its grid so the "+" cell has a display rectangle
                    // to click.
                    Application.DoEvents();
                    DevExpress.XtraGrid.Views.Grid.GridView desglose = AbreDesglose(consulta, 1);
                    Assert.Equal("OR000001", desglose.GetRowCellValue(0, "FolioOrigen"));
                    consulta.Close();
                }
            });
        }

        // Copiar traslado in a new note brings the chosen note's carta porte, whose breakdown "+"
        // cells show after the vehicle page was opened first; Aceptar stores it as a new note with
        // the next folio of its automatic series, and the source keeps its rows.
        [Fact]
        public void NotasTraslado_CopiarTrasladoTraeSuCartaPorteYSeGuardaConElSiguienteFolio()
        {
            EnSTA(() =>
            {
                // Guion answers dialogs as Vigia does and also takes the step the test gives it
                // for the browser form below.
                using (Guion guion = new Guion())
                {
                    NotasTraslado nota = CapturaDesglose();
                    Clic(nota, "rbtnAceptar");
                    nota.Close();
                    // The source note's id, taken before the copy is saved so it can be told apart
                    // from the copy.
                    object origen = Escalar("SELECT MAX(IdTraslado) FROM traslados");
                    // The expected folio is computed before saving, e.g. Serie "TRS" with
                    // Consecutivo 7 gives "TRS8".
                    object siguiente = Escalar("SELECT CONCAT(Serie, Consecutivo + 1) FROM folios WHERE Codigo = 'TRASLADOS'");
                    NotasTraslado copia = AltaNotaTraslado();
                    // The step given for the browser form clicks its rbtnEditar, choosing the note
                    // that was just saved.
                    guion.Luego<JALRATO.BrowserMySQLDevex>(b => Clic(b, "rbtnEditar"));
                    Clic(copia, "rbtnCopiarFactura");
                    Assert.DoesNotContain(guion.Mensajes, m => m.Contains("al cargar los datos del traslado"));
                    DevExpress.XtraBars.Navigation.NavigationPane paginas = (DevExpress.XtraBars.Navigation.NavigationPane)Campo(copia, "navPaneCartaPorte");
                    // The vehicle page is opened first; after that the goods page's breakdown "+"
                    // cells show.
                    paginas.SelectedPage = (DevExpress.XtraBars.Navigation.NavigationPage)Campo(copia, "navPageCP_AutoTransporte");
                    Application.DoEvents();
                    Assert.Equal("PLA123", ((Control)Campo(copia, "txtCP_Placas")).Text);
                    paginas.SelectedPage = (DevExpress.XtraBars.Navigation.NavigationPage)Campo(copia, "navPageCP_Mercancias");
                    Application.DoEvents();
                    Assert.Equal("OR000001", AbreDesglose(copia, 1).GetRowCellValue(0, "FolioOrigen"));
                    Clic(copia, "rbtnAceptar");
                    // The only note with an id above the source is the copy, and it must carry the
                    // expected next folio.
                    Assert.Equal(siguiente, Escalar("SELECT FolioInterno FROM traslados WHERE IdTraslado > @o", P("@o", origen)));
                    // The copy's breakdown repeats the same origin and destination pairs as the
                    // source.
                    Assert.Equal("OR000002DE000002,OR000001DE000001", Escalar(DesgloseGuardado));
                    // Two breakdown rows still belong to the source note, so saving the copy took
                    // none of them.
                    Assert.Equal(2L, Convert.ToInt64(Escalar("SELECT COUNT(*) FROM cartaportecantidadtransporta t JOIN cartaporte c ON c.IdCartaPorte = t.IdCartaPorte WHERE c.IdTraslado = @o", P("@o", origen))));
                    copia.Close();
                }
            });
        }

        // After a failed stamp, Aceptar retries it and stores the carta porte again, still under
        // its note.
        [Fact]
        public void NotasTraslado_ReintentoDeTimbradoConservaLaCartaPorteDeLaNota()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    NotasTraslado nota = CapturaDesglose();
                    // The second Aceptar runs on the same form, after the first save.
                    Clic(nota, "rbtnAceptar");
                    Clic(nota, "rbtnAceptar");
                    // Exactly one carta porte for the newest note shows that the second save did
                    // not add another one beside it.
                    Assert.Equal(1L, Convert.ToInt64(Escalar("SELECT COUNT(*) FROM cartaporte WHERE IdTraslado = (SELECT MAX(IdTraslado) FROM traslados)")));
                    nota.Close();
                }
            });
        }

        // The goods grid shows a Cofepris button in each line; a click on it, with the pointer over
        // the line, opens the Cofepris editor on that line's goods.
        [Fact]
        public void NotasTraslado_BotonCofeprisDelRenglonAbreSuEditor()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    NotasTraslado nota = CapturaDesglose();
                    DevExpress.XtraGrid.Views.Grid.GridView mercancias = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvMercanciasCP");
                    ((csArticuloCP)mercancias.GetRow(1)).NombreQuimico = "ACETONA";
                    DataGridView renglones = ((Control)Campo(nota, "gMercanciasCP")).Controls.OfType<DataGridView>().First();
                    // Finds the grid column whose Tag is the GridColumn using the btnCofepris
                    // editor, rather than relying on a fixed column index.
                    int columna = renglones.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag is DevExpress.XtraGrid.Columns.GridColumn g && g.ColumnEdit == Campo(nota, "btnCofepris")).Index;
                    System.Drawing.Rectangle celda = renglones.GetCellDisplayRectangle(columna, 1, false);
                    // The pointer is moved over the cell as well, since the button's handler is
                    // reached with the pointer over the line.
                    Cursor.Position = renglones.PointToScreen(new System.Drawing.Point(celda.X + 5, celda.Y + 5));
                    ClicEnCelda(renglones, columna, 1);
                    DevExpress.Utils.FlyoutPanel panel = nota.Controls.Find("fPanel", true).OfType<DevExpress.Utils.FlyoutPanel>().Single(p => p.Visible);
                    Assert.Equal("ACETONA", panel.Controls.Find("txtNombreQuimico", true)[0].Text);
                    nota.Close();
                }
            });
        }

        // With a breakdown row focused, the goods navigator's "-" removes that row only.
        [Fact]
        public void NotasTraslado_MenosDelNavegadorQuitaElRenglonDelDesgloseEnfocado()
        {
            EnSTA(() =>
            {
                using (new Vigia())
                {
                    NotasTraslado nota = CapturaDesglose();
                    DevExpress.XtraGrid.Views.Grid.GridView desglose = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvMercanciasCP")).GetDetailView(1, 0);
                    desglose.AddNewRow();
                    desglose.SetRowCellValue(1, "FolioOrigen", "OR000002");
                    // A second breakdown row, at index 1, with its own quantity, so the removal
                    // can be told apart from the first row.
                    desglose.SetRowCellValue(1, "Cantidad", 5m);
                    // The open detail's rows are the only DataGridView inside a Panel of the goods
                    // grid, unlike the goods rows read by AbreDesglose.
                    DataGridView renglones = ((Control)Campo(nota, "gMercanciasCP")).Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<DataGridView>()).Single();
                    // A click on the first visible column of row 1 focuses the added breakdown row
                    // before the "-" is pressed.
                    ClicEnCelda(renglones, renglones.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 1);
                    DevExpress.XtraEditors.ControlNavigator cn = (DevExpress.XtraEditors.ControlNavigator)Campo(nota, "cnMercanciasCP");
                    cn.PulsarBoton(cn.Buttons.Remove);
                    // Both goods lines remain, so "-" did not act on the goods grid itself.
                    Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)Campo(nota, "gvMercanciasCP")).RowCount);
                    Clic(nota, "rbtnAceptar");
                    // The saved breakdown is the same as without the added row: the added row is
                    // gone and the original rows were kept.
                    Assert.Equal("OR000002DE000002,OR000001DE000001", Escalar(DesgloseGuardado));
                    nota.Close();
                }
            });
        }
    }
}
