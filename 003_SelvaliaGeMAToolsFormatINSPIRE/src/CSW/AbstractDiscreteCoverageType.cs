/*
 * Abstract XML-serialized type in the GML namespace that extends AbstractCoverageType with no
 * members of its own.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    public abstract class AbstractDiscreteCoverageType : Selvalia.GeMA.Tools.Format.INSPIRE.GML.AbstractCoverageType {
    }
}
