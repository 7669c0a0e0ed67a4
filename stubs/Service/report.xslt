<?xml version="1.0" encoding="utf-8"?>
<!-- Stand-in for the remote service's report stylesheet: renders the report XML of GetRequest / GetRequestProperties,
     also the client properties that GetRequestProperties gives for request key 0. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>
  <xsl:template match="/Report">
    <html>
      <head>
        <title>Request <xsl:value-of select="Head/RequestKey"/></title>
        <style>body{font-family:Tahoma,Arial,sans-serif;font-size:9pt} table{border-collapse:collapse} td,th{border:1px solid #bbb;padding:2px 6px;text-align:left} h2{font-size:11pt}</style>
      </head>
      <body>
        <h2>Request <xsl:value-of select="Head/RequestKey"/> (<xsl:value-of select="Head/Status"/>)</h2>
        <table>
          <tr><th>Client</th><td><xsl:value-of select="Head/ClientName"/> (<xsl:value-of select="Head/ClientKey"/>)</td></tr>
          <tr><th>Agent</th><td><xsl:value-of select="Head/AgentName"/></td></tr>
          <tr><th>Captured</th><td><xsl:value-of select="Head/CaptureDate"/></td></tr>
          <xsl:if test="Head/ClonedFrom != ''"><tr><th>Re-check of</th><td><xsl:value-of select="Head/ClonedFrom"/></td></tr></xsl:if>
          <xsl:apply-templates select="Request"/>
          <xsl:apply-templates select="Properties/*"/>
        </table>
        <xsl:if test="Request/Items/Item">
          <h2>Items</h2>
          <xsl:for-each select="Request/Items/Item">
            <p><b><xsl:value-of select="ItemTypeName"/></b> (<xsl:value-of select="ItemTypeCode"/>)</p>
            <table>
              <xsl:for-each select="ItemInputGroupList/ItemInputGroup/InputLineList/ItemInputLine">
                <tr>
                  <td><xsl:value-of select="LineNumber"/></td>
                  <xsl:for-each select="ItemAttributeList/ItemAttribute">
                    <td><xsl:value-of select="Name"/>: <xsl:value-of select="DisplayText"/></td>
                  </xsl:for-each>
                </tr>
              </xsl:for-each>
            </table>
          </xsl:for-each>
        </xsl:if>
        <h2>Documents</h2>
        <table>
          <tr><th>Name</th><th>Kind</th><th>Size</th><th>Received</th></tr>
          <xsl:for-each select="Documents/Document">
            <tr><td><xsl:value-of select="@Name"/></td><td><xsl:value-of select="@Kind"/></td><td><xsl:value-of select="@Size"/></td><td><xsl:value-of select="@Received"/></td></tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="/Report[not(Head/RequestKey)]" priority="1">
    <html>
      <body>
        <h2>Client <xsl:value-of select="Head/ClientName"/> (<xsl:value-of select="Head/ClientKey"/>)</h2>
        <table><xsl:apply-templates select="Properties/*"/></table>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="Request">
    <tr><th>Name</th><td><xsl:value-of select="FirstNames"/><xsl:text> </xsl:text><xsl:value-of select="Surname"/><xsl:value-of select="CompanyName"/></td></tr>
    <tr><th>ID number</th><td><xsl:value-of select="IdNumber"/><xsl:value-of select="RegistrationNo"/></td></tr>
    <tr><th>Passport</th><td><xsl:value-of select="Passport"/></td></tr>
    <tr><th>Order number</th><td><xsl:value-of select="OrderNumber"/></td></tr>
    <tr><th>Reference</th><td><xsl:value-of select="RemoteRequest"/></td></tr>
  </xsl:template>
  <xsl:template match="Properties/*">
    <tr><th><xsl:value-of select="local-name()"/></th><td><xsl:value-of select="."/></td></tr>
  </xsl:template>
</xsl:stylesheet>
