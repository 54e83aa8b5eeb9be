/*
 * Models a GML coordinate system axis with an abbreviation, a direction code with its authority,
 * and a unit attribute. Create fills these and the inherited id and identifier in one call.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class CoordinateSystemAxisType : IdentifiedObjectType {
        
        public CodeType axisAbbrev { get; set; }
        
        public CodeWithAuthorityType axisDirection { get; set; }
        
        /// <summary>
        /// Qualified form makes this uom attribute carry the gml namespace prefix, unlike the
        /// unqualified uom on MeasureType and UnitOfMeasureType.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string uom { get; set; }
        
        /// <summary>
        /// Builds an axis as the EPSG dictionary writes it; axisDirectionCodeSpace is the code space
        /// of the direction (e.g. EPSG "up").
        /// </summary>
        public static CoordinateSystemAxisType Create(string id, string uom, string codeSpace, string identifier, string axisAbbrev, string axisDirectionCodeSpace, string axisDirection) {
            // Each string is wrapped in a new code object. The identifier and the direction each
            // get a code space, but axisAbbrev gets a bare CodeType with only a value.
            return new CoordinateSystemAxisType {
                id = id,
                uom = uom,
                identifier = new CodeWithAuthorityType { codeSpace = codeSpace, Value = identifier },
                axisAbbrev = new CodeType { Value = axisAbbrev },
                axisDirection = new CodeWithAuthorityType { codeSpace = axisDirectionCodeSpace, Value = axisDirection }
            };
        }
    }
}
