/*
 * Collects the Amazon addenda's free text and any number of attributes in one AddendaAmazon, then
 * serializes it as UTF-8 and passes it, with the source and destination paths, to
 * AddendaComprobante for CFDI 3.3 or 4.0.
 */
using System.Text;

namespace QuasaRo.Addendas.Amazon
{
    /// <summary>
    /// Llena la addenda de Amazon (texto libre y atributos) y la guarda en un CFDI ya timbrado
    /// </summary>
    public class FachadaAmazon
    {
        private readonly AddendaAmazon _amazon;

        public FachadaAmazon()
        {
            _amazon = new AddendaAmazon();
        }

        public void P00TextoLibre(string textoLibre)
        {
            _amazon.TextoLibre = CGlobal.GetSafeString(textoLibre);
        }

        /// <summary>
        /// Cada llamada agrega un atributo
        /// </summary>
        public void P01Atributos(string identificacionUnica, string nombreDelAtributo, string valorDelAtributo)
        {
            // Each call appends a new entry, and a repeated identificacionUnica is not merged with
            // an earlier one.
            _amazon.LosAtributos.Add(new AddendaAmazonLosAtributos
            {
                identificacionUnica = CGlobal.GetSafeString(identificacionUnica),
                nombreDelAtributo = CGlobal.GetSafeString(nombreDelAtributo),
                valorDelAtributo = CGlobal.GetSafeString(valorDelAtributo)
            });
        }

        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // The addenda is serialized again on every save, so attributes added after one save
            // appear only in later saves.
            AddendaComprobante.GuardarCfdiV33(_amazon.Serialize(Encoding.UTF8), xmlOrigen, xmlDestino);
        }

        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            AddendaComprobante.GuardarCfdiV40(_amazon.Serialize(Encoding.UTF8), xmlOrigen, xmlDestino);
        }
    }
}
