<?xml version="1.0" encoding="UTF-8"?>
<!-- Cadena original de AuxiliarFolios, contabilidad electrónica 1.1.
     Hoja propia de QuasaRo, escrita a partir de las reglas publicadas por el SAT para la cadena
     original: se inicia y termina con "||", cada dato se separa con "|", los espacios se
     normalizan y los atributos opcionales ausentes se omiten. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:tfd="http://www.sat.gob.mx/TimbreFiscalDigital">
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

  <xsl:template match="/">|<xsl:apply-templates select="/*" mode="raiz"/>||</xsl:template>

  <!-- Los atributos del nodo raíz en el orden del esquema, sin el sello ni el certificado; después
       los nodos hijos. El timbre fiscal digital no forma parte de la cadena. -->
  <xsl:template match="*" mode="raiz">
    <xsl:for-each select="@*[namespace-uri()='' and name()!='Sello' and name()!='noCertificado' and name()!='Certificado']">
      <xsl:call-template name="Requerido"><xsl:with-param name="valor" select="."/></xsl:call-template>
    </xsl:for-each>
    <xsl:apply-templates select="*[not(self::tfd:TimbreFiscalDigital)]" mode="generico"/>
  </xsl:template>

  <xsl:template match="tfd:TimbreFiscalDigital" mode="generico"/>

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
