/*
 * Moves remision records and catalog messages between the database and RabbitMQ queues. Outbound,
 * CargaRemisionesMQ takes each row from LeeRemisionesMQ, fills the shared Encabezado through
 * GetRemision, serializes and publishes it, then marks the row with ActualizaBandera;
 * CargaCatalogoMQ publishes whatever Encabezado holds. Inbound, DescargaRemisionesMQ and
 * DescargaCatalogosMQ poll a queue one message at a time with manual acknowledgement. The first
 * stores the raw bytes through GuardaRemision; the second decodes them into Encabezado and
 * dispatches on Objeto. Each queue method calls ConfiguraMQ before opening a connection and closes
 * it in finally, and every catch rethrows a new Exception carrying only the original message.
 */
using Dbase;
using RabbitMQ.Client;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Drarinex_Escritorio
{
    public partial class prSincronizaMQ
    {
        #region Propiedades
        //DataBase
        DefineBase DB;

        //MQ
        MQCore.MQCore mq;

        //Encabezado
        csEncabezadoZalnerenMQ _encabezado;
        /// <summary>
        /// Shared working message. CargaRemisionesMQ replaces it for each row before GetRemision
        /// fills it, DescargaCatalogosMQ replaces it with each decoded message, and CargaCatalogoMQ
        /// sends it as it stands, so a caller must set it before calling CargaCatalogoMQ.
        /// </summary>
        public csEncabezadoZalnerenMQ Encabezado
        {
            get { return _encabezado; }
            set { _encabezado = value; }
        }

        //Remisiones
        private BindingList<csRemisionDrarinexMQ> _lstRemisiones;
        public BindingList<csRemisionDrarinexMQ> LstRemisiones
        {
            get { return _lstRemisiones; }
            set { _lstRemisiones = value; }
        }

        //Cancelaciones
        private BindingList<csRemisionDrarinexMQ> _lstCancelaciones;
        public BindingList<csRemisionDrarinexMQ> LstCancelaciones
        {
            get { return _lstCancelaciones; }
            set { _lstCancelaciones = value; }
        }        



        //Replica de objetos para manejo de datos
        csEncabezadoMQ _encabezadoOld;
        /// <summary>
        /// Declared with a different type from Encabezado, so the two cannot be assigned to each
        /// other directly.
        /// </summary>
        public csEncabezadoMQ EncabezadoOld
        {
            get { return _encabezadoOld; }
            set { _encabezadoOld = value; }
        }

        //Remisiones Old
        private BindingList<csRemisionDrarinexMQ> _lstRemisionesOld;
        public BindingList<csRemisionDrarinexMQ> LstRemisionesOld
        {
            get { return _lstRemisionesOld; }
            set { _lstRemisionesOld = value; }
        }

        //Cancelaciones Old
        private BindingList<csRemisionDrarinexMQ> _lstCancelacionesOld;
        public BindingList<csRemisionDrarinexMQ> LstCancelacionesOld
        {
            get { return _lstCancelacionesOld; }
            set { _lstCancelacionesOld = value; }
        }

        //Lista inconsistencias de existencias
        BindingList<csExistenciasErrorMQ> _lstInconsistencias;
        public BindingList<csExistenciasErrorMQ> LstInconsistencias
        {
            get { return _lstInconsistencias; }
            set { _lstInconsistencias = value; }
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Copies host, user and password from csGlobal right before each AbreConexion, so whatever
        /// csGlobal holds at that moment is what that connection uses.
        /// </summary>
        void ConfiguraMQ()
        {
            mq.HostName = csGlobal.MQHost;
            mq.UserName = csGlobal.MQUsuario;
            mq.Password = csGlobal.MQPass;           
        }

        /// <summary>
        /// Fills Encabezado.RemisionMQ from one remision row and rebuilds its line items.
        /// Encabezado, its RemisionMQ and its LstPartidas must already exist; CargaRemisionesMQ
        /// creates a new Encabezado before each call.
        /// </summary>
        void GetRemision(DataRow dr)
        {
            try
            {
                // Objeto is always REMISION here. TipoMovimiento comes from Estado: exactly "A"
                // gives 1, and any other value, such as "C" or lowercase "a", gives 2.
                Encabezado.Objeto = "REMISION";
                //Si el estado es diferente de cancelado se considera un movimiento de remision
                if (xBasic.AsignaCampo(dr, "Estado") == "A")
                    Encabezado.TipoMovimiento = 1;//Alta
                else Encabezado.TipoMovimiento = 2;//Cancelacion

                // IdRemision must be set before the line-item query at the end, which reads it
                // back from RemisionMQ. Non-numeric text makes Convert.ToInt32 throw
                // FormatException, which aborts the whole remision.
                Encabezado.RemisionMQ.IdRemision = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision"));
                Encabezado.RemisionMQ.Serie = xBasic.AsignaCampo(dr, "Serie");
                Encabezado.RemisionMQ.Folio = xBasic.AsignaCampo(dr, "Folio");
                Encabezado.RemisionMQ.FolioInterno = xBasic.AsignaCampo(dr, "FolioInterno");
                Encabezado.RemisionMQ.Estado = xBasic.AsignaCampo(dr, "Estado");
                Encabezado.RemisionMQ.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha"));
                Encabezado.RemisionMQ.FechaVencimiento = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaVencimiento"));
                // Convert.ToBoolean on a string accepts only "True" or "False" (any case,
                // surrounding spaces allowed). A value such as "1" throws FormatException.
                Encabezado.RemisionMQ.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(dr, "UsaRetencion"));
                Encabezado.RemisionMQ.Contado = Convert.ToBoolean(xBasic.AsignaCampo(dr, "Contado"));
                Encabezado.RemisionMQ.IdCliente = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCliente"));
                Encabezado.RemisionMQ.DiasCredito = Convert.ToInt32(xBasic.AsignaCampo(dr, "DiasCredito"));
                Encabezado.RemisionMQ.FechaVencimiento = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaVencimiento"));
                Encabezado.RemisionMQ.Moneda = xBasic.AsignaCampo(dr, "Moneda");
                // Decimal and date conversions parse with the current culture, so the field text
                // must match it; for example, "1.5" reads as one and a half only where the decimal
                // separator is a period.
                Encabezado.RemisionMQ.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio"));
                Encabezado.RemisionMQ.Descuento1 = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento1"));
                Encabezado.RemisionMQ.Descuento2 = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento2"));
                Encabezado.RemisionMQ.Descuento3 = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento3"));
                Encabezado.RemisionMQ.Descuento4 = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Descuento4"));
                Encabezado.RemisionMQ.ImporteMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImporteMoneda"));
                Encabezado.RemisionMQ.ImportePesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "ImportePesos"));
                Encabezado.RemisionMQ.DescuentoMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoMoneda"));
                Encabezado.RemisionMQ.DescuentoPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "DescuentoPesos"));
                Encabezado.RemisionMQ.IEPSMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSMoneda"));
                Encabezado.RemisionMQ.IEPSPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IEPSPesos"));
                Encabezado.RemisionMQ.SubTotalMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalMoneda"));
                Encabezado.RemisionMQ.SubTotalPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "SubTotalPesos"));
                Encabezado.RemisionMQ.IVAMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAMoneda"));
                Encabezado.RemisionMQ.IVAPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "IVAPesos"));
                Encabezado.RemisionMQ.RetISRMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRMoneda"));
                Encabezado.RemisionMQ.RetISRPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetISRPesos"));
                Encabezado.RemisionMQ.RetIVAMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAMoneda"));
                Encabezado.RemisionMQ.RetIVAPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "RetIVAPesos"));
                Encabezado.RemisionMQ.TotalMoneda = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalMoneda"));
                Encabezado.RemisionMQ.TotalPesos = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TotalPesos"));
                Encabezado.RemisionMQ.TotalMonedaLetras = xBasic.AsignaCampo(dr, "TotalMonedaLetras");
                Encabezado.RemisionMQ.TotalPesosLetras = xBasic.AsignaCampo(dr, "TotalPesosLetras");
                Encabezado.RemisionMQ.MotivoCancelacion = xBasic.AsignaCampo(dr, "MotivoCancelacion");
                Encabezado.RemisionMQ.Observaciones = xBasic.AsignaCampo(dr, "Observaciones");

                ////Partidas
                Encabezado.RemisionMQ.LstPartidas.Clear();

                // After the list is cleared, each row from LeePartidasXId becomes one
                // csPartRemisionDrarinexMQ, appended in table order.
                csqlPartRemisiones dbRemisionesPartidas = new csqlPartRemisiones();
                // The using block disposes the DataTable once every row is copied. Zero rows leave
                // LstPartidas empty rather than causing an error.
                using (DataTable DT = dbRemisionesPartidas.LeePartidasXId(Encabezado.RemisionMQ.IdRemision))
                {
                    foreach (DataRow drp in DT.Rows)
                    {
                        csPartRemisionDrarinexMQ p = new csPartRemisionDrarinexMQ();
                        p.IdPartRemision = Convert.ToInt32(xBasic.AsignaCampo(drp, "IdPartRemision"));
                        p.IdRemision = Convert.ToInt32(xBasic.AsignaCampo(drp, "IdRemision"));
                        p.IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(drp, "IdArticulo"));
                        p.Descripcion = xBasic.AsignaCampo(drp, "Descripcion");
                        p.UnidadMedida = xBasic.AsignaCampo(drp, "UnidadMedida");
                        p.Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(drp, "Cantidad"));

                        p.PrecioUnitarioMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "PrecioUnitarioMoneda"));
                        p.PrecioUnitarioPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "PrecioUnitarioPesos"));
                        p.ImporteMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "ImporteMoneda"));
                        p.ImportePesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "ImportePesos"));
                        p.DescuentoMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "DescuentoMoneda"));
                        p.DescuentoPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "DescuentoPesos"));
                        p.SubTotalMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "SubTotalMoneda"));
                        p.SubTotalPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "SubTotalPesos"));
                        p.UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(drp, "UsaIEPS"));
                        p.TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(drp, "TasaIEPS"));
                        p.IEPSMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "IEPSMoneda"));
                        p.IEPSPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "IEPSPesos"));
                        p.ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(drp, "ExentoIVA"));
                        p.TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(drp, "TasaIVA"));
                        p.IVAMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "IVAMoneda"));
                        p.IVAPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "IVAPesos"));
                        p.UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(drp, "UsaRetencion"));
                        p.TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(drp, "TasaRetISR"));
                        p.RetISRMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "RetISRMoneda"));
                        p.RetISRPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "RetISRPesos"));
                        p.TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(drp, "TasaRetIVA"));
                        p.RetIVAMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "RetIVAMoneda"));
                        p.RetIVAPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "RetIVAPesos"));
                        p.TotalMoneda = Convert.ToDecimal(xBasic.AsignaCampo(drp, "TotalMoneda"));
                        p.TotalPesos = Convert.ToDecimal(xBasic.AsignaCampo(drp, "TotalPesos"));
                        p.Pedimento = xBasic.AsignaCampo(drp, "Pedimento");
                        p.Observaciones = xBasic.AsignaCampo(drp, "Observaciones");

                        Encabezado.RemisionMQ.LstPartidas.Add(p);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets SincronizaMQ to 1 for one remision. It opens and closes its own connection around
        /// the single UPDATE, so each row in CargaRemisionesMQ gets a separate round trip.
        /// </summary>
        void ActualizaBandera(int IdRemision)
        {
            DB.ComandosDB.AbreConexion();
            try
            {
                DB.ComandosDB.Ejecuta("UPDATE remisiones " +
                                                 "   SET SincronizaMQ = 1 " +
                                                 " WHERE IdRemision = '" + IdRemision.ToString() + "'", false);
            }
            catch (Exception ex)
            {
                // Error(true) runs before the rethrow, and the finally still closes the
                // connection.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Stores one message body, unchanged, as a new row in remisionesmq through a blob
        /// parameter. The command borrows the connection and transaction from DB.ComandosDB, so
        /// both must be MySQL objects or the casts throw InvalidCastException.
        /// </summary>
        void GuardaRemision(byte[] remision)
        {
            try
            {
                DB.ComandosDB.AbreConexion();
                string SQL = "";
                    SQL = "INSERT INTO remisionesmq(Remision)" +
                                    "VALUES(@Remision) ";

                    MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand(SQL, (MySql.Data.MySqlClient.MySqlConnection)DB.ComandosDB.Conexion())
                    {
                        Transaction = (MySql.Data.MySqlClient.MySqlTransaction)DB.ComandosDB.Transaccion()
                    };

                    cmd.Parameters.Add("@Remision", MySql.Data.MySqlClient.MySqlDbType.Blob);
                    cmd.Parameters["@Remision"].Value = remision;

                    // int.MaxValue seconds gives the insert no practical time limit.
                    cmd.CommandTimeout = int.MaxValue;
                    cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Drains the remisiones queue. Each pass fetches at most one message, stores it with
        /// GuardaRemision, then acknowledges it, and the loop stops at the first BasicGet that
        /// returns null. For example, with three messages waiting, three rows are inserted and the
        /// fourth BasicGet ends the loop.
        /// </summary>
        void DescargaRemisionesMQ()
        {
            try
            {
                ConfiguraMQ();
                mq.AbreConexion();
                mq.CrearQueue(csGlobal.MQRemisiones);
                mq.PreparaPush();

                bool cola_vacia = false;
                while (!cola_vacia.Equals(true))
                {
                    byte[] eBytes = null;
                    ulong deliveryTag = 0;
                    try
                    {
                        // Prefetch count 1 is set on every pass, and BasicGet runs with autoAck
                        // false, so the message stays unacknowledged until BasicAck below.
                        mq.Canal.BasicQos(0, 1, false);
                        BasicGetResult result = mq.Canal.BasicGet(csGlobal.MQRemisiones, false);
                        if (result != null)
                        {
                            // ToArray copies the body into a new byte array, which is what
                            // GuardaRemision receives.
                            eBytes = result.Body.ToArray();
                            // The message is acknowledged only after GuardaRemision has stored it,
                            // so a failed insert leaves it on the queue.
                            deliveryTag = result.DeliveryTag;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }

                    // A failure in GuardaRemision ends the whole drain, not just this message.
                    // Messages behind it wait for a later call.
                    if (eBytes != null)
                    {
                        GuardaRemision(eBytes);
                        mq.Canal.BasicAck(deliveryTag, false);
                    }
                    else cola_vacia = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                mq.CierraConexion();
            }
        }

        /// <summary>
        /// Publishes the current Encabezado, serialized by xBasic, as one message on the catalog
        /// queue. It reads Encabezado but never changes it, so the caller must set it first.
        /// </summary>
        public void CargaCatalogoMQ()
        {
            try
            {
                ConfiguraMQ();
                mq.AbreConexion();
                mq.CrearQueue(csGlobal.MQCatalogos);
                
                byte[] eBytes = xBasic.SerializaEncabezadoMQ(Encabezado);
                mq.EnviaMensaje(eBytes, csGlobal.MQCatalogos);                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                mq.CierraConexion();
            }
        }

        /// <summary>
        /// Drains the catalog queue the same way as DescargaRemisionesMQ, but decodes each body
        /// into Encabezado and runs the handler matching Objeto before acknowledging. Because
        /// Encabezado is overwritten for each message, after the loop it holds the last one
        /// decoded.
        /// </summary>
        public void DescargaCatalogosMQ()
        {
            try
            {
                ConfiguraMQ();
                mq.AbreConexion();
                mq.CrearQueue(csGlobal.MQCatalogos);
                mq.PreparaPush();

                bool cola_vacia = false;
                while (!cola_vacia.Equals(true))
                {
                    byte[] eBytes = null;
                    ulong deliveryTag = 0;
                    try
                    {
                        mq.Canal.BasicQos(0, 1, false);
                        BasicGetResult result = mq.Canal.BasicGet(csGlobal.MQCatalogos, false);
                        if (result != null)
                        {
                            eBytes = result.Body.ToArray();
                            deliveryTag = result.DeliveryTag;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }

                    if (eBytes != null)
                    {
                        // A decode or handler exception skips BasicAck and leaves the loop, so
                        // this message and every later one stay queued, while messages already
                        // handled remain acknowledged.
                        Encabezado = xBasic.DecodificaEncabezadoMQ(eBytes);
                        // Objeto values other than these three are skipped without an error, and
                        // their message is still acknowledged, so they are gone from the
                        // queue.
                        switch (Encabezado.Objeto)
                        {
                            case "ARTICULO": ActualizaArticulo(); break;
                            case "LISTAPRECIO": ActualizaListaPrecio(); break;
                            case "CLIENTE": ActualizaCliente(); break;
                        }
                        mq.Canal.BasicAck(deliveryTag, false);
                    }
                    else cola_vacia = true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                mq.CierraConexion();
            }
        }

        /// <summary>
        /// Publishes one message per row returned by LeeRemisionesMQ, line items included, and
        /// flags each row only after its message is sent. If the flag update throws, that message
        /// is already queued while its row keeps SincronizaMQ unset, and later rows are not
        /// processed in this call.
        /// </summary>
        public void CargaRemisionesMQ()
        {
            try
            {
                ConfiguraMQ();
                
                //Lee las remisiones del tipo a sincronizar
                mq.AbreConexion();
                mq.CrearQueue(csGlobal.MQRemisiones);
                csqlRemisiones dbRemisiones = new csqlRemisiones();
                using (DataTable DT = dbRemisiones.LeeRemisionesMQ())
                {
                    foreach (DataRow dr in DT.Rows)
                    {
                        // A fresh Encabezado for each row stops values from the previous remision
                        // from carrying over into this message.
                        Encabezado = new csEncabezadoZalnerenMQ();
                        GetRemision(dr);

                        byte[] eBytes = xBasic.SerializaEncabezadoMQ(Encabezado);

                        // Publishing comes before ActualizaBandera. Reversing the two would flag a
                        // row even when its publish failed.
                        mq.EnviaMensaje(eBytes, csGlobal.MQRemisiones);

                        //Actarualiza remision para determinar que ya se sincronizó con MQ
                        ActualizaBandera(Convert.ToInt32(xBasic.AsignaCampo(dr, "IdRemision")));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                mq.CierraConexion();
            }
        }

        /// <summary>
        /// Runs the inbound remision steps in a fixed order: queued messages are first stored by
        /// DescargaRemisionesMQ, then AplicaRemisiones and ArmaListasRemisiones run. An exception
        /// in any step skips the steps after it.
        /// </summary>
        public void ProcesaRemisionesMQ()
        {
            try
            {
                DescargaRemisionesMQ();
                AplicaRemisiones();
                ArmaListasRemisiones();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
