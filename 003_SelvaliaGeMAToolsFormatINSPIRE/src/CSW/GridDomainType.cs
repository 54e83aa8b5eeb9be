/*
 * Adds nothing to GML DomainSetType except the gridDomain root element name, so an instance
 * serializes its inherited content under that element in the GML namespace.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Selvalia.GeMA.Tools.Format.INSPIRE.GML;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/gml")]
    [XmlRootAttribute("gridDomain", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class GridDomainType : Selvalia.GeMA.Tools.Format.INSPIRE.GML.DomainSetType {
        
        public GridDomainType() {
        }
    }
}
