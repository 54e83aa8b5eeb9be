/*
 * Adds no members of its own and gives AbstractDiscreteCoverageType's content the GML GridCoverage
 * root element name. Serializing an instance writes that element.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    [XmlRootAttribute("GridCoverage", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class GridCoverageType : AbstractDiscreteCoverageType {
        
        public GridCoverageType() {
        }
    }
}
