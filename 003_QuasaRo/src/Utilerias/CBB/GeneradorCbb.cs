/*
 * Builds the text of an invoice's CBB as a query-style string, encodes it as a QR image, and hands
 * that image out as an Image, as a JPEG byte array or as a saved file. All methods share two
 * static properties: GenerarCbb stores its result in Cbb, and the other methods read Cbb right
 * after calling it, so a generated image is only current until the next call. Every failure is
 * caught, its message is kept in MensajeError, and it is reported as null, false or an empty
 * string rather than thrown. MensajeError is only ever overwritten, never cleared, so it can still
 * hold the message of an earlier failure.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using QuasaRo.Utilerias.CBB.ThoughtWorks.QRCode.Codec;

namespace QuasaRo.Utilerias.CBB
{
    public static class GeneradorCbb
    {
        /// <summary>
        /// Mensaje de Error en la generacion del cbb.
        /// </summary>
        public static string MensajeError { get; private set; }

        /// <summary>
        /// Gets the image generated.
        /// </summary>
        /// <returns>Image referent to the codebar generated.</returns>
        public static Image Cbb { get; private set; }

        /// <summary>
        /// Genera el CBB de la factura.
        /// </summary>
        /// <param name="totalFactura">Total de la Factura.</param>
        /// <param name="rfcEmisor">RFC del Emisor de la Factura.</param>
        /// <param name="rfcReceptor">RFC del Receptor de la Factura.</param>
        /// <param name="uuid">Folio Fiscal de la Factura.</param>
        /// <returns>Codebar CBB como un Array bytes.</returns>
        public static byte[] GenerarCbbImagenBytes(decimal totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {
            // If GenerarCadenaCbb fails, its empty string is still encoded; the result is null
            // only when encoding or the JPEG save fails.
            return ObtenerCbbBytes(GenerarCadenaCbb(totalFactura, rfcEmisor, rfcReceptor, uuid));
        }

        /// <summary>
        /// Genera el CBB de la factura.
        /// </summary>
        /// <param name="totalFactura">Total de la Factura.</param>
        /// <param name="rfcEmisor">RFC del Emisor de la Factura.</param>
        /// <param name="rfcReceptor">RFC del Receptor de la Factura.</param>
        /// <param name="uuid">Folio Fiscal de la Factura.</param>
        /// <returns>Imagen CBB de System.Drawing.Image.</returns>
        public static Image GenerarCbbImagen(decimal totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {
            // Returns the very instance stored in Cbb, not a copy, so disposing the returned image
            // also disposes what Cbb refers to.
            return GenerarCbb(GenerarCadenaCbb(totalFactura, rfcEmisor, rfcReceptor, uuid)) ? Cbb : null;
        }

        /// <summary>
        /// Genera La cadena de Codebarras de la Factura
        /// </summary>
        /// <param name="totalFactura">Total de la Factura.</param>
        /// <param name="rfcEmisor">RFC del Emisor de la Factura.</param>
        /// <param name="rfcReceptor">RFC del Receptor de la Factura.</param>
        /// <param name="uuid">Folio Fiscal de la Factura.</param>
        /// <returns>String-Cadena gnerada del Codebar CBB</returns>
        public static string GenerarCadenaCbb(decimal totalFactura, string rfcEmisor, string rfcReceptor, string uuid)
        {
            try
            {
                // The text is formatted with InvariantCulture so the decimal separator is always a
                // dot, then left-padded with zeros to 17 characters, while longer text is left as
                // is. Example: if TruncarDecimales returns 1234.5, the text "1234.5" becomes
                // "000000000001234.5".
                string sTotalComprobante = CGlobal.TruncarDecimales(totalFactura, 6).ToString(CultureInfo.InvariantCulture).PadLeft(17, Convert.ToChar("0"));

                Object[] cbbDataParameters = { rfcEmisor, rfcReceptor, sTotalComprobante, uuid };
                // Arguments go in as given, without escaping, and a null one becomes an empty
                // value. Example: emisor AAA010101AAA, receptor BBB010101BBB and the total above
                // give ?re=AAA010101AAA&rr=BBB010101BBB&tt=000000000001234.5&id= followed by the
                // uuid.
                string sCadenaCbb = string.Format("?re={0}&rr={1}&tt={2}&id={3}", cbbDataParameters);
                return sCadenaCbb;
            }
            catch (Exception ex)
            {
                // On failure this empty string is what GenerarCbbImagen and GenerarCbbImagenBytes
                // go on to encode.
                MensajeError = ex.Message;
                return "";
            }
        }

        /// <summary>
        /// Genera un Codebar CBB a partir de una cadena.
        /// </summary>
        /// <param name="cadena">Cadena parametrizada del Codebar.</param>
        /// <returns>Valor booleano indicando si el Codebar se genero correctamente.</returns>
        public static bool GenerarCbb(string cadena)
        {
            try
            {
                // Byte mode with UTF-8 keeps every character of the chain. Version 8 fixes the
                // symbol at 49 by 49 modules instead of sizing it to the text. Scale 7 draws each
                // module as 7 by 7 pixels, giving about 343 pixels of code per side. Level Q error
                // correction gives up capacity in exchange for tolerance to damage.
                Cbb = new QRCodeEncoder
                {
                    QrCodeEncodeMode = QRCodeEncoder.EncodeMode.Byte,
                    QRCodeScale = 7,
                    QrCodeVersion = 8,
                    QrCodeErrorCorrect = QRCodeEncoder.ErrorCorrection.Q
                }.Encode(cadena, Encoding.UTF8);

                return true;
            }
            catch (Exception ex)
            {
                // When Encode throws, Cbb is not assigned and keeps the previous image, so callers
                // must check the returned flag before reading it.
                MensajeError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Elabora el codebar CBB a partir de una cadena parametrizada.
        /// </summary>
        /// <param name="cadena">Cadena que contiene el contenido para la elaboración del codebar CBB.</param>
        /// <returns>Regresa la codebar en forma de un Array de bytes.</returns>
        public static byte[] ObtenerCbbBytes(string cadena)
        {
            MemoryStream memoryStream = null;
            try
            {
                // Generation must come before the save because Save reads the Cbb that GenerarCbb
                // just replaced; on failure MensajeError already holds the reason.
                if (!GenerarCbb(cadena))
                {
                    return null;
                }
                memoryStream = new MemoryStream();
                // JPEG is lossy, unlike the PNG that GuardarCbb uses by default; the image in Cbb
                // is not disposed here.
                Cbb.Save(memoryStream, ImageFormat.Jpeg);
                // ToArray copies the buffer, so the bytes stay valid after the finally block
                // disposes the stream.
                return memoryStream.ToArray();
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return null;
            }
            finally
            {
                memoryStream?.Dispose();
            }
        }

        /// <summary>
        /// Guarda la imagen del CBB, como un archivo en el lugar y con los detalles especificados
        /// </summary>
        /// <param name="cadena">Cadena que contiene el contenido para la elaboración del codebar CBB.</param>
        /// <param name="rutaNombreArchivo">Ruta y nombre del archivo para guardar la imagen.</param>
        /// <param name="formato">Formato en que se guardara la imagen.</param>
        /// <returns>Valor booleano indicando si la imagen se guardo correctamente.</returns>
        public static bool GuardarCbb(string cadena, string rutaNombreArchivo, FormatoCbb formato)
        {
            try
            {
                if (!GenerarCbb(cadena))
                {
                    return false;
                }
                ImageFormat formatoCbb;
                // Any FormatoCbb value other than Bmp or Jpeg, including an undefined one, falls
                // back to PNG.
                switch (formato)
                {
                    case FormatoCbb.Bmp:
                        formatoCbb = ImageFormat.Bmp;
                        break;
                    case FormatoCbb.Jpeg:
                        formatoCbb = ImageFormat.Jpeg;
                        break;
                    default:
                        formatoCbb = ImageFormat.Png;
                        break;
                }
                Cbb.Save(rutaNombreArchivo, formatoCbb);
                // Once the image is written it is disposed, so Cbb still refers to it but it must
                // not be drawn or saved again; if Save throws, the image is not disposed.
                Cbb.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                MensajeError = ex.Message;
                return false;
            }
        }
    }
}
