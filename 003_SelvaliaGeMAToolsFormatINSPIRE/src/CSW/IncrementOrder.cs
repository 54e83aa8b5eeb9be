/*
 * GML enumeration whose member names map through XmlEnum to signed axis strings; for example, xy
 * is written as +x+y and xy1 as +x-y.
 */
using System.Xml.Serialization;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    public enum IncrementOrder {
        [XmlEnum("+x+y")]
        xy,
        [XmlEnum("+y+x")]
        yx,
        [XmlEnum("+x-y")]
        xy1,
        [XmlEnum("-x-y")]
        xy2,
    }
}
