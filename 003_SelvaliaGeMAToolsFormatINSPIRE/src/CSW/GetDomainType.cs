/*
 * Serializes a CSW 2.0.2 GetDomain request. It inherits the service and version attributes and
 * carries one URI string under one of two element names.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System;
namespace Selvalia.GeMA.Tools.Format.INSPIRE.CSW {
    [Serializable()]
    [DebuggerStepThrough()]
    [XmlType(Namespace="http://www.opengis.net/cat/csw/2.0.2")]
    [XmlRootAttribute("GetDomain", Namespace="http://www.opengis.net/cat/csw/2.0.2", IsNullable=false)]
    public class GetDomainType : RequestBaseType {
        [XmlElement("ParameterName", typeof(string), DataType="anyURI")]
        [XmlElement("PropertyName", typeof(string), DataType="anyURI")]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item {
            get;
            set;
        }
        
        [XmlIgnore()]
        public ItemChoiceType5 ItemElementName {
            get;
            set;
        }
    }
}
