/*
 * Holds the data of one issued CFDI stamp and reports it as a single message to a separate
 * RabbitMQ server. The registration method copies the properties into a stamp object and wraps it
 * in a header with Objeto "TIMBRE" and TipoMovimiento from TipoMov. It then serializes the header
 * and publishes it to a fixed queue on the host named in application settings. A failure is not
 * rethrown but sent as a support notification listing the stamp fields, and the connection is
 * closed in finally.
 */
using System;
using System.Data.SqlClient;
using Dbase;
using MQCore;

namespace Drarinex_Escritorio
{
    public class prTimbresZalneren
    {
        #region Propiedades
        int _tipoMov;
        public int TipoMov
		{
			get { return _tipoMov; }
			set { _tipoMov = value; }
		}

        string _PAC = string.Empty;
        public string PAC
        {
            get { return _PAC; }
            set { _PAC = value; }
        }

        string _tipoDocumento = string.Empty;
        public string TipoDocumento
        {
            get { return _tipoDocumento; }
            set { _tipoDocumento = value; }
        }

        string _RFCEmisor =string.Empty;
        public string RFCEmisor
        {
            get { return _RFCEmisor; }
            set { _RFCEmisor = value; }
        }

        string _RFCReceptor = string.Empty;
        public string RFCReceptor
        {
            get { return _RFCReceptor; }
            set { _RFCReceptor = value; }
        }

        string _folio = string.Empty;
        public string Folio
        {
            get { return _folio; }
            set { _folio = value; }
        }

        string _UUID = string.Empty;
        public string UUID
        {
            get { return _UUID; }
            set { _UUID = value; }
        }

        DateTime _fecha;
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }

        decimal _total;
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Building, connecting or publishing never throws to the caller, so success and failure
        /// look the same from outside and the support notification is the only trace of a failure.
        /// Only an exception from the notification itself propagates, after the finally has run.
        /// </summary>
        public void RegistraTimbreZalnerenMQ()
        {
            // A new connection object is created per call, separate from the remision and catalog
            // one, and its host comes from application settings rather than csGlobal.
            MQCore.MQCore TimbresMQ = new MQCore.MQCore();
            try
            {
                csTimbresZalnerenMQ Timbre = new csTimbresZalnerenMQ()
                {
                    PAC = "EDICOM",
                    TipoDocumento = this.TipoDocumento,
                    RFCEmisor = this.RFCEmisor,                   
                    RFCReceptor = this.RFCReceptor,
                    Folio = this.Folio,
                    Fecha = this.Fecha,
                    UUID = this.UUID,
                    Total = this.Total
                };

                csEncabezadoZalnerenMQ Encabezado = new csEncabezadoZalnerenMQ()
                {
                    TipoMovimiento = TipoMov,
                    Objeto = "TIMBRE",
                    Timbre = Timbre
                };

                TimbresMQ.HostName = DrariNex.Properties.Settings.Default.MQServidorTimbres;
                TimbresMQ.UserName = "mq_user";
                TimbresMQ.Password = "<MQ_PASSWORD>";

                // Serialization happens before AbreConexion, so a serialization failure is
                // reported without a connection ever being opened; the finally still calls
                // CierraConexion.
                byte[] eBytes = xBasic.SerializaEncabezadoMQ(Encabezado);

                TimbresMQ.AbreConexion();
                TimbresMQ.EnviaMensaje(eBytes, "MQTIMBRES2");
            }
            catch (Exception ex)
            {
                //La idea es que si falla al escribir Notifique al soporte técnico para revisar lo antes possible
                string asunto = "Error en la asignación de timbre en BD de control de zalneren";
                // The text is formatted with the current culture: Fecha prints as a short date and
                // Total with "n2", so 1234.5 becomes "1,234.50" under an English culture.
                string texto = "Se presentó el siguiente problema al registrar un timbre CFDI en la BD de control de Zalneren " +
                               "desde drarinex: " + ex.Message + Environment.NewLine + "Los datos de referencia son: " + Environment.NewLine +
                               "      TIPO COMP: " + this.TipoDocumento + Environment.NewLine +
                               "     RFC EMISOR: " + this.RFCEmisor + Environment.NewLine +
                               "   RFC RECEPTOR: " + this.RFCReceptor + Environment.NewLine +
                               "          FOLIO: " + this.Folio + Environment.NewLine +
                               "          FECHA: " + this.Fecha.ToShortDateString() + Environment.NewLine +
                               "           UUID: " + this.UUID + Environment.NewLine +
                               "          TOTAL: " + this.Total.ToString("n2") + Environment.NewLine +
                               "         EQUIPO: " + System.Environment.MachineName;

                csSoporteValvira notifica = new csSoporteValvira();
                notifica.NotificaErrores(asunto, texto);
            }
            finally
            {
                TimbresMQ.CierraConexion();
            }
        }
        #endregion
    }
}
