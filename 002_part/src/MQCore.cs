/*
 * Wraps one RabbitMQ connection and one shared channel for declaring queues, publishing persistent
 * messages and pulling them one at a time. Callers set HostName, UserName and Password, then call
 * AbreConexion, which opens the connection and the channel that every other method uses;
 * CierraConexion closes both. Queues are declared durable, either alone or bound to a durable
 * topic exchange. Messages go out through a named exchange or straight to a queue.
 * EnviayRecibeMensaje does request and reply over a temporary queue matched by correlation id.
 */
using System;
using RabbitMQ.Client;

namespace MQCore;

public class MQCore
{
    private IConnection conMQ;
    private string _hostName = string.Empty;
    private string _userName = string.Empty;
    private string _password = string.Empty;
    /// <summary>
    /// Null until AbreConexion runs, so the other methods fail if they are called before it.
    /// </summary>
    private IModel canal = null;
    private int _tiempoEspera = 30000;
    public string HostName
    {
        get { return _hostName; }
        set { _hostName = value; }
    }

    public string UserName
    {
        get { return _userName; }
        set { _userName = value; }
    }

    public string Password
    {
        get { return _password; }
        set { _password = value; }
    }

    public IModel Canal
    {
        get { return canal; }
        set { canal = value; }
    }

    /// <summary>
    /// Milliseconds that EnviayRecibeMensaje waits for the reply before it returns null.
    /// </summary>
    public int TiempoEspera
    {
        get { return _tiempoEspera; }
        set { _tiempoEspera = value; }
    }
    public MQCore()
    {
    
    }

