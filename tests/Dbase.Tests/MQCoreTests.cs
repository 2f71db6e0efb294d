using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using ObjetosZalneren;
using Xunit;

namespace Dbase.Tests
{
    // MQCore against the RabbitMQ broker that the test command starts on 127.0.0.1:5672.
    public class MQCoreTests
    {
        [Fact]
        public void MensajePublicadoSeLeeIgualDelBroker()
        {
            var enc = new csEncabezadoZalnerenMQ { TipoMovimiento = 1, Objeto = "REMISION" };
            enc.RemisionMQ.IdRemision = 7;
            enc.RemisionMQ.Folio = "R-7";
            enc.RemisionMQ.TotalMoneda = 116.5m;
            enc.RemisionMQ.LstPartidas.Add(new csPartRemisionDrarinexMQ { IdArticulo = 3 });
            byte[] cuerpo;
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, enc);
                cuerpo = ms.ToArray();
            }

            var mq = new MQCore.MQCore { HostName = "127.0.0.1", UserName = "guest", Password = "guest" };
            mq.AbreConexion();
            string cola = "pruebas." + Guid.NewGuid().ToString("N");
            mq.CrearQueue(cola);
            mq.EnviaMensaje(cuerpo, cola);
            byte[] leido = null;
            for (int i = 0; i < 50 && leido == null; i++)
            {
                leido = mq.ConsumeMensaje(cola);
                if (leido == null) System.Threading.Thread.Sleep(100);
            }
            mq.Canal.QueueDelete(cola, false, false);
            mq.CierraConexion();

            var vuelta = (csEncabezadoZalnerenMQ)new BinaryFormatter().Deserialize(new MemoryStream(leido));
            Assert.Equal("REMISION", vuelta.Objeto);
            Assert.Equal("R-7", vuelta.RemisionMQ.Folio);
            Assert.Equal(116.5m, vuelta.RemisionMQ.TotalMoneda);
            Assert.Equal(3, vuelta.RemisionMQ.LstPartidas[0].IdArticulo);
        }

        [Fact]
        public void EnviayRecibeMensajeBorraSuColaDeRespuesta()
        {
            var mq = new MQCore.MQCore { HostName = "127.0.0.1", UserName = "guest", Password = "guest" };
            var responde = new MQCore.MQCore { HostName = "127.0.0.1", UserName = "guest", Password = "guest" };
            mq.AbreConexion();
            responde.AbreConexion();
            string cola = "pruebas." + Guid.NewGuid().ToString("N");
            mq.CrearQueue(cola);
            string colaRespuesta = null;
            var hilo = new System.Threading.Thread(() =>
            {
                for (int i = 0; i < 100 && colaRespuesta == null; i++)
                {
                    var pedido = responde.Canal.BasicGet(cola, true);
                    if (pedido == null) { System.Threading.Thread.Sleep(100); continue; }
                    var props = responde.Canal.CreateBasicProperties();
                    props.CorrelationId = pedido.BasicProperties.CorrelationId;
                    responde.Canal.BasicPublish("", pedido.BasicProperties.ReplyTo, false, props, new byte[] { 2 });
                    colaRespuesta = pedido.BasicProperties.ReplyTo;
                }
            });
            hilo.Start();
            byte[] respuesta = mq.EnviayRecibeMensaje(new byte[] { 1 }, cola);
            hilo.Join();
            responde.Canal.QueueDelete(cola, false, false);
            responde.CierraConexion();

            Exception borrada = Record.Exception(() => mq.Canal.QueueDeclarePassive(colaRespuesta));
            mq.CierraConexion();

            Assert.Equal(new byte[] { 2 }, respuesta);
            Assert.NotNull(borrada);
        }

        [Fact]
        public void EnviayRecibeMensajeSinRespuestaRegresaNuloAlVencerElTiempo()
        {
            var mq = new MQCore.MQCore { HostName = "127.0.0.1", UserName = "guest", Password = "guest", TiempoEspera = 2000 };
            mq.AbreConexion();
            string cola = "pruebas." + Guid.NewGuid().ToString("N");
            mq.CrearQueue(cola);
            byte[] respuesta = null;
            var hilo = new System.Threading.Thread(() => respuesta = mq.EnviayRecibeMensaje(new byte[] { 1 }, cola)) { IsBackground = true };
            hilo.Start();
            Assert.True(hilo.Join(20000));
            mq.Canal.QueueDelete(cola, false, false);
            mq.CierraConexion();

            Assert.Null(respuesta);
        }
    }
}
