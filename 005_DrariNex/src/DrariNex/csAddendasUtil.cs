/*
 * Converts each customer-specific addenda object to a byte array and back with BinaryFormatter,
 * and rebuilds addenda objects from key/value rows stored per invoice, credit note, return or
 * invoice line. Each Serializa method writes the object graph into a MemoryStream and returns that
 * stream's buffer. The matching Deserializa method copies the bytes into a fresh stream and reads
 * them through AddendaBinder, which resolves only types from the assembly of the expected class.
 * The Get methods pick a class from a text code, then copy each row's Valor into the public
 * property whose name equals the row's Llave, converting by the property's type.
 */
using System;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace DrariNex
{
    public static class csAddendasUtil
    {
        /// <summary>
        /// Serializes the whole Liverpool object graph, private fields included, so the class and
        /// everything it references must be marked Serializable or Serialize throws.
        /// </summary>
        public static byte[] SerializaLiverpool(csAddendaLiverpool addendaLiverpool)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaLiverpool);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            // GetBuffer returns the stream's internal array, whose length is the stream's capacity
            // rather than the number of bytes written, so the result can end in unused zero bytes.
            // The reader stops at the end of the serialized graph, so those bytes are never read
            // back.
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        /// <summary>
        /// Rebuilds a csAddendaLiverpool from bytes made by SerializaLiverpool. A null array throws
        /// at the Length access, and an empty one makes Deserialize throw because the stream has
        /// nothing to read. If the bytes hold a different class from the same assembly, the binder
        /// accepts it and the as cast returns null instead of throwing.
        /// </summary>
        public static csAddendaLiverpool DeserializaLiverpool(byte[] addendaLiverpool)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            // The rewind is needed because Write leaves the position at the end, and Deserialize
            // reads from the current position.
            MemStream.Write(addendaLiverpool, 0, addendaLiverpool.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // The binder is set before Deserialize so every type name in the stream is resolved
            // through AddendaBinder instead of the default lookup; a type outside the expected
            // assembly stops the read with a SerializationException.
            BinForm.Binder = new AddendaBinder(typeof(csAddendaLiverpool));
            return BinForm.Deserialize(MemStream) as csAddendaLiverpool;
        }

        /// <summary>
        /// Limits which types a BinaryFormatter may create during a read: only types that exist in
        /// the assembly defining the expected addenda class are returned, and anything else aborts
        /// the read.
        /// </summary>
        private sealed class AddendaBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Assembly of the class passed to the constructor; both the name check and the type
            /// lookup use it.
            /// </summary>
            private readonly Assembly ensamblado;

            public AddendaBinder(Type esperado)
            {
                ensamblado = esperado.Assembly;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the simple assembly name is compared, so a stream written by another
                // version or culture of the same assembly still binds. For example, a stream
                // naming DrariNex.csAddendaVitro in an assembly with the same simple name resolves
                // whatever its version number.
                if (new AssemblyName(assemblyName).Name == ensamblado.GetName().Name)
                {
                    Type tipo = ensamblado.GetType(typeName);
                    if (tipo != null)
                        return tipo;
                }
                // Reached both when the assembly name differs and when the named type is not found
                // in the matching assembly.
                throw new System.Runtime.Serialization.SerializationException("Tipo no permitido: " + typeName);
            }
        }

        /// <summary>
        /// Same steps as SerializaLiverpool; the returned buffer can likewise be longer than the
        /// serialized data.
        /// </summary>
        public static byte[] SerializaVitro(csAddendaVitro addendaVitro)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaVitro);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        /// <summary>
        /// Same steps as DeserializaLiverpool, bound to the assembly of csAddendaVitro. Bytes for
        /// another addenda class from that assembly still deserialize, but the as cast makes the
        /// result null, which callers check.
        /// </summary>
        public static csAddendaVitro DeserializaVitro(byte[] addendaVitro)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendaVitro, 0, addendaVitro.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaVitro));
            return BinForm.Deserialize(MemStream) as csAddendaVitro;
        }

        /// <summary>
        /// This pair and the following Serializa/Deserializa pairs for Mabe, Amazon, Procter,
        /// Pepsico and Modelo repeat the Liverpool steps unchanged. Only the parameter type and the
        /// type given to AddendaBinder differ, so a change to one pair's stream handling must be
        /// made in every pair.
        /// </summary>
        public static byte[] SerializaAHMSA(csAddendaAHMSA addendaAHMSA)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaAHMSA);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        public static csAddendaAHMSA DeserializaAHMSA(byte[] addendaAHMSA)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendaAHMSA, 0, addendaAHMSA.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaAHMSA));
            return BinForm.Deserialize(MemStream) as csAddendaAHMSA;
        }

        public static byte[] SerializaMabe(csAddendaMabe addendaMabe)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaMabe);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        public static csAddendaMabe DeserializaMabe(byte[] addendaMabe)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendaMabe, 0, addendaMabe.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaMabe));
            return BinForm.Deserialize(MemStream) as csAddendaMabe;
        }

        public static byte[] SerializaAmazon(csAddendaAmazon addendaAmazon)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaAmazon);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        public static csAddendaAmazon DeserializaAmazon(byte[] addendaAmazon)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendaAmazon, 0, addendaAmazon.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaAmazon));
            return BinForm.Deserialize(MemStream) as csAddendaAmazon;
        }

        public static byte[] SerializaProcter(csAddendaProcter addendaProcter)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaProcter);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        public static csAddendaProcter DeserializaProcter(byte[] addendaProcter)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendaProcter, 0, addendaProcter.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaProcter));
            return BinForm.Deserialize(MemStream) as csAddendaProcter;
        }

        public static byte[] SerializaPepsico(csAddendaPepsico addendaPepsico)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaPepsico);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        public static csAddendaPepsico DeserializaPepsico(byte[] addendapepsico)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendapepsico, 0, addendapepsico.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaPepsico));
            return BinForm.Deserialize(MemStream) as csAddendaPepsico;
        }

        /// <summary>
        /// Modelo is the class GetAddendaNotaCredito builds for the MITAVIO code; no code in
        /// GetAddendaFactura or GetAddendaDevolucion maps to it.
        /// </summary>
        public static byte[] SerializaModelo(csAddendaModelo addendaModelo)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                           BinForm = new BinaryFormatter();
            BinForm.Serialize(MemStream, addendaModelo);
            MemStream.Flush();
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            var Buffer = MemStream.GetBuffer();
            return Buffer;
        }

        public static csAddendaModelo DeserializaModelo(byte[] addendaModelo)
        {
            System.IO.MemoryStream MemStream = new System.IO.MemoryStream();
            MemStream.Write(addendaModelo, 0, addendaModelo.Length);
            MemStream.Seek(0, System.IO.SeekOrigin.Begin);
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter
                      BinForm =
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BinForm.Binder = new AddendaBinder(typeof(csAddendaModelo));
            return BinForm.Deserialize(MemStream) as csAddendaModelo;
        }

        /// <summary>
        /// Builds the addenda object for an invoice: the code picks the class, then every stored
        /// row for the invoice sets the property named by its Llave column to its Valor. Codes are
        /// matched exactly and case-sensitively. If the code matches no case and the invoice has
        /// rows, tipo is null and GetProperties throws; with no rows the method returns null.
        /// </summary>
        public static Object GetAddendaFactura(int idFactura, string codigoAddenda)
        {
            Object addenda = null;
            Type tipo = null;

            try
            {
                switch (codigoAddenda)
                {
                    case "LIVERPOOL":
                        addenda = new csAddendaLiverpool();
                        tipo = typeof(csAddendaLiverpool);
                        break;
                    case "VITRO":
                        addenda = new csAddendaVitro();
                        tipo = typeof(csAddendaVitro);
                        break;
                    case "AHMSA":
                        addenda = new csAddendaAHMSA();
                        tipo = typeof(csAddendaAHMSA);
                        break;
                    case "MABE":
                        addenda = new csAddendaMabe();
                        tipo = typeof(csAddendaMabe);
                        break;
                    case "AMAZON":
                        addenda = new csAddendaAmazon();
                        tipo = typeof(csAddendaAmazon);
                        break;
                    case "PROCTER & GAMBLE":
                        addenda = new csAddendaProcter();
                        tipo = typeof(csAddendaProcter);
                        break;
                    case "PEPSICO":
                        addenda = new csAddendaPepsico();
                        tipo = typeof(csAddendaPepsico);
                        break;
                }

                // Rows come from the stored addenda data for this invoice; the DataTable is
                // disposed when the loop ends.
                using (DataTable dt = new csqlAddendasFacturas().LeeAddendaFacturaxIdFactura(idFactura))
                {
                    foreach (DataRow fila in dt.Rows)
                    {
                        // GetProperties returns only public properties, so only those can be
                        // filled. Each row is checked against every property, and a later row with
                        // the same Llave overwrites an earlier one.
                        foreach (PropertyInfo propiedad in tipo.GetProperties())
                        {
                            // The key must equal the property name exactly, including case. For
                            // example, a row with Llave Proveedor and Valor 12345 sets Proveedor
                            // to 12345, while proveedor matches nothing and is skipped.
                            if (xBasic.AsignaCampo(fila, "Llave") == propiedad.Name)
                            {
                                // The conversion is chosen by the short name of the property's
                                // type; properties of any other type, such as bool, keep their
                                // default even when a row names them.
                                switch (propiedad.PropertyType.Name)
                                {
                                    case "Int32":
                                        // Convert.ToInt32 turns a Valor of 7 into 7 for IdAddenda;
                                        // text that is not a whole number throws FormatException,
                                        // which the catch below rewraps.
                                        propiedad.SetValue(addenda, Convert.ToInt32(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                    case "String":
                                        propiedad.SetValue(addenda, xBasic.AsignaCampo(fila, "Valor"));
                                        break;
                                    case "DateTime":
                                        propiedad.SetValue(addenda, Convert.ToDateTime(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                    case "Decimal":
                                        propiedad.SetValue(addenda, Convert.ToDecimal(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, so callers see neither
                // the original exception type nor its stack trace.
                throw new Exception(ex.Message);
            }

            // Returned as object; the caller must cast it back to the class chosen by
            // codigoAddenda.
            return addenda;
        }

        /// <summary>
        /// Fills line-level addenda fields directly onto the given article instead of returning an
        /// object. Rows are read for the invoice and the article's IdDocumento, so art must not be
        /// null. Keys other than the five below are ignored, and a repeated key keeps the last
        /// row's value.
        /// </summary>
        public static void GetAddendaPartFactura(int idFactura, csArticulo art)
        {
            try
            {
                using (DataTable dt = new csqlAddendasPartFacturas().LeeAddendaPartFacturaxIdFactura(idFactura, art.IdDocumento))
                {
                    foreach (DataRow fila in dt.Rows)
                    {
                        switch (xBasic.AsignaCampo(fila, "Llave"))
                        {
                            case "CodigoAddenda":
                                art.CodigoAddenda = xBasic.AsignaCampo(fila, "Valor");
                                break;
                            case "DescripcionAddenda":
                                art.DescripcionAddenda = xBasic.AsignaCampo(fila, "Valor");
                                break;
                            case "Gtin":
                                art.Gtin = xBasic.AsignaCampo(fila, "Valor");
                                break;
                            case "NumLinea":
                                // NumLinea is the only converted key: a Valor of 3 becomes 3, and
                                // non-numeric text throws and is rewrapped by the catch.
                                art.NumLinea = Convert.ToInt32(xBasic.AsignaCampo(fila, "Valor"));
                                break;
                            case "OrdenCompra":
                                art.OrdenCompra = xBasic.AsignaCampo(fila, "Valor");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same row-to-property mapping as GetAddendaFactura, but for a credit note and with its
        /// own code list: AMAZON, PROCTER &amp; GAMBLE and MITAVIO, the last mapped to
        /// csAddendaModelo. Decimal properties are not converted here, so they keep their default.
        /// Any other code throws once rows exist, because tipo stays null.
        /// </summary>
        public static Object GetAddendaNotaCredito(int idNotaCredito, string codigoAddenda)
        {
            Object addenda = null;
            Type tipo = null;

            try
            {
                switch (codigoAddenda)
                {
                    case "AMAZON":
                        addenda = new csAddendaAmazon();
                        tipo = typeof(csAddendaAmazon);
                        break;
                    case "PROCTER & GAMBLE":
                        addenda = new csAddendaProcter();
                        tipo = typeof(csAddendaProcter);
                        break;
                    case "MITAVIO":
                        addenda = new csAddendaModelo();
                        tipo = typeof(csAddendaModelo);
                        break;
                }

                using (DataTable dt = new csqlAddendasNotasCredito().LeeAddendaNotaCreditoxIdNotaCredito(idNotaCredito))
                {
                    foreach (DataRow fila in dt.Rows)
                    {
                        foreach (PropertyInfo propiedad in tipo.GetProperties())
                        {
                            if (xBasic.AsignaCampo(fila, "Llave") == propiedad.Name)
                            {
                                switch (propiedad.PropertyType.Name)
                                {
                                    case "Int32":
                                        propiedad.SetValue(addenda, Convert.ToInt32(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                    case "String":
                                        propiedad.SetValue(addenda, xBasic.AsignaCampo(fila, "Valor"));
                                        break;
                                    case "DateTime":
                                        propiedad.SetValue(addenda, Convert.ToDateTime(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return addenda;
        }

        /// <summary>
        /// Return counterpart of GetAddendaNotaCredito, accepting AMAZON, PROCTER &amp; GAMBLE and
        /// PEPSICO. Like it, this method fills only Int32, String and DateTime properties, and
        /// decimals keep their default.
        /// </summary>
        public static Object GetAddendaDevolucion(int idDevolucion, string codigoAddenda)
        {
            Object addenda = null;
            Type tipo = null;

            try
            {
                switch (codigoAddenda)
                {
                    case "AMAZON":
                        addenda = new csAddendaAmazon();
                        tipo = typeof(csAddendaAmazon);
                        break;
                    case "PROCTER & GAMBLE":
                        addenda = new csAddendaProcter();
                        tipo = typeof(csAddendaProcter);
                        break;
                    case "PEPSICO":
                        addenda = new csAddendaPepsico();
                        tipo = typeof(csAddendaPepsico);
                        break;
                }

                using (DataTable dt = new csqlAddendasDevoluciones().LeeAddendaDevolucionxIdDevolucion(idDevolucion))
                {
                    foreach (DataRow fila in dt.Rows)
                    {
                        foreach (PropertyInfo propiedad in tipo.GetProperties())
                        {
                            if (xBasic.AsignaCampo(fila, "Llave") == propiedad.Name)
                            {
                                switch (propiedad.PropertyType.Name)
                                {
                                    case "Int32":
                                        propiedad.SetValue(addenda, Convert.ToInt32(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                    case "String":
                                        propiedad.SetValue(addenda, xBasic.AsignaCampo(fila, "Valor"));
                                        break;
                                    case "DateTime":
                                        propiedad.SetValue(addenda, Convert.ToDateTime(xBasic.AsignaCampo(fila, "Valor")));
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return addenda;
        }
    }
}