    private void GetMQConnection()
    {
        try
        {
            String json = "amqp://"+ UserName + ":" + Uri.EscapeDataString(Password) + "@"+ HostName + ":5672/";
            // Consumer dispatch is synchronous with concurrency 1. The class itself only reads
            // messages by polling with BasicGet.
            var factory = new ConnectionFactory() { Uri = new Uri(json),  DispatchConsumersAsync = false, ConsumerDispatchConcurrency = 1 };
            conMQ =factory.CreateConnection();

        }
        catch (Exception ex)
        {
            // Callers receive a plain Exception that carries only the original message text.
            throw new Exception(ex.Message);
        }
    }
    public void AbreConexion()
    {
        try
        {
            GetMQConnection();
            // The channel is created on the connection just stored in conMQ, so GetMQConnection
            // must succeed first.
            Canal = conMQ.CreateModel();
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

    }
    public void CierraConexion()
    {
        try
        {
            // The null and IsOpen checks let this run before AbreConexion or a second time. The
            // channel is closed before its connection.
            if (Canal != null && Canal.IsOpen)
            {
                Canal.Close();
            }

            if (conMQ != null && conMQ.IsOpen)
            {
                conMQ.Close();
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }

    public void PreparaPush()
    {
        // Prefetch count 1 with global false means the broker pushes at most one unacknowledged
        // message at a time to a consumer on this channel.
        Canal.BasicQos(0, 1, false);
    }
    public void CrearQueue(string queueName, string exchangeName, string key)
    {
        try
        {
            // Only empty strings are rejected here. A null name passes this check.
            if (queueName == string.Empty || exchangeName == string.Empty || key == string.Empty)
            {
                throw new Exception("Los parámetros para la creación de la cola de mensajes no pueden ser vacíos");
            }

            // Declaring again with the same arguments changes nothing. Declaring again with
            // different arguments makes the broker raise a channel error.
            Canal.QueueDeclare(queue: queueName, durable: true, exclusive: false, autoDelete: false, arguments: null); //durable:true para grabar mensajes en fisico
            // A topic exchange matches the routing key against binding patterns, so key may use
            // the wildcards * and #.
            Canal.ExchangeDeclare(exchange: exchangeName, type: "topic", durable: true, autoDelete: false, arguments: null);
            Canal.QueueBind(queue: queueName, exchange: exchangeName, routingKey: key);

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

    }

    public void CrearQueue(string queueName)
    {
        try
        {
            if (queueName == string.Empty)
            {
                throw new Exception("El nombre de la cola de mensajes no puede ser vacío");
            }

            Canal.QueueDeclare(queue: queueName, durable: true, exclusive: false, autoDelete: false, arguments: null); //durable:true para grabar mensajes en fisico
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

    }
    public void EnviaMensaje(byte[] mensaje, string exchangeName, string key)
    {
        try
        {
            //Exchange
            IBasicProperties propiedades= Canal.CreateBasicProperties();
            propiedades.Persistent = true; //save to disk
            // The exchange must already exist, for example through CrearQueue. The exchangeType
            // given here does not declare it.
            PublicationAddress address = new PublicationAddress(exchangeType: "topic", exchangeName: exchangeName, routingKey: key);
            Canal.BasicPublish(address, propiedades, mensaje);

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

    }
    public void EnviaMensaje(byte[] mensaje, string queueName)
    {
        try
        {
            IBasicProperties propiedades = Canal.CreateBasicProperties();
            propiedades.Persistent = true; //save to disk
            // The empty exchange name is the default exchange, which routes to the queue whose
            // name equals the routing key.
            Canal.BasicPublish("", queueName, propiedades, mensaje);

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }

    }

    public byte[] ConsumeMensaje(string queueName, bool elimina=true)
    {
        byte[] Response=null;
        try
        {
            Canal.BasicQos(0, 1, false); //Do not send more than one message until ack

            // BasicGet is called with autoAck false and returns null when the queue is empty, so
            // the method then returns null.
            var Result = Canal.BasicGet(queueName, false);
            if (Result!=null)
            {

                var props = Result.BasicProperties;

                var body = Result.Body.ToArray();
                Response = body;
                
                // With elimina false, the message stays unacknowledged on this channel. When the
                // channel closes, the broker requeues it.
                if (elimina)
                {
                    Canal.BasicAck(Result.DeliveryTag, false);
                }
            }

        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
        return Response;

    }
    /// <summary>
    /// Publishes one request to queueName and blocks until the reply with the matching correlation
    /// id arrives. If no reply comes within TiempoEspera milliseconds it returns null.
    /// </summary>
    public byte[] EnviayRecibeMensaje(byte[] mensaje, string queueName)
    {
        byte[] Response=null;

        // The empty name asks the server to generate one. Exclusive and autoDelete tie the queue
        // to this connection.
        string replyQueueName = canal.QueueDeclare(queue: "",
                                 durable: false,
                                 exclusive: true,
                                 autoDelete: true,
                                 arguments: null).QueueName;
     
        // A fresh GUID per call lets the loop below tell this request's reply from others.
        string correlationId = Guid.NewGuid().ToString();


        IBasicProperties props = canal.CreateBasicProperties();
        props.Persistent = true; //save to disk
        // The responder is expected to publish to ReplyTo using the same CorrelationId, otherwise
        // the loop below rejects the reply.
        props.ReplyTo = replyQueueName;
        props.CorrelationId = correlationId;
       
        canal.BasicPublish(exchange: "", routingKey: queueName, basicProperties: props, body: mensaje);


        // The loop polls with BasicGet, waiting a moment after an empty poll. A message with
        // another correlation id, or with no properties, is left unacknowledged and never
        // returned.
        DateTime limite = DateTime.Now.AddMilliseconds(TiempoEspera);
        // With the default TiempoEspera of 30000, the loop polls for up to 30 seconds measured by
        // the local clock.
        while (Response==null && DateTime.Now < limite)
        {
            BasicGetResult ea = canal.BasicGet(replyQueueName, false);
            if (ea!=null)
            {
                var prop = ea.BasicProperties;
                if (prop!=null){

                    if (prop.CorrelationId == correlationId)
                    {
                        Response = ea.Body.ToArray();
                        canal.BasicAck(ea.DeliveryTag, false);
                    }

                }
                
            }
            else
            {
                // The short pause after an empty poll keeps the loop from spinning against the
                // broker.
                System.Threading.Thread.Sleep(10);
            }
        }

        // The reply queue is deleted whether or not a reply arrived, so a reply that comes later
        // is dropped.
        canal.QueueDelete(replyQueueName);
            
        return Response;

    }
}
