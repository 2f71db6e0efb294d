using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using QuasaRo.Cfdv40;

namespace QuasaRo.Complementos.Comprobante.CartaPorte30
{
    /// <summary>
    /// Builder for the road-freight CartaPorte 3.0 supplement. Call P01 to P13 in any order, then
    /// CerrarCfdv40 once. Goods are held by key until closing.
    /// </summary>
    public class FachadaCartaPorteTerrestre30
    {
        private readonly CartaPorte _cartaPorte;
        private readonly Dictionary<string, CartaPorteMercanciasMercancia> _mercanciaDictionary;
        public FachadaCartaPorteTerrestre30()
        {
            _cartaPorte = new CartaPorte { Version = "3.0" };
            _mercanciaDictionary = new Dictionary<string, CartaPorteMercanciasMercancia>();

            // These are cleared so the XML serializer leaves out the elements and attributes this
            // road-only builder never fills. A null reference member is not written at all.
            _cartaPorte.RegimenAduanero = null;
            _cartaPorte.Ubicaciones.Clear();
            // Trailers start as null so that no empty Remolques element is written.
            // P12AgregaRemolques creates the list on first use.
            _cartaPorte.Mercancias.Autotransporte.Remolques = null;
            _cartaPorte.Mercancias.TransporteAereo = null;
            _cartaPorte.Mercancias.TransporteFerroviario = null;
            _cartaPorte.Mercancias.TransporteMaritimo = null;
        }

        public void P01TransporteInternacional(string TransporteInternacional, string IDCCP, decimal? TotalDistancia)
        {
            _cartaPorte.TranspInternac = TransporteInternacional;
            _cartaPorte.IdCCP = IDCCP;
            // Unlike the stop distance, a null total is written as 0. TotalDistRec has no
            // Specified flag.
            _cartaPorte.TotalDistRec = TotalDistancia ?? 0;
        }

        public void P01TransporteInternacional(string TransporteInternacional, string IDCCP, string TotalDistancia)
        {
            decimal? decimalTotalDistancia = null;

            // The nullable overload runs with null when the field fails ComprobarCampo. The total
            // distance then ends up as 0.
            if (CGlobal.ComprobarCampo(TotalDistancia))
            {
                decimalTotalDistancia = CGlobal.GetSafeDecimal(TotalDistancia);
            }

            this.P01TransporteInternacional(TransporteInternacional, IDCCP, decimalTotalDistancia);
        }

        public void P02Ubicacion(string TipoUbicacion, string IDUbicacion, string RFCRemitenteDestinatario, string NombreRFC,
            DateTime FechaHoraSalidaLlegada, decimal? DistanciaRecorrida, string Calle, string NumeroExt,
            string NumeroInt, string Colonia, string Localidad, string Referencia, string Municipio,
            string Estado, string Pais, string CodigoPostal)
        {
            var ubicacion = new CartaPorteUbicacion
            {
                TipoUbicacion = TipoUbicacion,
                IDUbicacion = IDUbicacion,
                RFCRemitenteDestinatario = RFCRemitenteDestinatario,
                NombreRemitenteDestinatario = NombreRFC,
                FechaHoraSalidaLlegada = FechaHoraSalidaLlegada,
                DistanciaRecorrida = DistanciaRecorrida ?? 0,
                DistanciaRecorridaSpecified = DistanciaRecorrida != null
            };

            ubicacion.Domicilio.Calle = Calle;
            ubicacion.Domicilio.NumeroExterior = NumeroExt;
            ubicacion.Domicilio.NumeroInterior = NumeroInt;
            ubicacion.Domicilio.Colonia = Colonia;
            ubicacion.Domicilio.Localidad = Localidad;
            ubicacion.Domicilio.Referencia = Referencia;
            ubicacion.Domicilio.Municipio = Municipio;
            ubicacion.Domicilio.Estado = Estado;
            ubicacion.Domicilio.Pais = Pais;
            ubicacion.Domicilio.CodigoPostal = CodigoPostal;

            // Stops are appended in call order, and that order is kept in the XML.
            _cartaPorte.Ubicaciones.Add(ubicacion);
        }

