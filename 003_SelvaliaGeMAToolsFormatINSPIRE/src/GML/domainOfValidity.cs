namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    /// <summary>
    /// The domain of validity of a CRS or datum: a reference (xlink:href) or an inline gmd:EX_Extent.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opengis.net/gml")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class domainOfValidity {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.isotc211.org/2005/gmd")]
        public Selvalia.GeMA.Tools.Format.INSPIRE.GMD.EX_Extent_Type EX_Extent { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/1999/xlink", DataType="anyURI")]
        public string href { get; set; }
    }
}
