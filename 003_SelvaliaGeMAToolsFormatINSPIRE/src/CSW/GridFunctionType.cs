/*
 * Maps GML GridFunction to an optional sequenceRule child and a startPoint child kept as unparsed
 * text. Both elements are named after their properties, and a null property writes no element.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    [XmlRootAttribute("GridFunction", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class GridFunctionType {
        
        public SequenceRuleType sequenceRule {
            get;
            set;
        }
        
        public string startPoint {
            get;
            set;
        }
    }
}
