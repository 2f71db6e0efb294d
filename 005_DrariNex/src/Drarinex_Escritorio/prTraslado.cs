/*
 * Saves one traslado header and its carta porte. GuardaDatos first runs GuardaTraslado, which
 * passes the header properties to the ActualizaTraslados procedure and, for TipoMovimiento 1,
 * takes the id the procedure returns. It then runs GuardaCartaPorte, which hands the same database
 * object, movement type, carta porte and current IdTraslado to prCartaPorte, so a new carta porte
 * gets the id just created for its header.
 */
using Dbase;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Drarinex_Escritorio
{
    public class prTraslado
    {
        #region PROPIEDADES 
        /// <summary>
        /// Supplied by the caller. No method in this class opens or closes a connection on it.
        /// </summary>
        DefineBase _dBTraslado;
        public DefineBase DBTraslado
        {
            get { return _dBTraslado; }
            set { _dBTraslado = value; }
        }

        int _idTraslado;
        public int IdTraslado
        {
            get { return _idTraslado; }
            set { _idTraslado = value; }
        }

        int _tipoMovimiento;
        public int TipoMovimiento
        {
            get { return _tipoMovimiento; }
            set { _tipoMovimiento = value; }
        }

        int _idFolio;
        public int IdFolio
        {
            get { return _idFolio; }
            set { _idFolio = value; }
        }

        int _idCliente;
        public int IdCliente
        {
            get { return _idCliente; }
            set { _idCliente = value; }
        }

        string _folioInterno = string.Empty;
        public string FolioInterno
        {
            get { return _folioInterno; }
            set { _folioInterno = value; }
        }

        string _serie = string.Empty;
        public string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        string _folio = string.Empty;
        public string Folio
        {
            get { return _folio; }
            set { _folio = value; }
        }

        string _estado = string.Empty;
        public string Estado
        {
            get { return _estado; }
            set { _estado = value; }
        }

        DateTime _fecha;
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        string _motivoCancelacion = string.Empty;
        public string MotivoCancelacion
        {
            get { return _motivoCancelacion; }
            set { _motivoCancelacion = value; }
        }

        string _motivoCancelacionSAT = string.Empty;
        public string MotivoCancelacionSAT
        {
            get { return _motivoCancelacionSAT; }
            set { _motivoCancelacionSAT = value; }
        }

        string _sustitucion = string.Empty;
        public string Sustitucion
        {
            get { return _sustitucion; }
            set { _sustitucion = value; }
        }

        string _observaciones = string.Empty;
        public string Observaciones
        {
            get { return _observaciones; }
            set { _observaciones = value; }
        }

        csCartaPorte _cartaPorte = new csCartaPorte();
        public csCartaPorte CartaPorte
        {
            get { return _cartaPorte; }
            set { _cartaPorte = value; }
        }
        #endregion

        #region MÉTODOS

        void GuardaTraslado()
        {
            try
            {
                //Encabezado de Traslados
                List<SqlParameter> prs = new List<SqlParameter>();
                xBasic.AsignaParams("p_TipoMov", TipoMovimiento, "Input", prs);
                xBasic.AsignaParams("p_FolioInterno", FolioInterno, "Input", prs);
                xBasic.AsignaParams("p_IdFolio", IdFolio, "Input", prs);

                xBasic.AsignaParams("p_Estado", Estado, "Input", prs);
                // Sent as an eight-digit year, month, day string with no time part, not as a date
                // value.
                xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyyMMdd"), "Input", prs);

                xBasic.AsignaParams("p_IdCliente", IdCliente, "Input", prs);
                xBasic.AsignaParams("p_MotivoCancelacion", MotivoCancelacion, "Input", prs);
                xBasic.AsignaParams("p_MotivoCancelacionSAT", MotivoCancelacionSAT, "Input", prs);
                xBasic.AsignaParams("p_Sustitucion", Sustitucion, "Input", prs);
                xBasic.AsignaParams("p_Observaciones", Observaciones, "Input", prs);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", prs);
                xBasic.AsignaParams("p_IdTraslado", IdTraslado, "Input", prs);
                // Must stay the last parameter added, because the result is read from
                // prs[prs.Count - 1]; a parameter appended after it would be read instead.
                xBasic.AsignaParams("p_LastIdTraslado", IdTraslado, "Output", prs);
                
                //Ejecuta encabezado de Traslado
                DBTraslado.ComandosDB.Ejecuta("SP", "ActualizaTraslados", prs.ToArray(), false);

                // Only TipoMovimiento 1 adopts the returned id, and only when it is non-zero; for
                // example, output 57 sets IdTraslado to 57, while 0 keeps the old value. A DBNull
                // output would make Convert.ToInt32 throw InvalidCastException.
                if (TipoMovimiento == 1 && Convert.ToInt32(prs[prs.Count - 1].Value) != 0)
                {
                    IdTraslado = Convert.ToInt32(prs[prs.Count - 1].Value);
                }
            }
            catch (Exception ex)
            {
                DBTraslado.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Uses IdTraslado as it stands, so it must run after GuardaTraslado when a new id is
        /// expected. CartaPorte starts as a new csCartaPorte, so it is null only if a caller
        /// assigns null.
        /// </summary>
        void GuardaCartaPorte()
        {
            try
            {
                prCartaPorte clsCarta = new prCartaPorte()
                {
                    DbCartaPorte = DBTraslado,
                    TipoMovimiento = TipoMovimiento,
                    CartaPorte = CartaPorte,
                    IdTraslado = IdTraslado
                };
                clsCarta.GuardaCartaPorte();                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// If GuardaTraslado fails, the carta porte is not saved. If GuardaCartaPorte fails, the
        /// header procedure has already run.
        /// </summary>
        public void GuardaDatos()
        {
            try
            {
                //Guarda Encabezado de Traslados
                GuardaTraslado();

                //Guarda Carta Porte
                GuardaCartaPorte();
            }
            catch (Exception ex)
            {
                // A GuardaTraslado failure passes through Error(true) twice, once in its own catch
                // and once here; a GuardaCartaPorte failure passes through it only here.
                DBTraslado.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
