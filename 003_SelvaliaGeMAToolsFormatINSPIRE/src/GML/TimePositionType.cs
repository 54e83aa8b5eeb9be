/*
 * Holds a GML time position as element text. It has an optional indeterminatePosition attribute,
 * which is written only when indeterminatePositionSpecified is true.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class TimePositionType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeIndeterminateValueType indeterminatePosition { get; set; }
        
        /// <summary>
        /// This is false by default, so the default enum value "after" is not written unless this
        /// flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indeterminatePositionSpecified { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
