/*
 * An empty GMX property type for an alternative coordinate system, with no members.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GMX {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isotc211.org/2005/gmx")]
    public class CoordinateSystemAlt_PropertyType {
    }
}
