/*
 * Lets the user pick a currency from a lookup list, shows its description, and edits the two words
 * used for it in an amount-in-words sentence, then saves them through a stored procedure. On load,
 * the form applies the ribbon button settings, clears the controls and fills the lookup. Picking
 * an entry loads its details into the text boxes. Aceptar validates the form, runs
 * "ActualizaMonedas" inside an open connection, and then clears the form and reloads the list. The
 * _forzar flag is shared between the two lookup handlers and suppresses one popup after each
 * selection.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
#endregion

namespace DrariNex.Capturas
{
    public class Monedas : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Only the value 1 lets guardarDatos copy a returned id into Id.
        /// </summary>
        private int _tipoMovimiento;
        private int _id;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private bool _limpiando;
        /// <summary>
        /// Set by luMonedas_EditValueChanged and cleared by the next luMonedas_QueryPopUp, so it
        /// cancels exactly one popup.
        /// </summary>
        private bool _forzar;
        
        private Dbase.DefineBase DB;
        
        private string _btnAltasCaption;
        private string _btnCancelarCaption;
        private csPermiso permiso;
        /// <summary>
        /// Source for luMonedas; it is replaced on every cargaMonedas call.
        /// </summary>
        private DataTable dtMonedas;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private JALRATO.txtBox txtDescripcion;
        private JALRATO.txtBox txtTipoMoneda;
        private System.Windows.Forms.Label label3;
        private JALRATO.txtBox txtMoneda;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit luMonedas;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;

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

        #region constructor
        public Monedas()
        {
            // Created before InitializeComponent, so the connection object exists before any event
            // handler can run.
            DB = new Dbase.DefineBase(String.Empty, 3, "");
            _btnAltasCaption = String.Empty;
            _btnCancelarCaption = String.Empty;
            permiso = new csPermiso();
            dtMonedas = new DataTable();
            InitializeComponent();
            // Changes the default skin for the whole application, not just this form.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
        } 
        #endregion

        #region funciones y procedimientos

        /// <summary>
        /// The caption is replaced only when one was supplied. Visibility changes only when
        /// BotonesProg is true; in that case, Aceptar is hidden if BtnAltasVisible is false or the
        /// permission lacks Cambios.
        /// </summary>
        private void asignaBotones()
        {
            if (BtnAltasCaption != String.Empty)
            {
                rbtnAceptar.Caption = BtnAltasCaption;
            }

            if (BotonesProg)
            {
                if (!BtnAltasVisible)
                {
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else if (!permiso.Cambios)
                {
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        private void initVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
        }

        private void cargaMonedas()
        {
            csqlSAT oSAT = new csqlSAT();

            // The selected EditValue is the IdMoneda, while the box displays Codigo.
            dtMonedas = oSAT.LeeSATMonedas();

            luMonedas.Properties.DataSource = dtMonedas;
            luMonedas.Properties.ValueMember = "IdMoneda";
            luMonedas.Properties.DisplayMember = "Codigo";
        }

        private void cargarDatos()
        {
            try
            {
                csqlSAT oSAT = new csqlSAT();

                // With nothing selected, EditValue is null, and Convert.ToInt32 turns it into 0.
                using (DataTable dtMones = oSAT.LeeSATMonedaxId(Convert.ToInt32(luMonedas.EditValue)))
                {
                    // Only the first row is used; if no row comes back, the text boxes keep their
                    // previous contents.
                    if (dtMones.Rows.Count > 0)
                    {
                        DataRow dr = dtMones.Rows[0];

                        txtDescripcion.Text = xBasic.AsignaCampo(dr, "Descripcion", txtDescripcion);
                        txtMoneda.Text = xBasic.AsignaCampo(dr, "Moneda", txtMoneda);
                        txtTipoMoneda.Text = xBasic.AsignaCampo(dr, "TipoMoneda", txtTipoMoneda);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and not rethrown, so a failed load leaves the form open
                // and usable.
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la moneda: " + ex.Message, csGlobal.nomApp,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// The caller must open the connection first, as rbtnAceptar_ItemClick does. Only the two
        /// edited words and the selected id are sent; the description is display-only.
        /// </summary>
        private void guardarDatos(string NomSP)
        {
            try
            {
                List<SqlParameter> lstParam = new List<SqlParameter>();

                xBasic.AsignaParams("p_Moneda", txtMoneda, "Input", lstParam);
                xBasic.AsignaParams("p_TipoMoneda", txtTipoMoneda, "Input", lstParam);
                xBasic.AsignaParams("p_IdMoneda", Convert.ToInt32(luMonedas.EditValue), "Input", lstParam);

                DB.ComandosDB.Ejecuta("SP", NomSP, lstParam.ToArray(), false);

                //Si todo salió bien verifico si se asigno el Id        
                if (TipoMovimiento == 1 && Convert.ToInt32(lstParam[(lstParam.Count - 1)].Value) != 0)
                {
                    // The last parameter in the list is p_IdMoneda, so a new id is read from it
                    // only when TipoMovimiento is 1 and the value is nonzero.
                    Id = Convert.ToInt32(lstParam[(lstParam.Count - 1)].Value);
                }
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                // Only the message is carried to the caller, which shows it in its own error box.
                throw new Exception(ex.Message);
            }
        } 
        #endregion

        #region eventos
        /// <summary>
        /// The order matters: buttons are set first, controls are cleared before the list is
        /// loaded, and focus then goes to the lookup for the first selection.
        /// </summary>
        private void Monedas_Load(object sender, EventArgs e)
        {
            asignaBotones();
            initVars();
            cargaMonedas();
            luMonedas.Focus();
        }

        private void Monedas_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void luMonedas_EditValueChanged(object sender, EventArgs e)
        {
            if (_limpiando)
                return;

            // The flag is raised before ShowPopup, so luMonedas_QueryPopUp cancels that popup
            // instead of opening the list again right after a choice.
            _forzar = true;

            luMonedas.ShowPopup();
            cargarDatos();
        }

        private void luMonedas_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                // Clearing the flag here means later popups opened by the user are not blocked.
                e.Cancel = true;
                _forzar = false;
            }
        }

        //salir del formulario
        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        //evento para guardar los datos
        private void rbtnAceptar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both buttons stay disabled for the whole save, which prevents a second click or
            // closing the form mid-save.
            rbtnAceptar.Enabled = false;
            rbtnSalir.Enabled = false;

            // If validation fails, the buttons are re-enabled and the method returns before any
            // connection is opened.
            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnSalir.Enabled = true;

                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DB.ComandosDB.AbreConexion();
                guardarDatos("ActualizaMonedas");
                
                // After a successful save, the form is cleared and the list is reloaded so it
                // reflects the stored values.
                this.initVars();
                cargaMonedas();
                luMonedas.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message, csGlobal.nomApp,
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                this.rbtnAceptar.Enabled = true;
                this.rbtnSalir.Enabled = true;

                // Runs on success and on failure, so the connection is closed and the buttons come
                // back either way.
                DB.ComandosDB.CierraConexion();
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        #region diseño
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The description box is read-only and skipped by Tab. The two editable boxes force upper
        /// case and accept up to 45 characters. They are placed inside the sample sentence
        /// (1,254.23 in words) so the user sees where each word appears. The lookup's IdMoneda
        /// column is hidden, and the lookup events and ribbon clicks are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Monedas));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescripcion = new JALRATO.txtBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMoneda = new JALRATO.txtBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTipoMoneda = new JALRATO.txtBox();
            this.luMonedas = new DevExpress.XtraEditors.LookUpEdit();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMonedas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 171;
            this.label4.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 170;
            this.label5.Text = "Código";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Decimales = 0;
            this.txtDescripcion.Location = new System.Drawing.Point(104, 198);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(461, 21);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.TabStop = false;
            this.txtDescripcion.TipoDato = "S";
            this.txtDescripcion.Valor = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 13);
            this.label1.TabIndex = 173;
            this.label1.Text = "LA CANTIDAD 1,254.23 EN LETRA SE EXPRESA COMO:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 283);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(224, 13);
            this.label2.TabIndex = 174;
            this.label2.Text = "UN MIL DOSCIENTOS CINCUENTA Y CUATRO";
            // 
            // txtMoneda
            // 
            this.txtMoneda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoneda.Decimales = 0;
            this.txtMoneda.Location = new System.Drawing.Point(260, 279);
            this.txtMoneda.MaxLength = 45;
            this.txtMoneda.Name = "txtMoneda";
            this.txtMoneda.Size = new System.Drawing.Size(155, 21);
            this.txtMoneda.TabIndex = 3;
            this.txtMoneda.TipoDato = "S";
            this.txtMoneda.Valor = "PESOS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(420, 284);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 176;
            this.label3.Text = "23/100";
            // 
            // txtTipoMoneda
            // 
            this.txtTipoMoneda.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoMoneda.Decimales = 0;
            this.txtTipoMoneda.Location = new System.Drawing.Point(466, 280);
            this.txtTipoMoneda.MaxLength = 45;
            this.txtTipoMoneda.Name = "txtTipoMoneda";
            this.txtTipoMoneda.Size = new System.Drawing.Size(99, 21);
            this.txtTipoMoneda.TabIndex = 4;
            this.txtTipoMoneda.TipoDato = "S";
            this.txtTipoMoneda.Valor = "";
            // 
            // luMonedas
            // 
            this.luMonedas.Location = new System.Drawing.Point(104, 173);
            this.luMonedas.Name = "luMonedas";
            this.luMonedas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMonedas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdMoneda", "IdMoneda", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.luMonedas.Properties.NullText = "";
            this.luMonedas.Size = new System.Drawing.Size(100, 20);
            this.luMonedas.TabIndex = 1;
            this.luMonedas.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.luMonedas_QueryPopUp);
            this.luMonedas.EditValueChanged += new System.EventHandler(this.luMonedas_EditValueChanged);
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 3;
            this.ribbonCtrl.Name = "ribbonCtrl";
            this.ribbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rPageInicio});
            this.ribbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonCtrl.Size = new System.Drawing.Size(577, 158);
            this.ribbonCtrl.StatusBar = this.ribbonStatusBar1;
            // 
            // rbtnAceptar
            // 
            this.rbtnAceptar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnAceptar.Caption = "Aceptar";
            this.rbtnAceptar.Id = 1;
            this.rbtnAceptar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnAceptar.ImageOptions.SvgImage")));
            this.rbtnAceptar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnAceptar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnAceptar.Name = "rbtnAceptar";
            this.rbtnAceptar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnAceptar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 2;
            this.rbtnSalir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnSalir.ImageOptions.SvgImage")));
            this.rbtnSalir.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnSalir.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnSalir.Name = "rbtnSalir";
            this.rbtnSalir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnSalir_ItemClick);
            // 
            // rPageInicio
            // 
            this.rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgAccion});
            this.rPageInicio.Name = "rPageInicio";
            this.rPageInicio.Text = "Monedas";
            // 
            // rpgAccion
            // 
            this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAccion.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAccion.Name = "rpgAccion";
            this.rpgAccion.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 326);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // Monedas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 350);
            this.Controls.Add(this.luMonedas);
            this.Controls.Add(this.txtTipoMoneda);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMoneda);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Monedas";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Monedas";
            this.Load += new System.EventHandler(this.Monedas_Load);
            this.Resize += new System.EventHandler(this.Monedas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMonedas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
