namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class UnitDefinitionType : DefinitionType {
        
        public StringOrRefType quantityType { get; set; }
        
        public ReferenceType quantityTypeReference { get; set; }
        
        public CodeType catalogSymbol { get; set; }
        
        /// <summary>
        /// Two units are equal when their identifiers hold the same value (the EPSG URN), so a unit
        /// loaded from a record matches its entry in ValueUnitConverter.UnitDefinitionList. Without
        /// identifiers only the same instance is equal.
        /// </summary>
        public override bool Equals(object obj) {
            UnitDefinitionType outro = obj as UnitDefinitionType;
            if (outro == null || this.identifier == null || outro.identifier == null) {
                return object.ReferenceEquals(this, obj);
            }
            return this.identifier.Value == outro.identifier.Value;
        }
        
        public override int GetHashCode() {
            return (this.identifier == null || this.identifier.Value == null) ? 0 : this.identifier.Value.GetHashCode();
        }
    }
}
