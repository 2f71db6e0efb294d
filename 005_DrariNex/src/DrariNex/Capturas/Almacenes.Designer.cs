namespace DrariNex.Capturas {
    using System;

    public class Almacenes : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public int TipoMovimiento
        {
            get
            {
                return _tipoMovimiento;
            }
            set
            {
                _tipoMovimiento = value;
            }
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
        public csPermiso Permiso
        {
            get {
                return permiso;
            }
            set {
                permiso = value;
            }
        }

        Dbase.DefineBase DB;
        private int _tipoMovimiento;
        private int _id;
        private String _btnAltasCaption;
        private String _btnCancelarCaption;
        private bool _btnAltasVisible;
        private bool _btnCancelarVisible;
        private bool _botonesProg;
        private csPermiso permiso;
        private bool _limpiando;
        
        public Almacenes()
        {
            DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

            _btnAltasCaption = string.Empty;
            _btnCancelarCaption = string.Empty;
            permiso = new csPermiso();

            InitializeComponent();

            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = csGlobal.skin;

            this.Icon = xBasic.setIcon();
        }

        private void AsignaBotones()
        {
            if (BtnAltasCaption != string.Empty)
                rbtnAceptar.Caption = BtnAltasCaption;

            if (BtnCancelarCaption != string.Empty)
                rbtnCancelar.Caption = BtnCancelarCaption;

            if (_botonesProg)
            {
                if (!BtnAltasVisible)
                    rbtnAceptar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                if (!BtnCancelarVisible)
                    rbtnCancelar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                switch (TipoMovimiento)
                {
                    case 1:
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

        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);

            if (TipoMovimiento == 1)
                Id = 0;
        }

        private void CargarDatos()
        {
            try
            {
                csqlAlmacenes qAlmacenes = new csqlAlmacenes();
                using (System.Data.DataTable dtAlmacenes = qAlmacenes.LeeAlmacenXIdAlmacen(Id))
                {
                    if (dtAlmacenes.Rows.Count > 0)
                    {
                        System.Data.DataRow fila = dtAlmacenes.Rows[0];
                        txtCodigo.Text = xBasic.AsignaCampo(fila, "Codigo", txtCodigo);
                        txtDescripcion.Text = xBasic.AsignaCampo(fila, "Descripcion", txtDescripcion);
                    }
                }
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al cargar los datos del almacén: " + ex.Message,
                                                     csGlobal.nomApp,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void GuardarDatos(String NomSP)
        {
            try
            {
                System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> PARAM = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", PARAM);
                xBasic.AsignaParams("p_Codigo", txtCodigo, "Input", PARAM);
                xBasic.AsignaParams("p_Descripcion", txtDescripcion, "Input", PARAM);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", PARAM);
                xBasic.AsignaParams("p_IdAlmacen", Id, "Input", PARAM);
                xBasic.AsignaParams("p_LastIdAlmacen", Id, "Output", PARAM);

                DB.ComandosDB.Ejecuta("SP", NomSP, PARAM.ToArray(), false);

                if (TipoMovimiento == 1)
                {
                    if (Convert.ToInt32(PARAM[PARAM.Count - 1].Value) != 0)
                        Id = Convert.ToInt32(PARAM[PARAM.Count - 1].Value);
                }
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        private void Almacenes_Load(System.Object sender, System.EventArgs e)
        {
            AsignaBotones();
            InitVars();

            switch(TipoMovimiento)
            {
                case 1:
                    txtCodigo.Focus();
                    break;

                case 2:
                    CargarDatos();
                    txtCodigo.Bloquea();
                    break;
            }
        }

        private void Almacenes_Resize(System.Object sender, System.EventArgs e)
        {
            this.Refresh();
        }

        private void rbtnSalir_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void rbtnAceptar_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;
            rbtnSalir.Enabled = false;

            if (!this.ValidateChildren())
            {
                rbtnAceptar.Enabled = true;
                rbtnCancelar.Enabled = true;
                rbtnSalir.Enabled = true;
                return;
            }

            switch(TipoMovimiento)
            {
                case 1:
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        DB.ComandosDB.AbreConexion();
                        GuardarDatos("ActualizaAlmacenes");

                        _limpiando = true;
                        InitVars();
                        txtCodigo.Focus();
                        _limpiando = false;
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message,
                                                             csGlobal.nomApp,
                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        DB.ComandosDB.CierraConexion();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    break;

                case 2:
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        DB.ComandosDB.AbreConexion();
                        GuardarDatos("ActualizaAlmacenes");

                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar guardar los datos: " + ex.Message,
                                                             csGlobal.nomApp,
                                                             System.Windows.Forms.MessageBoxButtons.OK,
                                                             System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                        rbtnSalir.Enabled = true;
                        DB.ComandosDB.CierraConexion();
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    break;
            }
        }

        private void rbtnCancelar_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rbtnAceptar.Enabled = false;
            rbtnCancelar.Enabled = false;

            switch (TipoMovimiento)
            {
                case 1:
                    try
                    {
                        _limpiando = true;
                        InitVars();
                        txtCodigo.Focus();
                        _limpiando = false;
                    }
                    catch(Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar limpiar la ventana: " + ex.Message,
                                                            csGlobal.nomApp,
                                                            System.Windows.Forms.MessageBoxButtons.OK,
                                                            System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnAceptar.Enabled = true;
                        rbtnCancelar.Enabled = true;
                    }
                    break;
                   

                case 2:
                    csqlInventarios qInventarios = new csqlInventarios();
                    using(System.Data.DataTable dtInventarios = qInventarios.CuentaInventariosXIdAlmacen(Id))
                    {
                        if (Convert.ToInt32( xBasic.AsignaCampo(dtInventarios.Rows[0], "Inventarios", null)) > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("El almacén cuenta con movimientos, no se puede eliminar",
                                                                 csGlobal.nomApp,
                                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Asterisk);
                            rbtnAceptar.Enabled = true;
                            rbtnCancelar.Enabled = true;
                            return;
                        }
                    }

                    if (System.Windows.Forms.MessageBox.Show("El registro será eliminado, desea continuar?",
                                                             "Eliminar registro",
                                                             System.Windows.Forms.MessageBoxButtons.YesNo,
                                                             System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                            DB.ComandosDB.AbreConexion();

                            TipoMovimiento = 3;   // 3 borrar
                            GuardarDatos("ActualizaAlmacenes");

                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show("Se presentó el siguiente problema al intentar eliminar los datos: " + ex.Message,
                                                                 csGlobal.nomApp,
                                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                                 System.Windows.Forms.MessageBoxIcon.Error);
                        }
                        finally
                        {
                            DB.ComandosDB.CierraConexion();
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        return;
                    }

                    rbtnAceptar.Enabled = true;
                    rbtnCancelar.Enabled = true;
                    break;
            }
        }

        private void txtCodigo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_limpiando)
                return;

            errorProv.SetError(txtCodigo, string.Empty);
            if (!xBasic.EsCampoVacio(errorProv, txtCodigo, e, "Favor de capturar el código del almacén"))
            {
                if (TipoMovimiento == 1)
                {
                    csqlAlmacenes qAlmacenes = new csqlAlmacenes();
                    using (System.Data.DataTable dtAlmacenes = qAlmacenes.LeeAlmacenxCodigo(txtCodigo.Text))
                    {
                        if (dtAlmacenes.Rows.Count > 0)
                        {
                            errorProv.SetError(txtCodigo, "El código del almacén ya existe, favor de verificar");
                            e.Cancel = true;
                        }
                    }
                }
            }
        }


        #region ---------- DEFINICION DE CONTROLES ------------

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider errorProv;
        #endregion ---------- DEFINICION DE CONTROLES ------------
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private JALRATO.txtBox txtDescripcion;
        private JALRATO.txtBox txtCodigo;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonCtrl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rPageInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAccion;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem rbtnAceptar;
        private DevExpress.XtraBars.BarButtonItem rbtnCancelar;
        private DevExpress.XtraBars.BarButtonItem rbtnSalir;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region -------------- Windows Form Designer generated code ---------------------

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Almacenes));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDescripcion = new JALRATO.txtBox();
            this.txtCodigo = new JALRATO.txtBox();
            this.ribbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rbtnAceptar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnCancelar = new DevExpress.XtraBars.BarButtonItem();
            this.rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            this.rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgAccion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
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
            this.label4.Location = new System.Drawing.Point(31, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 171;
            this.label4.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 175);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 170;
            this.label5.Text = "Código";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Decimales = 0;
            this.txtDescripcion.Location = new System.Drawing.Point(104, 196);
            this.txtDescripcion.MaxLength = 100;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(461, 21);
            this.txtDescripcion.TabIndex = 2;
            this.txtDescripcion.TipoDato = "S";
            this.txtDescripcion.Valor = "";
            // 
            // txtCodigo
            // 
            this.txtCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo.Decimales = 0;
            this.txtCodigo.Location = new System.Drawing.Point(104, 172);
            this.txtCodigo.MaxLength = 45;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(225, 21);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TipoDato = "S";
            this.txtCodigo.Valor = "";
            this.txtCodigo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigo_Validating);
            // 
            // ribbonCtrl
            // 
            this.ribbonCtrl.ExpandCollapseItem.Id = 0;
            this.ribbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonCtrl.ExpandCollapseItem,
            this.rbtnAceptar,
            this.rbtnCancelar,
            this.rbtnSalir});
            this.ribbonCtrl.Location = new System.Drawing.Point(0, 0);
            this.ribbonCtrl.MaxItemId = 4;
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
            // rbtnCancelar
            // 
            this.rbtnCancelar.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnCancelar.Caption = "Cancelar";
            this.rbtnCancelar.Id = 2;
            this.rbtnCancelar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rbtnCancelar.ImageOptions.SvgImage")));
            this.rbtnCancelar.ItemAppearance.Hovered.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rbtnCancelar.ItemAppearance.Hovered.Options.UseBackColor = true;
            this.rbtnCancelar.Name = "rbtnCancelar";
            this.rbtnCancelar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rbtnCancelar_ItemClick);
            // 
            // rbtnSalir
            // 
            this.rbtnSalir.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rbtnSalir.Caption = "Salir";
            this.rbtnSalir.Id = 3;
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
            this.rPageInicio.Text = "Almacén";
            // 
            // rpgAccion
            // 
            this.rpgAccion.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.rpgAccion.ItemLinks.Add(this.rbtnAceptar);
            this.rpgAccion.ItemLinks.Add(this.rbtnCancelar, true);
            this.rpgAccion.ItemLinks.Add(this.rbtnSalir, true);
            this.rpgAccion.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            this.rpgAccion.Name = "rpgAccion";
            this.rpgAccion.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 237);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonCtrl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(577, 24);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // Almacenes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 261);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtDescripcion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonCtrl);
            this.Name = "Almacenes";
            this.Ribbon = this.ribbonCtrl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Maestra";
            this.Load += new System.EventHandler(this.Almacenes_Load);
            this.Resize += new System.EventHandler(this.Almacenes_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonCtrl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion -------------- Windows Form Designer generated code ---------------------
    }
}
