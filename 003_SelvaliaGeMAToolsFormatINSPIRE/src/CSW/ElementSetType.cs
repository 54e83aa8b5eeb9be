/*
 * The values serialize by their member names, brief, summary and full, in the CSW 2.0.2 namespace.
 */
using System.Xml.Serialization;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public enum ElementSetType {
        brief,
        summary,
        full,
    }
}
