/*
 * Models a GML vertical coordinate system. Create builds one with exactly one axis and fills in
 * id, identifier, name and remarks in a single call.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class VerticalCSType : AbstractCoordinateSystemType {
        
        /// <summary>
        /// Builds a one-axis vertical coordinate system as the EPSG dictionary writes it.
        /// </summary>
        public static VerticalCSType Create(string id, string name, string codeSpace, string identifier, string remarks, CoordinateSystemAxisType axis) {
            // The name and the axis each become a one-element array, with the axis first wrapped
            // in a CoordinateSystemAxisPropertyType. The identifier pairs codeSpace with the
            // identifier value.
            return new VerticalCSType {
                id = id,
                identifier = new CodeWithAuthorityType { codeSpace = codeSpace, Value = identifier },
                name = new CodeType[] { new CodeType { Value = name } },
                remarks = remarks,
                axis = new CoordinateSystemAxisPropertyType[] { new CoordinateSystemAxisPropertyType { CoordinateSystemAxis = axis } }
            };
        }
    }
}
