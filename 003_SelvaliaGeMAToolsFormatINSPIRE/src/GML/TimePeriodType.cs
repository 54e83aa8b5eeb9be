namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class TimePeriodType : AbstractTimeGeometricPrimitiveType {
        
        /// <summary>
        /// xsd.exe choice of beginPosition and begin; only beginPosition (a TimePositionType) is kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("beginPosition", typeof(TimePositionType))]
        public object Begin { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("endPosition", typeof(TimePositionType))]
        public object End { get; set; }
    }
}
