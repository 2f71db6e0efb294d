/*
 * Edits one origin and destination pair of a CartaPorte's LstUbicaciones inside a flyout panel
 * whose Aceptar, Cancelar and Seleccionar buttons all go to fPanel_ButtonClick. On load the
 * control fills the country catalog and, when TipoMovimiento is 2, copies the entry whose
 * IdUbicacion matches into the editors. Leaving a postal code box reloads its colonia list, and
 * picking a colonia loads the matching municipio and localidad catalogs and fills state and
 * country. Aceptar runs Revalida, writes the editors into a new or existing entry through
 * AsignaUbicaciones, then refreshes the host form. The _forzar flag is shared by every lookup's
 * value-change and popup handlers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DrariNex
{
    public partial class ucUbicaciones: UserControl
    {

        /// <summary>
        /// Host form; fPanel_ButtonClick uses it when it is not null and otherwise falls back to
        /// frmTraslado, so one of the two must be set before any panel button is pressed.
        /// </summary>
        public DrariNex.Capturas.Facturas frmFactura;
        public DrariNex.Capturas.NotasTraslado frmTraslado;
        /// <summary>
        /// Used only by the location browser opened from the Seleccionar button.
        /// </summary>
        private Dbase.DefineBase DB = new Dbase.DefineBase(csGlobal.connEmpresa, 3, "");

        /// <summary>
        /// Key compared against csCartaPorteUbicaciones.IdUbicacion to find the entry being edited
        /// when TipoMovimiento is 2.
        /// </summary>
        private string _idUbicacion = string.Empty;
        private DataTable dtColoniasOrigenSAT = new DataTable();
        private DataTable dtMunicipiosOrigenSAT = new DataTable();
        private DataTable dtLocalidadesOrigenSAT = new DataTable();
        private DataTable dtColoniasDestinoSAT = new DataTable();
        private DataTable dtMunicipiosDestinoSAT = new DataTable();
        private DataTable dtLocalidadesDestinoSAT = new DataTable();
        private DataTable dtPaisesSAT = new DataTable();
        /// <summary>
        /// Filled only by CargaUbicacion from a stored location; its Ubicacion property is the
        /// source read by AsignaObjetos.
        /// </summary>
        private csUbicaciones ubi = new csUbicaciones();
        /// <summary>
        /// 1 adds a new entry and generates folios; 2 edits the entry matching IdUbicacion and
        /// loads it on panel load.
        /// </summary>
        private int _tipoMovimiento;
        private int _idCliente;
        /// <summary>
        /// Set by every lookup's EditValueChanged just before ShowPopup; the shared QueryPopUp
        /// handler cancels that popup and clears the flag, so a value change never leaves a lookup
        /// open.
        /// </summary>
        private bool _forzar = false;
        /// <summary>
        /// Postal codes whose colonias are currently loaded; the Leave handlers compare against
        /// them so that tabbing out with an unchanged code keeps the current selections.
        /// </summary>
        private string cpOrigen = string.Empty;
        private string cpDestino = string.Empty;
        /// <summary>
        /// Must be set before Aceptar or an edit-mode load, as both read or change its
        /// LstUbicaciones.
        /// </summary>
        private csCartaPorte _cartaPorte;

        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        public int IdCliente
        {
            get { return _idCliente; }
            set { _idCliente = value; }
        }

        public string IdUbicacion
        {
            get { return _idUbicacion; }
            set { _idUbicacion = value; }
        }

        public FlyoutPanel Panel
        {
            get { return fPanel; }
            set { fPanel = value; }
        }

        public csCartaPorte CartaPorte
        {
            get { return _cartaPorte; }
            set { _cartaPorte = value; }
        }

        public ucUbicaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both country lookups share one DataTable, and value and display are both Codigo, so
        /// EditValue is the code string that AsignaUbicaciones stores with ToString. The catch
        /// rethrows a new Exception carrying only the original message.
        /// </summary>
        private void CargaAuxiliares()
        {
            try
            {
                csqlSAT SAT = new csqlSAT();
                dtPaisesSAT = SAT.LeeSATPaises();

                luCP_PaisOrigen.Properties.DataSource = dtPaisesSAT;
                luCP_PaisOrigen.Properties.ValueMember = "Codigo";
                luCP_PaisOrigen.Properties.DisplayMember = "Codigo";
                luCP_PaisDestino.Properties.DataSource = dtPaisesSAT;
                luCP_PaisDestino.Properties.ValueMember = "Codigo";
                luCP_PaisDestino.Properties.DisplayMember = "Codigo";
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Queries colonias for the text now in the origin postal code box, so callers set that
        /// text first. The display member is overridden by luCP_ColoniaOrigen_CustomDisplayText.
        /// </summary>
        private void CargaColoniasOrigen()
        {
            csqlSAT SAT = new csqlSAT();
            dtColoniasOrigenSAT = SAT.LeeSATColoniasXCodigoPostal(txtCP_CodigoPostalOrigen.Text);
            luCP_ColoniaOrigen.Properties.DataSource = dtColoniasOrigenSAT;
            luCP_ColoniaOrigen.Properties.ValueMember = "IdColonia";
            luCP_ColoniaOrigen.Properties.DisplayMember = "Asentamiento";
        }

        /// <summary>
        /// Clears both data sources first, so a colonia row with an empty Municipio or Localidad
        /// leaves that lookup empty instead of showing the previous list. Each query is narrowed by
        /// the row's Estado plus its municipio or localidad code.
        /// </summary>
        private void CargaAuxiliaresOrigen(DataRowView drv)
        {
            csqlSAT SAT = new csqlSAT();
            luCP_MunicipioOrigen.Properties.DataSource = null;
            luCP_LocalidadOrigen.Properties.DataSource = null;

            if (drv["Municipio"].ToString() != string.Empty)
            {
                dtMunicipiosOrigenSAT = SAT.LeeSATMunicipiosXEstadoMun(drv["Estado"].ToString(), drv["Municipio"].ToString());
                luCP_MunicipioOrigen.Properties.DataSource = dtMunicipiosOrigenSAT;
                luCP_MunicipioOrigen.Properties.ValueMember = "IdMunicipio";
                luCP_MunicipioOrigen.Properties.DisplayMember = "Descripcion";
            }

            if (drv["Localidad"].ToString() != string.Empty)
            {
                dtLocalidadesOrigenSAT = SAT.LeeSATLocalidadesXEstadoLoc(drv["Estado"].ToString(), drv["Localidad"].ToString());
                luCP_LocalidadOrigen.Properties.DataSource = dtLocalidadesOrigenSAT;
                luCP_LocalidadOrigen.Properties.ValueMember = "IdLocalidad";
                luCP_LocalidadOrigen.Properties.DisplayMember = "Descripcion";
            }
        }

        /// <summary>
        /// Destination counterpart of CargaColoniasOrigen, reading the destination postal code box.
        /// </summary>
        private void CargaColoniasDestino()
        {
            csqlSAT SAT = new csqlSAT();
            dtColoniasDestinoSAT = SAT.LeeSATColoniasXCodigoPostal(txtCP_CodigoPostalDestino.Text);
            luCP_ColoniaDestino.Properties.DataSource = dtColoniasDestinoSAT;
            luCP_ColoniaDestino.Properties.ValueMember = "IdColonia";
            luCP_ColoniaDestino.Properties.DisplayMember = "Asentamiento";
        }

        /// <summary>
        /// Destination counterpart of CargaAuxiliaresOrigen, filling the destination municipio and
        /// localidad lookups.
        /// </summary>
        private void CargaAuxiliaresDestino(DataRowView drv)
        {
            csqlSAT SAT = new csqlSAT();
            luCP_MunicipioDestino.Properties.DataSource = null;
            luCP_LocalidadDestino.Properties.DataSource = null;

            if (drv["Municipio"].ToString() != string.Empty)
            {
                dtMunicipiosDestinoSAT = SAT.LeeSATMunicipiosXEstadoMun(drv["Estado"].ToString(), drv["Municipio"].ToString());
                luCP_MunicipioDestino.Properties.DataSource = dtMunicipiosDestinoSAT;
                luCP_MunicipioDestino.Properties.ValueMember = "IdMunicipio";
                luCP_MunicipioDestino.Properties.DisplayMember = "Descripcion";
            }

            if (drv["Localidad"].ToString() != string.Empty)
            {
                dtLocalidadesDestinoSAT = SAT.LeeSATLocalidadesXEstadoLoc(drv["Estado"].ToString(), drv["Localidad"].ToString());
                luCP_LocalidadDestino.Properties.DataSource = dtLocalidadesDestinoSAT;
                luCP_LocalidadDestino.Properties.ValueMember = "IdLocalidad";
                luCP_LocalidadDestino.Properties.DisplayMember = "Descripcion";
            }
        }

        /// <summary>
        /// Edit-mode load. IdUbicacion must match an entry, otherwise FirstOrDefault returns null
        /// and the first property read throws. Stored SAT codes are turned back into lookup keys
        /// through the xBasic helpers.
        /// </summary>
        private void CargaDatos()
        {
            var ubi = CartaPorte.LstUbicaciones.FirstOrDefault(x => x.IdUbicacion == IdUbicacion);
            //------------------DATOS PARA EL TIMBRADO
            dtCP_FechaSalidaOrigen.DateTime = ubi.FechaSalida;
            dtCP_FechaLlegadaDestino.DateTime = ubi.FechaLlegada;
            txtCP_Distancia.EditValue = ubi.Distancia;

            //------------------ORIGEN
            txtCP_RFCOrigen.Text = ubi.RFC_Origen;
            txtCP_NombreOrigen.Text = ubi.Nombre_Origen;
            txtCP_CalleOrigen.Text = ubi.Calle_Origen;
            txtCP_NumExtOrigen.Text = ubi.NumExt_Origen;
            txtCP_NumIntOrigen.Text = ubi.NumInt_Origen;
            txtCP_EstadoOrigen.Text = ubi.Estado_Origen;
            luCP_PaisOrigen.EditValue = ubi.Pais_Origen;
            txtCP_ReferenciaOrigen.Text = ubi.Referencia_Origen;

            // Recording the code before filling the box keeps txtCP_CodigoPostalOrigen_Leave from
            // reloading and clearing the colonia on the first tab-out.
            cpOrigen = ubi.CodigoPostal_Origen;
            txtCP_CodigoPostalOrigen.Text = ubi.CodigoPostal_Origen;
            // Colonias must be loaded before the key is assigned so GetRowByKeyValue can find it.
            // Assigning the colonia raises luCP_ColoniaOrigen_EditValueChanged, which loads the
            // municipio and localidad lists used by the next two lines and overwrites the state
            // and country set above.
            CargaColoniasOrigen();
            luCP_ColoniaOrigen.EditValue = xBasic.GetIdColoniaSAT(ubi.CodigoPostal_Origen, ubi.Colonia_Origen);
            luCP_MunicipioOrigen.EditValue = xBasic.GetIdMunicipioSAT(ubi.Estado_Origen, ubi.Municipio_Origen);
            luCP_LocalidadOrigen.EditValue = xBasic.GetIdLocalidadSAT(ubi.Estado_Origen, ubi.Localidad_Origen);

            //-----------------DESTINO
            txtCP_RFCDestino.Text = ubi.RFC_Destino;
            txtCP_NombreDestino.Text = ubi.Nombre_Destino;
            txtCP_CalleDestino.Text = ubi.Calle_Destino;
            txtCP_NumExtDestino.Text = ubi.NumExt_Destino;
            txtCP_NumIntDestino.Text = ubi.NumInt_Destino;
            txtCP_EstadoDestino.Text = ubi.Estado_Destino;
            luCP_PaisDestino.EditValue = ubi.Pais_Destino;
            txtCP_ReferenciaDestino.Text = ubi.Referencia_Destino;

            // Same order as the origin block: remember the code, load colonias, then set the
            // colonia before municipio and localidad.
            cpDestino = ubi.CodigoPostal_Destino;
            txtCP_CodigoPostalDestino.Text = ubi.CodigoPostal_Destino;
            CargaColoniasDestino();
            luCP_ColoniaDestino.EditValue = xBasic.GetIdColoniaSAT(ubi.CodigoPostal_Destino, ubi.Colonia_Destino);
            luCP_MunicipioDestino.EditValue = xBasic.GetIdMunicipioSAT(ubi.Estado_Destino, ubi.Municipio_Destino);
            luCP_LocalidadDestino.EditValue = xBasic.GetIdLocalidadSAT(ubi.Estado_Destino, ubi.Localidad_Destino);
        }

        /// <summary>
        /// Copies a location read by CargaUbicacion into the editors. Unlike CargaDatos, dates are
        /// left untouched and colonia, localidad and municipio are assigned directly as stored,
        /// with no conversion.
        /// </summary>
        private void AsignaObjetos()
        {
            try
            {
                //------------------DATOS PARA EL TIMBRADO
                txtCP_Distancia.EditValue = ubi.Ubicacion.Distancia;

                //------------------ORIGEN
                txtCP_RFCOrigen.Text = ubi.Ubicacion.RFC_Origen;
                txtCP_NombreOrigen.Text = ubi.Ubicacion.Nombre_Origen;
                txtCP_CalleOrigen.Text = ubi.Ubicacion.Calle_Origen;
                txtCP_NumExtOrigen.Text = ubi.Ubicacion.NumExt_Origen;
                txtCP_NumIntOrigen.Text = ubi.Ubicacion.NumInt_Origen;
                txtCP_EstadoOrigen.Text = ubi.Ubicacion.Estado_Origen;
                luCP_PaisOrigen.EditValue = ubi.Ubicacion.Pais_Origen;
                txtCP_ReferenciaOrigen.Text = ubi.Ubicacion.Referencia_Origen;

                cpOrigen = ubi.Ubicacion.CodigoPostal_Origen;
                txtCP_CodigoPostalOrigen.Text = ubi.Ubicacion.CodigoPostal_Origen;
                // The colonia list must exist before its key is assigned, and that assignment
                // loads the localidad and municipio lists assigned next.
                CargaColoniasOrigen();
                luCP_ColoniaOrigen.EditValue = ubi.Ubicacion.Colonia_Origen;
                luCP_LocalidadOrigen.EditValue = ubi.Ubicacion.Localidad_Origen;
                luCP_MunicipioOrigen.EditValue = ubi.Ubicacion.Municipio_Origen;

                //----------------DESTINO
                txtCP_RFCDestino.Text = ubi.Ubicacion.RFC_Destino;
                txtCP_NombreDestino.Text = ubi.Ubicacion.Nombre_Destino;
                txtCP_CalleDestino.Text = ubi.Ubicacion.Calle_Destino;
                txtCP_NumExtDestino.Text = ubi.Ubicacion.NumExt_Destino;
                txtCP_NumIntDestino.Text = ubi.Ubicacion.NumInt_Destino;
                txtCP_EstadoDestino.Text = ubi.Ubicacion.Estado_Destino;
                luCP_PaisDestino.EditValue = ubi.Ubicacion.Pais_Destino;
                txtCP_ReferenciaDestino.Text = ubi.Ubicacion.Referencia_Destino;

                cpDestino = ubi.Ubicacion.CodigoPostal_Destino;
                txtCP_CodigoPostalDestino.Text = ubi.Ubicacion.CodigoPostal_Destino;
                CargaColoniasDestino();
                luCP_ColoniaDestino.EditValue = ubi.Ubicacion.Colonia_Destino;
                luCP_LocalidadDestino.EditValue = ubi.Ubicacion.Localidad_Destino;
                luCP_MunicipioDestino.EditValue = ubi.Ubicacion.Municipio_Destino;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Reads one stored location and deserializes its Ubicacion column into this.ubi. Here the
        /// local ubi is the query object, so the field has to be written through this. An empty
        /// result or a DBNull column leaves the form unchanged, and any error is shown in a message
        /// box instead of being thrown.
        /// </summary>
        private void CargaUbicacion(int IdUbicacion)
        {
            try
            {
                csqlUbicaciones ubi = new csqlUbicaciones();
                using (DataTable dt = ubi.LeeUbicacionXIdUbicacion(IdUbicacion))
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        if (dr["Ubicacion"] != DBNull.Value)
                        {
                            byte[] Serializado = (byte[])dr["Ubicacion"];
                            this.ubi = xBasic.deserializaUbicacion(Serializado);

                            AsignaObjetos();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al cargar los datos de la ubicación: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the editors into the given entry. Colonia, municipio and localidad codes are cut
        /// from the lookup display text built by the CustomDisplayText handlers, so the code must
        /// be the leading part of that text.
        /// </summary>
        private void AsignaUbicaciones(csCartaPorteUbicaciones ubi)
        {

            //------------------DATOS PARA EL TIMBRADO
            ubi.FechaSalida = dtCP_FechaSalidaOrigen.DateTime;
            ubi.FechaLlegada = dtCP_FechaLlegadaDestino.DateTime;
            ubi.Distancia = Convert.ToDecimal(txtCP_Distancia.EditValue);

            if (TipoMovimiento == 1)
            {
                // The folio is numbered from the entry count before the new entry is added: with 2
                // entries already in the list this gives OR000003.
                ubi.Folio_Origen = "OR" + (CartaPorte.LstUbicaciones.Count + 1).ToString().PadLeft(6, '0');
            }

            //------------------ORIGEN
            ubi.RFC_Origen = txtCP_RFCOrigen.Text;
            ubi.Nombre_Origen = txtCP_NombreOrigen.Text;
            ubi.Calle_Origen = txtCP_CalleOrigen.Text;
            ubi.NumExt_Origen = txtCP_NumExtOrigen.Text;
            ubi.NumInt_Origen = txtCP_NumIntOrigen.Text;
            // Takes the first 4 characters of text such as a colonia code followed by " - " and
            // the asentamiento. Substring throws if the text has fewer than 4 characters; Revalida
            // checks only that EditValue is set.
            ubi.Colonia_Origen = luCP_ColoniaOrigen.Text.Substring(0, 4);
            if (luCP_MunicipioOrigen.Text.Length > 0)
            {
                // The municipio code is taken as the first 3 display characters. An empty lookup
                // stores an empty string instead.
                ubi.Municipio_Origen = luCP_MunicipioOrigen.Text.Substring(0, 3);
            }
            else
            {
                ubi.Municipio_Origen = String.Empty;
            }

            if (luCP_LocalidadOrigen.Text.Length > 0)
            {
                // The localidad code is taken as the first 2 display characters, with empty text
                // stored as an empty string.
                ubi.Localidad_Origen = luCP_LocalidadOrigen.Text.Substring(0, 2);
            }
            else
            {
                ubi.Localidad_Origen = String.Empty;
            }


            ubi.Estado_Origen = txtCP_EstadoOrigen.Text;
            // Revalida has already rejected a null country, so ToString is safe here.
            ubi.Pais_Origen = luCP_PaisOrigen.EditValue.ToString();
            ubi.CodigoPostal_Origen = txtCP_CodigoPostalOrigen.Text;
            ubi.Referencia_Origen = txtCP_ReferenciaOrigen.Text;

            //--------------DESTINO
            if (TipoMovimiento == 1)
            {
                // Uses the same count as the origin folio, so both folios of one entry share a
                // number: DE000003 pairs with OR000003.
                ubi.Folio_Destino = "DE" + (CartaPorte.LstUbicaciones.Count + 1).ToString().PadLeft(6, '0');
            }

            ubi.RFC_Destino = txtCP_RFCDestino.Text;
            ubi.Nombre_Destino = txtCP_NombreDestino.Text;
            ubi.Calle_Destino = txtCP_CalleDestino.Text;
            ubi.NumExt_Destino = txtCP_NumExtDestino.Text;
            ubi.NumInt_Destino = txtCP_NumIntDestino.Text;
            ubi.Colonia_Destino = luCP_ColoniaDestino.Text.Substring(0, 4);

            if (luCP_MunicipioDestino.Text.Length > 0)
            {
                ubi.Municipio_Destino = luCP_MunicipioDestino.Text.Substring(0, 3);
            }
            else
            {
                ubi.Municipio_Destino = String.Empty;
            }

            if (luCP_LocalidadDestino.Text.Length > 0)
            {
                ubi.Localidad_Destino = luCP_LocalidadDestino.Text.Substring(0, 2);
            }
            else
            {
                ubi.Localidad_Destino = String.Empty;
            }

            ubi.Estado_Destino = txtCP_EstadoDestino.Text;
            ubi.Pais_Destino = luCP_PaisDestino.EditValue.ToString();
            ubi.CodigoPostal_Destino = txtCP_CodigoPostalDestino.Text;
            ubi.Referencia_Destino = txtCP_ReferenciaDestino.Text;
        }

        /// <summary>
        /// Checks run in order and the first failure sets the message and returns false. Only RFC,
        /// name, street, exterior number, colonia and country are checked on each side; interior
        /// number, municipio, localidad and reference may be empty.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            // Arrival must be strictly later. Both dates start at the same instant in fPanel_Load,
            // so Aceptar fails until one of them is changed.
            if (dtCP_FechaLlegadaDestino.DateTime <= dtCP_FechaSalidaOrigen.DateTime)
            {
                error = "La fecha de llegada no puede ser menor o igual a la fecha salida, favor de verificar";
                return false;
            }

            if (txtCP_Distancia.EditValue == null)
            {
                error = "Favor de indicar la distancia en Km. del recorrido";
                return false;
            }

            // Rejects zero and negative distances after the null check above.
            if (Convert.ToDecimal(txtCP_Distancia.EditValue) <= 0)
            {
                error = "La distancia del recorrido no puede ser cero, favor de verificar";
                return false;
            }

            //-------------ORIGEN
            if (!xBasic.rfcValido(txtCP_RFCOrigen.Text))
            {
                error = "ORIGEN - El RFC del remitente es inválido, favor de verificar";
                return false;
            }

            if (txtCP_NombreOrigen.Text == string.Empty)
            {
                error = "ORIGEN - Favor de indicar el nombre del remitente";
                return false;
            }

            if (txtCP_CalleOrigen.Text == string.Empty)
            {
                error = "ORIGEN - Favor de indicar la calle del domicilio del remitente";
                return false;
            }

            if (txtCP_NumExtOrigen.Text == string.Empty)
            {
                error = "ORIGEN - Favor de indicar el número exterior del domicilio del remitente";
                return false;
            }

            if (luCP_ColoniaOrigen.EditValue == null)
            {
                error = "ORIGEN - Favor de indicar la colonia del domicilio del remitente";
                return false;
            }

            if (luCP_PaisOrigen.EditValue == null)
            {
                error = "ORIGEN - Favor de indicar el país del domicilio del remitente";
                return false;
            }

            //---------------DESTINO
            if (!xBasic.rfcValido(txtCP_RFCDestino.Text))
            {
                error = "DESTINO - El RFC del destinatario es inválido, favor de verificar";
                return false;
            }

            if (txtCP_NombreDestino.Text == string.Empty)
            {
                error = "DESTINO - Favor de indicar el nombre del destinatario";
                return false;
            }

            if (txtCP_CalleDestino.Text == string.Empty)
            {
                error = "DESTINO - Favor de indicar la calle del domicilio del destinatario";
                return false;
            }

            if (txtCP_NumExtDestino.Text == string.Empty)
            {
                error = "DESTINO - Favor de indicar el número exterior del domicilio del destinatario";
                return false;
            }

            if (luCP_ColoniaDestino.EditValue == null)
            {
                error = "DESTINO - Favor de indicar la colonia del domicilio del destinatario";
                return false;
            }

            if (luCP_PaisDestino.EditValue == null)
            {
                error = "DESTINO - Favor de indicar el país del domicilio del destinatario";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The country catalog must be loaded before CargaDatos assigns a country code, or the
        /// lookup cannot resolve it.
        /// </summary>
        private void fPanel_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            dtCP_FechaSalidaOrigen.DateTime = DateTime.Now;
            dtCP_FechaLlegadaDestino.DateTime = dtCP_FechaSalidaOrigen.DateTime;

            CargaAuxiliares();

            if (TipoMovimiento == 2) // Update
            {
                CargaDatos();
            }

            Cursor.Current = Cursors.Default;
        }

        private void fPanel_Shown(object sender, FlyoutPanelEventArgs e)
        {
            dtCP_FechaSalidaOrigen.Focus();
        }

        /// <summary>
        /// Dispatches on the button Tag set in the designer: Aceptar, Cancelar or Seleccionar. The
        /// host form is brought to front first; when frmFactura is null, frmTraslado must be set.
        /// </summary>
        private void fPanel_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            if (frmFactura != null)
            {
                frmFactura.BringToFront();
            }
            else
            {
                frmTraslado.BringToFront();
            }

            switch (e.Button.Tag.ToString())
            {

                case "Aceptar":

                    if (!Revalida(out string error))
                    {
                        MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // A new entry gets a fresh GUID key before its fields are filled. In edit mode
                    // the entry must exist, or AsignaUbicaciones receives null.
                    if (TipoMovimiento == 1)
                    {
                        csCartaPorteUbicaciones ubi = new csCartaPorteUbicaciones();
                        ubi.IdUbicacion = Guid.NewGuid().ToString();
                        AsignaUbicaciones(ubi);
                        CartaPorte.LstUbicaciones.Add(ubi);
                    }
                    else
                    {
                        var ubi = CartaPorte.LstUbicaciones.FirstOrDefault(x => x.IdUbicacion == IdUbicacion);
                        AsignaUbicaciones(ubi);
                    }

                    // Re-enables the host form's controls and redraws its location grid so it
                    // shows the entry just added or changed.
                    if (frmFactura != null)
                    {
                        frmFactura.ActivaControles(true);
                        frmFactura.CargaGridUbicaciones();
                    }
                    else
                    {
                        frmTraslado.ActivaControles(true);
                        frmTraslado.CargaGridUbicaciones();
                    }

                    Panel.HidePopup();
                    break;

                // Discards the edits; nothing is written to CartaPorte.
                case "Cancelar":

                    if (frmFactura != null)
                    {
                        frmFactura.ActivaControles(true);
                    }
                    else
                    {
                        frmTraslado.ActivaControles(true);
                    }

                    Panel.HidePopup();
                    break;

                case "Seleccionar":
                    
                    try
                    {
                        JALRATO.BrowserMySQLDevex Browser = new JALRATO.BrowserMySQLDevex();
                        Browser.BtnAltasVisible = false;
                        Browser.BtnEditarText = "Seleccionar";
                        Browser.Text = "Selección de ubicación";
                        Browser.Caption = "Selección de ubicación";
                        Browser.SkinName = csGlobal.skin;
                        Browser.Icon = xBasic.setIcon();
                        Browser.DB = DB;
                        Browser.Sql.Append("SELECT IdUbicacion,Codigo,Descripcion " +
                                           "  FROM ubicaciones");
                        // Reopens the browser for as long as it reports TipoMov 1. TipoMov 2 loads
                        // the selected row, whose first column is IdUbicacion, and then ends the
                        // loop, as does any other value.
                        while (true)
                        {
                            Browser.ShowDialog();
                            if (Browser.TipoMov == 2)
                            {
                                Cursor.Current = Cursors.WaitCursor;
                                CargaUbicacion(Convert.ToInt32(Browser.Seleccion[0]));
                                Cursor.Current = Cursors.Default;
                            }

                            if (Browser.TipoMov != 1)
                            {
                                break;
                            }
                        }

                        Browser.Dispose();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al leer los datos de la ubicación seleccionada: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs only when the code is non-empty and differs from the one whose colonias are loaded.
        /// It then reloads the list, clears the three dependent lookups because their old keys may
        /// no longer apply, and records the new code.
        /// </summary>
        private void txtCP_CodigoPostalOrigen_Leave(object sender, EventArgs e)
        {
            if (txtCP_CodigoPostalOrigen.EditValue != null && txtCP_CodigoPostalOrigen.EditValue.ToString() != string.Empty && cpOrigen != txtCP_CodigoPostalOrigen.EditValue.ToString())
            {
                CargaColoniasOrigen();
                luCP_ColoniaOrigen.EditValue = null;
                luCP_MunicipioOrigen.EditValue = null;
                luCP_LocalidadOrigen.EditValue = null;
                cpOrigen = txtCP_CodigoPostalOrigen.EditValue.ToString();
            }
        }

        /// <summary>
        /// Shared by both colonia lookups through sender. It shows the colonia code, " - " and the
        /// asentamiento, and AsignaUbicaciones relies on that layout. When no row matches the key,
        /// the default text (NullText is empty) stays.
        /// </summary>
        private void luCP_ColoniaOrigen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (drv != null)
            {
                e.DisplayText = drv.Row["Colonia"].ToString() + " - " + drv.Row["Asentamiento"].ToString();
            }
        }

        /// <summary>
        /// The popup request is cancelled through _forzar. When the new key resolves to a row, that
        /// row drives the municipio and localidad catalogs, the read-only state box, and sets the
        /// country text to MEX.
        /// </summary>
        private void luCP_ColoniaOrigen_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_ColoniaOrigen.ShowPopup();

            if (luCP_ColoniaOrigen.EditValue != null)
            {
                var drv = luCP_ColoniaOrigen.Properties.GetRowByKeyValue(luCP_ColoniaOrigen.EditValue) as DataRowView;

                if (drv != null)
                {
                    CargaAuxiliaresOrigen(drv);
                    txtCP_EstadoOrigen.Text = drv["Estado"].ToString();
                    luCP_PaisOrigen.Text = "MEX";
                }
            }
        }

        /// <summary>
        /// Wired to every colono, municipio, localidad and country lookup on both sides. It cancels
        /// the one popup requested right after a value change and clears the flag, so later
        /// user-opened popups are not affected.
        /// </summary>
        private void luCP_ColoniaOrigen_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (_forzar)
            {
                e.Cancel = true;
                _forzar = false;
            }
        }

        /// <summary>
        /// Shared by both localidad lookups; it shows the localidad code, then " - " and the
        /// description, and AsignaUbicaciones cuts the code from this text.
        /// </summary>
        private void luCP_LocalidadOrigen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (drv != null)
            {
                e.DisplayText = drv.Row["Localidad"].ToString() + " - " + drv.Row["Descripcion"].ToString();
            }
        }

        private void luCP_LocalidadOrigen_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_LocalidadOrigen.ShowPopup();
        }

        /// <summary>
        /// Shared by both municipio lookups; its leading municipio code is what AsignaUbicaciones
        /// keeps as the first 3 characters.
        /// </summary>
        private void luCP_MunicipioOrigen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            DataRowView drv = (sender as SearchLookUpEdit).Properties.GetRowByKeyValue(e.Value) as DataRowView;

            if (drv != null)
            {
                e.DisplayText = drv.Row["Municipio"].ToString() + " - " + drv.Row["Descripcion"].ToString();
            }
        }

        private void luCP_MunicipioOrigen_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_MunicipioOrigen.ShowPopup();
        }

        private void luCP_PaisOrigen_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_PaisOrigen.ShowPopup();
        }

        /// <summary>
        /// Fills the origin from the transporter record tied to IdCliente. If no row is found,
        /// nothing changes. The postal code is set before CargaColoniasOrigen because that query
        /// reads the box text.
        /// </summary>
        private void btnCP_CargaClienteOrigen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //-----------CLIENTE
            csqlClientesTransportistas clievch = new csqlClientesTransportistas();
            using (DataTable dt = clievch.LeeTransportistaXIdCliente(IdCliente))
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    txtCP_RFCOrigen.Text = xBasic.AsignaCampo(dr, "RFC");
                    txtCP_NombreOrigen.Text = xBasic.AsignaCampo(dr, "Nombre");
                    txtCP_CalleOrigen.Text = xBasic.AsignaCampo(dr, "Calle");
                    txtCP_NumExtOrigen.Text = xBasic.AsignaCampo(dr, "NumExt");
                    txtCP_NumIntOrigen.Text = xBasic.AsignaCampo(dr, "NumInt");
                    txtCP_EstadoOrigen.Text = xBasic.AsignaCampo(dr, "Estado");
                    luCP_PaisOrigen.EditValue = xBasic.AsignaCampo(dr, "Pais");
                    txtCP_ReferenciaOrigen.Text = xBasic.AsignaCampo(dr, "Referencia");
                    txtCP_CodigoPostalOrigen.Text = xBasic.AsignaCampo(dr, "CodigoPostal");
                    CargaColoniasOrigen();
                    // Each Id field must hold integer text or Convert.ToInt32 throws. The colonia
                    // is set first so its handler loads the localidad and municipio lists these
                    // keys belong to.
                    luCP_ColoniaOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdColonia"));
                    luCP_LocalidadOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdLocalidad"));
                    luCP_MunicipioOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMunicipio"));
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fills the origin from the current company record, read by csGlobal.idEmpresa and
        /// expected to return at least one row. Street comes from Domicilio, and state and
        /// reference from EstadoCP and ReferenciaCP.
        /// </summary>
        private void btnCP_CargaEmpresaOrigen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //-----------EMPRESA
            csqlEmpresas qEmpresa = new csqlEmpresas();
            using (DataTable dt = qEmpresa.LeeEmpresasxId(csGlobal.idEmpresa))
            {
                DataRow dr = dt.Rows[0];
                txtCP_RFCOrigen.Text = xBasic.AsignaCampo(dr, "RFC");
                txtCP_NombreOrigen.Text = xBasic.AsignaCampo(dr, "Nombre");
                txtCP_CalleOrigen.Text = xBasic.AsignaCampo(dr, "Domicilio"); 
                txtCP_NumExtOrigen.Text = xBasic.AsignaCampo(dr, "NumExt");
                txtCP_NumIntOrigen.Text = xBasic.AsignaCampo(dr, "NumInt");
                txtCP_EstadoOrigen.Text = xBasic.AsignaCampo(dr, "EstadoCP");
                luCP_PaisOrigen.EditValue = xBasic.AsignaCampo(dr, "Pais");
                txtCP_ReferenciaOrigen.Text = xBasic.AsignaCampo(dr, "ReferenciaCP");
                txtCP_CodigoPostalOrigen.Text = xBasic.AsignaCampo(dr, "CodigoPostal");
                CargaColoniasOrigen();
                // As in the client button, the colonia must be set before localidad and municipio
                // so their data sources exist when those keys are assigned.
                luCP_ColoniaOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdColonia"));
                luCP_LocalidadOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdLocalidad"));
                luCP_MunicipioOrigen.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMunicipio"));
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Destination counterpart of txtCP_CodigoPostalOrigen_Leave, checked against cpDestino.
        /// </summary>
        private void txtCP_CodigoPostalDestino_Leave(object sender, EventArgs e)
        {
            if (txtCP_CodigoPostalDestino.EditValue != null && txtCP_CodigoPostalDestino.EditValue.ToString() != string.Empty && cpDestino != txtCP_CodigoPostalDestino.EditValue.ToString())
            {
                CargaColoniasDestino();
                luCP_ColoniaDestino.EditValue = null;
                luCP_MunicipioDestino.EditValue = null;
                luCP_LocalidadDestino.EditValue = null;
                cpDestino = txtCP_CodigoPostalDestino.EditValue.ToString();
            }
        }

        /// <summary>
        /// Destination counterpart of luCP_ColoniaOrigen_EditValueChanged: it loads the destination
        /// catalogs, copies the state, and sets the country text to MEX.
        /// </summary>
        private void luCP_ColoniaDestino_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_ColoniaDestino.ShowPopup();

            if (luCP_ColoniaDestino.EditValue != null)
            {
                var drv = luCP_ColoniaDestino.Properties.GetRowByKeyValue(luCP_ColoniaDestino.EditValue) as DataRowView;

                if (drv != null)
                {
                    CargaAuxiliaresDestino(drv);
                    txtCP_EstadoDestino.Text = drv["Estado"].ToString();
                    luCP_PaisDestino.Text = "MEX";
                }
            }
        }

        private void luCP_LocalidadDestino_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_LocalidadDestino.ShowPopup();
        }

        private void luCP_MunicipioDestino_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_MunicipioDestino.ShowPopup();
        }

        private void luCP_PaisDestino_EditValueChanged(object sender, EventArgs e)
        {
            _forzar = true;
            luCP_PaisDestino.ShowPopup();
        }

        /// <summary>
        /// Destination counterpart of btnCP_CargaClienteOrigen_Click, with the same IdCliente query
        /// and the same order of postal code, colonias, then lookup keys.
        /// </summary>
        private void btnCP_CargaClienteDestino_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //-----------CLIENTE
            csqlClientesTransportistas clievch = new csqlClientesTransportistas();
            using (DataTable dt = clievch.LeeTransportistaXIdCliente(IdCliente))
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    txtCP_RFCDestino.Text = xBasic.AsignaCampo(dr, "RFC");
                    txtCP_NombreDestino.Text = xBasic.AsignaCampo(dr, "Nombre");
                    txtCP_CalleDestino.Text = xBasic.AsignaCampo(dr, "Calle");
                    txtCP_NumExtDestino.Text = xBasic.AsignaCampo(dr, "NumExt");
                    txtCP_NumIntDestino.Text = xBasic.AsignaCampo(dr, "NumInt");
                    txtCP_EstadoDestino.Text = xBasic.AsignaCampo(dr, "Estado");
                    luCP_PaisDestino.EditValue = xBasic.AsignaCampo(dr, "Pais");
                    txtCP_ReferenciaDestino.Text = xBasic.AsignaCampo(dr, "Referencia");
                    txtCP_CodigoPostalDestino.Text = xBasic.AsignaCampo(dr, "CodigoPostal");
                    CargaColoniasDestino();
                    luCP_ColoniaDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdColonia"));
                    luCP_LocalidadDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdLocalidad"));
                    luCP_MunicipioDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMunicipio"));
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Destination counterpart of btnCP_CargaEmpresaOrigen_Click, reading the same company row
        /// and its Domicilio, EstadoCP and ReferenciaCP columns.
        /// </summary>
        private void btnCP_CargaEmpresaDestino_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            //-----------EMPRESA
            csqlEmpresas qEmpresa = new csqlEmpresas();
            using (DataTable dt = qEmpresa.LeeEmpresasxId(csGlobal.idEmpresa))
            {
                DataRow dr = dt.Rows[0];
                txtCP_RFCDestino.Text = xBasic.AsignaCampo(dr, "RFC");
                txtCP_NombreDestino.Text = xBasic.AsignaCampo(dr, "Nombre");
                txtCP_CalleDestino.Text = xBasic.AsignaCampo(dr, "Domicilio");
                txtCP_NumExtDestino.Text = xBasic.AsignaCampo(dr, "NumExt");
                txtCP_NumIntDestino.Text = xBasic.AsignaCampo(dr, "NumInt");
                txtCP_EstadoDestino.Text = xBasic.AsignaCampo(dr, "EstadoCP");
                luCP_PaisDestino.EditValue = xBasic.AsignaCampo(dr, "Pais");
                txtCP_ReferenciaDestino.Text = xBasic.AsignaCampo(dr, "ReferenciaCP");
                txtCP_CodigoPostalDestino.Text = xBasic.AsignaCampo(dr, "CodigoPostal");
                CargaColoniasDestino();
                luCP_ColoniaDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdColonia"));
                luCP_LocalidadDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdLocalidad"));
                luCP_MunicipioDestino.EditValue = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdMunicipio"));
            }

            Cursor.Current = Cursors.Default;
        }
    }
}
