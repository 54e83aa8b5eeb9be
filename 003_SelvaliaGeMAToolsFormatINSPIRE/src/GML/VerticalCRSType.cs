namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class VerticalCRSType : AbstractCRSType {
        
        public VerticalCSPropertyType verticalCS { get; set; }
        
        public VerticalDatumPropertyType verticalDatum { get; set; }
        
        /// <summary>
        /// Builds a vertical CRS as the EPSG dictionary writes it; domainOfValidity is the href of
        /// the area of use.
        /// </summary>
        public static VerticalCRSType Create(string id, string name, string codeSpace, string identifier, string scope, string domainOfValidity, VerticalCSType verticalCS, VerticalDatumType verticalDatum) {
            return new VerticalCRSType {
                id = id,
                identifier = new CodeWithAuthorityType { codeSpace = codeSpace, Value = identifier },
                name = new CodeType[] { new CodeType { Value = name } },
                domainOfValidity = new domainOfValidity[] { new domainOfValidity { href = domainOfValidity } },
                scope = new string[] { scope },
                verticalCS = new VerticalCSPropertyType { VerticalCS = verticalCS },
                verticalDatum = new VerticalDatumPropertyType { VerticalDatum = verticalDatum }
            };
        }
        
        /// <summary>
        /// Two CRSs are equal when their identifiers hold the same value (the EPSG URN), so a CRS
        /// loaded from a record matches its entry in VerticalCRSConverter.VerticalCRSList. Without
        /// identifiers only the same instance is equal.
        /// </summary>
        public override bool Equals(object obj) {
            VerticalCRSType outro = obj as VerticalCRSType;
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
