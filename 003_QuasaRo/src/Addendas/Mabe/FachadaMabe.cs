/*
 * Builds a Mabe invoice addenda step by step in one private Factura object, then embeds it in an
 * existing CFDI file. Mabe_P001_Factura must run first because it creates that object; every other
 * P method returns without effect while it is null. Most P methods replace one section of the
 * invoice, while the _Agregar methods append to lists created on first use. GuardarCfdiV33 and
 * GuardarCfdiV40 serialize the invoice to XML, turn it into an element and attach it as the
 * addenda of the loaded comprobante before saving it to a new path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using QuasaRo.Cfdv33;

namespace QuasaRo.Addendas.Mabe
{
    public class FachadaMabe
    {
        /// <summary>
        /// Stays null until Mabe_P001_Factura runs; the other P methods check it, so calls made
        /// before P001 are silently dropped.
        /// </summary>
        private Mabe.Factura _factura;

        /// <summary>
        /// Metodo Principal. Se agrega la addenda al objeto interno Mabe 
        /// </summary>
        public void Mabe_P001_Factura(Mabe.FacturaTipoDocumento tipoDocumento, string folio, DateTime fecha, string ordenCompra, string referencia1, string referencia2)
        {
            // A new Factura is created on each call, so any details, taxes, currency or totals
            // added before a repeated P001 call are discarded.
            _factura = new Mabe.Factura();
            _factura.version = 1m;
            _factura.tipoDocumento = tipoDocumento;
            _factura.folio = CGlobal.GetSafeString(folio);
            _factura.fecha = fecha;
            _factura.ordenCompra = CGlobal.GetSafeString(ordenCompra);
            _factura.referencia1 = CGlobal.GetSafeString(referencia1);
            _factura.referencia2 = CGlobal.GetSafeString(referencia2);
            // The three optional sections start as null and stay null unless Mabe_P008_Descuento,
            // Mabe_P009_Traslados_Agregar or Mabe_P010_Retenciones_Agregar fill them.
            _factura.Descuentos = null;
            _factura.Traslados = null;
            _factura.Retenciones = null;
        }

        public void Mabe_P002_Moneda(Mabe.FacturaMonedaTipoMoneda tipoMoneda, decimal tipoCambio, string importeConLetra)
        {
            // Se indicó por el cliente que el tipo de moneda es el que viene en el cfdi. Si es MEX se toma como el de facturacion MXN, en caso de EUR se toma como el de facturacion EUR.
            if (_factura == null)
                return;

            var moneda = new Mabe.FacturaMoneda();
            moneda.importeConLetra = CGlobal.GetSafeString(importeConLetra);
            moneda.tipoMoneda = tipoMoneda;
            moneda.tipoCambio = tipoCambio;
            // Under the XmlSerializer "Specified" convention, the rate is written only when this
            // flag is true: a rate of 20.5 sets it, while 0 or a negative rate leaves it false.
            if (tipoCambio > 0)
                moneda.tipoCambioSpecified = true;

            // A later call replaces the whole currency section rather than merging with it.
            _factura.Moneda = moneda;
        }

        public void Mabe_P003_Proveedor(string codigoProveedor)
        {
            if (_factura == null)
                return;

            var proveedor = new Mabe.FacturaProveedor();
            proveedor.codigo = CGlobal.GetSafeString(codigoProveedor);

            _factura.Proveedor = proveedor;
        }

        public void Mabe_P004_FacturaEntrega(string calle, string codigoPostal, string noExterior, string noInterior, string plantaEntrega)
        {
            if (_factura == null)
                return;

            var entrega = new Mabe.FacturaEntrega();
            entrega.calle = CGlobal.GetSafeString(calle);
            entrega.codigoPostal = CGlobal.GetSafeString(codigoPostal);
            entrega.noExterior = CGlobal.GetSafeString(noExterior);
            entrega.noInterior = CGlobal.GetSafeString(noInterior);
            entrega.plantaEntrega = CGlobal.GetSafeString(plantaEntrega);

            _factura.Entrega = entrega;
        }

        public void Mabe_P005_Detalle_Agregar(decimal cantidad, string codigoArticulo, string descripcion, decimal importeConIva, decimal importeSinIva, string noLineaArticulo, decimal precioConIva, decimal precioSinIva, string unidad)
        {
            if (_factura == null)
                return;

            // The list is created on the first detail, and lines keep the order of the calls.
            if (_factura.Detalles == null)
                _factura.Detalles = new List<Mabe.FacturaDetalle>();

            var detalle = new Mabe.FacturaDetalle();
            detalle.cantidad = cantidad;
            detalle.codigoArticulo = CGlobal.GetSafeString(codigoArticulo);
            detalle.descripcion = CGlobal.GetSafeString(descripcion);
            detalle.importeConIva = importeConIva;
            // Only the amounts with IVA have a Specified flag. An importeConIva of 0 leaves it
            // false, while 116.00 sets it; importeSinIva and precioSinIva are assigned with no
            // flag.
            if (importeConIva != 0)
                detalle.importeConIvaSpecified = true;
            detalle.importeSinIva = importeSinIva;
            detalle.noLineaArticulo = CGlobal.GetSafeString(noLineaArticulo);
            detalle.precioConIva = precioConIva;
            // This works the same way as the amount above, so a price with IVA of 0 is treated as
            // absent.
            if (precioConIva != 0)
                detalle.precioConIvaSpecified = true;
            detalle.precioSinIva = precioSinIva;
            detalle.unidad = CGlobal.GetSafeString(unidad);

            _factura.Detalles.Add(detalle);
        }

        public void Mabe_P006_SubTotal(decimal importe)
        {
            if (_factura == null)
                return;

            var subtotal = new Mabe.FacturaSubtotal();
            subtotal.importe = importe;

            _factura.Subtotal = subtotal;
        }

        public void Mabe_P007_Total(decimal importe)
        {
            if (_factura == null)
                return;

            var total = new Mabe.FacturaTotal();
            total.importe = importe;

            _factura.Total = total;
        }

        public void Mabe_P008_Descuento(string descripcion, decimal importe, Mabe.FacturaDescuentosTipo tipo)
        {
            if (_factura == null)
                return;

            var descuento = new Mabe.FacturaDescuentos();
            descuento.descripcion = CGlobal.GetSafeString(descripcion);
            descuento.importe = importe;
            descuento.tipo = tipo;

            // Descuentos holds a single object, not a list, so a second call replaces the first
            // discount.
            _factura.Descuentos = descuento;
        }

        public void Mabe_P009_Traslados_Agregar(decimal importe, decimal tasa, string tipo)
        {
            if (_factura == null)
                return;

            // The transfer-tax list is created on first use; each call appends one entry.
            if (_factura.Traslados == null)
                _factura.Traslados = new List<Mabe.FacturaTraslado>();


            var traslado = new Mabe.FacturaTraslado();
            traslado.importe = importe;
            traslado.tasa = tasa;
            traslado.tipo = CGlobal.GetSafeString(tipo);

            _factura.Traslados.Add(traslado);
        }

        public void Mabe_P010_Retenciones_Agregar(decimal importe, decimal tasa, string tipo)
        {
            if (_factura == null)
                return;

            // Withholdings follow the same lazy-list pattern as transfers.
            if (_factura.Retenciones == null)
                _factura.Retenciones = new List<Mabe.FacturaRetencion>();

            var retencion = new Mabe.FacturaRetencion();
            retencion.importe = importe;
            retencion.tasa = tasa;
            retencion.tipo = CGlobal.GetSafeString(tipo);

            _factura.Retenciones.Add(retencion);
        }

        /// <summary>
        /// Guarda el CFDI en XML de Mabe
        /// </summary>
        /// <param name="xmlOrigen">CFDI de origen</param>
        /// <param name="xmlDestino">CFDI resultante</param>
        public void GuardarCfdiV33(string xmlOrigen, string xmlDestino)
        {
            // This method relies on Mabe_P001_Factura having run, because _factura is dereferenced
            // here without the null check the P methods use.
            try
            {
                // Se agrega la Addenda al CFDI
                ComprobanteAddenda addenda = new ComprobanteAddenda();

                // The invoice is serialized to a string and parsed again, because the addenda's
                // Any member takes XmlElement nodes and not the object itself.
                string addendaXml = _factura.Serialize(Encoding.UTF8);
                XmlDocument xmlDoc = new XmlDocument
                {
                    InnerXml = addendaXml
                };
                // Any receives exactly one element, the root of the serialized invoice.
                addenda.Any = new[] { xmlDoc.DocumentElement };

                var cfd = Comprobante.LoadFromFile(xmlOrigen);
                // Assigning Addenda replaces whatever addenda the source comprobante held, and the
                // source file itself is left as it was.
                cfd.Addenda = addenda;
                cfd.SaveToFile(xmlDestino, "EXAMPLECOMPANYSADECV", 5);
            }
            catch (Exception ex_name)
            {
                // Only the message of the wrapped exception is kept; the new Exception is created
                // without an inner exception, so the original type and stack trace are not passed
                // on.
                throw new Exception(CGlobal.EnvuelveException(ex_name).Message);
            }
        }

        /// <summary>
        /// Guarda el CFDI en XML de Mabe
        /// </summary>
        /// <param name="xmlOrigen">CFDI de origen</param>
        /// <param name="xmlDestino">CFDI resultante</param>
        public void GuardarCfdiV40(string xmlOrigen, string xmlDestino)
        {
            // This follows the same steps as GuardarCfdiV33 but uses the Cfdv40 comprobante and
            // addenda types, so the invoice content is identical and only the target CFDI schema
            // differs.
            try
            {
                // Se agrega la Addenda al CFDI
                Cfdv40.ComprobanteAddenda addenda = new Cfdv40.ComprobanteAddenda();

                string addendaXml = _factura.Serialize(Encoding.UTF8);
                XmlDocument xmlDoc = new XmlDocument
                {
                    InnerXml = addendaXml
                };
                addenda.Any = new[] { xmlDoc.DocumentElement };

                var cfd = Cfdv40.Comprobante.LoadFromFile(xmlOrigen);
                cfd.Addenda = addenda;
                cfd.SaveToFile(xmlDestino, "EXAMPLECOMPANYSADECV", 5);
            }
            catch (Exception ex_name)
            {
                // As in the V33 method, a failure reaches the caller as a plain Exception that
                // carries only the wrapped message.
                throw new Exception(CGlobal.EnvuelveException(ex_name).Message);
            }
        }
    }
}
