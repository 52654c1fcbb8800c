<?xml version="1.0" encoding="UTF-8"?>
<!-- Plain design for viewing an e-document (invoice, e-archive invoice, waybill) while no design is
     imported under "e-Fatura Tasarımı Ayarları": every filled field of the document, one row each. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8"/>
  <xsl:template match="/">
    <html>
      <head><meta charset="UTF-8"/><title><xsl:value-of select="local-name(*)"/></title></head>
      <body>
        <table border="1" cellspacing="0" cellpadding="3">
          <xsl:apply-templates select="//*[not(*) and normalize-space(.) != '']"/>
        </table>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="*">
    <tr>
      <td><xsl:for-each select="ancestor-or-self::*[position() != last()]"><xsl:value-of select="local-name()"/><xsl:if test="position() != last()"> / </xsl:if></xsl:for-each></td>
      <td><xsl:value-of select="."/></td>
    </tr>
  </xsl:template>
</xsl:stylesheet>
