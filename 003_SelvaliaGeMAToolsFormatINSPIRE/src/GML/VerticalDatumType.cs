/*
 * Models a GML vertical datum. Create fills its identity, remarks, area-of-use link, scope, anchor
 * definition and realization epoch in one call.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class VerticalDatumType : AbstractDatumType {
        
        /// <summary>
        /// Builds a vertical datum as the EPSG dictionary writes it; domainOfValidity is the href of
        /// the area of use.
        /// </summary>
        public static VerticalDatumType Create(string id, string name, string codeSpace, string identifier, string remarks, string domainOfValidity, string scope, string anchorDefinition, System.DateTime realizationEpoch) {
            // realizationEpochSpecified is set to true, so the epoch that is passed in is written
            // every time. Here domainOfValidity is a single object, unlike the array that
            // VerticalCRSType uses, while scope and name become one-element arrays.
            return new VerticalDatumType {
                id = id,
                identifier = new CodeWithAuthorityType { codeSpace = codeSpace, Value = identifier },
                name = new CodeType[] { new CodeType { Value = name } },
                remarks = remarks,
                domainOfValidity = new domainOfValidity { href = domainOfValidity },
                scope = new string[] { scope },
                anchorDefinition = new CodeType { Value = anchorDefinition },
                realizationEpoch = realizationEpoch,
                realizationEpochSpecified = true
            };
        }
    }
}
