/*
 * Concrete XML type in the CSW 2.0.2 namespace that serializes no members of its own.
 */
using System.Xml.Serialization;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    public class AcknowledgementType {
    }
}
