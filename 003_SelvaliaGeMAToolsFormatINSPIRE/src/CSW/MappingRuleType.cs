/*
 * Binds the GML CoverageMappingRule element to one child: either a ruleDefinition string or a
 * ruleReference. The runtime type of Item picks which, so no separate choice field is needed.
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
    [XmlRootAttribute("CoverageMappingRule", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class MappingRuleType {
        
        [XmlElement("ruleDefinition", typeof(string))]
        [XmlElement("ruleReference", typeof(Selvalia.GeMA.Tools.Format.INSPIRE.GML.ReferenceType))]
        public object Item {
            get;
            set;
        }
    }
}
