// Stand-in for the ThoughtWorks QR code encoder that GeneradorCbb.cs names (this project's replacement; see README).
// Only the members GeneradorCbb calls; the work is handed on to QRCoder 1.8.1.
using System;
using System.Drawing;
using System.Text;
using QRCoder;

namespace QuasaRo.Utilerias.CBB.ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum EncodeMode
        {
            Alpha_Numeric,
            Numeric,
            Byte
        }

        public enum ErrorCorrection
        {
            L,
            M,
            Q,
            H
        }

        public QRCodeEncoder()
        {
            QrCodeEncodeMode = EncodeMode.Byte;
            QrCodeErrorCorrect = ErrorCorrection.M;
            QRCodeScale = 4;
            QrCodeVersion = 7;
        }

        public EncodeMode QrCodeEncodeMode { get; set; }

        public ErrorCorrection QrCodeErrorCorrect { get; set; }

        /// <summary>
        /// Pixels per module
        /// </summary>
        public int QRCodeScale { get; set; }

        /// <summary>
        /// Symbol version (1-40); 0 lets the encoder choose the smallest that fits
        /// </summary>
        public int QrCodeVersion { get; set; }

        public Bitmap Encode(string content, Encoding encoding)
        {
            if (content == null)
            {
                throw new ArgumentNullException("content");
            }

            QRCodeGenerator.ECCLevel nivel;
            switch (QrCodeErrorCorrect)
            {
                case ErrorCorrection.L: nivel = QRCodeGenerator.ECCLevel.L; break;
                case ErrorCorrection.Q: nivel = QRCodeGenerator.ECCLevel.Q; break;
                case ErrorCorrection.H: nivel = QRCodeGenerator.ECCLevel.H; break;
                default: nivel = QRCodeGenerator.ECCLevel.M; break;
            }

            bool utf8 = encoding != null && encoding.WebName == Encoding.UTF8.WebName;
            int version = QrCodeVersion > 0 ? QrCodeVersion : -1;

            using (var generador = new QRCodeGenerator())
            using (var datos = generador.CreateQrCode(content, nivel, utf8, false, QRCodeGenerator.EciMode.Default, version))
            using (var codigo = new QRCoder.QRCode(datos))
            {
                return codigo.GetGraphic(QRCodeScale);
            }
        }
    }
}
