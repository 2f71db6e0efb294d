/*
 * Checks that registering a stamp record publishes one message to the MQTIMBRES2 queue, and that
 * the message decodes back to the same data. The test first empties the queue and then registers
 * two records with distinct GUIDs. It then drains the queue and compares each decoded header, in
 * sending order, with what was registered.
 */
using System;
using System.Collections.Generic;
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
        /// Each call opens its own connection and channel and disposes both when the action
        /// returns, so the purge and the read use separate connections.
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
            ConfiguracionPruebas.UsaSettingsDelConfig();
            // Emptying the queue first keeps messages left by earlier runs out of the expected
            // count of two.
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
                // With auto-acknowledge the broker drops each message as it is read. BasicGet
                // returns null once the queue is empty, which ends the loop.
                while ((r = c.BasicGet("MQTIMBRES2", true)) != null)
                    recibidos.Add(xBasic.DecodificaEncabezadoMQ(r.Body.ToArray()));
            });
            Assert.Equal(2, recibidos.Count);
            // The queue hands messages back in publish order, so recibidos[i] pairs with uuids[i].
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal("TIMBRE", recibidos[i].Objeto);
                Assert.Equal(uuids[i], recibidos[i].Timbre.UUID);
                Assert.Equal(116m, recibidos[i].Timbre.Total);
            }
        }
    }
}
