/*
 * A ribbon form for entering or editing one record, in mode 1 (new) or mode 2 (existing), as set
 * by TipoMovimiento. The caller sets the public properties before the form loads, because
 * Maestra_Load reads them: asignaBotones sets button captions and visibility, then initVars clears
 * the controls. Aceptar checks validation, opens the DB connection and calls guardarDatos; in mode
 * 1 the form is then cleared for the next entry, and in mode 2 it closes. Cancelar clears the form
 * in mode 1; in mode 2, after the user confirms, it sets TipoMovimiento to 3 and runs the same
 * guardarDatos step to delete the record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DrariNex
{
    namespace Capturas        
    {
        public partial class Maestra : DevExpress.XtraBars.Ribbon.RibbonForm
        {
            #region "Variables"
            /// <summary>
            /// Only the values 1 and 2 match the switch cases in asignaBotones and the two button
            /// handlers; the Cancelar handler sets it to 3 before a delete.
            /// </summary>
            int _tipoMovimiento;
            /// <summary>
            /// initVars resets this to 0 in mode 1, so each save after a clear starts as a new
            /// record; mode 2 keeps the value the caller set.
            /// </summary>
            int _id;
            string _tema;
            string _btnAltasCaption;
            string _btnCancelarCaption;
            bool _btnAltasVisible;
            bool _btnCancelarVisible;
            /// <summary>
            /// When true, button visibility comes from BtnAltasVisible and BtnCancelarVisible; when
            /// false, it comes from permiso and TipoMovimiento.
            /// </summary>
            bool _botonesProg;
            /// <summary>
            /// The constructor fills this with a new csPermiso; a caller can replace it through
            /// Permiso before the form loads.
            /// </summary>
            csPermiso permiso;
            /// <summary>
            /// Set to true only around the initVars calls made after a mode 1 save or a mode 1
            /// clear; during the initVars call from Maestra_Load it stays false.
            /// </summary>
            bool _limpiando;
            #endregion

            #region "Propiedades"
            public int TipoMovimiento
            {
                get { return _tipoMovimiento; }
                set { _tipoMovimiento = value; }
            }

            public int Id
            {
                get { return _id; }
                set { _id = value; }
            }

            public string Tema
            {
                get { return _tema; }
                set { _tema = value; }
            }

            public string BtnAltasCaption
            {
                get { return _btnAltasCaption; }
                set { _btnAltasCaption = value; }
            }

            public string BtnCancelarCaption
            {
                get { return _btnCancelarCaption; }
                set { _btnCancelarCaption = value; }
            }

            public bool BtnAltasVisible
            {
                get { return _btnAltasVisible; }
                set { _btnAltasVisible = value; }
            }

            public bool BtnCancelarVisible
            {
                get { return _btnCancelarVisible; }
                set { _btnCancelarVisible = value; }
            }

            public bool BotonesProg
            {
                get { return _botonesProg; }
                set { _botonesProg = value; }
            }

            public csPermiso Permiso
            {
                get { return permiso; }
                set { permiso = value; }
            }
            #endregion

            #region "Constructores"
            public Maestra()
            {
                // The constructor creates this, and every save and delete opens and closes its
                // connection through ComandosDB.
                DB = new Dbase.DefineBase(String.Empty, 3, "");
                _tema = String.Empty;
                _btnAltasCaption = String.Empty;
                _btnCancelarCaption = String.Empty;
                permiso = new csPermiso();
                InitializeComponent();
                // This sets the default DevExpress look and feel, which applies to the whole
                // process, so every form that uses the default skin takes on csGlobal.skin.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
                this.Icon = xBasic.setIcon();                    
            }
            #endregion

            #region "Members"
            private Dbase.DefineBase DB;

            /// <summary>
            /// An empty caption leaves the designer text ("Aceptar" or "Cancelar") in place. This
            /// code only ever hides buttons and never shows them again, so with BotonesProg true
            /// and the visibility flags left at their default of false, both buttons are hidden.
            /// Example: BotonesProg false, TipoMovimiento 2, Cambios true, Bajas false hides only
            /// Cancelar, which acts as delete in this mode.
            /// </summary>
            private void asignaBotones()
            {
                if (BtnAltasCaption != String.Empty)
                    rbtnAceptar.Caption = BtnAltasCaption;
                if (BtnCancelarCaption != String.Empty)
                    rbtnCancelar.Caption = BtnCancelarCaption;
                if (BotonesProg)
                {
                    if (!this.BtnAltasVisible)
                        rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!this.BtnCancelarVisible)
                        rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    switch (TipoMovimiento)
                    {
                        case 1:
                            // Without Altas in a new-record form, both buttons are hidden and only
                            // Salir remains.
                            if (!permiso.Altas)
                            {
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            }
                            break;
                        case 2:
                            if (!permiso.Cambios)
                                rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            if (!permiso.Bajas)
                                rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            break;
                    }
                }
            }

            /// <summary>
            /// Clears control values and any error icons on errorProv, so a reset form shows no
            /// validation marks left over from an earlier entry.
            /// </summary>
            private void initVars()
            {
                xBasic.LimpiaControles(this);
                xBasic.LimpiaErrores(this, errorProv);
                if (TipoMovimiento == 1)
                    this.Id = 0;
            }

            private void cargarDatos()
            {
            }            

            private void guardarDatos()
            {
            }
            #endregion

            #region "Events"
            private void Maestra_Load(object sender, EventArgs e)
            {
                // Buttons are set up before the controls are cleared.
                asignaBotones();
                initVars();
            }

            private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                this.Close();
            }

            private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                // All three buttons are disabled while the save runs, so a second click cannot
                // start another save or close the form partway through.
                rbtnAceptar.Enabled = false;
                rbtnCancelar.Enabled = false;
                rbtnSalir.Enabled = false;
                // If any control fails validation, the buttons come back on and no connection is
                // opened.
                if (!this.ValidateChildren())
                {
                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    rbtnSalir.Enabled = true;
                    return;
                }
                switch (TipoMovimiento)
                {
                    case 1:
                        // The finally block runs even after the return in catch, so the buttons
                        // are re-enabled and the connection is closed on failure too; the clear
                        // below runs only after a successful save.
                        try
                        {
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            guardarDatos();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        finally
                        {
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        _limpiando = true;
                        initVars();
                        _limpiando = false;
                        break;
                    case 2:
                        try
                        {
                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            DB.ComandosDB.AbreConexion();
                            guardarDatos();
                            // Close is inside the try, so when the save fails the form stays open
                            // with the user's data still in it.
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                            DB.ComandosDB.CierraConexion();
                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        break;
                }
            }

            private void rbtnCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                rbtnAceptar.Enabled = false;
                rbtnCancelar.Enabled = false;
                rbtnSalir.Enabled = false;
                // In mode 1 Cancelar only clears the form; no database work takes place.
                switch (TipoMovimiento)
                {
                    case 1:
                        try
                        {
                            _limpiando = true;
                            initVars();
                            _limpiando = false;                                                        
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally
                        {
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                        break;
                    case 2:
                        // Choosing No re-enables the buttons and leaves the record and the mode as
                        // they were.
                        if (MessageBox.Show("El registro será eliminado, desea continuar?", "Eliminar registro", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                DB.ComandosDB.AbreConexion();
                                // TipoMovimiento is changed to 3 before guardarDatos is called, so
                                // it holds 3 while the save step runs and a delete is done instead
                                // of an update.
                                TipoMovimiento = 3;
                                guardarDatos();
                                this.Close();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            finally
                            {                                
                                rbtnAceptar.Enabled = true;
                                rbtnCancelar.Enabled = true;
                                rbtnSalir.Enabled = true;
                                DB.ComandosDB.CierraConexion();
                                Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                        }
                        else
                        {
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            rbtnSalir.Enabled = true;
                        }
                        break;
                }
            }
            #endregion
        }
    }
}
