/*
 * A gmx:Anchor made of a text value and an xlink link. Title_PropertyType uses it in place of a
 * plain character string.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    public class Anchor_Type {
        
        /// <summary>
        /// Written as the xlink:href attribute, typed as anyURI.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Namespace="http://www.w3.org/1999/xlink", DataType="anyURI")]
        public string href { get; set; }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
