/*
 * Holds the four coefficients a, b, c and d of a GML conversion formula. Following the
 * XmlSerializer convention, a and d are written only when aSpecified or dSpecified is true, while
 * b and c are written every time.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class FormulaType {
        
        public double a { get; set; }
        
        /// <summary>
        /// Set this to true whenever a is assigned; otherwise a is left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aSpecified { get; set; }
        
        public double b { get; set; }
        
        public double c { get; set; }
        
        public double d { get; set; }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dSpecified { get; set; }
    }
}