        public void P02Ubicacion(string TipoUbicacion, string IDUbicacion, string RFCRemitenteDestinatario, string NombreRFC,
            string FechaHoraSalidaLlegada, string DistanciaRecorrida, string Calle, string NumeroExt,
            string NumeroInt, string Colonia, string Localidad, string Referencia, string Municipio,
            string Estado, string Pais, string CodigoPostal)
        {
            decimal? decimalDistanciaRecorrida = null;

            // A field failing ComprobarCampo leaves the distance null, so the attribute is omitted
            // from the stop.
            if (CGlobal.ComprobarCampo(DistanciaRecorrida))
            {
                decimalDistanciaRecorrida = CGlobal.GetSafeDecimal(DistanciaRecorrida);
            }

            // Convert.ToDateTime parses using the current culture. It throws FormatException on
            // text it cannot read, and a null string becomes DateTime.MinValue.
            this.P02Ubicacion(TipoUbicacion, IDUbicacion, RFCRemitenteDestinatario, NombreRFC, Convert.ToDateTime(FechaHoraSalidaLlegada),
                decimalDistanciaRecorrida, Calle, NumeroExt, NumeroInt, Colonia, Localidad, Referencia, Municipio,
                Estado, Pais, CodigoPostal);
        }

        public void P03TotalMercancias(decimal PesoBrutoTotal, string UnidadPeso, int NumTotalMercancias, string LogisticaInversa)
        {
            _cartaPorte.Mercancias.PesoBrutoTotal = PesoBrutoTotal;
            _cartaPorte.Mercancias.UnidadPeso = UnidadPeso;
            _cartaPorte.Mercancias.NumTotalMercancias = NumTotalMercancias;
            _cartaPorte.Mercancias.LogisticaInversaRecoleccionDevolucion = LogisticaInversa;
        }

        public void P03TotalMercancias(string PesoBrutoTotal,
            string UnidadPeso, string NumTotalMercancias, string LogisticaInversa)
        {
            // Convert.ToInt32 throws on non-numeric text. A null count becomes 0.
            this.P03TotalMercancias(CGlobal.GetSafeDecimal(PesoBrutoTotal) , UnidadPeso, Convert.ToInt32(NumTotalMercancias), LogisticaInversa);
        }

        public string P04AgregaMercancia(string BienesTransp, string Descripcion, decimal? Cantidad,
            string ClaveUnidad, string Unidad, string Dimensiones, string MaterialPeligroso, bool Ambos, decimal PesoEnKg,
            decimal? ValorMercancia, string Moneda)
        {
            var mercancia = new CartaPorteMercanciasMercancia
            {
                BienesTransp = BienesTransp,
                Descripcion = Descripcion,
                Cantidad = Cantidad ?? 0,
                ClaveUnidad = ClaveUnidad,
                Unidad = Unidad,
                Dimensiones = Dimensiones
            };

            // Only "1" sets "Sí". "0" sets "No" only when Ambos is true. Any other value leaves
            // MaterialPeligroso unset, so it is not reported.
            switch (MaterialPeligroso)
            {
                case "0":
                    if (Ambos)
                    {
                        mercancia.MaterialPeligroso = "No";
                    }
                    break;
                case "1":
                    mercancia.MaterialPeligroso = "Sí";
                    break;
            }

            mercancia.PesoEnKg = PesoEnKg;
            mercancia.ValorMercancia = ValorMercancia ?? 0;
            mercancia.Moneda = Moneda;


            // DetalleMercancia is cleared so that no empty detail element is written for the item.
            mercancia.DetalleMercancia = null;

            // The random key is the only handle to this goods item. Callers must keep it to pass
            // to P05, P06 and P07.
            var key = Guid.NewGuid().ToString("N");
            _mercanciaDictionary.Add(key, mercancia);

            return key;
        }

