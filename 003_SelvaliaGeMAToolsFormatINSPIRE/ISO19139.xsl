<?xml version="1.0" encoding="UTF-8"?>
<!--
  Visualizacao.Converte_Texto_HTML: an ISO 19139 record as an HTML page, one section for each
  part of the record, with the element names and their values. The output is well-formed XHTML
  (the PDF printer parses it); 001 removes the "Back to Top" links and the "ISO-19139 Metadata"
  title when it prints.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:gmd="http://www.isotc211.org/2005/gmd" xmlns:srv="http://www.isotc211.org/2005/srv"
    exclude-result-prefixes="gmd srv">

  <xsl:output method="xml" indent="yes" omit-xml-declaration="yes"/>

  <xsl:template match="/">
    <HTML>
      <HEAD>
        <TITLE>ISO-19139 Metadata</TITLE>
      </HEAD>
      <BODY>
        <A NAME="Top"/>
        <H1>ISO-19139 Metadata</H1>
        <xsl:variable name="identificacao" select="/gmd:MD_Metadata/gmd:identificationInfo/*"/>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Identificação</xsl:with-param>
          <xsl:with-param name="elementos" select="$identificacao/*[not(self::gmd:descriptiveKeywords or self::gmd:resourceConstraints or self::gmd:extent or self::srv:extent)]"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Palavras-chave</xsl:with-param>
          <xsl:with-param name="elementos" select="$identificacao/gmd:descriptiveKeywords"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Restrições</xsl:with-param>
          <xsl:with-param name="elementos" select="$identificacao/gmd:resourceConstraints"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Extensão</xsl:with-param>
          <xsl:with-param name="elementos" select="$identificacao/gmd:extent | $identificacao/srv:extent"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Sistema de Referência</xsl:with-param>
          <xsl:with-param name="elementos" select="/gmd:MD_Metadata/gmd:referenceSystemInfo"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Distribuição</xsl:with-param>
          <xsl:with-param name="elementos" select="/gmd:MD_Metadata/gmd:distributionInfo"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Qualidade</xsl:with-param>
          <xsl:with-param name="elementos" select="/gmd:MD_Metadata/gmd:dataQualityInfo"/>
        </xsl:call-template>
        <xsl:call-template name="seccao">
          <xsl:with-param name="titulo">Metadados</xsl:with-param>
          <xsl:with-param name="elementos" select="/gmd:MD_Metadata/*[not(self::gmd:identificationInfo or self::gmd:referenceSystemInfo or self::gmd:distributionInfo or self::gmd:dataQualityInfo)]"/>
        </xsl:call-template>
      </BODY>
    </HTML>
  </xsl:template>

  <!-- A section is written only when the record has something for it. -->
  <xsl:template name="seccao">
    <xsl:param name="titulo"/>
    <xsl:param name="elementos"/>
    <xsl:if test="$elementos">
      <H2><xsl:value-of select="$titulo"/></H2>
      <UL indent="12"><xsl:apply-templates select="$elementos" mode="elemento"/></UL>
      <A HREF="#Top">Back to Top</A>
    </xsl:if>
  </xsl:template>

  <!-- Each element is a list item: its name, its attributes (code list values, links), its text (unless it
       repeats the code), then its children as a nested list. Lists, not DL/DT/DD, because the PDF printer
       (HtmlWorker) lays out lists and paragraphs only; it indents a nested list by its "indent" attribute,
       which a browser ignores (it indents nested lists itself). -->
  <xsl:template match="*" mode="elemento">
    <LI>
      <B><xsl:value-of select="local-name()"/></B>
      <xsl:for-each select="@*[local-name() != 'codeList']">
        <xsl:text> </xsl:text><I><xsl:value-of select="local-name()"/></I>: <xsl:value-of select="."/>
      </xsl:for-each>
      <xsl:if test="not(*) and normalize-space(.) and not(. = @codeListValue)">: <xsl:value-of select="."/></xsl:if>
      <xsl:if test="*">
        <UL indent="12"><xsl:apply-templates select="*" mode="elemento"/></UL>
      </xsl:if>
    </LI>
  </xsl:template>

</xsl:stylesheet>
