/*
 * Runs the download and processing of remisiones from a ribbon form and shows the results in three
 * read-only grids: sales, cancellations and inventory inconsistencies. When the form loads,
 * AsignaBotones hides or relabels the download button and InitVars clears the controls. Clicking
 * the download button asks for confirmation, then calls prSincronizaMQ.ProcesaRemisionesMQ in
 * ProcesaRemisiones. That method copies the resulting lists into the form's fields, and CargaGrids
 * binds those fields to the grids. Whether prSincronizaMQ.Encabezado is null decides which pair of
 * lists the processing fills and the grids show: the current lists or the Old ones.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

using System.ComponentModel;
using DevExpress.XtraEditors;
using ObjetosZalneren;

namespace DrariNex.Capturas
{
    public partial class VisorRemisionesMQ : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Dbase.DefineBase DB = new Dbase.DefineBase(string.Empty, 3, "");
        private int _tipoMovimiento;
        private int _id;
        private string _tema;
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private csPermiso permiso;        
        /// <summary>
        /// Starts as an empty list so the inconsistency grid has something to bind before any
        /// download. ProcesaRemisiones replaces it with the processing object's list on every run.
        /// </summary>
        private BindingList<csExistenciasErrorMQ> _lstInconsistencias;

        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }
        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }
        public string Tema
        {
            get
            {
                return _tema;
            }

            set
            {
                _tema = value;
            }
        }
        public string BtnAltasCaption
        {
            get
            {
                return _btnAltasCaption;
            }

            set
            {
                _btnAltasCaption = value;
            }
        }

        public string BtnCancelarCaption
        {
            get
            {
                return _btnCancelarCaption;
            }

            set
            {
                _btnCancelarCaption = value;
            }
        }

        public bool BtnAltasVisible
        {
            get
            {
                return _btnAltasVisible;
            }

            set
            {
                _btnAltasVisible = value;
            }
        }

        public bool BtnCancelarVisible
        {
            get
            {
                return _btnCancelarVisible;
            }

            set
            {
                _btnCancelarVisible = value;
            }
        }

        /// <summary>
        /// When true, AsignaBotones takes the download button's visibility from BtnAltasVisible
        /// alone and ignores Permiso.
        /// </summary>
        public bool BotonesProg
        {
            get
            {
                return _botonesProg;
            }

            set
            {
                _botonesProg = value;
            }
        }

        /// <summary>
        /// Its Altas and Cambios flags decide whether the download button is hidden, unless
        /// BotonesProg is set.
        /// </summary>
        public csPermiso Permiso
        {
            get
            {
                return permiso;
            }

            set
            {
                permiso = value;
            }
        }

        /// <summary>
        /// The fields get their defaults before InitializeComponent runs. The skin is set on
        /// UserLookAndFeel.Default, which applies to every DevExpress form in the application, not
        /// only this one.
        /// </summary>
        public VisorRemisionesMQ()
        {
            _tema = string.Empty;
            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            permiso = new csPermiso();
            _lstInconsistencias = new BindingList<csExistenciasErrorMQ>();

            InitializeComponent();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            Icon = xBasic.setIcon();
        }

        /// <summary>
        /// The caption is replaced only when BtnAltasCaption is non-empty. Visibility is only ever
        /// set to Never, never restored. For example, with BotonesProg false, TipoMovimiento equal
        /// to Alta and permiso.Altas false, the button is hidden. With BotonesProg true and
        /// BtnAltasVisible true, it stays visible whatever the permissions are.
        /// </summary>
        void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty) { rbtnDescargar.Caption = BtnAltasCaption; }

            if (BotonesProg)
            {
                if (!BtnAltasVisible) { rbtnDescargar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
            }
            else if (TipoMovimiento == (int)Tipo_Movimiento.Alta && !permiso.Altas)
            {
                rbtnDescargar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else if (TipoMovimiento == (int)Tipo_Movimiento.Modificacion && !permiso.Cambios)
            {
                rbtnDescargar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Clears the form's controls and error marks. For an Alta, Id is also reset to 0.
        /// </summary>
        private void InitVars()
        {          
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == (int)Tipo_Movimiento.Alta) { Id = 0; }
        }

        /// <summary>
        /// BeginUpdate on all three grids holds back repainting while they are rebound. Each
        /// DataSource is set to null before being reassigned, so a grid re-reads even when it gets
        /// the same list instance again. ForceInitialize builds the views right away. EndUpdate
        /// sits in finally, so a failed bind never leaves the grids locked.
        /// </summary>
        void CargaGrids()
        {
            gRemisiones.BeginUpdate();
            gCancelaciones.BeginUpdate();
            gInconsistencias.BeginUpdate();
            try
            {
                gRemisiones.DataSource = null;
                // When the current sales list is null, the grid shows the Old list instead. The
                // cancellations grid below follows the same rule.
                if (_lstVentas != null)
                {
                    gRemisiones.DataSource = _lstVentas;
                }
                else
                {
                    gRemisiones.DataSource = _lstVentasOld;
                }

                gRemisiones.ForceInitialize();

                gCancelaciones.DataSource = null;
                if (_lstCancelaciones != null)
                {
                    gCancelaciones.DataSource = _lstCancelaciones;
                }
                else
                {
                    gCancelaciones.DataSource = _lstCancelacionesOld;
                }

                gCancelaciones.ForceInitialize();

                gInconsistencias.DataSource = null;
                gInconsistencias.DataSource = _lstInconsistencias;
                gInconsistencias.ForceInitialize();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                gRemisiones.EndUpdate();
                gCancelaciones.EndUpdate();
                gInconsistencias.EndUpdate();
            }
        }

        /// <summary>
        /// A non-null Encabezado fills the current lists; otherwise the Old lists are filled.
        /// Fields in the branch that is not taken keep whatever they held from an earlier run.
        /// Inconsistencies are always replaced. Any failure is rethrown as a new Exception that
        /// carries only the message.
        /// </summary>
        void ProcesaRemisiones()
        {
            try
            {
                prSincronizaMQ procesos = new prSincronizaMQ();
                                
                procesos.ProcesaRemisionesMQ();
                if (procesos.Encabezado !=null)
                {
                    _lstVentas = procesos.LstRemisiones;
                    _lstCancelaciones = procesos.LstCancelaciones;
                }
                else
                {
                    _lstVentasOld = procesos.LstRemisionesOld;
                    _lstCancelacionesOld = procesos.LstCancelacionesOld;
                }
                
                _lstInconsistencias = procesos.LstInconsistencias;
                CargaGrids();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region "Eventos"
        /// <summary>
        /// AsignaBotones runs before InitVars, so the buttons are configured before the controls
        /// are cleared.
        /// </summary>
        private void VisorRemisionesMQ_Load(object sender, EventArgs e)
        {
            AsignaBotones();
            InitVars();
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void rbtnDescargar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        // Both ribbon buttons are disabled while processing runs and both are re-enabled in
        // finally, so the download can be run again.
        rbtnDescargar.Enabled = false; rbtnSalir.Enabled = false;

            try
            {
                // Answering No skips all processing, but the finally block still re-enables both
                // buttons.
                if (MessageBox.Show("El tiempo de ejecución puede demorar varios minutos dependiendo del número de remisiones por descargar y procesar, desea continuar?",
                    csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ProcesaRemisiones();
                    // Which message appears depends only on the counts of the current sales and
                    // cancellation lists, not the Old ones.
                    if (_lstVentas.Count > 0 || _lstCancelaciones.Count > 0)
                    {
                        MessageBox.Show("Proceso concluido correctamente, por favor verifique las posibles inconsistencias de inventarios", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("No se localizaron remisiones pendientes de procesar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error from processing or binding ends here, and the user sees only its
                // message text.
                MessageBox.Show("Se presentó el siguiente problema al procesar las remisiones " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Resets the wait cursor on every path: success, cancellation or error.
                Cursor.Current = Cursors.Default;
                rbtnDescargar.Enabled = true;
                rbtnSalir.Enabled = true;
            }
        }
        #endregion

    }
}