        public string P04AgregaMercancia(string BienesTransp, string Descripcion, string Cantidad,
            string ClaveUnidad, string Unidad, string Dimensiones, string MaterialPeligroso, bool Ambos, string PesoEnKg,
            string ValorMercancia, string Moneda)
        {
            decimal? decimalCantidad = null;

            // Empty quantity or value become null here and then 0 in the decimal overload.
            if (CGlobal.ComprobarCampo(Cantidad))
            {
                decimalCantidad = CGlobal.GetSafeDecimal(Cantidad);
            }

            decimal? decimalValorMercancia = null;

            if (CGlobal.ComprobarCampo(ValorMercancia))
            {
                decimalValorMercancia = CGlobal.GetSafeDecimal(ValorMercancia);
            }

            return P04AgregaMercancia(BienesTransp, Descripcion, decimalCantidad, ClaveUnidad, Unidad, Dimensiones, MaterialPeligroso, Ambos,
                Convert.ToDecimal(PesoEnKg), decimalValorMercancia, Moneda);
        }

        public void P05AgregaMaterialPeligroso(string IdMercancia, string ClaveMaterialPeligroso, string Embalaje, string DescripcionEmbalaje)
        {
            // A linear scan over the dictionary. An unknown or null id gives the default pair,
            // whose Value is null, so the call silently does nothing.
            var mercancia = _mercanciaDictionary.FirstOrDefault(a => a.Key == IdMercancia).Value;
            if (mercancia is null) return;

            mercancia.CveMaterialPeligroso = ClaveMaterialPeligroso;
            mercancia.Embalaje = Embalaje;
            mercancia.DescripEmbalaje = DescripcionEmbalaje;
        }

        public void P06AgregaCOFEPRIS(string IdMercancia, string SectorCOFEPRIS, string NombreIngredienteActivo, string NomQuimico,
            string DenominacionGenericaProd, string DenominacionDistintivaProd, string Fabricante, string FechaCaducidad,
            string LoteMedicamento, string FormaFarmaceutica, string CondicionesEspTransp, string RegistroSanitarioFolioAutorizacion,
            string PermisoImportacion, string FolioImpoVUCEM, string NumCAS, string RazonSocialEmpImp, string NumRegSanPlagCOFEPRIS,
            string DatosFabricante, string DatosFormulador, string DatosMaquilador, string UsoAutorizado)
        {
            var mercancia = _mercanciaDictionary.FirstOrDefault(a => a.Key == IdMercancia).Value;
            if (mercancia is null) return;

            mercancia.SectorCOFEPRIS = SectorCOFEPRIS;
            mercancia.NombreIngredienteActivo = NombreIngredienteActivo;
            mercancia.NomQuimico = NomQuimico;
            mercancia.DenominacionGenericaProd = DenominacionGenericaProd;
            mercancia.DenominacionDistintivaProd = DenominacionDistintivaProd;
            mercancia.Fabricante = Fabricante;

            // A null, empty or blank string skips the expiry date. An unparsable string makes
            // Convert.ToDateTime throw. A parsed value is written as date only, formatted
            // yyyy-MM-dd, and any time part is dropped.
            if (!string.IsNullOrWhiteSpace(FechaCaducidad))
            {
                mercancia.FechaCaducidad = Convert.ToDateTime(FechaCaducidad).ToString("yyyy-MM-dd");
            }

            mercancia.LoteMedicamento = LoteMedicamento;
            mercancia.FormaFarmaceutica = FormaFarmaceutica;
            mercancia.CondicionesEspTransp = CondicionesEspTransp;
            mercancia.RegistroSanitarioFolioAutorizacion = RegistroSanitarioFolioAutorizacion;
            mercancia.PermisoImportacion = PermisoImportacion;
            mercancia.FolioImpoVUCEM = FolioImpoVUCEM;
            mercancia.NumCAS = NumCAS;
            mercancia.RazonSocialEmpImp = RazonSocialEmpImp;
            mercancia.NumRegSanPlagCOFEPRIS = NumRegSanPlagCOFEPRIS;
            mercancia.DatosFabricante = DatosFabricante;
            mercancia.DatosFormulador = DatosFormulador;
            mercancia.DatosMaquilador = DatosMaquilador;
            mercancia.UsoAutorizado = UsoAutorizado;
        }

        public void P07AgregaCantidadTransporta(string IdMercancia, decimal Cantidad, string IdOrigen, string IdDestino)
        {
            var mercancia = _mercanciaDictionary.FirstOrDefault(a => a.Key == IdMercancia).Value;
            if (mercancia is null) return;

            var cantidad = new CartaPorteMercanciasMercanciaCantidadTransporta
            {
                Cantidad = Cantidad,
                IDOrigen = IdOrigen,
                IDDestino = IdDestino
            };

            // Quantities accumulate. Repeated calls for the same item add further
            // CantidadTransporta entries rather than replacing earlier ones.
            mercancia.CantidadTransporta.Add(cantidad);
        }

