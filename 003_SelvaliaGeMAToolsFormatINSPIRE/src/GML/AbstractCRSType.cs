/*
 * Abstract GML coordinate reference system base. It adds repeatable domainOfValidity and scope
 * elements to the identified object, and each array is written as flat repeated elements with no
 * wrapper.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public abstract class AbstractCRSType : IdentifiedObjectType {
        
        [System.Xml.Serialization.XmlElementAttribute("domainOfValidity")]
        public domainOfValidity[] domainOfValidity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("scope")]
        public string[] scope { get; set; }
    }
}
