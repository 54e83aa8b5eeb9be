/*
 * Serializes a number as the element's text, with its unit in an unqualified uom attribute.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class MeasureType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uom { get; set; }
        
        /// <summary>
        /// For example, a Value of 12.5 is written as the text 12.5 inside the element, not as a
        /// child element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public double Value { get; set; }
    }
}
