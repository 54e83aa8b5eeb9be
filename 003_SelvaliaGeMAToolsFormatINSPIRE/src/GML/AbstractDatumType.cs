/*
 * Abstract GML datum base that adds a validity domain, scopes, an anchor definition and a
 * realization epoch to the identified object.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public abstract class AbstractDatumType : IdentifiedObjectType {
        
        public domainOfValidity domainOfValidity { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("scope")]
        public string[] scope { get; set; }
        
        public CodeType anchorDefinition { get; set; }
        
        /// <summary>
        /// The date data type means only the date part of the DateTime is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime realizationEpoch { get; set; }
        
        /// <summary>
        /// Because DateTime cannot be null, this flag decides whether realizationEpoch is written
        /// at all; while it is false, the element is left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool realizationEpochSpecified { get; set; }
    }
}
