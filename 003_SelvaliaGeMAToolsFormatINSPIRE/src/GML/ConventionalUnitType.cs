namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class ConventionalUnitType : UnitDefinitionType {
        
        /// <summary>
        /// xsd.exe choice of conversionToPreferredUnit and roughConversionToPreferredUnit (same type);
        /// only conversionToPreferredUnit is kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("conversionToPreferredUnit")]
        public ConversionToPreferredUnitType Item { get; set; }
    }
}
