/*
 * Adds no members beyond GML DomainSetType and only names the root element multiPointDomain in the
 * GML namespace. An instance serializes its inherited content under that name.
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
    [XmlRootAttribute("multiPointDomain", Namespace="http://www.opengis.net/gml", IsNullable=false)]
    public class MultiPointDomainType : Selvalia.GeMA.Tools.Format.INSPIRE.GML.DomainSetType {
        
        public MultiPointDomainType() {
        }
    }
}
