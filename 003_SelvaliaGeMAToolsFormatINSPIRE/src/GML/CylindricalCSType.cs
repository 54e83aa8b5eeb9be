/*
 * Adds nothing to AbstractCoordinateSystemType and serializes as a GML cylindrical coordinate
 * system type.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public class CylindricalCSType : AbstractCoordinateSystemType {
    }
}