        public void P07AgregaCantidadTransporta(string IdMercancia, string Cantidad, string IdOrigen, string IdDestino)
        {
            // A null quantity becomes 0, and non-numeric text throws.
            this.P07AgregaCantidadTransporta(IdMercancia, Convert.ToDecimal(Cantidad), IdOrigen, IdDestino);
        }

        public void P08AutoTransporte(string PermSCT, string NumPermisoSCT, string ConfigVehicular, decimal PesoBrutoVehicular, string PlacaVM, int AnioModeloVM)
        {
            _cartaPorte.Mercancias.Autotransporte.PermSCT = PermSCT;
            _cartaPorte.Mercancias.Autotransporte.NumPermisoSCT = NumPermisoSCT;
            _cartaPorte.Mercancias.Autotransporte.IdentificacionVehicular.ConfigVehicular = ConfigVehicular;
            _cartaPorte.Mercancias.Autotransporte.IdentificacionVehicular.PesoBrutoVehicular = PesoBrutoVehicular;
            _cartaPorte.Mercancias.Autotransporte.IdentificacionVehicular.PlacaVM = PlacaVM;
            _cartaPorte.Mercancias.Autotransporte.IdentificacionVehicular.AnioModeloVM = AnioModeloVM;
        }

        public void P08AutoTransporte(string PermSCT, string NumPermisoSCT, string ConfigVehicular, string PesoBrutoVehicular, string PlacaVM, string AnioModeloVM)
        {
            // A null model year becomes 0, and non-numeric text throws FormatException.
            this.P08AutoTransporte(PermSCT, NumPermisoSCT, ConfigVehicular, CGlobal.GetSafeDecimal(PesoBrutoVehicular), PlacaVM, Convert.ToInt32(AnioModeloVM));
        }

        public void P09AgregaSeguroRespCivil(string Aseguradora, string NumPoliza)
        {
            _cartaPorte.Mercancias.Autotransporte.Seguros.AseguraRespCivil = Aseguradora;
            _cartaPorte.Mercancias.Autotransporte.Seguros.PolizaRespCivil = NumPoliza;
        }

        public void P10AgregaSeguroMedioAmb(string Aseguradora, string NumPoliza)
        {
            _cartaPorte.Mercancias.Autotransporte.Seguros.AseguraMedAmbiente = Aseguradora;
            _cartaPorte.Mercancias.Autotransporte.Seguros.PolizaMedAmbiente = NumPoliza;
        }

        public void P11AgregaSeguroCarga(string Aseguradora, string NumPoliza, decimal? PrimaSeguro)
        {
            _cartaPorte.Mercancias.Autotransporte.Seguros.AseguraCarga = Aseguradora;
            _cartaPorte.Mercancias.Autotransporte.Seguros.PolizaCarga = NumPoliza;
            // A null premium is written as 0, because this property has no Specified flag.
            _cartaPorte.Mercancias.Autotransporte.Seguros.PrimaSeguro = PrimaSeguro ?? 0;
        }

        public void P11AgregaSeguroCarga(string Aseguradora, string NumPoliza, string PrimaSeguro)
        {
            decimal? decimalPrimaSeguro = null;

            // A premium failing ComprobarCampo reaches the decimal overload as null and is stored
            // as 0.
            if (CGlobal.ComprobarCampo(PrimaSeguro))
            {
                decimalPrimaSeguro = CGlobal.GetSafeDecimal(PrimaSeguro);
            }

            this.P11AgregaSeguroCarga(Aseguradora, NumPoliza, decimalPrimaSeguro);
        }

        public void P12AgregaRemolques(string SubTipoRemolque, string Placa)
        {
            var remolque = new CartaPorteMercanciasAutotransporteRemolque
            {
                SubTipoRem = SubTipoRemolque,
                Placa = Placa
            };

            if (_cartaPorte.Mercancias.Autotransporte.Remolques == null)
            {
                _cartaPorte.Mercancias.Autotransporte.Remolques = new List<CartaPorteMercanciasAutotransporteRemolque>();
            }
            // Trailers accumulate in call order.
            _cartaPorte.Mercancias.Autotransporte.Remolques.Add(remolque);
        }

