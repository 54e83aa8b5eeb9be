/*
 * GML enumeration written by member name, except Cantordiagonal, which XmlEnum maps to the
 * hyphenated Cantor-diagonal.
 */
using System.Xml.Serialization;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    public enum SequenceRuleEnumeration {
        Linear,
        Boustrophedonic,
        [XmlEnum("Cantor-diagonal")]
        Cantordiagonal,
        Spiral,
        Morton,
        Hilbert,
    }
}
