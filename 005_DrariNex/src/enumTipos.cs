// Tipos de movimiento y de documento que usan los procesos como (int)

// 1 agrega un documento nuevo
public enum EnumTipoMovimiento
{
    Agregar = 1
}

// 1 agrega un documento nuevo
public enum enumTiposMovimientos
{
    Agregar = 1
}

// Documento de origen de la devolución, como lo guarda la captura: 0 Factura (la nota se timbra), 1 Remisión
public enum enumTipoDocumento
{
    Devolucion = 0,
    Remision = 1
}

// Origen de un movimiento de inventario: 0 Sub-Movimiento, 1 Compra (proveedor), 2 Venta
public enum csTiposInventario
{
    Proveedor = 1
}
