/*
 * A GML reference that carries only a link to another resource.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class ReferenceType {
        
        /// <summary>
        /// Written as the xlink:href attribute, typed as anyURI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/1999/xlink", DataType="anyURI")]
        public string href { get; set; }
    }
}
