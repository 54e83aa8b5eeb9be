/*
 * The four indeterminate position values that a GML time position may carry.
 */
namespace Selvalia.GeMA.Tools.Format.INSPIRE.GML {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opengis.net/gml")]
    public enum TimeIndeterminateValueType {
        after,
        before,
        now,
        unknown,
    }
}