        public void P13FiguraTransporte(string TipoFigura, string RFCFigura, string NumLicencia, string NombreFigura, string ParteTransporte,
            string Calle, string NumExterior, string NumInterior, string Colonia, string Localidad, string Referencia,
            string Municipio, string Estado, string Pais, string CodigoPostal)
        {
            var figuraTransporte = new CartaPorteTiposFigura
            {
                TipoFigura = TipoFigura,
                RFCFigura = RFCFigura,
                NumLicencia = NumLicencia,
                NombreFigura = NombreFigura
            };

            // For figure type "01" no address and no PartesTransporte entry are attached.
            // ParteTransporte and the address arguments are ignored.
            if (TipoFigura == "01")
            {
                figuraTransporte.Domicilio = null; // si es operador no se captura
            }
            else
            {
                var domicilio = new CartaPorteTiposFiguraDomicilio
                {
                    Calle = Calle,
                    NumeroExterior = NumExterior,
                    NumeroInterior = NumInterior,
                    Colonia = Colonia,
                    Localidad = Localidad,
                    Referencia = Referencia,
                    Municipio = Municipio,
                    Estado = Estado,
                    Pais = Pais,
                    CodigoPostal = CodigoPostal
                };

                figuraTransporte.Domicilio = domicilio;
                var propietarioTransporte = new CartaPorteTiposFiguraPartesTransporte
                {
                    ParteTransporte = ParteTransporte
                };

                // Only one transport part is added per figure, taken from ParteTransporte.
                figuraTransporte.PartesTransporte.Add(propietarioTransporte);
            }

            _cartaPorte.FiguraTransporte.Add(figuraTransporte);
        }

        /// <summary>
        /// Copies every goods item into Mercancias in the order the dictionary enumerates them.
        /// Each call appends again, so CerrarCfdv40 must run only once per instance, or the goods
        /// are duplicated.
        /// </summary>
        void Cerrar()
        {
            // Guards against a null list, since Mercancia may not have been created.
            if (_cartaPorte.Mercancias.Mercancia == null)
            {
                _cartaPorte.Mercancias.Mercancia = new List<CartaPorteMercanciasMercancia>();
            }

            foreach (var item in _mercanciaDictionary)
            {
                _cartaPorte.Mercancias.Mercancia.Add(item.Value);
            }
        }

        public void CerrarCfdv40(QuasaRo.Cfdv40.Comprobante cfd)
        {
            // _cartaPorte is readonly and always set in the constructor, so this return never
            // happens for an instance built here.
            if (_cartaPorte == null) return;

            Cerrar();

            var xmlDocument = new XmlDocument();
            // Serializing and reparsing yields an XmlElement that can go into the complement's Any
            // list.
            xmlDocument.LoadXml(_cartaPorte.Serialize());
            var rootCartaPorte = xmlDocument.DocumentElement;
            // Registers the prefix and schema location on the invoice. This lets the root element
            // declare the CartaPorte30 namespace with its XSD.
            cfd.AddXsiSchemaLocationNameSpaces("http://www.sat.gob.mx/CartaPorte30 http://www.sat.gob.mx/sitio_internet/cfd/CartaPorte/CartaPorte30.xsd", "cartaporte30", "http://www.sat.gob.mx/CartaPorte30");

            // Existing complements are kept and this one is appended after them. A null Complement
            // is treated as empty.
            var listaComplementos = new List<ComprobanteComplemento>();
            if (cfd.Complemento != null)
                listaComplementos.AddRange(cfd.Complemento);
            else
                cfd.Complemento = new List<ComprobanteComplemento>();

            var complemento = new ComprobanteComplemento
            {
                Any = new List<XmlElement>()
            };

            complemento.Any.Add(rootCartaPorte);
            listaComplementos.Add(complemento);

            // Replaces the invoice list with the merged copy, which includes any complements
            // already present.
            cfd.Complemento = listaComplementos;
        }
    }
}
