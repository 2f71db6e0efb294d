<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original del CFDI 3.3 (Anexo 20) con los complementos que emite la biblioteca.
     Hoja propia de QuasaRo, escrita a partir de las reglas publicadas por el SAT para la cadena
     original: se inicia y termina con "||", cada dato se separa con "|", los espacios se
     normalizan y los atributos opcionales ausentes se omiten. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:cfdi="http://www.sat.gob.mx/cfd/3"
    xmlns:pago10="http://www.sat.gob.mx/Pagos"
    xmlns:pago20="http://www.sat.gob.mx/Pagos20"
    xmlns:implocal="http://www.sat.gob.mx/implocal"
    xmlns:cartaporte20="http://www.sat.gob.mx/CartaPorte20"
    xmlns:cartaporte30="http://www.sat.gob.mx/CartaPorte30"
    xmlns:cartaporte31="http://www.sat.gob.mx/CartaPorte31"
    xmlns:cce11="http://www.sat.gob.mx/ComercioExterior11"
    xmlns:cce20="http://www.sat.gob.mx/ComercioExterior20"
    xmlns:ine="http://www.sat.gob.mx/ine"
    xmlns:notariospublicos="http://www.sat.gob.mx/notariospublicos"
    xmlns:detallista="http://www.sat.gob.mx/detallista"
    xmlns:nomina12="http://www.sat.gob.mx/nomina12"
    xmlns:iedu="http://www.sat.gob.mx/iedu"
    xmlns:ventavehiculos="http://www.sat.gob.mx/ventavehiculos"
    xmlns:aieps="http://www.sat.gob.mx/acreditamiento">
  <xsl:output method="text" version="1.0" encoding="UTF-8" indent="no"/>

  <xsl:template name="Requerido">
    <xsl:param name="valor"/>|<xsl:call-template name="ManejaEspacios"><xsl:with-param name="s" select="$valor"/></xsl:call-template>
  </xsl:template>

  <xsl:template name="Opcional">
    <xsl:param name="valor"/>
    <xsl:if test="$valor">|<xsl:call-template name="ManejaEspacios"><xsl:with-param name="s" select="$valor"/></xsl:call-template></xsl:if>
  </xsl:template>

  <xsl:template name="ManejaEspacios">
    <xsl:param name="s"/>
    <xsl:value-of select="normalize-space(string($s))"/>
  </xsl:template>

  <xsl:template match="/">|<xsl:apply-templates select="/cfdi:Comprobante"/>||</xsl:template>

  <xsl:template match="cfdi:Comprobante">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Serie"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Folio"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Fecha"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@FormaPago"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NoCertificado"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CondicionesDePago"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@SubTotal"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Descuento"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Moneda"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoCambio"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Total"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoDeComprobante"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@MetodoPago"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@LugarExpedicion"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Confirmacion"/></xsl:call-template>
    <xsl:apply-templates select="./cfdi:CfdiRelacionados"/>
    <xsl:apply-templates select="./cfdi:Emisor"/>
    <xsl:apply-templates select="./cfdi:Receptor"/>
    <xsl:for-each select="./cfdi:Conceptos/cfdi:Concepto"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:apply-templates select="./cfdi:Impuestos"/>
    <xsl:for-each select="./cfdi:Complemento"><xsl:for-each select="./*"><xsl:apply-templates select="."/></xsl:for-each></xsl:for-each>
  </xsl:template>

  <xsl:template match="cfdi:CfdiRelacionados">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoRelacion"/></xsl:call-template>
    <xsl:for-each select="./cfdi:CfdiRelacionado"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@UUID"/></xsl:call-template></xsl:for-each>
  </xsl:template>

  <xsl:template match="cfdi:Emisor">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Rfc"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Nombre"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@RegimenFiscal"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="cfdi:Receptor">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Rfc"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Nombre"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ResidenciaFiscal"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumRegIdTrib"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@UsoCFDI"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="cfdi:Concepto">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ClaveProdServ"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NoIdentificacion"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Cantidad"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ClaveUnidad"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Unidad"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Descripcion"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ValorUnitario"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Descuento"/></xsl:call-template>
    <xsl:for-each select="./cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado"><xsl:apply-templates select="." mode="concepto"/></xsl:for-each>
    <xsl:for-each select="./cfdi:Impuestos/cfdi:Retenciones/cfdi:Retencion"><xsl:apply-templates select="." mode="concepto"/></xsl:for-each>
    <xsl:for-each select="./cfdi:InformacionAduanera"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumeroPedimento"/></xsl:call-template></xsl:for-each>
    <xsl:for-each select="./cfdi:CuentaPredial"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Numero"/></xsl:call-template></xsl:for-each>
    <xsl:for-each select="./cfdi:ComplementoConcepto"><xsl:for-each select="./*"><xsl:apply-templates select="."/></xsl:for-each></xsl:for-each>
    <xsl:for-each select="./cfdi:Parte"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="cfdi:Traslado" mode="concepto">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Base"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactor"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TasaOCuota"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="cfdi:Retencion" mode="concepto">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Base"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactor"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasaOCuota"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="cfdi:Parte">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ClaveProdServ"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NoIdentificacion"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Cantidad"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Unidad"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Descripcion"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ValorUnitario"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
    <xsl:for-each select="./cfdi:InformacionAduanera"><xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumeroPedimento"/></xsl:call-template></xsl:for-each>
  </xsl:template>

  <xsl:template match="cfdi:Impuestos">
    <xsl:for-each select="./cfdi:Retenciones/cfdi:Retencion"><xsl:apply-templates select="." mode="comprobante"/></xsl:for-each>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalImpuestosRetenidos"/></xsl:call-template>
    <xsl:for-each select="./cfdi:Traslados/cfdi:Traslado"><xsl:apply-templates select="." mode="comprobante"/></xsl:for-each>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalImpuestosTrasladados"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="cfdi:Retencion" mode="comprobante">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="cfdi:Traslado" mode="comprobante">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactor"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasaOCuota"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <!-- Pagos 1.0 -->
  <xsl:template match="pago10:Pagos">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:for-each select="./pago10:Pago"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="pago10:Pago">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@FechaPago"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@FormaDePagoP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MonedaP"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoCambioP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Monto"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumOperacion"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@RfcEmisorCtaOrd"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NomBancoOrdExt"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CtaOrdenante"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@RfcEmisorCtaBen"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CtaBeneficiario"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoCadPago"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CertPago"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CadPago"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@SelloPago"/></xsl:call-template>
    <xsl:for-each select="./pago10:DoctoRelacionado"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:for-each select="./pago10:Impuestos"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="pago10:DoctoRelacionado">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@IdDocumento"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Serie"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Folio"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MonedaDR"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoCambioDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MetodoDePagoDR"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumParcialidad"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ImpSaldoAnt"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ImpPagado"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ImpSaldoInsoluto"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="pago10:Impuestos">
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalImpuestosRetenidos"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalImpuestosTrasladados"/></xsl:call-template>
    <xsl:for-each select="./pago10:Retenciones/pago10:Retencion"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:for-each select="./pago10:Traslados/pago10:Traslado"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="pago10:Retencion">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="pago10:Traslado">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Impuesto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactor"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasaOCuota"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <!-- Pagos 2.0 -->
  <xsl:template match="pago20:Pagos">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Version"/></xsl:call-template>
    <xsl:apply-templates select="./pago20:Totales"/>
    <xsl:for-each select="./pago20:Pago"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="pago20:Totales">
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalRetencionesIVA"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalRetencionesISR"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalRetencionesIEPS"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosBaseIVA16"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosImpuestoIVA16"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosBaseIVA8"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosImpuestoIVA8"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosBaseIVA0"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosImpuestoIVA0"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TotalTrasladosBaseIVAExento"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MontoTotalPagos"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="pago20:Pago">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@FechaPago"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@FormaDePagoP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MonedaP"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoCambioP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Monto"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NumOperacion"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@RfcEmisorCtaOrd"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@NomBancoOrdExt"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CtaOrdenante"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@RfcEmisorCtaBen"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CtaBeneficiario"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TipoCadPago"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CertPago"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@CadPago"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@SelloPago"/></xsl:call-template>
    <xsl:for-each select="./pago20:DoctoRelacionado"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:for-each select="./pago20:ImpuestosP/pago20:RetencionesP/pago20:RetencionP"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:for-each select="./pago20:ImpuestosP/pago20:TrasladosP/pago20:TrasladoP"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="pago20:DoctoRelacionado">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@IdDocumento"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Serie"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@Folio"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@MonedaDR"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@EquivalenciaDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@NumParcialidad"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpSaldoAnt"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpPagado"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpSaldoInsoluto"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ObjetoImpDR"/></xsl:call-template>
    <xsl:for-each select="./pago20:ImpuestosDR/pago20:RetencionesDR/pago20:RetencionDR"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:for-each select="./pago20:ImpuestosDR/pago20:TrasladosDR/pago20:TrasladoDR"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="pago20:RetencionDR">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@BaseDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpuestoDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactorDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasaOCuotaDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImporteDR"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="pago20:TrasladoDR">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@BaseDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpuestoDR"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactorDR"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TasaOCuotaDR"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ImporteDR"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="pago20:RetencionP">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpuestoP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImporteP"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="pago20:TrasladoP">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@BaseP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpuestoP"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TipoFactorP"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@TasaOCuotaP"/></xsl:call-template>
    <xsl:call-template name="Opcional"><xsl:with-param name="valor" select="./@ImporteP"/></xsl:call-template>
  </xsl:template>

  <!-- Impuestos locales 1.0 -->

  <xsl:template match="implocal:ImpuestosLocales">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@version"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TotaldeRetenciones"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TotaldeTraslados"/></xsl:call-template>
    <xsl:for-each select="./implocal:RetencionesLocales"><xsl:apply-templates select="."/></xsl:for-each>
    <xsl:for-each select="./implocal:TrasladosLocales"><xsl:apply-templates select="."/></xsl:for-each>
  </xsl:template>

  <xsl:template match="implocal:RetencionesLocales">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpLocRetenido"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasadeRetencion"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <xsl:template match="implocal:TrasladosLocales">
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@ImpLocTrasladado"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@TasadeTraslado"/></xsl:call-template>
    <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="./@Importe"/></xsl:call-template>
  </xsl:template>

  <!-- Otros complementos -->
  <xsl:template match="cartaporte20:CartaPorte | cartaporte30:CartaPorte | cartaporte31:CartaPorte | cce11:ComercioExterior | cce20:ComercioExterior | ine:INE | notariospublicos:NotariosPublicos | detallista:detallista | nomina12:Nomina | iedu:instEducativas | ventavehiculos:VentaVehiculos | aieps:acreditamientoIEPS">
    <xsl:apply-templates select="." mode="generico"/>
  </xsl:template>

  <!-- Nodos sin cadena original propia (timbre fiscal digital, complementos desconocidos) -->
  <xsl:template match="*"/>

  <!-- Complementos sin plantilla propia: sus atributos en el orden del esquema (el orden en que
       se escriben), el texto de cada nodo y después sus nodos hijos. -->
  <xsl:template match="*" mode="generico">
    <xsl:for-each select="@*[namespace-uri()='']">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="."/></xsl:call-template>
    </xsl:for-each>
    <xsl:if test="normalize-space(text())">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="text()"/></xsl:call-template>
    </xsl:if>
    <xsl:apply-templates select="*" mode="generico"/>
  </xsl:template>
</xsl:stylesheet>
