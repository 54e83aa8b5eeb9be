namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public abstract class AbstractCRSType : IdentifiedObjectType {
        
        /// <summary>
        /// Kept by reference (xlink:href) only; an inline gmd:EX_Extent is not read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("domainOfValidity")]
        public ReferenceType[] domainOfValidity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("scope")]
        public string[] scope { get; set; }
    }
}
