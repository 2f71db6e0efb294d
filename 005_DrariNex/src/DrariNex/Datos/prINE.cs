/*
 * Saves INE data for an invoice as one header plus its entity lines. GuardarINE writes the header
 * through ActualizaDatosINE, takes the header id back into IdINE from the output parameter, and
 * then writes each entity in LstEntidades with that id. The header must therefore be saved before
 * the lines. Set DBINE before saving.
 */
using Dbase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;

namespace DrariNex.Datos
{
    public class prINE
    {
        /// <summary>
        /// Command wrapper that every write and error flag goes through.
        /// </summary>
        private DefineBase _dBINE;
        /// <summary>
        /// Header id. It is sent as the output parameter's starting value and replaced by the id
        /// returned when that id is non-zero.
        /// </summary>
        private int _idINE;
        private int _idFactura;
        private string _tipoProceso = string.Empty;
        private string _tipoComite = string.Empty;
        private int _idContabilidad;
        private BindingList<csEntidadINE> _lstEntidades = new BindingList<csEntidadINE>();

        public DefineBase DBINE
        {
            set { _dBINE = value; }
            get { return _dBINE; }
        }

        public int IdINE
        {
            set { _idINE = value; }
            get { return _idINE; }
        }

        public int IdFactura
        {
            set { _idFactura = value; }
            get { return _idFactura; }
        }

        public int IdContabilidad
        {
            set { _idContabilidad = value; }
            get { return _idContabilidad; }
        }

        public string TipoProceso
        {
            set { _tipoProceso = value; }
            get { return _tipoProceso; }
        }

        public string TipoComite
        {
            set { _tipoComite = value; }
            get { return _tipoComite; }
        }

        public BindingList<csEntidadINE> LstEntidades
        {
            set { _lstEntidades = value; }
            get { return _lstEntidades; }
        }

        /// <summary>
        /// Writes the header. p_LastIdINE is added last, so lstParams[Count - 1] is that output
        /// parameter after the call; adding a parameter after it would break that index.
        /// </summary>
        private void GuardarEncabezado()
        {
            try
            {

                List<SqlParameter> lstParams = new List<SqlParameter>();

                xBasic.AsignaParams("p_IdFactura", IdFactura, "Input", lstParams);
                xBasic.AsignaParams("p_TipoProceso", TipoProceso, "Input", lstParams);
                xBasic.AsignaParams("p_TipoComite", TipoComite, "Input", lstParams);
                xBasic.AsignaParams("p_ClaveContabilidad", IdContabilidad, "Input", lstParams);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                xBasic.AsignaParams("p_LastIdINE", IdINE, "Output", lstParams);
                DBINE.ComandosDB.Ejecuta("SP", "ActualizaDatosINE", lstParams.ToArray(), false);

                // A returned 0 keeps the current IdINE. For example, an existing id of 15 with an
                // output of 0 stays 15, while an output of 22 sets it to 22.
                if (Convert.ToInt32(lstParams[lstParams.Count - 1].Value) != 0)
                {
                    IdINE = Convert.ToInt32(lstParams[lstParams.Count - 1].Value);
                }

            }
            catch (Exception ex)
            {
                DBINE.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Makes one ActualizaPartINEFacturas call per entity, all tied to IdINE. An empty list
        /// writes nothing.
        /// </summary>
        private void GuardarPartidas()
        {
            if (LstEntidades.Count > 0)//hay detalles
            {
                List<SqlParameter> lstParams = new List<SqlParameter>();
                foreach (csEntidadINE item in LstEntidades)
                {
                    try
                    {
                        lstParams.Clear();

                        // Only the first three characters of a non-empty Entidad are sent, so "ABC
                        // name" sends "ABC". A non-empty Entidad must therefore have at least
                        // three characters for Substring.
                        string Entidad = item.Entidad != String.Empty ? item.Entidad.Substring(0, 3) : String.Empty;
                        xBasic.AsignaParams("p_IdINE", IdINE, "Input", lstParams);
                        xBasic.AsignaParams("p_Entidad", Entidad, "Input", lstParams);
                        xBasic.AsignaParams("p_Ambito", item.Ambito, "Input", lstParams);
                        xBasic.AsignaParams("p_ClaveContabilidadEntidad", item.IdContabilidad, "Input", lstParams);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", lstParams);
                        DBINE.ComandosDB.Ejecuta("SP", "ActualizaPartINEFacturas", lstParams.ToArray(), false);
                    }
                    catch (Exception ex)
                    {
                        // The failing line is flagged here, and GuardarINE flags again when it
                        // rethrows.
                        DBINE.ComandosDB.Error(true);
                        throw new Exception(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The lines depend on the IdINE the header step sets, so this order must stay.
        /// </summary>
        public void GuardarINE()
        {
            try
            {
                GuardarEncabezado();
                GuardarPartidas();
            }
            catch (Exception ex)
            {
                DBINE.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
    }
}
