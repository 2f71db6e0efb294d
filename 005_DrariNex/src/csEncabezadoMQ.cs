using System;
using ObjetosZalneren;

// Encabezado anterior de los mensajes de MQ (remisiones enviadas antes de csEncabezadoZalnerenMQ)
[Serializable]
public class csEncabezadoMQ
{
    private int _tipoMovimiento = default(int);
    private string _objeto = string.Empty;
    private csRemisionDrarinexMQ _remisionMQ = new csRemisionDrarinexMQ();

    public csEncabezadoMQ()
    {
    }

    public int TipoMovimiento { get => _tipoMovimiento; set => _tipoMovimiento = value; }
    public string Objeto { get => _objeto; set => _objeto = value; }
    public csRemisionDrarinexMQ RemisionMQ { get => _remisionMQ; set => _remisionMQ = value; }
}
