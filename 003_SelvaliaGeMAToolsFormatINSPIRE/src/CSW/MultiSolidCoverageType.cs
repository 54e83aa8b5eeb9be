/*
 * Adds no members beyond AbstractDiscreteCoverageType and only supplies the MultiSolidCoverage
 * root element name in the GML namespace for writing the inherited content.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    [XmlRootAttribute("MultiSolidCoverage", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class MultiSolidCoverageType : AbstractDiscreteCoverageType {
        
        public MultiSolidCoverageType() {
        }
    }
}
