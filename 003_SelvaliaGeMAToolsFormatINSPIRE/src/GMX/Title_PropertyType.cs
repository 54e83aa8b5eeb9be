namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    /// <summary>
    /// A CharacterString property that may hold a gmx:Anchor instead of the plain gco:CharacterString.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gco")]
    public class Title_PropertyType : Selvalia.GeMA.Tools.Format.INSPIRE.GCO.CharacterString_PropertyType {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
        public Anchor_Type Anchor { get; set; }
    }
}
