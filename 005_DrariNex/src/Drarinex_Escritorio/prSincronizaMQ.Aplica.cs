/*
 * Applies data received through MQ to the company database: remissions sent by points of sale and
 * catalog changes for articles, price lists and clients. AplicaRemisiones reads the pending rows
 * of remisionesmq in IdRemision order and decodes each one in the current or the old message
 * format. It then hands each message to AplicaRemision, which builds a prVentas sale from the
 * message lines or, for a cancellation, from the locally stored remission and its lines. After
 * that it marks the remission as synchronized and deletes the queued message. ArmaListasRemisiones
 * must run afterwards, because it builds the summary lists and the negative stock check from what
 * AplicaRemisiones recorded in _aplicadas, _aplicadasOld and Encabezado. The catalog methods read
 * their payload from Encabezado, which must already hold the decoded message when they are called.
 * Every method opens and closes the database connection on its own.
 */
using Dbase;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Drarinex_Escritorio
{
    /// <summary>
    /// Aplica en la base de la empresa lo que se descarga de las colas de MQ: las remisiones que
    /// envían los puntos de venta (nodo RECEPTOR) y los cambios de catálogos (artículos, listas de
    /// precios y clientes) que envía el nodo central (nodo EMISOR).
    /// </summary>
    public partial class prSincronizaMQ
    {
        #region Propiedades
        // Remisiones aplicadas en esta ejecución, en el orden en que llegaron
        List<csEncabezadoZalnerenMQ> _aplicadas = new List<csEncabezadoZalnerenMQ>();
        /// <summary>
        /// Counterpart of _aplicadas for messages decoded in the old format. Both lists are cleared
        /// at the start of AplicaRemisiones and read by ArmaListasRemisiones.
        /// </summary>
        List<csEncabezadoMQ> _aplicadasOld = new List<csEncabezadoMQ>();
        #endregion

        #region Constructor
        /// <summary>
        /// Every method in this class shares the DB and mq instances built here, so one instance
        /// works against a single company connection.
        /// </summary>
        public prSincronizaMQ()
        {
            DB = new DefineBase(csGlobal.connEmpresa, 3);
            mq = new MQCore.MQCore();
        }
        #endregion

        #region Catalogos
        /// <summary>
        /// Alta o cambio (TipoMovimiento 1 y 2) del artículo con el mismo IdArticulo que tiene en el
        /// nodo que lo envió, con sus partes; TipoMovimiento 3 lo elimina.
        /// </summary>
        void ActualizaArticulo()
        {
            // The article payload comes from the header already decoded into Encabezado.
            csArticuloDrarinexMQ art = Encabezado.ArticuloDrarinex;
            DB.ComandosDB.AbreConexion();
            try
            {
                // The same id parameter object is reused for the delete and for the upsert, while
                // the remaining statements build fresh parameters.
                MySqlParameter idArticulo = new MySqlParameter("@IdArticulo", art.IdArticulo);
                // Value 3 is a deletion. Parts are removed before the article row so that no part
                // rows are left referring to an article that no longer exists.
                if (Encabezado.TipoMovimiento == 3)
                {
                    csConsultaParametros.Ejecuta(DB, "DELETE FROM partesarticulos WHERE IdArticulo = @IdArticulo", idArticulo);
                    csConsultaParametros.Ejecuta(DB, "DELETE FROM articulos WHERE IdArticulo = @IdArticulo", new MySqlParameter("@IdArticulo", art.IdArticulo));
                    return;
                }

                // The insert uses the sender's IdArticulo, so ids match across nodes. ON DUPLICATE
                // KEY turns both TipoMovimiento 1 and 2 into an update of the existing row, which
                // makes repeating a message harmless. For example, receiving the same alta twice
                // leaves one row with the latest values.
                csConsultaParametros.Ejecuta(DB,
                    "INSERT INTO articulos(IdArticulo, Codigo, Suspendido, Descripcion, Detalle, Grupo, Linea, UnidadMedida, " +
                    "                      CodigoSAT, UnidadMedidaSAT, ObjetoImp, PrecioBase, UsaIEPS, TasaIEPS, ExentoIVA, TasaIVA, " +
                    "                      UsaRetencion, RetencionISR, RetencionIVA, IdUsuario) " +
                    "VALUES(@IdArticulo, @Codigo, @Suspendido, @Descripcion, @Detalle, @Grupo, @Linea, @UnidadMedida, " +
                    "       @CodigoSAT, @UnidadMedidaSAT, @ObjetoImp, @PrecioBase, @UsaIEPS, @TasaIEPS, @ExentoIVA, @TasaIVA, " +
                    "       @UsaRetencion, @RetencionISR, @RetencionIVA, @IdUsuario) " +
                    "ON DUPLICATE KEY UPDATE Codigo = VALUES(Codigo), Suspendido = VALUES(Suspendido), Descripcion = VALUES(Descripcion), " +
                    "       Detalle = VALUES(Detalle), Grupo = VALUES(Grupo), Linea = VALUES(Linea), UnidadMedida = VALUES(UnidadMedida), " +
                    "       CodigoSAT = VALUES(CodigoSAT), UnidadMedidaSAT = VALUES(UnidadMedidaSAT), ObjetoImp = VALUES(ObjetoImp), " +
                    "       PrecioBase = VALUES(PrecioBase), UsaIEPS = VALUES(UsaIEPS), TasaIEPS = VALUES(TasaIEPS), " +
                    "       ExentoIVA = VALUES(ExentoIVA), TasaIVA = VALUES(TasaIVA), UsaRetencion = VALUES(UsaRetencion), " +
                    "       RetencionISR = VALUES(RetencionISR), RetencionIVA = VALUES(RetencionIVA), IdUsuario = VALUES(IdUsuario)",
                    idArticulo,
                    new MySqlParameter("@Codigo", art.Codigo),
                    new MySqlParameter("@Suspendido", art.Suspendido),
                    new MySqlParameter("@Descripcion", art.Descripcion),
                    new MySqlParameter("@Detalle", art.Detalle),
                    new MySqlParameter("@Grupo", art.Grupo),
                    new MySqlParameter("@Linea", art.Linea),
                    new MySqlParameter("@UnidadMedida", art.UnidadMedida),
                    new MySqlParameter("@CodigoSAT", art.CodigoSat),
                    new MySqlParameter("@UnidadMedidaSAT", art.UnidadMedidaSat),
                    new MySqlParameter("@ObjetoImp", art.ObjetoImp),
                    new MySqlParameter("@PrecioBase", art.PrecioBase),
                    new MySqlParameter("@UsaIEPS", art.UsaIEPS),
                    new MySqlParameter("@TasaIEPS", art.TasaIEPS),
                    new MySqlParameter("@ExentoIVA", art.ExentoIVA),
                    new MySqlParameter("@TasaIVA", art.TasaIVA),
                    new MySqlParameter("@UsaRetencion", art.UsaRetencion),
                    new MySqlParameter("@RetencionISR", art.RetencionISR),
                    new MySqlParameter("@RetencionIVA", art.RetencionIVA),
                    new MySqlParameter("@IdUsuario", csGlobal.usuarioProg));

                // Las partes se reemplazan completas por las que trae el mensaje
                csConsultaParametros.Ejecuta(DB, "DELETE FROM partesarticulos WHERE IdArticulo = @IdArticulo", new MySqlParameter("@IdArticulo", art.IdArticulo));
                // An empty part list leaves the article with no parts, because the previous parts
                // were already deleted.
                foreach (csPartesArticuloDrarinexMQ parte in art.LstPartesArticulos)
                {
                    csConsultaParametros.Ejecuta(DB,
                        "INSERT INTO partesarticulos(IdArticulo, IdParte, Cantidad, IdUsuario) " +
                        "VALUES(@IdArticulo, @IdParte, @Cantidad, @IdUsuario)",
                        new MySqlParameter("@IdArticulo", art.IdArticulo),
                        new MySqlParameter("@IdParte", parte.IdParte),
                        new MySqlParameter("@Cantidad", parte.Cantidad),
                        new MySqlParameter("@IdUsuario", csGlobal.usuarioProg));
                }
            }
            catch (Exception ex)
            {
                // Any failure in the statements above calls Error(true) on the connection
                // commands. The exception is then rethrown with only the original message text.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                // This also runs on the early return of a deletion, so the connection is always
                // closed.
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Reemplaza los precios por volumen (IdCliente 0) del artículo por los del mensaje;
        /// TipoMovimiento 3 sólo los elimina.
        /// </summary>
        void ActualizaListaPrecio()
        {
            // The price list payload is taken from the decoded header in Encabezado.
            csListasPreciosDrarinexMQ lista = Encabezado.ListaPreciosDrarinex;
            DB.ComandosDB.AbreConexion();
            try
            {
                // The volume prices with IdCliente 0 are always deleted first, so every movement
                // type clears the current list before anything is inserted.
                csConsultaParametros.Ejecuta(DB, "DELETE FROM listaprecios WHERE IdArticulo = @IdArticulo AND IdCliente = 0",
                    new MySqlParameter("@IdArticulo", lista.IdArticulo));

                // Any value below 3 reinserts the message's ranges, while 3 leaves the article
                // with no volume prices. IdCliente is written as the message supplies it.
                if (Encabezado.TipoMovimiento < 3)
                {
                    foreach (csListaPrecioDrarinexMQ precio in lista.LstListaPrecio)
                    {
                        csConsultaParametros.Ejecuta(DB,
                            "INSERT INTO listaprecios(IdArticulo, IdCliente, VolumenMin, VolumenMax, Precio, IdUsuario) " +
                            "VALUES(@IdArticulo, @IdCliente, @VolumenMin, @VolumenMax, @Precio, @IdUsuario)",
                            new MySqlParameter("@IdArticulo", lista.IdArticulo),
                            new MySqlParameter("@IdCliente", precio.IdCliente),
                            new MySqlParameter("@VolumenMin", precio.VolumenMin),
                            new MySqlParameter("@VolumenMax", precio.VolumenMax),
                            new MySqlParameter("@Precio", precio.Precio),
                            new MySqlParameter("@IdUsuario", csGlobal.usuarioProg));
                    }
                }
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
        /// Alta o cambio (TipoMovimiento 1 y 2) del cliente con el mismo IdCliente que tiene en el
        /// nodo que lo envió; TipoMovimiento 3 lo elimina.
        /// </summary>
        void ActualizaCliente()
        {
            // The client payload is taken from the decoded header in Encabezado.
            csClienteDrarinexMQ cli = Encabezado.ClienteDrarinex;
            DB.ComandosDB.AbreConexion();
            try
            {
                // Value 3 deletes the client by the sender's IdCliente. The finally block still
                // closes the connection after this return.
                if (Encabezado.TipoMovimiento == 3)
                {
                    csConsultaParametros.Ejecuta(DB, "DELETE FROM clientes WHERE IdCliente = @IdCliente", new MySqlParameter("@IdCliente", cli.IdCliente));
                    return;
                }

                // The upsert keeps the sender's IdCliente, so an alta or a change of an existing
                // client updates that row. NombreSAT is filled from NombreFiscal, and a
                // FechaIngreso equal to DateTime.MinValue is stored as NULL instead of that date.
                csConsultaParametros.Ejecuta(DB,
                    "INSERT INTO clientes(IdCliente, Codigo, Suspendido, PersonaFisica, Extranjero, Nombre, NombreSAT, RegimenFiscal, " +
                    "                     RFC, CURP, IdFiscal, Direccion, NumExt, NumInt, Colonia, Municipio, Estado, Pais, CodigoPostal, " +
                    "                     Referencias, Contactos, FechaIngreso, UsaImpuestoLocal, HoraRevision, DiasCredito, HoraPago, " +
                    "                     LimiteCredito, FormaPago, MetodoPago, CondicionesPago, CorreoCFDI, IdUsuario) " +
                    "VALUES(@IdCliente, @Codigo, @Suspendido, @PersonaFisica, @Extranjero, @Nombre, @NombreSAT, @RegimenFiscal, " +
                    "       @RFC, @CURP, @IdFiscal, @Direccion, @NumExt, @NumInt, @Colonia, @Municipio, @Estado, @Pais, @CodigoPostal, " +
                    "       @Referencias, @Contactos, @FechaIngreso, @UsaImpuestoLocal, @HoraRevision, @DiasCredito, @HoraPago, " +
                    "       @LimiteCredito, @FormaPago, @MetodoPago, @CondicionesPago, @CorreoCFDI, @IdUsuario) " +
                    "ON DUPLICATE KEY UPDATE Codigo = VALUES(Codigo), Suspendido = VALUES(Suspendido), PersonaFisica = VALUES(PersonaFisica), " +
                    "       Extranjero = VALUES(Extranjero), Nombre = VALUES(Nombre), NombreSAT = VALUES(NombreSAT), " +
                    "       RegimenFiscal = VALUES(RegimenFiscal), RFC = VALUES(RFC), CURP = VALUES(CURP), IdFiscal = VALUES(IdFiscal), " +
                    "       Direccion = VALUES(Direccion), NumExt = VALUES(NumExt), NumInt = VALUES(NumInt), Colonia = VALUES(Colonia), " +
                    "       Municipio = VALUES(Municipio), Estado = VALUES(Estado), Pais = VALUES(Pais), CodigoPostal = VALUES(CodigoPostal), " +
                    "       Referencias = VALUES(Referencias), Contactos = VALUES(Contactos), FechaIngreso = VALUES(FechaIngreso), " +
                    "       UsaImpuestoLocal = VALUES(UsaImpuestoLocal), HoraRevision = VALUES(HoraRevision), DiasCredito = VALUES(DiasCredito), " +
                    "       HoraPago = VALUES(HoraPago), LimiteCredito = VALUES(LimiteCredito), FormaPago = VALUES(FormaPago), " +
                    "       MetodoPago = VALUES(MetodoPago), CondicionesPago = VALUES(CondicionesPago), CorreoCFDI = VALUES(CorreoCFDI), " +
                    "       IdUsuario = VALUES(IdUsuario)",
                    new MySqlParameter("@IdCliente", cli.IdCliente),
                    new MySqlParameter("@Codigo", cli.Codigo),
                    new MySqlParameter("@Suspendido", cli.Suspendido),
                    new MySqlParameter("@PersonaFisica", cli.PersonaFisica),
                    new MySqlParameter("@Extranjero", cli.Extranjero),
                    new MySqlParameter("@Nombre", cli.Nombre),
                    new MySqlParameter("@NombreSAT", cli.NombreFiscal),
                    new MySqlParameter("@RegimenFiscal", cli.RegimenFiscal),
                    new MySqlParameter("@RFC", cli.RFC),
                    new MySqlParameter("@CURP", cli.CURP),
                    new MySqlParameter("@IdFiscal", cli.IdFiscal),
                    new MySqlParameter("@Direccion", cli.Direccion),
                    new MySqlParameter("@NumExt", cli.NumExt),
                    new MySqlParameter("@NumInt", cli.NumInt),
                    new MySqlParameter("@Colonia", cli.Colonia),
                    new MySqlParameter("@Municipio", cli.Municipio),
                    new MySqlParameter("@Estado", cli.Estado),
                    new MySqlParameter("@Pais", cli.Pais),
                    new MySqlParameter("@CodigoPostal", cli.CodigoPostal),
                    new MySqlParameter("@Referencias", cli.Referencias),
                    new MySqlParameter("@Contactos", cli.Contactos),
                    new MySqlParameter("@FechaIngreso", cli.FechaIngreso == DateTime.MinValue ? (object)DBNull.Value : cli.FechaIngreso),
                    new MySqlParameter("@UsaImpuestoLocal", cli.UsaImpuestoLocal),
                    new MySqlParameter("@HoraRevision", cli.HoraRevision),
                    new MySqlParameter("@DiasCredito", cli.DiasCredito),
                    new MySqlParameter("@HoraPago", cli.HoraPago),
                    new MySqlParameter("@LimiteCredito", cli.LimiteCredito),
                    new MySqlParameter("@FormaPago", cli.FormaPago),
                    new MySqlParameter("@MetodoPago", cli.MetodoPago),
                    new MySqlParameter("@CondicionesPago", cli.CondicionesPago),
                    new MySqlParameter("@CorreoCFDI", cli.CorreoCFDI),
                    new MySqlParameter("@IdUsuario", csGlobal.usuarioProg));
            }
            catch (Exception ex)
            {
                // Same failure handling as the other catalog methods: Error(true), then the
                // message is rethrown with no added context.
                DB.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
        #endregion

        #region Remisiones
        /// <summary>
        /// Aplica, en el orden en que llegaron, los mensajes guardados en remisionesmq: el alta
        /// (TipoMovimiento 1) graba la remisión como venta del nodo (inventario y cuentas por cobrar,
        /// con EsMQ); la cancelación (TipoMovimiento 2) cancela la remisión que se grabó con ese
        /// folio. Cada mensaje aplicado se borra de remisionesmq en la misma transacción; una
        /// cancelación cuya remisión aún no existe se deja para la siguiente ejecución.
        /// </summary>
        void AplicaRemisiones()
        {
            // Both lists and both headers are reset, so the results only describe this run.
            // Without this, a second run on the same instance would report earlier remissions
            // again.
            _aplicadas.Clear();
            _aplicadasOld.Clear();
            Encabezado = null;
            EncabezadoOld = null;

            csqlRemisionesMQ dbRemisionesMQ = new csqlRemisionesMQ();
            using (DataTable DT = dbRemisionesMQ.LeeRemisiones())
            {
                // The empty filter selects every row, and the sort string orders them by
                // IdRemision, which applies messages in arrival order.
                foreach (DataRow dr in DT.Select(string.Empty, "IdRemision"))
                {
                    int idRemisionMQ = Convert.ToInt32(dr["IdRemision"]);
                    byte[] mensaje = dr["Remision"] as byte[];
                    // An empty or non-binary payload throws and stops the whole run. Messages
                    // already applied stay applied and deleted, because each one is written with
                    // its own connection.
                    if (mensaje == null || mensaje.Length == 0)
                        throw new Exception("La remisión " + idRemisionMQ.ToString() + " recibida por MQ está vacía");

                    csEncabezadoZalnerenMQ encabezado = null;
                    csEncabezadoMQ encabezadoOld = null;
                    try
                    {
                        // The current format is tried first, and the old decoder is used only when
                        // the current one returns null.
                        encabezado = xBasic.DecodificaEncabezadoMQ(mensaje);
                        if (encabezado == null)
                            encabezadoOld = xBasic.DecodificaEncabezadoMQOld(mensaje);
                    }
                    catch (Exception ex)
                    {
                        // A decoding exception is rethrown with the queue id so the failing row
                        // can be located.
                        throw new Exception("No se pudo leer la remisión " + idRemisionMQ.ToString() + " recibida por MQ: " + ex.Message);
                    }

                    csRemisionDrarinexMQ remision;
                    int tipoMovimiento;
                    // Both formats carry the same remission payload and movement type, so
                    // everything after this point works the same for either format.
                    if (encabezado != null)
                    {
                        remision = encabezado.RemisionMQ;
                        tipoMovimiento = encabezado.TipoMovimiento;
                    }
                    else if (encabezadoOld != null)
                    {
                        remision = encabezadoOld.RemisionMQ;
                        tipoMovimiento = encabezadoOld.TipoMovimiento;
                    }
                    else
                    {
                        throw new Exception("La remisión " + idRemisionMQ.ToString() + " recibida por MQ no es un mensaje de remisión");
                    }

                    // A false result means a cancellation whose remission was not found. That
                    // message is not recorded and stays in remisionesmq, so the next run retries
                    // it.
                    if (AplicaRemision(remision, tipoMovimiento, idRemisionMQ))
                    {
                        // Encabezado and EncabezadoOld end up holding the last applied message of
                        // each format, which ArmaListasRemisiones relies on.
                        if (encabezado != null)
                        {
                            Encabezado = encabezado;
                            _aplicadas.Add(encabezado);
                        }
                        else
                        {
                            EncabezadoOld = encabezadoOld;
                            _aplicadasOld.Add(encabezadoOld);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Graba un alta o una cancelación y borra su mensaje de remisionesmq, todo en una
        /// transacción. Regresa false cuando la cancelación no encuentra su remisión.
        /// </summary>
        bool AplicaRemision(csRemisionDrarinexMQ remision, int tipoMovimiento, int idRemisionMQ)
        {
            // The sale is always built as document type REM with EsMQ set, and with PuntoVenta and
            // EsConversion off. The header values are copied from the message as sent.
            prVentas venta = new prVentas()
            {
                DBVentas = DB,
                TipoDoc = "REM",
                EsMQ = true,
                IdFolio = 0,
                FolioInterno = remision.FolioInterno,
                Serie = remision.Serie,
                Folio = remision.Folio,
                Fecha = remision.Fecha,
                UsaRetencion = remision.UsaRetencion,
                Contado = remision.Contado,
                IdCliente = remision.IdCliente,
                Moneda = remision.Moneda,
                TipoCambio = remision.TipoCambio,
                DiasCredito = remision.DiasCredito,
                FechaVencimiento = remision.FechaVencimiento,
                Observaciones = remision.Observaciones,
                Descuento1 = remision.Descuento1,
                Descuento2 = remision.Descuento2,
                Descuento3 = remision.Descuento3,
                Descuento4 = remision.Descuento4,
                PuntoVenta = false,
                EsConversion = false,
            };

            // Only value 1 is an alta. Any other value is handled as a cancellation.
            if (tipoMovimiento == 1)
            {
                venta.TipoMovimiento = 1;
                venta.Estado = "A";
                venta.IdRemision = 0;
                // Reading the lines also checks that every article exists locally, and it runs
                // before the connection is opened. A missing article therefore throws before
                // anything is written.
                venta.LstArticulos = PartidasMQ(remision);
            }
            else
            {
                // La remisión se grabó en este nodo con otro IdRemision: se localiza por su folio
                DataRow local = LeeRemisionLocal(remision);
                // When no active MQ remission has this FolioInterno, nothing is written and false
                // is returned, which leaves the message queued.
                if (local == null)
                    return false;

                venta.TipoMovimiento = 2;
                venta.Estado = "C";
                // The local ids of the remission and of its inventory, receivables, bank and
                // warehouse records let the cancellation reverse exactly those records.
                venta.IdRemision = Convert.ToInt32(xBasic.AsignaCampo(local, "IdRemision"));
                venta.IdInventarios = Convert.ToInt32(xBasic.AsignaCampo(local, "IdInventarios"));
                venta.IdFacCxC = Convert.ToInt32(xBasic.AsignaCampo(local, "IdFacCxC"));
                venta.IdBancos = Convert.ToInt32(xBasic.AsignaCampo(local, "IdBancos"));
                venta.IdMovFacCxC = Convert.ToInt32(xBasic.AsignaCampo(local, "IdMovFacCxC"));
                venta.IdAlmacen = Convert.ToInt32(xBasic.AsignaCampo(local, "IdAlmacen"));
                venta.MotivoCancelacion = remision.MotivoCancelacion;
                // A cancellation uses the locally stored lines, with their inventory entries, lots
                // and pedimentos, instead of the lines in the message.
                venta.LstArticulos = PartidasLocales(venta.IdRemision);
            }

            // Saving the sale, marking the remission and deleting the queued message all run
            // inside one opened connection. On an error, all three go through the same Error(true)
            // handling.
            DB.ComandosDB.AbreConexion();
            try
            {
                // For an alta, IdRemision was set to 0 above. The UPDATE below uses
                // venta.IdRemision as it stands after GuardaDatos.
                venta.GuardaDatos();
                // La remisión recibida ya está sincronizada: este nodo no la vuelve a enviar
                csConsultaParametros.Ejecuta(DB, "UPDATE remisiones SET SincronizaMQ = 1 WHERE IdRemision = @IdRemision",
                    new MySqlParameter("@IdRemision", venta.IdRemision));
                // The queued row is deleted by its queue id, idRemisionMQ, not by the local
                // remission id.
                csConsultaParametros.Ejecuta(DB, "DELETE FROM remisionesmq WHERE IdRemision = @IdRemision",
                    new MySqlParameter("@IdRemision", idRemisionMQ));
            }
            catch (Exception ex)
            {
                // The rethrown message names the FolioInterno, which identifies the remission that
                // failed to apply.
                DB.ComandosDB.Error(true);
                throw new Exception("Error al aplicar la remisión " + remision.FolioInterno + ": " + ex.Message);
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
            return true;
        }

        /// <summary>
        /// Remisión grabada por MQ con el folio de la que se cancela y que no está cancelada.
        /// </summary>
        DataRow LeeRemisionLocal(csRemisionDrarinexMQ remision)
        {
            // This query opens and closes its own connection. AplicaRemision calls it before it
            // opens the write connection.
            DB.ComandosDB.AbreConexion();
            try
            {
                using (DataTable dt = csConsultaParametros.Consulta(DB,
                    "SELECT IdRemision, IdInventarios, IdFacCxC, IdBancos, IdMovFacCxC, IdAlmacen " +
                    "  FROM remisiones " +
                    " WHERE EsMQ = 1 " +
                    "   AND FolioInterno = @FolioInterno " +
                    "   AND Estado <> 'C' " +
                    " ORDER BY IdRemision DESC",
                    new MySqlParameter("@FolioInterno", remision.FolioInterno)))
                {
                    // The query is sorted by IdRemision DESC, so when several active MQ remissions
                    // share the folio, the most recent one is taken.
                    return dt.Rows.Count > 0 ? dt.Rows[0] : null;
                }
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Partidas del mensaje como artículos de venta; el manejo de inventario, lotes y
        /// pedimentos es el del artículo en este nodo.
        /// </summary>
        BindingList<csArticulo> PartidasMQ(csRemisionDrarinexMQ remision)
        {
            // The amounts come from the currency fields of the message. Code and the inventory,
            // lot and pedimento flags are taken from the local article.
            BindingList<csArticulo> lista = new BindingList<csArticulo>();
            csqlArticulos dbArticulos = new csqlArticulos();
            foreach (csPartRemisionDrarinexMQ p in remision.LstPartidas)
            {
                csArticulo art = new csArticulo
                {
                    IdArticulo = p.IdArticulo,
                    Descripcion = p.Descripcion,
                    UnidadMedida = p.UnidadMedida,
                    Cantidad = p.Cantidad,
                    PrecioUnitario = p.PrecioUnitarioMoneda,
                    Importe = p.ImporteMoneda,
                    Descuento = p.DescuentoMoneda,
                    SubTotal = p.SubTotalMoneda,
                    UsaIEPS = p.UsaIEPS,
                    TasaIEPS = p.TasaIEPS,
                    IEPS = p.IEPSMoneda,
                    ExentoIVA = p.ExentoIVA,
                    TasaIVA = p.TasaIVA,
                    IVA = p.IVAMoneda,
                    UsaRetencion = p.UsaRetencion,
                    TasaRetISR = p.TasaRetISR,
                    RetISR = p.RetISRMoneda,
                    TasaRetIVA = p.TasaRetIVA,
                    RetIVA = p.RetIVAMoneda,
                    Total = p.TotalMoneda,
                    Pedimento = p.Pedimento,
                    Observaciones = p.Observaciones
                };

                // Each line needs a local article, so a catalog change that has not been applied
                // yet makes the whole remission fail with the article id and description.
                using (DataTable dt = dbArticulos.LeeArticulosxID(p.IdArticulo))
                {
                    // This exception stops AplicaRemisiones, so the remission and every later
                    // message stay queued.
                    if (dt.Rows.Count == 0)
                        throw new Exception("El artículo " + p.IdArticulo.ToString() + " (" + p.Descripcion + ") no existe en este nodo");
                    DataRow row = dt.Rows[0];
                    art.Codigo = xBasic.AsignaCampo(row, "Codigo");
                    // Both flags must be true. For example, if csGlobal.afectaInventarios is
                    // false, the line does not affect stock even when the article is marked to do
                    // so.
                    art.AfectaInventarios = csGlobal.afectaInventarios && Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios"));
                    art.UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes"));
                    art.UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos"));
                }
                lista.Add(art);
            }
            return lista;
        }

        /// <summary>
        /// Partidas de la remisión grabada en este nodo, como las carga la captura de remisiones.
        /// </summary>
        BindingList<csArticulo> PartidasLocales(int IdRemision)
        {
            // Lines are loaded from the remission's partidas by local id, including
            // IdPartInventario, lot and pedimento, so the cancellation can reverse the stock
            // movements that were originally recorded.
            BindingList<csArticulo> lista = new BindingList<csArticulo>();
            csqlPartRemisiones dbPartidas = new csqlPartRemisiones();
            using (DataTable dt = dbPartidas.LeePartidasXId(IdRemision))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // IdDocumento takes the line id IdPartRemision. Amounts use the currency
                    // columns, matching the fields filled by PartidasMQ for an alta.
                    lista.Add(new csArticulo
                    {
                        IdDocumento = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartRemision")),
                        IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo")),
                        Codigo = xBasic.AsignaCampo(row, "Codigo"),
                        Descripcion = xBasic.AsignaCampo(row, "Descripcion"),
                        UnidadMedida = xBasic.AsignaCampo(row, "UnidadMedida"),
                        Cantidad = Convert.ToDecimal(xBasic.AsignaCampo(row, "Cantidad")),
                        PrecioUnitario = Convert.ToDecimal(xBasic.AsignaCampo(row, "PrecioUnitarioMoneda")),
                        Importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "ImporteMoneda")),
                        Descuento = Convert.ToDecimal(xBasic.AsignaCampo(row, "DescuentoMoneda")),
                        UsaIEPS = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaIEPS")),
                        TasaIEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIEPS")),
                        IEPS = Convert.ToDecimal(xBasic.AsignaCampo(row, "IEPSMoneda")),
                        SubTotal = Convert.ToDecimal(xBasic.AsignaCampo(row, "SubTotalMoneda")),
                        ExentoIVA = Convert.ToBoolean(xBasic.AsignaCampo(row, "ExentoIVA")),
                        TasaIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaIVA")),
                        IVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "IVAMoneda")),
                        UsaRetencion = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaRetencion")),
                        TasaRetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetISR")),
                        RetISR = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetISRMoneda")),
                        TasaRetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "TasaRetIVA")),
                        RetIVA = Convert.ToDecimal(xBasic.AsignaCampo(row, "RetIVAMoneda")),
                        Total = Convert.ToDecimal(xBasic.AsignaCampo(row, "TotalMoneda")),
                        Observaciones = xBasic.AsignaCampo(row, "Observaciones"),
                        IdPartInventario = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartInventario")),
                        AfectaInventarios = Convert.ToBoolean(xBasic.AsignaCampo(row, "AfectaInventarios")),
                        UsaLotes = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaLotes")),
                        Lote = xBasic.AsignaCampo(row, "Lote"),
                        UsaPedimentos = Convert.ToBoolean(xBasic.AsignaCampo(row, "UsaPedimentos")),
                        Pedimento = xBasic.AsignaCampo(row, "Pedimento")
                    });
                }
            }
            return lista;
        }

        /// <summary>
        /// Arma las listas de lo aplicado en esta ejecución: altas y cancelaciones (formato actual
        /// con Encabezado, o anterior con Encabezado nulo) y los artículos de esas remisiones que
        /// quedaron con existencia negativa.
        /// </summary>
        void ArmaListasRemisiones()
        {
            // Only value 1 counts as an alta, and any other movement type of an applied message is
            // listed as a cancellation.
            LstRemisiones = new BindingList<csRemisionDrarinexMQ>(_aplicadas.Where(x => x.TipoMovimiento == 1).Select(x => x.RemisionMQ).ToList());
            // Cancellations that were left queued are not in _aplicadas, so they do not appear
            // here.
            LstCancelaciones = new BindingList<csRemisionDrarinexMQ>(_aplicadas.Where(x => x.TipoMovimiento != 1).Select(x => x.RemisionMQ).ToList());
            LstRemisionesOld = new BindingList<csRemisionDrarinexMQ>(_aplicadasOld.Where(x => x.TipoMovimiento == 1).Select(x => x.RemisionMQ).ToList());
            LstCancelacionesOld = new BindingList<csRemisionDrarinexMQ>(_aplicadasOld.Where(x => x.TipoMovimiento != 1).Select(x => x.RemisionMQ).ToList());

            // Sin mensajes anteriores las listas vigentes son las del formato actual
            if (Encabezado == null && _aplicadasOld.Count == 0)
                Encabezado = new csEncabezadoZalnerenMQ();

            // The list is created before the early return, so callers always get a list, which
            // stays empty when nothing was applied.
            LstInconsistencias = new BindingList<csExistenciasErrorMQ>();
            // Article ids from both formats are merged, and Distinct checks an article that
            // appears in several remissions only once.
            List<int> articulos = _aplicadas.SelectMany(x => x.RemisionMQ.LstPartidas)
                .Concat(_aplicadasOld.SelectMany(x => x.RemisionMQ.LstPartidas))
                .Select(p => p.IdArticulo).Distinct().ToList();
            // With no applied lines, the method returns here without opening a connection.
            if (articulos.Count == 0)
                return;

            DB.ComandosDB.AbreConexion();
            try
            {
                // One numbered parameter is built per article to fill the IN list. For example,
                // ids 7 and 12 become @IdArticulo0 = 7 and @IdArticulo1 = 12, and the clause reads
                // IN (@IdArticulo0, @IdArticulo1).
                List<MySqlParameter> parametros = new List<MySqlParameter>();
                for (int i = 0; i < articulos.Count; i++)
                    parametros.Add(new MySqlParameter("@IdArticulo" + i.ToString(), articulos[i]));

                // Stock is summed over every existencias row of each article, and only articles
                // whose total is below zero are returned, ordered by Codigo. An article with no
                // existencias rows is never reported.
                using (DataTable dt = csConsultaParametros.Consulta(DB,
                    "SELECT art.IdArticulo, art.Codigo, art.Descripcion, SUM(ex.Existencia) AS Existencia " +
                    "  FROM existencias ex " +
                    " INNER JOIN articulos art ON art.IdArticulo = ex.IdArticulo " +
                    " WHERE ex.IdArticulo IN (" + string.Join(", ", parametros.Select(p => p.ParameterName)) + ") " +
                    " GROUP BY art.IdArticulo, art.Codigo, art.Descripcion " +
                    "HAVING SUM(ex.Existencia) < 0 " +
                    " ORDER BY art.Codigo",
                    parametros.ToArray()))
                {
                    // Each row becomes one inconsistency holding the id, code, description and
                    // negative total.
                    foreach (DataRow row in dt.Rows)
                    {
                        LstInconsistencias.Add(new csExistenciasErrorMQ
                        {
                            IdArticulo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdArticulo")),
                            Codigo = xBasic.AsignaCampo(row, "Codigo"),
                            Descripcion = xBasic.AsignaCampo(row, "Descripcion"),
                            Existencia = Convert.ToDecimal(xBasic.AsignaCampo(row, "Existencia"))
                        });
                    }
                }
            }
            finally
            {
                DB.ComandosDB.CierraConexion();
            }
        }
        #endregion
    }
}
