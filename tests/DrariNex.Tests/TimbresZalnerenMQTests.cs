/*
 * Exercises the stamp message path against a RabbitMQ broker on the local machine, and the binary
 * encoders of xBasic. The first test purges MQTIMBRES2, registers two stamps through
 * prTimbresZalneren, then drains the queue and decodes each body, expecting the messages in
 * registration order. The second test round-trips each message type through its xBasic serializer
 * and decoder. It then feeds all four decoders a serialized DataSet, which each must reject with
 * SerializationException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DrariNex.Modelos;
using Drarinex_Escritorio;
using ObjetosZalneren;
using RabbitMQ.Client;
using Xunit;

namespace DrariNex.Tests
{
    // El registro de cada timbre en la cola MQTIMBRES2 del servidor de timbres (MQServidorTimbres),
    // que aquí es el broker de servicios.sh con la cuenta mq_user
    public class TimbresZalnerenMQTests
    {
        /// <summary>
        /// Opens a separate connection and channel for each action and disposes both when it
        /// returns, so purging and reading never share a connection with the code under test.
        /// </summary>
        static void ConCanal(Action<IModel> accion)
        {
            ConnectionFactory f = new ConnectionFactory { HostName = "127.0.0.1", UserName = "guest", Password = "guest" };
            using (IConnection con = f.CreateConnection())
            using (IModel canal = con.CreateModel())
                accion(canal);
        }

        [Fact]
        public void CadaTimbreDejaUnMensajeEnLaCola()
        {
            // Points the settings provider at this assembly's config before the registration reads
            // any setting; the static guard makes later calls no-ops.
            ConfiguracionPruebas.UsaSettingsDelConfig();
            // Emptying the queue first is what lets the count below be exactly 2, whatever earlier
            // runs left behind.
            ConCanal(c => c.QueuePurge("MQTIMBRES2"));
            string[] uuids = { Guid.NewGuid().ToString().ToUpper(), Guid.NewGuid().ToString().ToUpper() };

            // Como lo registra prFacV40 después de timbrar
            foreach (string uuid in uuids)
                new prTimbresZalneren
                {
                    TipoMov = 1, PAC = "EDICOM", TipoDocumento = "I", RFCEmisor = "EKU9003173C9", RFCReceptor = "XAXX010101000",
                    Folio = "A1", Fecha = DateTime.Today, UUID = uuid, Total = 116m
                }.RegistraTimbreZalnerenMQ();

            List<csEncabezadoZalnerenMQ> recibidos = new List<csEncabezadoZalnerenMQ>();
            ConCanal(c =>
            {
                BasicGetResult r;
                // With autoAck true each message is removed as it is read, and BasicGet returns
                // null once the queue is empty, which ends the loop.
                while ((r = c.BasicGet("MQTIMBRES2", true)) != null)
                    recibidos.Add(xBasic.DecodificaEncabezadoMQ(r.Body.ToArray()));
            });
            Assert.Equal(2, recibidos.Count);
            // Comparing by index with uuids relies on the queue handing messages back in the order
            // they were registered.
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("TIMBRE", recibidos[i].Objeto);
                Assert.Equal(uuids[i], recibidos[i].Timbre.UUID);
                Assert.Equal(116m, recibidos[i].Timbre.Total);
            }
        }

        /// <summary>
        /// Writes the object with a plain BinaryFormatter, outside xBasic, to build bodies of types
        /// the decoders are not meant for.
        /// </summary>
        static byte[] Serializa(object objeto)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, objeto);
            return ms.ToArray();
        }

        [Fact]
        public void LosDecodificadoresLeenLosMensajesYRechazanOtrosTipos()
        {
            csEncabezadoZalnerenMQ enc = new csEncabezadoZalnerenMQ { Objeto = "REMISION", TipoMovimiento = 1 };
            enc.RemisionMQ.Folio = "R1";
            enc.RemisionMQ.LstPartidas.Add(new csPartRemisionDrarinexMQ { Cantidad = 2m, Descripcion = "PIEZA" });
            enc.ClienteDrarinex.LstClientesMedios.Add(new csClienteMediosDrarinexMQ { Dato = "a@b.mx" });
            csEncabezadoZalnerenMQ leido = xBasic.DecodificaEncabezadoMQ(xBasic.SerializaEncabezadoMQ(enc));
            Assert.Equal("R1", leido.RemisionMQ.Folio);
            Assert.Equal(2m, leido.RemisionMQ.LstPartidas[0].Cantidad);
            Assert.Equal("a@b.mx", leido.ClienteDrarinex.LstClientesMedios[0].Dato);

            // Una remisión con el encabezado anterior se lee con DecodificaEncabezadoMQOld
            csEncabezadoMQ anterior = new csEncabezadoMQ { TipoMovimiento = 2 };
            anterior.RemisionMQ.Folio = "R2";
            // A body holding the older csEncabezadoMQ makes the current decoder return null
            // instead of throwing, while the Old decoder reads it.
            Assert.Null(xBasic.DecodificaEncabezadoMQ(Serializa(anterior)));
            Assert.Equal("R2", xBasic.DecodificaEncabezadoMQOld(Serializa(anterior)).RemisionMQ.Folio);

            Assert.Equal(5m, xBasic.deserializaFGSyvinex(xBasic.serializaFGSyvinex(new csFGSyvinex { TotalAFacturar = 5m })).TotalAFacturar);
            csUbicaciones ubicacion = new csUbicaciones { IdUbicacion = 3 };
            ubicacion.Ubicacion.RFC_Origen = "EKU9003173C9";
            Assert.Equal("EKU9003173C9", xBasic.deserializaUbicacion(xBasic.serializaUbicacion(ubicacion)).Ubicacion.RFC_Origen);

            // A DataSet is serializable but matches none of the expected types, so every decoder
            // is expected to throw.
            byte[] otro = Serializa(new DataSet("OTRO"));
            Assert.Throws<SerializationException>(() => xBasic.DecodificaEncabezadoMQ(otro));
            Assert.Throws<SerializationException>(() => xBasic.DecodificaEncabezadoMQOld(otro));
            Assert.Throws<SerializationException>(() => xBasic.deserializaFGSyvinex(otro));
            Assert.Throws<SerializationException>(() => xBasic.deserializaUbicacion(otro));
        }
    }
}
